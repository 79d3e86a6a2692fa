/*
 * Runs a timer-driven background job that executes a configurable set of tasks and records the
 * outcome. It also builds a temporary PDF link for an electronic service invoice. Configure reads
 * JOB_TASKS into the Use* flags and JOB_INTERVAL into the timer interval. Start creates a one-shot
 * timer, configures it, runs Execute once at once and then starts the timer; each Elapsed run
 * calls Execute and restarts the timer, so a timed run finishes before the next interval begins.
 * Stop discards the timer so Start can build a new one.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Financeiro;


namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        #region Classes
        static readonly object _GlobalLock = new object();
        private string _EmpresaCod = "";
        /// <summary>
        /// -1 means the CPU priority has not been read yet; Configure replaces it on its first call
        /// and applies it to the calling thread, so later calls skip the lookup.
        /// </summary>
        int JobPriority = -1;
        #endregion

        //-------------------------------------------------------------
        #region make DANFSe
        public string NFSeCreateLink(string MovimentoCod)
        {
            // The result is "status|text": "1|" plus a URL on success, "0|" plus a message
            // otherwise. This default is returned when no row matches, the standard is not AirCon,
            // or the print XML is empty.
            string Saida = "0|NFS-e indisponível";
            DataTable Pesquisa = null;
            try
            {
                MovimentoPst movimento = new MovimentoPst();
                movimento.Filters = new List<BaseMdl.Filter>();
                movimento.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Equal, MovimentoCod));
                movimento.View = MovimentoPst.ViewList.BaixaReceita;
                // Newest emission first, so Rows[0] below is the most recent invoice for this
                // external code.
                movimento.OrderBy = "nfse_data_emissao DESC";
                Pesquisa = movimento.Pesquisar();
                if (Pesquisa != null && Pesquisa.Rows.Count > 0)
                {
                    int NFSeConfigId = Convert.ToInt32(Pesquisa.Rows[0]["nfse_config_id"]);
                    int NFSePadrao = Convert.ToInt32(Pesquisa.Rows[0]["nfse_padrao"]);
                    if (NFSePadrao == (int)NFSeHlp.NFSePadraoEnm.AirCon)
                    {
                        string XML = Sql.IsNull<string>(Pesquisa.Rows[0]["nfse_xml_impressao"], "");
                        // The path ends in a placeholder that is filled only once there is XML to
                        // export.
                        string PDFCaminho = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), false) + "{pdfarquivo}.pdf";
                        if (!string.IsNullOrEmpty(XML))
                        {
                            // The ticks prefix keeps repeated requests for the same movement from
                            // reusing a file name: MovimentoCod "123" gives "<ticks>-123.pdf".
                            PDFCaminho = PDFCaminho.Replace("{pdfarquivo}", Convert.ToString(DateTime.Now.Ticks) + "-" + MovimentoCod);
                            NFSeHlp NFSePdf = new NFSeHlp(Sql, (NFSeHlp.NFSePadraoEnm)NFSePadrao, NFSeConfigId, -1, NFSeHlp.NFSeAcaoEnm.AbrirPDF);
                            NFSePdf.Exportar(XML, PDFCaminho);
                            // The link uses only the file name after the last backslash, appended
                            // to the temporary-file URL setting, so the PDF path must use
                            // backslash separators.
                            string[] CaminhoFile = PDFCaminho.Split('\\');
                            string Link = ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_URL_TEMP) + CaminhoFile[CaminhoFile.Length - 1];
                            Saida = "1|" + Link;
                        }
                    }
                }
                return Saida;
            }
            catch (Exception Ex)
            {
                // Failures come back in the same "0|" format rather than being thrown, so callers
                // only need to parse the prefix.
                Saida = "0|" + FormatterHlp.FormatExceptionText(Ex);
                return Saida;
            }
            finally
            {
                Pesquisa = null;
            }
        }
        #endregion
        //-------------------------------------------------------------

        #region Ctro/Dstr
        private JobHlp()
            : this(0)
        {
        }

        /// <summary>
        /// Loads the parameters for the given company. JOB_NOTIFY_MAIL_BCC is split on ';' and
        /// empty entries are skipped, so "a;;b;" yields two addresses.
        /// </summary>
        private JobHlp(int EmpresaId)
        {
            Parametro = new ParametroPst(EmpresaId, false);
            MailBccList = new List<string>();
            foreach (string Email in Parametro.GetValor("JOB_NOTIFY_MAIL_BCC", true, "").Split(';'))
            {
                if (!string.IsNullOrEmpty(Email))
                {
                    MailBccList.Add(Email);
                }
            }
        }
        #endregion

        #region Methods
        public void Start()
        {
            Start(true);
        }

        public void Start(bool UseThread)
        {
            // Both conditions must hold, so calling Start again while a timer exists does nothing.
            if (!_Started & ThreadJob == null)
            {
                _Started = true;
                try
                {
                    ThreadJob = new System.Timers.Timer();
                    // With AutoReset off the timer fires once per Start call; ThreadJob_Elapsed
                    // restarts it after each run.
                    ThreadJob.AutoReset = false;
                    ThreadJob.Elapsed += ThreadJob_Elapsed;
                    // Configure runs after the timer exists so that it can set the interval from
                    // JOB_INTERVAL.
                    Configure();
                    string MsgInicio = "";
                    if (UseThread)
                    {
                        // The first run happens synchronously on the caller's thread before the
                        // timer is started.
                        Execute();
                        ThreadJob.Start();
                        MsgInicio = string.Format("Job Started with interval = {0}", Parametro.GetValor("JOB_INTERVAL", true, ""));
                    }
                    else
                    {
                        // In this mode no run is scheduled, so Execute has to be called directly.
                        ThreadJob.Stop();
                        MsgInicio = "Job Started with not thread";
                    }
                    Notify(MsgInicio, LogClasseList.Info, false);
                }
                catch
                {
                    // ThreadJob stays assigned, so Start only tries again after Stop clears it.
                    _Started = false;
                    throw;
                }
            }
        }

        public void Stop()
        {
            if (ThreadJob != null)
            {
                ThreadJob.Stop();
            }
            // Clearing the timer lets a later Start pass its null check and create a new one.
            ThreadJob = null;
            _Started = false;
        }

        public void Execute()
        {
            // Each enabled task runs in a fixed order inside its own try, so one task's exception
            // is appended to Result and the remaining tasks still run.
            string Result = "";
            bool HasError = false;
            try
            {
                if (UseJobExec)
                {
                    try
                    {
                        Result += JobExec();
                    }
                    catch (Exception Ex)
                    {
                        HasError = true;
                        Result = Result + "JobExec error: " + Ex.Message + " " + Ex.StackTrace + "; ";
                    }
                }

                if (UseNFSe)
                {
                    try
                    {
                        Result += NFSeProcess(false, 0);
                    }
                    catch (Exception Ex)
                    {
                        HasError = true;
                        Result = Result + "NFSeProcess error: " + Ex.Message + " " + Ex.StackTrace + "; ";
                    }
                }

                if (UseFcmDispather)
                {
                    try
                    {
                        Result += FcmDispatcher();
                    }
                    catch (Exception Ex)
                    {
                        HasError = true;
                        Result = Result + "FcmDispatcher error: " + Ex.Message + " " + Ex.StackTrace + "; ";
                    }
                }

                if (UseMailDispather)
                {
                    try
                    {
                        Result += MailDispatcher();
                    }
                    catch (Exception Ex)
                    {
                        HasError = true;
                        Result = Result + "MailDispatcher error: " + Ex.Message + " " + Ex.StackTrace + "; ";
                    }
                }

                if (UseBackup)
                {
                    try
                    {
                        Result += Backup();
                    }
                    catch (Exception Ex)
                    {
                        HasError = true;
                        Result = Result + "Backup error: " + Ex.Message + " " + Ex.StackTrace + "; ";
                    }
                }

                if (UseVerify)
                {
                    try
                    {
                        Result += Verify();
                    }
                    catch (Exception Ex)
                    {
                        HasError = true;
                        Result = Result + "Verify error: " + Ex.Message + " " + Ex.StackTrace + "; ";
                    }
                }
            }
            catch (Exception Ex)
            {
                // This handler only sees failures outside the per-task blocks.
                HasError = true;
                Result = Result + "Job Error: " + Ex.Message + " " + Ex.StackTrace + "; ";
            }
            finally
            {
                // An empty result becomes "Job Running..."; any task output is prefixed with "Job
                // Process...".
                Result = Result.Trim();
                if (string.IsNullOrEmpty(Result))
                {
                    Result = "Job Running...";
                }
                else
                {
                    Result = "Job Process... " + Result;
                }
                try
                {
                    // Errors are logged with the Erro class and also mailed to the BCC list;
                    // successful runs are only logged.
                    Notify(Result, HasError ? LogClasseList.Erro : LogClasseList.Info, HasError);
                }
                catch (Exception Ex)
                {
                    // If Notify itself fails, the text is written through ContextHlp.WriteLog
                    // instead, so the outcome is still recorded.
                    Result = Result + " with notify error: " + Ex.Message + " " + Ex.StackTrace + Environment.NewLine;
                    ContextHlp.WriteLog(DateTime.Now, Result, "", LogClasseList.Erro, "S", EmpresaCod);
                }
            }
        }

        public void Configure()
        {
            // All flags are reset first, so a task removed from JOB_TASKS is disabled when
            // Configure runs again.
            UseMailDispather = false;
            UseFcmDispather = false;
            UseVerify = false;
            UseBackup = false;
            UseJobExec = false;
            UseNFSe = false;


            // Get job task list
            if (JobPriority.Equals(-1))
            {
                // The priority is applied to the thread running Configure, which is the caller of
                // Start, not the timer's callback thread.
                JobPriority = ContextHlp.GetCpuPriority("JOB");
                Thread.CurrentThread.Priority = (ThreadPriority)JobPriority;
            }


            // Task names are pipe-separated and matched case-insensitively; unknown names are
            // ignored. For example, "usenfse|UseBackup" enables NFSe and Backup.
            string[] TaskArray = Parametro.GetValor("JOB_TASKS", true, "").Split('|');

            foreach (string Task in TaskArray)
            {
                if (Task.Equals("UseJobExec", StringComparison.InvariantCultureIgnoreCase))
                {
                    UseJobExec = true;
                }

                if (Task.Equals("UseMailDispather", StringComparison.InvariantCultureIgnoreCase))
                {
                    UseMailDispather = true;
                }

                if (Task.Equals("UseFcmDispather", StringComparison.InvariantCultureIgnoreCase))
                {
                    UseFcmDispather = true;
                }

                if (Task.Equals("UseVerify", StringComparison.InvariantCultureIgnoreCase))
                {
                    UseVerify = true;
                }

                if (Task.Equals("UseBackup", StringComparison.InvariantCultureIgnoreCase))
                {
                    UseBackup = true;
                }

                if (Task.Equals("UseNFSe", StringComparison.InvariantCultureIgnoreCase))
                {
                    UseNFSe = true;
                }
            }

            double intervalo = Convert.ToDouble(Parametro.GetValor("JOB_INTERVAL", true, "")) * 60 * 1000;
            if (intervalo <= 59000)
            {
                intervalo = 59000;
            }
            // When Configure is called with no timer, only the flags change.
            if (ThreadJob != null)
            {
                ThreadJob.Interval = intervalo;
            }
        }

        private void Notify(string Text, LogClasseList Classe, bool UseMail)
        {
            // The instance hash code in the source text tells apart log lines from different
            // JobHlp instances.
            Sql.WriteLog(Sql.GetDate(), Text, AppInf + " - Instance " + Convert.ToString(this.GetHashCode()), Classe, "S", EmpresaCod);

            if (UseMail)
            {
                SendMail(AppInf + " - Job Notify", Text, "", MailBccList, "");
            }
        }



        private void ThreadJob_Elapsed(Object sender, ElapsedEventArgs e)
        {
            try
            {
                Execute();
            }
            finally
            {
                // The restart is in finally so the schedule continues even if Execute throws;
                // Execute already catches task errors itself.
                ThreadJob.Start();
            }
        }


        #endregion
    }
}
