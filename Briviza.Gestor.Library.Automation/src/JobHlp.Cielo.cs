/*
 * Charges and refunds recurring installments through card gateways, keeping the passed ECommerce
 * record in step with what the gateway reports. Each method resolves the gateway parameters from
 * the record or from the company's gateway table, builds the gateway helper, asks the gateway for
 * the current state and then sets status fields on the record passed by ref. The Cielo charge
 * saves the record before contacting Cielo, so its Id becomes the order number. It then settles
 * the installment and captures inside one database transaction that it retries, and on any failure
 * it saves a pending entry with the error text before rethrowing. The refund methods query the
 * gateway first and cancel only when the transaction is not already refunded or cancelled; they
 * only set fields on the record and never call Incluir or Alterar.
 */
namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    using System;
    using System.Threading;
    using Briviza.Gestor.Library.Business.Classes.Comercial;
    using Briviza.Gestor.Library.Business.Classes.Financeiro;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using Briviza.Gestor.Library.Core.Classes;
    using Briviza.Gestor.Library.Gateway;

    public partial class JobHlp
    {
        /// <summary>
        /// Estornar uma parcela da cobrança via recorrência no Gateway Pagarme.
        /// </summary>
        public void PgmEstornarParcela(ref ECommercePst ECommerce, DateTime CurrentDate, float ValorEstornar)
        {
            PagarmeHlp.PgmCancelamentoRetornoHlp cancel = null;
            PagarmeHlp.PgmTransacaoRetornoHlp result = null;
            System.Data.DataTable gateway = null;
            PagarmeHlp pagarme = null;

            // There is no catch here, so every exception thrown below reaches the caller after the
            // finally block has run.
            try
            {
                /* Status atual registrado (será atualizado com a consulta ao pagarme) */
                PagarmeHlp.TransacaoStatusEnm status = (PagarmeHlp.TransacaoStatusEnm)ECommerce.PgmStatus;

                /* Obtém os parâmetros */
                string parametros = ECommerce.UsoGatewayParametros;
                // Parameters stored on the record take precedence, and the company gateway table
                // is consulted only when they are empty. For example, Gateway 7 gives the filter
                // "id = 7".
                if (string.IsNullOrEmpty(parametros))
                {
                    string filtro = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.Gateway));
                    gateway = ECommerce.Contrato.Empresa.GatewayObter(filtro);
                    // If the table is null or has no rows, parametros stays empty and the method
                    // ends with GATEWAY_INFO_SEM_RESULT.
                    if ((gateway != null) && (gateway.Rows.Count > 0))
                    {
                        parametros = Convert.ToString(gateway.Rows[0]["parametros"]);
                    }
                }

                /* Verifica se encontrou os dados na configuração da empresa */
                if ((!string.IsNullOrEmpty(parametros)))
                {
                    /* Obtém os dados de inicialização para o envio */
                    string url = "";
                    string flag = "";
                    // The SECRET_KEY value is what is handed to the helper as its first
                    // constructor argument. The capture flag is true only when USE_CAPTURE reads
                    // exactly "S".
                    PagarmeHlp.PgmParams(parametros, "SECRET_KEY", ref url);
                    PagarmeHlp.PgmParams(parametros, "USE_CAPTURE", ref flag);

                    /* Inicializa a classe de comunicação */
                    pagarme = new PagarmeHlp(url, flag == "S");

                    /* Obtém os dados da transação atual no gateway */
                    result = pagarme.ConsultarTransacao(ECommerce.PgmTransacao);
                    // The status stored on the record is only a fallback; the gateway's answer
                    // replaces it. A null reply aborts before any refund is attempted.
                    if (result != null)
                    {
                        /* Atualiza o status da transação */
                        status = (PagarmeHlp.TransacaoStatusEnm)Convert.ToInt16(result.Status);
                    }
                    else
                    {
                        throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
                    }

                    /* Enviou o estorno somente se o status não estiver quitado (Refund) */
                    if (status != PagarmeHlp.TransacaoStatusEnm.Refunded)
                    {
                        // This runs only when the gateway does not report Refunded; an already
                        // refunded transaction returns normally and leaves the record unchanged. A
                        // zero or negative amount means a full refund: 0 with PgmValor 150 sends
                        // 150, while a positive 50 is sent as is.
                        if (ValorEstornar <= 0)
                        {
                            /* Valor padrão a ser estornado */
                            ValorEstornar = ECommerce.PgmValor;
                        }

                        /* Realiza o cancelamento do pagamento (caso seja necessário) */
                        cancel = pagarme.CancelarTransacao(result, ValorEstornar);
                        // The whole query result is passed to the cancel call. Only a Refunded
                        // reply counts as success; any other status throws with the operator's
                        // message and leaves PgmStatus as it was.
                        if (cancel != null)
                        {
                            status = (PagarmeHlp.TransacaoStatusEnm)Convert.ToInt16(cancel.Status);
                            if (status != PagarmeHlp.TransacaoStatusEnm.Refunded)
                            {
                                throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, "Não foi possível estornar a transação: " + cancel.MensagemTransacaoOperadora);
                            }

                            /* Atualiza o status do ECommerce */
                            ECommerce.PgmStatus = Convert.ToInt16(cancel.Status);
                            // The timestamp comes from the CurrentDate argument, not from the
                            // system clock.
                            ECommerce.PgmMensagemVenda = "ESTORNADO EM " + FormatterHlp.FormatDateTimeToString(CurrentDate);
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, "Não houve retorno da solicitação para estornar transação");
                        }
                    }
                }
                else
                {
                    // Raised when neither the record nor the company gateway table supplied any
                    // parameters.
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            finally
            {
                // Clears the local references on every exit path; an exception in flight still
                // propagates.
                result = null;
                cancel = null;
                gateway = null;
                pagarme = null;
            }
        }

        /// <summary>
        /// Cobrar uma parcela da cobrança via recorrência no Gateway Cielo.
        /// </summary>
        public void CieCobrarParcela(ref ECommercePst ECommerce, ref RecebimentoPst Recebimento, string Auditoria, DateTime CurrentDate, int DiasLimite)
        {
            // Overwritten by each gateway reply (create, capture, re-query); its value decides
            // whether a capture is still needed.
            CieloHlp.TransacaoStatusEnm status = CieloHlp.TransacaoStatusEnm.NaoAutenticada;
            CieloHlp.CieTransacaoRetornoHlp transacao = null;
            CieloHlp.CieCapturaRetornoHlp captura = null;
            CieloHlp.CieTransacaoEnvioHlp envio = null;
            // Shared SQL helper. Every BeginTransaction, Commit and Rollback below goes through
            // it, and the record inserts and updates and the installment settlement run between
            // these calls.
            SqlHlp sql = SqlHlp.Instance;
            System.Data.DataTable gateway = null;
            ContratoPst contrato = null;
            CieloHlp cielo = null;
            // Retry counter reused by the three retry loops below, and reset to 0 before each one.
            short Contador = 0;

            try
            {
                contrato = ECommerce.Contrato;

                /* Obtém os parâmetros */
                string filtro = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.Gateway));
                // Unlike the refund methods, a gateway row is required here even when the record
                // already carries parameters; without one the method ends with
                // GATEWAY_INFO_SEM_RESULT.
                gateway = contrato.Empresa.GatewayObter(filtro);
                if ((gateway != null) && (gateway.Rows.Count > 0))
                {
                    Exception Exc = null;

                    /* Obtém os parâmetros */
                    string urlTransacao = "";
                    string urlConsulta = "";
                    string merchant = "";
                    string chave = "";

                    string USE_GATEWAY_NOME = ECommerce.UsoGatewayNome;
                    string USE_GATEWAY_PARAMETROS = ECommerce.UsoGatewayParametros;

                    // The name and the parameters are taken together from the row only when the
                    // record has none. Because both are written back to the record below, a record
                    // that already has them keeps using its stored pair.
                    if (string.IsNullOrEmpty(USE_GATEWAY_PARAMETROS))
                    {
                        USE_GATEWAY_NOME = Convert.ToString(gateway.Rows[0]["nome"]);
                        USE_GATEWAY_PARAMETROS = Convert.ToString(gateway.Rows[0]["parametros"]);
                    }

                    CieloHlp.CieParams(USE_GATEWAY_PARAMETROS, "TRANSACTION_URL", ref urlTransacao);
                    CieloHlp.CieParams(USE_GATEWAY_PARAMETROS, "QUERY_URL", ref urlConsulta);
                    CieloHlp.CieParams(USE_GATEWAY_PARAMETROS, "MERCHANT_ID", ref merchant);
                    CieloHlp.CieParams(USE_GATEWAY_PARAMETROS, "MERCHANT_KEY", ref chave);

                    /*
                     * Obter cartão da cobrança
                     */
                    string[] Token = CieloHlp.GetCardToken(ECommerce.CieCartaoToken);
                    // The token parts are used as holder name, card number, security code and
                    // expiry, so fewer than four is rejected. This happens before any database
                    // write or gateway call and outside the inner handler, so no pending entry is
                    // written.
                    if (Token.Length < 4)
                    {
                        throw new ExceptionHlp(WebMsg.CIE_CARTAO_TOKEN_INVAL);
                    }

                    try
                    {
                        /* Realiza a atualização do ECommerce no banco de dados (início da venda) */
                        ECommerce.UsoGatewayNome = USE_GATEWAY_NOME;
                        ECommerce.UsoGatewayParametros = USE_GATEWAY_PARAMETROS;
                        ECommerce.CieStatus = Convert.ToInt16(CieloHlp.TransacaoStatusEnm.NaoAutenticada);
                        ECommerce.CieParcelas = 1;
                        ECommerce.CieValor = Recebimento.Valor;
                        ECommerce.CieTransacao = "";
                        ECommerce.CieAutorizacao = "";
                        ECommerce.CieTransacaoOperadora = "";
                        ECommerce.CieNsu = "";
                        ECommerce.CieMensagemVenda = "";
                        ECommerce.CieComprovante = "";

                        Contador = 0;
                        // Up to four attempts: the counter goes 0, 1, 2, 3 across failures, and
                        // the fourth failure rethrows. Each failure rolls back and waits 500 ms
                        // first.
                        while (true)
                        {
                            try
                            {
                                /* Abertura de transação */
                                sql.BeginTransaction();
                                int insertedId = 0;
                                ECommerce.Incluir(ref insertedId);
                                // The new Id is sent to Cielo as NumeroPedido, so this insert has
                                // to be committed before the gateway is contacted.
                                ECommerce.Id = insertedId;
                                sql.Commit();
                                break;
                            }
                            catch
                            {
                                // Rolling back before the next attempt makes it open a fresh
                                // transaction. After the last failure the exception goes to the
                                // handler that saves the record as pending.
                                sql.Rollback();
                                Thread.Sleep(500);
                                if (Contador >= 3)
                                {
                                    throw;
                                }
                            }
                            Contador++;
                        }

                        /* Realiza o envio para a Cielo solicitando a "venda" da parcela */
                        if (!string.IsNullOrEmpty(ECommerce.CieCartaoHash))
                        {
                            // With a stored card hash, the card is sent by token plus the security
                            // code from Token[2]; holder name, number and expiry are not sent.
                            envio = new CieloHlp.CieTransacaoEnvioHlp()
                            {
                                NumeroPedido = Convert.ToString(ECommerce.Id),
                                TokenCartao = ECommerce.CieCartaoHash,
                                CodigoSeguranca = Token[2],
                                Bandeira = Convert.ToInt16(ECommerce.CieBandeira),
                                Valor = ECommerce.CieValor,
                                Parcelas = ECommerce.CieParcelas,
                            };
                        }
                        else
                        {
                            // Without a hash, the raw card data from the token is sent. The expiry
                            // is parsed by FormatStringToDate, with the label used in its error
                            // message.
                            envio = new CieloHlp.CieTransacaoEnvioHlp()
                            {
                                NumeroPedido = Convert.ToString(ECommerce.Id),
                                NomePortador = Token[0],
                                NumeroCartao = Token[1],
                                CodigoSeguranca = Token[2],
                                DataValidade = FormatterHlp.FormatStringToDate(Token[3], "validade do cartão"),
                                Bandeira = Convert.ToInt16(ECommerce.CieBandeira),
                                Valor = ECommerce.CieValor,
                                Parcelas = ECommerce.CieParcelas,
                            };
                        }

                        /* Inicializa a classe de comunicação */
                        cielo = new CieloHlp(urlTransacao, urlConsulta, merchant, chave);

                        /* Envia a transação */
                        transacao = cielo.CriarTransacao(envio);
                        // Both Autorizada and Capturada are accepted; any other status is rejected
                        // with the masked card number. A null reply is reported as a failure to
                        // create the transaction.
                        if (transacao != null)
                        {
                            /* Verifica se a operadora aceitou a transação (autorizada ou capturada) */
                            status = (CieloHlp.TransacaoStatusEnm)Convert.ToInt16(transacao.Status);
                            if ((status != CieloHlp.TransacaoStatusEnm.Autorizada) && (status != CieloHlp.TransacaoStatusEnm.Capturada))
                            {
                                throw new ExceptionHlp(WebMsg.CIE_TRANSACAO_NEGADA, CieloHlp.NumeroCartaoMascarado(Token[1]) + "; " + transacao.MensagemTransacaoFormatada);
                            }

                            /* Atualiza a situação */
                            ECommerce.Status = "AT"; /* Atualização de dados */
                            // Stores the gateway's status as returned, which may still be
                            // Autorizada; it is written again after any capture.
                            ECommerce.CieStatus = Convert.ToInt16(status);
                            ECommerce.CieTransacao = transacao.NumeroTransacao;
                            ECommerce.CieAutorizacao = transacao.Autorizacao;
                            ECommerce.CieComprovante = transacao.Tid;
                            ECommerce.CieTransacaoOperadora = transacao.CodigoTransacaoOperadora;
                            ECommerce.CieNsu = transacao.Nsu;
                            ECommerce.CieMensagemVenda = transacao.MensagemTransacaoOperadora;

                            Contador = 0;
                            // Retried up to four times like the insert loop. Each pass settles the
                            // installment, captures if the payment is only authorized, saves the
                            // record and commits.
                            while (true)
                            {
                                try
                            {
                                /* Abertura de transação */
                                sql.BeginTransaction();

                                // The settlement shares a database transaction with the capture
                                // and the save, so a refused or failed capture rolls the
                                // settlement back.
                                contrato.BaixarParcelaRecorrente(ref ECommerce, ref Recebimento, DiasLimite);

                                /* Realiza a captura na Cielo, caso a transação esteja apenas autorizada */
                                if (status == CieloHlp.TransacaoStatusEnm.Autorizada)
                                {
                                    // Reached only while the status is Autorizada. After a
                                    // re-query that reports Capturada, a retry skips this call.
                                    captura = cielo.CapturarTransacao(transacao.NumeroTransacao);
                                    if (captura != null)
                                    {
                                        /* Verifica se a operadora capturou a transação */
                                        status = (CieloHlp.TransacaoStatusEnm)Convert.ToInt16(captura.Status);
                                        if (status != CieloHlp.TransacaoStatusEnm.Capturada)
                                        {
                                            throw new ExceptionHlp(WebMsg.CIE_TRANSACAO_NEGADA, CieloHlp.NumeroCartaoMascarado(Token[1]) + "; " + captura.MensagemTransacaoOperadora + " (CAPTURA)");
                                        }
                                    }
                                    else
                                    {
                                        throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
                                    }
                                }

                                /* Atualiza corretamente a situação da ECommerce */
                                ECommerce.Critica = "";
                                // Writes the final status, usually Capturada after a capture, and
                                // clears any error text left on the record.
                                ECommerce.CieStatus = Convert.ToInt16(status);
                                ECommerce.Alterar();

                                /* Fechamento de transaçaõ */
                                sql.Commit();
                                break;
                            }
                            catch
                            {
                                /* Cancelando a gravação anterior, pois a captura no cartão ocorreu com problemas no BD */
                                sql.Rollback();
                                Thread.Sleep(500);

                                // The fourth failure rethrows without asking the gateway again.
                                if (Contador >= 3)
                                {
                                    throw;
                                }

                                /* Consultando o status da transação para repetir ou cancelar a operação */
                                transacao = cielo.ConsultarTransacao(transacao.NumeroTransacao, "");
                                if (transacao != null)
                                {
                                    status = (CieloHlp.TransacaoStatusEnm)Convert.ToInt16(transacao.Status);
                                    if ((status != CieloHlp.TransacaoStatusEnm.Autorizada) && (status != CieloHlp.TransacaoStatusEnm.Capturada))
                                    {
                                        throw new ExceptionHlp(WebMsg.CIE_TRANSACAO_NEGADA, CieloHlp.NumeroCartaoMascarado(Token[1]) + "; " + transacao.MensagemTransacaoFormatada);
                                    }
                                }
                                else
                                {
                                    throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
                                }
                            }
                                Contador++;
                            }
                        }
                        else
                        {
                            // Covers a null reply from the create call; the handler below still
                            // saves the record as pending.
                            throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para criar transação");
                        }
                    }
                    catch (Exception exc)
                    {
                        // The exception is kept so it can be rethrown once the pending entry is
                        // saved. The rollback discards any transaction the failing step left open
                        // before a new one is started.
                        Exc = exc;
                        /* Para forçar o algorítimo a tentar capturar a exceção e atualizar o registro */
                        sql.Rollback();

                        Contador = 0;
                        while (true)
                        {
                            try
                            {
                                /*
                                 * Atualizar registro
                                 */
                                sql.BeginTransaction();
                                // The record is marked pending, with the audit text and the
                                // exception text trimmed into Critica.
                                ECommerce.Status = "PD";  /* Pendências */
                                ECommerce.Auditoria = Auditoria;
                                ECommerce.Critica = CieloHlp.ExtractExceptionText(Exc).Trim();

                                // An Id of 0 or less means the initial insert never succeeded, so
                                // the record is inserted here; otherwise the existing row is
                                // updated.
                                if (ECommerce.Id <= 0)
                                {
                                    int IdSaida = 0;
                                    ECommerce.Incluir(ref IdSaida);
                                    ECommerce.Id = IdSaida;
                                }
                                else
                                {
                                    ECommerce.Alterar();
                                }
                                sql.Commit();
                                break;
                            }
                            catch
                            {
                                sql.Rollback();
                                Thread.Sleep(500);
                                // If the pending entry cannot be saved after four attempts, that
                                // database exception propagates instead of the kept one.
                                if (Contador >= 3)
                                {
                                    throw;
                                }
                            }
                            Contador++;
                        }
                    }

                    /* 
                     * Retorna qualquer situação não prevista para dentro do contexto de protocolo, 
                     * pois se chegou aqui estará já registrado para nova tentativa. 
                    */
                    if (Exc != null)
                    {
                        // Reached only after the pending entry has been committed; the original
                        // failure is then passed on to the caller.
                        throw Exc;
                    }
                }
                else
                {
                    // Raised when the company has no gateway row matching the record's Gateway id.
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            catch
            {
                // Rolls back whatever transaction is still open and rethrows. This covers the
                // token check, the missing gateway and the exceptions passed up from the handlers
                // above.
                sql.Rollback();
                throw;
            }
            finally
            {
                // Clears the local references on every exit path; the outcome is not changed.
                transacao = null;
                captura = null;
                envio = null;
                gateway = null;
                cielo = null;
                contrato = null;
            }
        }

        /// <summary>
        /// Estornar uma parcela da cobrança via recorrência no Gateway Cielo.
        /// </summary>
        public void CieEstornarParcela(ref ECommercePst ECommerce, DateTime CurrentDate, float ValorEstornar)
        {
            CieloHlp.CieCancelamentoRetornoHlp cancel = null;
            CieloHlp.CieTransacaoRetornoHlp transacao = null;
            CieloHlp.CieCapturaRetornoHlp captura = null;
            System.Data.DataTable gateway = null;
            CieloHlp cielo = null;

            try
            {
                /* Status atual registrado (será atualizado com a consulta à cielo) */
                CieloHlp.TransacaoStatusEnm status = (CieloHlp.TransacaoStatusEnm)ECommerce.CieStatus;

                /* Obtém os parâmetros */
                string parametros = ECommerce.UsoGatewayParametros;
                // As in the Pagarme refund, the company gateway table is used only when the record
                // has no parameters of its own.
                if (string.IsNullOrEmpty(parametros))
                {
                    string filtro = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.Gateway));
                    gateway = ECommerce.Contrato.Empresa.GatewayObter(filtro);
                    if ((gateway != null) && (gateway.Rows.Count > 0))
                    {
                        parametros = Convert.ToString(gateway.Rows[0]["parametros"]);
                    }
                }

                /* Verifica se encontrou os dados na configuração da empresa */
                if ((!string.IsNullOrEmpty(parametros)))
                {
                    /* Obtém os parâmetros */
                    string urlTransacao = "";
                    string urlConsulta = "";
                    string merchant = "";
                    string chave = "";
                    string autoCancel = "";

                    // Uses the same connection keys as the charge, so the helper targets the same
                    // endpoints and merchant.
                    CieloHlp.CieParams(parametros, "TRANSACTION_URL", ref urlTransacao);
                    CieloHlp.CieParams(parametros, "QUERY_URL", ref urlConsulta);
                    CieloHlp.CieParams(parametros, "MERCHANT_ID", ref merchant);
                    CieloHlp.CieParams(parametros, "MERCHANT_KEY", ref chave);
                    CieloHlp.CieParams(parametros, "AUTO_CANCEL", ref autoCancel);

                    /* Inicializa a classe de comunicação */
                    cielo = new CieloHlp(urlTransacao, urlConsulta, merchant, chave);

                    /* Obtém os dados da transação atual no gateway */
                    transacao = cielo.ConsultarTransacao(ECommerce.CieTransacao, "");
                    // A null reply aborts before any capture or cancel and leaves the record
                    // unchanged.
                    if (transacao != null)
                    {
                        /* Atualiza o status da transação */
                        status = (CieloHlp.TransacaoStatusEnm)Convert.ToInt16(transacao.Status);
                    }
                    else
                    {
                        throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
                    }

                    /* Enviou o estorno somente se o status não estiver cancelado ou analizando */
                    if ((status != CieloHlp.TransacaoStatusEnm.Cancelada) && (status != CieloHlp.TransacaoStatusEnm.EmAutenticacao))
                    {
                        /* Captura a transação caso esteja apenas autorizada */
                        if (status == CieloHlp.TransacaoStatusEnm.Autorizada)
                        {
                            // A transaction that is only authorized is captured first, so that the
                            // cancel below applies to a captured payment. The capture must come
                            // back as Capturada, or the refund stops here.
                            captura = cielo.CapturarTransacao(transacao.NumeroTransacao);
                            if (captura != null)
                            {
                                status = (CieloHlp.TransacaoStatusEnm)Convert.ToInt16(captura.Status);
                                if (status != CieloHlp.TransacaoStatusEnm.Capturada)
                                {
                                    throw new ExceptionHlp(WebMsg.CIE_TRANSACAO_NEGADA, captura.MensagemTransacaoOperadora + " (CAPTURA)");
                                }
                            }
                            else
                            {
                                throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
                            }
                        }

                        // A zero or negative amount means the full stored value: 0 with CieValor
                        // 89.90 cancels 89.90.
                        if (ValorEstornar <= 0)
                        {
                            /* Valor padrão a ser estornado */
                            ValorEstornar = ECommerce.CieValor;
                        }

                        /* Realiza o cancelamento do pagamento (caso seja necessário) */
                        cancel = cielo.CancelarTransacao(transacao.NumeroTransacao, ValorEstornar);
                        // Cancelada and EmAutenticacao are both accepted as a successful refund;
                        // any other status throws and leaves CieStatus unchanged.
                        if (cancel != null)
                        {
                            status = (CieloHlp.TransacaoStatusEnm)Convert.ToInt16(cancel.Status);
                            if ((status != CieloHlp.TransacaoStatusEnm.Cancelada) && (status != CieloHlp.TransacaoStatusEnm.EmAutenticacao))
                            {
                                throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não foi possível estornar a transação: " + cancel.MensagemTransacaoOperadora);
                            }

                            /* Atualiza o status do ECommerce */
                            ECommerce.CieStatus = Convert.ToInt16(cancel.Status);
                            // Stamped with the CurrentDate argument, formatted by FormatterHlp.
                            ECommerce.CieMensagemVenda = "ESTORNADO EM " + FormatterHlp.FormatDateTimeToString(CurrentDate);
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para estornar transação");
                        }
                    }
                    else
                    {
                        /* Atualiza o status para informar que já estava estornado */
                        ECommerce.CieStatus = Convert.ToInt16(status);
                        // Reached when the query already shows Cancelada or EmAutenticacao. No
                        // cancel is sent, the status is refreshed and the message carries no date.
                        ECommerce.CieMensagemVenda = "ESTORNADO";
                    }

                }
                else
                {
                    // Raised when no parameters were found on the record or in the company gateway
                    // table.
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            finally
            {
                // Clears the local references on every exit path; exceptions still reach the
                // caller.
                transacao = null;
                cancel = null;
                captura = null;
                gateway = null;
                cielo = null;
            }
        }
    }
}
