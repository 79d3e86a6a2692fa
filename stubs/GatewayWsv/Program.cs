// Stand-in for the suite's own SOAP web service GatewayWsv (webservice/gatewaywsv.asmx), which
// can't be had here. A SOAP 1.1 endpoint on 127.0.0.1 that reads the request envelope the
// generated client GatewayWsv (Gestor.GatewayProxy) sends and answers in the shape it reads back.
// Only the operations the apps call are served (Servico.cs); any other is answered with a fault.
//
//   mono GatewayWsv.exe [--porta 8085] [--dados DIR] [--versao X.Y.Z.W] [--db CONEXAO]
//
// --dados: folder that holds the files sent, the message queue and, when MariaDB can't be
// reached, the link table (links.txt). --versao: the version ApplicationVersion returns (else
// DIR/versao.txt). --db: MySqlConnector connection string of the MariaDB database that holds
// comercial.tbl_link (db/comercial.sql) and the units' NFS-e data (db/financeiro.sql). POST /whatsapp:
// the WhatsApp platform of the units' account (a JSON message), queued.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace GatewayWsv
{
    public static class Program
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Ns = "http://www.briviza.com.br/";

        public static int Main(string[] Args)
        {
            // Its log (the faults it answers, accented) in UTF-8: under LANG=pt_BR.UTF-8 with no such
            // locale installed Mono's console would write ASCII ("Vers?o").
            Console.OutputEncoding = new UTF8Encoding(false);
            int Porta = 8085;
            string PastaDados = Path.Combine(Path.GetTempPath(), "gatewaywsv");
            string Versao = null;
            string Conexao = "Server=/run/mysqld/mysqld.sock;Protocol=Unix;User ID=root;Database=comercial";

            for (int i = 0; i + 1 < Args.Length; i += 2)
            {
                switch (Args[i])
                {
                    case "--porta": Porta = Convert.ToInt32(Args[i + 1]); break;
                    case "--dados": PastaDados = Args[i + 1]; break;
                    case "--versao": Versao = Args[i + 1]; break;
                    case "--db": Conexao = Args[i + 1]; break;
                    default: Console.Error.WriteLine("Argumento desconhecido: " + Args[i]); return 2;
                }
            }

            string UrlBase = "http://127.0.0.1:" + Porta + "/";
            Servico Svc = new Servico(PastaDados, Versao, UrlBase, new LinkArmazem(Conexao, Path.Combine(PastaDados, "links.txt")), new NFSe(Conexao));

            HttpListener Listener = new HttpListener();
            Listener.Prefixes.Add(UrlBase);
            Listener.Start();
            Console.WriteLine("GatewayWsv em " + UrlBase + " (dados: " + PastaDados + ")");

            while (true)
            {
                HttpListenerContext Ctx = Listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Atender(Svc, Ctx));
            }
        }

        /// <summary>
        /// POST: one SOAP call, answered as {Op}Response/{Op}Result or as a soap:Fault, which the
        /// client raises as SoapException. GET: a shortened link or a document sent.
        /// </summary>
        private static void Atender(Servico Svc, HttpListenerContext Ctx)
        {
            try
            {
                if (Ctx.Request.HttpMethod == "GET")
                {
                    Svc.Obter(Uri.UnescapeDataString(Ctx.Request.Url.AbsolutePath), Ctx.Response);
                    Ctx.Response.Close();
                    return;
                }

                // The units' WhatsApp account (Empresa.Swha) points here: each message the suite's
                // WhatsAppHlp posts (JSON) is queued as an EnviarWha call is.
                if (Ctx.Request.Url.AbsolutePath == "/whatsapp")
                {
                    string Json = new StreamReader(Ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    Svc.Executar("EnviarWha", new Pedido(new XElement(Ns + "EnviarWha", new XElement(Ns + "Json", Json)), null));
                    byte[] Ok = Encoding.UTF8.GetBytes("{\"success\":true,\"message\":\"Ok\"}");
                    Ctx.Response.ContentType = "application/json";
                    Ctx.Response.OutputStream.Write(Ok, 0, Ok.Length);
                    Ctx.Response.Close();
                    return;
                }

                XDocument Envelope = XDocument.Load(Ctx.Request.InputStream);
                XElement Corpo = Envelope.Root.Element(Soap + "Body").Elements().First();
                XElement Cabecalho = Envelope.Root.Element(Soap + "Header")?.Element(Ns + "AuthWsv");
                string Op = Corpo.Name.LocalName;

                object Resultado = Svc.Executar(Op, new Pedido(Corpo, Cabecalho));

                XElement Resposta = new XElement(Ns + (Op + "Response"));
                if (Resultado != null) { Resposta.Add(Valor(Op + "Result", Resultado)); }
                Responder(Ctx, 200, Resposta);
            }
            catch (Exception Ex)
            {
                Console.Error.WriteLine(Ex);
                try
                {
                    Responder(Ctx, 500, new XElement(Soap + "Fault",
                        new XElement("faultcode", "soap:Server"),
                        new XElement("faultstring", Ex.Message)));
                }
                catch { }
            }
        }

        /// <summary>
        /// Writes a result the way the client's XmlSerializer reads it: a string as text, a
        /// string[] as string items, a DataPackHlp as its three fields.
        /// </summary>
        private static XElement Valor(string Nome, object Resultado)
        {
            XElement Elemento = new XElement(Ns + Nome);

            if (Resultado is string[] Lista)
            {
                foreach (string Item in Lista) { Elemento.Add(new XElement(Ns + "string", Item)); }
            }
            else if (Resultado is DataPackHlp Pack)
            {
                if (Pack.DataXML != null) { Elemento.Add(new XElement(Ns + "DataXML", Pack.DataXML)); }
                if (Pack.SchemaXML != null) { Elemento.Add(new XElement(Ns + "SchemaXML", Pack.SchemaXML)); }
                if (Pack.DataException != null) { Elemento.Add(new XElement(Ns + "DataException", Pack.DataException)); }
            }
            else
            {
                Elemento.Value = Convert.ToString(Resultado);
            }

            return Elemento;
        }

        private static void Responder(HttpListenerContext Ctx, int Status, XElement Conteudo)
        {
            XElement Envelope = new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", Conteudo));

            MemoryStream Buffer = new MemoryStream();
            using (XmlWriter Writer = XmlWriter.Create(Buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                Envelope.Save(Writer);
            }

            Ctx.Response.StatusCode = Status;
            Ctx.Response.ContentType = "text/xml; charset=utf-8";
            Ctx.Response.ContentLength64 = Buffer.Length;
            Ctx.Response.OutputStream.Write(Buffer.ToArray(), 0, (int)Buffer.Length);
            Ctx.Response.Close();
        }
    }

    /// <summary>
    /// The parameters of one call (children of the operation element) and the AuthWsv header keys.
    /// </summary>
    public class Pedido
    {
        public XElement Corpo { get; }
        public XElement Cabecalho { get; }

        public Pedido(XElement Corpo, XElement Cabecalho)
        {
            this.Corpo = Corpo;
            this.Cabecalho = Cabecalho;
        }

        public string Texto(string Nome) => Corpo.Element(Program.Ns + Nome)?.Value;

        public string Chave(string Nome) => Cabecalho?.Element(Program.Ns + Nome)?.Value;
    }
}
