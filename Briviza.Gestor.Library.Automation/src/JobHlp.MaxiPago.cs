/*
 * Charges and refunds recurring instalments through the MaxiPago card gateway, keeping an
 * ECommercePst record in step with each gateway call. MpgCobrarParcela saves the record as pending
 * and asks the gateway to create a transaction. It then settles the instalment through the
 * contract and captures the payment if it was only authorized, all in one database transaction.
 * Each database write runs in a retry loop that rolls back, waits 500 ms and tries again, and any
 * failure is saved onto the record as a pending critique before being rethrown. MpgEstornarParcela
 * uses the gateway parameters stored on the record to look up the transaction, capture it if
 * needed and cancel it, changing only the in-memory record.
 */
using Briviza.Gestor.Library.Automation.Classes.Helpers;
using System;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Agrupamento;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    //*******************************************
    //JOB
    //*******************************************
    public partial class JobHlp
    {
        /// <summary>
        /// Runs the whole charge for one instalment: it reads the gateway settings, stores the
        /// record as pending, creates the gateway transaction, then settles and captures. ECommerce
        /// and Recebimento are ref parameters and are passed on by ref to BaixarParcelaRecorrente,
        /// so a replacement made there reaches the caller. On any failure after the gateway row is
        /// found, the record is saved as "PD" with Critica set and the exception is rethrown.
        /// </summary>
        public void MpgCobrarParcela(ref Business.Classes.Comercial.ECommercePst ECommerce, ref Business.Classes.Financeiro.RecebimentoPst Recebimento, string Auditoria, DateTime CurrentDate, int DiasLimite)
        {
            Gateway.MaxiPagoHlp.TransacaoStatusEnm Status = Gateway.MaxiPagoHlp.TransacaoStatusEnm.EmProcessamento;
            Gateway.MaxiPagoHlp.MpgTransacaoRetornoHlp mpgTransacaoRetorno = null;
            Gateway.MaxiPagoHlp.MpgCapturaRetornoHlp mpgCapturaRetorno = null;
            Gateway.MaxiPagoHlp.MpgTransacaoEnvioHlp mpgTransacaoEnvio = null;
            SqlHlp sqlHlp = SqlHlp.Instance;
            DataTable dataTable = null;
            int tentativas = 0;
            Gateway.MaxiPagoHlp mpgHlp = null;
            ContratoPst contrato = null;
            try
            {
                contrato = ECommerce.Contrato;

                // The gateway row is looked up by the numeric value of ECommerce.Gateway; for
                // example, a value of 2 builds the filter "id = 2".
                string filters = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.Gateway));
                dataTable = contrato.Empresa.GatewayObter(filters);

                // A matching company gateway row is required even when the record carries its own
                // parameters. With no row the method throws GATEWAY_INFO_SEM_RESULT from the else
                // branch and nothing is saved.
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    Exception exLocal = null;
                    string transacao_url = "";
                    string merchant_id = "";
                    string merchant_key = "";
                    string acquirer = "";

                    //O usoGateway do ECommerce sobreponha o da empresa para o assinante escolher o gateway que quiser
                    string nomeGateway = ECommerce.UsoGatewayNome;
                    string parametrosGateway = ECommerce.UsoGatewayParametros;
                    // The record's parameters win only when they are non-empty. Otherwise the name
                    // and the parameters are both taken from the row, so a record with a name but
                    // no parameters also gets the company's name.
                    if (string.IsNullOrEmpty(parametrosGateway))
                    {
                        nomeGateway = Convert.ToString(dataTable.Rows[0]["nome"]);
                        parametrosGateway = Convert.ToString(dataTable.Rows[0]["parametros"]);
                    }

                    // Four settings are read by key from the chosen parameter string and are later
                    // passed, in this order, to the MaxiPagoHlp constructor.
                    Gateway.MaxiPagoHlp.MpgParams(parametrosGateway, "TRANSACTION_URL", ref transacao_url);
                    Gateway.MaxiPagoHlp.MpgParams(parametrosGateway, "MERCHANT_ID", ref merchant_id);
                    Gateway.MaxiPagoHlp.MpgParams(parametrosGateway, "MERCHANT_KEY", ref merchant_key);
                    Gateway.MaxiPagoHlp.MpgParams(parametrosGateway, "ACQUIRER", ref acquirer);

                    // The decoded token must hold at least four items, used below as holder name,
                    // card number, security code and expiry. The check also runs when a stored
                    // card hash is used later, and cartao[1] feeds the masked card number in every
                    // refusal message.
                    string[] cartao = Gateway.MaxiPagoHlp.GetCardToken(ECommerce.MpgCartaoToken);
                    if (cartao.Length < 4)
                        throw new ExceptionHlp(WebMsg.MPG_CARTAO_TOKEN_INVAL);

                    try
                    {
                        // The record is reset to pending with empty gateway results, and the
                        // chosen gateway name and parameters are written onto it;
                        // MpgEstornarParcela later reads its parameters from there. The instalment
                        // count is fixed at 1 and the amount is the receipt's Valor.
                        ECommerce.UsoGatewayNome = nomeGateway;
                        ECommerce.UsoGatewayParametros = parametrosGateway;
                        ECommerce.Auditoria = Auditoria;
                        ECommerce.Status = "PD";
                        ECommerce.MpgStatus = Convert.ToInt16(Status);
                        ECommerce.MpgParcelas = 1;
                        ECommerce.MpgValor = Recebimento.Valor;
                        ECommerce.MpgTransacao = "";
                        ECommerce.MpgAutorizacao = "";
                        ECommerce.MpgNsu = "";
                        ECommerce.MpgMensagemVenda = "";
                        ECommerce.MpgReferencia = "";
                        ECommerce.MpgOrdem = "";

                        // The pending record is inserted before the gateway is contacted, so its
                        // new Id can be sent as the order number.
                        tentativas = 0;
                        while (true)
                        {
                            try
                            {
                                sqlHlp.BeginTransaction();
                                int id = 0;
                                ECommerce.Incluir(ref id);
                                ECommerce.Id = id;
                                sqlHlp.Commit();
                                break;
                            }
                            catch
                            {
                                sqlHlp.Rollback();
                                System.Threading.Thread.Sleep(500);
                                // tentativas is checked before it is incremented, so the loop
                                // makes up to four attempts. Failures at 0, 1 and 2 retry, and the
                                // fourth failure rethrows after its 500 ms pause.
                                if (tentativas >= 3)
                                    throw;
                            }
                            tentativas++;
                        }

                        string cartaoHash = ECommerce.MpgCartaoHash;
                        if (!string.IsNullOrEmpty(cartaoHash))
                        {
                            // A stored hash is expected as "token|contract" with at least two
                            // items. Item 0 goes out as the card token and item 1 as the contract
                            // number, and no raw card data is sent.
                            string[] hashItens = cartaoHash.Split('|');

                            mpgTransacaoEnvio = new Gateway.MaxiPagoHlp.MpgTransacaoEnvioHlp
                            {
                                NumeroPedido = Convert.ToString(ECommerce.Id),
                                TokenCartao = hashItens[0],
                                NumeroContrato = hashItens[1],
                                Bandeira = ECommerce.MpgBandeira,
                                Valor = ECommerce.MpgValor,
                                Parcelas = ECommerce.MpgParcelas
                            };
                        }
                        else
                        {
                            // Without a stored hash, the raw card data from the token is sent
                            // along with the student's address and contact details as holder data.
                            // The country is fixed to BR, the contract Id is the contract number,
                            // and the expiry text is parsed by FormatStringToDate.
                            mpgTransacaoEnvio = new Gateway.MaxiPagoHlp.MpgTransacaoEnvioHlp
                            {
                                NumeroPedido = Convert.ToString(ECommerce.Id),
                                NomePortador = cartao[0],
                                NumeroCartao = cartao[1],
                                CodigoSeguranca = cartao[2],
                                DataValidade = FormatterHlp.FormatStringToDate(cartao[3], "validade do cartão"),
                                Bandeira = ECommerce.MpgBandeira,
                                Valor = ECommerce.MpgValor,
                                Parcelas = ECommerce.MpgParcelas,
                                NumeroContrato = Convert.ToString(contrato.Id),
                                EnderecoPortador = contrato.Aluno.Endereco,
                                MunicipioPortador = contrato.Aluno.Municipio,
                                UFPortador = contrato.Aluno.Uf,
                                CepPortador = contrato.Aluno.Cep,
                                PaisPortador = "BR",
                                TelefonePortador = contrato.Aluno.TelCelular,
                                EmailPortador = contrato.Aluno.Email
                            };
                        }

                        // A null reply from CriarTransacao is turned into MPG_FALHA_TRANSACAO
                        // further down and goes through the same pending-save path as a refusal.
                        mpgHlp = new Gateway.MaxiPagoHlp(transacao_url, merchant_id, merchant_key, acquirer);
                        mpgTransacaoRetorno = mpgHlp.CriarTransacao(mpgTransacaoEnvio);
                        if (mpgTransacaoRetorno != null)
                        {
                            Status = (Gateway.MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(mpgTransacaoRetorno.Status);
                            // Capturada and Aprovada continue to settlement. Any other status,
                            // Cancelada included, throws with the masked card number and the
                            // gateway message.
                            switch (Status)
                            {
                                case Gateway.MaxiPagoHlp.TransacaoStatusEnm.Cancelada:
                                    goto default;

                                case Gateway.MaxiPagoHlp.TransacaoStatusEnm.Capturada:
                                    break;

                                case Gateway.MaxiPagoHlp.TransacaoStatusEnm.Aprovada:
                                    break;

                                default:
                                    throw new ExceptionHlp(WebMsg.MPG_TRANSACAO_NEGADA, $"{Gestor.Library.Gateway.MaxiPagoHlp.NumeroCartaoMascarado(cartao[1])}; {mpgTransacaoRetorno.MensagemTransacaoFormatada}");
                            }

                            // From here the record holds the gateway's transaction number,
                            // authorization, NSU, message, reference and order. Ordem is the value
                            // the retry below and the refund query use to find the transaction
                            // again.
                            ECommerce.Status = "AT";
                            ECommerce.MpgStatus = Convert.ToInt16(Status);
                            ECommerce.MpgTransacao = mpgTransacaoRetorno.NumeroTransacao;
                            ECommerce.MpgAutorizacao = mpgTransacaoRetorno.Autorizacao;
                            ECommerce.MpgNsu = mpgTransacaoRetorno.Nsu;
                            ECommerce.MpgMensagemVenda = mpgTransacaoRetorno.MensagemTransacaoOperadora;
                            ECommerce.MpgReferencia = mpgTransacaoRetorno.Referencia;
                            ECommerce.MpgOrdem = mpgTransacaoRetorno.Ordem;

                            // Settlement, capture and the record update share one database
                            // transaction, so a failed capture also rolls back the instalment
                            // write-off.
                            tentativas = 0;
                            while (true)
                            {
                                try
                                {
                                    sqlHlp.BeginTransaction();

                                    contrato.BaixarParcelaRecorrente(ref ECommerce, ref Recebimento, DiasLimite);

                                    // Only an authorized but uncaptured transaction is captured,
                                    // for the same MpgValor. If a capture succeeds but the commit
                                    // then fails, the retry re-queries the gateway, and a reply of
                                    // Capturada skips the capture on the next attempt.
                                    if (Status == Gateway.MaxiPagoHlp.TransacaoStatusEnm.Aprovada)
                                    {
                                        mpgCapturaRetorno = mpgHlp.CapturarTransacao(mpgTransacaoRetorno, ECommerce.MpgValor);
                                        if (mpgCapturaRetorno != null)
                                        {
                                            Status = (Gateway.MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(mpgCapturaRetorno.Status);
                                            if (Status != Gateway.MaxiPagoHlp.TransacaoStatusEnm.Capturada)
                                                throw new ExceptionHlp(WebMsg.MPG_TRANSACAO_NEGADA, $"{Gestor.Library.Gateway.MaxiPagoHlp.NumeroCartaoMascarado(cartao[1])}; {mpgCapturaRetorno.MensagemTransacaoOperadora} (CAPTURA)");
                                        }
                                        else
                                            throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
                                    }

                                    // Clearing Critica and storing the final status, which is
                                    // Capturada after a capture, happen inside the same
                                    // transaction as the write-off.
                                    ECommerce.Critica = ""; //Se foi bem sucessido marca como sem crítica
                                    ECommerce.MpgStatus = Convert.ToInt16(Status);

                                    ECommerce.Alterar();

                                    sqlHlp.Commit();
                                    break;
                                }
                                catch
                                {
                                    // Before a retry, the transaction is re-read by Ordem so
                                    // Status reflects the gateway's current state rather than its
                                    // state before the failed attempt. A null reply ends the
                                    // retries with MPG_FALHA_TRANSACAO.
                                    sqlHlp.Rollback();
                                    System.Threading.Thread.Sleep(500);
                                    if (tentativas >= 3)
                                        throw;
                                    else
                                    {
                                        mpgTransacaoRetorno = mpgHlp.ConsultarTransacao(mpgTransacaoRetorno.Ordem);
                                        if (mpgTransacaoRetorno != null)
                                            Status = (Gateway.MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(mpgTransacaoRetorno.Status);
                                        else
                                            throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
                                        // A cancelled transaction stops the retries at once with
                                        // MPG_TRANSACAO_NEGADA. Any other status leads to another
                                        // settlement attempt, with a capture only when the status
                                        // is Aprovada.
                                        if (Status == Gateway.MaxiPagoHlp.TransacaoStatusEnm.Cancelada)
                                            throw new ExceptionHlp(WebMsg.MPG_TRANSACAO_NEGADA, $"{Gestor.Library.Gateway.MaxiPagoHlp.NumeroCartaoMascarado(cartao[1])}; {mpgTransacaoRetorno.MensagemTransacaoFormatada}");
                                    }
                                }
                                tentativas++;
                            }
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para criar transação");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure after the token check lands here, including the rethrows
                        // from the retry loops. The record goes back to "PD", and Critica gets the
                        // trimmed text that ExtractExceptionText takes from the exception.
                        // MpgStatus and the gateway fields keep whatever values they last held.
                        exLocal = ex;
                        ECommerce.Status = "PD";
                        ECommerce.Auditoria = Auditoria;
                        ECommerce.Critica = Gateway.MaxiPagoHlp.ExtractExceptionText(exLocal).Trim();

                        // Rolls back any transaction the failed step left open, before the record
                        // is saved in a fresh one.
                        sqlHlp.Rollback();

                        tentativas = 0;
                        while (true)
                        {
                            try
                            {
                                sqlHlp.BeginTransaction();

                                // A record whose Id is 0 or less is inserted; otherwise it is
                                // updated, with the same four-attempt retry as above. If this save
                                // fails four times, its own exception propagates instead of the
                                // original one.
                                if (ECommerce.Id <= 0)
                                {
                                    int id = 0;
                                    ECommerce.Incluir(ref id);
                                    ECommerce.Id = id;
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
                                if (tentativas >= 3)
                                    throw;
                            }
                            tentativas++;
                        }
                    }

                    // The original exception is rethrown only after the critique has been saved.
                    if (exLocal != null)
                        throw exLocal;
                }
                else
                {
                    // Reached when the company has no gateway row for ECommerce.Gateway.
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            catch
            {
                // Rolls back anything still open and rethrows. This also covers exceptions raised
                // before the inner try, such as a failed token check.
                sqlHlp.Rollback();
                throw;
            }
            finally
            {
                // Only local references are cleared here; the database and the record are not
                // touched.
                mpgTransacaoRetorno = null;
                mpgCapturaRetorno = null;
                mpgTransacaoEnvio = null;
                dataTable = null;
                mpgHlp = null;
                contrato = null;
            }
        }
        
        /// <summary>
        /// Refunds a charged instalment, in full when ValorEstornar is 0 or negative. Only
        /// MpgStatus and MpgMensagemVenda change on the ref record, and nothing is written to the
        /// database, so saving them is left to the caller. There is no catch, so gateway errors
        /// reach the caller unchanged.
        /// </summary>
        public void MpgEstornarParcela(ref ECommercePst ECommerce, DateTime CurrentDate, float ValorEstornar = 0)
        {
            Gateway.MaxiPagoHlp.MpgCancelamentoRetornoHlp mpgCancelamentoRetorno = null;
            Gateway.MaxiPagoHlp.MpgTransacaoRetornoHlp mpgTransacaoRetorno = null;
            Gateway.MaxiPagoHlp.MpgCapturaRetornoHlp mpgCapturaRetorno = null;
            DataTable dataTable = null;
            Gateway.MaxiPagoHlp mpgHlp = null;
            try
            {
                // The stored status is only a starting value; the query result below overwrites
                // it.
                Gateway.MaxiPagoHlp.TransacaoStatusEnm Status = (Gateway.MaxiPagoHlp.TransacaoStatusEnm)ECommerce.MpgStatus;

                string parametrosGateway = ECommerce.UsoGatewayParametros;
                // Unlike the charge path, the company gateway row is read only when the ECommerce
                // has no stored parameters. If neither source has parameters, the refund is refused.
                if (string.IsNullOrEmpty(parametrosGateway))
                {
                    string filters = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.Gateway));
                    dataTable = ECommerce.Contrato.Empresa.GatewayObter(filters);
                    if (dataTable != null && dataTable.Rows.Count > 0)
                        parametrosGateway = Convert.ToString(dataTable.Rows[0]["parametros"]);
                }

                if (!string.IsNullOrEmpty(parametrosGateway))
                {
                    string transacao_url = "";
                    string merchant_id = "";
                    string merchant_key = "";
                    string acquirer = "";

                    Gateway.MaxiPagoHlp.MpgParams(parametrosGateway, "TRANSACTION_URL", ref transacao_url);
                    Gateway.MaxiPagoHlp.MpgParams(parametrosGateway, "MERCHANT_ID", ref merchant_id);
                    Gateway.MaxiPagoHlp.MpgParams(parametrosGateway, "MERCHANT_KEY", ref merchant_key);
                    Gateway.MaxiPagoHlp.MpgParams(parametrosGateway, "ACQUIRER", ref acquirer);

                    mpgHlp = new Gateway.MaxiPagoHlp(transacao_url, merchant_id, merchant_key, acquirer);
                    // The transaction is looked up by the MpgOrdem saved when the charge
                    // succeeded. A null reply throws MPG_FALHA_TRANSACAO.
                    mpgTransacaoRetorno = mpgHlp.ConsultarTransacao(ECommerce.MpgOrdem);
                    if (mpgTransacaoRetorno != null)
                        Status = (Gateway.MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(mpgTransacaoRetorno.Status);
                    else                    
                        throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");                    

                    // For example, a call without ValorEstornar on a record with MpgValor 150
                    // refunds 150, while a call with 40 refunds 40.
                    if (ValorEstornar <= 0) ValorEstornar = ECommerce.MpgValor;

                    // An already refunded transaction is left alone: no gateway call is made and
                    // the record does not change.
                    if (Status != Gateway.MaxiPagoHlp.TransacaoStatusEnm.Estornada)
                    {
                        // An authorized transaction is first captured for the refund amount and
                        // then cancelled. The capture must report Capturada, or the method throws
                        // before cancelling.
                        if (Status == Gateway.MaxiPagoHlp.TransacaoStatusEnm.Aprovada)
                        {
                            mpgCapturaRetorno = mpgHlp.CapturarTransacao(mpgTransacaoRetorno, ValorEstornar);
                            if (mpgCapturaRetorno != null)
                            {
                                Status = (Gateway.MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(mpgCapturaRetorno.Status);
                                if (Status != Gateway.MaxiPagoHlp.TransacaoStatusEnm.Capturada)
                                    throw new ExceptionHlp(WebMsg.MPG_TRANSACAO_NEGADA, $"{mpgCapturaRetorno.MensagemTransacaoOperadora} (CAPTURA)");
                            }
                            else
                                throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
                        }

                        // The cancel must come back Estornada. Any other status throws with the
                        // operator message and leaves the record unchanged.
                        mpgCancelamentoRetorno = mpgHlp.CancelarTransacao(mpgTransacaoRetorno, ValorEstornar);
                        if (mpgCancelamentoRetorno != null)
                        {
                            Status = (Gateway.MaxiPagoHlp.TransacaoStatusEnm)Convert.ToInt16(mpgCancelamentoRetorno.Status);

                            if (Status != Gateway.MaxiPagoHlp.TransacaoStatusEnm.Estornada)
                                throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, $"Não foi possível estornar a transação: {mpgCancelamentoRetorno.MensagemTransacaoOperadora}");

                            // The sale message from the charge is replaced with "ESTORNADO EM"
                            // followed by CurrentDate as formatted by FormatDateTimeToString.
                            ECommerce.MpgStatus = Convert.ToInt16(mpgCancelamentoRetorno.Status);
                            ECommerce.MpgMensagemVenda = $"ESTORNADO EM {FormatterHlp.FormatDateTimeToString(CurrentDate)}";
                        }
                        else
                            throw new ExceptionHlp(WebMsg.MPG_FALHA_TRANSACAO, "Não houve retorno da solicitação para estornar transação");
                    }                    
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            finally
            {
                // Only local references are cleared. This method opens no database transaction, so
                // there is nothing to roll back.
                mpgTransacaoRetorno = null;
                mpgCancelamentoRetorno = null;
                mpgCapturaRetorno = null;
                dataTable = null;
                mpgHlp = null;
            }
        }
        
    }
}
