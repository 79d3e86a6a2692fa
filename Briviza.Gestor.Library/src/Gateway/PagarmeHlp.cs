/*
 * Wraps the PagarmeCoreApi client to create, capture, query and cancel credit-card charges, and
 * turns gateway replies into flat result objects whose Status holds a TransacaoStatusEnm number as
 * text. CriarTransacao first fills missing or malformed buyer data on the request object and
 * builds a one-payment order. It then reads Charges[0].LastTransaction.GatewayResponse, and when
 * capture is on and the charge comes back pending it calls CapturarTransacao itself. Each of the
 * four gateway operations checks for a 2xx gateway code, then for gateway errors, and otherwise
 * throws; its own catch turns any exception into an ABORTADO result through ExtractExceptionText.
 * The fixed transaction number returned by the test shortcut in CriarTransacao makes the other
 * three operations answer without calling the gateway, and nested classes map webhook JSON.
 */
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;

namespace Briviza.Gestor.Library.Gateway
{
    /// <summary>
    /// One instance is bound to one secret key and one capture setting, both fixed in the
    /// constructor, so callers needing different settings create separate instances.
    /// </summary>
    public class PagarmeHlp
    {
        /// <summary>
        /// Gateway client built in the constructor from the secret key; every non-shortcut path of
        /// the four operations goes through it.
        /// </summary>
        private PagarmeCoreApi.PCL.PagarmeCoreApiClient Pagarme = null;

        /// <summary>
        /// When true, new charges are sent with Capture set and a charge that still comes back
        /// pending is captured at once inside CriarTransacao; the constructor sets it false only
        /// for the exact text "N".
        /// </summary>
        private bool UseCapture;

        /// <summary>
        /// Only gates the test shortcut at the top of CriarTransacao; the other operations
        /// recognise the shortcut's transaction number whatever the key is.
        /// </summary>
        private bool IsTestKey;

        public enum TransacaoStatusEnm : int
        {
            INICIADO = 0,
            AUTORIZADO = 1,
            NEGADO = 2,
            PENDENTE = 3,
            /// <summary>
            /// ABORTADO (4) is what DetectStatus returns for any gateway status it does not map,
            /// and what every catch block returns, so it covers both unknown states and local
            /// failures.
            /// </summary>
            ABORTADO = 4,
            CANCELADO = 5
        }

        /// <summary>
        /// Status is text, not the enum: the code writes Convert.ToString(Convert.ToInt16(value)),
        /// so AUTORIZADO is stored as "1", and comparisons parse it back with Convert.ToInt16.
        /// </summary>
        public class PgmBaseRetornoHlp
        {
            //RETORNO
            public string Status { get; set; }
            public string CodigoTransacaoOperadora { get; set; }
            public string MensagemTransacaoOperadora { get; set; } 
        }                

        /// <summary>
        /// Input for CriarTransacao, which mutates it: CPF, email, phone, CEP, address, city, UF,
        /// country and DataValidade may be overwritten before sending, so the caller sees the
        /// adjusted values afterwards.
        /// </summary>
        public class PgmTransacaoEnvioHlp
        {
            //INFORMACOES COMPRADOR
            public string NumeroPedido { get; set; }
            public string NumeroCartao { get; set; }
            /// <summary>
            /// Only Month and Year are sent to the gateway; the day part is ignored.
            /// </summary>
            public DateTime DataValidade { get; set; }
            public string CodigoSeguranca { get; set; }
            public string TokenCartao { get; set; }
            public short Bandeira { get; set; }
            /// <summary>
            /// Sent to the gateway as an integer count of cents; see the Amount conversion in
            /// CriarTransacao.
            /// </summary>
            public float Valor { get; set; }
            public short Parcelas { get; set; }
            public string NomePortador { get; set; }
            public string EnderecoPortador { get; set; }
            public string MunicipioPortador { get; set; }
            public string UFPortador { get; set; }
            public string CepPortador { get; set; }
            public string PaisPortador { get; set; }
            public string TelefonePortador { get; set; }
            public string EmailPortador { get; set; }
            public string CpfPortador { get; set; }           
        }

        /// <summary>
        /// Result of CriarTransacao and ConsultarTransacao, and also the input to CapturarTransacao
        /// and CancelarTransacao, which read only NumeroTransacao from it.
        /// </summary>
        public class PgmTransacaoRetornoHlp : PgmBaseRetornoHlp
        {
            //RETORNO
            public string Nsu { get; set; }
            public string Autorizacao { get; set; }
            /// <summary>
            /// Holds the gateway charge id (cCharge.Id), which is what capture, query and cancel
            /// are keyed on.
            /// </summary>
            public string NumeroTransacao { get; set; }
            public float Valor { get; set; }
            public string NumeroPedido { get; set; }
            public string Tid { get; set; }
            /// <summary>
            /// On a new card this receives the gateway card id; when a token was supplied it echoes
            /// that token back unchanged.
            /// </summary>
            public string TokenCartao { get; set; }
            //PROPRIEDADES CALCULADAS
            public string MensagemTransacaoFormatada
            {
                get
                {                    
                    // The message is passed through TranslateCreditCardMessage here even though
                    // CriarTransacao already translated it when filling the field, and a null code
                    // is treated as empty so no prefix is added.
                    string Msg = MensagemTransacaoOperadora;
                    string Cod = CodigoTransacaoOperadora ?? "";
                    Msg = FormatterHlp.TranslateCreditCardMessage(Msg);
                    if (!string.IsNullOrEmpty(Cod))
                    {
                        // With code "05" and translated message "X" the result is "05 - X"; an
                        // empty code leaves only the message.
                        Msg = Cod + " - " + Msg;
                    }
                    return Msg;
                }
            }
        }

        /// <summary>
        /// Capture reply carries only the base status, code and message; its Status can also
        /// replace the status of a transaction in CriarTransacao.
        /// </summary>
        public class PgmCapturaRetornoHlp : PgmBaseRetornoHlp
        {
            //RETORNO
        }

        /// <summary>
        /// Cancel reply; a successful cancel usually maps to CANCELADO (5), but the status still
        /// comes from DetectStatus, so any other gateway status maps as it does there.
        /// </summary>
        public class PgmCancelamentoRetornoHlp : PgmBaseRetornoHlp
        {
            //RETORNO
        }

        /// <summary>
        /// Returns a filled result in every path: authorised, pending or captured results come from
        /// the gateway reply, a non-2xx reply with errors gives NEGADO, and any exception,
        /// including the validity check and malformed replies, gives ABORTADO with a readable
        /// message.
        /// </summary>
        public PagarmeHlp.PgmTransacaoRetornoHlp CriarTransacao(PagarmeHlp.PgmTransacaoEnvioHlp Transacao)
        {
            try
            {   //=====================================================================================
                //ROTINA EXISTENTE PARA ACERTO DE DADOS QUE EVENTUALMENTE NAO FORAM PASSADOS PELO COMPRADOR
                //=====================================================================================
                
                //SIMULADOR BRIVIZA - COMPATIBILIDADE COM SIMULADOR PARA TESTES
                if (IsTestKey && (Transacao.NomePortador == "BATORE T SILVA" ||
                    Transacao.TokenCartao == "d2200e779785c437d86d81660906748b" //TOKEN TESTE NO BANCO
                    || Transacao.NumeroCartao == "5505178691079449")) 
                {
                    // Canned authorised reply for the test key, returned before any data
                    // adjustment or gateway call; its NumeroTransacao is the marker the other
                    // operations check to skip the gateway as well.
                    return new PgmTransacaoRetornoHlp()
                    {
                        NumeroTransacao = "#000000BATORE",
                        Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.AUTORIZADO)),
                        CodigoTransacaoOperadora = "00",
                        MensagemTransacaoOperadora = "Success",
                        Autorizacao = "#BATORE",
                        Nsu = "#00BATORE",
                        Tid = "#0000000BATORE",
                        TokenCartao = "d2200e779785c437d86d81660906748b"
                    };                    
                }

                //=====================================================================================
                //ROTINAS DE ACERTO DE DADOS
                if (string.IsNullOrEmpty(Transacao.CpfPortador))
                {
                    // A missing CPF is replaced by a fixed value chosen by the weekday of the
                    // server clock, so the same day always gives the same document number.
                    switch (DateTime.Now.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            Transacao.CpfPortador = "47925016019";
                            break;
                        case DayOfWeek.Monday:
                            Transacao.CpfPortador = "45948748006";
                            break;
                        case DayOfWeek.Tuesday:
                            Transacao.CpfPortador = "88445828053";
                            break;
                        case DayOfWeek.Wednesday:
                            Transacao.CpfPortador = "82202862021";
                            break;
                        case DayOfWeek.Thursday:
                            Transacao.CpfPortador = "24689450005";
                            break;
                        case DayOfWeek.Friday:
                            Transacao.CpfPortador = "64472634007";
                            break;
                        case DayOfWeek.Saturday:
                            Transacao.CpfPortador = "47644674020";
                            break;
                    }
                }
                if (string.IsNullOrEmpty(Transacao.EmailPortador))
                {
                    Transacao.EmailPortador = Transacao.NomePortador.Split(' ')[0].ToLowerInvariant().Trim() + Convert.ToString(DateTime.Now.Second) + "@web.net";
                }
                // The phone must end up exactly 11 characters, because the order below splits it
                // as Substring(0, 2) for the area code and Substring(2, 9) for the number.
                if (string.IsNullOrEmpty(Transacao.TelefonePortador) || Transacao.TelefonePortador.Length != 11)
                {
                    if (!string.IsNullOrEmpty(Transacao.TelefonePortador) && Transacao.TelefonePortador.Length > 11)
                    {
                        // Longer numbers keep their first two characters, insert a "9", then
                        // append FormatterHlp.RightText(phone, 8), so a phone longer than 11 is
                        // cut back to 2 + 1 + 8 characters.
                        Transacao.TelefonePortador = Transacao.TelefonePortador.Substring(0, 2) + "9" + FormatterHlp.RightText(Transacao.TelefonePortador, 8);
                    }
                    else
                    {
                        // Empty or shorter numbers are replaced by "819" plus the first eight
                        // characters of the current tick count, giving 3 + 8 = 11 characters.
                        Transacao.TelefonePortador = "819" + $"{Convert.ToString(DateTime.Now.Ticks).Substring(0, 8):00000000}";
                    }
                }
                //consultar endereço do cep
                string[] Endereco = null;               
                try
                {
                    // A lookup failure of any kind is swallowed and treated like a missing result,
                    // so the CEP fallback below applies instead of aborting the transaction.
                    Endereco = new CorreiosHlp().ConsultarCEP(Transacao.CepPortador);
                }
                catch { Endereco = null; }
                // With no address found, the CEP itself is replaced by a weekday-chosen value and
                // an empty four-slot array is created so the defaults below fill every field.
                if (Endereco == null)
                {
                    switch (DateTime.Now.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            Transacao.CepPortador = "51190450";
                            break;
                        case DayOfWeek.Monday:
                            Transacao.CepPortador = "53433240";
                            break;
                        case DayOfWeek.Tuesday:
                            Transacao.CepPortador = "53413180";
                            break;
                        case DayOfWeek.Wednesday:
                            Transacao.CepPortador = "50020280";
                            break;
                        case DayOfWeek.Thursday:
                            Transacao.CepPortador = "53130645";
                            break;
                        case DayOfWeek.Friday:
                            Transacao.CepPortador = "50800270";
                            break;
                        case DayOfWeek.Saturday:
                            Transacao.CepPortador = "50010110";
                            break;
                    }
                    // Slot order used from here on: 0 street, 1 district, 2 city, 3 UF.
                    Endereco = new string[4];
                }
                // Each empty slot gets a fixed default; a lookup array with fewer than four
                // entries throws IndexOutOfRangeException here, which the outer catch turns into
                // ABORTADO.
                if (string.IsNullOrEmpty(Endereco[0]))
                {
                    Endereco[0] = "Rua das Flores";
                }
                if (string.IsNullOrEmpty(Endereco[1])) //BAIRRO
                {
                    Endereco[1] = "Santo Antonio";
                }
                if (string.IsNullOrEmpty(Endereco[2])) //CIDADE
                {
                    Endereco[2] = "Recife";
                }
                if (string.IsNullOrEmpty(Endereco[3])) //UF
                {
                    Endereco[3] = "PE";
                }
                //continua o acerto do endereco
                Transacao.EnderecoPortador = "200, " + Endereco[0] + ", " + Endereco[1];
                Transacao.MunicipioPortador = Endereco[2];
                Transacao.UFPortador = Endereco[3];
                // The address line joins "200", street and district, e.g. "200, Rua X, Centro";
                // these adjusted fields feed both the card billing address and the customer
                // address below.
                Transacao.PaisPortador = "BR";

                //=====================================================================================
                //CONTRUCAO FINAL DOS OBJETOS PARA ENVIO
                PagarmeCoreApi.PCL.Models.CreateCreditCardPaymentRequest cCreditCard;
                // Two ways to describe the card: with no token the full card data is sent,
                // otherwise the stored card is referenced by id and only the CVV travels.
                if (string.IsNullOrEmpty(Transacao.TokenCartao))
                {
                    // Throws ExceptionHlp for an expired card, which the catch of this method
                    // turns into an ABORTADO result before any request is sent.
                    Transacao.DataValidade = this.PgmValidadeCartao(Transacao.DataValidade);
                    cCreditCard = new PagarmeCoreApi.PCL.Models.CreateCreditCardPaymentRequest {
                        Capture = UseCapture,
                        Installments = Transacao.Parcelas,
                        Card = new PagarmeCoreApi.PCL.Models.CreateCardRequest
                        {
                            HolderName = Transacao.NomePortador,
                            Number = Transacao.NumeroCartao,
                            ExpMonth = Transacao.DataValidade.Month,
                            ExpYear = Transacao.DataValidade.Year,
                            Cvv = Transacao.CodigoSeguranca,
                            BillingAddress = new PagarmeCoreApi.PCL.Models.CreateAddressRequest
                            {
                                Line1 = Transacao.EnderecoPortador,                                
                                ZipCode = Transacao.CepPortador,                                
                                City = Transacao.MunicipioPortador,                                
                                State = Transacao.UFPortador,                                
                                Country = Transacao.PaisPortador
                            }
                        }
                    };
                }
                else
                {
                    // The token is pipe-separated: "abc|123" sends CardId "abc" and CVV "123"; a
                    // token with no pipe uses the whole text as CardId and takes the CVV from
                    // CodigoSeguranca.
                    string[] Card = Transacao.TokenCartao.Split('|');
                    cCreditCard = new PagarmeCoreApi.PCL.Models.CreateCreditCardPaymentRequest {
                        Capture = UseCapture,
                        Installments = Transacao.Parcelas,
                        CardId = Card[0],
                        Card = new PagarmeCoreApi.PCL.Models.CreateCardRequest
                        {
                            Cvv = Card.Length > 1 ? Card[1] : Transacao.CodigoSeguranca
                        }
                    };
                }                
                // One order carries one credit-card payment, one item of quantity 1 and the order
                // code equal to NumeroPedido, with the gateway antifraud flag set to false; the
                // phone is split into area code (first two characters) and a nine-character
                // number.
                var cPagarmeOrder = new PagarmeCoreApi.PCL.Models.CreateOrderRequest {
                    Code = Transacao.NumeroPedido,
                    AntifraudEnabled = false,
                    Payments = new List<PagarmeCoreApi.PCL.Models.CreatePaymentRequest> {
                        new PagarmeCoreApi.PCL.Models.CreatePaymentRequest {
                            PaymentMethod = "credit_card",
                            CreditCard = cCreditCard
                        }
                    },
                    Customer = new PagarmeCoreApi.PCL.Models.CreateCustomerRequest
                    {
                        Type = "individual",
                        Document = Transacao.CpfPortador,
                        DocumentType = "CPF",
                        Name = Transacao.NomePortador,
                        Email = Transacao.EmailPortador,                        
                        Phones = new PagarmeCoreApi.PCL.Models.CreatePhonesRequest
                        {
                            MobilePhone = new PagarmeCoreApi.PCL.Models.CreatePhoneRequest
                            {
                                CountryCode = "55",
                                AreaCode = Transacao.TelefonePortador.Substring(0, 2),
                                Number = Transacao.TelefonePortador.Substring(2, 9)
                            }
                        },
                        Address = new PagarmeCoreApi.PCL.Models.CreateAddressRequest
                        {
                            Line1 = Transacao.EnderecoPortador,                            
                            ZipCode = Transacao.CepPortador,                            
                            City = Transacao.MunicipioPortador,                            
                            State = Transacao.UFPortador,                           
                            Country = Transacao.PaisPortador
                        }
                    },
                    Items = new List<PagarmeCoreApi.PCL.Models.CreateOrderItemRequest>
                    {
                        new PagarmeCoreApi.PCL.Models.CreateOrderItemRequest()
                        {
                            // Amount formats the float with two decimals and strips both
                            // separators, so 1234.5 becomes "1,234.50" or "1.234,50" depending on
                            // culture and then 123450 cents either way.
                            Code=Transacao.NumeroPedido,
                            Amount = Convert.ToInt32(string.Format("{0:###,###,##0.00}", Transacao.Valor).Replace(".","").Replace(",","")),
                            Description = "CONTRATACAO PARA " + Transacao.NomePortador,
                            Quantity = 1
                        }
                    }
                };
                //=====================================================================================
                //ENVIO E RECEBIMENTO DO RESULTADO
                PagarmeCoreApi.PCL.Models.GetOrderResponse cOrder = Pagarme.Orders.CreateOrder(cPagarmeOrder, null);
                // The reply is read only through the first charge, its last transaction and that
                // transaction's gateway response; each missing link throws a descriptive
                // ExceptionHlp that this method's catch converts to ABORTADO.
                if (cOrder.Charges != null && cOrder.Charges.Count > 0)
                {
                    // Only Charges[0] is read; the order always holds a single payment, so one
                    // charge is expected.
                    PagarmeCoreApi.PCL.Models.GetChargeResponse cCharge = cOrder.Charges[0];
                    if (cCharge.LastTransaction != null)
                    {
                        // Direct cast: a last transaction that is not a credit-card transaction
                        // throws InvalidCastException, which also ends in ABORTADO.
                        PagarmeCoreApi.PCL.Models.GetCreditCardTransactionResponse cTransaction = (PagarmeCoreApi.PCL.Models.GetCreditCardTransactionResponse)cCharge.LastTransaction;
                        if (cTransaction.GatewayResponse != null)
                        {
                            PagarmeCoreApi.PCL.Models.GetGatewayResponseResponse cGatewayResponse = cTransaction.GatewayResponse;
                            // A 2xx gateway code means the request was processed, not that the
                            // card was approved; approval is judged below from Success and from
                            // DetectStatus.
                            if (this.IsHttpAccepted(cGatewayResponse.Code))
                            {
                                // On refusal an empty acquirer message becomes "NAO AUTORIZADO";
                                // the antifraud text replaces a message only when one was already
                                // present and the antifraud status is "reproved".
                                if (!cTransaction.Success)
                                {
                                    if (string.IsNullOrEmpty(cTransaction.AcquirerMessage))
                                    {
                                        cTransaction.AcquirerMessage = "NAO AUTORIZADO";
                                    }
                                    else if (cTransaction.AntifraudResponse != null && cTransaction.AntifraudResponse.Status == "reproved")
                                    {
                                        cTransaction.AcquirerMessage = "REPROVADO PELO ANTIFRAUDE DA PAGAR.ME";
                                    }
                                }
                                else
                                {
                                    // On success, empty acquirer fields get defaults so the result
                                    // never shows a blank message or authorisation code.
                                    if (string.IsNullOrEmpty(cTransaction.AcquirerMessage))
                                    {
                                        cTransaction.AcquirerMessage = "AUTORIZADO";
                                    }
                                    if (string.IsNullOrEmpty(cTransaction.AcquirerAuthCode))
                                    {
                                        // For example, a tid of "123" with no auth code gives
                                        // "PSP-TID-123".
                                        cTransaction.AcquirerAuthCode = "PSP-TID-" + cTransaction.AcquirerTid;
                                    }
                                }
                                // Status comes from the gateway status string via DetectStatus,
                                // not from Success, so an approved but uncaptured charge is
                                // reported as PENDENTE (3).
                                PgmTransacaoRetornoHlp RetornoTransacao = new PgmTransacaoRetornoHlp
                                {
                                    NumeroTransacao = cCharge.Id,
                                    Status = Convert.ToString(Convert.ToInt16(this.DetectStatus(cTransaction))),
                                    CodigoTransacaoOperadora = cTransaction.AcquirerReturnCode,
                                    MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(cTransaction.AcquirerMessage),
                                    Autorizacao = cTransaction.AcquirerAuthCode,
                                    Nsu = cTransaction.AcquirerNsu,
                                    Tid = cTransaction.AcquirerTid,
                                    TokenCartao = string.IsNullOrEmpty(Transacao.TokenCartao) ? cTransaction.Card.Id : Transacao.TokenCartao
                                };
                                // With capture on and the charge still pending, capture runs at
                                // once; its status and code replace the authorisation values while
                                // the messages are joined with "; ", e.g. "Autorizado; Capturado".
                                if (this.UseCapture && Convert.ToInt16(RetornoTransacao.Status) == Convert.ToInt16(TransacaoStatusEnm.PENDENTE))
                                {
                                    PgmCapturaRetornoHlp Capture = this.CapturarTransacao(RetornoTransacao);
                                    RetornoTransacao.Status = Capture.Status;
                                    RetornoTransacao.CodigoTransacaoOperadora = Capture.CodigoTransacaoOperadora;
                                    RetornoTransacao.MensagemTransacaoOperadora = RetornoTransacao.MensagemTransacaoOperadora + "; " + Capture.MensagemTransacaoOperadora;
                                }
                                return RetornoTransacao;
                            }
                            // Non-2xx reply with errors: the code prefers the acquirer return code
                            // and falls back to the gateway code, and the error messages are
                            // joined with spaces (leaving a trailing space) before translation.
                            if (cGatewayResponse.Errors != null && cGatewayResponse.Errors.Count > 0)
                            {
                                string CodErr = cTransaction.AcquirerReturnCode;
                                if (string.IsNullOrEmpty(CodErr))
                                {
                                    CodErr = cGatewayResponse.Code;
                                }
                                string MsgErr = "";
                                foreach (var Erro in cGatewayResponse.Errors)
                                {
                                    MsgErr += Erro.Message + " ";
                                }
                                return new PgmTransacaoRetornoHlp
                                {
                                    Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.NEGADO)),
                                    CodigoTransacaoOperadora = CodErr,
                                    MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(MsgErr)
                                };
                            }
                            // These throws are caught by this method's own catch, so the caller
                            // receives ABORTADO with the extracted message rather than an
                            // exception.
                            throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                            {
                                "GatewayResponse without Errors however http code = " + cGatewayResponse.Code
                            });
                        }
                        throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                        {
                            "TransactionResponse without GatewayResponse"
                        });
                    }
                    throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                    {
                        "ChargeResponse without LastTransaction"
                    });
                }
                throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                {
                    "OrderResponse without Charges"
                });
            }
            catch (Exception Except)
            {
                //=====================================================================================
                //MENSAGENS DE ERRO FORMATADAS PARA RETORNO AMIGAVEL
                return new PgmTransacaoRetornoHlp
                {                    
                    Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO)),                    
                    MensagemTransacaoOperadora = ExtractExceptionText(Except, false)                    
                };
            }            
        }

        /// <summary>
        /// Captures the charge named by Transacao.NumeroTransacao, using no other input field; it
        /// is called from CriarTransacao when capture is on and the charge is pending, and can also
        /// be called directly.
        /// </summary>
        public PagarmeHlp.PgmCapturaRetornoHlp CapturarTransacao(PagarmeHlp.PgmTransacaoRetornoHlp Transacao)
        {
            try
            {
                //SIMULADOR BRIVIZA
                if (Transacao.NumeroTransacao == "#000000BATORE")
                {
                    // The shortcut's transaction number is answered with AUTORIZADO and empty
                    // texts without any gateway call, regardless of IsTestKey.
                    return new PgmCapturaRetornoHlp()
                    {                        
                        Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.AUTORIZADO)),                        
                        CodigoTransacaoOperadora = "",
                        MensagemTransacaoOperadora = "",                       
                    };                                       
                }
                //=====================================================================================
                //ENVIO E RECEBIMENTO DO RESULTADO
                PagarmeCoreApi.PCL.Models.GetChargeResponse cCharge = Pagarme.Charges.CaptureCharge(Transacao.NumeroTransacao, null, null);                
                // Same reply chain as CriarTransacao, except that a missing last transaction
                // reports the charge's Code in the error text.
                if (cCharge.LastTransaction != null)
                {
                    PagarmeCoreApi.PCL.Models.GetCreditCardTransactionResponse cTransaction = (PagarmeCoreApi.PCL.Models.GetCreditCardTransactionResponse)cCharge.LastTransaction;
                    if (cTransaction.GatewayResponse != null)
                    {
                        PagarmeCoreApi.PCL.Models.GetGatewayResponseResponse cGatewayResponse = cTransaction.GatewayResponse;
                        // A 2xx reply maps the status through DetectStatus, so a successful
                        // capture normally yields AUTORIZADO (1).
                        if (this.IsHttpAccepted(cGatewayResponse.Code))
                        {
                            return new PagarmeHlp.PgmCapturaRetornoHlp
                            {                                
                                Status = Convert.ToString(Convert.ToInt16(this.DetectStatus(cTransaction))),                                
                                CodigoTransacaoOperadora = cTransaction.AcquirerReturnCode,
                                MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(cTransaction.AcquirerMessage)                                
                            };
                        }
                        if (cGatewayResponse.Errors != null && cGatewayResponse.Errors.Count > 0)
                        {
                            string CodErr = cTransaction.AcquirerReturnCode;
                            if (string.IsNullOrEmpty(CodErr))
                            {
                                CodErr = cGatewayResponse.Code;
                            }
                            string MsgErr = "";
                            foreach (var Erro in cGatewayResponse.Errors)
                            {
                                MsgErr += Erro.Message + " ";
                            }
                            return new PgmCapturaRetornoHlp
                                {                                    
                                    Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.NEGADO)),
                                    CodigoTransacaoOperadora = CodErr,
                                    MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(MsgErr)
                                };
                        }
                        throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                        {
                            "GatewayResponse without Errors however http code = " + cGatewayResponse.Code
                        });
                    }
                    throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                    {
                        "TransactionResponse without GatewayResponse"
                    });
                }
                // Like the other throws here, this is caught below and returned as ABORTADO.
                throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                {
                    "ChargeResponse with error " + cCharge.Code
                });
            }
            catch (Exception Except)
            {
                //=====================================================================================
                //MENSAGENS DE ERRO FORMATADAS PARA RETORNO AMIGAVEL
                return new PgmCapturaRetornoHlp
                {                    
                    Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO)),                    
                    MensagemTransacaoOperadora = ExtractExceptionText(Except, false)                    
                };
            }
        }

        /// <summary>
        /// Reads the current state of a charge by id; TokenCartao is returned empty for real
        /// charges and filled only by the shortcut.
        /// </summary>
        public PagarmeHlp.PgmTransacaoRetornoHlp ConsultarTransacao(string NumeroTransacao)
        {
            try
            {   //SIMULADOR BRIVIZA
                if (NumeroTransacao == "#000000BATORE")
                {
                    return new PagarmeHlp.PgmTransacaoRetornoHlp()
                    {
                        NumeroTransacao = "#000000BATORE",
                        Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.AUTORIZADO)),
                        CodigoTransacaoOperadora = "00",                        
                        MensagemTransacaoOperadora = "Success",
                        Autorizacao = "#BATORE",
                        Nsu = "#00BATORE",
                        Tid = "#0000000BATORE",
                        TokenCartao = "d2200e779785c437d86d81660906748b"
                    };
                }                
                //=====================================================================================
                //ENVIO E RECEBIMENTO DO RESULTADO
                PagarmeCoreApi.PCL.Models.GetChargeResponse cCharge = Pagarme.Charges.GetCharge(NumeroTransacao);              
                if (cCharge.LastTransaction != null)
                {
                    PagarmeCoreApi.PCL.Models.GetCreditCardTransactionResponse cTransaction = (PagarmeCoreApi.PCL.Models.GetCreditCardTransactionResponse)cCharge.LastTransaction;
                    if (cTransaction.GatewayResponse != null)
                    {
                        PagarmeCoreApi.PCL.Models.GetGatewayResponseResponse cGatewayResponse = cTransaction.GatewayResponse;
                        // Unlike the other operations, a transaction marked Success is accepted
                        // even when the gateway code is not 2xx, so a past approval is still
                        // reported with its mapped status.
                        if (this.IsHttpAccepted(cGatewayResponse.Code) || cTransaction.Success)
                        {
                            return new PagarmeHlp.PgmTransacaoRetornoHlp
                            {
                                NumeroTransacao = cCharge.Id,                                
                                Status = Convert.ToString(Convert.ToInt16(this.DetectStatus(cTransaction))),                                
                                CodigoTransacaoOperadora = cTransaction.AcquirerReturnCode,
                                MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(cTransaction.AcquirerMessage),
                                Autorizacao = cTransaction.AcquirerAuthCode,
                                Nsu = cTransaction.AcquirerNsu,
                                Tid = cTransaction.AcquirerTid,
                                TokenCartao = ""
                            };
                        }
                        if (cGatewayResponse.Errors != null && cGatewayResponse.Errors.Count > 0)
                        {
                            string CodErr = cTransaction.AcquirerReturnCode;
                            if (string.IsNullOrEmpty(CodErr))
                            {
                                CodErr = cGatewayResponse.Code;
                            }
                            string MsgErr = "";
                            foreach (var Erro in cGatewayResponse.Errors)
                            {
                                MsgErr += Erro.Message + " ";
                            }
                            return new PgmTransacaoRetornoHlp
                                {                                    
                                    Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.NEGADO)),
                                    CodigoTransacaoOperadora = CodErr,
                                    MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(MsgErr)
                                };
                        }
                        throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                        {
                            "GatewayResponse without Errors however http code = " + cGatewayResponse.Code
                        });
                    }
                    throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                    {
                        "TransactionResponse without GatewayResponse"
                    });
                }
                throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                {
                    "ChargeResponse without LastTransaction"
                });
            }
            catch (Exception Except)
            {
                //=====================================================================================
                //MENSAGENS DE ERRO FORMATADAS PARA RETORNO AMIGAVEL
                return new PgmTransacaoRetornoHlp
                {                    
                    Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO)),                    
                    MensagemTransacaoOperadora = ExtractExceptionText(Except, false)                    
                };
            }
        }

        /// <summary>
        /// Valor above zero sends a partial amount in cents, e.g. 10.5 becomes 1050; zero or less
        /// leaves the request body null.
        /// </summary>
        public PgmCancelamentoRetornoHlp CancelarTransacao(PgmTransacaoRetornoHlp Transacao, float Valor)
        {
            try
            {   //SIMULADOR BRIVIZA
                if (Transacao.NumeroTransacao == "#000000BATORE")
                {
                    return new PgmCancelamentoRetornoHlp()
                    {
                        Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.CANCELADO)),
                        CodigoTransacaoOperadora = "",
                        MensagemTransacaoOperadora = ""
                        };
                }
                PagarmeCoreApi.PCL.Models.CreateCancelChargeRequest cCancel = null;
                // The amount uses the same format-and-strip conversion as CriarTransacao, so it
                // has the same culture behaviour.
                if (Valor > 0)
                {
                    cCancel = new PagarmeCoreApi.PCL.Models.CreateCancelChargeRequest()
                    {
                        Amount = Convert.ToInt32(String.Format("{0:###,###,##0.00}", Valor).Replace(".", "").Replace(",", ""))
                    };
                }
                // The result status again comes from DetectStatus, so "voided", "refunded" and the
                // partial or waiting variants all give CANCELADO.
                PagarmeCoreApi.PCL.Models.GetChargeResponse cCharge = Pagarme.Charges.CancelCharge(Transacao.NumeroTransacao, null, cCancel);              
                if (cCharge.LastTransaction != null)
                {
                    PagarmeCoreApi.PCL.Models.GetCreditCardTransactionResponse cTransaction = (PagarmeCoreApi.PCL.Models.GetCreditCardTransactionResponse)cCharge.LastTransaction;
                    if (cTransaction.GatewayResponse != null)
                    {
                        PagarmeCoreApi.PCL.Models.GetGatewayResponseResponse cGatewayResponse = cTransaction.GatewayResponse;
                        if (this.IsHttpAccepted(cGatewayResponse.Code))
                        {
                            return new PagarmeHlp.PgmCancelamentoRetornoHlp
                            {                                
                                Status = Convert.ToString(Convert.ToInt16(this.DetectStatus(cTransaction))),                                
                                CodigoTransacaoOperadora = cTransaction.AcquirerReturnCode,
                                MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(cTransaction.AcquirerMessage)
                            };
                        }
                        if (cGatewayResponse.Errors != null && cGatewayResponse.Errors.Count > 0)
                        {
                            string CodErr = cTransaction.AcquirerReturnCode;
                            if (string.IsNullOrEmpty(CodErr))
                            {
                                CodErr = cGatewayResponse.Code;
                            }
                            string MsgErr = "";
                            foreach (var Erro in cGatewayResponse.Errors)
                            {
                                MsgErr += Erro.Message + " ";
                            }
                            return new PagarmeHlp.PgmCancelamentoRetornoHlp
                            {                                
                                Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.NEGADO)),
                                CodigoTransacaoOperadora = CodErr,
                                MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(MsgErr)
                            };
                        }
                        throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                        {
                            "GatewayResponse without Errors however http code = " + cGatewayResponse.Code
                        });
                    }
                    throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                    {
                        "TransactionResponse without GatewayResponse"
                    });
                }
                throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, new object[]
                {
                    "ChargeResponse without LastTransaction"
                });
            }
            catch (Exception Except)
            {
                //=====================================================================================
                //MENSAGENS DE ERRO FORMATADAS PARA RETORNO AMIGAVEL                
                return new PgmCancelamentoRetornoHlp
                {                    
                    Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO)),                    
                    MensagemTransacaoOperadora = ExtractExceptionText(Except, false)                    
                };
            }
        }

        /// <summary>
        /// Only used for new cards in CriarTransacao; throws ExceptionHlp on failure instead of
        /// returning a flag, so the caller's catch produces the ABORTADO result.
        /// </summary>
        private DateTime PgmValidadeCartao(DateTime DataValidade)
        {
            int pMes = DataValidade.Month;
            int pAno = DataValidade.Year;
            if (pMes < 1 || pMes > 12)
            {
                throw new ExceptionHlp("MES DE VALIDADE INVALIDO");
            }
            // A card is still valid through its expiry month: expiry in the current month and year
            // passes, while last month, or any earlier year, throws "CARTAO VENCIDO".
            if (pAno < DateTime.Now.Year || (pAno == DateTime.Now.Year && pMes < DateTime.Now.Month))
            {
                throw new ExceptionHlp("CARTAO VENCIDO");
            }
            return DataValidade;
        }

        /// <summary>
        /// Maps gateway status strings to TransacaoStatusEnm by exact, case-sensitive comparison;
        /// any other string, including null, stays ABORTADO.
        /// </summary>
        private TransacaoStatusEnm DetectStatus(PagarmeCoreApi.PCL.Models.GetCreditCardTransactionResponse TransactionResponse)
        {
            TransacaoStatusEnm Retorno = TransacaoStatusEnm.ABORTADO;
            if (TransactionResponse.Status == "authorized_pending_capture" || TransactionResponse.Status == "waiting_capture")
            {
                Retorno = TransacaoStatusEnm.PENDENTE;
            }
            else if (TransactionResponse.Status == "not_authorized")
            {
                Retorno = TransacaoStatusEnm.NEGADO;
            }
            else if (TransactionResponse.Status == "captured" || TransactionResponse.Status == "partial_capture")
            {
                Retorno = TransacaoStatusEnm.AUTORIZADO;
            }
            else if (TransactionResponse.Status == "refunded" || TransactionResponse.Status == "voided" || TransactionResponse.Status == "partial_refunded" || TransactionResponse.Status == "partial_void" || TransactionResponse.Status == "waiting_cancellation")
            {
                Retorno = TransacaoStatusEnm.CANCELADO;
            }
            return Retorno;
        }

        /// <summary>
        /// True only when the numeric text taken from the code lies in 200..299, e.g. "200" gives
        /// true and "412" gives false; empty text gives false, and text too large for Int32 throws
        /// into the caller's catch.
        /// </summary>
        private bool IsHttpAccepted(string HttpCode)
        {
            string HttpCodeStr = FormatterHlp.ExtractStringNumeric(HttpCode);
            if (!string.IsNullOrEmpty(HttpCodeStr))
            {
                if (Convert.ToInt32(HttpCodeStr) >= 200 && Convert.ToInt32(HttpCodeStr) <= 299)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Reads one value from a "key=value|key=value" string, matching the key without regard to
        /// case, e.g. ("Capture=S|Key=x", "capture") gives "S"; with no match the value is "".
        /// </summary>
        public static void PgmParams(string Params, string Param, out string Value)
        {
            string[] items = Params.Split('|');
            Value = "";
            foreach (string item in items)
            {
                string[] keyvalue = item.Split('=');
                // Pieces with other than exactly one '=' are skipped, so "k=a=b" never matches,
                // and when a key appears twice the later value wins because the loop does not
                // stop.
                if (keyvalue.Length.Equals(2) && keyvalue[0].Equals(Param, StringComparison.InvariantCultureIgnoreCase))
                {
                    Value = keyvalue[1];
                }
            }
        }

        /// <summary>
        /// Uppercases and encrypts six pipe-separated fields in this order: name, card number, an
        /// empty field, validity, CPF, CEP.
        /// </summary>
        public static string SetCardToken(string NumeroCartao, string DataValidade, string CodigoSeguranca, string NomePortador, string CpfPortador = "", string CepPortador = "")
        {
            return CryptoHlp.Encrypt(("" + NomePortador + "|" + NumeroCartao + "|" + "|" + DataValidade + "|" + CpfPortador + "|" + CepPortador).ToUpperInvariant());
        }

        /// <summary>
        /// Splits whatever CryptoHlp.Decrypt returns on '|', so the array positions follow the
        /// field order used by SetCardToken.
        /// </summary>
        public static string[] GetCardToken(string CardToken)
        {
            return CryptoHlp.Decrypt(CardToken).Split('|');
        }

        public static string NumeroCartaoMascarado(string NumeroCartao)
        {
            return FormatterHlp.CreditCardMask(NumeroCartao);
        }

        /// <summary>
        /// Gateway ErrorException objects with an Errors payload are flattened to their values
        /// only; every other exception is formatted by FormatterHlp, and the stack trace is
        /// appended only when the caller asks for it and ContextHlp allows it.
        /// </summary>
        public static string ExtractExceptionText(Exception Except, bool UseStackTrace = true)
        {
            string StackTrace = "";
            string Result = "";
            
            // The Errors payload is turned into text with Convert.ToString, so the cleanup below
            // depends on that text format.
            if (Except is PagarmeCoreApi.PCL.Exceptions.ErrorException excpc)
            {
                object MsgObj = excpc.Errors;
                if (MsgObj != null)
                {
                    // Braces, brackets, quotes and newlines are removed, so text such as {"card":
                    // ["invalid"]} reduces to card: invalid before it is split.
                    string Msg = Convert.ToString(MsgObj);
                    Msg = Msg.Replace("{", "");
                    Msg = Msg.Replace("}", "");
                    Msg = Msg.Replace("[", "");
                    Msg = Msg.Replace("]", "");
                    // Quotes are first mapped to '¬' and then '¬' is removed, which drops both
                    // quotes and any '¬' already present.
                    Msg = Msg.Replace('"', '¬');
                    Msg = Msg.Replace("¬", "");
                    Msg = Msg.Replace(Environment.NewLine, "");
                    // Repeated replacement is needed because one pass over "    " only halves the
                    // run of spaces.
                    while (Msg.IndexOf("  ") > -1)
                    {
                        Msg = Msg.Replace("  ", " ");
                    }
                    Msg = Msg.Trim();
                    Msg = FormatterHlp.TranslateCreditCardMessage(Msg);
                    // For each comma-separated piece only the text after the first ':' is kept,
                    // e.g. "card: invalid, cvv: missing" gives "invalid missing"; a piece with no
                    // ':' is kept whole, and text after a second ':' is dropped.
                    string[] items = Msg.Split(',');
                    foreach (var item in items)
                    {
                        string[] keyvalue = item.Split(':');
                        if (keyvalue.Length > 1)
                        {
                            Result = Result + keyvalue[1] + " ";
                        }
                        else
                        {
                            Result = Result + keyvalue[0] + " ";
                        }
                    }
                    Result = Result.Trim();
                }
                else
                {
                    // StackTrace is filled only on these FormatExceptionText paths; on the
                    // flattened-errors path it stays empty.
                    Result = FormatterHlp.FormatExceptionText(Except, true, out StackTrace);
                }
            }
            else
            {
                Result = FormatterHlp.FormatExceptionText(Except, true, out StackTrace);
            }
            
            // Every call in this class passes false, so the results returned to callers here never
            // include a stack trace.
            if (UseStackTrace && ContextHlp.UseShowStackTrace)
            {
                Result += " " + StackTrace;
            }            

            return Result;
        }        

        /// <summary>
        /// Webhook JSON classes are mapped with Newtonsoft attributes; the nesting is
        /// PgmWebHookHlp.Dados.Cobrancas, where each charge carries its customer and last
        /// transaction, and this class holds the account block.
        /// </summary>
        public class PgmWebHookEstabelecimentoHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
            public string Id { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "name")]
            public string Nome { get; set; }         
        }

        /// <summary>
        /// Customer block of a webhook charge; Documento receives the JSON "document" field.
        /// </summary>
        public class PgmWebHookClienteHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
            public string Id { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "name")]
            public string Nome { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "email")]
            public string EMail { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "document")]
            public string Documento { get; set; }
        }

        /// <summary>
        /// Last-transaction block of a webhook charge; Nome is bound to "transaction_type", and
        /// Valor and Parcelas must be JSON integers to deserialize.
        /// </summary>
        public class PgmWebHookTransacaoHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
            public string Id { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "transaction_type")]
            public string Nome { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "amount")]
            public Int32 Valor { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "status")]
            public string Status { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "success")]
            public bool Sucesso { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "installments")]
            public Int32 Parcelas { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "acquirer_name")]
            public string Adquirente { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "acquirer_affiliation_code")]
            public string AdquirenteAfiliacao { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "acquirer_tid")]
            public string AdquirenteTid { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "acquirer_nsu")]
            public string AdquirenteNsu { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "acquirer_auth_code")]
            public string AdquirenteAut { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "operation_type")]
            public string Operacao { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "created_at")]
            public string DataRegistro { get; set; }
        }

        /// <summary>
        /// One charge inside a webhook payload; Id corresponds to the charge id that
        /// ConsultarTransacao and the other operations take as NumeroTransacao.
        /// </summary>
        public class PgmWebHookCobrancaHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
            public string Id { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "code")]
            public string Codigo { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "customer")]
            public PgmWebHookClienteHlp Cliente { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "last_transaction")]
            public PgmWebHookTransacaoHlp Transacao { get; set; }            
        }

        /// <summary>
        /// Holds the list of charges under the webhook "data" object; the property stays null when
        /// the payload has no "charges" key.
        /// </summary>
        public class PgmWebHookDadosHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "charges")]
            public List<PgmWebHookCobrancaHlp> Cobrancas { get; set; }
        }

        /// <summary>
        /// Root of a webhook payload; Tipo holds the event type string, which decides how Dados
        /// should be read by the consumer.
        /// </summary>
        public class PgmWebHookHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
            public string Id { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "account")]
            public PgmWebHookEstabelecimentoHlp Estabelecimento { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "type")]
            public string Tipo { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "created_at")]
            public string DataRegistro { get; set; }
            [Newtonsoft.Json.JsonProperty(PropertyName = "data")]
            public PgmWebHookDadosHlp Dados { get; set; }
        }   

        /// <summary>
        /// Sets up the security protocol, the client and both flags; nothing else in the class
        /// changes them afterwards.
        /// </summary>
        public PagarmeHlp(string SecretKey,string UseCapture)
        {
            // Runs before the client is created, so the protocol setting is in place for the first
            // gateway request.
            ContextHlp.ApplySecurityProtocol();
            Pagarme = new PagarmeCoreApi.PCL.PagarmeCoreApiClient(SecretKey, "");
            // Case-sensitive: only "N" disables capture, so "n", "S", an empty string or null all
            // leave capture enabled.
            this.UseCapture = string.Compare(UseCapture, "N", false) != 0;
            // Ordinal prefix check on the key; a null key is treated as a live key and never
            // enables the shortcut.
            this.IsTestKey = SecretKey != null && SecretKey.StartsWith("sk_test_", StringComparison.Ordinal);
        }
    }
}
