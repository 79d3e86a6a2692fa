/*
 * Schedules recurring Pix charges through the BancoDoBrasilHlp gateway for a contract's open
 * installments, and runs three scheduled maintenance routines: the business-rule job, database
 * verification, and backup. Each scheduled routine works the same way. It reads its hour and
 * last-run parameters from Parametro and runs only when forced, or when the last run is over an
 * hour old and the current server hour matches a configured hour. It then claims the shared
 * RunCriticalTask flag, does its work, stores its last-run time, and releases the flag in finally.
 * The Pix method and JobExec share this.Sql, whose transactions each step opens, commits or rolls
 * back itself.
 */
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        /// <summary>
        /// For each active boleto installment of the contract that still lacks a stored
        /// bol_url_pdf, creates a pending ECommerce record, asks the gateway to schedule the
        /// charge, and writes the returned txid back. The txid goes both to the movement in the
        /// database and to the row of the reloaded TableMov. GatewayInfo must have at least one
        /// row, because every gateway setting is read from row 0. When TableMov has one row or
        /// fewer, its row 0 is also read, so it must not be empty.
        /// </summary>
        public void BbpPixAgendadoGerar(ContratoPst Contrato, DataTable TableMov, DataTable GatewayInfo, String IdRecorrencia)
        {
            BancoDoBrasilHlp.Resposta Response = null;
            BancoDoBrasilHlp.CobrancaRecorrenteRequest Body = null;
            BancoDoBrasilHlp.CobrancaRecorrenteResponse Result = null;
            ECommercePst ecom = null;
            MovimentoPst mov = null;
            DataTable movediting = null;
            BancoDoBrasilHlp BbpHlp = null;
            try
            {
                DateTime now = this.Sql.GetDate();
                String url = "";
                String cert = "";
                String certpass = "";
                String conta = "";
                String agencia = "";
                String tipoconta = "";
                String chavepix = "";

                short usegateway = Convert.ToInt16(GatewayInfo.Rows[0]["gateway"]);
                // This parameter string is the single source for all the key lookups below. Each
                // BbpParams call overwrites its empty default through the out argument.
                String usegatewayparams = Convert.ToString(GatewayInfo.Rows[0]["parametros"]);

                BancoDoBrasilHlp.BbpParams(usegatewayparams, "URL_GATEWAY", out url);
                BancoDoBrasilHlp.BbpParams(usegatewayparams, "CERTIFICATE_PATH", out cert);
                BancoDoBrasilHlp.BbpParams(usegatewayparams, "CERTIFICATE_PASS", out certpass);
                BancoDoBrasilHlp.BbpParams(usegatewayparams, "CONTA", out conta);
                BancoDoBrasilHlp.BbpParams(usegatewayparams, "AGENCIA", out agencia);
                BancoDoBrasilHlp.BbpParams(usegatewayparams, "TIPO_DA_CONTA", out tipoconta);
                BancoDoBrasilHlp.BbpParams(usegatewayparams, "CHAVE_PIX", out chavepix);

                // One helper is built per call, with the configured URL and certificate, and is
                // reused for every installment in the loop.
                BbpHlp = new BancoDoBrasilHlp(url, cert, certpass);

                // A table with at most one movement is taken to mean the installments do not exist
                // yet. They are generated from the registration date, installment count and
                // monthly value, with the first due date taken from row 0. The contract is saved
                // as active (AT), with a server-time audit stamp, in its own committed
                // transaction. That commit happens before the search below, so the search finds
                // the new installments.
                if (TableMov.Rows.Count <= 1)
                {
                    Contrato.Status = "AT";
                    String audit = "SISTEMA - " + FormatterHlp.FormatDateTimeToString(now) + " - GERAR PARCELA";
                    Contrato.Auditoria = audit;
                    Contrato.GerarParcelasCarnet(Contrato.DataCadastro, Contrato.Parcelas(), Contrato.ValorMensal(), Convert.ToDateTime(TableMov.Rows[0]["parcela_vencimento"]));
                    this.Sql.BeginTransaction();
                    Contrato.Alterar();
                    this.Sql.Commit();
                }

                // Replaces the caller's TableMov with the contract's active movements of the
                // boleto species. Every row changed in the loop belongs to this fresh table, not
                // to the one passed in.
                mov = new MovimentoPst();
                mov.Filters = new List<BaseMdl.Filter>();
                mov.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.AND));
                mov.Filters.Add(new BaseMdl.Filter("[especie_id]", BaseMdl.FilterModeEnm.EQUAL, Convert.ToInt32(FormaPagamentoEnm.BOLETO)));
                mov.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.EQUAL, Contrato.Id));
                TableMov = mov.Pesquisar();

                foreach (DataRow dr in TableMov.Rows)
                {
                    // Each row is looked up again by codigo_externo to read its stored
                    // bol_url_pdf. The mov object built here is reused at the update step to alter
                    // that same movement.
                    mov = new MovimentoPst();
                    mov.Filters = new List<BaseMdl.Filter>();
                    mov.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.EQUAL, Convert.ToString(dr["codigo_externo"])));
                    movediting = mov.Pesquisar();

                    // An installment is generated only if three things hold. It has no stored row
                    // or a null bol_url_pdf; its value is at least 5; and its balance, with null
                    // read as 0, is above 0. Examples: a value of 4.99 is skipped; a value of 120
                    // with balance 0 is skipped; a value of 120 with balance 120 and no stored PDF
                    // is generated.
                    Boolean gerar = movediting == null || movediting.Rows.Count <= 0
                        || movediting.Rows[0]["bol_url_pdf"] == DBNull.Value;
                    if (gerar)
                        gerar = Convert.ToSingle(dr["valor"]) >= 5;
                    if (gerar)
                        gerar = this.Sql.IsNull<Single>(dr["saldo"], 0) > 0;

                    if (!gerar)
                    {
                        // A skipped installment still gets its stored bol_url_pdf copied into the
                        // in-memory row, so the returned table reflects the database.
                        if (movediting != null && movediting.Rows.Count > 0)
                            dr["bol_url_pdf"] = movediting.Rows[0]["bol_url_pdf"];
                    }
                    else
                    {
                        // Builds the pending (PD) e-commerce record with Id 0, so the insert below
                        // creates it. It copies the gateway id, type, parameters, name and send
                        // URL from GatewayInfo row 0.
                        ecom = new ECommercePst();
                        ecom.Id = 0;
                        ecom.Status = "PD";
                        ecom.Auditoria = Contrato.Auditoria;
                        ecom.Contrato = Contrato;
                        ecom.Operador = Contrato.Operador;
                        ecom.DataRegistro = now;

                        ecom.GatewayId = Convert.ToInt32(GatewayInfo.Rows[0]["id"]);
                        ecom.UsoGateway = (GatewayEnm)Convert.ToInt16(GatewayInfo.Rows[0]["gateway"]);
                        ecom.UsoGatewayParametros = Convert.ToString(GatewayInfo.Rows[0]["parametros"]);
                        ecom.UsoGatewayNome = Convert.ToString(GatewayInfo.Rows[0]["nome"]);
                        ecom.UrlDestino = Convert.ToString(GatewayInfo.Rows[0]["url_envio"]);

                        // The installment label has the form "PARCELA 3/12" for installment 3 of
                        // 12.
                        ecom.Observacao = "PARCELA " + Convert.ToString(dr["parcela"]) + "/" + Convert.ToString(dr["parcelas"]);
                        // The value is read with the invariant culture, so the conversion does not
                        // depend on the server's regional settings.
                        ecom.BbpValor = Convert.ToSingle(dr["valor"], CultureInfo.InvariantCulture);
                        ecom.BbpDataVencimento = Convert.ToDateTime(dr["parcela_vencimento"]);
                        // The service text prefixes the label with the upper-cased plan
                        // description, for example "MENSAL: PARCELA 3/12" for a plan described as
                        // "Mensal".
                        ecom.BbpServico = Contrato.Plano.Descricao.ToUpperInvariant() + ": PARCELA " + Convert.ToString(dr["parcela"]) + "/" + Convert.ToString(dr["parcelas"]);
                        ecom.BbpStatus = 0;
                        ecom.BbpIdRecorrencia = IdRecorrencia;

                        // Inserts the record in its own transaction and writes the new id back, so
                        // later saves call Alterar instead of inserting again. On failure it rolls
                        // back, waits 500 ms and retries. Because count is checked before it is
                        // incremented, the failure at count 3 rethrows, giving up to four
                        // attempts.
                        Int16 count = 0;
                        do
                        {
                            try
                            {
                                this.Sql.BeginTransaction();
                                int ecomId = 0;
                                ecom.Incluir(out ecomId);
                                ecom.Id = ecomId;
                                this.Sql.Commit();
                                break;
                            }
                            catch
                            {
                                this.Sql.Rollback();
                                Thread.Sleep(500);
                                if (count >= 3) throw;
                            }
                            count++;
                        }
                        while (true);

                        // The due date is formatted by FormatDateToString with its second flag
                        // set. The value is sent with two decimals and a dot separator, for
                        // example 120.5 becomes "120.50". Business-day adjustment is requested.
                        // The receiving account, account type and branch come from the gateway
                        // parameters.
                        Body = new BancoDoBrasilHlp.CobrancaRecorrenteRequest()
                        {
                            IdRecorrencia = ecom.BbpIdRecorrencia,
                            Calendario = new BancoDoBrasilHlp.CalendarioAgendamento()
                            {
                                DataDeVencimento = FormatterHlp.FormatDateToString(ecom.BbpDataVencimento, true)
                            },
                            Valor = new BancoDoBrasilHlp.ValorAgendamento()
                            {
                                Original = Convert.ToDecimal(ecom.BbpValor).ToString("F2", new CultureInfo("en-US"))
                            },
                            AjusteDiaUtil = true,
                            Recebedor = new BancoDoBrasilHlp.RecebedorAgendamentoRec()
                            {
                                Conta = conta,
                                TipoConta = tipoconta,
                                Agencia = agencia
                            }
                        };

                        try
                        {
                            // Task.Result blocks until the asynchronous call finishes. Any
                            // exception it raises, wrapped in an AggregateException, is handled by
                            // the catch below, which records it on the e-commerce record.
                            Result = BbpHlp.GerarAgendamentoAsync(Body).Result;

                            // A response without a txid counts as a failed issue. The exception
                            // carries the installment number, and Response's text is appended only
                            // when it is set.
                            if (Result.Txid == null)
                            {
                                String message = "Parcela " + Convert.ToString(dr["parcela"]);
                                if (Response != null)
                                    message += ContextHlp.NEW_LINE + Response.Text;
                                throw new ExceptionHlp(WebMsg.BBP_FALHA_EMISSAO_PIX, message);
                            }

                            // The stored recurrence id is replaced by the one the gateway
                            // returned. The gateway's status text is parsed case-insensitively. A
                            // status that does not match BbpStatusRecEnum leaves
                            // BbpStatusAgendamento at its previous value.
                            ecom.Status = "PD";
                            ecom.BbpTxid = Result.Txid;
                            ecom.BbpIdRecorrencia = Result.IdRecorrencia;
                            BancoDoBrasilHlp.BbpStatusRecEnum status;
                            if (Enum.TryParse<BancoDoBrasilHlp.BbpStatusRecEnum>(Result.Status, true, out status))
                                ecom.BbpStatusAgendamento = (Int16)status;

                            // When the movement exists, it is reloaded from its stored row, so the
                            // update keeps its other columns. Its bol_url_pdf is set to the marker
                            // "txid=<txid>" and the observation notes the pending compensation.
                            // The in-memory row gets the same values.
                            if (movediting != null && movediting.Rows.Count > 0)
                            {
                                mov.Preencher(movediting.Rows[0]);
                                mov.BolUrlPdf = "txid=" + ecom.BbpTxid;
                                mov.Observacao = "MENSAGEM: PIX AGENDADO AGUARDANDO COMPENSAÇÃO";
                            }
                            dr["bol_url_pdf"] = "txid=" + ecom.BbpTxid;
                            dr["observacao"] = "MENSAGEM: PIX AGENDADO AGUARDANDO COMPENSAÇÃO";

                            // Persists the changes with the same four-attempt retry pattern. The
                            // movement is altered only when it has a positive Id, and the
                            // e-commerce record is altered or inserted depending on its Id.
                            count = 0;
                            do
                            {
                                try
                                {
                                    this.Sql.BeginTransaction();
                                    if (mov.Id > 0)
                                        mov.Alterar();
                                    if (ecom.Id > 0)
                                        ecom.Alterar();
                                    else
                                        ecom.Incluir();
                                    this.Sql.Commit();
                                    break;
                                }
                                catch
                                {
                                    this.Sql.Rollback();
                                    Thread.Sleep(500);
                                    if (count >= 3) throw;
                                }
                                count++;
                            }
                            while (true);
                        }
                        catch (Exception ex)
                        {
                            this.Sql.Rollback();

                            count = 0;
                            do
                            {
                                try
                                {
                                    this.Sql.BeginTransaction();
                                    ecom.Status = "PD";
                                    ecom.Critica = FormatterHlp.FormatExceptionText(ex);
                                    if (ecom.Id > 0)
                                        ecom.Alterar();
                                    else
                                        ecom.Incluir();
                                    this.Sql.Commit();
                                    break;
                                }
                                catch
                                {
                                    this.Sql.Rollback();
                                    Thread.Sleep(500);
                                    if (count >= 3) throw;
                                }
                                count++;
                            }
                            while (true);
                            throw ex;
                        }
                    }
                }
            }
            catch
            {
                // Rolls back whatever transaction is still open on this.Sql, so an exception never
                // leaves one pending. The finally block then drops every local and parameter
                // reference.
                this.Sql.Rollback();
                throw;
            }
            finally
            {
                Response = null;
                Result = null;
                Body = null;
                ecom = null;
                mov = null;
                GatewayInfo = null;
                Contrato = null;
                TableMov = null;
                movediting = null;
                BbpHlp = null;
            }
        }

        /// <summary>
        /// Runs the sync-analysis procedure and renders an HTML table with one row per unit: unit,
        /// status, connectivity and minutes since the last sync. An empty or null result returns an
        /// empty string, which drops the heading as well. On an error, the heading stays, along
        /// with any rows already built, and the exception text is appended instead of thrown.
        /// </summary>
        private String AnalisarSincronismo()
        {
            DataTable tb = null;
            String r = "<br /><br /><b>ANÁLISE DE SINCRONISMO</b><br /><br />";
            try
            {
                tb = this.Sql.ExecuteReader("EXEC [sinc].[stp_sinc_analisar]");
                if (tb != null && tb.Rows.Count > 0)
                {
                    r += "<table><tbody><tr><td>Unidade</td><td>Status</td><td>Conectividade</td><td>&Uacute;lt.sincronismo</td></tr>";
                    foreach (DataRow dr in tb.Rows)
                    {
                        String ult = "";
                        // A negative minute count is shown as INDETERMINADO. For example, 15
                        // renders as "15&nbsp;minuto(s)" and -1 renders as INDETERMINADO.
                        if (Convert.ToInt32(dr["ult_sinc_minutos"]) >= 0)
                        {
                            ult = Convert.ToString(dr["ult_sinc_minutos"]) + "&nbsp;minuto(s)";
                        }
                        else
                        {
                            ult = "INDETERMINADO";
                        }
                        r += "<tr><td>" + Convert.ToString(dr["unidade"]) + "</td><td>" + Convert.ToString(dr["sinc_status"]) + "</td><td>"+ 
                            Convert.ToString(dr["sinc_conectividade"]) + "</td><td>" + ult + "</td></tr>";
                    }
                    r += "</tbody></table>";
                }
                else
                {
                    r = "";
                }
            }
            catch (Exception ex)
            {
                r += "Erro ao obter estatísticas de sincronismo: " + FormatterHlp.FormatExceptionText(ex, true);
            }
            finally
            {
                tb = null;
            }
            return r;
        }

        /// <summary>
        /// Unforced run with Acao 0, so it executes only inside its scheduled hour window.
        /// </summary>
        public String JobExec()
        {
            return this.JobExec(false);
        }
        /// <summary>
        /// Runs the business-rule job and returns a short text summary, or an empty string when the
        /// schedule says not to run. The optional billing run and sync analysis are included, and
        /// an HTML report is mailed when JOB_EMAIL_NOTIFY is set. Acao is passed as the second
        /// argument of the today's-rules procedure.
        /// </summary>
        public String JobExec(Boolean UseForced, Int16 Acao=0)
        {
            SqlHlp sqlJob = null;
            Boolean ownsCritical = false;
            try
            {
                String r = "";
                String rhtml = "";
                Boolean forced = UseForced;
                DateTime now = this.Sql.GetDate();
                String sruntime = this.Parametro.GetValor("JOB_RUNAT", true, "");
                String sruntime_after = this.Parametro.GetValor("JOB_RUNAT_AFTER", true, "");
                String slastrun = this.Parametro.GetValor("JOB_LAST_RUNAT", true, "");
                // Each flag is on only when the parameter is exactly "S"; the comparison is
                // case-sensitive.
                Boolean sincpivot = this.Parametro.GetValor("SINC_PIVOT", true, "") == "S";
                Boolean usejobcobrar = this.Parametro.GetValor("USE_JOB_COBRAR", true, "") == "S";
                String notifymail = this.Parametro.GetValor("JOB_EMAIL_NOTIFY", true, "");
                DateTime lastrun = now;

                // lastrun defaults to now. With no stored value, the empty-string test below is
                // already true, so that default never decides anything.
                if (!String.IsNullOrEmpty(slastrun))
                    lastrun = FormatterHlp.FormatStringToDateTime(slastrun, "do parâmetro JOB_LAST_RUNAT");

                // Example: the last run was at 08:10 and it is now 09:30. That is 1.33 hours,
                // which is over one, so if JOB_RUNAT is "9" the job runs. Both hour parameters
                // must parse as integers once this window is open, because they are converted
                // here.
                if (String.IsNullOrEmpty(slastrun) || (now - lastrun).TotalHours > 1)
                {
                    if (now.Hour.Equals(Convert.ToInt32(sruntime)) || now.Hour.Equals(Convert.ToInt32(sruntime_after)))
                        forced = true;
                }

                if (forced)
                {
                    // Only one critical task may run at a time. A second caller fails immediately.
                    // ownsCritical records that this call set the flag, so finally releases only a
                    // flag it claimed.
                    if (RunCriticalTask)
                        throw new ExceptionHlp("Tarefa crítica em execução com prioridade");
                    RunCriticalTask = true;
                    ownsCritical = true;

                    r = "JobExec: ";
                    Boolean jobsuccess = false;
                    String joblasterror = "";
                    Int16 count = 0;
                    // Hours equal to JOB_RUNAT_AFTER count as the late run, which changes which of
                    // the steps below execute.
                    Boolean isLastRun = now.Hour.Equals(Convert.ToInt32(sruntime_after));
                    // Retries the whole job up to three times. On success, count is set to 3 to
                    // leave the loop. On failure, the last message is kept, this.Sql is rolled
                    // back, and the loop waits INTERVAL_THREAD_SLEEPING before the next attempt.
                    while (count < 3)
                    {
                        try
                        {
                            // Yesterday's rules run only on a scheduled non-late run, never when
                            // the caller forces the job. They run on a separate SqlHlp connection
                            // with a lock timeout of twice the command timeout, in an inner retry
                            // of up to four attempts.
                            if (isLastRun == false && UseForced == false)
                            {
                                try
                                {
                                    if (sqlJob == null)
                                        sqlJob = SqlHlp.New();
                                    Int16 count1 = 0;
                                    while (true)
                                    {
                                        try
                                        {
                                            sqlJob.BeginTransaction();
                                            sqlJob.SetLockTimeOut(sqlJob.CommandTimeOut * 2);
                                            sqlJob.ExecuteNonQuery("EXEC [sinc].[stp_job_executar] NULL, 1, 1");
                                            sqlJob.Commit();
                                            sqlJob.Close();
                                            break;
                                        }
                                        catch
                                        {
                                            sqlJob.Rollback();
                                            Thread.Sleep(500);
                                            if (count1 >= 3) throw;
                                        }
                                        count1++;
                                    }
                                }
                                catch
                                {
                                    if (sqlJob != null)
                                        sqlJob.Rollback();
                                    throw;
                                }
                                r += "regras de negócio de ontem/";
                            }

                            // Billing output starts the HTML report. Note that the later report
                            // header is prepended to rhtml, not overwritten.
                            if (usejobcobrar)
                            {
                                rhtml = "<b>PROCESSAMENTO DE COBRANÇA:</b><br /><br />";
                                rhtml += this.Cobrar(0, "");
                                r += "processamento de cobrança/";
                            }

                            if (sincpivot)
                            {
                                rhtml += AnalisarSincronismo();
                            }

                            // The condition reduces to "not the late run, or billing disabled". So
                            // on the late run with billing enabled, today's rules are skipped.
                            if (!isLastRun || (usejobcobrar == false && isLastRun))
                            {
                                try
                                {
                                    // sqlJob is created once and reused. It is closed after each
                                    // successful commit and kept for the next step or attempt.
                                    if (sqlJob == null)
                                        sqlJob = SqlHlp.New();
                                    Int16 count1 = 0;
                                    while (true)
                                    {
                                        try
                                        {
                                            sqlJob.BeginTransaction();
                                            sqlJob.SetLockTimeOut(sqlJob.CommandTimeOut * 2);
                                            sqlJob.ExecuteNonQuery("EXEC [sinc].[stp_job_executar] NULL, " + Convert.ToString(Acao));
                                            sqlJob.Commit();
                                            sqlJob.Close();
                                            break;
                                        }
                                        catch
                                        {
                                            sqlJob.Rollback();
                                            Thread.Sleep(500);
                                            if (count1 >= 3) throw;
                                        }
                                        count1++;
                                    }
                                }
                                catch
                                {
                                    if (sqlJob != null)
                                        sqlJob.Rollback();
                                    throw;
                                }
                                r += "regras de negócio de hoje";
                            }
                            // The last-run time is stored only after every step succeeds. If all
                            // three attempts fail, the one-hour window stays open and a later call
                            // in the same hour tries again.
                            Parametro.SetValor("JOB_LAST_RUNAT", FormatterHlp.FormatDateTimeToString(now, true, true));
                            count = 3;
                            jobsuccess = true;
                        }
                        catch (Exception ex)
                        {
                            this.Sql.Rollback();
                            joblasterror = ex.Message;
                            count++;
                            Thread.Sleep(Convert.ToInt32(INTERVAL_THREAD_SLEEPING));
                        }
                    }

                    // The status header is prepended ahead of the billing and sync sections. Its
                    // {duracao} placeholder is filled once the end time is known.
                    if (jobsuccess)
                    {
                        r += "; ";
                        rhtml = "<b>REGRAS DE NEGÓCIO [OK]</b><br />DURAÇÃO: {duracao}<br /><br />" + rhtml;
                    }
                    else
                    {
                        r += " " + joblasterror + "; ";
                        rhtml = "<b>REGRAS DE NEGÓCIO [ERROR]</b> " + joblasterror + "<br />DURAÇÃO: {duracao}<br /><br />" + rhtml;
                    }

                    DateTime nowtb = this.Sql.GetDate();
                    // Elapsed minutes are rounded to one decimal. For example, 95 seconds gives
                    // 1.6.
                    r += " Tempo: " + Convert.ToString(Math.Round((nowtb - now).TotalMinutes, 1)) + " minuto(s); ";
                    rhtml = rhtml.Replace("{duracao}", FormatterHlp.FormatDateTimeToString(now, true) + " até " + FormatterHlp.FormatDateTimeToString(nowtb, true));

                    if(!String.IsNullOrEmpty(notifymail))
                        this.SendMail(this.AppInf + " - Job Report", rhtml + "<br /><br />" + this.AppInf, notifymail, this.MailBccList, "");
                }
                return r;
            }
            finally
            {
                // Releasing the flag here means that even a thrown job error frees the slot for
                // the next critical task. The exception raised when the flag was already taken
                // does not clear another task's flag, because ownsCritical is still false.
                sqlJob = null;
                if (ownsCritical)
                    RunCriticalTask = false;
            }
        }

        /// <summary>
        /// Unforced verify, run only inside its scheduled hour window.
        /// </summary>
        public String Verify()
        {
            return this.Verify(false);
        }
        /// <summary>
        /// Database maintenance. It clears the temporary folder, runs sync cleanup, and runs the
        /// verify procedure when its reindex condition holds. It returns a text summary, or an
        /// empty string when it does not run. Errors in each sub-step are written into the summary
        /// instead of being thrown.
        /// </summary>
        public String Verify(Boolean UseForced)
        {
            SqlHlp sqlJob = null;
            Boolean ownsCritical = false;
            try
            {
                String r = "";
                String rtarefas = "";
                Boolean forced = UseForced;
                DateTime now = this.Sql.GetDate();
                String sruntime = this.Parametro.GetValor("DB_VERIFY_RUNAT", true, "");
                String slastrun = this.Parametro.GetValor("DB_VERIFY_LAST_RUNAT", true, "");
                String sruntimeinx = this.Parametro.GetValor("DB_VERIFY_REINDEX_RUNAT", true, "");
                Boolean sincpivot = this.Parametro.GetValor("SINC_PIVOT", true, "") == "S";
                DateTime lastrun = now;
                if (!String.IsNullOrEmpty(slastrun))
                    lastrun = FormatterHlp.FormatStringToDateTime(slastrun, "do parâmetro DB_VERIFY_LAST_RUNAT");

                if (String.IsNullOrEmpty(slastrun) || (now - lastrun).TotalHours > 1)
                {
                    // The routine enters on either the verify hour or the reindex hour. Both
                    // parameters must be integers once the one-hour window is open.
                    if (now.Hour.Equals(Convert.ToInt32(sruntime)) || now.Hour.Equals(Convert.ToInt32(sruntimeinx)))
                        forced = true;
                }

                if (forced)
                {
                    if (RunCriticalTask)
                        throw new ExceptionHlp("Tarefa crítica em execução com prioridade");
                    RunCriticalTask = true;
                    ownsCritical = true;

                    r = "Verify: ";
                    try
                    {
                        // A failure to clear the temporary folder is only noted in the result. The
                        // database tasks run regardless.
                        FileHlp.ClearFolder(FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), false), "*.*", 1, true, 0);
                        r += "Limpeza da pasta temporária " + FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), false) + "; ";
                    }
                    catch (Exception ex1)
                    {
                        r += "Erro na limpeza da pasta temporária: " + ex1.Message + "; ";
                    }

                    Int16 count = 0;
                    // Because the sub-steps catch their own errors, this retry sees other
                    // failures, such as creating the connection or saving the last-run parameter.
                    // The third failure (count 2) is rethrown; earlier ones wait
                    // INTERVAL_THREAD_SLEEPING and try again.
                    while (count < 3)
                    {
                        try
                        {
                            try
                            {
                                if (sqlJob == null)
                                    sqlJob = SqlHlp.New();

                                sqlJob.SetLockTimeOut(sqlJob.CommandTimeOut * 2);

                                String rlimsinc = "";
                                Int16 count1 = 0;
                                // Sync cleanup runs in its own transaction with up to four
                                // attempts. After the last failure, the error message is appended
                                // to the summary and the loop breaks instead of throwing.
                                while (true)
                                {
                                    try
                                    {
                                        rlimsinc = "EXEC [sinc].[stp_sinc_limpar]";
                                        sqlJob.BeginTransaction();
                                        sqlJob.SetLockTimeOut(sqlJob.CommandTimeOut * 2);
                                        sqlJob.ExecuteNonQuery(rlimsinc);
                                        sqlJob.Commit();
                                        break;
                                    }
                                    catch (Exception ex)
                                    {
                                        sqlJob.Rollback();
                                        Thread.Sleep(500);
                                        if (count1 >= 3)
                                        {
                                            rlimsinc = rlimsinc + " (" + ex.Message + ")";
                                            break;
                                        }
                                    }
                                    count1++;
                                }
                                rtarefas += rlimsinc + "; ";

                                String rverify = "";
                                // The verify procedure runs on every pass when
                                // DB_VERIFY_REINDEX_RUNAT is negative. Otherwise it runs only in
                                // that hour, or when the caller forces the routine. It receives 1
                                // when SINC_PIVOT is on and 0 otherwise, and runs outside any
                                // explicit transaction.
                                if ((Convert.ToInt32(sruntimeinx) < 0 || now.Hour.Equals(Convert.ToInt32(sruntimeinx))) || UseForced == true)
                                {
                                    try
                                    {
                                        rverify = "EXEC [dbahelper].[stp_verify] " + (sincpivot ? "1" : "0");
                                        sqlJob.ExecuteNonQuery(rverify);
                                    }
                                    catch (Exception ex1)
                                    {
                                        rverify = rverify + " (" + ex1.Message + ")";
                                    }
                                    rtarefas += rverify + "; ";
                                }

                                // The last-run time is saved even when a sub-step recorded an
                                // error, so such errors do not cause a rerun within the hour.
                                this.Parametro.SetValor("DB_VERIFY_LAST_RUNAT", FormatterHlp.FormatDateTimeToString(now, true, true));
                                r += "Tarefas de manutenção e otimização do banco de dados (" + rtarefas.Trim() + "); ";
                            }
                            finally
                            {
                                // The connection is closed after every attempt, success or
                                // failure. It is reused on the next attempt because it is created
                                // only when null.
                                if (sqlJob != null)
                                    sqlJob.Close();
                            }
                            count = 3;
                        }
                        catch
                        {
                            if (count.Equals(2))
                                throw;
                            else
                            {
                                count++;
                                Thread.Sleep(Convert.ToInt32(INTERVAL_THREAD_SLEEPING));
                            }
                        }
                    }
                    DateTime nowtb = this.Sql.GetDate();
                    r += " Tempo: " + Convert.ToString(Math.Round((nowtb - now).TotalMinutes, 1)) + " minuto(s); ";
                }
                return r;
            }
            finally
            {
                sqlJob = null;
                if (ownsCritical)
                    RunCriticalTask = false;
            }
        }

        /// <summary>
        /// Unforced backup, run only in its day or night hour window.
        /// </summary>
        public String Backup()
        {
            return this.Backup(false);
        }
        /// <summary>
        /// Runs the database backup procedure with the configured path. It stores the last-run
        /// time, then zips the result with BackupZip or reports the path, and returns the summary.
        /// Nothing here is retried: any failure propagates after the finally block frees the
        /// critical-task flag.
        /// </summary>
        public String Backup(Boolean UseForced)
        {
            Boolean ownsCritical = false;
            try
            {
                String r = "";
                Boolean forced = UseForced;
                DateTime now = this.Sql.GetDate();
                String sautozip = this.Parametro.GetValor("DB_BACKUP_AUTOZIP", true, "");
                String spath = this.Parametro.GetValor("DB_BACKUP_PATH", true, "");
                String szippedpath = this.Parametro.GetValor("DB_BACKUP_ZIPPED_PATH", true, "");
                String slifetime = this.Parametro.GetValor("DB_BACKUP_LIFETIME", true, "");
                String sruntimeday = this.Parametro.GetValor("DB_BACKUP_DAY_RUNAT", true, "");
                String sruntimenight = this.Parametro.GetValor("DB_BACKUP_NIGHT_RUNAT", true, "");
                String slastrun = this.Parametro.GetValor("DB_BACKUP_LAST_RUNAT", true, "");
                DateTime lastrun = now;

                if (!String.IsNullOrEmpty(slastrun))
                    lastrun = FormatterHlp.FormatStringToDateTime(slastrun, "do parâmetro DB_BACKUP_LAST_RUNAT");

                if (String.IsNullOrEmpty(slastrun) || (now - lastrun).TotalHours > 1)
                {
                    // The non-short-circuit | converts both hour parameters every time the window
                    // is open, so both must hold integers even when the first already matches.
                    if (now.Hour.Equals(Convert.ToInt32(sruntimeday)) | now.Hour.Equals(Convert.ToInt32(sruntimenight)))
                        forced = true;
                }

                if (forced)
                {
                    if (RunCriticalTask)
                        throw new ExceptionHlp("Tarefa crítica em execução com prioridade");
                    RunCriticalTask = true;
                    ownsCritical = true;

                    r = "Backup: ";
                    // The path is sent as a VarChar parameter of size 255 rather than spliced into
                    // the command text.
                    this.Sql.ExecuteNonQuery(
                        "EXEC [dbahelper].[stp_action_backup] @backup_path",
                        new SqlParameter[] { this.Sql.CreateParameter("@backup_path", SqlDbType.VarChar, spath, 255) }
                    );
                    // The last-run time is stored before zipping, so a failure in BackupZip does
                    // not cause the backup to run again within the hour.
                    this.Parametro.SetValor("DB_BACKUP_LAST_RUNAT", FormatterHlp.FormatDateTimeToString(now, true, true));

                    // Unlike the flags in JobExec and Verify, this one accepts "s" or "S".
                    if (sautozip.Equals("S", StringComparison.InvariantCultureIgnoreCase))
                    {
                        r += this.BackupZip(spath, szippedpath);
                    }
                    else
                    {
                        r = r + "Backup do banco de dados criado com sucesso: " + spath + "; ";
                    }
                    r += " Tempo: " + Convert.ToString(Math.Round((this.Sql.GetDate() - now).TotalMinutes, 1)) + " minuto(s); ";
                }
                return r;
            }
            finally
            {
                if (ownsCritical)
                    RunCriticalTask = false;
            }
        }
    }
}
