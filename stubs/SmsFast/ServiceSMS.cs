// Stand-in for the SmsFast SMS web service client (the SOAP proxy SmsHlp calls). It posts SendSMS as a
// plain SOAP 1.1 request to the Url SmsHlp sets from its settings and returns the service's reply
// text; the bulk-SMS service itself is not part of this project. Only the members SmsHlp calls.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Briviza.Gestor.Library.Gateway.SmsFast
{
    public class Destination
    {
        public string Name { get; set; }
        public string Number { get; set; }
        public string Ref { get; set; }
    }

    public class rSMS
    {
        public string Subject { get; set; }
        public string Service { get; set; }
        public string Content { get; set; }
        public bool WarningBeginningTransmission { get; set; }
        public Destination[] Destinations { get; set; }
    }

    [WebServiceBinding(Name = "ServiceSMSSoap", Namespace = "http://tempuri.org/")]
    public class ServiceSMS : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/SendSMS", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string SendSMS(string User, string Password, rSMS Sms)
        {
            return (string)Invoke("SendSMS", new object[] { User, Password, Sms })[0];
        }
    }
}
