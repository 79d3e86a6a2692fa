// Stand-in for the e.Rede acquirer SDK (assembly "eRede") that RedecardHlp calls. No acquirer can be
// reached from here: every sale, capture and cancellation is answered refused and every query
// finds nothing. Only the members RedecardHlp calls are present.
namespace eRede
{
    public class Environment
    {
        public string Endpoint { get; }
        public Environment(string endpoint) { Endpoint = endpoint; }
    }

    public class Store
    {
        public string Filiation { get; }
        public string Token { get; }
        public Environment Environment { get; }
        public Store(string filiation, string token, Environment environment) { Filiation = filiation; Token = token; Environment = environment; }
    }

    public class Card
    {
        public string cardNumber { get; set; }
        public string securityCode { get; set; }
        public string expirationMonth { get; set; }
        public string expirationYear { get; set; }
        public string cardholderName { get; set; }
    }

    public class Transaction
    {
        public int amount { get; set; }
        public int installments { get; set; }
        public string reference { get; set; }
        public string tid { get; set; }
        public bool capture { get; set; }
        public Card card { get; set; }

        public Transaction CreditCard(string cardNumber, string securityCode, string expirationMonth, string expirationYear, string cardholderName, bool capture = false)
        {
            card = new Card { cardNumber = cardNumber, securityCode = securityCode, expirationMonth = expirationMonth, expirationYear = expirationYear, cardholderName = cardholderName };
            this.capture = capture;
            return this;
        }

        public Transaction Capture(bool capture = true)
        {
            this.capture = capture;
            return this;
        }
    }

    public class Authorization
    {
        public string status { get; set; }
        public int amount { get; set; }
        public string returnCode { get; set; }
        public string returnMessage { get; set; }
        public string nsu { get; set; }
        public string authorizationCode { get; set; }
        public string tid { get; set; }
        public string reference { get; set; }
    }

    public class TransactionResponse
    {
        public string returnCode { get; set; }
        public string returnMessage { get; set; }
        public string nsu { get; set; }
        public string authorizationCode { get; set; }
        public string tid { get; set; }
        public Authorization authorization { get; set; }
    }

    public class eRede
    {
        const string NAO_AUTORIZADO = "Transacao nao autorizada: adquirente indisponivel neste ambiente";

        public Store Store { get; }

        public eRede(Store store) { Store = store; }

        /// <summary>
        /// Unlike the real SDK, which sends the request to the e.Rede service, create, capture and
        /// cancel here never leave the process: each returns code 101 with the fixed refusal text
        /// and the tid of the given transaction, and no authorization.
        /// </summary>
        public TransactionResponse create(Transaction transaction) { return Refused(transaction); }

        public TransactionResponse capture(Transaction transaction) { return Refused(transaction); }

        public TransactionResponse cancel(Transaction transaction) { return Refused(transaction); }

        /// <summary>
        /// Both queries here always answer code 78 with the searched tid or reference appended to
        /// the text, whatever was sent before.
        /// </summary>
        public TransactionResponse get(string tid) { return new TransactionResponse { returnCode = "78", returnMessage = "Transaction not found: " + tid }; }

        public TransactionResponse getByReference(string reference) { return new TransactionResponse { returnCode = "78", returnMessage = "Transaction not found: " + reference }; }

        TransactionResponse Refused(Transaction transaction)
        {
            return new TransactionResponse { returnCode = "101", returnMessage = NAO_AUTORIZADO, tid = transaction.tid };
        }
    }
}
