// Stand-in for the MaxiPago data contracts (assembly "MaxiPago.DataContract"): the plain XML
// request/response classes MaxiPagoHlp serializes and posts itself. They carry data only; no
// request is sent or answered here. Only the members MaxiPagoHlp uses are present; element names
// follow the root names MaxiPagoHlp looks for (transaction-response, rapi-response, api-error,
// api-response) in the same lower-case, dash-separated form.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MaxiPago.DataContract
{
    public abstract class ResponseBase
    {
        [XmlIgnore] public bool IsTransactionResponse { get { return this is Transactional.TransactionResponse; } }
        [XmlIgnore] public bool IsReportResponse { get { return this is Reports.RapiResponse; } }
        [XmlIgnore] public bool IsErrorResponse { get { return this is Transactional.ErrorResponse; } }
        [XmlIgnore] public bool IsApiResponse { get { return this is NonTransactional.ApiResponse; } }
    }

    public class Verification
    {
        [XmlElement("merchantId")] public string MerchantId { get; set; }
        [XmlElement("merchantKey")] public string MerchantKey { get; set; }
    }
}

namespace MaxiPago.DataContract.Transactional
{
    [XmlRoot("transaction-request")]
    public class TransactionRequest
    {
        [XmlElement("version")] public string Version { get; set; } = "3.1.1.15";
        [XmlElement("verification")] public Verification Verification { get; set; }
        [XmlElement("order")] public Order Order { get; set; } = new Order();

        public TransactionRequest() { }
        public TransactionRequest(string merchantId, string merchantKey) { Verification = new Verification { MerchantId = merchantId, MerchantKey = merchantKey }; }
    }

    public class Order
    {
        [XmlElement("sale")] public RequestBase Sale { get; set; }
        [XmlElement("auth")] public RequestBase Auth { get; set; }
        [XmlElement("capture")] public CaptureOrReturn Capture { get; set; }
        [XmlElement("return")] public CaptureOrReturn Return { get; set; }
    }

    public class RequestBase
    {
        [XmlElement("processorID")] public string ProcessorId { get; set; }
        [XmlElement("referenceNum")] public string ReferenceNum { get; set; }
        [XmlElement("ipAddress")] public string IpAddress { get; set; }
        [XmlElement("fraudCheck")] public string FraudCheck { get; set; }
        [XmlElement("billing")] public Billing Billing { get; set; }
        [XmlElement("transactionDetail")] public TransactionDetail TransactionDetail { get; set; } = new TransactionDetail();
        [XmlElement("payment")] public Payment Payment { get; set; }
        [XmlElement("saveOnFile")] public SaveOnFile SaveOnFile { get; set; }
    }

    public class Billing
    {
        [XmlElement("name")] public string Name { get; set; }
        [XmlElement("address")] public string Address1 { get; set; }
        [XmlElement("address2")] public string Address2 { get; set; }
        [XmlElement("city")] public string City { get; set; }
        [XmlElement("state")] public string State { get; set; }
        [XmlElement("postalcode")] public string Postalcode { get; set; }
        [XmlElement("country")] public string Country { get; set; }
        [XmlElement("phone")] public string Phone { get; set; }
        [XmlElement("email")] public string Email { get; set; }
    }

    public class TransactionDetail
    {
        [XmlElement("payType")] public PayType PayType { get; set; } = new PayType();
    }

    public class PayType
    {
        [XmlElement("creditCard")] public CreditCard CreditCard { get; set; }
        [XmlElement("onFile")] public OnFile OnFile { get; set; }
    }

    public class CreditCard
    {
        [XmlElement("number")] public string Number { get; set; }
        [XmlElement("expMonth")] public string ExpMonth { get; set; }
        [XmlElement("expYear")] public string ExpYear { get; set; }
        [XmlElement("cvvNumber")] public string CvvNumber { get; set; }
        [XmlElement("cvvInd")] public string CvvInd { get; set; }
    }

    public class OnFile
    {
        [XmlElement("customerId")] public string CustomerId { get; set; }
        [XmlElement("token")] public string Token { get; set; }
    }

    public class Payment
    {
        [XmlElement("chargeTotal")] public decimal ChargeTotal { get; set; }
        [XmlElement("currencyCode")] public string CurrencyCode { get; set; }
        [XmlElement("softDescriptor")] public string SoftDescriptor { get; set; }
        [XmlElement("iataFee")] public decimal? IataFee { get; set; }
        [XmlElement("creditInstallment")] public CreditInstallment CreditInstallment { get; set; }
    }

    public class CreditInstallment
    {
        [XmlElement("numberOfInstallments")] public string NumberOfInstallments { get; set; }
        [XmlElement("chargeInterest")] public string ChargeInterest { get; set; }
    }

    public class SaveOnFile
    {
        [XmlElement("customerToken")] public string CustomerToken { get; set; }
        [XmlElement("onFileEndDate")] public string OnFileEndDate { get; set; }
        [XmlElement("onFilePermission")] public string OnFilePermission { get; set; }
        [XmlElement("onFileComment")] public string OnFileComment { get; set; }
        [XmlElement("onFileMaxChargeAmount")] public string OnFileMaxChargeAmount { get; set; }
    }

    public class CaptureOrReturn
    {
        [XmlElement("orderID")] public string OrderId { get; set; }
        [XmlElement("referenceNum")] public string ReferenceNum { get; set; }
        [XmlElement("payment")] public Payment Payment { get; set; } = new Payment();
    }

    [XmlRoot("transaction-response")]
    public class TransactionResponse : ResponseBase
    {
        [XmlElement("authCode")] public string AuthorizationCode { get; set; }
        [XmlElement("orderID")] public string OrderId { get; set; }
        [XmlElement("referenceNum")] public string ReferenceNum { get; set; }
        [XmlElement("transactionID")] public string TransactionId { get; set; }
        [XmlElement("responseCode")] public string ResponseCode { get; set; }
        [XmlElement("responseMessage")] public string ResponseMessage { get; set; }
        [XmlElement("errorMessage")] public string ErrorMessage { get; set; }
        [XmlElement("processorCode")] public string ProcessorReturnCode { get; set; }
        [XmlElement("processorMessage")] public string ProcessorMessage { get; set; }
        [XmlElement("processorReferenceNumber")] public string ProcessorReferenceNumber { get; set; }
    }

    [XmlRoot("api-error")]
    public class ErrorResponse : ResponseBase
    {
        [XmlElement("errorCode")] public string ErrorCode { get; set; }
        [XmlElement("errorMsg")] public string ErrorMsg { get; set; }
    }
}

namespace MaxiPago.DataContract.NonTransactional
{
    [XmlRoot("api-request")]
    public class ApiRequest
    {
        [XmlElement("verification")] public Verification Verification { get; set; }
        [XmlElement("command")] public string Command { get; set; }
        [XmlElement("request")] public CommandRequest CommandRequest { get; set; }

        public ApiRequest() { }
        public ApiRequest(string merchantId, string merchantKey) { Verification = new Verification { MerchantId = merchantId, MerchantKey = merchantKey }; }
    }

    public class CommandRequest
    {
        [XmlElement("customerIdExt")] public string CustomerIdExt { get; set; }
        [XmlElement("customerId")] public string CustomerId { get; set; }
        [XmlElement("firstName")] public string FirstName { get; set; }
        [XmlElement("lastName")] public string LastName { get; set; }
        [XmlElement("address1")] public string Address1 { get; set; }
        [XmlElement("address2")] public string Address2 { get; set; }
        [XmlElement("city")] public string City { get; set; }
        [XmlElement("state")] public string State { get; set; }
        [XmlElement("zip")] public string Zip { get; set; }
        [XmlElement("phone")] public string Phone { get; set; }
        [XmlElement("email")] public string Email { get; set; }
        [XmlElement("dob")] public string Dob { get; set; }
        [XmlElement("ssn")] public string Ssn { get; set; }
        [XmlElement("sex")] public string Sex { get; set; }
        [XmlElement("creditCardNumber")] public string CreditCardNumber { get; set; }
        [XmlElement("expirationMonth")] public string ExpirationMonth { get; set; }
        [XmlElement("expirationYear")] public string ExpirationYear { get; set; }
        [XmlElement("billingName")] public string BillingName { get; set; }
        [XmlElement("billingAddress1")] public string BillingAddress1 { get; set; }
        [XmlElement("billingAddress2")] public string BillingAddress2 { get; set; }
        [XmlElement("billingCity")] public string BillingCity { get; set; }
        [XmlElement("billingState")] public string BillingState { get; set; }
        [XmlElement("billingZip")] public string BillingZip { get; set; }
        [XmlElement("billingCountry")] public string BillingCountry { get; set; }
        [XmlElement("billingPhone")] public string BillingPhone { get; set; }
        [XmlElement("billingEmail")] public string BillingEmail { get; set; }
        [XmlElement("onFileEndDate")] public string OnFileEndDate { get; set; }
        [XmlElement("onFilePermission")] public string OnFilePermission { get; set; }
        [XmlElement("onFileComment")] public string OnFileComment { get; set; }
        [XmlElement("onFileMaxChargeAmount")] public string OnFileMaxChargeAmount { get; set; }
    }

    [XmlRoot("api-response")]
    public class ApiResponse : ResponseBase
    {
        [XmlElement("errorCode")] public string ErrorCode { get; set; }
        [XmlElement("errorMessage")] public string ErrorMessage { get; set; }
        [XmlElement("command")] public string Command { get; set; }
        [XmlElement("result")] public ApiResult Result { get; set; }
    }

    public class ApiResult
    {
        [XmlElement("customerId")] public string CustomerId { get; set; }
        [XmlElement("token")] public string Token { get; set; }
    }
}

namespace MaxiPago.DataContract.Reports
{
    [XmlRoot("rapi-request")]
    public class RapiRequest
    {
        [XmlElement("verification")] public Verification Verification { get; set; }
        [XmlElement("command")] public string Command { get; set; }
        [XmlElement("request")] public ReportRequest ReportRequest { get; set; } = new ReportRequest();

        public RapiRequest() { }
        public RapiRequest(string merchantId, string merchantKey) { Verification = new Verification { MerchantId = merchantId, MerchantKey = merchantKey }; }
    }

    public class ReportRequest
    {
        [XmlElement("filterOptions")] public FilterOptions FilterOptions { get; set; } = new FilterOptions();
    }

    public class FilterOptions
    {
        [XmlElement("orderId")] public string OrderId { get; set; }
    }

    [XmlRoot("rapi-response")]
    public class RapiResponse : ResponseBase
    {
        [XmlElement("result")] public RapiResult Result { get; set; }
    }

    public class RapiResult
    {
        [XmlElement("records")] public Records Records { get; set; }
    }

    public class Records
    {
        [XmlElement("record")] public List<Record> Record { get; set; }
    }

    public class Record
    {
        [XmlElement("transactionId")] public string TransactionId { get; set; }
        [XmlElement("referenceNumber")] public string ReferenceNumber { get; set; }
        [XmlElement("orderId")] public string OrderId { get; set; }
        [XmlElement("approvalCode")] public string ApprovalCode { get; set; }
        [XmlElement("responseCode")] public string ResponseCode { get; set; }
        [XmlElement("transactionStatus")] public string TransactionStatus { get; set; }
        [XmlElement("transactionState")] public string TransactionState { get; set; }
    }
}
