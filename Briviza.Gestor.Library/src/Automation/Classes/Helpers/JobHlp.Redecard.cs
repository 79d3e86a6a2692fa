/*
 * Charges and refunds recurring installments through the Redecard helper. ErdCobrarParcela works
 * in three steps. It resolves the gateway parameters and commits an ECommerce record so its Id can
 * serve as the order number. It then creates the gateway transaction. Finally, in one database
 * transaction, it settles the installment and captures a pending amount. If anything fails after
 * the card check, the record is saved with status "PD" and the error text, and the error is
 * rethrown. ErdEstornarParcela reloads the gateway's current status and cancels the transaction
 * unless it is already cancelled. Every database write runs through the shared SqlHlp.Instance
 * transaction and is tried up to four times, with a 500 ms pause after each failure.
 */
using System;
using System.Data;
using System.Threading;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        /// <summary>
        /// Charges one installment of Recebimento to the tokenized card on ECommerce. Both objects
        /// are passed by ref because the ECommerce gateway fields, status and Id are filled in
        /// here, and BaixarParcelaRecorrente receives both by ref. Failure anywhere ends in an
        /// exception; success leaves the record with status "AT" and the final gateway status.
        /// </summary>
        public void ErdCobrarParcela(ref ECommercePst ECommerce, ref RecebimentoPst Recebimento, string Auditoria, DateTime CurrentDate, int DiasLimite)
        {
            var statusTransacao = RedecardHlp.TransacaoStatusEnm.INICIADO;
            RedecardHlp.ErdTransacaoRetornoHlp transacaoRetorno = null;
            RedecardHlp.ErdCapturaRetornoHlp capturaRetorno = null;
            RedecardHlp.ErdTransacaoEnvioHlp transacaoEnvio = null;
            var sqlHlp = SqlHlp.Instance;
            DataTable dadosGateway = null;
            RedecardHlp redecardHlp = null;
            ContratoPst contratoPst;
            short tryUpdate;

            try
            {
                contratoPst = ECommerce.Contrato;

                #region Selecionar gateway

                // The gateway row id passed to GatewayObter is chosen by IsNull from the
                // referencia_id attribute, with GatewayId as the alternative value.
                var condicoesGateway = $"id = {Convert.ToString(sqlHlp.IsNull<int>(ECommerce.Attributes["referencia_id"], ECommerce.GatewayId))}";

                dadosGateway = contratoPst.Empresa.GatewayObter(condicoesGateway);

                #endregion

                if (dadosGateway != null && dadosGateway.Rows.Count > 0)
                {
                    Exception tryEx = null;
                    // A non-null referencia_id marks the charge as a recurrence, which forces the
                    // gateway name and parameters to be reread below.
                    var isRecorrencia = (ECommerce.Attributes["referencia_id"] != DBNull.Value);

                    string PV = "";
                    string TOKEN = "";
                    string API_URL = "";
                    string USE_CAPTURE = "";

                    string nomeGateway = ECommerce.UsoGatewayNome; ;
                    string parametrosGateway = ECommerce.UsoGatewayParametros;

                    //Inclui parâmetros se é uma recorrência e recupera parâmetros da base de dados para manter atualizado
                    if (string.IsNullOrEmpty(parametrosGateway) | isRecorrencia)
                    {
                        // The non-short-circuit | evaluates both tests. The table row replaces the
                        // stored name and parameters when none were saved or when this is a
                        // recurrence, so recurrences pick up the gateway's current settings.
                        nomeGateway = Convert.ToString(dadosGateway.Rows[0]["nome"]);
                        parametrosGateway = Convert.ToString(dadosGateway.Rows[0]["parametros"]);
                    }

                    // Each ErdParams call pulls one named value out of the parameter string. All
                    // four values go to the RedecardHlp constructor.
                    RedecardHlp.ErdParams(parametrosGateway, "PV", out PV);
                    RedecardHlp.ErdParams(parametrosGateway, "TOKEN", out TOKEN);
                    RedecardHlp.ErdParams(parametrosGateway, "API_URL", out API_URL);
                    RedecardHlp.ErdParams(parametrosGateway, "USE_CAPTURE", out USE_CAPTURE);

                    // The token must split into at least four parts, used below as holder name,
                    // number, security code and expiry. This check runs before the inner try, so a
                    // short token reaches the outer catch and no "PD" record is written.
                    var dadosCartao = RedecardHlp.GetCardToken(ECommerce.ErdCartaoToken);

                    if (dadosCartao.Length < 4)
                    {
                        throw new ExceptionHlp(WebMsg.ERD_CARTAO_TOKEN_INVAL);
                    }

                    try
                    {
                        #region Definir dados da transação

                        // The gateway result fields are blanked and the status is set to INICIADO
                        // before the insert, so the saved row reflects a charge that has started
                        // but has no gateway answer yet. The amount is always a single installment
                        // of Recebimento.Valor.
                        ECommerce.UsoGatewayNome = nomeGateway;
                        ECommerce.UsoGatewayParametros = parametrosGateway;
                        ECommerce.ErdStatus = Convert.ToInt16(RedecardHlp.TransacaoStatusEnm.INICIADO);
                        ECommerce.ErdParcelas = 1;
                        ECommerce.ErdValor = Recebimento.Valor;
                        ECommerce.ErdTransacao = "";
                        ECommerce.ErdAutorizacao = "";
                        ECommerce.ErdNsu = "";
                        ECommerce.ErdMensagemVenda = "";

                        tryUpdate = 0;
                        // Insert retry: with tryUpdate at 0 through 3 there are four attempts. The
                        // fourth failure is rethrown to the handler at the inner catch.
                        while (true)
                        {
                            try
                            {
                                sqlHlp.BeginTransaction();

                                Int32 ecommerceId = 0;
                                // The Id must be committed before the gateway call because it
                                // becomes NumeroPedido. The error handler later uses Id > 0 to
                                // choose between an update and a fresh insert.
                                ECommerce.Incluir(out ecommerceId);
                                ECommerce.Id = ecommerceId;

                                sqlHlp.Commit();
                                break;
                            }
                            catch
                            {
                                sqlHlp.Rollback();
                                Thread.Sleep(500);
                                if (tryUpdate >= 3) throw;
                            }
                            tryUpdate++;
                        }

                        // The card fields map to token positions 0 to 3. The expiry text is parsed
                        // by FormatStringToDate, and the label passed to it names the field in any
                        // parse error.
                        transacaoEnvio = new RedecardHlp.ErdTransacaoEnvioHlp
                        {
                            NumeroPedido = Convert.ToString(ECommerce.Id),
                            NomePortador = dadosCartao[0],
                            NumeroCartao = dadosCartao[1],
                            CodigoSeguranca = dadosCartao[2],
                            DataValidade = FormatterHlp.FormatStringToDate(dadosCartao[3], "validade do cartão"),
                            Bandeira = Convert.ToInt16(ECommerce.ErdBandeira),
                            Valor = ECommerce.ErdValor,
                            Parcelas = ECommerce.ErdParcelas
                        };

                        redecardHlp = new RedecardHlp(PV, TOKEN, API_URL, USE_CAPTURE);

                        transacaoRetorno = redecardHlp.CriarTransacao(transacaoEnvio);

                        #endregion

                        if (transacaoRetorno != null)
                        {
                            #region Definir status da transação

                            // The gateway status code is cast to the enum. Only PENDENTE and
                            // AUTORIZADO continue; any other value is treated as a denial. The
                            // denial message includes the masked card number and the gateway's
                            // formatted message.
                            statusTransacao = (RedecardHlp.TransacaoStatusEnm)Convert.ToInt16(transacaoRetorno.Status);

                            if (statusTransacao != RedecardHlp.TransacaoStatusEnm.PENDENTE &&
                                statusTransacao != RedecardHlp.TransacaoStatusEnm.AUTORIZADO)
                            {
                                throw new ExceptionHlp(WebMsg.ERD_TRANSACAO_NEGADA, RedecardHlp.NumeroCartaoMascarado(dadosCartao[1]) + "; " + transacaoRetorno.MensagemTransacaoFormatada);
                            }

                            // Status "AT" and the gateway identifiers are set in memory here. They
                            // are persisted only by Alterar inside the settlement transaction
                            // below.
                            ECommerce.Status = "AT";
                            ECommerce.ErdStatus = Convert.ToInt16(statusTransacao);
                            ECommerce.ErdTransacao = transacaoRetorno.NumeroTransacao;
                            ECommerce.ErdAutorizacao = transacaoRetorno.Autorizacao;
                            ECommerce.ErdNsu = transacaoRetorno.Nsu;
                            ECommerce.ErdMensagemVenda = transacaoRetorno.MensagemTransacaoOperadora;

                            #endregion

                            // Settlement, capture and the record update share one database
                            // transaction. A capture failure therefore also rolls back the
                            // installment settlement.
                            tryUpdate = 0;
                            while (true)
                            {
                                try
                                {
                                    sqlHlp.BeginTransaction();

                                    #region Baixar e renovar parcela

                                    // Settles the paid installment and renews it, using
                                    // DiasLimite. This runs before capture, so a failed capture
                                    // undoes it through Rollback.
                                    contratoPst.BaixarParcelaRecorrente(ref ECommerce, ref Recebimento, DiasLimite);

                                    #endregion

                                    #region Capturar valor caso pendente

                                    // Only a PENDENTE transaction needs capture, and the capture
                                    // must come back AUTORIZADO. An already AUTORIZADO transaction
                                    // skips this block.
                                    if (statusTransacao == RedecardHlp.TransacaoStatusEnm.PENDENTE)
                                    {
                                        //Captura o valor da transação
                                        capturaRetorno = redecardHlp.CapturarTransacao(transacaoRetorno);

                                        if (capturaRetorno != null)
                                        {
                                            statusTransacao = (RedecardHlp.TransacaoStatusEnm)Convert.ToInt16(capturaRetorno.Status);

                                            if (statusTransacao != RedecardHlp.TransacaoStatusEnm.AUTORIZADO)
                                            {
                                                throw new ExceptionHlp(WebMsg.ERD_TRANSACAO_NEGADA, RedecardHlp.NumeroCartaoMascarado(dadosCartao[1]) + "; " + capturaRetorno.MensagemTransacaoOperadora + " (CAPTURA)");
                                            }
                                        }
                                        else
                                        {
                                            throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
                                        }
                                    }

                                    // Clears any earlier error text and stores the final status,
                                    // which is AUTORIZADO on both paths that reach this line.
                                    ECommerce.Critica = "";
                                    ECommerce.ErdStatus = Convert.ToInt16(statusTransacao);
                                    ECommerce.Alterar();

                                    #endregion

                                    sqlHlp.Commit();
                                    break; //Saída para o while
                                }
                                catch
                                {
                                    // After a failed attempt the status is reloaded from the
                                    // gateway, so the next attempt acts on the real state. For
                                    // example, if capture succeeded but the commit failed, the
                                    // query returns AUTORIZADO, and the retry settles again
                                    // without capturing twice.
                                    sqlHlp.Rollback();
                                    Thread.Sleep(500);
                                    if (tryUpdate >= 3) throw;

                                    //Recupera o status da transacao via consulta à gateway

                                    transacaoRetorno = redecardHlp.ConsultarTransacao(transacaoRetorno.NumeroTransacao, "");

                                    // A denied or missing query result throws from inside this
                                    // catch. That leaves the loop at once and goes straight to the
                                    // error recording below, without further retries.
                                    if (transacaoRetorno != null)
                                    {
                                        statusTransacao = (RedecardHlp.TransacaoStatusEnm)Convert.ToInt16(transacaoRetorno.Status);

                                        if (statusTransacao != RedecardHlp.TransacaoStatusEnm.PENDENTE &&
                                            statusTransacao != RedecardHlp.TransacaoStatusEnm.AUTORIZADO)
                                        {
                                            throw new ExceptionHlp(WebMsg.ERD_TRANSACAO_NEGADA, RedecardHlp.NumeroCartaoMascarado(dadosCartao[1]) + "; " + transacaoRetorno.MensagemTransacaoFormatada);
                                        }
                                    }
                                    else
                                    {
                                        throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
                                    }
                                }
                                tryUpdate++;
                            }
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO, "Não houve retorno da solicitação para criar transação");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The original exception is kept so it can be rethrown after the failure
                        // has been recorded on the ECommerce row.
                        tryEx = ex;

                        // Discards any transaction still open from the failed step before a new
                        // one is started for the error record.
                        sqlHlp.Rollback();

                        tryUpdate = 0;
                        while (true)
                        {
                            try
                            {
                                sqlHlp.BeginTransaction();

                                #region Tratar erro

                                // "PD" with the trimmed exception text in Critica records why the
                                // charge did not complete. Auditoria is only set on this path.
                                ECommerce.Status = "PD";
                                ECommerce.Auditoria = Auditoria;
                                ECommerce.Critica = RedecardHlp.ExtractExceptionText(ex).Trim();

                                // An Id of zero or less means the first insert never committed, so
                                // the error record is inserted here instead of updated.
                                if (ECommerce.Id <= 0)
                                {
                                    Int32 ecommerceId = 0;
                                    ECommerce.Incluir(out ecommerceId);
                                    ECommerce.Id = ecommerceId;
                                }
                                else
                                {
                                    ECommerce.Alterar();
                                }

                                #endregion

                                sqlHlp.Commit();
                                break; //Saída para o while
                            }
                            catch
                            {
                                sqlHlp.Rollback();
                                Thread.Sleep(500);
                                // If the error record cannot be saved after four attempts, that
                                // exception propagates through the outer catch, and the original
                                // error held in tryEx is not rethrown.
                                if (tryUpdate >= 3) throw;
                            }
                            tryUpdate++;
                        }
                    }

                    #region Devolver erro

                    // The error is rethrown only after the "PD" record has been committed.
                    if (tryEx != null)
                    {
                        throw tryEx;
                    }

                    #endregion
                }
                else
                {
                    // Reached when no gateway row matches the chosen id. Nothing has been written
                    // yet at this point.
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            catch
            {
                // Rolls back any transaction left open by an exception that escaped the inner
                // handlers, then rethrows it unchanged.
                sqlHlp.Rollback();
                throw;
            }
            finally
            {
                transacaoRetorno = null;
                capturaRetorno = null;
                transacaoEnvio = null;
                dadosGateway = null;
                redecardHlp = null;
                contratoPst = null;
            }
        }

        /// <summary>
        /// Refunds a previous Redecard charge. A ValorEstornar of zero or less means the full
        /// ErdValor. Results are written only to the ECommerce object; this method does not save
        /// it.
        /// </summary>
        public void ErdEstornarParcela(ref ECommercePst ECommerce, DateTime CurrentDate, float ValorEstornar)
        {
            RedecardHlp.ErdCancelamentoRetornoHlp cancelamentoRetorno = null;
            RedecardHlp.ErdTransacaoRetornoHlp transacaoRetorno = null;
            DataTable dt = null;
            RedecardHlp redecardHlp = null;

            try
            {
                // The stored status is only a starting value. It is replaced by the gateway's
                // answer before any decision is made.
                var statusTransacao = (RedecardHlp.TransacaoStatusEnm)Convert.ToInt16(ECommerce.ErdStatus);
                var parametrosGateway = ECommerce.UsoGatewayParametros;

                // Stored parameters are preferred; the gateway table is read only when none were
                // saved with the charge. If neither yields parameters, the refund is refused.
                if (string.IsNullOrEmpty(parametrosGateway))
                {
                    // Unlike charging, the fallback lookup uses GatewayId alone and ignores
                    // referencia_id.
                    var condicoesGateway = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.GatewayId));

                    dt = ECommerce.Contrato.Empresa.GatewayObter(condicoesGateway);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        parametrosGateway = Convert.ToString(dt.Rows[0]["parametros"]);
                    }
                }

                if (!string.IsNullOrEmpty(parametrosGateway))
                {
                    string PV = "";
                    string TOKEN = "";
                    string API_URL = "";
                    string USE_CAPTURE = "";

                    RedecardHlp.ErdParams(parametrosGateway, "PV", out PV);
                    RedecardHlp.ErdParams(parametrosGateway, "TOKEN", out TOKEN);
                    RedecardHlp.ErdParams(parametrosGateway, "API_URL", out API_URL);
                    RedecardHlp.ErdParams(parametrosGateway, "USE_CAPTURE", out USE_CAPTURE);

                    redecardHlp = new RedecardHlp(PV, TOKEN, API_URL, USE_CAPTURE);

                    // The query sends both the transaction number and the record Id as order
                    // number. It must return a result, or the refund stops before any cancel
                    // request.
                    transacaoRetorno = redecardHlp.ConsultarTransacao(ECommerce.ErdTransacao, Convert.ToString(ECommerce.Id));

                    if (transacaoRetorno != null)
                    {
                        statusTransacao = (RedecardHlp.TransacaoStatusEnm)Convert.ToInt16(transacaoRetorno.Status);
                    }
                    else
                    {
                        throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
                    }

                    // An already cancelled transaction is not cancelled again. Only the sale
                    // message is updated, which makes repeated refund calls harmless at the
                    // gateway.
                    if (statusTransacao != RedecardHlp.TransacaoStatusEnm.CANCELADO)
                    {
                        //Cancela transação
                        if (ValorEstornar <= 0)
                        {
                            // For example, a ValorEstornar of 0 with ErdValor 150.00 requests a
                            // cancel of 150.00.
                            ValorEstornar = ECommerce.ErdValor;
                        }

                        cancelamentoRetorno = redecardHlp.CancelarTransacao(transacaoRetorno, ValorEstornar);

                        if (cancelamentoRetorno != null)
                        {
                            // The cancel call must report CANCELADO. Any other status throws with
                            // the operator message, and the ECommerce fields stay unchanged.
                            statusTransacao = (RedecardHlp.TransacaoStatusEnm)Convert.ToInt16(cancelamentoRetorno.Status);

                            if (statusTransacao != RedecardHlp.TransacaoStatusEnm.CANCELADO)
                            {
                                throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO, "Não foi possível estornar a transação: " + cancelamentoRetorno.MensagemTransacaoOperadora);
                            }

                            ECommerce.ErdStatus = Convert.ToInt16(cancelamentoRetorno.Status);
                            // The sale message is replaced by a refund stamp carrying CurrentDate.
                            ECommerce.ErdMensagemVenda = "ESTORNADO EM " + FormatterHlp.FormatDateTimeToString(CurrentDate);
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO, "Não houve retorno da solicitação para estornar transação");
                        }
                    }
                    else
                    {
                        ECommerce.ErdMensagemVenda = ECommerce.ErdMensagemVenda ?? "";
                        // Removing the operator message before appending it keeps it from
                        // repeating. For example, "ABC X" with message "X" becomes "ABC " and then
                        // "ABC X", then is trimmed and uppercased.
                        ECommerce.ErdMensagemVenda = ECommerce.ErdMensagemVenda.Replace(transacaoRetorno.MensagemTransacaoOperadora, "");
                        ECommerce.ErdMensagemVenda = ECommerce.ErdMensagemVenda + transacaoRetorno.MensagemTransacaoOperadora;
                        ECommerce.ErdMensagemVenda = ECommerce.ErdMensagemVenda.Trim().ToUpperInvariant();
                    }
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            finally
            {
                // Clears the local references whether the refund succeeded or threw.
                transacaoRetorno = null;
                cancelamentoRetorno = null;
                dt = null;
                redecardHlp = null;
            }
        }
    }
}
