// Stand-in for the NFS-e web service client of the Recife city hall (the SOAP proxy NFSeHlp calls).
// It posts each ABRASF message as a plain SOAP 1.1 request to Url (127.0.0.1 unless set) and
// returns the service's XML reply; the city's service itself is not part of this project.
// Only the members NFSeHlp calls.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Briviza.Gestor.Library.Gateway.NFSeRecifeService
{
    [WebServiceBinding(Name = "Nfse_v01Soap", Namespace = "http://tempuri.org/")]
    public class Nfse_v01 : SoapHttpClientProtocol
    {
        public Nfse_v01()
        {
            Url = "http://127.0.0.1/nfse_v01";
        }

        [SoapDocumentMethod("http://tempuri.org/GerarNfse", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string GerarNfse(string inputXML)
        {
            return (string)Invoke("GerarNfse", new object[] { inputXML })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/CancelarNfse", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string CancelarNfse(string inputXML)
        {
            return (string)Invoke("CancelarNfse", new object[] { inputXML })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ConsultarNfsePorRps", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string ConsultarNfsePorRps(string inputXML)
        {
            return (string)Invoke("ConsultarNfsePorRps", new object[] { inputXML })[0];
        }
    }
}
