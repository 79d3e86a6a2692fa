/*
 * Queues email batches, sends SMS and WhatsApp messages to visitors, students and staff, and logs
 * each message as a contact in the recipient's history. Recipient tables hold external codes that
 * a stored procedure resolves to internal visitor, student and staff ids. Those ids are written
 * back into the same rows before sending or saving. Contact-reason ids from a generate procedure
 * set up one visitor contact and one student contact per batch, reused with a new target Id for
 * each row. Email rows are stored in a retried transaction. SMS goes out in one provider call, and
 * history is saved only if the reply reports success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using System.Threading;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    /// <summary>
    /// Holds the batch operations. Every database step goes through the Sql helper, and in the
    /// email methods the BeginTransaction, Commit and Rollback calls on it bracket the statements
    /// issued in between.
    /// </summary>
    public class JobHlp
    {
        #region Instancias

        /// <summary>
        /// Shared database helper for queries, stored procedure calls, server time and transactions
        /// in every method here.
        /// </summary>
        private SqlHlp Sql { get; }
        /// <summary>
        /// The SMS and WhatsApp preparation methods take a parameter with this same name, which
        /// hides this property inside them.
        /// </summary>
        protected string EmpresaCod { get; }

        #endregion

        #region Mailling

        /// <summary>
        /// Resolves each recipient row's external codes to ids and saves the optional header image.
        /// Then, in one transaction, it generates the email schedule, adds one item per resolvable
        /// row and logs visitor or student contacts. It returns "Ok", or rethrows after up to four
        /// attempts. TableMail needs email, funcionario_ce, visitante_ce, aluno_ce and the three
        /// *_id columns, and its rows are changed in place.
        /// </summary>
        public string CreateMailing(int EmailAgendaId,
            string OperadorCod, string Auditoria,
            string Status, DateTime DtInicio, DateTime DtLimite,
            string Titulo, string Smtp, string ResponderPara,
            string Imagem64, DataTable TableMail)
        {
            VisitanteContatoPst visitanteContato = null;
            AlunoContatoPst alunoContato = null;
            FuncionarioPst operador = null;
            FileInfo file = null;
            DataTable data = null;

            try
            {
                var visitanteId = 0;
                var alunoId = 0;
                var funcionarioId = 0;

                // Server time is read once, so every contact in the batch shares the same contact
                // date and a next-contact date one day later.
                var now = Sql.GetDate();

                // Operator looked up by external code; it is attached to every contact saved by
                // this batch.
                operador = new FuncionarioPst { Filters = new List<BaseMdl.Filter>() };
                operador.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Equals, OperadorCod));
                operador.Carregar();

                // Columns from a query result can be read-only or non-nullable; relaxing them lets
                // the loop below overwrite the id columns.
                foreach (DataColumn prop in TableMail.Columns)
                {
                    prop.AllowDBNull = true;
                    prop.ReadOnly = false;
                }

                // Resolution happens once, before the retry loop, so a retried transaction reuses
                // the ids already stored in the rows.
                foreach (DataRow row in TableMail.Rows)
                {
                    visitanteId = 0;
                    alunoId = 0;
                    funcionarioId = 0;

                    // Convert.ToString turns DBNull or null cells into empty strings, so missing
                    // codes reach the procedure as empty varchar values. Rows[0] is read without a
                    // count check, so the procedure is expected to return a row for every call.
                    data = Sql.ExecuteReader("EXEC [sinc].[stp_email_agenda_itens_converter] " +
                        "@funcionario_ce, @visitante_ce, @aluno_ce",
                        new List<SqlParameter>
                        {
                            Sql.CreateVarcharParameter("@funcionario_ce", 25, System.Convert.ToString(row["funcionario_ce"])),
                            Sql.CreateVarcharParameter("@visitante_ce", 25, System.Convert.ToString(row["visitante_ce"])),
                            Sql.CreateVarcharParameter("@aluno_ce", 25, System.Convert.ToString(row["aluno_ce"]))
                        });

                    // A null id leaves the counter at 0, which later marks that kind of recipient
                    // as absent.
                    if (data.Rows[0]["funcionario_id"] != DBNull.Value)
                    {
                        funcionarioId = System.Convert.ToInt32(data.Rows[0]["funcionario_id"]);
                    }

                    if (data.Rows[0]["visitante_id"] != DBNull.Value)
                    {
                        visitanteId = System.Convert.ToInt32(data.Rows[0]["visitante_id"]);
                    }

                    if (data.Rows[0]["aluno_id"] != DBNull.Value)
                    {
                        alunoId = System.Convert.ToInt32(data.Rows[0]["aluno_id"]);
                    }

                    // Ids are stored back as text, e.g. 17 becomes "17"; the insert loop parses
                    // them again with Convert.ToInt32.
                    row["visitante_id"] = System.Convert.ToString(visitanteId);
                    row["aluno_id"] = System.Convert.ToString(alunoId);
                    row["funcionario_id"] = System.Convert.ToString(funcionarioId);
                }

                // Tracks whether the image file was written, so a retried attempt does not decode
                // and write it again.
                var imagem = false;

                // i runs from 0 to 3, giving up to four attempts; a successful attempt commits and
                // breaks out.
                for (short i = 0; i <= 3; i++)
                {
                    try
                    {
                        Sql.BeginTransaction();

                        if (!String.IsNullOrEmpty(Imagem64) && !imagem)
                        {
                            // The storage path setting has "storage" replaced by "public", then
                            // the file name is appended; for EmailAgendaId 42 the name is
                            // email-agenda-42.jpg.
                            var caminho = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH).Replace("storage", "public") + "email-agenda-" + System.Convert.ToString(EmailAgendaId) + ".jpg");

                            // Any earlier image for this schedule id is removed before the new
                            // bytes are written.
                            file = new FileInfo(caminho);
                            if (file.Exists)
                                file.Delete();

                            // An invalid base64 string throws FormatException here, which counts
                            // as a failed attempt and triggers rollback and retry.
                            var imageBytes = System.Convert.FromBase64String(Imagem64);

                            System.IO.File.WriteAllBytes(caminho, imageBytes);

                            imagem = true;
                        }

                        // Generates the schedule header and returns the contact-reason ids that
                        // the visitor and student contacts below need. ResponderPara's length
                        // sizes its parameter, so it must not be null.
                        data = Sql.ExecuteReader("EXEC [sinc].[stp_email_agenda_gerar] " +
                            "@email_agenda_id, @auditoria, @status, @data_inicio, @data_limite, @titulo, @smtp, @responder_para",
                            new List<SqlParameter>
					        {
					            Sql.CreateNumericParameter("@email_agenda_id", EmailAgendaId),
					            Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                                Sql.CreateVarcharParameter("@status", 2, Status),
                                Sql.CreateDateParameter("@data_inicio", DtInicio),
					            Sql.CreateDateParameter("@data_limite", DtLimite),
					            Sql.CreateVarcharParameter("@titulo", 2048, Titulo),
                                Sql.CreateVarcharParameter("@smtp", 1024, Smtp),
					            Sql.CreateVarcharParameter("@responder_para", Convert.ToInt16(ResponderPara.Length), ResponderPara)
					        });

                        // A missing reason id aborts the attempt. Because the throw lands in the
                        // retry catch, a schedule with no reason fails all four attempts before
                        // the error reaches the caller.
                        if (data.Rows[0]["visitante_motivo_id"] != DBNull.Value)
                        {
                            // One contact object is built per batch and reused: only Visitante.Id
                            // changes before each Incluir.
                            visitanteContato = new VisitanteContatoPst
                            {
                                Status = "AT",
                                Visitante = new VisitantePst(),
                                Operador = operador,
                                Auditoria = Auditoria,
                                DataContato = now,
                                DataProxContato = now.AddDays(1),
                                Observacao = "MENSAGEM POR E-MAIL: " + Titulo,
                                Motivo = new VisitanteContatoMotivoPst { Id = System.Convert.ToInt32(data.Rows[0]["visitante_motivo_id"]) }
                            };
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
                        }

                        // Student contacts follow the same rule: a null reason id throws and the
                        // attempt is rolled back.
                        if (data.Rows[0]["aluno_motivo_id"] != DBNull.Value)
                        {
                            alunoContato = new AlunoContatoPst
                            {
                                Status = "AT",
                                Aluno = new AlunoPst(),
                                Operador = operador,
                                Auditoria = Auditoria,
                                DataContato = now,
                                DataProxContato = now.AddDays(1),
                                Observacao = "MENSAGEM POR E-MAIL: " + Titulo,
                                Motivo = new AlunoContatoMotivoPst { Id = System.Convert.ToInt32(data.Rows[0]["aluno_motivo_id"]) }
                            };
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
                        }

                        foreach (DataRow row in TableMail.Rows)
                        {
                            // new DateTime() is DateTime.MinValue, so each item is stored with
                            // that send date.
                            var dtEnvio = new DateTime();
                            var email = Sql.IsNull<string>(row["email"], "");

                            visitanteId = System.Convert.ToInt32(row["visitante_id"]);
                            alunoId = System.Convert.ToInt32(row["aluno_id"]);
                            funcionarioId = System.Convert.ToInt32(row["funcionario_id"]);

                            // The item summary is passed as an empty string.
                            string conteudo = "";

                            // Rows whose ids sum to 0, as when none of the codes resolved, get no
                            // schedule item and no contact.
                            if (visitanteId + alunoId + funcionarioId > 0)
                            {
                                Sql.ExecuteScalar("EXEC [sinc].[stp_email_agenda_itens_incluir] " +
                                    "@status, @email_agenda_id, @email, @data_envio, @data_limite, @tentativas, " +
                                    "@visitante_id, @aluno_id, @funcionario_id, @resumo",
                                    new List<SqlParameter>
					                {
                                        Sql.CreateVarcharParameter("@status", 2, Status),
                                        Sql.CreateNumericParameter("@email_agenda_id", EmailAgendaId),
                                        Sql.CreateVarcharParameter("@email", Convert.ToInt16(email.Length), email),
					                    Sql.CreateDateParameter("@data_envio", dtEnvio),
					                    Sql.CreateDateParameter("@data_limite", DtLimite),
					                    Sql.CreateSmallIntParameter("tentativas", 0, true),
					                    Sql.CreateNumericParameter("@visitante_id", visitanteId),
					                    Sql.CreateNumericParameter("@aluno_id", alunoId),
					                    Sql.CreateNumericParameter("@funcionario_id", funcionarioId),                                                             
                                        Sql.CreateVarcharParameter("@resumo", 1048, conteudo)
                                    }
                                );

                                // A row with a visitor id logs only a visitor contact, even if it
                                // also has a student id. Staff-only rows get a schedule item but
                                // no contact.
                                if (visitanteId > 0)
                                {
                                    if (visitanteContato != null)
                                    {
                                        visitanteContato.Visitante.Id = visitanteId;
                                        visitanteContato.Incluir();
                                    }
                                }
                                else if (alunoId > 0)
                                {
                                    if (alunoContato != null)
                                    {
                                        alunoContato.Aluno.Id = alunoId;
                                        alunoContato.Incluir();
                                    }
                                }
                            }

                        }

                        // Commit and break are reached only after every row is stored, so an error
                        // on any row rolls back the whole batch for that attempt.
                        Sql.Commit();
                        break;
                    }
                    catch
                    {
                        // Rollback discards this attempt's database writes; the image file is
                        // outside the transaction and stays on disk.
                        Sql.Rollback();
                        // Waits half a second before the next attempt. On the last attempt (i ==
                        // 3) it still waits, then rethrows the original exception.
                        Thread.Sleep(500);
                        if (i >= 3)
                        {
                            throw;
                        }
                    }
                }

                return "Ok";
            }
            catch
            {
                // Catches errors from the lookups and code resolution before the loop, as well as
                // the final rethrow from the retry loop. It rolls back again before passing the
                // exception on.
                Sql.Rollback();
                throw;
            }
            finally
            {
                visitanteContato = null;
                alunoContato = null;
                file = null;
                operador = null;
                data = null;
            }
        }
        /// <summary>
        /// Marks schedule items for the given address as rejected with the observation, in its own
        /// transaction; any failure is rolled back and rethrown. Both values are sent as
        /// varchar(1048).
        /// </summary>
        public void RemoveMailing(string EMail, string Observacao)
        {
            try
            {
                Sql.BeginTransaction();

                Sql.ExecuteScalar("EXEC [sinc].[stp_email_agenda_itens_rejeitar] " +
					"@email, @observacao",
					new List<SqlParameter>
					{
                        Sql.CreateVarcharParameter("@email", 1048, EMail),
					    Sql.CreateVarcharParameter("@observacao", 1048, Observacao)
                    }
				);

                Sql.Commit();

            }
            catch
            {
                Sql.Rollback();
                throw;
            }
        }

        #endregion

        #region WhatsApp

        /// <summary>
        /// Builds the visitor and student contact templates for a WhatsApp message without saving
        /// them. The Visitante and Aluno inside carry no Id yet; the other methods here set that Id
        /// per recipient before Incluir. Reason ids come from the same procedure the SMS path uses,
        /// keyed by the company found by the EmpresaCod parameter. A null reason id throws, and the
        /// out values are then not assigned.
        /// </summary>
        public void PrepareWhaNotify(string EmpresaCod, string OperadorCod,
            string Auditoria,
            string Mensagem,
            out VisitanteContatoPst VisitanteContato,
            out AlunoContatoPst AlunoContato)
        {
            FuncionarioPst operador = null;
            DataTable data = null;
            EmpresaPst empresa = null;

            try
            {
                // Server time gives the contact date; the next contact is due one day later.
                var now = Sql.GetDate();

                empresa = new EmpresaPst { Filters = new List<BaseMdl.Filter>() };
                empresa.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Equals, EmpresaCod));
                empresa.Carregar();

                operador = new FuncionarioPst { Filters = new List<BaseMdl.Filter>() };
                operador.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Equals, OperadorCod));
                operador.Carregar();

                // Only the first returned row is read, for both reason ids.
                data = Sql.ExecuteReader("EXEC [sinc].[stp_sms_agenda_gerar] " +
            "@empresa_id",
            new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@empresa_id", empresa.Id),
            });

                if (data.Rows[0]["visitante_motivo_id"] != DBNull.Value)
                {
                    VisitanteContato = new VisitanteContatoPst
                    {
                        Status = "AT",
                        Visitante = new VisitantePst(),
                        Operador = operador,
                        Auditoria = Auditoria,
                        DataContato = now,
                        DataProxContato = now.AddDays(1),
                        Observacao = "MENSAGEM POR WHATSAPP: " + Mensagem,
                        Motivo = new VisitanteContatoMotivoPst { Id = System.Convert.ToInt32(data.Rows[0]["visitante_motivo_id"]) }
                    };
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
                }

                if (data.Rows[0]["aluno_motivo_id"] != DBNull.Value)
                {
                    AlunoContato = new AlunoContatoPst
                    {
                        Status = "AT",
                        Aluno = new AlunoPst(),
                        Operador = operador,
                        Auditoria = Auditoria,
                        DataContato = now,
                        DataProxContato = now.AddDays(1),
                        Observacao = "MENSAGEM POR WHATSAPP: " + Mensagem,
                        Motivo = new AlunoContatoMotivoPst { Id = System.Convert.ToInt32(data.Rows[0]["aluno_motivo_id"]) }
                    };
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
                }
            }
            finally
            {
                data = null;
                operador = null;
                empresa = null;
            }
        }
        /// <summary>
        /// Convenience overload that reads the gateway setting from the company. A null Empresa
        /// throws here, outside the try, instead of being reported through Result.
        /// </summary>
        public void SendWha(string MessageText, string TelNumber, EmpresaPst Empresa, out string Result)
        {
            SendWha(MessageText, TelNumber, Empresa.Swha, out Result);
        }

        /// <summary>
        /// Sends one text through the WhatsApp gateway and does not throw for send errors. Result
        /// is "Ok" on success, otherwise the formatted exception text, which includes the gateway's
        /// Resume when it rejects the message.
        /// </summary>
        public void SendWha(string MessageText, string TelNumber, string Swha, out string Result)
        {
            WhatsAppHlp.WhatsAppResult wa_result = null;
            WhatsAppHlp.WhatsAppMessage message = null;

            try
            {
                var whaHlp = new WhatsAppHlp(Swha);

                message = new WhatsAppHlp.WhatsAppMessage();
                message.Text = MessageText;
                message.To = TelNumber;
                // The key is the number plus the current tick count, e.g. TelNumber 123 gives
                // "123-" followed by DateTime.Now.Ticks, so repeated sends to one number get
                // different keys once the tick count moves on.
                message.Key = TelNumber + "-" + System.Convert.ToString(DateTime.Now.Ticks);

                wa_result = whaHlp.SendText(message);

                // A rejected send becomes an exception, so the catch below formats it like any
                // other failure.
                if (!wa_result.Sucess)
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_MSG_NEGADA, wa_result.Resume);
                }

                Result = "Ok";

            }
            catch (Exception ex)
            {
                Result = FormatterHlp.FormatExceptionText(ex, true);
            }
            finally
            {
                wa_result = null;
                message = null;
            }
        }

        #endregion

        #region SMS

        /// <summary>
        /// Returns an empty table with the column layout CreateSmsDispatcher reads: the phone, the
        /// three external codes and the three numeric ids.
        /// </summary>
        public DataTable PrepareSms()
        {
            DataTable data = null;
            try
            {
                // WHERE 1 <> 1 yields no rows but still gives the typed columns from the CONVERT
                // expressions.
                data = Sql.ExecuteReader("SELECT " +
                    "CONVERT(VARCHAR(255), NULL) AS [tel_celular], " +
                    "CONVERT(VARCHAR(25), NULL) AS [visitante_ce], CONVERT(NUMERIC, NULL) AS [visitante_id], " +
                    "CONVERT(VARCHAR(25), NULL) AS [aluno_ce], CONVERT(NUMERIC, NULL) AS [aluno_id], " +
                    "CONVERT(VARCHAR(25), NULL) AS [funcionario_ce], CONVERT(NUMERIC, NULL) AS [funcionario_id] " +                    
                    "WHERE 1 <> 1");

                // Columns are made nullable and writable so callers can add rows and the
                // dispatcher can write resolved ids back.
                foreach (DataColumn prop in data.Columns)
                {
                    prop.AllowDBNull = true;
                    prop.ReadOnly = false;
                }

                return data;

            }
            finally
            {
                // Clearing the local does not affect the caller, because the table reference was
                // already taken as the return value.
                data = null;
            }
        }

        /// <summary>
        /// Sends one SMS to every row in TableSms and, if the provider reply reports success, logs
        /// contacts for the resolved visitors and students. Mensagem arrives encrypted and is
        /// decrypted and normalized before use. Unlike the email path there is no transaction:
        /// contacts are saved one by one, and failures are counted, not thrown. Returns "Ok", "Ok"
        /// plus a failure count, or the provider's raw reply when it does not report success.
        /// </summary>
        public string CreateSmsDispatcher(string EmpresaCod, string OperadorCod, string Auditoria, string Mensagem, string Smss, DataTable TableSms)
        {
            VisitanteContatoPst visitanteContato = null;
            AlunoContatoPst alunoContato = null;
            FuncionarioPst operador = null;
            DataTable data = null;
            EmpresaPst empresa = null;
            string conteudo = "";
            SmsHlp smsHlp = null;

            try
            {
                var visitanteId = 0;
                var alunoId = 0;
                var funcionarioId = 0;

                var now = Sql.GetDate();

                empresa = new EmpresaPst { Filters = new List<BaseMdl.Filter>() };
                empresa.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Equals, EmpresaCod));
                empresa.Carregar();

                operador = new FuncionarioPst { Filters = new List<BaseMdl.Filter>() };
                operador.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Equals, OperadorCod));
                operador.Carregar();

                // Smss is passed to the SMS helper's constructor. The decrypted, normalized text
                // becomes both the sent message and the contact observation.
                smsHlp = new SmsHlp(Smss);
                smsHlp.Message = CryptoHlp.Decrypt(Mensagem);

                smsHlp.Message = FormatterHlp.NormalizeText(smsHlp.Message);
                smsHlp.PhoneList = new List<string>();

                // Reason ids come from the first row; a null id for visitors or students throws
                // before anything is sent.
                data = Sql.ExecuteReader("EXEC [sinc].[stp_sms_agenda_gerar] " +
                        "@empresa_id",
                        new List<SqlParameter>
                        {
                            Sql.CreateNumericParameter("@empresa_id", empresa.Id),
                        });

                if (data.Rows[0]["visitante_motivo_id"] != DBNull.Value)
                {
                    visitanteContato = new VisitanteContatoPst
                    {
                        Status = "AT",
                        Visitante = new VisitantePst(),
                        Operador = operador,
                        Auditoria = Auditoria,
                        DataContato = now,
                        DataProxContato = now.AddDays(1),
                        Observacao = "MENSAGEM POR SMS: " + smsHlp.Message,
                        Motivo = new VisitanteContatoMotivoPst { Id = System.Convert.ToInt32(data.Rows[0]["visitante_motivo_id"]) }
                    };
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
                }

                if (data.Rows[0]["aluno_motivo_id"] != DBNull.Value)
                {
                    alunoContato = new AlunoContatoPst
                    {
                        Status = "AT",
                        Aluno = new AlunoPst(),
                        Operador = operador,
                        Auditoria = Auditoria,
                        DataContato = now,
                        DataProxContato = now.AddDays(1),
                        Observacao = "MENSAGEM POR SMS: " + smsHlp.Message,
                        Motivo = new AlunoContatoMotivoPst { Id = System.Convert.ToInt32(data.Rows[0]["aluno_motivo_id"]) }
                    };
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
                }

                // Every row's phone is queued, including rows whose codes resolve to no id;
                // resolution only affects history logging.
                foreach (DataRow row in TableSms.Rows)
                {
                    smsHlp.PhoneList.Add(System.Convert.ToString(row["tel_celular"]));

                    visitanteId = 0;
                    alunoId = 0;
                    funcionarioId = 0;

                    // Same resolution as the email path, through the SMS converter procedure; ids
                    // are written back as text for the logging loop.
                    data = Sql.ExecuteReader("EXEC [sinc].[stp_sms_agenda_itens_converter] " +
                        "@funcionario_ce, @visitante_ce, @aluno_ce",
                        new List<SqlParameter>
                        {
                            Sql.CreateVarcharParameter("@funcionario_ce", 25, System.Convert.ToString(row["funcionario_ce"])),
                            Sql.CreateVarcharParameter("@visitante_ce", 25, System.Convert.ToString(row["visitante_ce"])),
                            Sql.CreateVarcharParameter("@aluno_ce", 25, System.Convert.ToString(row["aluno_ce"]))                            
                        });

                    if (data.Rows[0]["funcionario_id"] != DBNull.Value)
                    {
                        funcionarioId = System.Convert.ToInt32(data.Rows[0]["funcionario_id"]);
                    }

                    if (data.Rows[0]["visitante_id"] != DBNull.Value)
                    {
                        visitanteId = System.Convert.ToInt32(data.Rows[0]["visitante_id"]);
                    }

                    if (data.Rows[0]["aluno_id"] != DBNull.Value)
                    {
                        alunoId = System.Convert.ToInt32(data.Rows[0]["aluno_id"]);
                    }

                    row["visitante_id"] = System.Convert.ToString(visitanteId);
                    row["aluno_id"] = System.Convert.ToString(alunoId);
                    row["funcionario_id"] = System.Convert.ToString(funcionarioId);
                }

                // One call sends the message to the whole phone list and returns the provider's
                // reply text.
                conteudo = smsHlp.Send();

                // Success is detected by the word "enviada" anywhere in the reply, compared
                // case-insensitively. Any other reply is returned unchanged and no history is
                // saved.
                if (conteudo.IndexOf("enviada", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    conteudo = "Ok";

                    var registros_erros = 0;

                    // Each row is saved in its own try, so one failed Incluir does not stop the
                    // rest.
                    foreach (DataRow item in TableSms.Rows)
                    {
                        try
                        {
                            visitanteId = System.Convert.ToInt32(item["visitante_id"]);
                            alunoId = System.Convert.ToInt32(item["aluno_id"]);

                            // Visitor takes precedence over student, and staff ids are not logged.
                            if (visitanteId > 0)
                            {
                                if (visitanteContato != null)
                                {
                                    visitanteContato.Visitante.Id = visitanteId;
                                    visitanteContato.Incluir();
                                }
                            }
                            else if (alunoId > 0)
                            {
                                if (alunoContato != null)
                                {
                                    alunoContato.Aluno.Id = alunoId;
                                    alunoContato.Incluir();
                                }
                            }
                        }
                        catch
                        {
                            registros_erros += 1;
                        }
                    }

                    if (registros_erros > 0)
                    {
                        // For example, two failed rows give "Ok mas houve 2 falha(s) ao registrar
                        // o histórico de comunicação".
                        conteudo += " mas houve " + Convert.ToString(registros_erros) + " falha(s) ao registrar o histórico de comunicação";
                    }

                }

                return conteudo;

            }
            finally
            {
                visitanteContato = null;
                alunoContato = null;
                data = null;
                operador = null;
                empresa = null;
                smsHlp = null;
            }
        }

        #endregion

    }
}
