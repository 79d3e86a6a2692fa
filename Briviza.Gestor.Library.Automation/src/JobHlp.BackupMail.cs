/*
 * Runs the scheduled database jobs and the e-mail queue. Verify clears the temp folder, purges the
 * synchronization tables and can run the verify/reindex procedure. Backup runs the backup
 * procedure and can hand off to BackupZip. SendingMail sends queued agenda e-mails and records
 * contacts. Verify and Backup decide whether to run from hour parameters and a stored last-run
 * stamp, and each holds the RunCriticalTask flag while working. SendingMail checks that flag and
 * the job and verify hours before and during its loop. The remaining public methods send a single
 * e-mail, fetch a company's mailing and build an empty mailing table.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        #region Methods

        /// <summary>
        /// Verifica integridade e executa tarefas de manutenção do banco do dados
        /// </summary>
        public string Verify(bool UseForced)
        {
            // Connection kept apart from the Sql member. It is created on the first attempt of the
            // retry loop and the same object is reused by later attempts, after the finally of
            // each attempt has closed it.
            SqlHlp tmp_Sql = null;
            // Marks whether this call took RunCriticalTask, so that only the call that set the
            // flag clears it in the outer finally.
            bool tmp_OwnsCriticalTask = false;

            try
            {
                string Result = "";
                string tmp_Rows = "";
                // Forced runs skip the schedule test; that test can only turn the run on, never
                // off.
                bool tmp_RunVerify = UseForced;

                // Server time from Sql.GetDate. The same value is compared with the run hours,
                // stored as the last run and used for the elapsed minutes.
                DateTime ExecutionDateTime = Sql.GetDate();
                // RunAt and ReindexRunAt go through Convert.ToInt32 below, so they must hold whole
                // hours; a non-numeric value makes the conversion throw.
                string RunAt = Parametro.GetValor("DB_VERIFY_RUNAT", true, "");
                string LastRunAt = Parametro.GetValor("DB_VERIFY_LAST_RUNAT", true, "");
                string ReindexRunAt = Parametro.GetValor("DB_VERIFY_REINDEX_RUNAT", true, "");
                // Only the exact value "S" turns this on, and it is passed to stp_verify as the
                // literal 1 or 0.
                bool UsePivotSincronization = Parametro.GetValor("SINC_PIVOT", true, "") == "S";

                // With no stored last run, the elapsed time is zero and the empty-string test
                // alone lets the schedule check through.
                DateTime LastRunAtDateTime = ExecutionDateTime;
                if (!string.IsNullOrEmpty(LastRunAt))
                    LastRunAtDateTime = FormatterHlp.FormatStringToDateTime(LastRunAt, "do parâmetro DB_VERIFY_LAST_RUNAT");

                // Checa se está na hora de executar e se não foi executado nesta hora
                if (string.IsNullOrEmpty(LastRunAt) || (ExecutionDateTime - LastRunAtDateTime).TotalHours > 1)
                {
                    // Example: RunAt 2, ReindexRunAt 4, last run at 02:05. At 04:10 the elapsed
                    // time is 2.08 h and the hour matches 4, so it runs; at 02:50 the elapsed time
                    // is 0.75 h, so it is skipped. This gives at most one run per matching hour.
                    if ((ExecutionDateTime.Hour.Equals(Convert.ToInt32(RunAt)) || ExecutionDateTime.Hour.Equals(Convert.ToInt32(ReindexRunAt))))
                        tmp_RunVerify = true;
                }

                // Executa tarefa de manutenção do banco de dados
                if (tmp_RunVerify)
                {
                    // RunCriticalTask is shared with Backup and SendingMail. Throwing here stops
                    // two critical jobs from overlapping. The outer finally resets the flag
                    // only when this call set it, so a refused call leaves it in place.
                    if (RunCriticalTask)
                        throw new ExceptionHlp("Tarefa crítica em execução com prioridade");

                    RunCriticalTask = true;
                    tmp_OwnsCriticalTask = true;
                    // Result stays empty when nothing runs, so callers receive "" for a skipped
                    // verify.
                    Result = "Verify: ";

                    // Limpeza da pasta temporária de processamento
                    try
                    {
                        // A failure to clear the temp folder is only reported in Result; the
                        // database steps below still run.
                        FileHlp.ClearFolder(FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), false), "*.*", 1, true, 0);
                        Result = Result + "Limpeza da pasta temporária " + FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), false) + "; ";
                    }
                    catch (Exception ex)
                    {
                        Result = Result + "Erro na limpeza da pasta temporária: " + ex.Message + "; ";
                    }

                    // Up to three attempts at the database steps. A failed attempt waits
                    // INTERVAL_THREAD_SLEEPING and the third failure is rethrown.
                    for (short i = 0; i < 3; i++)
                    {
                        try
                        {
                            // Created lazily so a failure inside SqlHlp.New is covered by the same
                            // retry handling.
                            if (tmp_Sql == null)
                                tmp_Sql = SqlHlp.New();

                            // Lock timeout is twice the command timeout, e.g. a 30 s command
                            // timeout gives 60.
                            tmp_Sql.SetLockTimeOut(tmp_Sql.CommandTimeOut * 2);

                            // Limpeza das tabelas de sincronização
                            string LastCommand = "";
                            // The cleanup procedure gets up to four tries, each in its own
                            // transaction. Unlike the outer loop, running out of tries does not
                            // throw: the last error is written into the command text and the job
                            // goes on.
                            for (short l = 0; l < 4; l++)
                            {
                                try
                                {
                                    LastCommand = "EXEC [sinc].[stp_sinc_limpar]";
                                    tmp_Sql.BeginTransaction();
                                    tmp_Sql.SetLockTimeOut(tmp_Sql.CommandTimeOut * 2);
                                    tmp_Sql.ExecuteNonQuery(LastCommand);
                                    tmp_Sql.Commit();
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    // Rolls back before the pause so the next try starts a new
                                    // transaction; an exception from Rollback itself falls through
                                    // to the outer attempt loop.
                                    tmp_Sql.Rollback();
                                    Thread.Sleep(500);
                                    // Only the fourth failure (l = 3) records its message; earlier
                                    // messages are dropped.
                                    if (l >= 3)
                                        LastCommand = LastCommand + " (" + ex.Message + ")";
                                }
                            }
                            // Each command, with any error in parentheses, is collected in
                            // tmp_Rows, which becomes part of Result.
                            tmp_Rows = tmp_Rows + LastCommand + "; ";

                            // Reconstroi índices e faz verificação do banco de dados
                            if ((Convert.ToInt32(ReindexRunAt) < 0 || ExecutionDateTime.Hour.Equals(Convert.ToInt32(ReindexRunAt))) || UseForced)
                            {
                                try
                                {
                                    // The argument is built only from the boolean, never from
                                    // outside text. The call runs outside a transaction and its
                                    // errors are recorded, not thrown.
                                    LastCommand = "EXEC [dbahelper].[stp_verify] " + (UsePivotSincronization ? "1" : "0");
                                    tmp_Sql.ExecuteNonQuery(LastCommand);
                                }
                                catch (Exception ex)
                                {
                                    LastCommand = LastCommand + " (" + ex.Message + ")";
                                }
                                tmp_Rows = tmp_Rows + LastCommand + "; ";
                            }

                            // Atualiza a data da última verificação realizada
                            Parametro.SetValor("DB_VERIFY_LAST_RUNAT", FormatterHlp.FormatDateTimeToString(ExecutionDateTime, true, true));

                            // The last-run stamp is written only after the cleanup and optional
                            // verify were attempted, so a thrown attempt leaves the hour eligible
                            // again.
                            Result = Result + "Tarefas de manutenção e otimização do banco de dados (" + tmp_Rows.Trim() + "); ";

                            // Leaves the attempt loop on the first pass that reaches here.
                            break;
                        }
                        catch
                        {
                            // On the third failure the exception leaves Verify; the outer finally
                            // still releases the flag.
                            if (i.Equals(2))
                                throw;

                            Thread.Sleep(INTERVAL_THREAD_SLEEPING);
                        }
                        finally
                        {
                            // Closes after every attempt, successful or not.
                            if (tmp_Sql != null)
                                tmp_Sql.Close();
                        }
                    }

                    // Elapsed minutes rounded to one decimal, e.g. 754 s gives 12.566, shown as
                    // 12.6.
                    Result = Result + " Tempo: " + Convert.ToString(Math.Round((Sql.GetDate() - ExecutionDateTime).TotalMinutes, 1)) + " minuto(s); ";
                }

                return Result;
            }
            finally
            {
                // Only drops the local reference; the connection was already closed in the attempt
                // loop.
                tmp_Sql = null;
                // Reset only when this call set the flag.
                if (tmp_OwnsCriticalTask)
                    RunCriticalTask = false;
            }
        }

        /// <summary>
        /// Executa backup do banco de dados
        /// </summary>
        public string Backup()
        {
            // Unforced form: the backup happens only in a scheduled hour.
            return Backup(false);
        }

        /// <summary>
        /// Executa backup do banco de dados
        /// </summary>
        public string Backup(bool UseForced)
        {
            // Same ownership rule as in Verify: only the call that set RunCriticalTask resets it.
            bool tmp_OwnsCriticalTask = false;
            try
            {
                string Result = "";
                bool tmp_RunBackup = UseForced;

                DateTime ExecutionDateTime = Sql.GetDate();
                string RunAutoZip = Parametro.GetValor("DB_BACKUP_AUTOZIP", true, "");
                string BackupPath = Parametro.GetValor("DB_BACKUP_PATH", true, "");
                string BackupZippedPath = Parametro.GetValor("DB_BACKUP_ZIPPED_PATH", true, "");
                string BackupLifeTime = Parametro.GetValor("DB_BACKUP_LIFETIME", true, "");
                string DayRunAt = Parametro.GetValor("DB_BACKUP_DAY_RUNAT", true, "");
                string NightRunAt = Parametro.GetValor("DB_BACKUP_NIGHT_RUNAT", true, "");
                string LastRunAt = Parametro.GetValor("DB_BACKUP_LAST_RUNAT", true, "");

                DateTime LastRunAtDateTime = ExecutionDateTime;
                if (!string.IsNullOrEmpty(LastRunAt))
                    LastRunAtDateTime = FormatterHlp.FormatStringToDateTime(LastRunAt, "do parâmetro DB_BACKUP_LAST_RUNAT");

                // Checa se está na hora de executar e se não foi executado nesta hora
                if (string.IsNullOrEmpty(LastRunAt) || (ExecutionDateTime - LastRunAtDateTime).TotalHours > 1)
                {
                    // Example: DayRunAt 12, NightRunAt 22, last run at 12:00. At 22:00 the elapsed
                    // time is 10 h and the hour matches, so it runs. Both values must be numeric
                    // or Convert.ToInt32 throws.
                    if (ExecutionDateTime.Hour.Equals(Convert.ToInt32(DayRunAt)) || ExecutionDateTime.Hour.Equals(Convert.ToInt32(NightRunAt)))
                        tmp_RunBackup = true;
                }

                if (tmp_RunBackup)
                {
                    // Refuses to start while another critical job holds the flag; the exception
                    // reaches the caller.
                    if (RunCriticalTask)
                        throw new ExceptionHlp("Tarefa crítica em execução com prioridade");

                    RunCriticalTask = true;
                    tmp_OwnsCriticalTask = true;
                    Result = "Backup: ";

                    // The backup folder is sent as a VarChar(255) parameter, not concatenated into
                    // the command.
                    Sql.ExecuteNonQuery("EXEC [dbahelper].[stp_action_backup] @backup_path", new SqlParameter[] { Sql.CreateParameter("@backup_path", SqlDbType.VarChar, BackupPath, 255) });

                    // Stored before zipping, so an exception from BackupZip still leaves this hour
                    // marked as done.
                    Parametro.SetValor("DB_BACKUP_LAST_RUNAT", FormatterHlp.FormatDateTimeToString(ExecutionDateTime, true, true));

                    // Case-insensitive, so "s" also enables zipping, unlike the exact "S" test
                    // used for SINC_PIVOT.
                    if (RunAutoZip.Equals("S", StringComparison.InvariantCultureIgnoreCase))
                        Result += BackupZip(BackupPath, BackupZippedPath);
                    else
                        Result = Result + "Backup do banco de dados criado com sucesso: " + BackupPath + "; ";

                    // Elapsed time is measured from the start, so it includes zipping.
                    Result = Result + " Tempo: " + Convert.ToString(Math.Round((Sql.GetDate() - ExecutionDateTime).TotalMinutes, 1)) + " minuto(s); ";
                }

                return Result;
            }
            finally
            {
                // Releases the flag even when the procedure or zipping threw.
                if (tmp_OwnsCriticalTask)
                    RunCriticalTask = false;
            }
        }

        /// <summary>
        /// Executa a compactação de backup do banco de dados
        /// </summary>
        public string BackupZip(string BackupPath, string BackupZippedPath)
        {
            // Returns an empty string when the backup folder holds no files.
            string Result = "";
            var tmp_fileList = FileHlp.GetFiles(BackupPath, "");
            if (tmp_fileList != null && tmp_fileList.Length > 0)
            {
                Result = "BackupZip: ";

                // Reads the time again, so the zip name reflects when zipping started, not when
                // the backup ran.
                DateTime ExecutionDateTime = Sql.GetDate();
                string BackupLifeTime = Parametro.GetValor("DB_BACKUP_LIFETIME", true, "");

                // Ex: bkp_20090719_2200.zip
                string BackupName = "bkp_" + string.Format("{0:0000}", ExecutionDateTime.Year) + string.Format("{0:00}", ExecutionDateTime.Month) + string.Format("{0:00}", ExecutionDateTime.Day) + "_" + string.Format("{0:00}", ExecutionDateTime.Hour) + string.Format("{0:00}", ExecutionDateTime.Minute) + ".zip";

                // The name has minute precision, so two zips in the same minute share a name. The
                // backup folder is compressed before any files are removed.
                FileHlp.FolderCompress(BackupPath, BackupZippedPath + BackupName);

                try
                {
                    // Removes the .bak files from the backup folder once they are in the archive.
                    FileHlp.ClearFolder(BackupPath, "*.bak", 0, false, 0);
                    // The lifetime goes through Convert.ToInt32 inside the try, so a missing or
                    // non-numeric value is reported in Result instead of being thrown.
                    FileHlp.ClearFolder(BackupZippedPath, "*.zip", Convert.ToInt32(BackupLifeTime), false, 1);

                    Result = Result + "Limpeza da pasta de backups compactados do banco de dados (apagar arquivos com mais de " + BackupLifeTime + " dias); ";
                }
                catch (Exception ex)
                {
                    Result = Result + "Erro na limpeza da pasta de backups compactados do banco de dados: " + ex.Message + "; ";
                }

                // Reported even when the cleanup step failed, since the archive was already
                // written.
                Result = Result + "Compactação de backup do banco de dados: " + BackupZippedPath + BackupName + "; ";
            }

            return Result;
        }

        /// <summary>
        /// Processa a rotina de compactação do banco de dados
        /// </summary>
        public string ProcessBackupZip()
        {
            // Zips on demand without the schedule or the RunCriticalTask flag; it acts only when
            // SearchFiles finds .bak files.
            List<System.IO.FileInfo> tmp_File = null;
            string Result = "";

            try
            {
                string BackupPath = Parametro.GetValor("DB_BACKUP_PATH", true, "");
                string BackupZippedPath = Parametro.GetValor("DB_BACKUP_ZIPPED_PATH", true, "");

                tmp_File = FileHlp.SearchFiles(BackupPath, "*.bak", true);
                if (tmp_File != null && tmp_File.Count > 0)
                    Result = BackupZip(BackupPath, BackupZippedPath);

                return Result;
            }
            finally
            {
                tmp_File = null;
            }
        }

        /// <summary>
        /// Envia mensagens de agenda de e-mails
        /// </summary>
        public string MailDispatcher()
        {
            // The count covers every row handled, whether its e-mail was sent or failed.
            int tmp_Count = SendingMail();
            // Plural only above one: 1 gives "registro processado", 3 gives "registros
            // processados", 0 stays singular.
            return "MailDispatcher: " + Convert.ToString(tmp_Count) + " registro" + (tmp_Count > 1 ? "s" : "") + " processado" + (tmp_Count > 1 ? "s" : "") + "; ";
        }

        /// <summary>
        /// Dispara e-mails de agenda
        /// </summary>
        private int SendingMail()
        {
            DataTable tmp_Table = null;
            MailHlp tmp_Mail = null;

            int Result = 0;

            try
            {
                // Sends nothing while Verify or Backup holds the flag.
                if (RunCriticalTask)
                    return 0;

                // Busca próximo item de agenda para envio
                DateTime tmp_CurrentDateTime = Sql.GetDate();
                string RunAt = Parametro.GetValor("JOB_RUNAT", true, "");

                // Yields during the JOB_RUNAT hour.
                if (tmp_CurrentDateTime.Hour.Equals(Convert.ToInt32(RunAt)))
                    return 0;

                string VerifyRunAt = Parametro.GetValor("DB_VERIFY_RUNAT", true, "");
                // Also yields during the DB_VERIFY_RUNAT hour. Both values must be numeric or the
                // conversion throws.
                if (tmp_CurrentDateTime.Hour.Equals(Convert.ToInt32(VerifyRunAt)))
                    return 0;

                // Pending agenda items come from this procedure; no rows means a result of 0.
                tmp_Table = Sql.ExecuteReader("EXEC [sinc].[stp_email_agenda_itens_enviar]");

                if (tmp_Table != null && tmp_Table.Rows.Count > 0)
                {
                    // Audit text carrying the batch start time, shared by every contact created in
                    // this pass.
                    string tmp_SistemaObservacao = "SISTEMA - " + FormatterHlp.FormatDateTimeToString(tmp_CurrentDateTime) + " - ENVIAR E-MAIL";
                    // Split never returns null, so the list below is always built. Empty entries
                    // are skipped, e.g. "a;;b;" yields two addresses.
                    string[] tmp_BCC = Parametro.GetValor("SINC_MAILING_BCCLIST", true, "").Split(';');

                    foreach (DataRow Row in tmp_Table.Rows)
                    {
                        // The flag and the hours are checked again per row, so a long queue stops
                        // once a critical job starts or a blocked hour begins. Rows not reached
                        // get no concluding call.
                        if (RunCriticalTask)
                            break;

                        tmp_CurrentDateTime = Sql.GetDate();

                        if (tmp_CurrentDateTime.Hour.Equals(Convert.ToInt32(RunAt)))
                            break;

                        if (tmp_CurrentDateTime.Hour.Equals(Convert.ToInt32(VerifyRunAt)))
                            break;

                        string tmp_Observacao = "";
                        // Keeps the row's current status unless the send succeeds, in which case
                        // it becomes "EN". A failed send therefore stores its error with the old
                        // status.
                        string tmp_Status = Convert.ToString(Row["status"]);

                        // The row's SMTP value, or the DEFAULT_SMTP_STRUCTURE setting when the row
                        // has none, is always passed through CryptoHlp.Decrypt. The public
                        // SendMail uses that default without decrypting it.
                        tmp_Mail = new MailHlp(CryptoHlp.Decrypt(Sql.IsNull(Row["smtp"], ContextHlp.GetSettings(SettingKeyList.DEFAULT_SMTP_STRUCTURE))));
                        tmp_Mail.MailToList = new List<string>() { Convert.ToString(Row["email"]) };

                        // Inclui cópia destinada a publicações
                        if (tmp_BCC != null && tmp_BCC.Length > 0)
                        {
                            tmp_Mail.MailBccList = new List<string>();
                            foreach (string tmp_email in tmp_BCC)
                            {
                                if (!string.IsNullOrEmpty(tmp_email))
                                    tmp_Mail.MailBccList.Add(tmp_email);
                            }
                        }

                        // A null reply address becomes an empty string.
                        tmp_Mail.ReplyTo = Sql.IsNull(Row["email_responder"], "");
                        tmp_Mail.Subject = Convert.ToString(Row["titulo"]);
                        tmp_Mail.BodyMessage = Convert.ToString(Row["texto"]);

                        try
                        {
                            tmp_Mail.SendMail();
                            tmp_Status = "EN";
                        }
                        catch (Exception ex)
                        {
                            // Send errors are captured, not rethrown, so the item is still
                            // concluded below.
                            tmp_Observacao = ex.Message;
                            if (ex.InnerException != null)
                                tmp_Observacao += " " + ex.InnerException.Message;
                        }

                        // Unbounded counter: exits by break after a commit, or rethrows after the
                        // fourth failure (i = 3). Each failure rolls back and waits 500 ms. A
                        // rethrow ends SendingMail and leaves the remaining rows unprocessed.
                        for (short i = 0; ; i++)
                        {
                            try
                            {
                                Sql.BeginTransaction();

                                // Conclui envio de mensagem de e-mail
                                Sql.ExecuteNonQuery("EXEC [sinc].[stp_email_agenda_itens_concluir] @id, @status, @observacao", new SqlParameter[]
                                {
                                    Sql.CreateParameter("@id", SqlDbType.Int, Convert.ToInt32(Row["id"])),
                                    Sql.CreateParameter("@status", SqlDbType.VarChar, tmp_Status, 2),
                                    Sql.CreateParameter("@observacao", SqlDbType.VarChar, tmp_Observacao, 1048)
                                });

                                // Inclui contato de visitante em caso de sucesso no envio de e-mail
                                if (tmp_Status == "EN")
                                {
                                    // A visitor contact is written only when the motive, visitor
                                    // and operator ids are all present. It is called between
                                    // BeginTransaction and Commit.
                                    if (Row["visitante_motivo_id"] != DBNull.Value && Row["visitante_id"] != DBNull.Value && Row["operador_id"] != DBNull.Value)
                                    {
                                        // A null date becomes new DateTime(), which is always
                                        // earlier than today. Any past date moves to now plus one
                                        // day, e.g. 15:30 today gives 15:30 tomorrow; a date of
                                        // today or later is kept.
                                        DateTime tmp_DataProxContato = Sql.IsNull(Row["visitante_data_prox_contato"], new DateTime());
                                        if (tmp_DataProxContato.Date < tmp_CurrentDateTime.Date)
                                            tmp_DataProxContato = tmp_CurrentDateTime.AddDays(1);

                                        var tmp_VisitanteContato = new VisitanteContatoPst()
                                        {
                                            Status = "AT",
                                            Visitante = new VisitantePst()
                                            {
                                                Id = Convert.ToInt32(Row["visitante_id"])
                                            },
                                            Operador = new FuncionarioPst()
                                            {
                                                Id = Convert.ToInt32(Row["operador_id"])
                                            },
                                            Auditoria = tmp_SistemaObservacao,
                                            DataContato = tmp_CurrentDateTime,
                                            DataProxContato = tmp_DataProxContato,
                                            Observacao = "MENSAGEM POR E-MAIL: " + Convert.ToString(Row["titulo"]),
                                            Motivo = new VisitanteContatoMotivoPst()
                                            {
                                                Id = Convert.ToInt32(Row["visitante_motivo_id"])
                                            }
                                        };

                                        // Runs before Commit; an exception here rolls back the
                                        // conclude call as well and triggers a retry.
                                        tmp_VisitanteContato.Incluir();
                                    }

                                    // Inlcui contato de aluno em caso de sucesso no envio de e-mail
                                    if (Row["aluno_motivo_id"] != DBNull.Value && Row["aluno_id"] != DBNull.Value && Row["operador_id"] != DBNull.Value)
                                    {
                                        // Same next-contact rule as the visitor contact.
                                        DateTime tmp_DataProxContato = Sql.IsNull(Row["aluno_data_prox_contato"], new DateTime());
                                        if (tmp_DataProxContato.Date < tmp_CurrentDateTime.Date)
                                            tmp_DataProxContato = tmp_CurrentDateTime.AddDays(1);

                                        var tmp_AlunoContato = new AlunoContatoPst()
                                        {
                                            Status = "AT",
                                            Aluno = new AlunoPst()
                                            {
                                                Id = Convert.ToInt32(Row["aluno_id"])
                                            },
                                            Operador = new FuncionarioPst()
                                            {
                                                Id = Convert.ToInt32(Row["operador_id"])
                                            },
                                            Auditoria = tmp_SistemaObservacao,
                                            DataContato = tmp_CurrentDateTime,
                                            DataProxContato = tmp_DataProxContato,
                                            Observacao = "MENSAGEM POR E-MAIL: " + Convert.ToString(Row["titulo"]),
                                            Motivo = new AlunoContatoMotivoPst()
                                            {
                                                Id = Convert.ToInt32(Row["aluno_motivo_id"])
                                            }
                                        };

                                        // Inside the same retry block, so a failure repeats the
                                        // conclude call and both contact inserts on the next try.
                                        tmp_AlunoContato.Incluir();
                                    }
                                }

                                // Commits the conclude call and any contact records together; the
                                // break then ends the retry loop.
                                Sql.Commit();
                                break;
                            }
                            catch
                            {
                                Sql.Rollback();
                                Thread.Sleep(500);
                                if (i >= 3)
                                    throw;
                            }
                        }

                        // Pauses between e-mails, then counts the row whatever the send outcome
                        // was.
                        Thread.Sleep(INTERVAL_THREAD_SLEEPING);
                        Result++;
                    }
                }
            }
            finally
            {
                // Only drops the local references.
                tmp_Table = null;
                tmp_Mail = null;
            }

            return Result;
        }

        /// <summary>
        /// Dispara e-mail de acordo com parametrização do GDB
        /// </summary>
        public void SendMail(string Subject, string BodyMessage, string To, List<string> MailBccList, string Smtp)
        {
            // The outcome text is discarded, so callers of this overload cannot tell whether the
            // send failed.
            string Result = "";
            SendMail(Subject, BodyMessage, To, MailBccList, "", Smtp, out Result);
        }

        /// <summary>
        /// Dispara e-mail de acordo com parametrização do GDB
        /// </summary>
        public void SendMail(string Subject, string BodyMessage, string To, List<string> MailBccList, string ReplyTo, string Smtp, out string Result)
        {
            MailHlp tmp_Mail = null;

            try
            {
                // With an empty Smtp the default setting is used as read, without decryption;
                // otherwise the value is decrypted first.
                if (string.IsNullOrEmpty(Smtp))
                    tmp_Mail = new MailHlp(ContextHlp.GetSettings(SettingKeyList.DEFAULT_SMTP_STRUCTURE, true));
                else
                    tmp_Mail = new MailHlp(CryptoHlp.Decrypt(Smtp));

                // Inclui o destinatário
                if (!string.IsNullOrEmpty(To))
                {
                    // With an empty To no recipient list is assigned, and MailHlp keeps whatever
                    // list it started with.
                    tmp_Mail.MailToList = new List<string>();
                    tmp_Mail.MailToList.Add(To);
                }

                tmp_Mail.ReplyTo = ReplyTo;
                // The caller's list object itself is assigned, not a copy.
                tmp_Mail.MailBccList = MailBccList;

                tmp_Mail.Subject = Subject;
                tmp_Mail.BodyMessage = BodyMessage;

                tmp_Mail.SendMail();

                // Success gives the fixed text "Enviado"; any exception leaves instead the text
                // from FormatExceptionText.
                Result = "Enviado";
            }
            catch (Exception ex)
            {
                Result = FormatterHlp.FormatExceptionText(ex, true);
            }
            finally
            {
                tmp_Mail = null;
            }
        }

        /// <summary>
        /// Busca itens de agenda de e-mails
        /// </summary>
        /// <param name="EmpresaCod">Código da empresa</param>
        public DataTable FindMailing(string EmpresaCod)
        {
            // Only the part before the first '|' is used, e.g. "123|abc" gives "123". A null code
            // throws here.
            EmpresaCod = EmpresaCod.Split('|')[0];

            // Sent as a VarChar(25) parameter.
            return Sql.ExecuteReader("EXEC [sinc].[stp_email_agenda_buscar] @empresa_cod", new List<SqlParameter> { Sql.CreateVarcharParameter("@empresa_cod", 25, EmpresaCod) });
        }

        /// <summary>
        /// Prepara estrutura de dados para mailing
        /// </summary>
        public DataTable PrepareMailing()
        {
            DataTable tmp_Table = null;

            try
            {
                // WHERE 1 <> 1 returns no rows, only the typed columns: email plus the ce and id
                // pairs for visitor, student and employee.
                tmp_Table = Sql.ExecuteReader("SELECT CONVERT(VARCHAR(255), NULL) AS [email],"
                                           + "        CONVERT(VARCHAR(25), NULL) AS [visitante_ce], CONVERT(NUMERIC, NULL) AS [visitante_id],"
                                           + "        CONVERT(VARCHAR(25), NULL) AS [aluno_ce], CONVERT(NUMERIC, NULL) AS [aluno_id],"
                                           + "        CONVERT(VARCHAR(25), NULL) AS [funcionario_ce], CONVERT(NUMERIC, NULL) AS [funcionario_id]"
                                           + "   WHERE 1 <> 1");

                foreach (DataColumn Column in tmp_Table.Columns)
                {
                    // Columns are made nullable and writable so callers can add rows that fill
                    // only some fields.
                    Column.AllowDBNull = true;
                    Column.ReadOnly = false;
                }

                return tmp_Table;
            }
            finally
            {
                // Clearing the local does not affect the table already returned to the caller.
                tmp_Table = null;
            }
        }

        #endregion
    }
}
