/*
 * Charges and refunds single instalments through the Asaas gateway and records each result on the
 * e-commerce record. AsaCobrarParcela reads the gateway settings and the card data, saves the
 * record as awaiting payment, sends a credit-card charge and, once it is confirmed, settles the
 * instalment in the same transaction. Any failure there saves the record as PD with the error text
 * and then rethrows. AsaEstornarParcela looks up the charge, refunds it and updates the statuses
 * in memory only. Every database step goes through the shared SqlHlp instance, so transactions
 * depend on its single connection.
 */
using System;
using System.Data;
using System.Threading;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using static Briviza.Gestor.Library.Gateway.AsaasHlp;
namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
	public partial class JobHlp
	{
/// <summary>
/// Realiza a cobrança por assinatura de uma parcela
/// </summary>
		public void AsaCobrarParcela(ref ECommercePst ECommerce
									, ref RecebimentoPst Recebimento
									, string Auditoria
									, DateTime CurrentDate
									, int DiasLimite)
		{
			AsaCobrancaRetornoHlp Resultado = null;
			AsaCobrancaEnvioHlp Solicitacao = null;
			SqlHlp Sql = SqlHlp.Instance;
			DataTable Tb = null;
			ContratoPst Contrato = null;
			AsaasHlp Asaas = null;
			Exception Ex = null;
			bool CartaoTokenizado = false;
			string ApiKEY = "";
			string GatewayUrl = "";
			string NomeUsoGateway = "";
			string ParametrosUsoGateway = "";
			short Tentativas = 0;
			try
			{
				Contrato = ECommerce.Contrato;
				// The gateway row is chosen by the referencia_id attribute when one is set,
				// otherwise by the record's GatewayId.
				string Filtro = "id = " + Convert.ToString(Sql.IsNull<int>(ECommerce.Attributes["referencia_id"], ECommerce.GatewayId));
				Tb = Contrato.Empresa.GatewayObter(Filtro);
				if (Tb != null
						&& Tb.Rows.Count > 0)
				{
					// A non-null referencia_id marks a tokenized card, and that later decides
					// which request shape is built.
					CartaoTokenizado = ECommerce.Attributes["referencia_id"] != DBNull.Value;
					NomeUsoGateway = ECommerce.UsoGatewayNome;
					ParametrosUsoGateway = ECommerce.UsoGatewayParametros;
					// The gateway row's name and parameters replace the record's own when the
					// record has none, or when the card is tokenized.
					if (string.IsNullOrEmpty(ParametrosUsoGateway)
							|| CartaoTokenizado)
					{
						NomeUsoGateway = Convert.ToString(Tb.Rows[0]["nome"]);
						ParametrosUsoGateway = Convert.ToString(Tb.Rows[0]["parametros"]);
					}
					AsaasHlp.AsaParams(ParametrosUsoGateway, "API_KEY", out ApiKEY);
					AsaasHlp.AsaParams(ParametrosUsoGateway, "URL_GATEWAY", out GatewayUrl);
					Asaas = new AsaasHlp(ApiKEY, GatewayUrl);
					// The card hash is split into holder name, number, security code, expiry and
					// document. Fewer than four parts aborts the charge before anything is
					// written.
					string[] InfoCartao = AsaasHlp.GetCardToken(ECommerce.AsaCartaoHash);
					if (InfoCartao.Length < 4)
					{
						throw new ExceptionHlp(WebMsg.ASA_CARTAO_TOKEN_INVAL);
					}
					try
					{
						// The fields are reset so the first insert stores a one-instalment charge
						// for the receivable's value, awaiting payment. That insert gives
						// ECommerce.Id, which is later sent as the external reference.
						ECommerce.UsoGatewayNome = NomeUsoGateway;
						ECommerce.UsoGatewayParametros = ParametrosUsoGateway;
						ECommerce.AsaParcelas = 1;
						ECommerce.AsaValor = Recebimento.Valor;
						ECommerce.AsaUrlFatura = "";
						ECommerce.AsaUrlBoleto = "";
						ECommerce.AsaAutorizacao = "";
						ECommerce.AsaTransacao = "";
						ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaTransacaoStatusEnm.TRANSACAO_AGUARDANDO_PAGAMENTO);
						ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaCobrancaEnm.COBRANCA_GERADA);
						Tentativas = 0;
						// Retry loop: each failure rolls back and waits 500 ms. The exception is
						// rethrown once Tentativas has reached 3, so there are at most four
						// attempts.
						while (true)
						{
							try
							{
								Sql.BeginTransaction();
								int Codigo = 0;
								ECommerce.Incluir(out Codigo);
								ECommerce.Id = Codigo;
								Sql.Commit();
								break;
							}
							catch
							{
								Sql.Rollback();
								Thread.Sleep(500);
								if (Tentativas >= 3)
								{
									throw;
								}
							}
							Tentativas++;
						}
						if (string.IsNullOrEmpty(ECommerce.AsaCartaoHash)
								&& !CartaoTokenizado)
						{
							Solicitacao = new AsaCobrancaRecorrenteEnvioHlp()
							{
								TokenCartaoCredito = ECommerce.AsaCartaoHash,
								Cliente = new AsaClienteHlp()
								{
									Nome = Contrato.Aluno.Nome,
									Email = Contrato.Aluno.Email,
									Telefone = Contrato.Aluno.TelResidencia,
									Celular = Contrato.Aluno.TelCelular,
									CpfCnpj = Contrato.Aluno.Cpf,
									Cep = string.Format("{0:00000-000}", FormatterHlp.FormatStringToInt32(Contrato.Aluno.Cep, "", false)),
									Logradouro = Contrato.Aluno.Endereco,
									Numero = "10",
									Complemento = "",
									Bairro = Contrato.Aluno.Bairro,
									ReferenciaExterna = Convert.ToString(Contrato.Aluno.Id),
									EmailAdicionais = Contrato.Aluno.Email,
									Observacoes = "Cadastrado em " + FormatterHlp.FormatDateTimeToString(CurrentDate),
								},
								TipoDePagamento = "CREDIT_CARD",
								DataVencimento = FormatterHlp.FormatDateToString(CurrentDate, true),
								Valor = Convert.ToDecimal(ECommerce.AsaValor),
								Descricao = ECommerce.Contrato.Plano.Descricao,
								ReferenciaExterna = Convert.ToString(ECommerce.Id),
								RemoteIp = ContextHlp.GetIP(),
							};
						}
						else
						{
							Solicitacao = new AsaCobrancaRecorrenteEnvioHlp()
							{
								CartaoCredito = new AsaCartaoCreditoHlp()
								{
									NomePortador = InfoCartao[0],
									NumeroCartao = InfoCartao[1],
									CodigoSeguranca = InfoCartao[2],
									MesExpiracao = InfoCartao[3].Substring(0, 2),
									AnoExpiracao = InfoCartao[3].Substring(3, 4),
								},
								TitularCartaoCredito = new AsaTitularCartaoCreditoHlp()
								{
									NomeTitular = InfoCartao[0],
									Email = Contrato.Aluno.Email,
									CpfCnpj = InfoCartao[4],
									Cep = string.Format("{0:00000-000}", FormatterHlp.FormatStringToInt32(Contrato.Aluno.Cep, "", false)),
									NumeroEndereco = "10",
									ComplementoEndereco = "",
									Telefone = Contrato.Aluno.TelResidencia,
									Celular = Contrato.Aluno.TelCelular,
								},
								Cliente = new AsaClienteHlp()
								{
									Nome = Contrato.Aluno.Nome,
									Email = Contrato.Aluno.Email,
									Telefone = Contrato.Aluno.TelResidencia,
									Celular = Contrato.Aluno.TelCelular,
									CpfCnpj = Contrato.Aluno.Cpf,
									Cep = string.Format("{0:00000-000}", FormatterHlp.FormatStringToInt32(Contrato.Aluno.Cep, "", false)),
									Logradouro = Contrato.Aluno.Endereco,
									Numero = "10",
									Complemento = "",
									Bairro = Contrato.Aluno.Bairro,
									ReferenciaExterna = Convert.ToString(Contrato.Aluno.Id),
									EmailAdicionais = Contrato.Aluno.Email,
									Observacoes = "Cadastrado em " + FormatterHlp.FormatDateTimeToString(CurrentDate),
								},
								TipoDePagamento = "CREDIT_CARD",
								DataVencimento = FormatterHlp.FormatDateToString(CurrentDate, true),
								Valor = Convert.ToDecimal(ECommerce.AsaValor),
								Descricao = ECommerce.Contrato.Plano.Descricao,
								ReferenciaExterna = Convert.ToString(ECommerce.Id),
								RemoteIp = ContextHlp.GetIP(),
							};
						}
						// A null result is reported as a failed transaction below, while a
						// non-null result that is not CONFIRMED is reported with the gateway's
						// error descriptions.
						Resultado = Asaas.CriarCobranca(Solicitacao);
						if (Resultado != null)
						{
							if (Resultado.Status != "CONFIRMED")
							{
								// Each gateway error is appended on its own line after the masked
								// card number, which becomes the error text saved on the record.
								string Critica = "";
								foreach (AsaErrorHlp Erro in Resultado.ListaDeErros)
								{
									Critica += ContextHlp.NEW_LINE + Erro.Descricao;
								}
								throw new ExceptionHlp(WebMsg.ASA_CRITICA_TRANSACAO, new Object[] { ECommerce.AsaCartaoMascarado + "; " + Critica });
							}
							// Once the charge is confirmed, the record becomes AT and stores the
							// invoice URLs, invoice number and gateway charge id.
							ECommerce.Status = "AT";
							ECommerce.AsaUrlFatura = Resultado.UrlFatura;
							ECommerce.AsaUrlBoleto = Resultado.UrlDownloadFatura;
							ECommerce.AsaAutorizacao = Resultado.NumeroFatura;
							ECommerce.AsaTransacao = Resultado.Id;
							ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaTransacaoStatusEnm.TRANSACAO_PAGAMENTO_CONFIRMADO);
							ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaCobrancaEnm.COBRANCA_CONFIRMADA);
							Tentativas = 0;
							while (true)
							{
								try
								{
									Sql.BeginTransaction();
									// Settling the instalment and updating the record share one
									// transaction, so either both are saved or neither is. The
									// same retry rule of up to four attempts applies.
									Contrato.BaixarParcelaRecorrente(ref ECommerce, ref Recebimento, DiasLimite);
									ECommerce.Critica = "";
									ECommerce.Alterar();
									Sql.Commit();
									break;
								}
								catch
								{
									Sql.Rollback();
									Thread.Sleep(500);
									if (Tentativas >= 3)
									{
										throw;
									}
								}
								Tentativas++;
							}
						}
						else
						{
							throw new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, new Object[] { "Não houve retorno da solicitação para criar transação recorrente" });
						}
					}
					catch (Exception ex)
					{
						// The error is kept so it can be rethrown after the record is saved as PD,
						// with the audit text and the extracted error text as the critique.
						Ex = ex;
						Sql.Rollback();
						Tentativas = 0;
						while (true)
						{
							try
							{
								Sql.BeginTransaction();
								ECommerce.Status = "PD";
								ECommerce.Auditoria = Auditoria;
								ECommerce.Critica = AsaasHlp.ExtractExceptionText(Ex).Trim();
								// An Id of zero or less means the first insert never succeeded, so
								// the record is inserted now; otherwise the existing row is
								// updated.
								if (ECommerce.Id <= 0)
								{
									int Codigo = 0;
									ECommerce.Incluir(out Codigo);
									ECommerce.Id = Codigo;
								}
								else
								{
									ECommerce.Alterar();
								}
								Sql.Commit();
								break;
							}
							catch
							{
								Sql.Rollback();
								Thread.Sleep(500);
								if (Tentativas >= 3)
								{
									throw;
								}
							}
							Tentativas++;
						}
					}
					Sql.Commit();
					// The caller still receives the original failure, but only after the PD state
					// has been saved.
					if (Ex != null)
					{
						throw Ex;
					}
				}
				else
				{
					throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
				}
			}
			catch
			{
				Sql.Rollback();
				throw;
			}
			finally
			{
				// The local references are released whether the charge succeeded or failed.
				Resultado = null;
				Solicitacao = null;
				Tb = null;
				Contrato = null;
				Asaas = null;
			}
		}

/// <summary>
/// Realiza o estorno de uma parcela paga
/// </summary>
		public void AsaEstornarParcela(ref ECommercePst ECommerce
									, DateTime CurrentDate
									, float ValorEstornar)
		{
			AsaCobrancaRetornoHlp Resultado = null;
			DataTable Tb = null;
			AsaasHlp Obj = null;
			string ApiKEY = "";
			string GatewayUrl = "";
			try
			{
				// The parameters stored on the record take priority. The gateway row, found by
				// GatewayId, is read only when they are empty.
				string ParametrosUsoGateway = ECommerce.UsoGatewayParametros;
				if (string.IsNullOrEmpty(ParametrosUsoGateway))
				{
					string Filtro = "id = " + Convert.ToString(Convert.ToInt32(ECommerce.GatewayId));
					Tb = ECommerce.Contrato.Empresa.GatewayObter(Filtro);
					if (Tb != null
							&& Tb.Rows.Count > 0)
					{
						ParametrosUsoGateway = Convert.ToString(Tb.Rows[0]["parametros"]);
					}
				}
				// If no parameters are found, the refund is refused.
				if (!string.IsNullOrEmpty(ParametrosUsoGateway))
				{
					AsaasHlp.AsaParams(ParametrosUsoGateway, "API_KEY", out ApiKEY);
					AsaasHlp.AsaParams(ParametrosUsoGateway, "URL_GATEWAY", out GatewayUrl);
					Obj = new AsaasHlp(ApiKEY, GatewayUrl);
					// The charge is looked up first so the refund can use the gateway's own charge
					// id. Any errors listed by the gateway abort the refund with the transaction
					// id in the message.
					Resultado = Obj.ConsultarCobranca(Convert.ToString(ECommerce.Id),true);
					if (Resultado.ListaDeErros != null)
					{
						string Msg = "Transação " + ECommerce.AsaTransacao;
						foreach (AsaErrorHlp Erro in Resultado.ListaDeErros)
						{
							Msg += ContextHlp.NEW_LINE + Erro.Descricao;
						}
						throw new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, new Object[] { "Consultando - " + Msg});
					}
					// A value of zero or less means a full refund, for example 0 becomes the
					// record's whole AsaValor.
					if (ValorEstornar <= 0)
					{
						ValorEstornar = ECommerce.AsaValor;
					}
					Resultado = Obj.EstornarCobranca(Resultado.Id, ValorEstornar);
					if (Resultado.ListaDeErros != null)
					{
						string Msg = "Transação " + ECommerce.AsaTransacao;
						foreach (AsaErrorHlp Erro in Resultado.ListaDeErros)
						{
							Msg += ContextHlp.NEW_LINE + Erro.Descricao;
						}
						throw new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, new Object[] { "Estornando - " + Msg });
					}
					// Only the in-memory record is changed to refunded and stamped with the date;
					// this method does not call Alterar or commit.
					ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaTransacaoStatusEnm.TRANSACAO_ESTORNADA);
					ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaCobrancaEnm.COBRANCA_ESTORNADA);
					ECommerce.Observacao = "ESTORNADO EM " + FormatterHlp.FormatDateTimeToString(CurrentDate);
				}
				else
				{
					throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
				}
			}
			finally
			{
				Resultado = null;
				Tb = null;
				Obj = null;
			}
		}
	}
}
