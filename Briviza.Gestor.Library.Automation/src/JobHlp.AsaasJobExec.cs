using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using System;
using System.Data;
using System.Threading;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    /// <summary>
    /// Classe que faz a análise da agenda diária e executa as ações necessárias
    /// Contatos automáticos e rotinas de controle de inadimplência
    /// </summary>
    public partial class JobHlp
    {
        /// <summary>
        /// Charges one recurring instalment on the stored card token. The order is saved first,
        /// then the gateway is charged, then the instalment is settled. On any failure the order is
        /// saved as pending with the error text and the error is rethrown.
        /// </summary>
        public void AsaCobrarParcela(ref ECommercePst ECommerce, ref Briviza.Gestor.Library.Business.Classes.Financeiro.RecebimentoPst Recebimento, string Auditoria, DateTime CurrentDate, int DiasLimite)
        {
            AsaasHlp.AsaCobrancaRetornoHlp ret = null;
            AsaasHlp.AsaCobrancaEnvioHlp env = null;

            SqlHlp sql = SqlHlp.Instance;

            DataTable dt = null;
            ContratoPst ContratoPst = null;
            AsaasHlp Asaas = null;
            short idx = 0;

            try
            {

                ContratoPst = ((ECommerceMdl)ECommerce).Contrato;

                // The gateway id on the order selects the company's gateway row. No row means
                // GATEWAY_INFO_SEM_RESULT is thrown, and no order record is created.
                string sqlClause = "id = " + Convert.ToString(Convert.ToInt32(((ECommerceMdl)ECommerce).Gateway));
                dt = ((ContratoMdl)ContratoPst).Empresa.GatewayObter(sqlClause);

                if (dt != null && dt.Rows.Count > 0)
                {
                    Exception ex = null;

                    string ApiKey = "";
                    string UrlGateway = "";

                    string UsoGatewayNome = ((ECommerceMdl)ECommerce).UsoGatewayNome;
                    string UsoGatewayParametros = ((ECommerceMdl)ECommerce).UsoGatewayParametros;

                    // Parameters already stored on the order take precedence. The name and
                    // parameters from the company's gateway row are used only when the order has
                    // none, and are then written back onto the order.
                    if (string.IsNullOrEmpty(UsoGatewayParametros))
                    {
                        UsoGatewayNome = Convert.ToString(dt.Rows[0]["nome"]);
                        UsoGatewayParametros = Convert.ToString(dt.Rows[0]["parametros"]);
                    }

                    AsaasHlp.AsaParams(UsoGatewayParametros, "API_KEY", ref ApiKey);
                    AsaasHlp.AsaParams(UsoGatewayParametros, "URL_GATEWAY", ref UrlGateway);

                    Asaas = new AsaasHlp(ApiKey, UrlGateway);

                    // The stored card token is required for a recurring charge. This check runs
                    // before any record is written, so a missing token only hits the outer catch
                    // and nothing is saved.
                    if (string.IsNullOrEmpty(((ECommerceMdl)ECommerce).AsaCartaoHash))
                    {
                        throw new ExceptionHlp(WebMsg.ASA_CARTAO_HASH_INVAL);
                    }

                    try
                    {
                        ((ECommerceMdl)ECommerce).UsoGatewayNome = UsoGatewayNome;
                        ((ECommerceMdl)ECommerce).UsoGatewayParametros = UsoGatewayParametros;

                        ((ECommerceMdl)ECommerce).AsaParcelas = 1;
                        ((ECommerceMdl)ECommerce).AsaValor = ((Briviza.Gestor.Library.Business.Classes.Financeiro.Model.RecebimentoMdl)Recebimento).Valor;
                        ((ECommerceMdl)ECommerce).AsaUrlFatura = "";
                        ((ECommerceMdl)ECommerce).AsaUrlBoleto = "";
                        ((ECommerceMdl)ECommerce).AsaAutorizacao = "";
                        ((ECommerceMdl)ECommerce).AsaTransacao = "";

                        ((ECommerceMdl)ECommerce).AsaTransacaoStatus = Convert.ToInt16(AsaasHlp.AsaTransacaoStatusEnm.Pendente);
                        ((ECommerceMdl)ECommerce).AsaCobrancaStatus = Convert.ToInt16(AsaasHlp.AsaCobrancaEnm.COMING_SOON);

                        // Três tentativas de rodar a rotina de gravação dos dados
                        idx = 0;
                        // Each failed attempt rolls back and waits 500 ms. The rethrow happens
                        // only when idx is already 3, so the insert runs at idx 0, 1, 2 and 3:
                        // four attempts in total before the error propagates.
                        while (true)
                        {
                            try
                            {
                                // Criar uma transação do banco de dados
                                sql.BeginTransaction();

                                // Cadastrar o E-commerce
                                Int32 retID = 0;
                                // The order is saved before the card is charged, so the gateway
                                // call can use its Id as the external reference and a charge never
                                // exists without a local record.
                                ECommerce.Incluir(ref retID);
                                ((ECommerceMdl)ECommerce).Id = retID;

                                // Commit da transação
                                sql.Commit();
                                break;
                            }
                            catch
                            {
                                // Rollback da transação
                                sql.Rollback();

                                // Espera um pouco para não estourar a concorrência a mesma cobrança
                                Thread.Sleep(500);

                                if (idx >= 3)
                                {
                                    throw;
                                }
                            }
                            idx++;
                        }

                        // ReferenciaExterna carries the e-commerce Id assigned by the insert
                        // above. AsaEstornarParcela later queries the charge by this same Id, so
                        // the two must stay in step.
                        AsaasHlp.AsaCobrancaRecorrenteEnvioHlp r = new AsaasHlp.AsaCobrancaRecorrenteEnvioHlp
                        {
                            TokenCartaoCredito = ((ECommerceMdl)ECommerce).AsaCartaoHash,
                            Cliente = new AsaasHlp.AsaClienteHlp
                            {
                                Nome = ((AlunoMdl)((ContratoMdl)ContratoPst).Aluno).Nome,
                                Email = ((AlunoMdl)((ContratoMdl)ContratoPst).Aluno).Email,
                                Telefone = ((AlunoMdl)((ContratoMdl)ContratoPst).Aluno).TelResidencia,
                                Celular = ((AlunoMdl)((ContratoMdl)ContratoPst).Aluno).TelCelular,
                                CpfCnpj = ((AlunoMdl)((ContratoMdl)ContratoPst).Aluno).Cpf,
                                Cep = string.Format("{0:00000-000}", FormatterHlp.FormatStringToInt32(((AlunoMdl)((ContratoMdl)ContratoPst).Aluno).Cep, "", false)),
                                Logradouro = ((AlunoMdl)((ContratoMdl)ContratoPst).Aluno).Endereco,
                                Numero = "10",
                                Complemento = "",
                                Bairro = ((AlunoMdl)((ContratoMdl)ContratoPst).Aluno).Bairro,
                                ReferenciaExterna = Convert.ToString(((BaseMdl)((ContratoMdl)ContratoPst).Aluno).Id),
                                EmailAdicionais = ((AlunoMdl)((ContratoMdl)ContratoPst).Aluno).Email,
                                Observacoes = "Cadastrado em " + FormatterHlp.FormatDateTimeToString(CurrentDate)
                            },
                            TipoDePagamento = "CREDIT_CARD",
                            DataVencimento = FormatterHlp.FormatDateToString(CurrentDate, true),
                            Valor = (decimal?)(Convert.ToDecimal(((ECommerceMdl)ECommerce).AsaValor)),
                            Descricao = ((PlanoMdl)((ContratoMdl)((ECommerceMdl)ECommerce).Contrato).Plano).Descricao,
                            ReferenciaExterna = Convert.ToString(((BaseMdl)ECommerce).Id)
                        };
                        env = r;

                        // The amount charged is AsaValor, which was copied from the instalment
                        // value above. A null return means the gateway gave no answer and is
                        // turned into ASA_FALHA_TRANSACAO.
                        ret = Asaas.CriarCobranca(env);
                        if (ret != null)
                        {
                            // Alguma crítica?
                            if (ret.Status != "CONFIRMED")
                            {
                                string ErrList = "";
                                foreach (AsaasHlp.AsaErrorHlp Erro in ret.ListaDeErros)
                                {
                                    ErrList += ContextHlp.NEW_LINE + Erro.Descricao;
                                }

                                throw new ExceptionHlp(WebMsg.ASA_CRITICA_TRANSACAO, ((ECommerceMdl)ECommerce).AsaCartaoMascarado + "; " + ErrList);
                            }

                            ((ECommerceMdl)ECommerce).Status = "AT";
                            ((ECommerceMdl)ECommerce).AsaUrlFatura = ret.UrlFatura;
                            ((ECommerceMdl)ECommerce).AsaUrlBoleto = ret.UrlDownloadFatura;
                            ((ECommerceMdl)ECommerce).AsaAutorizacao = ret.NumeroFatura;
                            ((ECommerceMdl)ECommerce).AsaTransacao = ret.Id;

                            ((ECommerceMdl)ECommerce).AsaTransacaoStatus = Convert.ToInt16(AsaasHlp.AsaTransacaoStatusEnm.Autorizada);
                            ((ECommerceMdl)ECommerce).AsaCobrancaStatus = Convert.ToInt16(AsaasHlp.AsaCobrancaEnm.CONFIRMED);

                            // Três tentativas de rodar a rotina de gravação
                            idx = 0;
                            // This uses the same retry pattern as the insert loop: up to four
                            // attempts 500 ms apart. Each attempt settles the instalment and
                            // closes the order in one transaction, so either both are saved or
                            // neither is.
                            while (true)
                            {
                                try
                                {
                                    // Criar uma transação do banco de dados
                                    sql.BeginTransaction();

                                    // #294 - Alterar a chamada do método para utilizar a lógica especial para parcelas recorrentes
                                    ContratoPst.BaixarParcelaRecorrente(ref ECommerce, ref Recebimento, DiasLimite);

                                    // Fechar o pedido do e-commerce
                                    ((ECommerceMdl)ECommerce).Critica = "";
                                    ECommerce.Alterar();

                                    // Commit da transação
                                    sql.Commit();
                                    break;
                                }
                                catch
                                {
                                    // Rollback da transação
                                    sql.Rollback();

                                    // Espera um pouco para não estourar a concorrência a mesma cobrança
                                    Thread.Sleep(500);

                                    if (idx >= 3)
                                    {
                                        throw;
                                    }
                                }
                                idx++;
                            }
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, "Não houve retorno da solicitação para criar transação recorrente");
                        }
                    }
                    catch (Exception ex1)
                    {
                        // Salvar a informação de que o E-commerce não foi autorizado
                        ex = ex1;

                        sql.Rollback();

                        idx = 0;
                        // This records the failure as pending ("PD") with the exception text, also
                        // with up to four attempts. The original exception is kept in ex and
                        // rethrown only after this save has committed, so the failure reason is
                        // stored even though the caller still sees the error.
                        while (true)
                        {
                            try
                            {
                                // Criar uma transação do banco de dados
                                sql.BeginTransaction();

                                ((ECommerceMdl)ECommerce).Status = "PD";
                                ((ECommerceMdl)ECommerce).Auditoria = Auditoria;
                                ((ECommerceMdl)ECommerce).Critica = AsaasHlp.ExtractExceptionText(ex).Trim();
                                // If the first insert never succeeded, Id is still 0 or less, so
                                // the order is inserted here rather than updated.
                                if (((ECommerceMdl)ECommerce).Id <= 0)
                                {
                                    Int32 retID = 0;
                                    ECommerce.Incluir(ref retID);
                                    ((ECommerceMdl)ECommerce).Id = retID;
                                }
                                else
                                {
                                    ECommerce.Alterar();
                                }

                                // Commit da transação
                                sql.Commit();
                                break;
                            }
                            catch
                            {
                                // Rollback da transação
                                sql.Rollback();

                                // Espera um pouco para não estourar a concorrência a mesma cobrança
                                Thread.Sleep(500);

                                if (idx >= 3)
                                {
                                    throw;
                                }
                            }
                            idx++;
                        }
                    }

                    sql.Commit();

                    // Mostrar a exception depois de salvar a transação
                    if (ex != null)
                    {
                        throw ex;
                    }
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            catch
            {
                sql.Rollback();
                throw;
            }
            finally
            {
                ret = null;
                env = null;
                dt = null;
                ContratoPst = null;
                Asaas = null;
            }
        }

        /// <summary>
        /// Refunds the gateway charge tied to this order. The charge is looked up by the order Id,
        /// the refund is sent, and the order's status fields are set in memory only; this method
        /// never saves them.
        /// </summary>
        public void AsaEstornarParcela(ref ECommercePst ECommerce, DateTime CurrentDate, float ValorEstornar)
        {
            AsaasHlp.AsaCobrancaRetornoHlp ret = null;

            DataTable dt = null;
            AsaasHlp Asaas = null;

            try
            {
                string UsoGatewayParametros = ((ECommerceMdl)ECommerce).UsoGatewayParametros;

                // Obter informações de gateway da empresa
                if (string.IsNullOrEmpty(UsoGatewayParametros))
                {
                    string sqlClause = "id = " + Convert.ToString(Convert.ToInt32(((ECommerceMdl)ECommerce).Gateway));
                    dt = ((ContratoMdl)((ECommerceMdl)ECommerce).Contrato).Empresa.GatewayObter(sqlClause);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        UsoGatewayParametros = Convert.ToString(dt.Rows[0]["parametros"]);
                    }
                }

                // If neither the order nor the company's gateway row yields parameters, the refund
                // is refused.
                if (!string.IsNullOrEmpty(UsoGatewayParametros))
                {
                    string ApiKey = "";
                    string UrlGateway = "";

                    AsaasHlp.AsaParams(UsoGatewayParametros, "API_KEY", ref ApiKey);
                    AsaasHlp.AsaParams(UsoGatewayParametros, "URL_GATEWAY", ref UrlGateway);

                    Asaas = new AsaasHlp(ApiKey, UrlGateway);

                    // Consultar o status da cobrança na Asaas
                    ret = Asaas.ConsultarCobranca(Convert.ToString(((BaseMdl)ECommerce).Id), true);
                    if (ret.ListaDeErros != null)
                    {
                        //Alguma crítica?
                        string ErrList = "Transação " + ((ECommerceMdl)ECommerce).AsaTransacao;
                        foreach (AsaasHlp.AsaErrorHlp Erro in ret.ListaDeErros)
                        {
                            ErrList += ContextHlp.NEW_LINE + Erro.Descricao;
                        }

                        throw new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, "Consultando - " + ErrList);
                    }

                    // A value of zero or less means a full refund of AsaValor. The refund call
                    // below is given the charge Id and this value.
                    if (ValorEstornar <= 0)
                    {
                        ValorEstornar = ((ECommerceMdl)ECommerce).AsaValor;
                    }

                    // Enviar o comando de estorno para a Asaas
                    ret = Asaas.EstornarCobranca(ret.Id, ValorEstornar);
                    if (ret.ListaDeErros != null)
                    {
                        //Alguma crítica?
                        string ErrList = "Transação " + ((ECommerceMdl)ECommerce).AsaTransacao;
                        foreach (AsaasHlp.AsaErrorHlp Erro in ret.ListaDeErros)
                        {
                            ErrList += ContextHlp.NEW_LINE + Erro.Descricao;
                        }

                        throw new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, "Estornando - " + ErrList);
                    }

                    ((ECommerceMdl)ECommerce).AsaTransacaoStatus = Convert.ToInt16(AsaasHlp.AsaTransacaoStatusEnm.Cancelada);
                    ((ECommerceMdl)ECommerce).AsaCobrancaStatus = Convert.ToInt16(AsaasHlp.AsaCobrancaEnm.ESTORNED);
                    ((ECommerceMdl)ECommerce).Observacao = "ESTORNADO EM " + FormatterHlp.FormatDateTimeToString(CurrentDate);
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            finally
            {
                ret = null;
                dt = null;
                Asaas = null;
            }
        }

        #region AnalisarSincronismo(): Analisar situação de sincronismo
        /// <summary>
        /// Busca as unidades e monta um relatório dos pontos de sincronismo
        /// </summary>
        /// <returns>Tabela HTML com o relatório</returns>
        private string AnalisarSincronismo()
        {
            DataTable dt = null;
            string RetHTML = "<br /><br /><b>ANÁLISE DE SINCRONISMO</b><br /><br />";

            try
            {
                // Each row supplies unidade, sinc_status, sinc_conectividade and ult_sinc_minutos,
                // which are read by name below.
                dt = Sql.ExecuteReader("EXEC [sinc].[stp_sinc_analisar]");

                if (dt != null && dt.Rows.Count > 0)
                {
                    RetHTML += "<table><tbody>";
                    RetHTML += "<tr>";
                    RetHTML += "<td>Unidade</td>";
                    RetHTML += "<td>Status</td>";
                    RetHTML += "<td>Conectividade</td>";
                    RetHTML += "<td>&Uacute;lt.sincronismo</td>";
                    RetHTML += "</tr>";

                    foreach (DataRow dr in dt.Rows)
                    {
                        string UltSinc = "";
                        // A negative minute count is shown as INDETERMINADO rather than as a
                        // number.
                        if (Convert.ToInt32(dr["ult_sinc_minutos"]) >= 0)
                        {
                            UltSinc = Convert.ToString(dr["ult_sinc_minutos"]) + "&nbsp;minuto(s)";
                        }
                        else
                        {
                            UltSinc = "INDETERMINADO";
                        }

                        RetHTML += "<tr>";
                        RetHTML += "<td>" + Convert.ToString(dr["unidade"]) + "</td>";
                        RetHTML += "<td>" + Convert.ToString(dr["sinc_status"]) + "</td>";
                        RetHTML += "<td>" + Convert.ToString(dr["sinc_conectividade"]) + "</td>";
                        RetHTML += "<td>" + UltSinc + "</td>";
                        RetHTML += "</tr>";
                    }

                    RetHTML += "</tbody></table>";
                }
                else
                {
                    // With no units returned, the section is left out of the report entirely,
                    // including its heading.
                    RetHTML = "";
                }
            }
            catch (Exception ex)
            {
                // A failure here is written into the report rather than thrown, so the rest of the
                // job report is still sent.
                RetHTML += "Erro ao obter estatísticas de sincronismo: " + FormatterHlp.FormatExceptionText(ex, true);
            }
            finally
            {
                dt = null;
            }

            return RetHTML;
        }
        #endregion

        #region JobExec(): Processar a agenda do dia
        /// <summary>
        /// Interface padrão para Executar o job diário
        /// </summary>
        /// <returns></returns>
        public string JobExec()
        {
            // The default call is not forced, so it runs only in the configured hours.
            return JobExec(false);
        }

        /// <summary>
        /// Executa o Job diário
        /// </summary>
        /// <param name="UseForced">Caso esteja habilitado, ignora o parâmetro do horário para rodar a agenda</param>
        public string JobExec(bool UseForced, short Acao = 0)
        {
            SqlHlp sql = null;
            bool OwnsCriticalTask = false;
            try
            {
                string Ret = "";
                string HTML = "";
                bool DoRun = UseForced;

                DateTime CurrentDate = Sql.GetDate();
                String ParamJobRunAt = Parametro.GetValor("JOB_RUNAT", true, "");
                String ParamJobRunAtAfter = Parametro.GetValor("JOB_RUNAT_AFTER", true, "");
                String ParamJobLastRunAt = Parametro.GetValor("JOB_LAST_RUNAT", true, "");
                Boolean ParamSincPivot = Parametro.GetValor("SINC_PIVOT", true, "") == "S";
                Boolean UseJobCobrar = Parametro.GetValor("USE_JOB_COBRAR", true, "") == "S";

                // E-mail para onde irá a notificação do job
                String ParamJobEmailNotify = Parametro.GetValor("JOB_EMAIL_NOTIFY", true, "");

                DateTime JobLastRunAt = CurrentDate;
                if (!string.IsNullOrEmpty(ParamJobLastRunAt))
                {
                    JobLastRunAt = FormatterHlp.FormatStringToDateTime(ParamJobLastRunAt, "do parâmetro JOB_LAST_RUNAT");
                }

                // Verificar se a primeira execução do dia está um pouco em atraso
                // Pode ser que o Windows Service tenha sido reinicializado entre os horários (JOB_RUNAT) e (JOB_RUNAT_AFTER)
                if (string.IsNullOrEmpty(ParamJobLastRunAt) || (CurrentDate - JobLastRunAt).TotalHours > 1)
                {
                    if (CurrentDate.Hour.Equals(Convert.ToInt32(ParamJobRunAt)) || CurrentDate.Hour.Equals(Convert.ToInt32(ParamJobRunAtAfter)))
                    {
                        DoRun = true;
                    }
                }

                if (DoRun)
                {
                    // A tarefa de sincronismo sempre é rodada em prioridade
                    // Quando o job tentar rodar a tarefa crítica já rodando, deverá ser ignorado
                    if (RunCriticalTask)
                    {
                        throw new ExceptionHlp("Tarefa crítica em execução com prioridade");
                    }

                    // Indica na memória que há uma tarefa crítica rodando
                    RunCriticalTask = true;
                    OwnsCriticalTask = true;

                    Ret = "JobExec: ";
                    bool RetSts = false;
                    string RetMsg = "";
                    short wLoop = 0;

                    // The run in the JOB_RUNAT_AFTER hour is the early state: it skips the
                    // previous day's rules. When collection is enabled, it also skips today's
                    // rules.
                    bool isEarlyState = CurrentDate.Hour.Equals(Convert.ToInt32(ParamJobRunAtAfter));

                    // The whole sequence is retried up to three times, waiting
                    // INTERVAL_THREAD_SLEEPING between attempts. Only the last error message is
                    // kept for the report.
                    while (wLoop < 3)
                    {
                        try
                        {
                            // Em alguns casos, a tarefa deve ser de verificação das regras de negócio
                            // Por exemplo, cancelar parcelas antigas, marcar parcelas como cobradas, etc...
                            if (!isEarlyState && !UseForced)
                            {
                                try
                                {
                                    if (sql == null) { sql = SqlHlp.New(); }

                                    // Três tentativas de rodar a procedure de job
                                    short idx = 0;
                                    while (true)
                                    {
                                        try
                                        {
                                            // Criar uma transação do banco de dados
                                            sql.BeginTransaction();

                                            // Colocar o lock time de acordo com o TimeOut para suportar o JOB de inicialização
                                            sql.SetLockTimeOut(sql.CommandTimeOut * 2);

                                            sql.ExecuteNonQuery("EXEC [sinc].[stp_job_executar] NULL, 1, 1");

                                            // Commit da transação
                                            sql.Commit();
                                            sql.Close();

                                            // Chegou aqui está ok!
                                            break;
                                        }
                                        catch
                                        {
                                            // Rollback da transação
                                            sql.Rollback();

                                            // Espera um pouco para não estourar a concorrência por causa da mesma partição!
                                            Thread.Sleep(500);

                                            if (idx >= 3)
                                            {
                                                throw;
                                            }
                                        }
                                        idx++;
                                    }
                                }
                                catch
                                {
                                    if (sql != null)
                                    {
                                        sql.Rollback();
                                    }

                                    throw;
                                }

                                Ret += "regras de negócio de ontem/";
                            }

                            // Fazer o processamento do resumo de cobrança e enviar o resultado para o e-mail de notificação
                            if (UseJobCobrar)
                            {
                                HTML = "<b>PROCESSAMENTO DE COBRANÇA:</b><br /><br />";

                                HTML += Cobrar(0, "");

                                Ret += "processamento de cobrança/";
                            }

                            // Fazer o processamento do relatório de sincronismo e enviar o resultado pelo e-mail de notificação
                            if (ParamSincPivot)
                            {
                                HTML += AnalisarSincronismo();
                            }

                            // Em alguns dias a tarefa deve rodar a regras de negócio de hoje
                            // Se houver um processamento de cobrança, fazer o processamento antes das regras de hoje
                            if ( !isEarlyState || (!UseJobCobrar && isEarlyState))
                            {
                                try
                                {
                                    if (sql == null) { sql = SqlHlp.New(); }

                                    // Três tentativas de rodar a procedure de job
                                    short idx = 0;
                                    while (true)
                                    {
                                        try
                                        {
                                            // Criar uma transação do banco de dados
                                            sql.BeginTransaction();

                                            // Colocar o lock time de acordo com o TimeOut para suportar o JOB de inicialização
                                            sql.SetLockTimeOut(sql.CommandTimeOut * 2);

                                            sql.ExecuteNonQuery("EXEC [sinc].[stp_job_executar] NULL, " + Convert.ToString(Acao));

                                            // Commit da transação
                                            sql.Commit();
                                            sql.Close();

                                            // Chegou aqui está ok!
                                            break;
                                        }
                                        catch
                                        {
                                            // Rollback da transação
                                            sql.Rollback();

                                            // Espera um pouco para não estourar a concorrência por causa da mesma partição!
                                            Thread.Sleep(500);

                                            if (idx >= 3)
                                            {
                                                throw;
                                            }
                                        }
                                        idx++;
                                    }
                                }
                                catch
                                {
                                    if (sql != null)
                                    {
                                        sql.Rollback();
                                    }

                                    throw;
                                }

                                Ret += "regras de negócio de hoje";
                            }

                            // The last-run stamp is saved only after every step succeeded. A
                            // failed run therefore stays eligible for the catch-up check above on
                            // the next call.
                            Parametro.SetValor("JOB_LAST_RUNAT", FormatterHlp.FormatDateTimeToString(CurrentDate, true, true));

                            // Ok, dar um break no loop
                            wLoop = 3;
                            RetSts = true;
                            // Setting wLoop to 3 and breaking both leave the loop. RetSts marks
                            // success for the report header.
                            break;
                        }
                        catch (Exception ex)
                        {
                            // Não precisa dar exceção aqui, basta tentar de novo um pouco mais tarde
                            Sql.Rollback();

                            RetMsg = ex.Message;

                            // Próxima tentativa
                            wLoop++;
                            Thread.Sleep(INTERVAL_THREAD_SLEEPING);
                        }
                    }

                    if (RetSts)
                    {
                        Ret += "; ";
                        // The {duracao} placeholder is replaced below once the end time is known.
                        // Start and end both come from the database clock.
                        HTML = "<b>REGRAS DE NEGÓCIO [OK]</b><br />DURAÇÃO: {duracao}<br /><br />" + HTML;
                    }
                    else
                    {
                        Ret += " " + RetMsg + "; ";
                        HTML = "<b>REGRAS DE NEGÓCIO [ERROR]</b> " + RetMsg + "<br />DURAÇÃO: {duracao}<br /><br />" + HTML;
                    }

                    DateTime CurrentEnd = Sql.GetDate();
                    // Duration is in minutes, rounded to one decimal: for example, 95 seconds
                    // gives 1.6.
                    Ret += " Tempo: " + Convert.ToString(Math.Round((CurrentEnd - CurrentDate).TotalMinutes, 1)) + " minuto(s); ";

                    HTML = HTML.Replace("{duracao}", FormatterHlp.FormatDateTimeToString(CurrentDate, true) + " até " + FormatterHlp.FormatDateTimeToString(CurrentEnd, true));

                    // Enviar um e-mail informando as estatísticas caso tenha um e-mail
                    if (!string.IsNullOrEmpty(ParamJobEmailNotify))
                    {
                        SendMail(AppInf + " - Job Report", HTML + "<br /><br />" + AppInf, ParamJobEmailNotify, MailBccList, "");
                    }
                }

                return Ret;
            }
            finally
            {
                sql = null;

                // Indica na memória que a tarefa crítica parou
                // Caso dê erro aqui, o serviço será interrompido
                if (OwnsCriticalTask)
                {
                    RunCriticalTask = false;
                }
            }
        }
        #endregion

        #region Verify(): Analisar a execução da agenda pendente e executar de acordo com o horário de execução
        /// <summary>
        /// Interface para o método que verifica a agenda
        /// </summary>
        /// <returns></returns>
        public string Verify()
        {
            return Verify(false);
        }
        #endregion
    }
}
