/*
 * Wraps a payment gateway client for card sales, capture, lookup and cancellation, and turns each
 * gateway reply into flat string-based result objects. The constructor builds the client from
 * endpoint URLs and merchant credentials, and every instance method reuses that one client.
 * CriarTransacao builds the customer, card and payment from a request object and sends the sale.
 * When capture is enabled and the sale comes back authorized, it calls CapturarTransacao straight
 * away. Each public operation catches its own errors and returns an aborted status with formatted
 * error text instead of throwing, so callers must check Status rather than expect exceptions.
 */
using System;
using Cielo;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Gateway
{
	public class CieloHlp
	{
		#region "DataMembers"

		/// <summary>
		/// Gateway client created once in the constructor and shared by every instance method; each
		/// call sends a fresh Guid as its request id.
		/// </summary>
		private ICieloApi Cielo;
		/// <summary>
		/// Read only by CriarTransacao to decide whether an authorized sale is captured
		/// immediately.
		/// </summary>
		private bool UseCapture;

		#endregion

		#region "Methods"

		/// <summary>
		/// Sends a sale in one of two ways, by full card data when no token is supplied or by a
		/// stored card token plus security code. Then it copies the reply's identifiers into the
		/// result. Status is the gateway's numeric status written as a string, for example "1". On
		/// any exception the result has Status set to the aborted status, code "AV" and only the
		/// error text filled in.
		/// </summary>
		public CieTransacaoRetornoHlp CriarTransacao(CieTransacaoEnvioHlp Transacao)
		{
			try
			{
				var cliente = new Customer(FormatterHlp.NormalizeText(Transacao.NomePortador));

				CreditCard cartaoCredito = null;
				Payment pagamento = null;

				// An empty or null token selects the full-card path, which also asks the gateway
				// to save the card so a token can come back in the reply.
				if (string.IsNullOrEmpty(Transacao.TokenCartao))
				{
					// The holder name is normalized the same way as the customer name. The expiry
					// and brand helpers throw for an expired card or an unmapped brand id, which
					// lands in the catch below.
					cartaoCredito = new CreditCard(
						cardNumber: Transacao.NumeroCartao,
						holder: FormatterHlp.NormalizeText(Transacao.NomePortador),
						expirationDate: CieValidadeCartao(Transacao.DataValidade),
						securityCode: Transacao.CodigoSeguranca,
						brand: CieFormaPagamento(Transacao.Bandeira),
						saveCard: true
					);
					// The float amount is converted to decimal as is. No capture flag is passed
					// here, unlike the token path.
					pagamento = new Payment(
						amount: Convert.ToDecimal(Transacao.Valor),
						currency: Currency.BRL,
						installments: Transacao.Parcelas,
						softDescriptor: "",
						creditCard: cartaoCredito,
						country: "BRA"
					);
				}
				else
				{
					cartaoCredito = new CreditCard(
						cardToken: Transacao.TokenCartao,
						securityCode: Transacao.CodigoSeguranca,
						brand: CieFormaPagamento(Transacao.Bandeira)
					);
					// The token path passes capture: true explicitly, independent of the
					// UseCapture setting.
					pagamento = new Payment(
						amount: Convert.ToDecimal(Transacao.Valor),
						currency: Currency.BRL,
						installments: Transacao.Parcelas,
						softDescriptor: "",
						creditCard: cartaoCredito,
						capture: true,
						country: "BRA"
					);
				}

				var pedido = new Transaction(
						orderNumber: Transacao.NumeroPedido,
						customer: cliente,
						payment: pagamento
				);
				var retorno = this.Cielo.CreateTransaction(Guid.NewGuid(), pedido);

                // The payment id becomes NumeroTransacao, the key that CapturarTransacao,
                // ConsultarTransacao and CancelarTransacao later parse back into a Guid. It stays
                // empty if the gateway returned none.
                string NumeroTransacao = "";
                if (retorno.Payment.PaymentId.HasValue)
                {
                    NumeroTransacao = Convert.ToString(retorno.Payment.PaymentId.Value);
                }

				// A token is only present when the gateway saved the card; otherwise the result
				// carries an empty string.
				string TokenCartao = "";
				if (retorno.Payment.CreditCard != null)
				{
					if (retorno.Payment.CreditCard.CardToken.HasValue)
					{
						TokenCartao = Convert.ToString(retorno.Payment.CreditCard.CardToken);
					}
				}

                var transacao = new CieTransacaoRetornoHlp()
                {
                    Nsu = retorno.Payment.ProofOfSale,
                    Tid = retorno.Payment.Tid,
                    Autorizacao = retorno.Payment.AuthorizationCode,
                    NumeroTransacao = NumeroTransacao,
					TokenCartao = TokenCartao,
                    Status = Convert.ToString(Convert.ToInt16(retorno.Payment.Status)),
                    CodigoTransacaoOperadora = retorno.Payment.ReturnCode,
                    MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(retorno.Payment.ReturnMessage)
                };

				// Status is parsed back from its string form. Only a value equal to AUTORIZADO (1)
				// triggers capture. The capture result then replaces status and code, and its
				// message is appended after "; ". If the capture fails, its result carries no
				// code, so CodigoTransacaoOperadora becomes null.
				if (UseCapture && Convert.ToInt16(transacao.Status) == (Int16)TransacaoStatusEnm.AUTORIZADO)
				{
					CieCapturaRetornoHlp RetCaptura = CapturarTransacao(transacao.NumeroTransacao);
					transacao.Status = RetCaptura.Status;
					transacao.CodigoTransacaoOperadora = RetCaptura.CodigoTransacaoOperadora;
					transacao.MensagemTransacaoOperadora = transacao.MensagemTransacaoOperadora + "; " + RetCaptura.MensagemTransacaoOperadora;
				}

				return transacao;
			}
			catch (Exception exception)
			{
				// For gateway errors, every error message is joined with single spaces, trimmed
				// and translated. The result is wrapped in a plain Exception so
				// FormatExceptionText formats it like any other error.
				if (exception is CieloException)
				{
					string MsgErro = "";
					foreach (var error in ((CieloException)exception).CieloErrors)
					{
						MsgErro = MsgErro + error.Message + " ";
					}
					exception = new Exception(FormatterHlp.TranslateCreditCardMessage(MsgErro.Trim()));
				}
				return new CieTransacaoRetornoHlp()
				{
					Status = Convert.ToString(Convert.ToInt16(Status.Aborted)),
					CodigoTransacaoOperadora = "AV",
					MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(exception, true)
				};
			}
		}

		/// <summary>
		/// Captures a previously authorized payment by its payment id, without changing the amount.
		/// A value that is not a Guid makes Guid.Parse throw, and that comes back as an aborted
		/// result with no operator code.
		/// </summary>
		public CieCapturaRetornoHlp CapturarTransacao(String NumeroTransacao)
		{
			try
			{
				// This fixed id short-circuits to a canned captured result without contacting the
				// gateway. The same id is handled this way in ConsultarTransacao and
				// CancelarTransacao.
				if (NumeroTransacao == "TRA00002")
				{
					return new CieCapturaRetornoHlp()
					{
						Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.CAPTURADO)),
						CodigoTransacaoOperadora = "OPE00002",
						MensagemTransacaoOperadora = "CAPTURADO COMO TESTE/CORTESIA"
					};
				}
				var retorno = this.Cielo.CaptureTransaction(
					requestId: Guid.NewGuid(),
					proofOfSale: Guid.Parse(NumeroTransacao),
					newAmount: null,
					serviceTaxAmount: null);

				return new CieCapturaRetornoHlp()
				{
					Status = Convert.ToString(Convert.ToInt16(retorno.Status)),
					CodigoTransacaoOperadora = retorno.ReturnCode,
					MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(retorno.ReturnMessage)
				};
			}
			catch (Exception exception)
			{
				if (exception is CieloException)
				{
					string MsgErro = "";
					foreach (var error in ((CieloException)exception).CieloErrors)
					{
						MsgErro = MsgErro + error.Message + " ";
					}
					exception = new Exception(FormatterHlp.TranslateCreditCardMessage(MsgErro.Trim()));
				}
				return new CieCapturaRetornoHlp()
				{
					Status = Convert.ToString(Convert.ToInt16(Status.Aborted)),
					MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(exception, true)
				};
			}
		}

		/// <summary>
		/// Looks a sale up by payment id, or by order number when the id is empty. The payment id
		/// takes precedence if both are given.
		/// </summary>
		public CieTransacaoRetornoHlp ConsultarTransacao(String NumeroTransacao, string Pedido = "")
		{
			try
			{
				if (NumeroTransacao == "TRA00002")
				{
					// Canned authorized reply for the fixed id. Its Status "1" matches AUTORIZADO.
					return new CieTransacaoRetornoHlp()
					{
						Nsu = "NSU00002",
						Tid = "TID00002",
						Autorizacao = "AUT00002",
						NumeroTransacao = "TRA00002",
						TokenCartao = "#testcard",
						Status = "1",
						CodigoTransacaoOperadora = "OPE00002",
						MensagemTransacaoOperadora = "AUTORIZADO COMO TESTE/CORTESIA"
					};
				}
				Transaction retorno = null;
				if (!string.IsNullOrEmpty(NumeroTransacao))
				{
					retorno = this.Cielo.GetTransaction(
						requestId: Guid.NewGuid(),
						proofOfSale: Guid.Parse(NumeroTransacao));
				}
				else if (!string.IsNullOrEmpty(Pedido))
				{
					retorno = this.Cielo.GetTransactionByOrder(
						requestId: Guid.NewGuid(),
						orderNumber: Pedido);
				}
				// Both lookup keys empty leaves retorno null. The thrown exception is caught below
				// and reported as an aborted result.
				if (retorno == null)
					throw new InvalidOperationException();

				// A lookup by order number fills NumeroTransacao from the reply's payment id, so
				// the caller gets the key needed for capture or cancellation. The result never
				// includes a card token.
				if (string.IsNullOrEmpty(NumeroTransacao))
				{
					if (retorno.Payment.PaymentId.HasValue)
					{
						NumeroTransacao = retorno.Payment.PaymentId.Value.ToString();
					}
				}

				return new CieTransacaoRetornoHlp()
				{
					Nsu = retorno.Payment.ProofOfSale,
					Tid = retorno.Payment.Tid,
					Autorizacao = retorno.Payment.AuthorizationCode,
					NumeroTransacao = NumeroTransacao,
					Status = Convert.ToString(Convert.ToInt16(retorno.Payment.Status)),
					CodigoTransacaoOperadora = retorno.Payment.ReturnCode,
					MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(retorno.Payment.ReturnMessage)
				};
			}
			catch (Exception exception)
			{
				if (exception is CieloException)
				{
					string MsgErro = "";
					foreach (var error in ((CieloException)exception).CieloErrors)
					{
						MsgErro = MsgErro + error.Message + " ";
					}
					exception = new Exception(FormatterHlp.TranslateCreditCardMessage(MsgErro.Trim()));
				}
				return new CieTransacaoRetornoHlp()
				{
					Status = Convert.ToString(Convert.ToInt16(Status.Aborted)),
					MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(exception, true)
				};
			}
		}

		/// <summary>
		/// Cancels a payment by its payment id. A Valor greater than zero is sent as the amount to
		/// cancel; zero or negative sends no amount at all.
		/// </summary>
		public CieCancelamentoRetornoHlp CancelarTransacao(String NumeroTransacao, float Valor)
		{
			try
			{
				if (NumeroTransacao == "TRA00002")
				{
					return new CieCancelamentoRetornoHlp()
					{
						Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.CANCELADO)),
						CodigoTransacaoOperadora = "OPE00002",
						MensagemTransacaoOperadora = "CANCELADO COMO TESTE/CORTESIA"
					};
				}
				// For example, Valor 25.5f becomes 25.5m, while Valor 0 leaves QtdeCancelamento
				// null.
				decimal? QtdeCancelamento = null;
				if (Valor > 0) {
					QtdeCancelamento = Convert.ToDecimal(Valor);
				}
				var retorno = this.Cielo.CancellationTransaction(
					requestId: Guid.NewGuid(),
					proofOfSale: Guid.Parse(NumeroTransacao),
					amount: QtdeCancelamento);

				return new CieCancelamentoRetornoHlp()
				{
					Status = Convert.ToString(Convert.ToInt16(retorno.Status)),
					CodigoTransacaoOperadora = retorno.ReturnCode,
					MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(retorno.ReturnMessage)
				};
			}
			catch (Exception exception)
			{
				if (exception is CieloException)
				{
					string MsgErro = "";
					foreach (var error in ((CieloException)exception).CieloErrors)
					{
						MsgErro = MsgErro + error.Message + " ";
					}
					exception = new Exception(FormatterHlp.TranslateCreditCardMessage(MsgErro.Trim()));
				}
				return new CieCancelamentoRetornoHlp()
				{
					Status = Convert.ToString(Convert.ToInt16(Status.Aborted)),
					MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(exception, true)
				};
			}
		}

		/// <summary>
		/// Accepts the card expiry unless its year and month fall before the current ones. An
		/// expiry in the current month and year still passes, and the date is returned unchanged.
		/// </summary>
		private DateTime CieValidadeCartao(DateTime DataValidade)
		{
			Int32 Mes = DataValidade.Month;
			Int32 Ano = DataValidade.Year;
			if ((Mes < 1) || (Mes > 12))
			{
				throw new Core.Classes.Helpers.ExceptionHlp("MES DE VALIDADE INVALIDO");
			}
			if ((Ano < DateTime.Now.Year) || ((Ano == DateTime.Now.Year) && (Mes < DateTime.Now.Month)))
			{
				throw new Core.Classes.Helpers.ExceptionHlp("CARTAO VENCIDO");
			}
			return (DataValidade);
		}

		/// <summary>
		/// Maps the internal brand id to the gateway brand. Ids 1 to 6 and 8 to 10 are mapped; any
		/// other id, including 7, throws.
		/// </summary>
		private CardBrand CieFormaPagamento(Int32 BandeiraId)
		{
			if (BandeiraId == 1)
			{
				return (CardBrand.Visa);
			}
			else if (BandeiraId == 2)
			{
				return (CardBrand.Master);
			}
			else if (BandeiraId == 3)
			{
				return (CardBrand.Elo);
			}
			else if (BandeiraId == 4)
			{
				return (CardBrand.Amex);
			}
			else if (BandeiraId == 5)
			{
				return (CardBrand.Aura);
			}
			else if (BandeiraId == 6)
			{
				return (CardBrand.Hipercard);
			}
			else if (BandeiraId == 8)
			{
				return (CardBrand.JCB);
			}
			else if (BandeiraId == 9)
			{
				return (CardBrand.Diners);
			}
			else if (BandeiraId == 10)
			{
				return (CardBrand.Discover);
			}
			else
			{
				throw new Core.Classes.Helpers.ExceptionHlp("Bandeira " + Convert.ToString(BandeiraId) + " não suportada");
			}
		}

		/// <summary>
		/// Reads one value from a "key=value|key=value" string, comparing keys without regard to
		/// case. For example, "a=1|B=2" with Param "b" gives "2". Entries without exactly one '='
		/// are skipped, a later match overwrites an earlier one, and Value is "" when nothing
		/// matches.
		/// </summary>
		public static void CieParams(String Params, String Param, out String Value)
		{
			String[] ListParams = Params.Split('|');
			Value = "";
			foreach (String item in ListParams)
			{
				String[] ItemParam = item.Split('=');
				if ((ItemParam.Length.Equals(2)) && (ItemParam[0].Equals(Param, StringComparison.InvariantCultureIgnoreCase)))
				{
					Value = ItemParam[1];
				}
			}
		}

		/// <summary>
		/// Builds an encrypted, pipe-separated string: holder, card number, an empty field and
		/// expiry, all uppercased first. GetCardToken reverses this into a four-element array in
		/// the same order.
		/// </summary>
		public static string SetCardToken(string NumeroCartao, string DataValidade, string CodigoSeguranca, string NomePortador)
		{
			return Core.Classes.Helpers.CryptoHlp.Encrypt(("" +
				NomePortador + "|" +
				NumeroCartao + "|" +
				"|" +
				DataValidade).ToUpperInvariant());
		}

		/// <summary>
		/// Decrypts and splits on '|'. Index 0 is the holder, 1 the card number, 2 the empty field
		/// and 3 the expiry for strings made by SetCardToken.
		/// </summary>
		public static string[] GetCardToken(string CardToken)
		{
			return Core.Classes.Helpers.CryptoHlp.Decrypt(CardToken).Split('|');
		}

		/// <summary>
		/// Numeric statuses compared against and produced as strings by the helpers, for example
		/// CAPTURADO written as "2".
		/// </summary>
		public enum TransacaoStatusEnm : Int32
		{
			EM_ANDAMENTO = 0,
			AUTORIZADO = 1,
			CAPTURADO = 2,
			NEGADO = 3,
			CANCELADO = 10,
			DESFEITO = 11,
			PENDENTE = 12,
			ABORTADO = 13,
			AGENDADO = 20
		}

		/// <summary>
		/// Input for CriarTransacao. Card number, expiry and security code are used only when
		/// TokenCartao is empty. Bandeira must be an id known to CieFormaPagamento.
		/// </summary>
		public class CieTransacaoEnvioHlp
		{
			public String NumeroPedido { get; set; }
			public String NumeroCartao { get; set; }
			public String NomePortador { get; set; }
			public DateTime DataValidade { get; set; }
			public String CodigoSeguranca { get; set; }
			public String TokenCartao { get; set; }
			public Int16 Bandeira { get; set; }
			public float Valor { get; set; }
			public Int16 Parcelas { get; set; }

			public CieTransacaoEnvioHlp()
			{
			}
		}

		/// <summary>
		/// Common result shape. Status holds the gateway's numeric status as a string, and the
		/// other two fields hold the operator return code and translated message.
		/// </summary>
		public abstract class CieBaseRetornoHlp
		{
			public String Status { get; set; }
			public String CodigoTransacaoOperadora { get; set; }
			public String MensagemTransacaoOperadora { get; set; }

			protected CieBaseRetornoHlp()
			{
			}
		}

		public class CieTransacaoRetornoHlp : CieBaseRetornoHlp
		{
			public String Nsu { get; set; }
			public String Tid { get; set; }
			public String Autorizacao { get; set; }
			public String NumeroTransacao { get; set; }
			public String TokenCartao { get; set; }

			/// <summary>
			/// Replaces the operator message with a fixed text for known return codes and keeps the
			/// original message for any other code. It then translates the text, removes
			/// "UNAUTHORIZED" and periods, and turns double spaces into single ones in one pass.
			/// The result is "code - message", for example "05 - " followed by the translated text
			/// for code "05". A null code matches no case and adds nothing before " - ".
			/// </summary>
			public String MensagemTransacaoFormatada
			{
				get
				{
					String MsgCodigoOperadora = MensagemTransacaoOperadora;

					switch ((CodigoTransacaoOperadora ?? ""))
					{
						case "01":
						case "02":
							MsgCodigoOperadora = "TRANSACAO NEGADA PELO EMISSOR";
							break;
						case "03":
							MsgCodigoOperadora = "ESTABELECIMENTO COM PENDENCIA DE CADASTRO";
							break;
						case "04":
							MsgCodigoOperadora = "CARTAO BLOQUEADO PELO EMISSOR";
							break;
						case "05":
							MsgCodigoOperadora = "CARTAO SEM LIMITE OU INADIMPLENTE";
							break;
						case "06":
							MsgCodigoOperadora = "CARTAO CANCELADO PELO EMISSOR";
							break;
						case "07":
							MsgCodigoOperadora = "TRANSACAO NEGADA PELO EMISSOR";
							break;
						case "08":
							MsgCodigoOperadora = "CODIGO DE SEGURANCA (CVV) INVALIDO";
							break;
						case "09":
							MsgCodigoOperadora = "TRANSACAO CANCELADA PARCIALMENTE";
							break;
						case "11":
							MsgCodigoOperadora = "TRANSACAO AUTORIZADA";
							break;
						case "12":
							MsgCodigoOperadora = "CARTAO INVALIDO";
							break;
						case "13":
							MsgCodigoOperadora = "VALOR INVALIDO";
							break;
						case "14":
							MsgCodigoOperadora = "CARTAO RECUSADO";
							break;
						case "15":
						case "61":
							MsgCodigoOperadora = "EMISSOR INDISPONIVEL";
							break;
						case "19":
							MsgCodigoOperadora = "OPERADORA INDISPONIVEL";
							break;
						case "30":
							MsgCodigoOperadora = "FALHA NA OPERADORA";
							break;
						case "39":
							MsgCodigoOperadora = "FALHA NO EMISSOR";
							break;
						case "28":
							MsgCodigoOperadora = "COMUNICACAO INDISPONIVEL COM A OPERADORA";
							break;
						case "21":
							MsgCodigoOperadora = "CANCELAMENTO NAO EFETUADO";
							break;
						case "22":
							MsgCodigoOperadora = "PARCELAMENTO INVALIDO";
							break;
						case "23":
							MsgCodigoOperadora = "VALOR DE PARCELA INVALIDO";
							break;
						case "24":
							MsgCodigoOperadora = "NUMERO DE PARCELAS INVALIDO";
							break;
						case "25":
							MsgCodigoOperadora = "CARTAO NAO INFORMADO";
							break;
						case "41":
							MsgCodigoOperadora = "CARTAO BLOQUEADO POR PERDA";
							break;
						case "43":
							MsgCodigoOperadora = "CARTAO BLOQUEADO POR ROUBO";
							break;
						case "51":
						case "70":
							MsgCodigoOperadora = "CARTAO SEM LIMITE";
							break;
						case "52":
							MsgCodigoOperadora = "NUMERO DE CARTAO INVALIDO";
							break;
						case "54":
							MsgCodigoOperadora = "CARTAO EXPIRADO";
							break;
						case "55":
							MsgCodigoOperadora = "SENHA DE CARTAO INVALIDA";
							break;
						case "57":
							MsgCodigoOperadora = "CARTAO COM RESTRICAO";
							break;
						case "58":
							MsgCodigoOperadora = "ESTABELECIMENTO COM RESTRICAO";
							break;
						case "59":
							MsgCodigoOperadora = "SUSPEITA DE FRAUDE";
							break;
						case "60":
							MsgCodigoOperadora = "FALHA JUNTO AO EMISSOR";
							break;
						case "62":
							MsgCodigoOperadora = "CARTAO COM RESTRICAO ON-LINE";
							break;
						case "63":
							MsgCodigoOperadora = "VIOLACAO DE SEGURANCA";
							break;
						case "64":
							MsgCodigoOperadora = "VALOR ABAIXO DO MINIMO EXIGIDO PELO EMISSOR";
							break;
						case "65":
							MsgCodigoOperadora = "EXCEDEU QUANTIDADE DE TRANSACOES PARA O CARTAO";
							break;
						case "67":
							MsgCodigoOperadora = "CARTAO BLOQUEADO TEMPORARIAMENTE";
							break;
						case "72":
							MsgCodigoOperadora = "CANCELAMENTO INDISPONIVEL";
							break;
						case "74":
							MsgCodigoOperadora = "SENHA EXPIRADA";
							break;
						case "75":
							MsgCodigoOperadora = "CARTAO BLOQUEADO POR SENHA ERRADA";
							break;
						case "76":
						case "77":
							MsgCodigoOperadora = "CANCELAMENTO INDISPONIVEL";
							break;
						case "78":
							MsgCodigoOperadora = "CARTAO BLOQUEADO PARA O PRIMEIRO USO";
							break;
						case "80":
							MsgCodigoOperadora = "DATA INVALIDA PARA A TRANSACAO";
							break;
						case "82":
							MsgCodigoOperadora = "CARTAO INVALIDO";
							break;
						case "KE":
							MsgCodigoOperadora = "BANDEIRA INDISPONIVEL NO ESTABELECIMENTO";
							break;
						case "EB":
							MsgCodigoOperadora = "PARCELAMENTO INDISPONIVEL NO ESTABELECIMENTO";
							break;
						case "EE":
							MsgCodigoOperadora = "VALOR DA PARCELA ABAIXO DO PERMITIDO";
							break;
					}

					MsgCodigoOperadora = FormatterHlp.TranslateCreditCardMessage(MsgCodigoOperadora);
					MsgCodigoOperadora = MsgCodigoOperadora.Replace("UNAUTHORIZED", "");
					MsgCodigoOperadora = MsgCodigoOperadora.Replace(".", "");
					MsgCodigoOperadora = MsgCodigoOperadora.Replace("  ", " ");

					return CodigoTransacaoOperadora + " - " + MsgCodigoOperadora;
				}
			}
		}
		/// <summary>
		/// Result of a capture. It carries only the base status, code and message.
		/// </summary>
		public class CieCapturaRetornoHlp : CieBaseRetornoHlp
		{
			public CieCapturaRetornoHlp()
			{
			}
		}
		/// <summary>
		/// Result of a cancellation, with the same three base fields as a capture.
		/// </summary>
		public class CieCancelamentoRetornoHlp : CieBaseRetornoHlp
		{
			public CieCancelamentoRetornoHlp()
			{
			}
		}

		/// <summary>
		/// Formats an exception's text and appends its details only when
		/// ContextHlp.UseShowStackTrace is set.
		/// </summary>
		public static String ExtractExceptionText(Exception Except)
		{
			String ExceptionDetails = "";
			String ExceptionText = FormatterHlp.FormatExceptionText(Except, true, out ExceptionDetails);
			if (ContextHlp.UseShowStackTrace)
			{
				ExceptionText = ExceptionText + " " + ExceptionDetails;
			}
			return (ExceptionText);
		}

		public static String NumeroCartaoMascarado(String NumeroCartao)
		{
			return (FormatterHlp.CreditCardMask(NumeroCartao));
		}

		#endregion

		#region "Initializers"

		/// <summary>
		/// Applies the process security protocol before creating the client. MerchantId must be a
		/// Guid string, or Guid.Parse throws out of the constructor, since nothing here catches it.
		/// </summary>
		public CieloHlp(String TransactionUrl, String QueryUrl, String MerchantId, String MerchantKey, String UseCapture)
		{
			ContextHlp.ApplySecurityProtocol();

			this.Cielo = new CieloApi(
				new CieloEnvironment(TransactionUrl, QueryUrl),
				new Merchant(Guid.Parse(MerchantId), MerchantKey)
			);
			// Only the exact string "N" disables capture; "n", an empty string or null all leave
			// it enabled.
			this.UseCapture = (UseCapture != "N");
		}

		#endregion

	}
}
