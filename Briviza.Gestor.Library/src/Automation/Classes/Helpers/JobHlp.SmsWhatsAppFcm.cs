/*
 * Sends outbound messages for a company and records them as contact history. The WhatsApp and SMS
 * senders wrap WhatsAppHlp and SmsHlp and report the outcome as "Ok" or as formatted error text
 * instead of throwing. PrepareWhaNotify and CreateSmsDispatcher both run stp_sms_agenda_gerar to
 * get the contact motive ids and build visitor and student contact templates dated now, with a
 * follow-up one day later. For bulk SMS, a caller gets an empty recipient table from PrepareSms,
 * fills it and passes it to CreateSmsDispatcher, which resolves each recipient's ids, sends one
 * batch and then writes history rows. FcmDispatcher pushes Firebase notifications for pending
 * broadcasts and upcoming student appointments, and marks each handled row as sent in its own
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        /// <summary>
        /// Builds, but does not save, the visitor and student contact records that a WhatsApp send
        /// should leave in history. If either motive id from stp_sms_agenda_gerar is DBNull, it
        /// throws ExceptionHlp with DIVULGACAO_MOTIVO_NULO, so the caller gets no usable templates.
        /// The Visitante and Aluno placeholders get no Id here, so one must be assigned before each
        /// record is included, as CreateSmsDispatcher does for its SMS equivalents.
        /// </summary>
        public void PrepareWhaNotify(string EmpresaCod, string OperadorCod, string Auditoria, string Mensagem, out VisitanteContatoPst VisitanteContato, out AlunoContatoPst AlunoContato)
        {
            FuncionarioPst oOperador = null;
            DataTable oTable = null;
            EmpresaPst oEmpresa = null;

            // The database clock, not the local machine clock, stamps the contact date and the
            // next-contact date. For example, a contact at 10:00 on one day gets a follow-up at
            // 10:00 the next day.
            var DataSistema = Sql.GetDate();

            // The company and the operator are looked up by their external codes, and oEmpresa.Id
            // then feeds the procedure below.
            oEmpresa = new EmpresaPst();
            oEmpresa.Filters = new List<Core.Classes.Base.BaseMdl.Filter>();
            oEmpresa.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("[codigo_externo]",
                Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, EmpresaCod));
            oEmpresa.Carregar();

            oOperador = new FuncionarioPst();
            oOperador.Filters = new List<Core.Classes.Base.BaseMdl.Filter>();
            oOperador.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("[codigo_externo]",
                Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, OperadorCod));
            oOperador.Carregar();

            // Only the first row of the result is read, and it must hold both visitante_motivo_id
            // and aluno_motivo_id. CreateSmsDispatcher repeats the same call and the same checks.
            oTable = Sql.ExecuteReader("EXEC [sinc].[stp_sms_agenda_gerar] @empresa_id",
                new List<SqlParameter>()
                {
                Sql.CreateNumericParameter("@empresa_id", oEmpresa.Id)
                });

            if (oTable.Rows[0]["visitante_motivo_id"] != DBNull.Value)
            {
                // The note is the message text with the prefix "MENSAGEM POR WHATSAPP: ", which
                // tells these contacts apart from the SMS ones built with "MENSAGEM POR SMS: ".
                VisitanteContato = new VisitanteContatoPst()
                {
                    Visitante = new VisitantePst(),
                    Status = "AT",
                    Operador = oOperador,
                    Auditoria = Auditoria,
                    DataContato = DataSistema,
                    DataProxContato = DataSistema.AddDays(1),
                    Observacao = "MENSAGEM POR WHATSAPP: " + Mensagem,
                    Motivo = new VisitanteContatoMotivoPst()
                    {
                        Id = Convert.ToInt32(oTable.Rows[0]["visitante_motivo_id"])
                    }
                };
            }
            else
            {
                throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
            }

            if (oTable.Rows[0]["aluno_motivo_id"] != DBNull.Value)
            {
                AlunoContato = new AlunoContatoPst()
                {
                    Aluno = new AlunoPst(),
                    Status = "AT",
                    Operador = oOperador,
                    Auditoria = Auditoria,
                    DataContato = DataSistema,
                    DataProxContato = DataSistema.AddDays(1),
                    Observacao = "MENSAGEM POR WHATSAPP: " + Mensagem,
                    Motivo = new AlunoContatoMotivoPst()
                    {
                        Id = Convert.ToInt32(oTable.Rows[0]["aluno_motivo_id"])
                    }
                };
                // Returning here is the only way out without an exception. Reaching the throw
                // below means the student motive was null, even though VisitanteContato was
                // already assigned.
                return;
            }
            throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
        }

        /// <summary>
        /// Convenience overload that takes the WhatsApp setting from the company's Swha property.
        /// </summary>
        public void SendWha(string MessageText, string TelNumber, EmpresaPst Empresa, out string Result)
        {
            SendWha(MessageText, TelNumber, Empresa.Swha, out Result);
        }

        /// <summary>
        /// Sends one WhatsApp text and never lets a send failure escape. Result is "Ok" on success;
        /// otherwise it is the formatted exception text, which includes the gateway's Resume when
        /// the provider rejects the message.
        /// </summary>
        public void SendWha(string MessageText, string TelNumber, string Swha, out string Result)
        {
            WhatsAppHlp oWhatsApp = null;
            WhatsAppHlp.WhatsAppMessage oMessage = null;
            WhatsAppHlp.WhatsAppResult oResult = null;

            try
            {
                oWhatsApp = new WhatsAppHlp(Swha);
                oMessage = new WhatsAppHlp.WhatsAppMessage();
                {
                    oMessage.Text = MessageText;
                    oMessage.To = TelNumber;
                    // The key joins the phone number and the current tick count, e.g.
                    // "5511999990000-1234567890", so repeated sends to the same number get
                    // different keys.
                    oMessage.Key = TelNumber + "-" + Convert.ToString(DateTime.Now.Ticks);
                };

                oResult = oWhatsApp.SendText(oMessage);
                if (oResult.Sucess)
                {
                    Result = "Ok";
                }
                else
                {
                    // This is thrown inside the try so that the catch below turns a rejection into
                    // Result text, the same way as any other exception.
                    throw new ExceptionHlp(DesktopMsg.TMK_MSG_NEGADA, oResult.Resume);
                }
            }
            catch (Exception Ex)
            {
                Result = FormatterHlp.FormatExceptionText(Ex, true);
            }
        }

        /// <summary>
        /// Returns an empty table whose columns match what CreateSmsDispatcher reads and writes:
        /// tel_celular, the three *_ce codes and the three *_id values. The WHERE 1 &lt;&gt; 1
        /// clause returns zero rows but still gives the typed column schema.
        /// </summary>
        public DataTable PrepareSms()
        {
            DataTable oTable;

            oTable = Sql.ExecuteReader("SELECT CONVERT(VARCHAR(255), NULL) AS [tel_celular], " +
                "       CONVERT(VARCHAR(25), NULL) AS [visitante_ce], " +
                "CONVERT(NUMERIC, NULL) AS [visitante_id], " +
                "       CONVERT(VARCHAR(25), NULL) AS [aluno_ce], " +
                "CONVERT(NUMERIC, NULL) AS [aluno_id], " +
                "       CONVERT(VARCHAR(25), NULL) AS [funcionario_ce], " +
                "CONVERT(NUMERIC, NULL) AS [funcionario_id] " +
                "  WHERE 1 <> 1");

            // Each column is made writable and nullable so the caller can add rows with missing
            // codes and CreateSmsDispatcher can write the resolved ids back into each row.
            foreach (DataColumn Column in oTable.Columns)
            {
                Column.AllowDBNull = true;
                Column.ReadOnly = false;
            }

            return oTable;
        }

        /// <summary>
        /// Sends one SMS batch to every row of TableSms and, if the gateway reply says it was sent,
        /// writes one contact history record per recipient. Errors before or during the send reach
        /// the caller, because the try has only a finally; only history failures are caught and
        /// counted. The result is "Ok", "Ok" with a failure count, or the gateway's raw reply when
        /// it does not contain "enviada".
        /// </summary>
        public string CreateSmsDispatcher(string EmpresaCod, string OperadorCod, string Auditoria, string Mensagem, string Smss, DataTable TableSms)
        {
            DataTable oTable = null;
            EmpresaPst oEmpresa = null;
            SmsHlp Smsh = null;
            var Result = "";

            VisitanteContatoPst oVisitanteContato = null;
            AlunoContatoPst oAlunoContato = null;
            FuncionarioPst oOperador = null;

            try
            {
                int VisitanteId = 0;
                int AlunoId = 0;
                int FuncionarioId = 0;
                var DataSistema = Sql.GetDate();

                oEmpresa = new EmpresaPst();
                oEmpresa.Filters = new List<Core.Classes.Base.BaseMdl.Filter>();
                oEmpresa.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("[codigo_externo]",
                    Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, EmpresaCod));
                oEmpresa.Carregar();

                oOperador = new FuncionarioPst();
                oOperador.Filters = new List<Core.Classes.Base.BaseMdl.Filter>();
                oOperador.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("[codigo_externo]",
                    Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, OperadorCod));
                oOperador.Carregar();

                Smsh = new SmsHlp(Smss);
                // Mensagem arrives encrypted. It is decrypted and then normalized, and the
                // normalized text is both what is sent and what goes into the history notes.
                Smsh.Message = CryptoHlp.Decrypt(Mensagem);
                Smsh.Message = FormatterHlp.NormalizeText(Smsh.Message);
                Smsh.PhoneList = new List<string>();

                oTable = Sql.ExecuteReader("EXEC [sinc].[stp_sms_agenda_gerar] @empresa_id",
                new List<SqlParameter>()
                {
                Sql.CreateNumericParameter("@empresa_id", oEmpresa.Id)
                });

                // Both motive checks run before any recipient is processed, so a missing motive
                // stops the whole dispatch before anything is sent.
                if (oTable.Rows[0]["visitante_motivo_id"] != DBNull.Value)
                {
                    oVisitanteContato = new VisitanteContatoPst()
                    {
                        Visitante = new VisitantePst(),
                        Status = "AT",
                        Operador = oOperador,
                        Auditoria = Auditoria,
                        DataContato = DataSistema,
                        DataProxContato = DataSistema.AddDays(1),
                        Observacao = "MENSAGEM POR SMS: " + Smsh.Message,
                        Motivo = new VisitanteContatoMotivoPst()
                        {
                            Id = Convert.ToInt32(oTable.Rows[0]["visitante_motivo_id"])
                        }
                    };
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
                }

                if (oTable.Rows[0]["aluno_motivo_id"] != DBNull.Value)
                {
                    oAlunoContato = new AlunoContatoPst()
                    {
                        Aluno = new AlunoPst(),
                        Status = "AT",
                        Operador = oOperador,
                        Auditoria = Auditoria,
                        DataContato = DataSistema,
                        DataProxContato = DataSistema.AddDays(1),
                        Observacao = "MENSAGEM POR SMS: " + Smsh.Message,
                        Motivo = new AlunoContatoMotivoPst()
                        {
                            Id = Convert.ToInt32(oTable.Rows[0]["aluno_motivo_id"])
                        }
                    };
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
                }

                // First pass: collect the phone numbers and turn each row's external codes into
                // internal ids. The ids are reset to 0 for each row, so an id found for one
                // recipient never carries over to the next.
                foreach (DataRow Row in TableSms.Rows)
                {
                    VisitanteId = 0;
                    AlunoId = 0;
                    FuncionarioId = 0;

                    Smsh.PhoneList.Add(Convert.ToString(Row["tel_celular"]));

                    // The converter procedure takes the three codes together, and only its first
                    // row is read. Any id it cannot resolve comes back as DBNull and stays 0.
                    // oTable is reused here, replacing the motive result that was already read
                    // above.
                    oTable = Sql.ExecuteReader("EXEC [sinc].[stp_sms_agenda_itens_converter] @funcionario_ce, @visitante_ce, @aluno_ce",
                        new List<SqlParameter>()
                        {
                            Sql.CreateVarcharParameter("@funcionario_ce", 25, Convert.ToString(Row["funcionario_ce"])),
                            Sql.CreateVarcharParameter("@visitante_ce", 25, Convert.ToString(Row["visitante_ce"])),
                            Sql.CreateVarcharParameter("@aluno_ce", 25, Convert.ToString(Row["aluno_ce"]))
                        });

                    if (oTable.Rows[0]["funcionario_id"] != DBNull.Value)
                    {
                        FuncionarioId = Convert.ToInt32(oTable.Rows[0]["funcionario_id"]);
                    }

                    if (oTable.Rows[0]["visitante_id"] != DBNull.Value)
                    {
                        VisitanteId = Convert.ToInt32(oTable.Rows[0]["visitante_id"]);
                    }

                    if (oTable.Rows[0]["aluno_id"] != DBNull.Value)
                    {
                        AlunoId = Convert.ToInt32(oTable.Rows[0]["aluno_id"]);
                    }

                    // The ids are written back into TableSms so the history pass below can read
                    // them without calling the procedure again.
                    Row["visitante_id"] = Convert.ToString(VisitanteId);
                    Row["aluno_id"] = Convert.ToString(AlunoId);
                    Row["funcionario_id"] = Convert.ToString(FuncionarioId);
                }

                // All numbers go out in one Send call, so for this method the outcome is
                // all-or-nothing. Success is detected only by the reply containing "enviada", in
                // any letter case.
                Result = Smsh.Send();
                if (Result.IndexOf("enviada", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    Result = "Ok";
                    var NroErros = 0;
                    // Second pass: one history record per recipient. A row with both a visitor id
                    // and a student id is recorded only as a visitor contact, and a row with
                    // neither is skipped. The same contact object is reused, with only its target
                    // Id changed before each Incluir.
                    foreach (DataRow Row in TableSms.Rows)
                    {
                        try
                        {
                            VisitanteId = Convert.ToInt32(Row["visitante_id"]);
                            AlunoId = Convert.ToInt32(Row["aluno_id"]);
                            if (VisitanteId > 0)
                            {
                                if (oVisitanteContato != null)
                                {
                                    oVisitanteContato.Visitante.Id = VisitanteId;
                                    oVisitanteContato.Incluir();
                                }
                            }
                            else if (AlunoId > 0)
                            {
                                if (oAlunoContato != null)
                                {
                                    oAlunoContato.Aluno.Id = AlunoId;
                                    oAlunoContato.Incluir();
                                }
                            }
                        }
                        catch
                        {
                            // A failed history insert is counted but does not stop the remaining
                            // rows, and it does not change the fact that the SMS was sent.
                            NroErros++;
                        }
                    }
                    if (NroErros > 0)
                    {
                        // Example: 10 recipients with 2 failed inserts give "Ok mas houve 2
                        // falha(s) ao registrar o histórico de comunicação".
                        Result += " mas houve " + Convert.ToString(NroErros) + " falha(s) ao registrar o histórico de comunicação";
                    }
                }

                return Result;
            }
            finally
            {
                oVisitanteContato = null;
                oAlunoContato = null;
                oTable = null;
                oOperador = null;
                oEmpresa = null;
                Smsh = null;
            }
        }

        /// <summary>
        /// Returns the SMS layout rows for a company. Only the text before the first '|' is used as
        /// the code, so "123|abc" becomes "123", and a value without '|' is passed whole.
        /// </summary>
        public DataTable FindSmsLayout(string EmpresaCod)
        {
            EmpresaCod = EmpresaCod.Split('|')[0];

            return Sql.ExecuteReader("EXEC [sinc].[stp_sms_agenda_buscar] @empresa_cod",
                new List<SqlParameter>()
                {
                Sql.CreateVarcharParameter("@empresa_cod", 25, EmpresaCod)
                });
        }

        public void SendSms(string MessageText, string TelNumber, EmpresaPst Empresa, out string Result)
        {
            SendSms(MessageText, TelNumber, Empresa.Smss, out Result);
        }

        /// <summary>
        /// Sends an SMS to a single number, following the same Result pattern as SendWha. Result is
        /// "Ok" when the reply contains "enviada", the gateway's reply when it does not, and the
        /// formatted exception text when anything throws.
        /// </summary>
        public void SendSms(string MessageText, string TelNumber, string Smss, out string Result)
        {
            SmsHlp oSms = null;

            try
            {
                oSms = new SmsHlp(Smss);
                oSms.PhoneList = new List<string>();
                oSms.PhoneList.Add(TelNumber);

                oSms.Message = MessageText.Trim();
                oSms.Message = FormatterHlp.NormalizeText(MessageText);

                Result = oSms.Send();
                if (Result.IndexOf("enviada", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    Result = "Ok";
                }
            }
            catch (Exception Ex)
            {
                Result = FormatterHlp.FormatExceptionText(Ex, true);
            }
        }

        /// <summary>
        /// Runs the Firebase pass and reports how many rows it counted. Example: 3 gives
        /// "FcmDispatcher: 3 registros processados; ", while 0 or 1 keep the singular forms.
        /// </summary>
        public string FcmDispatcher()
        {
            var TotalProcessado = 0;
            TotalProcessado = SendingFcm();

            return "FcmDispatcher: " + Convert.ToString(TotalProcessado) + " registro" + (TotalProcessado > 1 ? "s" : "") + " processado" + (TotalProcessado > 1 ? "s" : "") + "; ";
        }

        /// <summary>
        /// Pushes Firebase notifications in two passes, pending broadcasts first and then student
        /// appointments, and returns the combined count. Both queries sort by token, and a row is
        /// handled only when its token differs from the previous row's. Each device therefore gets
        /// at most one notification per pass, taken from its newest row. The other rows for that
        /// token are left unchanged and still match the filters on a later run.
        /// </summary>
        private int SendingFcm()
        {
            Business.Classes.Fitness.AlunoAgendaPst AlunoAgenda = null;
            BroadcastPst Broadcast = null;
            FirebaseHlp FirebaseHlp = null;
            DataTable Data = null;

            try
            {
                int TotalSent = 0;
                string LastTkn = "";
                string FcmAuthKey = Parametro.GetValor("FIREBASE_AUTH_KEY",true);
                string FcmSenderId = Parametro.GetValor("FIREBASE_SENDER_ID",true);
                string FcmUrl = Parametro.GetValor("FIREBASE_URL", false, FirebaseHlp.FCM_URL);

                Broadcast = new BroadcastPst {
                    Filters = new List<Core.Classes.Base.BaseMdl.Filter>()
                };
                // The filters are raw SQL fragments that select unsent pending broadcasts that
                // have a device token.
                Broadcast.Filters.Add( new Core.Classes.Base.BaseMdl.Filter("[status] = 'PD'", Core.Classes.Base.BaseMdl.FilterModeEnm.SQL) );
                Broadcast.Filters.Add( new Core.Classes.Base.BaseMdl.Filter("ISNULL([fcm_enviado], 0) = 0", Core.Classes.Base.BaseMdl.FilterModeEnm.SQL) );
                Broadcast.Filters.Add( new Core.Classes.Base.BaseMdl.Filter("[destinatario_token_fcm] IS NOT NULL", Core.Classes.Base.BaseMdl.FilterModeEnm.SQL) );
                Broadcast.OrderBy = "destinatario_token_fcm ASC, data_envio DESC";
                Data = Broadcast.Pesquisar();

                if (Data != null)
                {
                    if (Data.Rows.Count > 0)
                    {
                        // The Firebase client is created only when there is something to send, and
                        // the appointment pass then reuses it.
                        FirebaseHlp = new FirebaseHlp(FcmAuthKey, FcmSenderId, FcmUrl);
                        foreach (DataRow Row in Data.Rows)
                        {
                            string DestToken = Convert.ToString(Row["destinatario_token_fcm"]);
                            if (LastTkn != DestToken)
                            {
                                LastTkn = DestToken;
                                // Preencher loads the row into the single Broadcast instance,
                                // which Alterar then saves. The same instance is overwritten for
                                // each new token.
                                Broadcast.Preencher(Row);
                                // A broadcast is marked as sent even when the push fails, so it is
                                // not picked up again. The failure is kept in Auditoria instead.
                                Broadcast.FcmEnviado = true;
                                string RemetenteNome = FormatterHlp.Abbreviate( Convert.ToString(Row["remetente_nome"]) );
                                string Title = "Enviou uma mensagem: " + Convert.ToString(Row["descricao"]).ToUpperInvariant();

                                string Result = FirebaseHlp.CreateMessage(DestToken, RemetenteNome, Title);
                                if (Result != "Ok")
                                {
                                    // The error is appended only once, guarded by the "#fcm:"
                                    // marker, and the audit text is then cut to 255 characters.
                                    if (!Broadcast.Auditoria.Contains("#fcm:"))
                                    {
                                        Broadcast.Auditoria = Broadcast.Auditoria + " #fcm:" + Result;
                                        Broadcast.Auditoria = FormatterHlp.LeftText(Broadcast.Auditoria, 255);
                                    }
                                }

                                // Each update runs in its own transaction. A failure rolls back
                                // that one update and rethrows, which ends the run while the
                                // earlier rows stay committed.
                                try {
                                    Sql.BeginTransaction();
                                    Broadcast.Alterar();
                                    Sql.Commit();
                                }
                                catch {
                                    Sql.Rollback();
                                    throw;
                                }
                                
                                // The broadcast is counted whether or not the push succeeded.
                                TotalSent++;
                            }
                        }
                    }
                }

                AlunoAgenda = new Business.Classes.Fitness.AlunoAgendaPst
                {
                    Filters = new List<Core.Classes.Base.BaseMdl.Filter>()
                };
                // Selects open or pending appointments that have a token and an unsent flag,
                // limited to tempo_inicio_minuto between 40 and 60 inclusive.
                AlunoAgenda.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("[status] IN ('AB', 'PD')", Core.Classes.Base.BaseMdl.FilterModeEnm.SQL));
                AlunoAgenda.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("ISNULL([fcm_enviado], 0) = 0", Core.Classes.Base.BaseMdl.FilterModeEnm.SQL));
                AlunoAgenda.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("[destinatario_token_fcm] IS NOT NULL", Core.Classes.Base.BaseMdl.FilterModeEnm.SQL));
                AlunoAgenda.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("[tempo_inicio_minuto] BETWEEN 40 AND 60", Core.Classes.Base.BaseMdl.FilterModeEnm.SQL));
                AlunoAgenda.OrderBy = "destinatario_token_fcm ASC, data_agenda DESC";
                Data = AlunoAgenda.Pesquisar();

                if (Data != null)
                {
                    if (Data.Rows.Count > 0)
                    {
                        if (FirebaseHlp == null)
                        {
                            FirebaseHlp = new FirebaseHlp(FcmAuthKey, FcmSenderId, FcmUrl);
                        }
                        // The token tracker restarts so that a device already notified about a
                        // broadcast can still get an appointment reminder.
                        LastTkn = "";
                        foreach (DataRow Row in Data.Rows)
                        {
                            string DestToken = Convert.ToString(Row["destinatario_token_fcm"]);
                            if (LastTkn != DestToken)
                            {
                                LastTkn = DestToken;
                                string RemetenteNome = "LEMBRETE";
                                string Title = "Você tem um agendamento em " + FormatterHlp.FormatDateTimeToString( Convert.ToDateTime(Row["data_agenda"]) );

                                // Unlike a broadcast, an appointment is marked sent and counted
                                // only when the push returns "Ok". A failed reminder therefore
                                // stays eligible for the next run as long as it still matches the
                                // filters.
                                if (FirebaseHlp.CreateMessage(DestToken, RemetenteNome, Title) == "Ok")
                                {
                                    AlunoAgenda.Preencher(Row);
                                    AlunoAgenda.FcmEnviado = true;
                                    try {
                                        Sql.BeginTransaction();
                                        AlunoAgenda.Alterar();
                                        Sql.Commit();
                                    }
                                    catch {
                                        Sql.Rollback();
                                        throw;
                                    }
                                    TotalSent++;
                                }
                            }
                        }
                    }
                }

                return TotalSent;
            }
            finally
            {
                // The finally only clears references; nothing here is disposed, and exceptions
                // still reach the caller.
                AlunoAgenda = null;
                Broadcast = null;
                FirebaseHlp = null;
                Data = null;
            }
        }
    }
}
