/*
 * Sends SMS messages and Firebase push notifications for scheduled jobs. FindSmsLayout reads a
 * company's SMS schedule data through a stored procedure. SendSms sends one message to one phone
 * number through SmsHlp and reduces the gateway reply to "Ok" or an error text. FcmDispatcher runs
 * SendingFcm, which makes two passes, first over pending broadcast rows and then over agenda rows.
 * In each pass it pushes at most one notification per device token, marks the handled row as
 * fcm_enviado and saves it in its own transaction.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        public DataTable FindSmsLayout(string EmpresaCod)
        {
            // Only the text before the first '|' is used as the company code, so "12|A" becomes
            // "12". A value without '|' passes through unchanged.
            EmpresaCod = EmpresaCod.Split('|')[0];
            return Sql.ExecuteReader("EXEC [sinc].[stp_sms_agenda_buscar] @empresa_cod",
                new List<SqlParameter>() {
                    Sql.CreateVarcharParameter("@empresa_cod", 25, EmpresaCod),
                }
            );
        }
        public void SendSms(string MessageText, string TelNumber, EmpresaPst Empresa, out string Result)
        {
            // Empresa is read here, before the other overload's try block, so a null Empresa
            // throws to the caller instead of ending up in Result.
            SendSms(MessageText, TelNumber, Empresa.Smss, out Result);
        }
        public void SendSms(string MessageText, string TelNumber, string Smss, out string Result)
        {
            SmsHlp SmsHlp = null;

            try
            {
                // Any exception from building or sending the message is caught and turned into
                // formatted text in Result, so callers must check Result rather than catch.
                SmsHlp = new SmsHlp(Smss);
                SmsHlp.PhoneList = new List<string>(); 
                SmsHlp.PhoneList.Add(TelNumber);
                SmsHlp.Message = MessageText.Trim();
                // This assignment replaces the trimmed value, so the message sent is the
                // normalized form of the original MessageText.
                SmsHlp.Message = FormatterHlp.NormalizeText(MessageText);
                Result = SmsHlp.Send();
                // A gateway reply containing "enviada" in any letter case counts as success and
                // becomes "Ok". Any other reply is returned unchanged.
                if (Result.IndexOf("enviada", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    Result = "Ok";
                }
            }
            catch (Exception Ex)
            {
                Result = FormatterHlp.FormatExceptionText(Ex, true);
            }
            finally
            {
                SmsHlp = null;
            }
        }
        public string FcmDispatcher()
        {
            int Sent = SendingFcm();
            // The plural is used only when Sent > 1, so 0 gives "0 registro processado; " and 3
            // gives "3 registros processados; ".
            return "FcmDispatcher: " + Convert.ToString(Sent) + " registro" + (Sent > 1? "s" : "") + " processado" + (Sent > 1 ? "s" : "") + "; ";
        }
        /// <summary>
        /// Returns the count of rows handled in both passes. A failed query or save rolls back the
        /// current row's transaction and the exception propagates out of this method.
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
                // Both settings are read once and shared by the broadcast and agenda passes.
                string FcmAuthKey = Parametro.GetValor("FIREBASE_AUTH_KEY",true);
                string FcmSenderId = Parametro.GetValor("FIREBASE_SENDER_ID",true);

                Broadcast = new BroadcastPst {
                    Filters = new List<Core.Classes.Base.BaseMdl.Filter>()
                };
                Broadcast.Filters.Add( new Core.Classes.Base.BaseMdl.Filter("[status] = 'PD'") );
                Broadcast.Filters.Add( new Core.Classes.Base.BaseMdl.Filter("ISNULL([fcm_enviado], 0) = 0") );
                Broadcast.Filters.Add( new Core.Classes.Base.BaseMdl.Filter("[destinatario_token_fcm] IS NOT NULL") );
                // Sorting by token groups each device's rows together. With the LastTkn check,
                // only the first row per token (the latest data_envio) is sent and marked. The
                // other rows stay unmarked and are picked up by a later run.
                Broadcast.OrderBy = "destinatario_token_fcm ASC, data_envio DESC";
                Data = Broadcast.Pesquisar();

                if (Data != null)
                {
                    if (Data.Rows.Count > 0)
                    {
                        // The Firebase client is created only when there is at least one row. The
                        // agenda pass reuses it or creates it.
                        FirebaseHlp = new FirebaseHlp(FcmAuthKey, FcmSenderId);
                        foreach (DataRow Row in Data.Rows)
                        {
                            string DestToken = Convert.ToString(Row["destinatario_token_fcm"]);
                            if (LastTkn != DestToken)
                            {
                                LastTkn = DestToken;
                                // One Broadcast instance is reused for every row, and Preencher
                                // loads the current row into it before the flag is set and the row
                                // is saved.
                                Broadcast.Preencher(Row);
                                Broadcast.FcmEnviado = true;
                                string RemetenteNome = FormatterHlp.Abbreviate( Convert.ToString(Row["remetente_nome"]) );
                                string Title = "Enviou uma mensagem: " + Convert.ToString(Row["descricao"]).ToUpperInvariant();

                                string Result = FirebaseHlp.CreateMessage(DestToken, RemetenteNome, Title);
                                // A broadcast row is marked as sent and saved even when the push
                                // fails. The failure text is added to Auditoria only if no "#fcm:"
                                // note is there yet, and the result is cut to 255 characters.
                                if (Result != "Ok")
                                {
                                    if (!Broadcast.Auditoria.Contains("#fcm:"))
                                    {
                                        Broadcast.Auditoria = Broadcast.Auditoria + " #fcm:" + Result;
                                        Broadcast.Auditoria = FormatterHlp.LeftText(Broadcast.Auditoria, 255);
                                    }
                                }

                                try {
                                    // Each row commits on its own. Rows saved before a failure
                                    // stay committed, and the rethrow stops the whole run.
                                    Sql.BeginTransaction();
                                    Broadcast.Alterar();
                                    Sql.Commit();
                                }
                                catch {
                                    Sql.Rollback();
                                    throw;
                                }
                                
                                // Counts every first-per-token broadcast row, whether or not the
                                // push succeeded.
                                TotalSent++;
                            }
                        }
                    }
                }

                AlunoAgenda = new Business.Classes.Fitness.AlunoAgendaPst
                {
                    Filters = new List<Core.Classes.Base.BaseMdl.Filter>()
                };
                AlunoAgenda.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("[status] IN ('AB', 'PD')"));
                AlunoAgenda.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("ISNULL([fcm_enviado], 0) = 0"));
                AlunoAgenda.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("[destinatario_token_fcm] IS NOT NULL"));
                // Picks agenda rows in status AB or PD whose tempo_inicio_minuto lies between 40
                // and 60 inclusive.
                AlunoAgenda.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("[tempo_inicio_minuto] BETWEEN 40 AND 60"));
                AlunoAgenda.OrderBy = "destinatario_token_fcm ASC, data_agenda DESC";
                Data = AlunoAgenda.Pesquisar();

                if (Data != null)
                {
                    if (Data.Rows.Count > 0)
                    {
                        if (FirebaseHlp == null)
                        {
                            FirebaseHlp = new FirebaseHlp(FcmAuthKey, FcmSenderId);
                        }
                        // The token is reset so that a token already sent in the broadcast pass
                        // does not suppress its agenda reminder.
                        LastTkn = "";
                        foreach (DataRow Row in Data.Rows)
                        {
                            string DestToken = Convert.ToString(Row["destinatario_token_fcm"]);
                            if (LastTkn != DestToken)
                            {
                                LastTkn = DestToken;
                                string RemetenteNome = "LEMBRETE";
                                string Title = "Você tem um agendamento em " + FormatterHlp.FormatDateTimeToString( Convert.ToDateTime(Row["data_agenda"]) );

                                // Agenda rows are marked and counted only when the push returns
                                // "Ok". Failed rows stay unmarked and can be retried while they
                                // still match the filters.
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
                // Runs on success and on exception, and releases the references held by this call.
                AlunoAgenda = null;
                Broadcast = null;
                FirebaseHlp = null;
                Data = null;
            }
        }
    }
}
