/*
 * Zips database backup files and prunes old archives, sends queued e-mail items one at a time and
 * records each outcome, builds new mailing schedules from a contact table, and rejects addresses
 * from the queue. ProcessBackupZip decides whether BackupZip runs, and MailDispatcher wraps
 * SendingMail. CreateMailing expects a table with the column layout that PrepareMailing returns.
 * SendingMail and CreateMailing both write inside a transaction that is retried, with a 500 ms
 * pause after each failure, for up to four attempts before the exception is rethrown. The job
 * methods return text summaries that callers can log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.UI;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        /// <summary>
        /// Encapsulates all Job responsibilities for compress Backup CheckGestor Files. 
        /// </summary>
        public string BackupZip(string BackupPath, string BackupZippedPath)
        {
            string Result = "";
            // If the backup folder holds no files, nothing is compressed and an empty string is
            // returned.
            object[] Files = Library.Core.Classes.Helpers.FileHlp.GetFiles(BackupPath);
            if (Files != null && Files.Length > 0)
            {
                Result = "BackupZip: ";
                // The timestamp comes from the database clock through the class's Sql member, not
                // from the local machine.
                DateTime DtNow = Sql.GetDate();
                string DbBackupLifeTime = Parametro.GetValor("DB_BACKUP_LIFETIME");
                // Compacta pasta de backup do banco de dados.
                string FileNameZipped = "bkp_" + string.Format("{0:0000}", DtNow.Year) + string.Format("{0:00}", DtNow.Month) + string.Format("{0:00}", DtNow.Day) + "_" + string.Format("{0:00}", DtNow.Hour) + string.Format("{0:00}", DtNow.Minute) + ".zip";
                // Compression runs outside the try block, so a failure here propagates to the
                // caller and the .bak files are kept.
                Library.Core.Classes.Helpers.FileHlp.FolderCompress(BackupPath, BackupZippedPath + FileNameZipped);
                // Apaga arquivos .bak da pasta normal. 
                try
                {
                    // The .bak files are deleted only after the archive has been written. If this
                    // call throws, the cleanup of old zip files below is skipped as well.
                    Library.Core.Classes.Helpers.FileHlp.ClearFolder(BackupPath, "*.bak");
                    // Apaga arquivos .zip de backup do banco de dados da pasta compactada.
                    Library.Core.Classes.Helpers.FileHlp.ClearFolder(BackupZippedPath, "*.zip", Convert.ToInt32(DbBackupLifeTime), false, 1);
                    Result = "Limpeza da pasta de backups compactados do banco de dados (apagar arquivos com mais de " + DbBackupLifeTime + " dias); ";
                }
                catch (Exception ex)
                {
                    Result = "Erro na limpeza da pasta de backups compactados do banco de dados: " + ex.Message + "; ";
                }
                // Compactação.
                Result = Result + "Compactação de backup do banco de dados: " + BackupZippedPath + FileNameZipped + "; ";
            }
            return Result;
        }

        /// <summary>
        /// Encapsulates all Job responsibilities for compress Backup CheckGestor Files. 
        /// </summary>
        public string ProcessBackupZip()
        {
            // Holds only the .bak search result. It is used as a gate and never passed on.
            List<System.IO.FileInfo> Files = null;
            string Result = "";
            try
            {
                // Path of Gestor Backup Files.
                string DbBackupPath = Parametro.GetValor("DB_BACKUP_PATH");
                // Folder of Zipped Backups Path.
                string DbBackupZippedPath = Parametro.GetValor("DB_BACKUP_ZIPPED_PATH");
                // Verifica se existem arquivos de backup para ser compactado.
                Files = Library.Core.Classes.Helpers.FileHlp.SearchFiles(DbBackupPath, "*.bak", true);
                // Zipping runs only when at least one .bak file exists and no file in the folder
                // is in use, so a backup still being written is not archived half-done. In any
                // other case the result stays empty.
                if ((Files != null && Files.Count > 0) && !Library.Core.Classes.Helpers.FileHlp.HasAnyFileInUse(DbBackupPath))
                {
                    Result = BackupZip(DbBackupPath, DbBackupZippedPath);
                }
                return Result;
            }
            finally
            {
                Files = null;
            }
        }

        /// <summary>
        /// Encapsulates all Job responsibilities for Mail Dispatcher classes. 
        /// </summary>
        public string MailDispatcher()
        {
            // Exceptions from SendingMail, including a completion write that fails on all four
            // attempts, pass through to the caller.
            int Total = SendingMail();
            // The plural suffix is added only when Total is greater than 1. So 0 gives "0 registro
            // processado", 1 gives the singular, and 2 gives "2 registros processados".
            return "MailDispatcher: " + Total + " registro" + (Total > 1 ? "s" : "") + " processado" + (Total > 1 ? "s" : "") + "; ";
        }

        #region " E-MAIL "

        // Send pending e-mails.
        private int SendingMail()
        {
            DataTable Table = null;
            Library.Core.Classes.Helpers.SqlHlp Sql = null;
            Library.Gateway.MailHlp Mail = null;

            int Count = 0;
            try
            {
                // Check verification for critical tasks.
                if (RunCriticalTask) return 0;

                // Check verification for Job execute at Hour.
                DateTime DtExecutionAt = DateTime.Now;
                string JobRunAt = Parametro.GetValor("JOB_RUNAT");
                // The job does not run during the hour set by JOB_RUNAT. For example, with a value
                // of 2 any call between 02:00 and 02:59 returns 0. A non-numeric parameter throws
                // here.
                if (DtExecutionAt.Hour.Equals(Convert.ToInt32(JobRunAt))) return (0);

                // Check verification for Job verify at Hour.
                string DbVerifyRunAt = Parametro.GetValor("DB_VERIFY_RUNAT");
                // DB_VERIFY_RUNAT reserves its hour in the same way.
                if (DtExecutionAt.Hour.Equals(Convert.ToInt32(DbVerifyRunAt))) return (0);

                // Program a new SQL Parameter for Transaction.
                Sql = SqlHlp.New();

                // Primeiro envia os e-mails antigos.
                Table = Sql.ExecuteReader("EXEC [sinc].[stp_email_agenda_itens_enviar]");
                if (Table != null && Table.Rows.Count > 0)
                {
                    // Auditoria.
                    string Auditoria = "SISTEMA - " + FormatterHlp.FormatDateTimeToString(DtExecutionAt) + " - ENVIAR E-MAIL";

                    // Lista de ccs.
                    string XBccList = Parametro.GetValor("SINC_MAILING_BCCLIST");
                    // Splitting by ';' always yields an array. Empty entries, such as the one
                    // after a trailing ';' or the single entry from an empty parameter, are
                    // filtered out below.
                    string[] BccList = XBccList.Split(';');
                    foreach (DataRow Row in Table.Rows)
                    {
                        // Verifique se existe solicitação para cancelar o envio dos emails.
                        if (RunCriticalTask) break;

                        // Check verification for Job execute at Hour.
                        DtExecutionAt = DateTime.Now;
                        // The hour checks are repeated per row, so a long queue stops as soon as a
                        // reserved hour starts. Rows not yet reached stay pending for a later run.
                        if (DtExecutionAt.Hour.Equals(Convert.ToInt32(JobRunAt))) break;

                        // Check verification for Job verify at Hour.
                        if (DtExecutionAt.Hour.Equals(Convert.ToInt32(DbVerifyRunAt))) break;

                        // Marcação dos dados para envio.
                        string Resumo = "";
                        // Status keeps the row's current value unless the send succeeds. A failed
                        // item is therefore completed with its old status and the error text.
                        string Status = Convert.ToString(Row["status"]);

                        // Connect SMTP.
                        Mail = new Library.Gateway.MailHlp(CryptoHlp.Decrypt(Sql.IsNull(Row["smtp"], ContextHlp.GetSettings(SettingKeyList.DEFAULT_SMTP_STRUCTURE))));
                        Mail.MailToList = new List<string>() { Convert.ToString(Row["email"]) };
                        if (BccList != null && BccList.Length > 0)
                        {
                            Mail.MailBccList = new List<string>();
                            foreach (string TmpItem in BccList)
                            {
                                if (!String.IsNullOrEmpty(TmpItem))
                                    Mail.MailBccList.Add(TmpItem);
                            }
                        }
                        // Seta o e-mail para responder para.
                        Mail.ReplyTo = Sql.IsNull(Row["email_responder"], "");
                        Mail.Subject = Convert.ToString(Row["titulo"]);
                        Mail.BodyMessage = Convert.ToString(Row["texto"]);

                        try
                        {
                            Mail.SendMail();
                            // "EN" is the only status that triggers the contact records below.
                            Status = "EN";
                        }
                        catch (Exception e)
                        {
                            Resumo = e.Message;
                            if (e.InnerException != null)
                            {
                                // The inner exception message is appended so that wrapped
                                // transport errors are kept in the observation text.
                                Resumo += " " + e.InnerException.Message;
                            }
                        }
                        // Retry counter: the catch rethrows once i reaches 3, so the completion is
                        // tried at most four times (i = 0, 1, 2, 3) with 500 ms between attempts.
                        short i = 0;
                        while (true)
                        {
                            try
                            {
                                Sql.BeginTransaction();
                                // The observation is sent as varchar(1048) and the status as
                                // varchar(2).
                                Sql.ExecuteNonQuery("EXEC [sinc].[stp_email_agenda_itens_concluir] @id, @status, @observacao",
                                    Sql.CreateParameter("@id", SqlDbType.Int, Convert.ToInt32(Row["id"])),
                                    Sql.CreateParameter("@status", SqlDbType.VarChar, Status, 2),
                                    Sql.CreateParameter("@observacao", SqlDbType.VarChar, Resumo, 1048));
                                // Cadastra oportunidades de negócios.
                                if (Status == "EN")
                                {
                                    // Visitante.
                                    if (!(Row["visitante_motivo_id"] == System.DBNull.Value || Row["visitante_id"] == System.DBNull.Value || Row["operador_id"] == System.DBNull.Value))
                                    {
                                        // A null next-contact date becomes the default DateTime,
                                        // which is always earlier than today. Any past date is
                                        // then replaced with the execution time plus one day; for
                                        // example, a run at 10:15 schedules the next contact for
                                        // 10:15 on the following day.
                                        DateTime DataProx = Sql.IsNull(Row["visitante_data_prox_contato"], new DateTime());
                                        if (DataProx.Date < DtExecutionAt.Date) DataProx = DtExecutionAt.AddDays(1);
                                        // SqlCustom = Sql puts the insert on the same connection,
                                        // so it commits or rolls back together with the completion
                                        // call.
                                        VisitanteContatoPst ObjCon = new VisitanteContatoPst() { SqlCustom = Sql, Status = "AT", Visitante = new VisitantePst() { Id = Convert.ToInt32(Row["visitante_id"]) }, Operador = new FuncionarioPst() { Id = Convert.ToInt32(Row["operador_id"]) }, Auditoria = Auditoria, DataContato = DtExecutionAt, DataProxContato = DataProx, Observacao = "MENSAGEM POR E-MAIL: " + Convert.ToString(Row["titulo"]), Motivo = new VisitanteContatoMotivoPst() { Id = Convert.ToInt32(Row["visitante_motivo_id"]) } };
                                        ObjCon.Incluir();
                                    }

                                    // Aluno.
                                    if (!(Row["aluno_motivo_id"] == System.DBNull.Value || Row["aluno_id"] == System.DBNull.Value || Row["operador_id"] == System.DBNull.Value))
                                    {
                                        DateTime DataProx = Sql.IsNull(Row["aluno_data_prox_contato"], new DateTime());
                                        if (DataProx.Date < DtExecutionAt.Date) DataProx = DtExecutionAt.AddDays(1);
                                        AlunoContatoPst ObjCon = new AlunoContatoPst() { SqlCustom = Sql, Status = "AT", Aluno = new AlunoPst() { Id = Convert.ToInt32(Row["aluno_id"]) }, Operador = new FuncionarioPst() { Id = Convert.ToInt32(Row["operador_id"]) }, Auditoria = Auditoria, DataContato = DtExecutionAt, DataProxContato = DataProx, Observacao = "MENSAGEM POR E-MAIL: " + Convert.ToString(Row["titulo"]), Motivo = new AlunoContatoMotivoPst() { Id = Convert.ToInt32(Row["aluno_motivo_id"]) } };
                                        ObjCon.Incluir();
                                    }
                                }
                                // Commit and break are reached only when every statement in this
                                // attempt succeeded.
                                Sql.Commit();
                                break;
                            }
                            catch
                            {
                                // The rollback undoes both the completion and any contact already
                                // inserted, so the next attempt starts from a clean state.
                                Sql.Rollback();
                                Thread.Sleep(500);
                                if (i >= 3)
                                {
                                    // Rethrowing leaves the row loop. Items not yet processed stay
                                    // pending, and the count is lost with the exception.
                                    throw;
                                }
                            }
                            i++;
                        }

                        // Wait.
                        Thread.Sleep(INTERVAL_THREAD_SLEEPING);
                        Count++;
                    }
                }
                return Count;
            }
            finally
            {
                Table = null;
                Sql = null;
                Mail = null;
            }
        }

        // Send a new e-mail.
        public void SendMail(string Subject, string BodyMessage, string To, List<string> MailBccList, string Smtp)
        {
            string Result = "";
            // The result text is discarded, so callers of this overload cannot tell whether the
            // send failed. Reply-to is sent as an empty string.
            SendMail(Subject, BodyMessage, To, MailBccList, "", Smtp, out Result);
        }

        // Send a new e-mail.
        public void SendMail(string Subject, string BodyMessage, string To, List<string> MailBccList, string ReplyTo, string Smtp, out string Result)
        {
            Library.Gateway.MailHlp Mail = null;
            try
            {
                // Connect SMTP.
                if (String.IsNullOrEmpty(Smtp))
                {
                    // An empty Smtp falls back to the default setting, which is not decrypted
                    // here. A supplied Smtp value is decrypted.
                    Mail = new Library.Gateway.MailHlp(ContextHlp.GetSettings(SettingKeyList.DEFAULT_SMTP_STRUCTURE, true));
                }
                else
                {
                    Mail = new Library.Gateway.MailHlp(CryptoHlp.Decrypt(Smtp));
                }
                // With an empty To, MailToList is left unset and only the BCC list addresses the
                // message.
                if (!String.IsNullOrEmpty(To))
                {
                    Mail.MailToList = new List<string>();
                    Mail.MailToList.Add(To);
                }
                Mail.ReplyTo = ReplyTo;
                // The caller's list is assigned directly, not copied.
                Mail.MailBccList = MailBccList;
                Mail.Subject = Subject;
                Mail.BodyMessage = BodyMessage;
                Mail.SendMail();
                Result = "Enviado";
            }
            catch (Exception e)
            {
                Result = FormatterHlp.FormatExceptionText(e, true);
            }
            finally
            {
                Mail = null;
            }
        }

        #endregion

        #region " MAIL AGENDA "

        public DataTable FindMailing(string EmpresaCod)
        {
            // Remove ID.
            EmpresaCod = EmpresaCod.Split('|')[0];
            string Command = "EXEC [sinc].[stp_email_agenda_buscar] @empresa_cod";
            // Uses the class-level Sql member, unlike SendingMail.
            return Sql.ExecuteReader(Command, new List<SqlParameter> { Sql.CreateVarcharParameter("@empresa_cod", 25, EmpresaCod) });
        }

        /// <summary>
        /// Returns an empty table with the seven columns CreateMailing reads and writes: email plus
        /// a code and an id column for visitor, student and employee.
        /// </summary>
        public DataTable PrepareMailing()
        {
            DataTable Table = null;
            try
            {
                // WHERE 1 <> 1 matches no rows, so only the column schema comes back.
                Table = Sql.ExecuteReader(@"SELECT CONVERT(VARCHAR(255), NULL) AS [email],
                                               CONVERT(VARCHAR(25), NULL) AS [visitante_ce], CONVERT(NUMERIC, NULL) AS [visitante_id],
                                               CONVERT(VARCHAR(25), NULL) AS [aluno_ce], CONVERT(NUMERIC, NULL) AS [aluno_id],
                                               CONVERT(VARCHAR(25), NULL) AS [funcionario_ce], CONVERT(NUMERIC, NULL) AS [funcionario_id]
                                          WHERE 1 <> 1");
                foreach (DataColumn Column in Table.Columns)
                {
                    // Columns are made nullable and writable so that callers can add rows and
                    // CreateMailing can overwrite the id columns.
                    Column.AllowDBNull = true;
                    Column.ReadOnly = false;
                }
                return Table;
            }
            finally
            {
                // Nulling the local does not affect the reference already handed to the caller.
                Table = null;
            }
        }

        /// <summary>
        /// Turns the codes in TableMail into ids, then in one transaction writes the optional push
        /// image, creates the schedule through stp_email_agenda_gerar and adds one queue item per
        /// row that matched a person. Returns "Ok", or rethrows after four failed attempts.
        /// </summary>
        public string CreateMailing(int EmailAgendaId, string OperadorCod, string Auditoria, string Status, DateTime DtInicio, DateTime DtLimite, string Titulo, string Smtp, string ResponderPara, string Imagem64, DataTable TableMail)
        {
            VisitanteContatoPst ObjContatoV = null;
            AlunoContatoPst ObjContatoA = null;
            FuncionarioPst ObjFunc = null;
            FileInfo Imagem = null;
            DataTable Table = null;
            try
            {
                int VisitanteId = 0, AlunoId = 0, FuncionarioId = 0;
                DateTime DtAgora = Sql.GetDate();

                // The operator is loaded by its external code and reused as the operator of every
                // contact created below.
                ObjFunc = new FuncionarioPst() { Filters = new List<BaseMdl.Filter>() };
                ObjFunc.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Equal, OperadorCod));
                ObjFunc.Carregar();

                // Garante que as colunas dos contatos de seja compátiveis.
                foreach (DataColumn Column in TableMail.Columns)
                {
                    Column.AllowDBNull = true;
                    Column.ReadOnly = false;
                }
                // The first pass runs outside the transaction. It resolves each row's codes into
                // ids and writes them back, with "0" meaning no match.
                foreach (DataRow Row in TableMail.Rows)
                {
                    Table = Sql.ExecuteReader("EXEC [sinc].[stp_email_agenda_itens_converter] @funcionario_ce, @visitante_ce, @aluno_ce",
                                               new List<SqlParameter> {
                                               Sql.CreateVarcharParameter("@funcionario_ce", 25, Convert.ToString(Row["funcionario_ce"])),
                                               Sql.CreateVarcharParameter("@visitante_ce", 25, Convert.ToString(Row["visitante_ce"])),
                                               Sql.CreateVarcharParameter("@aluno_ce", 25, Convert.ToString(Row["aluno_ce"])) });
                    VisitanteId = 0; AlunoId = 0; FuncionarioId = 0;
                    // Rows[0] assumes the converter always returns at least one row.
                    if (Table.Rows[0]["funcionario_id"] != DBNull.Value)
                    {
                        FuncionarioId = Convert.ToInt32(Table.Rows[0]["funcionario_id"]);
                    }
                    if (Table.Rows[0]["visitante_id"] != DBNull.Value)
                    {
                        VisitanteId = Convert.ToInt32(Table.Rows[0]["visitante_id"]);
                    }
                    if (Table.Rows[0]["aluno_id"] != DBNull.Value)
                    {
                        AlunoId = Convert.ToInt32(Table.Rows[0]["aluno_id"]);
                    }
                    Row["visitante_id"] = Convert.ToString(VisitanteId);
                    Row["aluno_id"] = Convert.ToString(AlunoId);
                    Row["funcionario_id"] = Convert.ToString(FuncionarioId);
                }
                // BaseImage makes sure the image file is written only once across retries, because
                // writing a file is not undone by the rollback.
                bool BaseImage = false;
                short i = 0;
                while (true)
                {
                    try
                    {
                        Sql.BeginTransaction();

                        // Desenha imagem para mobile push.
                        if (!String.IsNullOrEmpty(Imagem64) && (!BaseImage))
                        {
                            // The folder comes from STORAGE_FILE_PATH with "storage" replaced by
                            // "public". The file is named email-agenda-<id>.jpg, so a later call
                            // with the same id replaces it.
                            string ImagePath = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH).Replace("storage", "public") + "email-agenda-" + Convert.ToString(EmailAgendaId) + ".jpg");
                            Imagem = new FileInfo(ImagePath);
                            if (Imagem.Exists) Imagem.Delete();
                            // Invalid Base64 input throws here. That failure is caught and retried
                            // like a database error.
                            byte[] Base64Image = Convert.FromBase64String(Imagem64);
                            File.WriteAllBytes(ImagePath, Base64Image);
                            BaseImage = true;
                        }

                        // Cria agenda e coleta dados de motivo de agendamento para contato.
                        Table = Sql.ExecuteReader("EXEC [sinc].[stp_email_agenda_gerar] @email_agenda_id, @auditoria, @status, @data_inicio, @data_limite, @titulo, @smtp, @responder_para",
                            new List<SqlParameter> {
                            Sql.CreateNumericParameter("@email_agenda_id", EmailAgendaId),
                            Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                            Sql.CreateVarcharParameter("@status", 2, Status),
                            Sql.CreateDateParameter("@data_inicio", DtInicio),
                            Sql.CreateDateParameter("@data_limite", DtLimite),
                            Sql.CreateVarcharParameter("@titulo", 2048, Titulo),
                            Sql.CreateVarcharParameter("@smtp", 1024, Smtp),
                            Sql.CreateVarcharParameter("@responder_para", Convert.ToInt16(ResponderPara.Length), ResponderPara) });
                        if (Table.Rows[0]["visitante_motivo_id"] != DBNull.Value)
                        {
                            ObjContatoV = new VisitanteContatoPst() { Status = "AT", Visitante = new VisitantePst(), Operador = ObjFunc, Auditoria = Auditoria, DataContato = DtAgora, DataProxContato = DtAgora.AddDays(1), Observacao = "MENSAGEM POR E-MAIL: " + Titulo, Motivo = new VisitanteContatoMotivoPst() { Id = Convert.ToInt32(Table.Rows[0]["visitante_motivo_id"]) } };
                        }
                        else
                        {
                            // Both a visitor motive and a student motive are required. A missing
                            // one throws inside the retry block, so the schedule creation is
                            // attempted four times before the error reaches the caller.
                            throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
                        }

                        if (Table.Rows[0]["aluno_motivo_id"] != DBNull.Value)
                        {
                            ObjContatoA = new AlunoContatoPst() { Status = "AT", Aluno = new AlunoPst(), Operador = ObjFunc, Auditoria = Auditoria, DataContato = DtAgora, DataProxContato = DtAgora.AddDays(1), Observacao = "MENSAGEM POR E-MAIL: " + Titulo, Motivo = new AlunoContatoMotivoPst() { Id = Convert.ToInt32(Table.Rows[0]["aluno_motivo_id"]) } };
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.DIVULGACAO_MOTIVO_NULO);
                        }

                        // Matricula os selecionados.
                        foreach (DataRow Row in TableMail.Rows)
                        {
                            string EMail = Sql.IsNull(Row["email"], "");
                            // The send date is the default DateTime, which leaves the actual send
                            // timing to the queue.
                            DateTime DtEnvio = new DateTime();
                            VisitanteId = Convert.ToInt32(Row["visitante_id"]);
                            AlunoId = Convert.ToInt32(Row["aluno_id"]);
                            FuncionarioId = Convert.ToInt32(Row["funcionario_id"]);
                            string Resumo = "";
                            // Rows whose three ids are all 0 were not matched to anyone and are
                            // skipped. An employee-only row gets a queue item but no contact
                            // record.
                            if ((VisitanteId + AlunoId + FuncionarioId) > 0)
                            {
                                Sql.ExecuteScalar("EXEC [sinc].[stp_email_agenda_itens_incluir] @status, @email_agenda_id, @email, @data_envio, @data_limite, @tentativas, @visitante_id, @aluno_id, @funcionario_id, @resumo",
                                                   new List<SqlParameter> {
                                                   Sql.CreateVarcharParameter("@status", 2, Status),
                                                   Sql.CreateNumericParameter("@email_agenda_id", EmailAgendaId),
                                                   Sql.CreateVarcharParameter("@email", Convert.ToInt16(EMail.Length), EMail),
                                                   Sql.CreateDateParameter("@data_envio", DtEnvio),
                                                   Sql.CreateDateParameter("@data_limite", DtLimite),
                                                   Sql.CreateSmallIntParameter("tentativas", 0, true),
                                                   Sql.CreateNumericParameter("@visitante_id", VisitanteId),
                                                   Sql.CreateNumericParameter("@aluno_id", AlunoId),
                                                   Sql.CreateNumericParameter("@funcionario_id", FuncionarioId),
                                                   Sql.CreateVarcharParameter("@resumo", 1048, Resumo) });
                                // The visitor takes precedence: a row that has both ids records
                                // only a visitor contact.
                                if (VisitanteId > 0)
                                {
                                    // Cadastra Contato.
                                    if (ObjContatoV != null)
                                    {
                                        // One contact object is reused for every row, with only
                                        // the person id changed before each insert.
                                        ObjContatoV.Visitante.Id = VisitanteId;
                                        ObjContatoV.Incluir();
                                    }
                                }
                                else if (AlunoId > 0)
                                {
                                    // Cadastra Contato.
                                    if (ObjContatoA != null)
                                    {
                                        ObjContatoA.Aluno.Id = AlunoId;
                                        ObjContatoA.Incluir();
                                    }
                                }
                            }
                        }
                        Sql.Commit();
                        break;
                    }
                    catch
                    {
                        // The rollback discards the schedule and all items from this attempt. The
                        // first pass has already changed TableMail's ids, so the retry reuses
                        // them.
                        Sql.Rollback();
                        Thread.Sleep(500);
                        if (i >= 3)
                        {
                            throw;
                        }
                    }
                    i++;
                }
                return "Ok";
            }
            catch
            {
                // Any failure, including the rethrow after the final retry, reaches this rollback
                // before being raised to the caller.
                Sql.Rollback();
                throw;
            }
            finally
            {
                ObjContatoV = null;
                ObjContatoA = null;
                Imagem = null;
                ObjFunc = null;
                Table = null;
            }
        }

        /// <summary>
        /// Passes the address and the reason to the reject procedure inside its own transaction. On
        /// failure it rolls back and rethrows, so nothing is partly applied.
        /// </summary>
        public void RemoveMailing(string EMail, string Observacao)
        {
            try
            {
                Sql.BeginTransaction();
                // Both the address and the observation are sent as varchar(1048).
                Sql.ExecuteScalar("EXEC [sinc].[stp_email_agenda_itens_rejeitar] @email, @observacao",
                                   new List<SqlParameter> {
                                   Sql.CreateVarcharParameter("@email", 1048, EMail),
                                   Sql.CreateVarcharParameter("@observacao", 1048, Observacao) });
                Sql.Commit();
            }
            catch
            {
                Sql.Rollback();
                throw;
            }
        }


        #endregion

    }
}
