// Stand-in for the Cielo e-commerce SDK (assembly "Cielo") that CieloHlp calls. No acquirer can be
// reached from here, so every sale, capture and cancellation is answered as refused (Denied) and
// every query as not found. Only the members CieloHlp calls are present.
using System;
using System.Collections.Generic;

namespace Cielo
{
    public enum Status { NotFinished = 0, Authorized = 1, PaymentConfirmed = 2, Denied = 3, Voided = 10, Refunded = 11, Pending = 12, Aborted = 13, Scheduled = 20 }

    public enum Currency { BRL }

    public enum CardBrand { Visa, Master, Elo, Amex, Aura, Hipercard, JCB, Diners, Discover }

    public class CieloEnvironment
    {
        public string TransactionUrl { get; }
        public string QueryUrl { get; }
        public CieloEnvironment(string transactionUrl, string queryUrl) { TransactionUrl = transactionUrl; QueryUrl = queryUrl; }
    }

    public class Merchant
    {
        public Guid Id { get; }
        public string Key { get; }
        public Merchant(Guid id, string key) { Id = id; Key = key; }
    }

    public class Customer
    {
        public string Name { get; }
        public Customer(string name) { Name = name; }
    }

    public class CreditCard
    {
        public string CardNumber { get; }
        public string Holder { get; }
        public DateTime ExpirationDate { get; }
        public string SecurityCode { get; }
        public CardBrand Brand { get; }
        public bool SaveCard { get; }
        public Guid? CardToken { get; }

        public CreditCard(string cardNumber, string holder, DateTime expirationDate, string securityCode, CardBrand brand, bool saveCard = false)
        {
            CardNumber = cardNumber; Holder = holder; ExpirationDate = expirationDate; SecurityCode = securityCode; Brand = brand; SaveCard = saveCard;
        }

        public CreditCard(string cardToken, string securityCode, CardBrand brand)
        {
            Guid Token;
            if (Guid.TryParse(cardToken, out Token)) CardToken = Token;
            SecurityCode = securityCode; Brand = brand;
        }
    }

    public class Payment
    {
        public decimal Amount { get; }
        public Currency Currency { get; }
        public short Installments { get; }
        public string SoftDescriptor { get; }
        public CreditCard CreditCard { get; }
        public bool Capture { get; }
        public string Country { get; }

        public Guid? PaymentId { get; set; }
        public string ProofOfSale { get; set; }
        public string Tid { get; set; }
        public string AuthorizationCode { get; set; }
        public Status Status { get; set; }
        public string ReturnCode { get; set; }
        public string ReturnMessage { get; set; }

        public Payment(decimal amount, Currency currency, short installments, string softDescriptor, CreditCard creditCard, bool capture = false, string country = "BRA")
        {
            Amount = amount; Currency = currency; Installments = installments; SoftDescriptor = softDescriptor; CreditCard = creditCard; Capture = capture; Country = country;
        }
    }

    public class Transaction
    {
        public string OrderNumber { get; }
        public Customer Customer { get; }
        public Payment Payment { get; }

        public Transaction(string orderNumber, Customer customer, Payment payment) { OrderNumber = orderNumber; Customer = customer; Payment = payment; }
    }

    public class ReturnStatus
    {
        public Status Status { get; set; }
        public string ReturnCode { get; set; }
        public string ReturnMessage { get; set; }
    }

    public class CieloError
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }

    public class CieloException : Exception
    {
        public List<CieloError> CieloErrors { get; } = new List<CieloError>();
        public CieloException(string message) : base(message) { CieloErrors.Add(new CieloError { Message = message }); }
    }

    public interface ICieloApi
    {
        Transaction CreateTransaction(Guid requestId, Transaction transaction);
        ReturnStatus CaptureTransaction(Guid requestId, Guid proofOfSale, decimal? newAmount, decimal? serviceTaxAmount);
        Transaction GetTransaction(Guid requestId, Guid proofOfSale);
        Transaction GetTransactionByOrder(Guid requestId, string orderNumber);
        ReturnStatus CancellationTransaction(Guid requestId, Guid proofOfSale, decimal? amount);
    }

    public class CieloApi : ICieloApi
    {
        const string NAO_AUTORIZADO = "Transacao nao autorizada: operadora indisponivel neste ambiente";

        public CieloEnvironment Environment { get; }
        public Merchant Merchant { get; }

        public CieloApi(CieloEnvironment environment, Merchant merchant) { Environment = environment; Merchant = merchant; }

        public Transaction CreateTransaction(Guid requestId, Transaction transaction)
        {
            // Nothing is sent here: requestId, Environment and Merchant go unused, where the SDK
            // posts the sale to the environment's transaction URL under the merchant's id and key.
            // The Payment given is changed in place, and the same Transaction comes back.
            var Payment = transaction.Payment;
            Payment.PaymentId = null;
            Payment.Status = Status.Denied;
            Payment.ReturnCode = "57";
            Payment.ReturnMessage = NAO_AUTORIZADO;
            return transaction;
        }

        public ReturnStatus CaptureTransaction(Guid requestId, Guid proofOfSale, decimal? newAmount, decimal? serviceTaxAmount)
        {
            return new ReturnStatus { Status = Status.Denied, ReturnCode = "57", ReturnMessage = NAO_AUTORIZADO };
        }

        public Transaction GetTransaction(Guid requestId, Guid proofOfSale)
        {
            throw new CieloException("Transaction not found: " + proofOfSale);
        }

        public Transaction GetTransactionByOrder(Guid requestId, string orderNumber)
        {
            throw new CieloException("Transaction not found: " + orderNumber);
        }

        public ReturnStatus CancellationTransaction(Guid requestId, Guid proofOfSale, decimal? amount)
        {
            return new ReturnStatus { Status = Status.Denied, ReturnCode = "57", ReturnMessage = NAO_AUTORIZADO };
        }
    }
}
