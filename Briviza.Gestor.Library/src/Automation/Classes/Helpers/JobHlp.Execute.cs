/*
 * Runs a scheduled background job and a set of NFS-e operations that report back as "status|text"
 * strings. The constructor loads company parameters and the notification BCC list. Start builds a
 * one-shot timer, calls Configure to read the enabled task flags and the interval, and then either
 * runs Execute at once and arms the timer or leaves the timer idle. Each timer tick runs Execute,
 * which runs the enabled tasks, collects their messages and logs them through Notify before the
 * timer is re-armed. The NFS-e methods load note XML into a DataTable, then cancel or import each
 * note through NFSeHlp and MovimentoPst.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Timers;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Gateway;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {

        #region Fields
        string _EmpresaCod = "";
        /// <summary>
        /// -1 marks that no CPU priority has been read yet, so Configure looks up the "JOB"
        /// priority and applies it to the thread only on its first call per instance.
        /// </summary>
        int JobPriority = -1;
        #endregion

        #region Attributes

        private readonly static object _GlobalLock = new object(); //--

        #endregion

        #region NFSe

        /// <summary>
        /// Finds movements by external code and builds a downloadable PDF only for the TECNOSPEED
        /// standard when print XML is stored; returns "1|url", "0|NFS-e indisponível" when nothing
        /// applies, or "0|" plus the formatted exception.
        /// </summary>
        public string NFSeCreateLink(string MovimentoCod)
        {
            string Retorno = "0|NFS-e indisponível";
            DataTable TableMvto = null;

            try
            {
                MovimentoPst x = new MovimentoPst();
                x.Filters = new List<Core.Classes.Base.BaseMdl.Filter>();
                x.Filters.Add(new Core.Classes.Base.BaseMdl.Filter("[codigo_externo]", Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, MovimentoCod));
                x.View = MovimentoPst.ViewList.Filter;
                // Newest issue date first, so row 0 below is the most recently issued note for
                // this movement.
                x.OrderBy = "nfse_data_emissao DESC";

                TableMvto = x.Pesquisar();

                if ((TableMvto != null) && (TableMvto.Rows.Count > 0))
                {
                    // Only the first row is read; a DBNull in either config column makes
                    // Convert.ToInt32 throw, which the catch turns into a "0|" result.
                    int NFSeConfigId = Convert.ToInt32(TableMvto.Rows[0]["nfse_config_id"]);
                    int NFSeConfigPadrao= Convert.ToInt32(TableMvto.Rows[0]["nfse_padrao"]);

                    if (NFSeConfigPadrao== (int)NFSeHlp.NFSePadraoEnm.TECNOSPEED)
                    {
                        string XmlNotaRetorno = this.Sql.IsNull<string>(TableMvto.Rows[0]["nfse_xml_impressao"], "");
                        // The path keeps a placeholder and is filled in only when there is XML to
                        // export.
                        string FilePdf = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), false) + @"{pdfarquivo}.pdf";

                        if (!string.IsNullOrEmpty(XmlNotaRetorno))
                        {
                            // The tick count keeps concurrent or repeated exports apart, e.g.
                            // movement "123" becomes "<ticks>-123.pdf" in the temp folder.
                            FilePdf = FilePdf.Replace("{pdfarquivo}", Convert.ToString(DateTime.Now.Ticks) + "-" + MovimentoCod);
                            NFSeHlp h = new NFSeHlp(this.Sql, (NFSeHlp.NFSePadraoEnm)NFSeConfigPadrao, NFSeConfigId, -1f, NFSeHlp.NFSeAcaoEnm.GERAR);
                            h.Exportar(XmlNotaRetorno, FilePdf);

                            // The file name is the segment after the last backslash, and it is
                            // appended to the temporary-storage URL setting to form the public
                            // link.
                            string[] path = FilePdf.Split('\\');
                            string webFileName = ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_URL_TEMP) + path[path.Length - 1];
                            Retorno = "1|" + webFileName;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Retorno = "0|" + FormatterHlp.FormatExceptionText(ex);
            }
            finally
            {
                TableMvto = null;
            }

            return Retorno;
        }
        /// <summary>
        /// Core NFSe Process : Cancel
        /// </summary>
        public string NFSeCancelFromXmlPath(int NFSeConfigId, NFSeHlp.NFSePadraoEnm NFSeConfigPadrao, string XmlPath, float LimitCancel)
        {
            return NFSeCancelFromDataTableXml(NFSeConfigId, NFSeConfigPadrao, Briviza.Gestor.Library.Gateway.NFSeHlp.LoadToDataTableFromFile(XmlPath), LimitCancel);
        }
        /// <summary>
        /// Core NFSe Process : Cancel
        /// </summary>
        public string NFSeCancelFromXmlText(int NFSeConfigId, NFSeHlp.NFSePadraoEnm NFSeConfigPadrao, string XmlText, float LimitCancel)
        {
            return NFSeCancelFromDataTableXml(NFSeConfigId, NFSeConfigPadrao, Briviza.Gestor.Library.Gateway.NFSeHlp.LoadToDataTableFromString(XmlText), LimitCancel);
        }
        /// <summary>
        /// Cancels the notes in table order and stops once the value of successfully cancelled
        /// notes has reached LimitCancel; per-note outcomes are joined with "; " after the "NFS-e "
        /// prefix.
        /// </summary>
        private string NFSeCancelFromDataTableXml(int NFSeConfigId, NFSeHlp.NFSePadraoEnm NFSeConfigPadrao, DataTable TableNfs, float LimitCancel)
        {
            string Retorno = "0|Nenhuma ação";
            NFSeHlp c = null;

            try
            {
                c = new NFSeHlp(this.Sql, (NFSeHlp.NFSePadraoEnm)NFSeConfigPadrao, NFSeConfigId, -1f, NFSeHlp.NFSeAcaoEnm.CANCELAR);

                float TotalNfseCancel = 0f;
                string Resultado = "NFS-e ";

                for (int i = 0; i <= TableNfs.Rows.Count - 1; i++)
                {
                    string NumeroNfse = Convert.ToString(TableNfs.Rows[i]["Numero"]);
                    string ValorServicos = Convert.ToString(TableNfs.Rows[i]["ValorServicos"]);

                    float ValorServicosFloat = Briviza.Gestor.Library.Core.Classes.Helpers.FormatterHlp.FormatStringToSingle(ValorServicos, "", false);
                    if (ValorServicosFloat > 0)
                    {
                        // The limit is checked before each cancellation, so the total can pass it
                        // by one note: with limit 100 and values 60, 50, 30, the first two are
                        // cancelled (total 110) and the loop stops at the third. The break also
                        // skips any later rows with invalid values.
                        if (TotalNfseCancel >= LimitCancel) { break; }

                        string IdentificacaoRps = Convert.ToString(TableNfs.Rows[i]["IdentificacaoRps"]);
                        // The series is the company id padded to three digits, e.g. 7 gives "007".
                        string SerieNotaFiscal = string.Format("{0:000}", c.EmpresaId);
                        string TipoNotaFiscal = "1";
                        // Key layout "number|number_rps_series_type": note 45 with RPS 12 and
                        // series "007" gives "45|45_12_007_1".
                        string Chave = "{nfsenum}|{nfsenum}_{rpsnum}_{serie}_{tipo}";
                        Chave = Chave.Replace("{nfsenum}", NumeroNfse);
                        Chave = Chave.Replace("{rpsnum}", IdentificacaoRps);
                        Chave = Chave.Replace("{serie}", SerieNotaFiscal);
                        Chave = Chave.Replace("{tipo}", TipoNotaFiscal);


                        Exception ex = null;
                        c.Cancelar(Chave, out ex);

                        // Semicolons are removed from error text because "; " separates the
                        // per-note entries in the result.
                        if (ex != null) { Resultado += NumeroNfse + ": " + ex.Message.Replace(";", " "); }
                        else { Resultado += NumeroNfse + ": OK"; TotalNfseCancel = TotalNfseCancel + ValorServicosFloat; }
                    }
                    else
                    {
                        Resultado += NumeroNfse + ": O valor [" + ValorServicos + "] não é válido";
                    }

                    Resultado += "; ";
                }
                
                // Resultado starts as "NFS-e ", so a loop that finishes always returns "1|"; an
                // empty table gives "1|NFS-e ". Missing columns or a failed NFSeHlp construction
                // fall to the catch and end the whole batch with "0|".
                if (!string.IsNullOrEmpty(Resultado)) { Retorno = "1|" + Resultado; }
            }
            catch (Exception ex) { Retorno = "0|" + FormatterHlp.FormatExceptionText(ex); }
            finally
            {
                TableNfs = null;
                c = null;
            }

            return Retorno;
        }
        /// <summary>
        /// Core NFSe Process : Import
        /// </summary>
        public string NFSeProcessFromXmlPath(string Auditoria, int NFSeConfigId, NFSeHlp.NFSePadraoEnm NFSeConfigPadrao, string XmlPath)
        {
            return NFSeProcessFromDataTableXml(Auditoria, NFSeConfigId, NFSeConfigPadrao, Briviza.Gestor.Library.Gateway.NFSeHlp.LoadToDataTableFromFile(XmlPath));
        }
        /// <summary>
        /// Core NFSe Process : Import
        /// </summary>
        public string NFSeProcessFromXmlText(string Auditoria, int NFSeConfigId, NFSeHlp.NFSePadraoEnm NFSeConfigPadrao, string XmlText)
        {
            return NFSeProcessFromDataTableXml(Auditoria, NFSeConfigId, NFSeConfigPadrao, Briviza.Gestor.Library.Gateway.NFSeHlp.LoadToDataTableFromString(XmlText));
        }
        /// <summary>
        /// Imports each note with a positive service value as a movement, one database transaction
        /// per note. The result string has the same shape as the cancel result.
        /// </summary>
        private string NFSeProcessFromDataTableXml(string Auditoria, int NFSeConfigId, NFSeHlp.NFSePadraoEnm NFSeConfigPadrao, DataTable TableNfs)
        {
            string Retorno = "0|Nenhuma ação";
            MovimentoPst mov = null;
            NFSeHlp c = null;

            try
            {                

                c = new NFSeHlp(this.Sql, (NFSeHlp.NFSePadraoEnm)NFSeConfigPadrao, NFSeConfigId, -1f, NFSeHlp.NFSeAcaoEnm.GERAR);
                mov = new MovimentoPst();

                string Resultado = "NFS-e ";
                // The series depends only on the company, so it is computed once for all rows.
                string SerieNotaFiscal = string.Format("{0:000}", c.EmpresaId);
                // Carried across rows: each NFSeImportar call receives the id returned by the
                // previous successful import, starting at 0, and a failed import leaves it
                // unchanged.
                int IdMovimento = 0;

                for (int i = 0; i <= TableNfs.Rows.Count - 1; i++)
                {
                    string NumeroNfse = Convert.ToString(TableNfs.Rows[i]["Numero"]);
                    string ValorServicos = Convert.ToString(TableNfs.Rows[i]["ValorServicos"]);

                    if (FormatterHlp.FormatStringToSingle(ValorServicos, "", false) > 0)
                    {
                        // These conversions run before the per-row try, so a malformed date or
                        // decimal ends the whole batch through the outer catch instead of being
                        // reported for that note alone.
                        string IdentificacaoRps = Convert.ToString(TableNfs.Rows[i]["IdentificacaoRps"]);
                        string CodigoVerificacao = Convert.ToString(TableNfs.Rows[i]["CodigoVerificacao"]);
                        string HacIdentificacao = Convert.ToString(TableNfs.Rows[i]["IdentificacaoRps"]);
                        DateTime HacEmissao = Convert.ToDateTime(TableNfs.Rows[i]["DataEmissao"]);
                        DateTime HacCompetencia = FormatterHlp.FormatStringToDate(Convert.ToString(TableNfs.Rows[i]["Competencia"]), "Competencia", true, true);
                        decimal IssAliquota = Convert.ToDecimal(TableNfs.Rows[i]["ValorIss"]);
                        decimal BaseCalculo = Convert.ToDecimal(TableNfs.Rows[i]["BaseCalculo"]);
                        decimal Aliquota = Convert.ToDecimal(TableNfs.Rows[i]["Aliquota"]);
                        string ItemListaServico = Convert.ToString(TableNfs.Rows[i]["ItemListaServico"]);
                        string CodigoCnae = Convert.ToString(TableNfs.Rows[i]["CodigoCnae"]);
                        string CodigoMunicipio = Convert.ToString(TableNfs.Rows[i]["CodigoMunicipio"]);
                        string Descricao = Convert.ToString(TableNfs.Rows[i]["Discriminacao"]);                    
                        string PrestadorCnpjCpf = Convert.ToString(TableNfs.Rows[i]["CnpjPrestador"]);
                        string PrestadorMunicipal = Convert.ToString(TableNfs.Rows[i]["ImPrestador"]);
                        string PrestadorNome = Convert.ToString(TableNfs.Rows[i]["RazaoSocialPrestador"]);
                        string TomadorCnpjCpf = Convert.ToString(TableNfs.Rows[i]["CpfCnpjTomador"]);
                        string TomadorNome = Convert.ToString(TableNfs.Rows[i]["RazaoSocialTomador"]);
                        string XmlText = Convert.ToString(TableNfs.Rows[i]["XmlText"]);

                        string TipoNotaFiscal = "1";
                        string Chave = "{nfsenum}|{nfsenum}_{rpsnum}_{serie}_{tipo}";
                        Chave = Chave.Replace("{nfsenum}", NumeroNfse);
                        Chave = Chave.Replace("{rpsnum}", IdentificacaoRps);
                        Chave = Chave.Replace("{serie}", SerieNotaFiscal);
                        Chave = Chave.Replace("{tipo}", TipoNotaFiscal);

                        try
                        {
                            // Each note commits or rolls back on its own, so notes imported
                            // earlier stay saved when a later one fails.
                            Sql.BeginTransaction();

                            // Convert.ToInt32 of the RPS id runs inside this try, so a non-numeric
                            // RPS is reported against that note only.
                            IdMovimento = mov.NFSeImportar(
                                                Auditoria,
                                                NFSeConfigId,
                                                HacCompetencia,
                                                HacEmissao,
                                                NumeroNfse,
                                                CodigoVerificacao,
                                                Descricao,
                                                SerieNotaFiscal,
                                                Chave,
                                                TipoNotaFiscal,
                                                XmlText,
                                                Convert.ToInt32(IdentificacaoRps),
                                                IdMovimento,
                                                TomadorCnpjCpf,
                                                TomadorNome
                                                );

                            Sql.Commit();
                            Resultado += NumeroNfse + ": OK";
                        }
                        catch (Exception ex)
                        {
                            Sql.Rollback();
                            // The exception text is translated into a readable NFS-e message, and
                            // its semicolons are replaced so the "; " separators stay unambiguous.
                            string ExceptionText = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                            Resultado += NumeroNfse + ": " + ExceptionText.Replace(";", " ");
                        }
                    }
                    else
                    {
                        Resultado += NumeroNfse + ": O valor [" + ValorServicos + "] não é válido";
                    }
                    Resultado += "; ";
                }

                if (!string.IsNullOrEmpty(Resultado)) { Retorno = "1|" + Resultado; }
            }
            catch (Exception ex) { Retorno = "0|" + FormatterHlp.FormatExceptionText(ex); }
            finally {
                mov = null;
                TableNfs = null;
                c = null;            
            }

            return Retorno; 
        }

        #endregion
                
        #region Constructors

        /// <summary>
        /// Delegates with company id 0.
        /// </summary>
        private JobHlp() : this(0) { }

        /// <summary>
        /// Loads the company's parameters and splits JOB_NOTIFY_MAIL_BCC on ';', skipping empty
        /// pieces, so "a;;b;" yields two recipients.
        /// </summary>
        private JobHlp(int EmpresaId)
        {
            this.Parametro = new ParametroPst(EmpresaId, false);
            this.MailBccList = new List<string>();
            
            foreach (string MailBccAddress in this.Parametro.GetValor("JOB_NOTIFY_MAIL_BCC", true, "").Split(';'))
            {
                if (!string.IsNullOrEmpty(MailBccAddress)) this.MailBccList.Add(MailBccAddress);
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Inicializa com thread started
        /// </summary>
        public void Start()
        {
            this.Start(true);
        }
        /// <summary>
        /// Inicializa passando parametro para não chamar a thread
        /// </summary>
        /// <param name="UseThread"></param>
        public void Start(bool UseThread)
        {
            // The non-short-circuit & evaluates both sides; the job starts only when it is not
            // flagged as started and has no timer, so a repeated Start does nothing.
            if (!this._Started & this.ThreadJob == null)
            {
                this._Started = true;

                try
                {
                    this.ThreadJob = new System.Timers.Timer();
                    // With AutoReset off, the timer fires once per Start; ThreadJob_Elapsed
                    // re-arms it after Execute returns, so runs never overlap and each interval
                    // counts from the end of the previous run.
                    this.ThreadJob.AutoReset = false;
                    this.ThreadJob.Elapsed += ThreadJob_Elapsed;

                    // Runs after the timer exists so that Configure can apply the interval to it.
                    this.Configure();

                    string Message = "";
                    if (UseThread) {
                        Message = "Job Runinng from Start...";
                        this.Notify(Message, LogClasseList.Informative, false);
                        // The first run happens synchronously on the caller's thread, before the
                        // timer is armed.
                        this.Execute();

                        this.ThreadJob.Start();
                        Message = "Job Started with interval = " + this.Parametro.GetValor("JOB_INTERVAL", true, "");                        
                    } else {
                        // In this mode the timer is never armed, so tasks run only when something
                        // calls Execute directly.
                        this.ThreadJob.Stop();
                        Message = "Job Started with not thread";
                    }
                    this.Notify(Message, LogClasseList.Informative, false);
                }
                catch { this._Started = false; throw; }
            }
        }
        /// <summary>
        /// Finaliza o JOB
        /// </summary>
        public void Stop()
        {
            // Dropping the timer and clearing the flag lets a later Start build a fresh timer.
            if (this.ThreadJob != null) this.ThreadJob.Stop();
            this.ThreadJob = null;

            this._Started = false;
        }
        /// <summary>
        /// Runs the enabled tasks in a fixed order (JobExec, NFSe, FCM, mail, backup, verify). Each
        /// task has its own try, so one failure is recorded and the rest still run. Any error marks
        /// the run as a Mistake and triggers a notification mail.
        /// </summary>
        public void Execute()
        {
            string Message = "";
            bool ErrorExists= false;

            try
            {
                // Executar codigos extraidos de uma sql
                if (this.UseJobExec) { try { Message += this.JobExec(); } catch (Exception ex) { ErrorExists = true; Message += "JobExec error: " + ex.Message + " " + ex.StackTrace + "; "; } }
                // Nfse Exec
                if (this.UseNFSe) { try { Message += this.NFSeProcess(false, 0); } catch (Exception ex) { ErrorExists = true; Message += "NFSeProcess error: " + ex.Message + " " + ex.StackTrace + "; "; } }
                // Disparar mensagem FCM
                if (this.UseFcmDispather) { try { Message += this.FcmDispatcher(); } catch (Exception ex) { ErrorExists = true; Message += "FcmDispatcher error: " + ex.Message + " " + ex.StackTrace + "; "; } }
                // Enviar mensagem
                if (this.UseMailDispather) { try { Message += this.MailDispatcher(); } catch (Exception ex) { ErrorExists = true; Message += "MailDispatcher error: " + ex.Message + " " + ex.StackTrace + "; "; } }
                // Realizar operação de Backup
                if (this.UseBackup) { try { Message += this.Backup(); } catch (Exception ex) { ErrorExists = true; Message += "Backup error: " + ex.Message + " " + ex.StackTrace + "; "; } }
                // Realizar operação de verificação
                if (this.UseVerify) { try { Message += this.Verify(); } catch (Exception ex) { ErrorExists = true; Message += "Verify error: " + ex.Message + " " + ex.StackTrace + "; "; } }

            }
            catch (Exception ex)
            {
                ErrorExists = true;
                Message += "Job Error: " + ex.Message + " " + ex.StackTrace + "; ";
            }
            finally {
                Message = Message.Trim();
                // A run that produced no text is logged as "Job Running..."; otherwise the
                // collected messages get the "Job Process... " prefix.
                if (string.IsNullOrEmpty(Message)) { Message = "Job Running..."; } else { Message = "Job Process... " + Message; }

                try { this.Notify(Message, ErrorExists ? LogClasseList.Mistake : LogClasseList.Informative, ErrorExists); }
                catch (Exception ex) {
                    // If logging or mailing through Notify fails, the text and the notify error
                    // still reach the log through ContextHlp.WriteLog.
                    Message = Message + " with notify error: " + ex.Message + " " + ex.StackTrace + Environment.NewLine;
                    ContextHlp.WriteLog(System.DateTime.Now, Message, "", LogClasseList.Mistake, "S", this.EmpresaCod);
                }
            }
        }

        /// <summary>
        /// Resets every task flag and enables only the tasks named in JOB_TASKS, which is split on
        /// '|' and compared case-insensitively; "usenfse|UseBackup" enables NFSe and backup, and
        /// unknown names are ignored.
        /// </summary>
        public void Configure()
        {
            this.UseMailDispather = false;
            this.UseFcmDispather = false;
            this.UseVerify = false;
            this.UseBackup = false;
            this.UseJobExec = false;
            this.UseNFSe = false;

            if (this.JobPriority.Equals(-1))
            {
                this.JobPriority= ContextHlp.GetCpuPriority("JOB");
                // The priority is applied to whichever thread calls Configure, which in Start is
                // the caller's thread.
                System.Threading.Thread.CurrentThread.Priority = (System.Threading.ThreadPriority)JobPriority;
            }

            foreach (string JobTask in this.Parametro.GetValor("JOB_TASKS", true, "").Split('|'))
            {
                if(JobTask.Equals("UseJobExec", StringComparison.InvariantCultureIgnoreCase)) this.UseJobExec = true;
                if(JobTask.Equals("UseMailDispather", StringComparison.InvariantCultureIgnoreCase)) this.UseMailDispather = true;
                if(JobTask.Equals("UseFcmDispather", StringComparison.InvariantCultureIgnoreCase)) this.UseFcmDispather = true;
                if(JobTask.Equals("UseVerify", StringComparison.InvariantCultureIgnoreCase)) this.UseVerify = true;
                if(JobTask.Equals("UseBackup", StringComparison.InvariantCultureIgnoreCase)) this.UseBackup = true;
                if (JobTask.Equals("UseNFSe", StringComparison.InvariantCultureIgnoreCase)) this.UseNFSe = true;
            }

            // Determinar o intervalo de execução
            double IntervalMs = Convert.ToDouble(this.Parametro.GetValor("JOB_INTERVAL", true, "")) * 60 * 1000;
            if (IntervalMs <= 59000) { IntervalMs = 59000; }

            // When Configure is called again on a running job, the new interval applies to the
            // existing timer.
            if (this.ThreadJob != null) { this.ThreadJob.Interval = IntervalMs; }
        }
        #endregion


        #region Events & Private
        /// <summary>
        /// Logs with the database server's date and tags the source with the instance hash code so
        /// that entries from different job instances can be told apart; mail goes to the BCC list
        /// only when UseMail is set.
        /// </summary>
        private void Notify(string Text, LogClasseList Classe, bool UseMail)
        {
            // Notificar erros e outros
            this.Sql.WriteLog(this.Sql.GetDate(), Text, this.AppInf + " - Instance " + Convert.ToString(this.GetHashCode()), Classe, "S", this.EmpresaCod);
            if (UseMail) { this.SendMail(this.AppInf + " - Job Notify", Text, "", this.MailBccList, ""); }
        }

        private void ThreadJob_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                this.Execute();
            }
            finally
            {
                // The timer is re-armed in finally, so an exception escaping Execute does not end
                // the schedule.
                this.ThreadJob.Start();
            }
        }
        #endregion
    }
}
