/*
 * Charges one recurring instalment through the Getnet gateway and refunds an already charged one.
 * GtnCobrarParcela loads the gateway parameters, inserts an ECommerce record, and creates the card
 * transaction. It then settles the receivable and captures the payment inside one SqlHlp
 * transaction, re-querying the gateway between retries. On any failure it saves the record as "PD"
 * with the error text and rethrows. GtnEstornarParcela checks the stored transaction's current
 * status at the gateway and cancels it unless it is already fully refunded. Both methods change
 * the ECommerce passed by ref, and callers see those changes.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Gateway;
using Briviza.Gestor.Library.Core.Classes;
using TransacaoStatusEnm = Briviza.Gestor.Library.Gateway.GetnetHlp.TransacaoStatusEnm;
using GtnTransacaoRetornoHlp = Briviza.Gestor.Library.Gateway.GetnetHlp.GtnTransacaoRetornoHlp;
using GtnCapturaRetornoHlp = Briviza.Gestor.Library.Gateway.GetnetHlp.GtnCapturaRetornoHlp;
using GtnTransacaoEnvioHlp = Briviza.Gestor.Library.Gateway.GetnetHlp.GtnTransacaoEnvioHlp;
using GtnCancelamentoRetornoHlp = Briviza.Gestor.Library.Gateway.GetnetHlp.GtnCancelamentoRetornoHlp;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
	public partial class JobHlp
	{
		/// <summary>
		/// Charges Recebimento.Valor as a single instalment on the tokenized card stored in
		/// ECommerce. On success ECommerce ends with Status "AT" and a blank Critica. On failure it
		/// ends with Status "PD" and the exception is rethrown.
		/// </summary>
		public void GtnCobrarParcela(ref ECommercePst ECommerce, ref RecebimentoPst Recebimento, string Auditoria, DateTime CurrentDate, int DiasLimite)
		{
			TransacaoStatusEnm TransacaoStatus = TransacaoStatusEnm.Nova;
			GtnTransacaoRetornoHlp TransacaoRetorno = null;
			GtnCapturaRetornoHlp CapturaRetorno = null;
			GtnTransacaoEnvioHlp TransacaoEnvio = null;
			SqlHlp objSql = SqlHlp.Instance;
			DataTable EmpresaGateway = null;
			ContratoPst Contrato = null;
			GetnetHlp objGetnet = null;

			try {

				Contrato = ECommerce.Contrato;

				// Builds a DataTable filter from the gateway enum value, e.g. a value of 2 gives
				// "id = 2".
				string Filter = "id = " + Convert.ToString((int)ECommerce.Gateway);

				EmpresaGateway = Contrato.Empresa.GatewayObter(Filter);

				if (EmpresaGateway != null && EmpresaGateway.Rows.Count > 0) {
					Exception exe = null;
					string PV = "";
					string Token = "";
					string ApiUrl = "";
					string UsoGatewayNome = ECommerce.UsoGatewayNome;
					string UsoGatewayParametros = ECommerce.UsoGatewayParametros;

					// Parameters already stored on the record win; the company's gateway row is
					// used only when the record has none.
					if (string.IsNullOrEmpty(UsoGatewayParametros)) {
						UsoGatewayNome = Convert.ToString(EmpresaGateway.Rows[0]["nome"]);
						UsoGatewayParametros = Convert.ToString(EmpresaGateway.Rows[0]["parametros"]);
					}

					GetnetHlp.GtnParams(UsoGatewayParametros, "PV", ref PV);
					GetnetHlp.GtnParams(UsoGatewayParametros, "TOKEN", ref Token);
					GetnetHlp.GtnParams(UsoGatewayParametros, "API_URL", ref ApiUrl);

					string[] CardToken = GetnetHlp.GetCardToken(ECommerce.GtnCartaoToken);

					// The token must split into at least four parts: holder name, card number,
					// security code and expiry (indexes 0 to 3, used below).
					if (CardToken.Length < 4) {
						throw new ExceptionHlp(WebMsg.GTN_CARTAO_TOKEN_INVAL);
					}

					// Resets the gateway fields so the row inserted next describes a fresh attempt
					// with status Nova and no transaction data.
					try {
						ECommerce.UsoGatewayNome = UsoGatewayNome;
						ECommerce.UsoGatewayParametros = UsoGatewayParametros;
						ECommerce.GtnStatus = Convert.ToInt16(TransacaoStatusEnm.Nova);
						ECommerce.GtnParcelas = 1;
						ECommerce.GtnValor = Recebimento.Valor;
						ECommerce.GtnTransacao = "";
						ECommerce.GtnAutorizacao = "";
						ECommerce.GtnNsu = "";
						ECommerce.GtnMensagemVenda = "";

						short count = 0;
						// Retry pattern used by all three loops: count goes 0, 1, 2, 3, so there
						// are four attempts 500 ms apart. A fourth failure rethrows with count at
						// 3.
						while (true) {
							try {
								objSql.BeginTransaction();

								int e_id = 0;
								ECommerce.Incluir(ref e_id);
								ECommerce.Id = e_id;

								objSql.Commit();

								break;
							} catch {
								objSql.Rollback();

								System.Threading.Thread.Sleep(500);

								if (count >= 3) {
									throw;
								}
							}

							count += 1;
						}

						// The order number is the new ECommerce Id, so the insert above must have
						// committed first.
						TransacaoEnvio = new GtnTransacaoEnvioHlp {
							NumeroPedido = Convert.ToString(ECommerce.Id),
							NomePortador = CardToken[0],
							NumeroCartao = CardToken[1],
							CodigoSeguranca = CardToken[2],
							DataValidade = FormatterHlp.FormatStringToDate(CardToken[3], "validade do cartão"),
							Bandeira = Convert.ToInt16(ECommerce.GtnBandeira),
							Valor = ECommerce.GtnValor,
							Parcelas = ECommerce.GtnParcelas
						};
						objGetnet = new GetnetHlp();
						TransacaoRetorno = objGetnet.CriarTransacao(TransacaoEnvio);

						if (TransacaoRetorno != null) {
							TransacaoStatus = (TransacaoStatusEnm)Convert.ToInt16((object)TransacaoRetorno.Status);

							// Only Autorizada or Capturada continue; any other status aborts with
							// the masked card number and the gateway message.
							if (TransacaoStatus != TransacaoStatusEnm.Autorizada &&
								TransacaoStatus != TransacaoStatusEnm.Capturada) {

								throw new ExceptionHlp(WebMsg.GTN_TRANSACAO_NEGADA, GetnetHlp.NumeroCartaoMascarado(CardToken[1]) + "; " + TransacaoRetorno.MensagemTransacaoFormatada);
							}

							ECommerce.Status = "AT";
							ECommerce.GtnStatus = Convert.ToInt16((object)TransacaoStatus);
							ECommerce.GtnTransacao = TransacaoRetorno.NumeroTransacao;
							ECommerce.GtnAutorizacao = TransacaoRetorno.Autorizacao;
							ECommerce.GtnNsu = TransacaoRetorno.Nsu;
							ECommerce.GtnMensagemVenda = TransacaoRetorno.MensagemTransacaoOperadora;

							count = 0;
							// Settling the receivable and capturing share one database
							// transaction, so a failed capture rolls back the settlement too.
							while (true) {
								try {
									objSql.BeginTransaction();

									Contrato.BaixarParcelaRecorrente(ref ECommerce, ref Recebimento, DiasLimite);

									// Capture is requested only when the sale is authorized but
									// not yet captured; a Capturada result from creation skips it.
									if (TransacaoStatus == TransacaoStatusEnm.Autorizada) {
										CapturaRetorno = objGetnet.CapturarTransacao(TransacaoRetorno);

										if (CapturaRetorno != null) {
											TransacaoStatus = (TransacaoStatusEnm)Convert.ToInt16((object)CapturaRetorno.Status);

											if (TransacaoStatus != TransacaoStatusEnm.Capturada) {
												throw new ExceptionHlp(WebMsg.GTN_TRANSACAO_NEGADA, GetnetHlp.NumeroCartaoMascarado(CardToken[1]) + "; " + CapturaRetorno.MensagemTransacaoOperadora + " (CAPTURA)");
											}
										} else {
											throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
										}
									}

									ECommerce.Critica = "";
									ECommerce.GtnStatus = Convert.ToInt16((object)TransacaoStatus);
									ECommerce.Alterar();

									objSql.Commit();

									break;
								} catch {
									objSql.Rollback();

									System.Threading.Thread.Sleep(500);

									if (count >= 3) {
										throw;
									}

									// Refreshes the status before the next attempt. If the capture
									// went through but the commit failed, the next pass sees
									// Capturada and does not capture again. If the query shows
									// neither status, the loop stops with an exception.
									TransacaoRetorno = objGetnet.ConsultarTransacao(TransacaoRetorno.NumeroTransacao);

									if (TransacaoRetorno != null) {
										TransacaoStatus = (TransacaoStatusEnm)Convert.ToInt16((object)TransacaoRetorno.Status);
										if (TransacaoStatus != TransacaoStatusEnm.Autorizada &&
											TransacaoStatus != TransacaoStatusEnm.Capturada) {

											throw new ExceptionHlp(WebMsg.GTN_TRANSACAO_NEGADA, GetnetHlp.NumeroCartaoMascarado(CardToken[1]) + "; " + TransacaoRetorno.MensagemTransacaoFormatada);
										}
									} else {
										throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
									}
								}

								count += 1;
							}
						} else {
							throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, "Não houve retorno da solicitação para criar transação");
						}
					} catch (Exception e) {
						exe = e;
						objSql.Rollback();

						short count = 0;
						while (true) {
							try {
								objSql.BeginTransaction();

								ECommerce.Status = "PD";
								ECommerce.Auditoria = Auditoria;
								ECommerce.Critica = GetnetHlp.ExtractExceptionText(exe).Trim();

								// An Id of zero or less means the first insert never succeeded, so
								// the failed attempt is inserted rather than updated.
								if (ECommerce.Id <= 0) {
									int i_id = 0;

									ECommerce.Incluir(ref i_id);
									ECommerce.Id = i_id;
								} else {
									ECommerce.Alterar();
								}

								objSql.Commit();

								break;
							} catch {
								objSql.Rollback();

								System.Threading.Thread.Sleep(500);

								if (count >= 3) {
									throw;
								}
							}

							count += 1;
						}
					}

					// Rethrows the captured exception only after the failure was persisted, which
					// lets the caller see the original error. The outer catch rolls back once more
					// before passing it on.
					if (exe != null) {
						throw exe;
					}
				} else {
					throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
				}
			} catch {
				objSql.Rollback();

				throw;
			} finally {
				TransacaoRetorno = null;
				CapturaRetorno = null;
				TransacaoEnvio = null;
				EmpresaGateway = null;
				objGetnet = null;
				Contrato = null;
			}
		}

		/// <summary>
		/// Refunds ValorEstornar on the gateway transaction stored in ECommerce.GtnTransacao. It
		/// only sets fields on the record and never saves it.
		/// </summary>
		public void GtnEstornarParcela(ref ECommercePst ECommerce, DateTime CurrentDate, float ValorEstornar)
		{
			GtnCancelamentoRetornoHlp CancelamentoRetorno = null;
			GtnTransacaoRetornoHlp TransacaoRetorno = null;
			DataTable EmpresaGateway = null;
			GetnetHlp objGetnet = null;

			try {

				// Starts from the stored status, but the gateway query below replaces it before it
				// is used.
				TransacaoStatusEnm TransacaoStatus = (TransacaoStatusEnm)ECommerce.GtnStatus;

				string UsoGatewayParametros = ECommerce.UsoGatewayParametros;

				// Unlike the charge, this falls back only to the parameters column; when neither
				// source has parameters, the method throws GATEWAY_INFO_SEM_RESULT.
				if (string.IsNullOrEmpty(UsoGatewayParametros)) {
					string Filter = "id = " + Convert.ToString((int)ECommerce.Gateway);

					EmpresaGateway = ECommerce.Contrato.Empresa.GatewayObter(Filter);

					if (EmpresaGateway != null && EmpresaGateway.Rows.Count > 0) {
						UsoGatewayParametros = Convert.ToString(EmpresaGateway.Rows[0]["parametros"]);
					}
				}

				if (!string.IsNullOrEmpty(UsoGatewayParametros)) {
					string PV = "";
					string Token = "";
					string ApiUrl = "";
					string UseCancel = "";

					GetnetHlp.GtnParams(UsoGatewayParametros, "PV", ref PV);
					GetnetHlp.GtnParams(UsoGatewayParametros, "TOKEN", ref Token);
					GetnetHlp.GtnParams(UsoGatewayParametros, "API_URL", ref ApiUrl);
					GetnetHlp.GtnParams(UsoGatewayParametros, "USE_CANCEL", ref UseCancel);

					objGetnet = new GetnetHlp();
					TransacaoRetorno = objGetnet.ConsultarTransacao(ECommerce.GtnTransacao);

					if (TransacaoRetorno != null) {
						TransacaoStatus = (TransacaoStatusEnm)Convert.ToInt16((object)TransacaoRetorno.Status);
					} else {
						throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
					}

					// A transaction already fully refunded at the gateway is left alone, and the
					// method returns without changing ECommerce.
					if (TransacaoStatus != TransacaoStatusEnm.EstornadaTotalmente) {
						// Zero or a negative amount means a full refund; for example, 0 with
						// GtnValor 150 cancels 150.
						if (ValorEstornar <= 0) {
							ValorEstornar = ECommerce.GtnValor;
						}

						CancelamentoRetorno = objGetnet.CancelarTransacao(TransacaoRetorno, ValorEstornar);

						if (CancelamentoRetorno != null) {
							TransacaoStatus = (TransacaoStatusEnm)Convert.ToInt16((object)CancelamentoRetorno.Status);

							// Any result other than EstornadaTotalmente throws, so a cancellation
							// that leaves the sale only partly refunded counts as a failure here.
							if (TransacaoStatus != TransacaoStatusEnm.EstornadaTotalmente) {
								throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, "Não foi possível estornar a transação: " + CancelamentoRetorno.MensagemTransacaoOperadora);
							}

							ECommerce.GtnStatus = Convert.ToInt16((object)CancelamentoRetorno.Status);
							// Stamps the refund time into the sale message, formatted from
							// CurrentDate.
							ECommerce.GtnMensagemVenda = "ESTORNADO EM " + FormatterHlp.FormatDateTimeToString(CurrentDate);
						} else {
							throw new ExceptionHlp(WebMsg.GTN_FALHA_TRANSACAO, "Não houve retorno da solicitação para estornar transação");
						}
					}
				} else {
					throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
				}
			} finally {
				TransacaoRetorno = null;
				CancelamentoRetorno = null;
				EmpresaGateway = null;
				objGetnet = null;
			}
		}
	}
}
