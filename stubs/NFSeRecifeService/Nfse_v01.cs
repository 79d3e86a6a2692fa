// Stand-in for the NFS-e web service client of the Recife city hall (the SOAP proxy NFSeHlp calls).
// The city's service can't be reached from here: each ABRASF message is answered as the city's test
// environment does (stubs/NFSeX/Prefeitura.cs: test notes of its own, nothing sent anywhere), in the
// reply XML the service gives: GerarNfse issues the RPS (or refuses it with the reason),
// ConsultarNfsePorRps answers its note, CancelarNfse cancels a note. Only the members NFSeHlp calls.
using System;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using Gestor.Stubs.NFSe;

namespace Briviza.Gestor.Library.Gateway.NFSeRecifeService
{
    [WebServiceBinding(Name = "Nfse_v01Soap", Namespace = "http://tempuri.org/")]
    public class Nfse_v01 : SoapHttpClientProtocol
    {
        public string GerarNfse(string inputXML)
        {
            return Responder("GerarNfseResposta", inputXML, Envio => Prefeitura.Emitir(Valor(Envio, "Prestador", "Cnpj"), Valor(Envio, "Prestador", "InscricaoMunicipal"),
                Valor(Envio, "IdentificacaoRps", "Serie"), Valor(Envio, "IdentificacaoRps", "Numero"), Valor(Envio, "Tomador", "RazaoSocial"),
                Valor(Envio, "CpfCnpj", "Cpf") + Valor(Envio, "CpfCnpj", "Cnpj"), Valor(Envio, "Valores", "ValorServicos")));
        }

        public string CancelarNfse(string inputXML)
        {
            return Responder("CancelarNfseResposta", inputXML, Envio => Prefeitura.Cancelar(Valor(Envio, "IdentificacaoNfse", "Cnpj"),
                Valor(Envio, "IdentificacaoNfse", "InscricaoMunicipal"), Valor(Envio, "IdentificacaoNfse", "Numero")));
        }

        public string ConsultarNfsePorRps(string inputXML)
        {
            return Responder("ConsultarNfseRpsResposta", inputXML, Envio => Prefeitura.Consultar(Valor(Envio, "Prestador", "Cnpj"), Valor(Envio, "Prestador", "InscricaoMunicipal"),
                Valor(Envio, "IdentificacaoRps", "Serie"), Valor(Envio, "IdentificacaoRps", "Numero"))
                ?? throw new ArgumentException("Não existe NFS-e para o RPS informado."));
        }

        // The text of the element Nome inside the first element Pai of the message ("" when absent).
        static string Valor(XElement Envio, string Pai, string Nome)
        {
            XElement Grupo = Envio.Descendants().FirstOrDefault(E => E.Name.LocalName == Pai);
            return Grupo?.Elements().FirstOrDefault(E => E.Name.LocalName == Nome)?.Value.Trim() ?? "";
        }

        // The service's reply: the note (a cancellation's confirmation) or the list of messages with the refusal.
        static string Responder(string Resposta, string inputXML, Func<XElement, Nota> Acao)
        {
            try
            {
                Nota N = Acao(XElement.Parse(inputXML));
                if (Resposta == "CancelarNfseResposta")
                    return "<" + Resposta + "><Cancelamento><Confirmacao Id=\"CANC" + N.Numero + N.Codigo + "\"><Pedido><InfPedidoCancelamento><IdentificacaoNfse><Numero>" + N.Numero +
                        "</Numero></IdentificacaoNfse></InfPedidoCancelamento></Pedido><DataHora>" + DateTime.Now.ToString("s") + "</DataHora></Confirmacao></Cancelamento></" + Resposta + ">";
                return "<" + Resposta + "><ListaNfse><CompNfse><Nfse><InfNfse><Numero>" + N.Numero + "</Numero><CodigoVerificacao>" + N.Codigo + "</CodigoVerificacao><DataEmissao>" +
                    DateTime.Now.ToString("s") + "</DataEmissao><IdentificacaoRps><Numero>" + N.Rps + "</Numero><Serie>" + N.Serie + "</Serie></IdentificacaoRps></InfNfse></Nfse></CompNfse></ListaNfse></" + Resposta + ">";
            }
            catch (Exception Ex) when (Ex is ArgumentException || Ex is System.Xml.XmlException)
            {
                return "<" + Resposta + "><ListaMensagemRetorno><MensagemRetorno><Codigo>E" + (Ex is ArgumentException ? "160" : "001") + "</Codigo><Mensagem>" +
                    System.Security.SecurityElement.Escape(Ex.Message) + "</Mensagem></MensagemRetorno></ListaMensagemRetorno></" + Resposta + ">";
            }
        }
    }
}
