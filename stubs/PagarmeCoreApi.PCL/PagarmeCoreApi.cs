// Stand-in for the Pagar.me core API client (assembly "PagarmeCoreApi.PCL") that PagarmeHlp calls.
// No payment server can be reached from here: every order and capture comes back with its charge
// not authorized, cancellations are refused and queries find nothing. Only the members
// PagarmeHlp calls are present.
using System.Collections.Generic;

namespace PagarmeCoreApi.PCL
{
    using PagarmeCoreApi.PCL.Models;

    public class PagarmeCoreApiClient
    {
        public OrdersController Orders { get; }
        public ChargesController Charges { get; }

        /// <summary>
        /// Both credentials are ignored in this stub, while the real client sends them as HTTP
        /// basic authentication on each request to the Pagar.me API.
        /// </summary>
        public PagarmeCoreApiClient(string basicAuthUserName, string basicAuthPassword)
        {
            Orders = new OrdersController();
            Charges = new ChargesController();
        }

        internal static GetChargeResponse Refused(string chargeId, string code)
        {
            return new GetChargeResponse
            {
                Id = chargeId,
                Code = code,
                Status = "failed",
                LastTransaction = new GetCreditCardTransactionResponse
                {
                    Status = "not_authorized",
                    Success = false,
                    AcquirerReturnCode = "1011",
                    AcquirerMessage = "NAO AUTORIZADO",
                    Card = new GetCardResponse { Id = "" },
                    GatewayResponse = new GetGatewayResponseResponse { Code = "200", Errors = new List<GetGatewayErrorResponse>() }
                }
            };
        }
    }

    public class OrdersController
    {
        /// <summary>
        /// The stub posts nothing and reads only body.Code. The idempotency key is ignored, so a
        /// repeated key gives no special treatment. The real client sends the order to the API,
        /// which uses the key to avoid creating the same order twice.
        /// </summary>
        public GetOrderResponse CreateOrder(CreateOrderRequest body, string idempotencyKey)
        {
            return new GetOrderResponse { Code = body.Code, Status = "failed", Charges = new List<GetChargeResponse> { PagarmeCoreApiClient.Refused("", body.Code) } };
        }
    }

    public class ChargesController
    {
        public GetChargeResponse GetCharge(string chargeId)
        {
            throw new Exceptions.ErrorException("Charge not found", "{\"message\": \"Charge not found: " + chargeId + "\"}");
        }

        /// <summary>
        /// The request's amount and the idempotency key are ignored here, and no call is made. The
        /// real client asks the API to capture the charge with that amount and key.
        /// </summary>
        public GetChargeResponse CaptureCharge(string chargeId, string idempotencyKey, CreateCaptureChargeRequest request)
        {
            return PagarmeCoreApiClient.Refused(chargeId, null);
        }

        /// <summary>
        /// As with capture, the request's amount and the key are ignored, and the charge id is only
        /// echoed back in the refused result.
        /// </summary>
        public GetChargeResponse CancelCharge(string chargeId, string idempotencyKey, CreateCancelChargeRequest request)
        {
            return PagarmeCoreApiClient.Refused(chargeId, null);
        }
    }
}

namespace PagarmeCoreApi.PCL.Exceptions
{
    public class ErrorException : System.Exception
    {
        public object Errors { get; }
        public ErrorException(string message, object errors) : base(message) { Errors = errors; }
    }
}

namespace PagarmeCoreApi.PCL.Models
{
    public class CreateAddressRequest
    {
        public string Line1 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
    }

    public class CreateCardRequest
    {
        public string HolderName { get; set; }
        public string Number { get; set; }
        public int ExpMonth { get; set; }
        public int ExpYear { get; set; }
        public string Cvv { get; set; }
        public CreateAddressRequest BillingAddress { get; set; }
    }

    public class CreateCreditCardPaymentRequest
    {
        public bool? Capture { get; set; }
        public int? Installments { get; set; }
        public string CardId { get; set; }
        public CreateCardRequest Card { get; set; }
    }

    public class CreatePaymentRequest
    {
        public string PaymentMethod { get; set; }
        public CreateCreditCardPaymentRequest CreditCard { get; set; }
    }

    public class CreatePhoneRequest
    {
        public string CountryCode { get; set; }
        public string AreaCode { get; set; }
        public string Number { get; set; }
    }

    public class CreatePhonesRequest
    {
        public CreatePhoneRequest MobilePhone { get; set; }
    }

    public class CreateCustomerRequest
    {
        public string Type { get; set; }
        public string Document { get; set; }
        public string DocumentType { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public CreatePhonesRequest Phones { get; set; }
        public CreateAddressRequest Address { get; set; }
    }

    public class CreateOrderItemRequest
    {
        public string Code { get; set; }
        public int Amount { get; set; }
        public string Description { get; set; }
        public int Quantity { get; set; }
    }

    public class CreateOrderRequest
    {
        public string Code { get; set; }
        public bool? AntifraudEnabled { get; set; }
        public List<CreatePaymentRequest> Payments { get; set; }
        public CreateCustomerRequest Customer { get; set; }
        public List<CreateOrderItemRequest> Items { get; set; }
    }

    public class CreateCaptureChargeRequest
    {
        public int? Amount { get; set; }
    }

    public class CreateCancelChargeRequest
    {
        public int? Amount { get; set; }
    }

    public class GetGatewayErrorResponse
    {
        public string Message { get; set; }
    }

    public class GetGatewayResponseResponse
    {
        public string Code { get; set; }
        public List<GetGatewayErrorResponse> Errors { get; set; }
    }

    public class GetAntifraudResponse
    {
        public string Status { get; set; }
    }

    public class GetCardResponse
    {
        public string Id { get; set; }
    }

    public class GetTransactionResponse
    {
        public string Status { get; set; }
        public bool Success { get; set; }
        public GetGatewayResponseResponse GatewayResponse { get; set; }
        public GetAntifraudResponse AntifraudResponse { get; set; }
    }

    public class GetCreditCardTransactionResponse : GetTransactionResponse
    {
        public string AcquirerMessage { get; set; }
        public string AcquirerAuthCode { get; set; }
        public string AcquirerTid { get; set; }
        public string AcquirerNsu { get; set; }
        public string AcquirerReturnCode { get; set; }
        public GetCardResponse Card { get; set; }
    }

    public class GetChargeResponse
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Status { get; set; }
        public GetTransactionResponse LastTransaction { get; set; }
    }

    public class GetOrderResponse
    {
        public string Code { get; set; }
        public string Status { get; set; }
        public List<GetChargeResponse> Charges { get; set; }
    }
}
