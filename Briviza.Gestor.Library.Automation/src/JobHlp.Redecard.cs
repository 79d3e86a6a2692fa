/*
 * Charges and refunds recurring installments through the Redecard card gateway wrapped by
 * RedecardHlp. ErdCobrarParcela reads the gateway settings and inserts an ECommerce row to get an
 * order number. It then creates the card transaction and, inside one database transaction, settles
 * the installment, captures the transaction when it is only authorized, and updates the row. Any
 * failure after the card token check is written back to the row with status "PD" and the error
 * text, then rethrown. ErdEstornarParcela queries the same transaction and cancels it unless it is
 * already cancelled, leaving the outcome on the ECommerce object without writing to the database
 * itself.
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
        /// Charges Recebimento.Valor as a single installment on the stored card token. On success
        /// ECommerce ends with Status "AT", the gateway identifiers and the final ErdStatus, and
        /// the installment is settled through BaixarParcelaRecorrente with DiasLimite. On failure
        /// it ends with Status "PD", Auditoria and Critica, and the exception reaches the caller.
        /// </summary>
        public void ErdCobrarParcela(ref ECommercePst ECommerce,
            ref RecebimentoPst Recebimento,
            string Auditoria,
            DateTime CurrentDate,
            Int32 DiasLimite)
        {
            // Holds the latest status seen from create, capture or query, so the ErdStatus saved
            // at 198 reflects the last answer the gateway gave.
            RedecardHlp.TransacaoStatusEnm _status;
            //
            RedecardHlp.ErdTransacaoRetornoHlp _transacaoRetorno = null;
            RedecardHlp.ErdCapturaRetornoHlp _capturaRetorno = null;
            RedecardHlp.ErdTransacaoEnvioHlp _transacaoEnvio = null;
            //
            DataTable _tableEmpresaGateway = null;
            RedecardHlp _gatewayHlp = null;
            ContratoPst _contrato = null;
            //
            Int16 _tentativas;
            //
            SqlHlp _sqlHlp = SqlHlp.Instance;
            //
            try
            {
                // The same contract supplies the company whose gateway row is read and performs
                // the installment settlement later.
                _contrato = ECommerce.Contrato;

                //dados da empresa e gateway

                String _where = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.Gateway));
                // If no row comes back, GATEWAY_INFO_SEM_RESULT is thrown at 292 before anything
                // is written to the database.
                _tableEmpresaGateway = _contrato.Empresa.GatewayObter(_where);
                //
                if (_tableEmpresaGateway != null && _tableEmpresaGateway.Rows.Count > 0)
                {
                    //
                    Exception _ex = null;
                    //
                    String _numeroLoja = "";
                    String _useToken = "";
                    String _urlApi = "";
                    //
                    String _usoGatewayNome = ECommerce.UsoGatewayNome;
                    // Parameters already stored on the record take precedence. The gateway name
                    // and parameters are taken from the company row only when the record has no
                    // parameters.
                    String _usoGatewayParametros = ECommerce.UsoGatewayParametros;
                    //
                    if (String.IsNullOrEmpty(_usoGatewayParametros))
                    {
                        _usoGatewayNome = Convert.ToString(_tableEmpresaGateway.Rows[0]["nome"]);
                        _usoGatewayParametros = Convert.ToString(_tableEmpresaGateway.Rows[0]["parametros"]);
                    }

                    // Store number, token and API address are read by key from the parameter text
                    // and used to build the client at 130.
                    RedecardHlp.ErdParams(_usoGatewayParametros, "PV", ref _numeroLoja);
                    RedecardHlp.ErdParams(_usoGatewayParametros, "TOKEN", ref _useToken);
                    RedecardHlp.ErdParams(_usoGatewayParametros, "API_URL", ref _urlApi);
                    //
                    //pegando o token do cartão do dataenv como um array, para usar no erd
                    String[] _cardToken = RedecardHlp.GetCardToken(ECommerce.ErdCartaoToken);
                    //
                    if (_cardToken.Length < 4)
                    {
                        // This throw happens before any row is inserted, so the outer catch
                        // rethrows it and no "PD" record is written.
                        throw new ExceptionHlp(WebMsg.ERD_CARTAO_TOKEN_INVAL);
                    }

                    try
                    {
                        //adicionado antes de inserir no banco, para poder recuperar no estorno
                        ECommerce.UsoGatewayNome = _usoGatewayNome;
                        ECommerce.UsoGatewayParametros = _usoGatewayParametros;
                        //
                        ECommerce.ErdStatus = Convert.ToInt16(RedecardHlp.TransacaoStatusEnm.NaoCriado);
                        ECommerce.ErdParcelas = 1;
                        ECommerce.ErdValor = Recebimento.Valor;
                        //
                        ECommerce.ErdTransacao = "";
                        ECommerce.ErdAutorizacao = "";
                        ECommerce.ErdNsu = "";
                        ECommerce.ErdMensagemVenda = "";

                        //insere o registro no banco para obter o número do pedido, com 3 tentativas
                        for (_tentativas = 0; true; _tentativas++)
                        {
                            try
                            {
                                _sqlHlp.BeginTransaction();
                                //
                                Int32 _ecommerceId = 0;
                                // The new id returned by Incluir becomes the order number sent to
                                // the gateway in NumeroPedido.
                                ECommerce.Incluir(ref _ecommerceId);
                                ECommerce.Id = _ecommerceId;
                                //
                                _sqlHlp.Commit();
                                break;
                            }
                            catch
                            {
                                // If the insert never succeeds, the exception reaches the catch at
                                // 241, where a non-positive Id makes the failure handler insert
                                // the row instead of updating it.
                                _sqlHlp.Rollback();
                                Thread.Sleep(500);
                                //
                                if (_tentativas >= 3)
                                {
                                    throw;
                                }
                            }
                        }

                        //
                        //envia para redecard
                        _transacaoEnvio = new RedecardHlp.ErdTransacaoEnvioHlp
                        {
                            NumeroPedido = Convert.ToString(ECommerce.Id),
                            NomePortador = _cardToken[0],											//nome do usuario
                            NumeroCartao = _cardToken[1],											//pan
                            CodigoSeguranca = _cardToken[2],										//cvv
                            DataValidade = FormatterHlp.FormatStringToDate(_cardToken[3], "validade do cartão"),	//dataExp
                            //
                            Bandeira = Convert.ToInt16(ECommerce.ErdBandeira),
                            Valor = ECommerce.ErdValor,
                            Parcelas = ECommerce.ErdParcelas
                        };

                        _gatewayHlp = new RedecardHlp(_numeroLoja, _useToken, _urlApi);

                        // A null reply is treated as a communication failure and raises
                        // ERD_FALHA_TRANSACAO at 238.
                        _transacaoRetorno = _gatewayHlp.CriarTransacao(_transacaoEnvio);

                        if (_transacaoRetorno != null)
                        {
                            _status = (RedecardHlp.TransacaoStatusEnm)Convert.ToInt16(_transacaoRetorno.Status);

                            // Only Aprovado and Autorizado continue. Any other status raises a
                            // denial whose text carries the masked card number, never the raw
                            // number, plus the gateway's formatted message.
                            switch (_status)
                            {
                                case RedecardHlp.TransacaoStatusEnm.Aprovado:
                                case RedecardHlp.TransacaoStatusEnm.Autorizado:
                                    //ok, segue
                                    break;
                                //
                                default:
                                    //se a transação não foi aprovada, uma exceção é gerada
                                    throw new ExceptionHlp(WebMsg.ERD_TRANSACAO_NEGADA,
                                        RedecardHlp.NumeroCartaoMascarado(_cardToken[1])
                                        + "; "
                                        + _transacaoRetorno.MensagemTransacaoFormatada);
                            }
                            //
                            ECommerce.Status = "AT";
                            ECommerce.ErdStatus = Convert.ToInt16(_status);
                            ECommerce.ErdTransacao = _transacaoRetorno.NumeroTransacao;
                            ECommerce.ErdAutorizacao = _transacaoRetorno.Autorizacao;
                            ECommerce.ErdNsu = _transacaoRetorno.Nsu;
                            ECommerce.ErdMensagemVenda = _transacaoRetorno.MensagemTransacaoOperadora;

                            //muda o status da parcela
                            //vai tentar executar estas alterações no banco com 3 tentativas
                            for (_tentativas = 0; true; _tentativas++)
                            {
                                try
                                {
                                    _sqlHlp.BeginTransaction();
                                    //
                                    _contrato.BaixarParcelaRecorrente(ref ECommerce, ref Recebimento, DiasLimite);
                                    //
                                    if (_status == RedecardHlp.TransacaoStatusEnm.Autorizado)
                                    {
                                        //captura a transacao
                                        _capturaRetorno = _gatewayHlp.CapturarTransacao(_transacaoRetorno);

                                        if (_capturaRetorno != null)
                                        {
                                            // The capture must come back Aprovado. Any other
                                            // status throws, and the catch at 205 retries after a
                                            // query.
                                            _status = (RedecardHlp.TransacaoStatusEnm)Convert.ToInt16(_capturaRetorno.Status);

                                            switch (_status)
                                            {
                                                case RedecardHlp.TransacaoStatusEnm.Aprovado:
                                                    //ok, segue
                                                    break;

                                                default:
                                                    //se a captura não foi aprovada, uma exceção é gerada
                                                    throw new ExceptionHlp(WebMsg.ERD_TRANSACAO_NEGADA,
                                                        RedecardHlp.NumeroCartaoMascarado(_cardToken[1]) + "; " + _capturaRetorno.MensagemTransacaoOperadora + " (CAPTURA)");
                                            }
                                        }
                                        else
                                        {
                                            throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
                                        }
                                    }
                                    //
                                    ECommerce.Critica = "";
                                    ECommerce.ErdStatus = Convert.ToInt16(_status);
                                    ECommerce.Alterar();
                                    //
                                    _sqlHlp.Commit();
                                    break;
                                }
                                catch
                                {
                                    // The rollback also reverses BaixarParcelaRecorrente, so the
                                    // installment is never left settled without a successful
                                    // update.
                                    _sqlHlp.Rollback();
                                    Thread.Sleep(500);
                                    //
                                    if (_tentativas >= 3)
                                    {
                                        throw;
                                    }

                                    //verifica estado atual da transação na redecard
                                    _transacaoRetorno = _gatewayHlp.ConsultarTransacao(_transacaoRetorno.NumeroTransacao, "");
                                    //
                                    if (_transacaoRetorno != null)
                                    {
                                        _status = (RedecardHlp.TransacaoStatusEnm)Convert.ToInt16(_transacaoRetorno.Status);
                                        //
                                        if (_status != RedecardHlp.TransacaoStatusEnm.Aprovado && _status != RedecardHlp.TransacaoStatusEnm.Autorizado)
                                        {
                                            throw new ExceptionHlp(WebMsg.ERD_TRANSACAO_NEGADA,
                                                RedecardHlp.NumeroCartaoMascarado(_cardToken[1])
                                                + "; "
                                                + _transacaoRetorno.MensagemTransacaoFormatada);
                                        }
                                    }
                                    else
                                    {
                                        throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
                                    }
                                }
                            }
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO, "Não houve retorno da solicitação para criar transação");
                        }
                    }
                    catch (Exception ex)
                    {
                        _ex = ex;
                        _sqlHlp.Rollback();
                        //
                        //vai tentar executar estas alterações no banco com 3 tentativas
                        for (_tentativas = 0; true; _tentativas++)
                        {
                            try
                            {
                                _sqlHlp.BeginTransaction();
                                //
                                ECommerce.Status = "PD";
                                ECommerce.Auditoria = Auditoria;
                                // Critica stores the trimmed text extracted from the exception,
                                // which for a denial includes the masked card and the gateway
                                // message.
                                ECommerce.Critica = RedecardHlp.ExtractExceptionText(ex).Trim();
                                //
                                if (ECommerce.Id <= 0)
                                {
                                    Int32 _ecommerceId = 0;
                                    ECommerce.Incluir(ref _ecommerceId);
                                    ECommerce.Id = _ecommerceId;
                                }
                                else
                                {
                                    ECommerce.Alterar();
                                }
                                //
                                _sqlHlp.Commit();
                                break;
                            }
                            catch
                            {
                                _sqlHlp.Rollback();
                                Thread.Sleep(500);
                                //
                                if (_tentativas >= 3)
                                {
                                    throw;
                                }
                            }
                        }
                    }
                    //
                    if (_ex != null)
                    {
                        throw _ex;
                    }
                    //
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            catch
            {
                _sqlHlp.Rollback();
                throw;
            }
            finally
            {
                _transacaoRetorno = null;
                _capturaRetorno = null;
                _transacaoEnvio = null;

                _tableEmpresaGateway = null;
                _gatewayHlp = null;
                _contrato = null;
            }
        }

        /// <summary>
        /// Cancels the card transaction for ValorEstornar. It performs no database calls: the new
        /// ErdStatus and ErdMensagemVenda are left on ECommerce for the caller to save.
        /// </summary>
        public void ErdEstornarParcela(ref ECommercePst ECommerce,
            DateTime CurrentDate,
            Single ValorEstornar)
        {
            RedecardHlp.ErdCancelamentoRetornoHlp _cancelamentoRetorno = null;
            RedecardHlp.ErdTransacaoRetornoHlp _transacaoRetorno = null;
            //
            DataTable _tableEmpresaGateway = null;
            //
            RedecardHlp _gatewayHlp = null;
            //
            try
            {
                // This initial value comes from the stored status and is always replaced at 358,
                // because a null query result throws instead.
                RedecardHlp.TransacaoStatusEnm _status = (RedecardHlp.TransacaoStatusEnm)ECommerce.ErdStatus;
                //
                String _usoGatewayParametros = ECommerce.UsoGatewayParametros;
                //
                if (String.IsNullOrEmpty(_usoGatewayParametros))
                {
                    String _where = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.Gateway));
                    _tableEmpresaGateway = ECommerce.Contrato.Empresa.GatewayObter(_where);
                    if (_tableEmpresaGateway != null && _tableEmpresaGateway.Rows.Count > 0)
                    {
                        _usoGatewayParametros = Convert.ToString(_tableEmpresaGateway.Rows[0]["parametros"]);
                    }
                }
                //
                if (!String.IsNullOrEmpty(_usoGatewayParametros))
                {
                    //dados da redecard
                    String _numeroLoja = "";
                    String _useToken = "";
                    String _urlApi = "";
                    String _useCancel = "";
                    //
                    RedecardHlp.ErdParams(_usoGatewayParametros, "PV", ref _numeroLoja);
                    RedecardHlp.ErdParams(_usoGatewayParametros, "TOKEN", ref _useToken);
                    RedecardHlp.ErdParams(_usoGatewayParametros, "API_URL", ref _urlApi);
                    RedecardHlp.ErdParams(_usoGatewayParametros, "USE_CANCEL", ref _useCancel);
                    //
                    _gatewayHlp = new RedecardHlp(_numeroLoja, _useToken, _urlApi);
                    //
                    _transacaoRetorno = _gatewayHlp.ConsultarTransacao(ECommerce.ErdTransacao, Convert.ToString(ECommerce.Id));
                    //
                    if (_transacaoRetorno != null)
                    {
                        _status = (RedecardHlp.TransacaoStatusEnm)Convert.ToInt16(_transacaoRetorno.Status);
                    }
                    else
                    {
                        throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
                    }
                    //
                    //se a transação não estiver cancelada, faz cancelamento
                    if (_status != RedecardHlp.TransacaoStatusEnm.Cancelado)
                    {
                        // A zero or negative amount means a full refund. For example,
                        // ValorEstornar 0 with ErdValor 150.00 cancels 150.00.
                        if (ValorEstornar <= 0)
                        {
                            ValorEstornar = ECommerce.ErdValor;
                        }

                        // The cancellation is built from the freshly queried transaction, not from
                        // the stored fields.
                        _cancelamentoRetorno = _gatewayHlp.CancelarTransacao(_transacaoRetorno, ValorEstornar);
                        //
                        if (_cancelamentoRetorno != null)
                        {
                            // The cancellation must come back Cancelado. Any other status throws
                            // with the operator's message.
                            _status = (RedecardHlp.TransacaoStatusEnm)Convert.ToInt16(_cancelamentoRetorno.Status);
                            //
                            if (_status != RedecardHlp.TransacaoStatusEnm.Cancelado)
                            {
                                //se a transação não foi aprovada, uma exceção é gerada
                                throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO,
                                    "Não foi possível estornar a transação: " + _cancelamentoRetorno.MensagemTransacaoOperadora);
                            }
                            //
                            ECommerce.ErdStatus = Convert.ToInt16(_cancelamentoRetorno.Status);

                            // The previous sale message is replaced by "ESTORNADO EM " and the
                            // formatted CurrentDate, and the method returns early.
                            ECommerce.ErdMensagemVenda = "ESTORNADO EM " + FormatterHlp.FormatDateTimeToString(CurrentDate);
                            //
                            return;
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.ERD_FALHA_TRANSACAO, "Não houve retorno da solicitação para estornar transação");
                        }
                    }
                    //
                    ECommerce.ErdMensagemVenda = ECommerce.ErdMensagemVenda ?? "";
                    //retira a mensagem de venda anterior (autorizado/aprovado)
                    ECommerce.ErdMensagemVenda = ECommerce.ErdMensagemVenda.Replace(_transacaoRetorno.MensagemTransacaoOperadora, "");
                    //adiciona a mensagem de cancelamento com a nova
                    ECommerce.ErdMensagemVenda = ECommerce.ErdMensagemVenda + _transacaoRetorno.MensagemTransacaoOperadora;
                    ECommerce.ErdMensagemVenda = ECommerce.ErdMensagemVenda.Trim().ToUpperInvariant();
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
                }
            }
            finally
            {
                _transacaoRetorno = null;
                _cancelamentoRetorno = null;
                _tableEmpresaGateway = null;
                _gatewayHlp = null;
            }
        }
    }
}
