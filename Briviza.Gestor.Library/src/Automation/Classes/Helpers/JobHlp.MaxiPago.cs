/*
 * Charges and refunds recurring installments through the MaxiPago card gateway, keeping an
 * ECommerce record in step with each gateway call. MpgCobrarParcela reads the gateway settings and
 * stores a pending ECommerce row. It then sends the card transaction and, inside one database
 * transaction, settles the installment, captures the payment if it is only authorized, and saves
 * the result. Any failure is written back to the same row as a pending record with its error text
 * before being rethrown. MpgEstornarParcela asks the gateway for the current state of a stored
 * transaction, captures it if needed and then cancels it, leaving the updated fields on the
 * ECommerce object. Both read the same five parameters from a stored string or a gateway row, and
 * the charge retries its database writes up to four times with half-second pauses.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers {
    public partial class JobHlp {
        /// <summary>
        /// ECommerce and Recebimento are passed by ref, so the id, status, gateway fields and error
        /// text set here stay visible to the caller whether the charge succeeds or throws.
        /// </summary>
        public void MpgCobrarParcela(ref ECommercePst ECommerce, ref RecebimentoPst Recebimento, string Auditoria, DateTime CurrentDate, int DiasLimite) {
            MaxiPagoHlp.TransacaoStatusEnm status = MaxiPagoHlp.TransacaoStatusEnm.INICIADO;
            MaxiPagoHlp.MpgTransacaoRetornoHlp transacaoRetorno = null;
            MaxiPagoHlp.MpgCapturaRetornoHlp capturaRetorno = null;
            MaxiPagoHlp.MpgTransacaoEnvioHlp transacaoEnvio = null;
            var sqlHlp = SqlHlp.Instance;
            DataTable dt = null;
            MaxiPagoHlp mpgHlp = null;
            ContratoPst Contrato = null;

            try {
                Contrato = ECommerce.Contrato;
                // The gateway row is looked up by the referencia_id attribute, with GatewayId
                // given to sqlHlp.IsNull as the alternative. If no row is found, the method throws
                // GATEWAY_INFO_SEM_RESULT.
                string condicao = "id = " + Convert.ToString(sqlHlp.IsNull(ECommerce.Attributes["referencia_id"], ECommerce.GatewayId));
                dt = Contrato.Empresa.GatewayObter(condicao);
                if (dt != null && dt.Rows.Count > 0) {
                    Exception exResult = null;
                    // A non-null referencia_id marks a retry of a recurring charge. Such retries
                    // take name and parameters from the gateway row and send raw card data instead
                    // of the stored card hash.
                    bool isCobRecorrenteRetry = !(ECommerce.Attributes["referencia_id"] == DBNull.Value);
                    string endPoint = "";
                    string merchantId = "";
                    string merchantKey = "";
                    string acquirer = "";
                    string captura = "";
                    string usoGatewayNome = ECommerce.UsoGatewayNome;
                    string usoGatewayParametros = ECommerce.UsoGatewayParametros;
                    // Stored parameters are kept only when present and this is not a retry.
                    // Otherwise the gateway row replaces both name and parameters, and these are
                    // written back onto ECommerce below.
                    if (string.IsNullOrEmpty(usoGatewayParametros) | isCobRecorrenteRetry) {
                        usoGatewayNome = Convert.ToString(dt.Rows[0]["nome"]);
                        usoGatewayParametros = Convert.ToString(dt.Rows[0]["parametros"]);
                    }

                    // Each MpgParams call pulls one named value out of the parameter string.
                    // Together the five values configure the MaxiPagoHlp client built later.
                    MaxiPagoHlp.MpgParams(usoGatewayParametros, "TRANSACTION_URL", out endPoint);
                    MaxiPagoHlp.MpgParams(usoGatewayParametros, "MERCHANT_ID", out merchantId);
                    MaxiPagoHlp.MpgParams(usoGatewayParametros, "MERCHANT_KEY", out merchantKey);
                    MaxiPagoHlp.MpgParams(usoGatewayParametros, "ACQUIRER", out acquirer);
                    MaxiPagoHlp.MpgParams(usoGatewayParametros, "USE_CAPTURE", out captura);
                    // The card token must split into at least four parts, used as holder name,
                    // number, security code and expiry. A shorter token throws before any record
                    // is written, so the outer catch only rolls back and rethrows.
                    string[] cartao = MaxiPagoHlp.GetCardToken(ECommerce.MpgCartaoToken);
                    if (cartao.Length < 4) {
                        throw new ExceptionHlp(WebMsg.MPG_CARTAO_TOKEN_INVAL);
                    }

                    try {
                        // The record is reset to a pending state with one installment for the full
                        // Recebimento value and blank gateway fields, so a reused ECommerce object
                        // carries no results from an earlier attempt.
                        ECommerce.UsoGatewayNome = usoGatewayNome;
                        ECommerce.UsoGatewayParametros = usoGatewayParametros;
                        ECommerce.Auditoria = Auditoria;
                        ECommerce.Status = "PD";
                        ECommerce.MpgStatus = Convert.ToInt16(MaxiPagoHlp.TransacaoStatusEnm.INICIADO);
                        ECommerce.MpgParcelas = 1;
                        ECommerce.MpgValor = Recebimento.Valor;
                        ECommerce.MpgTransacao = "";
                        ECommerce.MpgAutorizacao = "";
                        ECommerce.MpgNsu = "";
                        ECommerce.MpgMensagemVenda = "";
                        ECommerce.MpgReferencia = "";
                        ECommerce.MpgOrdem = "";

                        // The insert is tried up to four times: a failure at sqlRetry 0, 1 or 2
                        // rolls back, waits 500 ms and loops, and the fourth failure rethrows into
                        // the catch below. The insert comes first because the new id is sent as
                        // NumeroPedido.
                        int sqlRetry = 0;
                        while (true) {
                            try {
                                sqlHlp.BeginTransaction();
                                ECommerce.Incluir(out int ecommerceId);
                                ECommerce.Id = ecommerceId;
                                sqlHlp.Commit();
                                break;
                            } catch {
                                sqlHlp.Rollback();
                                System.Threading.Thread.Sleep(500);
                                if (sqlRetry >= 3) {
                                    throw;
                                }
                            }
                            sqlRetry++;
                        }

                        string cartaoHash = ECommerce.MpgCartaoHash;
                        // A stored card hash of the form token|contract is sent instead of raw
                        // card data, except on a recurring retry. The hash must contain a '|' so
                        // that token[1] exists.
                        if (!string.IsNullOrEmpty(cartaoHash) && !isCobRecorrenteRetry) {
                            string[] token = cartaoHash.Split('|');
                            transacaoEnvio = new MaxiPagoHlp.MpgTransacaoEnvioHlp {
                                NumeroPedido = Convert.ToString(ECommerce.Id),
                                TokenCartao = token[0],
                                NumeroContrato = token[1],
                                Bandeira = ECommerce.MpgBandeira,
                                Valor = ECommerce.MpgValor,
                                Parcelas = ECommerce.MpgParcelas
                            };
                        } else {
                            // Raw card fields come from the parsed token, with the expiry string
                            // converted by FormatStringToDate. The holder's address and contact
                            // details come from the contract's Aluno.
                            transacaoEnvio = new MaxiPagoHlp.MpgTransacaoEnvioHlp {
                                NumeroPedido = Convert.ToString(ECommerce.Id),
                                NomePortador = cartao[0],
                                NumeroCartao = cartao[1],
                                CodigoSeguranca = cartao[2],
                                DataValidade = FormatterHlp.FormatStringToDate(cartao[3], "validade do cartão"),
                                Bandeira = ECommerce.MpgBandeira,
                                Valor = ECommerce.MpgValor,
                                Parcelas = ECommerce.MpgParcelas,
                                NumeroContrato = Convert.ToString(Contrato.Id),
                                EnderecoPortador = Contrato.Aluno.Endereco,
                                MunicipioPortador = Contrato.Aluno.Municipio,
                                UFPortador = Contrato.Aluno.Uf,
                                CepPortador = Contrato.Aluno.Cep,
                                PaisPortador = "BR",
                                TelefonePortador = Contrato.Aluno.TelCelular,
                                EmailPortador = Contrato.Aluno.Email
                            };
                        }

                        mpgHlp = new MaxiPagoHlp(endPoint, merchantId, merchantKey, acquirer, captura);
                        // A null reply counts as a gateway failure and is thrown in the else
                        // branch. Otherwise the reply status decides what follows.
                        transacaoRetorno = mpgHlp.CriarTransacao(transacaoEnvio);
                        if (transacaoRetorno != null) {
                            status = (MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(transacaoRetorno.Status);
                            // PENDENTE, CAPTURADO and AUTORIZADO are accepted. Any other status
                            // throws MPG_TRANSACAO_NEGADA with the masked card number and the
                            // gateway message, and only AUTORIZADO is captured later.
                            switch (status) {
                                case MaxiPagoHlp.TransacaoStatusEnm.PENDENTE:
                                case MaxiPagoHlp.TransacaoStatusEnm.CAPTURADO:
                                    break;
                                default:
                                    if (status != MaxiPagoHlp.TransacaoStatusEnm.AUTORIZADO) {
                                        throw new ExceptionHlp(WebMsg.MPG_TRANSACAO_NEGADA, MaxiPagoHlp.NumeroCartaoMascarado(cartao[1]) + "; " + transacaoRetorno.MensagemTransacaoFormatada);
                                    }

                                    break;
                            }

                            // From here the record is marked AT and carries the gateway
                            // identifiers. Ordem is kept because the retry path below and the
                            // refund query the transaction by it.
                            ECommerce.Status = "AT";
                            ECommerce.MpgStatus = Convert.ToInt16(status);
                            ECommerce.MpgTransacao = transacaoRetorno.NumeroTransacao;
                            ECommerce.MpgAutorizacao = transacaoRetorno.Autorizacao;
                            ECommerce.MpgNsu = transacaoRetorno.Nsu;
                            ECommerce.MpgMensagemVenda = transacaoRetorno.MensagemTransacaoOperadora;
                            ECommerce.MpgReferencia = transacaoRetorno.Referencia;
                            ECommerce.MpgOrdem = transacaoRetorno.Ordem;

                            // Settling the installment, any capture and the record update share
                            // one database transaction, so a failure rolls all three back
                            // together.
                            sqlRetry = 0;
                            while (true) {
                                try {
                                    sqlHlp.BeginTransaction();

                                    // The installment is settled before the capture, so a capture
                                    // refusal also undoes the settlement on rollback.
                                    Contrato.BaixarParcelaRecorrente(ref ECommerce, ref Recebimento, DiasLimite);
                                    if (status == MaxiPagoHlp.TransacaoStatusEnm.AUTORIZADO) {
                                        // Capture is requested only while the status is
                                        // AUTORIZADO. A reply other than CAPTURADO, or no reply,
                                        // throws and enters the retry handling.
                                        capturaRetorno = mpgHlp.CapturarTransacao(transacaoRetorno, ECommerce.MpgValor);
                                        if (capturaRetorno != null) {
                                            status = (MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(capturaRetorno.Status);
                                            if (status != MaxiPagoHlp.TransacaoStatusEnm.CAPTURADO) {
                                                throw new ExceptionHlp(WebMsg.MPG_TRANSACAO_NEGADA, MaxiPagoHlp.NumeroCartaoMascarado(cartao[1]) + "; " + capturaRetorno.MensagemTransacaoOperadora + " (CAPTURA)");
                                            }
                                        } else {
                                            throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
                                        }
                                    }

                                    // Critica is cleared so that error text from an earlier failed
                                    // attempt does not stay on a successful record.
                                    ECommerce.Critica = "";
                                    ECommerce.MpgStatus = Convert.ToInt16(status);
                                    ECommerce.Alterar();
                                    sqlHlp.Commit();
                                    break;
                                } catch {
                                    sqlHlp.Rollback();
                                    System.Threading.Thread.Sleep(500);
                                    if (sqlRetry >= 3) {
                                        throw;
                                    }
                                    // Before retrying, the gateway is asked for the transaction's
                                    // current state by its order. Example: if a capture went
                                    // through but the commit failed, the query returns CAPTURADO,
                                    // so the next pass settles and saves without capturing again;
                                    // a status still AUTORIZADO triggers a new capture.
                                    transacaoRetorno = mpgHlp.ConsultarTransacao(transacaoRetorno.Ordem);
                                    if (transacaoRetorno != null) {
                                        status = (MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(transacaoRetorno.Status);
                                    } else {
                                        throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
                                    }
                                    // Any state other than PENDENTE, CAPTURADO or AUTORIZADO stops
                                    // the loop with MPG_TRANSACAO_NEGADA, and this exception is
                                    // handled by the outer catch.
                                    if (status != MaxiPagoHlp.TransacaoStatusEnm.PENDENTE && status != MaxiPagoHlp.TransacaoStatusEnm.CAPTURADO && status != MaxiPagoHlp.TransacaoStatusEnm.AUTORIZADO) {
                                        throw new ExceptionHlp(WebMsg.MPG_TRANSACAO_NEGADA, MaxiPagoHlp.NumeroCartaoMascarado(cartao[1]) + "; " + transacaoRetorno.MensagemTransacaoFormatada);
                                    }
                                }
                                sqlRetry++;
                            }
                        } else {
                            throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para criar transação");
                        }

                    } catch (Exception ex) {
                        // Failures from the insert, the gateway calls and the settlement loop all
                        // land here, including refusals thrown inside that loop. The record goes
                        // back to PD with the extracted exception text in Critica, and any open
                        // transaction is rolled back before saving.
                        exResult = ex;
                        ECommerce.Status = "PD";
                        ECommerce.Auditoria = Auditoria;
                        ECommerce.Critica = MaxiPagoHlp.ExtractExceptionText(exResult).Trim();
                        sqlHlp.Rollback();

                        // The same four-attempt retry applies. If this save fails four times, that
                        // database error propagates instead of the charge error.
                        int sqlRetry = 0;
                        while (true) {
                            try {
                                sqlHlp.BeginTransaction();
                                // An Id of zero or less is taken as a sign that the earlier insert
                                // never stored the record, so it is inserted now; otherwise the
                                // existing row is updated.
                                if (ECommerce.Id <= 0) {
                                    ECommerce.Incluir(out int ecommerceId);
                                    ECommerce.Id = ecommerceId;
                                } else {
                                    ECommerce.Alterar();
                                }
                                sqlHlp.Commit();
                                break;
                            } catch {
                                sqlHlp.Rollback();
                                System.Threading.Thread.Sleep(500);
                                if (sqlRetry >= 3) {
                                    throw;
                                }
                            }
                            sqlRetry++;
                        }
                    }
                    // The charge error is rethrown only after the pending record and its Critica
                    // have been saved, so callers still see the charge as failed.
                    if (exResult != null) {
                        throw exResult;
                    }
                } else {
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
                return;
            } catch {
                // Rolls back any still-open transaction before passing the exception on. This also
                // covers the gateway-row and card-token checks made before the record exists.
                sqlHlp.Rollback();
                throw;
            } finally {
                transacaoRetorno = null;
                capturaRetorno = null;
                transacaoEnvio = null;
                dt = null;
                mpgHlp = null;
                Contrato = null;
            }
        }

        /// <summary>
        /// A ValorEstornar of zero or less means the full MpgValor. Example: with MpgValor 150 and
        /// the default 0, 150 is used for both the capture and the cancel; passing 40 uses 40 for
        /// both calls.
        /// </summary>
        public void MpgEstornarParcela(ref ECommercePst ECommerce, DateTime CurrentDate, float ValorEstornar = 0.0F) {
            MaxiPagoHlp.MpgCancelamentoRetornoHlp cancelamentoRetorno = null;
            MaxiPagoHlp.MpgTransacaoRetornoHlp transacaoRetorno = null;
            MaxiPagoHlp.MpgCapturaRetornoHlp capturaRetorno = null;
            DataTable dt = null;
            MaxiPagoHlp mpgHlp = null;
            // There is no catch here: failures propagate with no rollback and no record update,
            // and the finally block only clears local references.
            try {
                // The stored MpgStatus is only a starting value; it is replaced by the gateway's
                // answer before any decision is made.
                MaxiPagoHlp.TransacaoStatusEnm status = (MaxiPagoHlp.TransacaoStatusEnm)ECommerce.MpgStatus;
                string endPoint = "";
                string merchantId = "";
                string merchantKey = "";
                string acquirer = "";
                string captura = "";
                string usoGatewayParametros = ECommerce.UsoGatewayParametros;
                // Stored parameters take precedence. The gateway row is read only when none are
                // stored. If neither source yields parameters, the refund is refused.
                if (string.IsNullOrEmpty(usoGatewayParametros)) {
                    string condicao = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.GatewayId));
                    dt = ECommerce.Contrato.Empresa.GatewayObter(condicao);
                    if (dt != null && dt.Rows.Count > 0) {
                        usoGatewayParametros = Convert.ToString(dt.Rows[0]["parametros"]);
                    }
                }

                if (!string.IsNullOrEmpty(usoGatewayParametros)) {
                    MaxiPagoHlp.MpgParams(usoGatewayParametros, "TRANSACTION_URL", out endPoint);
                    MaxiPagoHlp.MpgParams(usoGatewayParametros, "MERCHANT_ID", out merchantId);
                    MaxiPagoHlp.MpgParams(usoGatewayParametros, "MERCHANT_KEY", out merchantKey);
                    MaxiPagoHlp.MpgParams(usoGatewayParametros, "ACQUIRER", out acquirer);
                    MaxiPagoHlp.MpgParams(usoGatewayParametros, "USE_CAPTURE", out captura);
                    mpgHlp = new MaxiPagoHlp(endPoint, merchantId, merchantKey, acquirer, captura);

                    // The transaction is looked up by the stored MpgOrdem, and a null reply throws
                    // MPG_FALHA_TRANSACAO.
                    transacaoRetorno = mpgHlp.ConsultarTransacao(ECommerce.MpgOrdem);
                    if (transacaoRetorno != null) {
                        status = (MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(transacaoRetorno.Status);
                    } else {
                        throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
                    }

                    if (ValorEstornar <= 0.0) {
                        ValorEstornar = ECommerce.MpgValor;
                    }

                    // An already cancelled transaction is left as is: no further gateway call is
                    // made, ECommerce is not changed and the method returns without error.
                    if (status != MaxiPagoHlp.TransacaoStatusEnm.CANCELADO) {
                        // A transaction that is only authorized is first captured for
                        // ValorEstornar and must come back CAPTURADO before the cancel is sent.
                        if (status == MaxiPagoHlp.TransacaoStatusEnm.AUTORIZADO) {
                            capturaRetorno = mpgHlp.CapturarTransacao(transacaoRetorno, ValorEstornar);
                            if (capturaRetorno != null) {
                                status = (MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(capturaRetorno.Status);
                                if (status != MaxiPagoHlp.TransacaoStatusEnm.CAPTURADO) {
                                    throw new ExceptionHlp(WebMsg.MPG_TRANSACAO_NEGADA, capturaRetorno.MensagemTransacaoOperadora + " (CAPTURA)");
                                }
                            } else {
                                throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
                            }
                        }
                        // The cancel is built from the earlier query reply, not the capture reply,
                        // and succeeds only if the status comes back CANCELADO.
                        cancelamentoRetorno = mpgHlp.CancelarTransacao(transacaoRetorno, ValorEstornar);
                        if (cancelamentoRetorno != null) {
                            status = (MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(cancelamentoRetorno.Status);
                            if (status != MaxiPagoHlp.TransacaoStatusEnm.CANCELADO) {
                                throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não foi possível estornar a transação: " + cancelamentoRetorno.MensagemTransacaoOperadora);
                            }

                            // These fields change only on the in-memory ECommerce passed by ref.
                            // Nothing in this method saves them, so the caller must persist them.
                            ECommerce.MpgStatus = Convert.ToInt16(cancelamentoRetorno.Status);
                            ECommerce.MpgMensagemVenda = "ESTORNADO EM " + FormatterHlp.FormatDateTimeToString(CurrentDate);
                        } else {
                            throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para estornar transação");
                        }
                    }
                } else {
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            } finally {
                transacaoRetorno = null;
                cancelamentoRetorno = null;
                capturaRetorno = null;
                dt = null;
                mpgHlp = null;
            }
        }

    }
}
