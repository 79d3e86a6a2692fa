/*
 * Charges and refunds card installments through the GWC and GWP gateway helpers, keeping an
 * ECommercePst record in step with the status each gateway reports. Every method takes the gateway
 * parameter string cached on the record, or else reads it from the company's gateway row, and
 * pulls named keys from it to build the helper. A charge saves the record before contacting the
 * gateway, so that its Id can be sent as the order number. It then settles the installment and,
 * when needed, captures the payment inside one database transaction. Any failure during a charge
 * saves the record as "PD" with the error text and rethrows. A refund first asks the gateway for
 * the current status and cancels only when the transaction is still open.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using GWC = Briviza.Gestor.Library.Gateway.CieloHlp;
using GWP = Briviza.Gestor.Library.Gateway.PagarmeHlp;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
	public partial class JobHlp
	{
		#region <Methods>

		/// <summary>
		/// Refunds through GWP and only changes the in-memory record; nothing is saved here, so the
		/// caller must persist PgmStatus and PgmMensagemVenda. If the gateway already reports
		/// CANCELADO, the method returns quietly with the record unchanged.
		/// </summary>
		public void PgmEstornarParcela(ref ECommercePst ECommerce, DateTime CurrentDate, float ValorEstornar)
		{
			GWP.PgmCancelamentoRetornoHlp retCan = null;
			GWP.PgmTransacaoRetornoHlp retTra = null;

			DataTable dtGW = null;
			GWP gw = null;

			try
			{
				var status	= (GWP.TransacaoStatusEnm)ECommerce.PgmStatus;
				var gwPar	= ECommerce.UsoGatewayParametros;

				// Parameters cached on the record are used first. The gateway row is read only
				// when they are empty. If neither source gives parameters, the refund is refused.
				if (string.IsNullOrEmpty(gwPar))
				{
					var gwWhere = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.GatewayId));
					dtGW = ECommerce.Contrato.Empresa.GatewayObter(gwWhere);
					if (dtGW != null && dtGW.Rows.Count > 0)
					{
						gwPar = Convert.ToString(dtGW.Rows[0]["parametros"]);
					}
				}

				if (!string.IsNullOrEmpty(gwPar))
				{
					var gwApiKey	= "";
					var gwCapture	= "";
					// Each key is read out of the same parameter string into its own local, which
					// starts as an empty string.
					GWP.PgmParams(gwPar, "SECRET_KEY", out gwApiKey);
					GWP.PgmParams(gwPar, "USE_CAPTURE", out gwCapture);

					gw			= new GWP(gwApiKey, gwCapture);
					// The gateway's answer replaces the status cast from PgmStatus, so a stale
					// local status never decides whether to cancel.
					retTra	= gw.ConsultarTransacao(ECommerce.PgmTransacao);

					if (retTra != null)
					{
						status = (GWP.TransacaoStatusEnm)Convert.ToInt16(retTra.Status);
					}
					else
					{
						throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
					}

					if (status != GWP.TransacaoStatusEnm.CANCELADO)
					{
						// A zero or negative amount means a full refund; for example, 0 with
						// PgmValor 150.0 refunds 150.0.
						if (ValorEstornar <= 0)
						{
							ValorEstornar = ECommerce.PgmValor;
						}

						// Unlike the GWC path, the whole query result is handed to the cancel
						// call, not just the transaction number.
						retCan = gw.CancelarTransacao(retTra, ValorEstornar);

						if (retCan != null)
						{
							status = (GWP.TransacaoStatusEnm)Convert.ToInt16(retCan.Status);
							// Any response other than CANCELADO throws before the record is
							// touched, so PgmStatus keeps its old value.
							if (status != GWP.TransacaoStatusEnm.CANCELADO)
							{
								throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, "Não foi possível estornar a transação: " + retCan.MensagemTransacaoOperadora);
							}

							ECommerce.PgmStatus		= Convert.ToInt16(retCan.Status);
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
					throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
				}
			}
			finally
			{
				retTra = null;
				retCan = null;
				dtGW	= null;
				gw		= null;
			}
		}

		/// <summary>
		/// Charges one installment of Recebimento.Valor through GWC. An invalid card token throws
		/// before the inner try, so no "PD" record is written for it.
		/// </summary>
		public void CieCobrarParcela(	ref ECommercePst ECommerce,
										ref RecebimentoPst Recebimento,
										string Auditoria,
										DateTime CurrentDate,
										int DiasLimite)
		{
			var status				= GWC.TransacaoStatusEnm.EM_ANDAMENTO;
			GWC.CieTransacaoRetornoHlp retTra = null;
			GWC.CieCapturaRetornoHlp retCap = null;
			GWC.CieTransacaoEnvioHlp env = null;

			var sql					= SqlHlp.Instance;
			DataTable dtGW			= null;

			ContratoPst con			= null;
			GWC gw					= null;
			short gatAttempts		= 0;

			try
			{
				con			= ECommerce.Contrato;
				// When the record has a referencia_id attribute, that id is passed to sql.IsNull
				// ahead of GatewayId to pick the gateway row; isFlex below marks this case.
				var gwWhere	= "id = " + Convert.ToString(sql.IsNull<int>(ECommerce.Attributes["referencia_id"], ECommerce.GatewayId));
				dtGW			= con.Empresa.GatewayObter(gwWhere);
				if (dtGW != null && dtGW.Rows.Count > 0)
				{
					Exception gatEx		= null;

					var isFlex			= (ECommerce.Attributes["referencia_id"] != System.DBNull.Value);
					var gwName          = ECommerce.UsoGatewayNome;
					var gwPar			= ECommerce.UsoGatewayParametros;
					var gwUrlGet		= "";
					var gwUrlPost		= "";
					var gwIdPublic		= "";
					var gwIdPrivate     = "";
					var gwCapture		= "";

					// With isFlex set, the row's name and parameters override the cached ones, and
					// they are written back onto the record further down.
					if (string.IsNullOrEmpty(gwPar) | isFlex)
					{
						gwName = Convert.ToString(dtGW.Rows[0]["nome"]);
						gwPar = Convert.ToString(dtGW.Rows[0]["parametros"]);
					}


					GWC.CieParams(gwPar, "TRANSACTION_URL", out gwUrlPost);
					GWC.CieParams(gwPar, "QUERY_URL", out gwUrlGet);
					GWC.CieParams(gwPar, "MERCHANT_ID", out gwIdPublic);
					GWC.CieParams(gwPar, "MERCHANT_KEY", out gwIdPrivate);
					GWC.CieParams(gwPar, "USE_CAPTURE", out gwCapture);

					// The token parts are used by position: 0 holder name, 1 card number, 2
					// security code, 3 expiry, so fewer than four parts are rejected.
					var cardInfo = GWC.GetCardToken(ECommerce.CieCartaoToken);
					if (cardInfo.Length < 4)
					{
						throw new ExceptionHlp(WebMsg.CIE_CARTAO_TOKEN_INVAL);
					}

					try
					{
                        ECommerce.UsoGatewayNome			= gwName;
						ECommerce.UsoGatewayParametros	= gwPar;

						// The gateway fields are cleared so that the row inserted next carries no
						// data from an earlier charge; installments are fixed at 1.
						ECommerce.CieStatus				= Convert.ToInt16(GWC.TransacaoStatusEnm.EM_ANDAMENTO);
						ECommerce.CieParcelas				= 1;
						ECommerce.CieValor					= Recebimento.Valor;
						ECommerce.CieTransacao				= "";
						ECommerce.CieAutorizacao			= "";
						ECommerce.CieTransacaoOperadora	= "";
						ECommerce.CieNsu					= "";
						ECommerce.CieMensagemVenda		= "";
						ECommerce.CieComprovante			= "";

						gatAttempts = 0;
						// Each database write is retried: gatAttempts goes 0, 1, 2, 3, and the
						// fourth failure rethrows, so at most four tries are made, 500 ms apart.
						while (true)
						{
							try
							{
								sql.BeginTransaction();

								int eCommerceId = 0;
								// The insert happens before the gateway call because the new Id
								// becomes NumeroPedido in the request.
								ECommerce.Incluir(out eCommerceId);
								ECommerce.Id = eCommerceId;

								sql.Commit();

								break;
							}
							catch
							{
								sql.Rollback();

								System.Threading.Thread.Sleep(500);

								if (gatAttempts >= 3)
								{
									throw;
								}
							}

							gatAttempts++;
						}

						// A stored card hash is sent with only the security code, except for flex
						// gateways, which always receive the full card data parsed from the token.
						if (!string.IsNullOrEmpty(ECommerce.CieCartaoHash) && !isFlex)
						{
							env = new GWC.CieTransacaoEnvioHlp() {  NumeroPedido		= Convert.ToString(ECommerce.Id),
								                                    TokenCartao		= ECommerce.CieCartaoHash,
								                                    CodigoSeguranca	= cardInfo[2],
								                                    Bandeira			= Convert.ToInt16(ECommerce.CieBandeira),
								                                    Valor				= ECommerce.CieValor,
								                                    Parcelas			= ECommerce.CieParcelas };
						}
						else
						{
							var cardNumber = cardInfo[1];
							var cardExpire = FormatterHlp.FormatStringToDate(cardInfo[3], "validade do cartão");
							var cardBand = Convert.ToInt16(ECommerce.CieBandeira);
							var cardValue = ECommerce.CieValor;

							env = new GWC.CieTransacaoEnvioHlp()
							{
								NumeroPedido        = Convert.ToString(ECommerce.Id),
								NomePortador        = cardInfo[0],
								NumeroCartao        = cardNumber,
								CodigoSeguranca     = cardInfo[2],
								DataValidade        = cardExpire,
								Bandeira            = cardBand,
								Valor               = cardValue,
								Parcelas            = ECommerce.CieParcelas
							};
						}

						gw = new GWC(gwUrlPost, gwUrlGet, gwIdPublic, gwIdPrivate, gwCapture);
						retTra	= gw.CriarTransacao(env);
						
						if (retTra != null)
						{
							status = (GWC.TransacaoStatusEnm)Convert.ToInt16(retTra.Status);

							// Only AUTORIZADO or CAPTURADO is accepted; any other status throws
							// with the masked card number and the gateway message.
							if (!(status == GWC.TransacaoStatusEnm.AUTORIZADO | status == GWC.TransacaoStatusEnm.CAPTURADO))
							{
								throw new ExceptionHlp(WebMsg.CIE_TRANSACAO_NEGADA,
									GWC.NumeroCartaoMascarado(cardInfo[1]) + "; " +
									retTra.MensagemTransacaoFormatada);
							}

							// These values are only saved by Alterar inside the next transaction,
							// together with the settlement.
							ECommerce.Status				= "AT";
							ECommerce.CieStatus			= Convert.ToInt16(status);
							ECommerce.CieTransacao		= retTra.NumeroTransacao;
							ECommerce.CieAutorizacao	= retTra.Autorizacao;
							ECommerce.CieComprovante	= retTra.Tid;
							ECommerce.CieTransacaoOperadora = retTra.CodigoTransacaoOperadora;
							ECommerce.CieNsu			= retTra.Nsu;
							ECommerce.CieMensagemVenda	= retTra.MensagemTransacaoOperadora;

							gatAttempts = 0;
							while (true)
							{
								try
								{
									sql.BeginTransaction();

									// baixa as parcelas selecionadas
									con.BaixarParcelaRecorrente(ref ECommerce, ref Recebimento, DiasLimite);

									// An authorized-only transaction is captured inside the
									// database transaction, so a refused capture rolls back the
									// settlement as well.
									if (status == GWC.TransacaoStatusEnm.AUTORIZADO)
									{
										retCap = gw.CapturarTransacao(retTra.NumeroTransacao);
										if (retCap != null)
										{
											status = (GWC.TransacaoStatusEnm)Convert.ToInt16(retCap.Status);
											if (status != GWC.TransacaoStatusEnm.CAPTURADO)
											{
												throw new ExceptionHlp(WebMsg.CIE_TRANSACAO_NEGADA,
													GWC.NumeroCartaoMascarado(cardInfo[1]) + "; " +
													retCap.MensagemTransacaoOperadora + " (CAPTURA)");
											}
										}
										else
										{
											throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
										}
									}

									ECommerce.Critica		= "";
									ECommerce.CieStatus	= Convert.ToInt16(status);
									ECommerce.Alterar();

									sql.Commit();

									break;
								}
								catch
								{
									sql.Rollback();

									System.Threading.Thread.Sleep(500);

									if (gatAttempts >= 3)
									{
										throw;
									}

									// Before retrying, the gateway is queried again. For example,
									// if the capture succeeded but Alterar failed, the query
									// returns CAPTURADO, and the next pass settles without
									// capturing a second time.
									retTra = gw.ConsultarTransacao(retTra.NumeroTransacao, "");
									if (retTra != null)
									{
										status = (GWC.TransacaoStatusEnm)Convert.ToInt16(retTra.Status);
										if (!(status == GWC.TransacaoStatusEnm.AUTORIZADO | status == GWC.TransacaoStatusEnm.CAPTURADO))
										{
											throw new ExceptionHlp(WebMsg.CIE_TRANSACAO_NEGADA, GWC.NumeroCartaoMascarado(cardInfo[1]) + "; " + retTra.MensagemTransacaoFormatada);
										}
									}
									else
									{
										throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
									}
								}

								gatAttempts++;
							}
						}
						else
						{
							throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para criar transação");
						}
					}
					catch (Exception ex)
					{
						gatEx = ex;
						sql.Rollback();

						gatAttempts = 0;
						while (true)
						{
							try
							{
								sql.BeginTransaction();

								ECommerce.Status		= "PD";
								ECommerce.Auditoria	= Auditoria;
								ECommerce.Critica		= GWC.ExtractExceptionText(gatEx).Trim();

								// An Id of zero or less means the first insert never succeeded, so
								// the failed record is inserted instead of updated.
								if (ECommerce.Id <= 0)
								{
									int eCommerceId = 0;
									ECommerce.Incluir(out eCommerceId);
									ECommerce.Id = eCommerceId;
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

								System.Threading.Thread.Sleep(500);

								if (gatAttempts >= 3)
								{
									throw;
								}
							}

							gatAttempts++;
						}
					}

					// The original exception is rethrown only after the "PD" state has been
					// committed.
					if (gatEx != null)
					{
						throw gatEx;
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
				retTra = null;
				retCap = null;
				env = null;
				dtGW = null;
				gw	= null;
				con	= null;
			}
		}

		/// <summary>
		/// Refunds through GWC. DESFEITO is accepted as already reversed, and an authorized-only
		/// transaction is captured before it is cancelled. As in the GWP refund, only the in-memory
		/// record changes.
		/// </summary>
		public void CieEstornarParcela(ref ECommercePst ECommerce, DateTime CurrentDate, float ValorEstornar)
		{
			GWC.CieCancelamentoRetornoHlp retCan = null;
			GWC.CieTransacaoRetornoHlp retTra = null;
			GWC.CieCapturaRetornoHlp retCap = null;

			DataTable dtGW			= null;
			GWC gw					= null;

			try
			{
				var status				= (GWC.TransacaoStatusEnm)ECommerce.CieStatus;
				var gwPar				= ECommerce.UsoGatewayParametros;

				if (string.IsNullOrEmpty(gwPar))
				{
					var gwWhere	= "id = " + Convert.ToString(Convert.ToInt32(ECommerce.GatewayId));
					dtGW			= ECommerce.Contrato.Empresa.GatewayObter(gwWhere);
					if (dtGW != null && dtGW.Rows.Count > 0)
					{
						gwPar	= Convert.ToString(dtGW.Rows[0]["parametros"]);
					}
				}

				if (!string.IsNullOrEmpty(gwPar))
				{
					var gwUrlGet		= "";
					var gwUrlPost		= "";
					var gwToken			= "";
					var gwKey			= "";
					var gwCapture		= "";
					var gwAuto			= "";
					GWC.CieParams(gwPar, "TRANSACTION_URL", out gwUrlPost);
					GWC.CieParams(gwPar, "QUERY_URL", out gwUrlGet);
					GWC.CieParams(gwPar, "MERCHANT_ID", out gwToken);
					GWC.CieParams(gwPar, "MERCHANT_KEY", out gwKey);
					GWC.CieParams(gwPar, "AUTO_CANCEL", out gwAuto);
					GWC.CieParams(gwPar, "USE_CAPTURE", out gwCapture);

					gw			= new GWC(gwUrlPost, gwUrlGet, gwToken, gwKey, gwCapture);
					retTra	= gw.ConsultarTransacao(ECommerce.CieTransacao, "");
					if (retTra != null)
					{
						status = (GWC.TransacaoStatusEnm)Convert.ToInt16(retTra.Status);
					}
					else
					{
						throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
					}

					// A transaction that is already CANCELADO or DESFEITO skips the gateway calls;
					// only its status is copied to the record.
					if (status != GWC.TransacaoStatusEnm.CANCELADO & 
						status != GWC.TransacaoStatusEnm.DESFEITO)
					{
						switch (status)
						{
							// Only AUTORIZADO needs a capture first; every other open status goes
							// straight to the cancellation.
							case GWC.TransacaoStatusEnm.AUTORIZADO:
								{
									retCap = gw.CapturarTransacao(retTra.NumeroTransacao);
									if (retCap != null)
									{
										status = (GWC.TransacaoStatusEnm)Convert.ToInt16(retCap.Status);
										if (status != GWC.TransacaoStatusEnm.CAPTURADO)
										{
											throw new ExceptionHlp(WebMsg.CIE_TRANSACAO_NEGADA, retCap.MensagemTransacaoOperadora + " (CAPTURA)");
										}
									}
									else
									{
										throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
									}

									break;
								}
						}

						// As in the GWP refund, zero or less falls back to the full recorded
						// CieValor.
						if (ValorEstornar <= 0)
						{
							ValorEstornar = ECommerce.CieValor;
						}

						retCan = gw.CancelarTransacao(retTra.NumeroTransacao, ValorEstornar);

						if (retCan != null)
						{
							status = (GWC.TransacaoStatusEnm)Convert.ToInt16(retCan.Status);
							// Either CANCELADO or DESFEITO counts as a successful refund.
							if (status != GWC.TransacaoStatusEnm.CANCELADO & status != GWC.TransacaoStatusEnm.DESFEITO)
							{
								throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não foi possível estornar a transação: " + retCan.MensagemTransacaoOperadora);
							}

							ECommerce.CieStatus				= Convert.ToInt16(retCan.Status);
							ECommerce.CieMensagemVenda		= "ESTORNADO EM " + FormatterHlp.FormatDateTimeToString(CurrentDate);
						}
						else
						{
							throw new ExceptionHlp(WebMsg.CIE_FALHA_TRANSACAO, "Não houve retorno da solicitação para estornar transação");
						}
					}
					else
					{
						// The gateway's current status is stored, and the message carries no date
						// because this call did not perform the reversal.
						ECommerce.CieStatus				= Convert.ToInt16(status);
						ECommerce.CieMensagemVenda		= "ESTORNADO";
					}
				}
				else
				{
					throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
				}
			}
			finally
			{
				retTra = null;
				retCan = null;
				retCap = null;
				dtGW = null;
				gw = null;
			}
		}

		#endregion /Methods
	}
}
