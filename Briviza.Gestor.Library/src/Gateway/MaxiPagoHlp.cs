/*
 * Wraps a card-payment gateway that speaks XML over HTTP. A MaxiPagoHlp instance holds the
 * endpoint base, merchant credentials, acquirer code and capture flag. CriarTransacao either
 * registers the holder and card on file and then authorizes, or authorizes against a stored token,
 * and may capture right after. Requests go through MpgGateway, which serializes them, picks the
 * endpoint path by request type, posts them and picks the reply type from its root tag. The result
 * classes reduce each reply to a numeric status string plus codes and messages. Fixed test values
 * return canned results with no network call, and static helpers cover parameters, card tokens,
 * error text and masking.
 */
namespace Briviza.Gestor.Library.Gateway
 {  using System;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Net.Http;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Net;
    using System.IO;
    using System.Threading;
    using System.Globalization;
    using System.Web.Services;
    using Newtonsoft.Json;
    using Briviza.Gestor.Library.Core.Classes.Helpers;

    using MaxiPago.DataContract;
    using MaxiPago.DataContract.Transactional;
    using MaxiPago.DataContract.NonTransactional;
    using MaxiPago.DataContract.Reports;

    /// <summary>
    /// AdquirenteEnm holds the acquirer codes; the numeric value of the configured acquirer is sent
    /// as the processor id, so CIELO goes out as "4". There is no member for 7.
    /// </summary>
    public class MaxiPagoHlp
 {   public enum AdquirenteEnm { TEST = 1, REDECARD = 2, GETNET = 3, CIELO = 4, TEF = 5, ELAVON = 6, CHASE_PAYMENTECH = 8 } // CONSTANTES DO MODULO DA MAXIPAGO
     /// <summary>
     /// Result classes store these values in Status as decimal text, so AUTORIZADO becomes "1" and
     /// CAPTURADO becomes "6". Callers compare them back with Convert.ToInt16.
     /// </summary>
     public enum TransacaoStatusEnm { INICIADO = 0, AUTORIZADO = 1, NEGADO = 2, PENDENTE = 3, ABORTADO = 4, CANCELADO = 5, CAPTURADO = 6, PROCESSANDO = 7 }

     // INSTANCIACAO DO MODULO DA MAXIPAGO
     public MaxiPagoHlp(string TransactionUrl, string MerchantId, string MerchantKey, string Acquirer, string UseCapture)
     { ContextHlp.ApplySecurityProtocol();
         _Url = TransactionUrl;
         _MerchantId = MerchantId;
         _MerchantKey = MerchantKey;
         // Convert.ToInt16 turns a null string into 0, which is no named acquirer, and throws
         // FormatException on non-numeric text. For example, "3" becomes GETNET.
         _Acquirer = (AdquirenteEnm)Convert.ToInt16(Acquirer);
         // Capture is on for any value other than exactly "N", so null, "" and the lowercase "n"
         // all turn it on.
         this.UseCapture = (UseCapture != "N");
        }

     /// <summary>
     /// These initializers run before the constructor body, so the values assigned in the
     /// constructor always replace them.
     /// </summary>
     private string _Url = "";
     private string _MerchantId = "";
     private string _MerchantKey = "";
     private AdquirenteEnm _Acquirer = AdquirenteEnm.TEST;
     private bool UseCapture = false;

     // GATEWAY AUXILIAR PARA ENVIO DE REQUESTS E RECEBIMENTO DE RESULTS
     private class MpgGateway
     {
         /// <summary>
         /// Runs every call in one fixed order: serialize the request to XML, build the endpoint
         /// from its type, POST it, and parse the reply text into a typed response. A null request
         /// throws before anything is sent, and any network or parse failure propagates to the
         /// caller.
         /// </summary>
         internal MaxiPago.DataContract.ResponseBase SendRequest<T>(T request, string environment)
         {
             if (request is null) { throw new Exception("The Request can not be null or empty"); }
             string reqContent = ToXml(request);
             string url = GetUrl(request, environment);
             string respContent = Post(reqContent, url);
             return ParseResponse(respContent);
         }

         /// <summary>
         /// Picks the reply type by searching the raw text for a root tag name. The first match
         /// wins, so the order of these checks decides how an ambiguous reply is read.
         /// </summary>
         private MaxiPago.DataContract.ResponseBase ParseResponse(string responseContent)
         {
             if (responseContent.Contains("transaction-response"))
             {
                 return Serialize<MaxiPago.DataContract.Transactional.TransactionResponse>(responseContent);
             }
             // "rapi-response" contains "api-response" as a substring. This check must therefore
             // come before the api-response check, or report replies would be deserialized as
             // ApiResponse.
             if (responseContent.Contains("rapi-response"))
             {
                 return Serialize<MaxiPago.DataContract.Reports.RapiResponse>(responseContent);
             }
             // Error replies are checked before "api-response", so an api-error reply from any
             // endpoint becomes an ErrorResponse and not an ApiResponse.
             if (responseContent.Contains("api-error"))
             {
                 return Serialize<MaxiPago.DataContract.Transactional.ErrorResponse>(responseContent);
             }
             if (responseContent.Contains("api-response"))
             {
                 return Serialize<MaxiPago.DataContract.NonTransactional.ApiResponse>(responseContent);
             }

             // Text containing none of the four tags, such as an HTML error page, throws here.
             throw new Exception("Unexpected response was received.");
         }

         /// <summary>
         /// Maps the request type to a fixed path appended to the configured base. A type outside
         /// the three known ones leaves an empty string, and WebRequest.Create then throws on it.
         /// </summary>
         private string GetUrl<T>(T request, string url)
         {
             var translatedUrl = string.Empty;
             if (request is MaxiPago.DataContract.Transactional.TransactionRequest)
             {
                 translatedUrl = "{url}/UniversalAPI/postXML";
             }
             else if (request is MaxiPago.DataContract.NonTransactional.ApiRequest)
             {
                 translatedUrl = "{url}/UniversalAPI/postAPI";
             }
             else if (request is MaxiPago.DataContract.Reports.RapiRequest)
             {
                 translatedUrl = "{url}/ReportsAPI/servlet/ReportsAPI";
             }
             // For example, a base of X with a TransactionRequest yields X/UniversalAPI/postXML,
             // and a RapiRequest yields X/ReportsAPI/servlet/ReportsAPI.
             return translatedUrl.Replace("{url}", url);
         }

         /// <summary>
         /// Serializes with the static type T, not the runtime type, so callers pass the concrete
         /// request type as the type argument.
         /// </summary>
         private string ToXml<T>(T request)
         {
             var serializer = new XmlSerializer(typeof(T));

             var namespaces = new XmlSerializerNamespaces();
             // The empty prefix-to-namespace mapping stops XmlSerializer from adding the xmlns:xsi
             // and xmlns:xsd attributes to the root element.
             namespaces.Add("", "");

             using (var stringWriter = new StringWriter()) 
             { serializer.Serialize(stringWriter, request, namespaces); 
                 var Resultado = stringWriter.ToString();
                 if (Resultado == null) { return null; }
                 // StringWriter always reports UTF-16, so the serializer writes a utf-16
                 // declaration. Removing it keeps the body from contradicting the UTF-8 content
                 // type under which it is posted.
                 Resultado = Resultado.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", null);
                 return Resultado;
             }
         }

         /// <summary>
         /// Does a plain synchronous POST and returns the whole reply body as text. HTTP errors
         /// surface as WebException from GetResponse and are not caught here.
         /// </summary>
         private string Post(string xml, string url)
         {
             HttpWebRequest req = null;
             req = (HttpWebRequest)WebRequest.Create(url);
             req.Method = "POST";
             req.ContentType = "text/xml; charset=UTF-8";
             // HttpWebRequest.Timeout is in milliseconds, so this allows about 100 seconds.
             req.Timeout = 99999;
             // StreamWriter over a stream defaults to UTF-8 without a byte-order mark, which
             // matches the declared charset. Disposing it closes the request stream, and the
             // request needs that before GetResponse.
             using (var stream = new StreamWriter(req.GetRequestStream())) { stream.Write(xml); }
             var resp = req.GetResponse();
             string respStr = null;
             using (var stream = new StreamReader(resp.GetResponseStream())) { respStr = stream.ReadToEnd(); }
             return respStr;
         }

         /// <summary>
         /// Parses the reply text into T by re-encoding it as UTF-8 bytes for
         /// XmlSerializer.Deserialize.
         /// </summary>
         private T Serialize<T>(string xml)
         {
             var serializer = new XmlSerializer(typeof(T));
             return ((T)serializer.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(xml))));
         }
     }

     // ENTIDADES AUXILIARES COM ATRIBUTOS PARA ENVIO E RECEBIMENTO DE INFORMACOES
     public class MpgTransacaoEnvioHlp
     {
         /// <summary>
         /// Sent as the customer id to the gateway, in AddConsumer on the card path and in OnFile
         /// on the token path.
         /// </summary>
         public string NumeroContrato { get; set; }
         public string NumeroPedido { get; set; }
         public string NumeroCartao { get; set; }
         /// <summary>
         /// Only Month and Year are read; they are formatted as two and four digits.
         /// </summary>
         public System.DateTime DataValidade { get; set; }
         public string CodigoSeguranca { get; set; }
         /// <summary>
         /// An empty or null value makes CriarTransacao take the full card path. Any other value is
         /// used as the stored-card token.
         /// </summary>
         public string TokenCartao { get; set; }
         public short Bandeira { get; set; }
         /// <summary>
         /// Convert.ToDecimal on a float keeps at most seven significant digits, so 19.9f becomes
         /// 19.9m.
         /// </summary>
         public float Valor { get; set; }
         /// <summary>
         /// Only values above 1 are sent as an installment count. 0 or 1 means a single payment.
         /// </summary>
         public short Parcelas { get; set; }
         public string NomePortador { get; set; }
         public string EnderecoPortador { get; set; }
         public string MunicipioPortador { get; set; }
         public string UFPortador { get; set; }
         public string CepPortador { get; set; }
         public string PaisPortador { get; set; }
         public string TelefonePortador { get; set; }
         public string EmailPortador { get; set; }
     }

     /// <summary>
     /// Status holds a TransacaoStatusEnm number as text. In the report case it can also hold an
     /// unmapped raw gateway state code.
     /// </summary>
     public class MpgBaseRetornoHlp
     {
         public string Status { get; set; }
         public string CodigoTransacaoOperadora { get; set; }
         public string MensagemTransacaoOperadora { get; set; }
     }

     public class MpgTransacaoRetornoHlp : MpgBaseRetornoHlp
     {
         public string Nsu { get; set; }
         public string Ordem { get; set; }
         public string Referencia { get; set; }
         public string Autorizacao { get; set; }
         public string NumeroTransacao { get; set; }
         /// <summary>
         /// On the card path this is the card token and the customer id joined by "|", as produced
         /// by CreateTransaction. The test shortcuts set it to "#testcard".
         /// </summary>
         public string CartaoHash { get; set; }
         /// <summary>
         /// Returns the code and message joined by " - ", with a null code shown as empty. For
         /// example, code "05" gives "05 - " followed by the translated message.
         /// </summary>
         public string MensagemTransacaoFormatada
         {
             get
             {
                 string Msg = MensagemTransacaoOperadora;
                 string Cod = CodigoTransacaoOperadora;
                 if (Cod == null) { Cod = ""; }
                 Msg = FormatterHlp.TranslateCreditCardMessage(Msg);
                 return (Cod + " - " + Msg);
             }
         }

         /// <summary>
         /// Fills the fields from whichever of three reply kinds arrives. A null Result, or any
         /// other reply type, leaves every field null. The test shortcuts rely on this and set the
         /// values through an object initializer.
         /// </summary>
         public MpgTransacaoRetornoHlp(MaxiPago.DataContract.ResponseBase Result)
         {
             if (Result == null) { return; }
             if (Result.IsTransactionResponse)
             {
                 var Resp = Result as MaxiPago.DataContract.Transactional.TransactionResponse;
                 // Response code "0" means authorized, and only then are the order, reference,
                 // NSU, authorization code and transaction id copied. Any other code gives NEGADO
                 // ("2") with those fields left null.
                 if ((Resp.ResponseCode == "0"))
                 { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.AUTORIZADO));
                     Ordem = Resp.OrderId;
                     Referencia = Resp.ReferenceNum;
                     Nsu = Resp.ProcessorReferenceNumber;
                     Autorizacao = Resp.AuthorizationCode;
                     NumeroTransacao = Resp.TransactionId;
                 }
                 else
                 {
                     Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.NEGADO));
                 }
                 // The processor's own code and message are preferred when a processor message is
                 // present. Otherwise the gateway response code and error message are used.
                 if (!(string.IsNullOrEmpty(Resp.ProcessorMessage)))
                 { CodigoTransacaoOperadora = Resp.ProcessorReturnCode;
                     MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(Resp.ProcessorMessage);
                 }
                 else
                 { CodigoTransacaoOperadora = Resp.ResponseCode;
                     MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(Resp.ErrorMessage);
                 }
             }
             else if (Result.IsReportResponse)
             {
                 var Resp = Result as MaxiPago.DataContract.Reports.RapiResponse;
                 // Only the first record of the report is read. A missing result or an empty
                 // record list falls to the not-found branch.
                 if (Resp.Result != null && Resp.Result.Records != null && Resp.Result.Records.Record != null && Resp.Result.Records.Record.Count > 0)
                 { 
                     var Estado = TransacaoStatusEnm.ABORTADO;
                     // Maps the report state code to a status. 1 is PROCESSANDO, 6 is AUTORIZADO,
                     // 3 and 10 are CAPTURADO, 7 is NEGADO, 9 is CANCELADO, and 4, 5, 11 and 14
                     // are PENDENTE. Any other code leaves ABORTADO as a marker that nothing
                     // matched.
                     var EstadoITAU = Resp.Result.Records.Record[0].TransactionState;
                     if (EstadoITAU == "1") { Estado = TransacaoStatusEnm.PROCESSANDO; }
                     else if (EstadoITAU == "6") { Estado = TransacaoStatusEnm.AUTORIZADO; }
                     else if (EstadoITAU == "3" || EstadoITAU == "10") { Estado = TransacaoStatusEnm.CAPTURADO; }
                     else if (EstadoITAU == "7") { Estado = TransacaoStatusEnm.NEGADO; }
                     else if (EstadoITAU == "9") { Estado = TransacaoStatusEnm.CANCELADO; }
                     else if (EstadoITAU == "4" || EstadoITAU == "5" || EstadoITAU == "11" || EstadoITAU == "14") { Estado = TransacaoStatusEnm.PENDENTE; }
                     // Mapped states are stored as enum numbers, while unmatched ones keep the raw
                     // code. For example, state "3" gives Status "6", and state "8" gives Status
                     // "8".
                     if (Estado != TransacaoStatusEnm.ABORTADO) { Status = Convert.ToString(Convert.ToInt16(Estado)); } else { Status = EstadoITAU; }
                     CodigoTransacaoOperadora = Resp.Result.Records.Record[0].ResponseCode;
                     MensagemTransacaoOperadora = EstadoITAU + ": " + Resp.Result.Records.Record[0].TransactionStatus;
                     Ordem = Resp.Result.Records.Record[0].OrderId;
                     Referencia = Resp.Result.Records.Record[0].ReferenceNumber;
                     Autorizacao = Resp.Result.Records.Record[0].ApprovalCode;
                     NumeroTransacao = Resp.Result.Records.Record[0].TransactionId;
                 }
                 else 
                 { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO)); 
                     // A report with no records is marked ABORTADO ("4") with code "XX".
                     // ConsultarTransacao treats that status as a reason to query again.
                     CodigoTransacaoOperadora = "XX"; 
                     MensagemTransacaoOperadora = "Transacao nao encontrada";
                 }
             }
             else if (Result.IsErrorResponse)
             {
                 var Resp = Result as MaxiPago.DataContract.Transactional.ErrorResponse;
                 // Error replies always give ABORTADO ("4") with the gateway's error code and
                 // translated message.
                 Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO));
                 CodigoTransacaoOperadora = Resp.ErrorCode;
                 MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(Resp.ErrorMsg);
             }
         }
     }

     public class MpgCapturaRetornoHlp : MpgBaseRetornoHlp
     {
         /// <summary>
         /// Maps a capture reply. Code "0" gives CAPTURADO ("6") and anything else gives ABORTADO
         /// ("4"). Report or API replies, and a null reply, leave the fields null.
         /// </summary>
         public MpgCapturaRetornoHlp(MaxiPago.DataContract.ResponseBase Result)
         {
             if (Result == null) { return; }
             if (Result.IsTransactionResponse)
             {
                 var Resp = Result as MaxiPago.DataContract.Transactional.TransactionResponse;
                 if (Resp.ResponseCode == "0") 
                 { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.CAPTURADO));
                 }
                 else 
                 { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO));
                 }
                 CodigoTransacaoOperadora = Resp.ResponseCode;
                 MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(Resp.ResponseMessage);
             }
             else if (Result.IsErrorResponse)
             {
                 var Resp = Result as MaxiPago.DataContract.Transactional.ErrorResponse;
                 Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO));
                 CodigoTransacaoOperadora = Resp.ErrorCode;
                 MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(Resp.ErrorMsg);
             }
         }
     }

     public class MpgCancelamentoRetornoHlp : MpgBaseRetornoHlp
     {
         /// <summary>
         /// Maps a cancel (return) reply in the same way as capture, with "0" giving CANCELADO
         /// ("5") and anything else ABORTADO ("4").
         /// </summary>
         public MpgCancelamentoRetornoHlp(MaxiPago.DataContract.ResponseBase Result)
         {
             if (Result == null) { return; }
             if (Result.IsTransactionResponse)
             {
                 var Resp = Result as MaxiPago.DataContract.Transactional.TransactionResponse;
                 if (Resp.ResponseCode == "0")
                 { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.CANCELADO));
                 }
                 else
                 { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO));
                 }
                 CodigoTransacaoOperadora = Resp.ResponseCode;
                 // Both gateway texts are joined with ": " before translation, so a null part
                 // shows as an empty side of the separator.
                 MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(Resp.ResponseMessage + ": " + Resp.ErrorMessage);
             }
             else if (Result.IsErrorResponse)
             {
                 var Resp = Result as MaxiPago.DataContract.Transactional.ErrorResponse;
                 Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO));
                 CodigoTransacaoOperadora = Resp.ErrorCode;
                 MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(Resp.ErrorMsg);
             }
         }
     }

     // MODULO ESPECIFICO PARA O ACESSO A MAXIPAGO
     public MaxiPago.DataContract.NonTransactional.ApiResponse AddConsumer(string merchantId, string merchantKey, string customerIdExt, string firstName, string lastName,
                 string address1, string address2, string city, string state, string zip, string phone, string email, string dob, string ssn, string sex)
     {
         // Registers a customer with the gateway through the add-consumer command. The customer id
         // it returns is needed before a card can be stored.
         var request = new MaxiPago.DataContract.NonTransactional.ApiRequest(merchantId, merchantKey);
         request.Command = "add-consumer";
         var requestCmd = new MaxiPago.DataContract.NonTransactional.CommandRequest();
         request.CommandRequest = requestCmd;
         requestCmd.CustomerIdExt = customerIdExt;
         requestCmd.FirstName = firstName;
         requestCmd.LastName = lastName;
         requestCmd.Address1 = address1;
         requestCmd.Address2 = address2;
         requestCmd.City = city;
         requestCmd.State = state;
         requestCmd.Zip = zip;
         requestCmd.Phone = phone;
         requestCmd.Email = email;
         requestCmd.Dob = dob;
         requestCmd.Ssn = ssn;
         requestCmd.Sex = sex;
         var Gateway = new MpgGateway();
         var Result = Gateway.SendRequest<MaxiPago.DataContract.NonTransactional.ApiRequest>(request, _Url);
         // The as-cast yields null when the reply parses as another type, such as an api-error
         // reply.
         return Result as MaxiPago.DataContract.NonTransactional.ApiResponse;
     }

     public MaxiPago.DataContract.NonTransactional.ApiResponse AddCardOnFile(string merchantId, string merchantKey, string customerId, string creditCardNumber, string expirationMonth, string expirationYear,
         string billingName, string billingAddress1, string billingAddress2, string billingCity, string billingState, string billingZip, string billingCountry, string billingPhone, string billingEmail, string onFileEndDate,
         string onFilePermission, string onFileComment, string onFileMaxChargeAmount)
     {
         // Stores a card for an existing customer through the add-card-onfile command. The reply
         // carries the token used by later token transactions.
         var request = new MaxiPago.DataContract.NonTransactional.ApiRequest(merchantId, merchantKey);
         request.Command = "add-card-onfile";
         var requestCmd = new MaxiPago.DataContract.NonTransactional.CommandRequest();
         request.CommandRequest = requestCmd;
         requestCmd.CustomerId = customerId;
         requestCmd.CreditCardNumber = creditCardNumber;
         requestCmd.ExpirationMonth = expirationMonth;
         requestCmd.ExpirationYear = expirationYear;
         requestCmd.BillingName = billingName;
         requestCmd.BillingAddress1 = billingAddress1;
         requestCmd.BillingAddress2 = billingAddress2;
         requestCmd.BillingCity = billingCity;
         requestCmd.BillingState = billingState;
         requestCmd.BillingZip = billingZip;
         requestCmd.BillingCountry = billingCountry;
         requestCmd.BillingPhone = billingPhone;
         requestCmd.BillingEmail = billingEmail;
         requestCmd.OnFileEndDate = onFileEndDate;
         requestCmd.OnFilePermission = onFilePermission;
         requestCmd.OnFileComment = onFileComment;
         requestCmd.OnFileMaxChargeAmount = onFileMaxChargeAmount;
         var Gateway = new MpgGateway();
         var Result = Gateway.SendRequest<MaxiPago.DataContract.NonTransactional.ApiRequest>(request, _Url);
         return Result as MaxiPago.DataContract.NonTransactional.ApiResponse;
     }

     /// <summary>
     /// Runs three gateway calls in sequence: register the holder, store the card under the
     /// returned customer id, then send the sale or auth. The first two throw ExceptionHlp with
     /// "code - message" on a nonzero error code, so no transaction is sent if either fails. The
     /// out cardToken receives "token|customerId".
     /// </summary>
     private MaxiPago.DataContract.ResponseBase CreateTransaction(string operation, string merchantId, string merchantKey, string referenceNum, decimal chargeTotal, string creditCardNumber, string expMonth, string expYear, string cvvInd, string cvvNumber, string processorId,
         string numberOfInstallments, string chargeInterest, string ipAddress, string customerId, string onFileEndDate, string onFilePermission, string onFileComment, string onFileMaxChargeAmount,
         string billingName, string billingAddress, string billingAddress2, string billingCity, string billingState, string billingPostalCode, string billingCountry, string billingPhone, string billingEmail, string currencyCode, string fraudCheck, string softDescriptor, decimal? iataFee, out string cardToken)

     {
         // The first and last space-separated words become the first and last names. For example,
         // "ANA MARIA SILVA" gives ANA and SILVA, and a single word is used for both. A null name
         // throws here.
         var names = billingName.Split(' ');
         MaxiPago.DataContract.NonTransactional.ApiResponse Result = null;

         Result = AddConsumer(merchantId, merchantKey, customerId, names[0], names[names.Length-1], billingAddress, billingAddress2, billingCity, billingState, billingPostalCode, billingPhone, billingEmail, null, null, null);
         // The caller's customerId is replaced by the id the gateway assigns, and that new id is
         // what the card is stored under and what ends up in cardToken.
         if (Result.ErrorCode == "0") { customerId = Result.Result.CustomerId; }
         else { throw new ExceptionHlp(Result.ErrorCode + " - " + Result.ErrorMessage); }

         cardToken = "";
         // The holder data is passed again as billing data. The on-file limits are sent as null
         // here and only applied in SaveOnFile below.
         Result = AddCardOnFile(merchantId, merchantKey, customerId, creditCardNumber, expMonth, expYear, billingName, billingAddress, billingAddress2, billingCity, billingState, billingPostalCode, billingCountry, billingPhone, billingEmail, null, null, null, null);
         if (Result.ErrorCode == "0") { cardToken = Result.Result.Token; }
         else { throw new ExceptionHlp(Result.ErrorCode + " - " + Result.ErrorMessage); }

         var request = new MaxiPago.DataContract.Transactional.TransactionRequest(merchantId, merchantKey);
         // This sets the culture of the calling thread, and it stays in effect after this method
         // returns.
         System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
         var order = request.Order;
         MaxiPago.DataContract.Transactional.RequestBase RequestBase = new MaxiPago.DataContract.Transactional.RequestBase();
         // Only "sale" and "auth" attach the request body to the order. Any other operation fills
         // an unattached object and sends an empty order.
         if (operation.Equals("sale")) { order.Sale = RequestBase; }
         else if (operation.Equals("auth")) { order.Auth = RequestBase; }
         RequestBase.ReferenceNum = referenceNum;
         RequestBase.ProcessorId = processorId;
         RequestBase.IpAddress = ipAddress;
         RequestBase.FraudCheck = fraudCheck;
         var billing = new MaxiPago.DataContract.Transactional.Billing();
         RequestBase.Billing = billing;
         billing.Address1 = billingAddress;
         billing.Address2 = billingAddress2;
         billing.City = billingCity;
         billing.Country = billingCountry;
         billing.Email = billingEmail;
         billing.Name = billingName;
         billing.Phone = billingPhone;
         billing.Postalcode = billingPostalCode;
         billing.State = billingState;
         var payment = new MaxiPago.DataContract.Transactional.Payment();
         RequestBase.Payment = payment;
         payment.ChargeTotal = chargeTotal;
         payment.CurrencyCode = currencyCode;
         payment.SoftDescriptor = softDescriptor;
         payment.IataFee = iataFee;
         // An empty count becomes "0", and int.Parse throws on non-numeric text.
         if (string.IsNullOrEmpty(numberOfInstallments)) { numberOfInstallments = "0"; }
         var installments = int.Parse(numberOfInstallments);
         // Installment details are sent only with a non-empty interest flag and more than one
         // installment. For example, "3" with "n" sends ChargeInterest "N" and three installments,
         // while "0" or "1" sends none.
         if (!string.IsNullOrEmpty(chargeInterest) && installments > 1)
         {
             payment.CreditInstallment = new MaxiPago.DataContract.Transactional.CreditInstallment();
             payment.CreditInstallment.ChargeInterest = chargeInterest.ToUpper();
             payment.CreditInstallment.NumberOfInstallments = numberOfInstallments;
         }
         var payType = RequestBase.TransactionDetail.PayType;
         var creditCard = new MaxiPago.DataContract.Transactional.CreditCard();
         payType.CreditCard = creditCard;
         creditCard.CvvInd = cvvInd;
         creditCard.CvvNumber = cvvNumber;
         creditCard.ExpMonth = expMonth;
         creditCard.ExpYear = expYear;
         creditCard.Number = creditCardNumber;
         // The card is also marked to be saved on file under the token just obtained.
         RequestBase.SaveOnFile = new MaxiPago.DataContract.Transactional.SaveOnFile();
         RequestBase.SaveOnFile.CustomerToken = cardToken;
         RequestBase.SaveOnFile.OnFileComment = onFileComment;
         RequestBase.SaveOnFile.OnFileEndDate = onFileEndDate;
         RequestBase.SaveOnFile.OnFileMaxChargeAmount = onFileMaxChargeAmount;
         RequestBase.SaveOnFile.OnFilePermission = onFilePermission;
         // The returned value packs both identifiers. For example, token "t1" and customer "c9"
         // give "t1|c9".
         cardToken = cardToken + "|" + customerId;
         var Gateway = new MpgGateway();
         return Gateway.SendRequest<MaxiPago.DataContract.Transactional.TransactionRequest>(request, _Url);
     }

     /// <summary>
     /// Builds a sale or auth that charges a stored card by customer id and token. It carries no
     /// billing or card data and makes no preliminary registration calls.
     /// </summary>
     private MaxiPago.DataContract.ResponseBase CreateTransactionWithToken(string operation, string merchantId, string merchantKey, string referenceNum, decimal chargeTotal, string processorId, 
         string token, string customerId, string numberOfInstallments, string chargeInterest, string ipAddress, string currencyCode, string fraudCheck, string softDescriptor, decimal? iataFee)
     {
         var request = new MaxiPago.DataContract.Transactional.TransactionRequest(merchantId, merchantKey);
         System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
         var order = request.Order;
         MaxiPago.DataContract.Transactional.RequestBase RequestBase = new MaxiPago.DataContract.Transactional.RequestBase();
         if (operation.Equals("sale")) { order.Sale = RequestBase; }
         else if (operation.Equals("auth")) { order.Auth = RequestBase; }
         RequestBase.ReferenceNum = referenceNum;
         RequestBase.ProcessorId = processorId;
         RequestBase.IpAddress = ipAddress;
         RequestBase.FraudCheck = fraudCheck;
         var payment = new MaxiPago.DataContract.Transactional.Payment();
         RequestBase.Payment = payment;
         payment.ChargeTotal = chargeTotal;
         payment.CurrencyCode = currencyCode;
         payment.SoftDescriptor = softDescriptor;
         payment.IataFee = iataFee;
         if (string.IsNullOrEmpty(numberOfInstallments)) { numberOfInstallments = "0"; }
         var installments = int.Parse(numberOfInstallments);
         if (!string.IsNullOrEmpty(chargeInterest) && installments > 1)
         {
             payment.CreditInstallment = new MaxiPago.DataContract.Transactional.CreditInstallment();
             payment.CreditInstallment.ChargeInterest = chargeInterest.ToUpper();
             payment.CreditInstallment.NumberOfInstallments = numberOfInstallments;
         }
         var payType = RequestBase.TransactionDetail.PayType;
         // The card is identified only by this OnFile pair, so customerId and token must refer to
         // the same stored card.
         payType.OnFile = new MaxiPago.DataContract.Transactional.OnFile();
         payType.OnFile.CustomerId = customerId;
         payType.OnFile.Token = token;
         var Gateway = new MpgGateway();
         return Gateway.SendRequest<MaxiPago.DataContract.Transactional.TransactionRequest>(request, _Url);
     }

     /// <summary>
     /// Captures a prior authorization by order id and reference for the given amount.
     /// </summary>
     public MaxiPago.DataContract.ResponseBase CaptureTransaction(string merchantId, string merchantKey, string orderID, string referenceNum, decimal chargeTotal)
     {
         System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
         var request = new MaxiPago.DataContract.Transactional.TransactionRequest(merchantId, merchantKey);
         var capture = new MaxiPago.DataContract.Transactional.CaptureOrReturn();
         request.Order.Capture = capture;
         capture.OrderId = orderID;
         capture.ReferenceNum = referenceNum;
         capture.Payment.ChargeTotal = chargeTotal;
         var Gateway = new MpgGateway();
         return Gateway.SendRequest<MaxiPago.DataContract.Transactional.TransactionRequest>(request, _Url);
     }

     /// <summary>
     /// Queries the reports endpoint for one order. The as-cast gives null when the reply is not a
     /// report, for example an api-error reply.
     /// </summary>
     public MaxiPago.DataContract.Reports.RapiResponse FindTransaction(string merchantId, string merchantKey, string orderId)
     {
         var request = new MaxiPago.DataContract.Reports.RapiRequest(merchantId, merchantKey);
         request.Command = "transactionDetailReport";
         request.ReportRequest.FilterOptions.OrderId = orderId;
         var Gateway = new MpgGateway();
         var Result = Gateway.SendRequest<MaxiPago.DataContract.Reports.RapiRequest>(request, _Url);
         return Result as MaxiPago.DataContract.Reports.RapiResponse;
     }

     /// <summary>
     /// Reverses a transaction by placing the same CaptureOrReturn structure used for capture under
     /// Order.Return instead of Order.Capture.
     /// </summary>
     public MaxiPago.DataContract.ResponseBase CancelTransaction(string merchantId, string merchantKey, string orderID, string referenceNum, decimal chargeTotal)
     {
         System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
         var request = new MaxiPago.DataContract.Transactional.TransactionRequest(merchantId, merchantKey);
         var capture = new MaxiPago.DataContract.Transactional.CaptureOrReturn();
         request.Order.Return = capture;
         capture.OrderId = orderID;
         capture.ReferenceNum = referenceNum;
         capture.Payment.ChargeTotal = chargeTotal;
         var Gateway = new MpgGateway();
         return Gateway.SendRequest<MaxiPago.DataContract.Transactional.TransactionRequest>(request, _Url);
     }

     // MODULO PARA CRIACAO DE TRANSACAO DE CARTAO DE CREDITO
     public MpgTransacaoRetornoHlp CriarTransacao(MpgTransacaoEnvioHlp Transacao)
     {
         // Always authorizes ("auth"), never a direct sale. When capture is enabled it captures
         // right after a successful authorization. Exceptions from the registration steps or from
         // the network propagate to the caller.
         MpgTransacaoRetornoHlp Resultado = null;
         if (string.IsNullOrEmpty(Transacao.TokenCartao))
         {
             // With the TEST acquirer, a fixed test card number and holder name return a canned
             // authorized result with order "TRA00002". No gateway call is made.
             if (_Acquirer == AdquirenteEnm.TEST && Transacao.NumeroCartao == "5505178691079449" && Transacao.NomePortador == "FULANO D EXEMPLO")
             { Resultado = new MpgTransacaoRetornoHlp(null) { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.AUTORIZADO)), Ordem = "TRA00002", Referencia = Transacao.NumeroPedido, Nsu = "N000002", Autorizacao = "A00002", NumeroTransacao = Convert.ToString(DateTime.Now.Ticks), CartaoHash = "#testcard" };
                 return Resultado;
             }
             string TokenCartao = "";
             if (!string.IsNullOrEmpty(Transacao.EmailPortador))
             { Transacao.EmailPortador = Transacao.EmailPortador.Replace("\u001F", ""); }
             // Every holder field goes through FormatterHlp.NormalizeText before being sent.
             Transacao.NomePortador = FormatterHlp.NormalizeText(Transacao.NomePortador);
             Transacao.EnderecoPortador = FormatterHlp.NormalizeText(Transacao.EnderecoPortador);
             Transacao.MunicipioPortador = FormatterHlp.NormalizeText(Transacao.MunicipioPortador);
             Transacao.UFPortador = FormatterHlp.NormalizeText(Transacao.UFPortador);
             Transacao.CepPortador = FormatterHlp.NormalizeText(Transacao.CepPortador);
             Transacao.PaisPortador = FormatterHlp.NormalizeText(Transacao.PaisPortador);
             Transacao.TelefonePortador = FormatterHlp.NormalizeText(Transacao.TelefonePortador);
             Transacao.EmailPortador = FormatterHlp.NormalizeText(Transacao.EmailPortador);
             // Positional mapping: month "{0:00}" turns 3 into "03", and the year has four digits.
             // cvvInd and ipAddress are null, and the acquirer number becomes the processor id.
             // NumeroContrato is the customer id, interest is "N" and fraud check is "N". The
             // second address line, currency, soft descriptor and IATA fee are null. The packed
             // token from the out parameter becomes CartaoHash.
             Resultado = new MpgTransacaoRetornoHlp(CreateTransaction("auth", _MerchantId, _MerchantKey, Transacao.NumeroPedido, Convert.ToDecimal(Transacao.Valor),
                 Transacao.NumeroCartao, string.Format("{0:00}", Transacao.DataValidade.Month), string.Format("{0:0000}", Transacao.DataValidade.Year), null, Transacao.CodigoSeguranca, Convert.ToString(Convert.ToInt16(_Acquirer)),
                 Transacao.Parcelas > 1 ? Convert.ToString(Transacao.Parcelas) : null, "N", null, Transacao.NumeroContrato,
                 null, null, null, null,
                 Transacao.NomePortador, Transacao.EnderecoPortador, null, Transacao.MunicipioPortador, Transacao.UFPortador, Transacao.CepPortador, Transacao.PaisPortador,
                 Transacao.TelefonePortador, Transacao.EmailPortador, null, "N", null, null, out TokenCartao)) { CartaoHash = TokenCartao };
         }
         else
         {
             // With the TEST acquirer, the token "#testcard" returns a canned authorized result
             // with order "TRA00003", without a gateway call.
             if (_Acquirer == AdquirenteEnm.TEST && Transacao.TokenCartao == "#testcard")
                { Resultado = new MpgTransacaoRetornoHlp(null) { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.AUTORIZADO)), Ordem = "TRA00003", Referencia = Transacao.NumeroPedido, Nsu = "N000003", Autorizacao = "A00003", NumeroTransacao = Convert.ToString(DateTime.Now.Ticks), CartaoHash = "#testcard" };
                   return Resultado;
             }

             // NumeroContrato is passed as the customer id, and TokenCartao is passed unchanged as
             // the token. Interest is "N", fraud check is "N", and the remaining optional fields
             // are null.
             Resultado = new MpgTransacaoRetornoHlp(CreateTransactionWithToken("auth", _MerchantId, _MerchantKey, Transacao.NumeroPedido, Convert.ToDecimal(Transacao.Valor),
                 Convert.ToString(Convert.ToInt16(_Acquirer)), Transacao.TokenCartao, Transacao.NumeroContrato,
                 Transacao.Parcelas > 1 ? Convert.ToString(Transacao.Parcelas) : null, "N",
                 null, null, "N", null, null));
         }
         // A capture follows only when Status is AUTORIZADO ("1"). Its status replaces the
         // authorization status, for example "6" on success or "4" on failure, and its message is
         // appended after "; ".
         if (UseCapture && Convert.ToInt16(Resultado.Status) == (Convert.ToInt16(MaxiPagoHlp.TransacaoStatusEnm.AUTORIZADO)))
         {
             var Captura = CapturarTransacao(Resultado, Transacao.Valor);
             Resultado.Status = Captura.Status;
             Resultado.MensagemTransacaoOperadora = Resultado.MensagemTransacaoOperadora + "; " + Captura.MensagemTransacaoOperadora;
         }
         return Resultado;
     }

     // MODULO PARA CONSULTA DE TRANSACAO DE CARTAO DE CREDITO
     public MpgTransacaoRetornoHlp ConsultarTransacao(string Ordem)
     {
         // The test order id returns a canned authorized result for any configured acquirer, with
         // no gateway call.
         if (Ordem == "TRA00002") { 
             return new MpgTransacaoRetornoHlp(null) { Status = Convert.ToString(Convert.ToInt16((TransacaoStatusEnm.AUTORIZADO))), Ordem = "TRA00002", Referencia = "?", Nsu = "N000002", Autorizacao = "A00002", NumeroTransacao = Convert.ToString(DateTime.Now.Ticks), CartaoHash = "#testcard" };
         }
         MpgTransacaoRetornoHlp Resultado = null;
         // Polls the report for up to about 20 seconds, waiting one second between tries. A null
         // report reply leaves Status null, and Convert.ToInt16 reads that as 0 (INICIADO), which
         // ends the loop.
         bool tentaNovamente = true;
         DateTime tempoToken = DateTime.Now;
         while (tentaNovamente)
         {
             Resultado = new MpgTransacaoRetornoHlp(FindTransaction(_MerchantId, _MerchantKey, Ordem));
             // PROCESSANDO ("7") and ABORTADO ("4") trigger another query, and ABORTADO also
             // covers an order not found yet. Any other status returns at once.
             tentaNovamente = (Convert.ToInt16(Resultado.Status) == Convert.ToInt16(TransacaoStatusEnm.PROCESSANDO) || Convert.ToInt16(Resultado.Status) == Convert.ToInt16(TransacaoStatusEnm.ABORTADO));
             if (tentaNovamente)
             {
                 // The clock starts before the first query, so the last attempt starts at most
                 // about 20 seconds in. The final result is returned even if it is still 7 or 4.
                 if ((DateTime.Now - tempoToken).TotalSeconds > 20)
                 { tentaNovamente = false; }
                 else
                 { System.Threading.Thread.Sleep(1000); } // Tenta novamente em 1 segundo
             }
         }
         return Resultado;
     }

     // MODULO PARA CAPTURA DE TRANSACAO DE CARTAO DE CREDITO
     public MpgCapturaRetornoHlp CapturarTransacao(MpgTransacaoRetornoHlp Transacao, float Valor)
     {
         // The test order returns a canned CAPTURADO ("6") result, with empty code and message and
         // no gateway call.
         if (Transacao.Ordem == "TRA00002")
         {
             var Resultado0 = new MpgCapturaRetornoHlp(null) { Status = Convert.ToString(Convert.ToInt16((TransacaoStatusEnm.CAPTURADO))), CodigoTransacaoOperadora = "", MensagemTransacaoOperadora = "" };
             return Resultado0;
         }
         string IDTransacao = Transacao.Ordem;
         string Ref = Transacao.Referencia;
         // Uses the order and reference from the authorization result, so it depends on Ordem and
         // Referencia having been filled on success.
         MpgCapturaRetornoHlp Resultado = new MpgCapturaRetornoHlp(CaptureTransaction(_MerchantId, _MerchantKey, IDTransacao, Ref, Convert.ToDecimal(Valor)));
         return Resultado;
     }

     // MODULO PARA CANCELAMENTO DE TRANSACAO DE CARTAO DE CREDITO
     public MpgCancelamentoRetornoHlp CancelarTransacao(MpgTransacaoRetornoHlp Transacao, float Valor)
     {
         // The test order returns a canned CANCELADO ("5") result, with empty code and message and
         // no gateway call.
         if (Transacao.Ordem == "TRA00002")
         {
             var Resultado0 = new MpgCancelamentoRetornoHlp(null) { Status = Convert.ToString(Convert.ToInt16((TransacaoStatusEnm.CANCELADO))), CodigoTransacaoOperadora = "", MensagemTransacaoOperadora = "" };
             return Resultado0;
         }
         string IDTransacao = Transacao.Ordem;
         string Ref = Transacao.Referencia;
         // The full given value is sent in the cancel request.
         MpgCancelamentoRetornoHlp Resultado = new MpgCancelamentoRetornoHlp(CancelTransaction(_MerchantId, _MerchantKey, IDTransacao, Ref, Convert.ToDecimal(Valor)));
         return Resultado;
     }

     // MODULO PARA CONVERTER E VALIDAR A DATA DE VALIDADE DOS CARTOES DE CREDITO
     private DateTime MpgValidadeCartao(DateTime DataValidade)
     {
         // Returns the date unchanged when it is not before the current month. For example, in
         // month 3, a card expiring in month 2 of the same year throws "CARTAO VENCIDO", and one
         // expiring in month 3 passes.
         int mes = DataValidade.Month;
         int ano = DataValidade.Year;
         if (mes < 1 || mes > 12) { throw new ExceptionHlp("MES DE VALIDADE INVALIDO"); }
         if (ano < DateTime.Now.Year || (ano == DateTime.Now.Year && mes < DateTime.Now.Month)) { throw new ExceptionHlp("CARTAO VENCIDO"); }
         return DataValidade;
     }

     // MODULO PARA EXTRACAO DE UM PARAMETRO PASSADO NA URL DA CHAMADA (UTILIZADO POR ALGUNS MODULOS DO SISTEMA)
     public static void MpgParams(string Params, string Param, out string Value)
     {
         // Reads key=value pairs separated by "|", matching keys case-insensitively. The last
         // match wins, and a missing key leaves "". For example, "A=1|b=2|a=3" with "a" gives "3".
         // A null Params throws.
         Value = "";
         string[] ParamArray = Params.Split('|');
         foreach (string Param1 in ParamArray)
         {
             string[] Par = Param1.Split('=');
             if (Par.Length.Equals(2))
             {
                 // Pairs with no "=" or with more than one "=" are skipped, so "a=b=c" never
                 // matches.
                 if (Par[0].Equals(Param, StringComparison.InvariantCultureIgnoreCase)) { Value = Par[1]; }
             }
         }
     }

     // MODULO QUE GERA O TOKEN CASO NAO TENHAMOS DATA (CRIPTOGRAFIA)
     public static string SetCardToken(string NumeroCartao, string DataValidade, string CodigoSeguranca, string NomePortador)
     {
         // Builds "NAME|NUMBER||VALIDITY", uppercased with the invariant culture, and encrypts it.
         // The security code is not included. For example, "ab", "12" and "v" give "AB|12||V", and
         // null parts become empty text.
         return CryptoHlp.Encrypt(((((((("" + NomePortador + "|")
             + NumeroCartao + "|") + "|")
             + DataValidade).ToUpperInvariant()))));
     }

     // MODULO QUE E RESPONSAVEL PELA QUEBRA DO TOKEN NAS INFORMACOES DEVIDAS DE CADA DADOS (NUMERO, DATA VALIDADE, ETC...)
     public static string[] GetCardToken(string CardToken)
     {
         // Decrypts and splits on "|". A token from SetCardToken yields four parts: name, number,
         // an empty third part, and the validity.
         return CryptoHlp.Decrypt(CardToken).Split('|');
     }

     // MODULO QUE GERA O ERRO A SER DEVOLVIDO PARA A UI
     public static string ExtractExceptionText(Exception Except)
     {
         // Formats the exception text, then appends the second text that FormatExceptionText
         // returns through its out parameter, after a space, but only when
         // ContextHlp.UseShowStackTrace is set.
         string aux1 = "";
         string Descr = FormatterHlp.FormatExceptionText(Except, true, out aux1);
         if (ContextHlp.UseShowStackTrace) { Descr = Descr + " " + aux1; }
         return Descr;
     }

     // MODULO QUE MASCARA O NUMERO DO CARTAO
     public static string NumeroCartaoMascarado(string NumeroCartao)
     {
         // Delegates to FormatterHlp.CreditCardMask, so the masking pattern and the handling of
         // null or short numbers are defined there.
         return Briviza.Gestor.Library.Core.Classes.Helpers.FormatterHlp.CreditCardMask(NumeroCartao);
     }

 }
}
