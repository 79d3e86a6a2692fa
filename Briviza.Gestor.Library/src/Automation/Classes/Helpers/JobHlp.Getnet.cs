/*
 * Charges and refunds installments through the Getnet gateway. GtnCobrarParcela works out the
 * gateway parameters and commits a fresh ECommerce record before it calls the gateway. It then
 * creates the transaction, settles the installment and captures pending transactions inside one
 * database transaction. If any of that fails, it saves the record with status "PD" and the error
 * text, then rethrows. GtnEstornarParcela asks the gateway for the live transaction state and
 * cancels it unless it is already cancelled; it changes only the in-memory record. Each database
 * write sits in a retry loop that rolls back, sleeps 500 ms and rethrows once the counter reaches
 * 3, which allows four attempts.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using Newtonsoft.Json;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        #region GETNET
        //Processa a cobrança de parcela no gateway da Getnet
        //ref ECommerce              Registro de Comércio Eletrônico que CONTÉM a parcela a ser debitada
        //ref Recebimento            Registro de Recebimento associado ao Registro de Comércio Eletrônico que CONTÉM a parcela a ser debitada
        //DateTime CurrentDate       Data atual
        //int DiasLimite             Quantidade máxima de dias para geração pontual de cobrança antes de uma mensalidade já estar vencida
        //
        //[throw] ExceptionHlp       Exceção do provedor Getnet ou exceção de processamento interno
        public void GtnCobrarParcela(ref ECommercePst ECommerce, ref RecebimentoPst Recebimento, string Auditoria, DateTime CurrentDate, int DiasLimite)
        {
            // Starts at INICIADO and is then overwritten by the status from the create, capture or
            // query response, so it always holds the latest gateway answer.
            GetnetHlp.TransacaoStatusEnm gtnStatus = GetnetHlp.TransacaoStatusEnm.INICIADO;
            GetnetHlp.GtnTransacaoRetornoHlp gtnTransacaoRetorno = null;
            GetnetHlp.GtnCapturaRetornoHlp gtnCapturaRetorno = null;
            GetnetHlp.GtnTransacaoEnvioHlp gtnTransacaoEnvio = null;
            SqlHlp sqlHlp = SqlHlp.Instance;
            DataTable qrGateway = null;
            ContratoPst Contrato = null;
            GetnetHlp gtnHlp = null;
            // One counter is shared by all three retry loops and reset to 0 before each one. A
            // loop rethrows only when the counter is already 3, so the attempts run with counter
            // 0, 1, 2 and 3: four tries, each failure followed by a 500 ms sleep.
            Int16 unique_transaction_count_retry = 0; // * necessário por causa do rollback

            try
            {
                Contrato = ECommerce.Contrato;
                // Builds a raw "id = N" filter for GatewayObter from sqlHlp.IsNull over the
                // record's referencia_id and GatewayId.
                string queryStr = "id = " + Convert.ToString(sqlHlp.IsNull<int>(ECommerce.Attributes["referencia_id"], ECommerce.GatewayId));
                qrGateway = Contrato.Empresa.GatewayObter(queryStr);

                if (qrGateway != null && qrGateway.Rows.Count > 0)
                {
                    Exception eHolder = null;
                    // A non-null referencia_id marks a manually generated charge. The check below
                    // then forces the gateway row's name and parameters even when the record
                    // already stores its own.
                    bool isManuallyGenerated = (ECommerce.Attributes["referencia_id"] != DBNull.Value);
                    String pv = "";
                    String token = "";
                    String urlapi = "";
                    String usongateway = ECommerce.UsoGatewayNome;
                    String usongatewayparam = ECommerce.UsoGatewayParametros;

                    if (String.IsNullOrEmpty(usongatewayparam) || isManuallyGenerated)
                    {
                        usongateway = Convert.ToString(qrGateway.Rows[0]["nome"]);
                        usongatewayparam = Convert.ToString(qrGateway.Rows[0]["parametros"]);
                    }

                    GetnetHlp.GtnParams(usongatewayparam, "PV", out pv);
                    GetnetHlp.GtnParams(usongatewayparam, "TOKEN", out token);
                    GetnetHlp.GtnParams(usongatewayparam, "API_URL", out urlapi);

                    // The card token must split into at least four parts, because indexes 0 to 3
                    // are read below as holder name, card number, security code and expiry date.
                    string[] gtnCardToken = GetnetHlp.GetCardToken(ECommerce.GtnCartaoToken);
                    if (gtnCardToken.Length < 4)
                    {
                        throw new ExceptionHlp(WebMsg.GTN_CARTAO_TOKEN_INVAL);
                    }

                    try
                    {
                        // Resets every Getnet field before the insert, so the new row starts with
                        // status INICIADO, one installment, the receipt's value and empty
                        // transaction identifiers.
                        ECommerce.UsoGatewayNome = usongateway;
                        ECommerce.UsoGatewayParametros = usongatewayparam;
                        ECommerce.GtnStatus = Convert.ToInt16(GetnetHlp.TransacaoStatusEnm.INICIADO);
                        ECommerce.GtnParcelas = 1; //Gateway não tem cobrança parcelada. Então toda cobrança é apenas em 1 parcela
                        ECommerce.GtnValor = Recebimento.Valor;
                        ECommerce.GtnTransacao = "";
                        ECommerce.GtnAutorizacao = "";
                        ECommerce.GtnNsu = "";
                        ECommerce.GtnMensagemVenda = "";
                        unique_transaction_count_retry = 0;
                        while (true)
                        {
                            try
                            {
                                // The insert is committed before the gateway is called. Its new Id
                                // becomes NumeroPedido, so the order number sent to Getnet refers
                                // to a saved row even if a later step fails.
                                sqlHlp.BeginTransaction();

                                int newId = 0;
                                ECommerce.Incluir(out newId); //Inclui ECommerce avulso
                                ECommerce.Id = newId; //Antes de qualquer alteração no registro e antes de chamar o Gateway, ECommerce tem que estar commitado

                                sqlHlp.Commit();
                                break;
                            }
                            catch
                            {
                                sqlHlp.Rollback();

                                System.Threading.Thread.Sleep(500);
                                if (unique_transaction_count_retry >= 3)
                                    throw;
                            }

                            // Reached only after a failed attempt, because a successful commit
                            // leaves the loop through break first.
                            unique_transaction_count_retry++;
                        }

                        //Cria objeto para solicitar criação de transação na Getnet
                        gtnTransacaoEnvio = new GetnetHlp.GtnTransacaoEnvioHlp()
                        {
                            NumeroPedido = Convert.ToString(ECommerce.Id)
                        ,
                            NomePortador = gtnCardToken[0]
                        ,
                            NumeroCartao = gtnCardToken[1]
                        ,
                            CodigoSeguranca = gtnCardToken[2]
                        ,
                            DataValidade = FormatterHlp.FormatStringToDate(gtnCardToken[3], "validade do cartão")
                        ,
                            Bandeira = Convert.ToInt16(ECommerce.GtnBandeira)
                        ,
                            Valor = ECommerce.GtnValor
                        ,
                            Parcelas = ECommerce.GtnParcelas
                        };

                        //Solicita a criação da transação na Getnet
                        gtnHlp = new GetnetHlp();
                        // A null response is not retried; it goes to the else branch below and
                        // ends in the error-recording path.
                        gtnTransacaoRetorno = gtnHlp.CriarTransacao(gtnTransacaoEnvio);

                        if (gtnTransacaoRetorno != null)
                        {
                            // Only PENDENTE and AUTORIZADO let the charge continue. Any other
                            // status throws with the masked card number and the gateway's
                            // formatted message.
                            gtnStatus = (GetnetHlp.TransacaoStatusEnm)Convert.ToInt16(gtnTransacaoRetorno.Status);
                            if (gtnStatus != GetnetHlp.TransacaoStatusEnm.PENDENTE && gtnStatus != GetnetHlp.TransacaoStatusEnm.AUTORIZADO)
                            {
                                throw new ExceptionHlp(WebMsg.GTN_TRANSACAO_NEGADA, new object[] { GetnetHlp.NumeroCartaoMascarado(gtnCardToken[1]) + "; " + gtnTransacaoRetorno.MensagemTransacaoFormatada });
                            }
                            else
                            {
                                // Status "AT" and the gateway identifiers are set in memory before
                                // the loop, so each retry of the settlement writes the same
                                // values.
                                ECommerce.Status = "AT";
                                ECommerce.GtnStatus = Convert.ToInt16(gtnStatus);
                                ECommerce.GtnTransacao = gtnTransacaoRetorno.NumeroTransacao;
                                ECommerce.GtnAutorizacao = gtnTransacaoRetorno.Autorizacao;
                                ECommerce.GtnNsu = gtnTransacaoRetorno.Nsu;
                                ECommerce.GtnMensagemVenda = gtnTransacaoRetorno.MensagemTransacaoOperadora;
                                unique_transaction_count_retry = 0;
                                while (true)
                                {
                                    try
                                    {
                                        sqlHlp.BeginTransaction();
                                        // Settlement runs inside the open database transaction, so
                                        // a later failed capture or update rolls the settlement
                                        // back as well.
                                        Contrato.BaixarParcelaRecorrente(ref ECommerce, ref Recebimento, DiasLimite);

                                        // Only a PENDENTE transaction needs a separate capture.
                                        // AUTORIZADO goes straight to saving the record.
                                        if (gtnStatus == GetnetHlp.TransacaoStatusEnm.PENDENTE)
                                        {
                                            // A denied or empty capture throws inside this try.
                                            // The catch below handles it like a database failure:
                                            // it rolls back, queries the transaction and retries.
                                            gtnCapturaRetorno = gtnHlp.CapturarTransacao(gtnTransacaoRetorno);
                                            if (gtnCapturaRetorno != null)
                                            {
                                                gtnStatus = (GetnetHlp.TransacaoStatusEnm)Convert.ToInt16(gtnCapturaRetorno.Status);
                                                if (gtnStatus != GetnetHlp.TransacaoStatusEnm.AUTORIZADO)
                                                {
                                                    throw new ExceptionHlp(WebMsg.GTN_TRANSACAO_NEGADA, new object[] { GetnetHlp.NumeroCartaoMascarado(gtnCardToken[1]) + "; " + gtnCapturaRetorno.MensagemTransacaoOperadora + " (CAPTURA)" });
                                                }
                                            }
                                            else
                                            {
                                                throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, new object[] { "Não houve retorno da solicitação para capturar transação" });
                                            }
                                        }

                                        // Clears any earlier error text and stores the final
                                        // status, which is AUTORIZADO after a capture, before the
                                        // update and commit.
                                        ECommerce.Critica = "";
                                        ECommerce.GtnStatus = Convert.ToInt16(gtnStatus);

                                        ECommerce.Alterar();
                                        sqlHlp.Commit();
                                        break;
                                    }
                                    catch
                                    {
                                        // Undoes the settlement and any partial update before the
                                        // transaction is queried again.
                                        sqlHlp.Rollback();

                                        System.Threading.Thread.Sleep(500);
                                        if (unique_transaction_count_retry >= 3)
                                            throw;

                                        // Refreshes the transaction from the gateway so the next
                                        // attempt uses its current status. For example, if the
                                        // capture succeeded but Alterar failed and the query now
                                        // reports AUTORIZADO, the retry skips the capture and only
                                        // repeats the settlement and update. The refreshed object
                                        // is also what a repeated capture receives.
                                        gtnTransacaoRetorno = gtnHlp.ConsultarTransacao(gtnTransacaoRetorno.NumeroTransacao);

                                        // A denied status or a null answer here throws straight
                                        // out of the catch. That ends the retries early and goes
                                        // to the error-recording path.
                                        if (gtnTransacaoRetorno != null)
                                        {
                                            gtnStatus = (GetnetHlp.TransacaoStatusEnm)Convert.ToInt16(gtnTransacaoRetorno.Status);
                                            if (gtnStatus != GetnetHlp.TransacaoStatusEnm.PENDENTE && gtnStatus != GetnetHlp.TransacaoStatusEnm.AUTORIZADO)
                                            {
                                                throw new ExceptionHlp(WebMsg.GTN_TRANSACAO_NEGADA, new object[] { GetnetHlp.NumeroCartaoMascarado(gtnCardToken[1]) + "; " + gtnTransacaoRetorno.MensagemTransacaoFormatada });
                                            }
                                        }
                                        else
                                        {
                                            throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, new object[] { "Não houve retorno da solicitação para consultar transação" });
                                        }
                                    }

                                    unique_transaction_count_retry++;
                                }
                            }
                        }
                        else
                        {
                            // No response from the create request, so the charge cannot go on.
                            throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, new object[] { "Não houve retorno da solicitação para criar transação" });
                        }
                    }
                    catch (Exception ex)
                    {
                        // Keeps the original failure so it can be rethrown after the error record
                        // is saved.
                        eHolder = ex;

                        // Rolls back before opening the transaction that saves the error.
                        sqlHlp.Rollback();
                        unique_transaction_count_retry = 0;
                        while (true)
                        {
                            try
                            {
                                sqlHlp.BeginTransaction();
                                // "PD" together with the trimmed exception text in Critica records
                                // the failed charge on the ECommerce row.
                                ECommerce.Status = "PD"; //Pendente com erro        
                                ECommerce.Auditoria = Auditoria;
                                ECommerce.Critica = GetnetHlp.ExtractExceptionText(eHolder).Trim();
                                // A positive Id means the record was inserted earlier, so it is
                                // updated. Otherwise it is inserted here, so the failure is still
                                // kept.
                                if (ECommerce.Id <= 0)
                                {
                                    int newId = 0;
                                    ECommerce.Incluir(out newId); //Inclui ECommerce avulso
                                    ECommerce.Id = newId;
                                }
                                else
                                {
                                    ECommerce.Alterar();
                                }

                                sqlHlp.Commit();
                                break;
                            }
                            catch
                            {
                                sqlHlp.Rollback();
                                System.Threading.Thread.Sleep(500);
                                // If saving the error fails four times, that save exception goes
                                // to the caller instead of eHolder.
                                if (unique_transaction_count_retry >= 3)
                                    throw;
                            }

                            unique_transaction_count_retry++;
                        }
                        

                        // Rethrows the original gateway or processing error once the "PD" record
                        // has been committed.
                        if (eHolder != null)
                        {
                            throw eHolder;
                        }
                    }
                }
                else
                {
                    // No gateway row matched the filter.
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            catch
            {
                // Rolls back whatever is still open and passes the exception on unchanged.
                sqlHlp.Rollback();
                throw;
            }
            finally
            {
                // Drops the references to gateway responses and helpers; nothing is released
                // beyond that.
                gtnTransacaoRetorno = null;
                gtnCapturaRetorno = null;
                gtnTransacaoEnvio = null;
                qrGateway = null;
                gtnHlp = null;
                Contrato = null;
            }
        }

        //Solicita estorno de parcela no gateway da Getnet
        //ref ECommerce              Registro de Comércio Eletrônico que CONTÉM a parcela a ser estornada. Tem que estar commitado
        //DateTime CurrentDate       Data atual
        //float ValorEstornar        Valor a ser estornado. Se for zero, considera o valor das parcelas do ECommerce
        //
        //[throw] ExceptionHlp       Exceção do provedor Getnet ou exceção de processamento interno
        public void GtnEstornarParcela(ref ECommercePst ECommerce, DateTime CurrentDate, float ValorEstornar)
        {
            GetnetHlp.GtnCancelamentoRetornoHlp gtnCancelamentoRetorno = null;
            GetnetHlp.GtnTransacaoRetornoHlp gtnTransacaoRetorno = null;
            DataTable qrGateway = null;
            GetnetHlp gtnHlp = null;

            try
            {
                // Seeded from the stored status, but always replaced by the gateway's answer
                // before it is used.
                GetnetHlp.TransacaoStatusEnm curStatus = (GetnetHlp.TransacaoStatusEnm)ECommerce.GtnStatus;
                string usongatewayparam = ECommerce.UsoGatewayParametros;

                // Stored parameters come first. The gateway row is only looked up when the record
                // has none, and if neither is available the refund is refused.
                if (String.IsNullOrEmpty(usongatewayparam))
                {
                    // Uses only GatewayId here, not referencia_id as the charge path does.
                    string queryStr = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.GatewayId));
                    qrGateway = ECommerce.Contrato.Empresa.GatewayObter(queryStr);

                    if (qrGateway != null && qrGateway.Rows.Count > 0)
                    {
                        usongatewayparam = Convert.ToString(qrGateway.Rows[0]["parametros"]);
                    }
                }

                if (!String.IsNullOrEmpty(usongatewayparam))
                {
                    String pv = "";
                    String token = "";
                    String urlapi = "";
                    String use_cancel = "";

                    GetnetHlp.GtnParams(usongatewayparam, "PV", out pv);
                    GetnetHlp.GtnParams(usongatewayparam, "TOKEN", out token);
                    GetnetHlp.GtnParams(usongatewayparam, "API_URL", out urlapi);
                    GetnetHlp.GtnParams(usongatewayparam, "USE_CANCEL", out use_cancel);

                    //Cria objeto para solicitar criação de transação na Getnet
                    gtnHlp = new GetnetHlp();

                    //Consulta a transação na Getnet
                    gtnTransacaoRetorno = gtnHlp.ConsultarTransacao(ECommerce.GtnTransacao);

                    // The gateway's live status overrides the stored one; a missing answer aborts
                    // the refund.
                    if (gtnTransacaoRetorno != null)
                    {
                        curStatus = (GetnetHlp.TransacaoStatusEnm)Convert.ToInt16(gtnTransacaoRetorno.Status);
                    }
                    else
                    {
                        throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, new object[] { "Não houve retorno da solicitação para consultar transação" });
                    }

                    // An already cancelled transaction leaves the method without a cancel request,
                    // an exception or a change to the record, so a repeated refund call does
                    // nothing.
                    if (curStatus != GetnetHlp.TransacaoStatusEnm.CANCELADO)
                    {
                        //Cria objeto para solicitar cancelamento (estorno) de transação na Getnet
                        if (ValorEstornar <= 0f)
                        {
                            // Zero or negative means a full refund. For example, ValorEstornar 0
                            // with GtnValor 150.00 asks Getnet to cancel 150.00.
                            ValorEstornar = ECommerce.GtnValor;
                        }

                        //Solicita o estorno da transação na Getnet
                        gtnCancelamentoRetorno = gtnHlp.CancelarTransacao(gtnTransacaoRetorno, ValorEstornar);

                        // The cancel response must itself report CANCELADO; any other status
                        // throws with the operator's message.
                        if (gtnCancelamentoRetorno != null)
                        {
                            curStatus = (GetnetHlp.TransacaoStatusEnm)Convert.ToInt16(gtnCancelamentoRetorno.Status);
                            if (curStatus != GetnetHlp.TransacaoStatusEnm.CANCELADO)
                            {
                                throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, new object[] { "Não foi possível estornar a transação: " + gtnCancelamentoRetorno.MensagemTransacaoOperadora });
                            }
                            else
                            {
                                // Only the in-memory record changes and nothing is saved here. The
                                // ref parameter carries the new status and message back to the
                                // caller.
                                ECommerce.GtnStatus = Convert.ToInt16(gtnCancelamentoRetorno.Status);
                                ECommerce.GtnMensagemVenda = "ESTORNADO EM " + FormatterHlp.FormatDateTimeToString(CurrentDate);
                            }
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, new object[] { "Não houve retorno da solicitação para estornar transação" });
                        }
                    }
                }
                else
                {
                    // Neither the record nor the gateway row supplied parameters.
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            finally
            {
                // There is no catch, so gateway and processing exceptions reach the caller
                // unchanged after the references are cleared.
                gtnTransacaoRetorno = null;
                gtnCancelamentoRetorno = null;
                qrGateway = null;
                gtnHlp = null;
            }
        }
        #endregion //Provedor GETNET
    }
}
