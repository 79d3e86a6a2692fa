/*
 * Starts the loopback servers that the tests point the jobs at, records what each one receives,
 * and lets a test wait for a given recipient or path. Smtp and Web each start a background thread
 * that accepts connections and stores (key, text) pairs in Recebidos under a lock. GatewayWsv
 * starts GatewayWsv.exe under mono and waits until its port accepts a connection.
 * ProcessarRecebimento sends a SOAP call to that process, and Esperar polls Recebidos from the
 * test thread. Dispose stops whichever listener or process the factory set up, which ends its
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Library.Tests
{
    /// <summary>
    /// The local servers the jobs talk to in the tests: an SMTP listener and an HTTP listener on
    /// 127.0.0.1 that record what they receive, and the GatewayWsv stand-in (bin/GatewayWsv.exe).
    /// </summary>
    public class Servidor : IDisposable
    {
        /// <summary>
        /// Set once by the factory, either from PortaLivre or from the first port in Smtp's loop
        /// that could be bound.
        /// </summary>
        public int Porta { get; private set; }
        public string Url => "http://127.0.0.1:" + Porta + "/";
        /// <summary>
        /// Pairs of recipient or request path and the recorded text. The listener thread adds to it
        /// and Esperar reads it, both under a lock on the list. A key may repeat, and Esperar joins
        /// every value for it.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> Recebidos = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Only one of these three is set, depending on the factory used; Dispose stops the one
        /// that is not null.
        /// </summary>
        private TcpListener Tcp;
        private HttpListener Ouvinte;
        private Process Processo;

        /// <summary>
        /// Binding port 0 makes the OS pick a free loopback port. The port is read back and the
        /// listener stopped, so the caller can bind that same number again.
        /// </summary>
        private static int PortaLivre()
        {
            var L = new TcpListener(IPAddress.Loopback, 0);
            L.Start();
            int P = ((IPEndPoint)L.LocalEndpoint).Port;
            L.Stop();
            return P;
        }

        /// <summary>Each message recorded under its recipients.</summary>
        public static Servidor Smtp()
        {
            // MailHlp reads the port as an Int16: the listener takes one below 32768.
            var S = new Servidor();
            // Starts at a random port from 20000 to 29999 and moves up by one on each
            // SocketException. S.Tcp stays null until Start succeeds, so the loop ends at the
            // first port it binds.
            for (int P = 20000 + new Random().Next(10000); S.Tcp == null; P++)
            {
                try { S.Tcp = new TcpListener(IPAddress.Loopback, P); S.Tcp.Start(); S.Porta = P; }
                catch (SocketException) { S.Tcp = null; }
            }
            // A background thread, so it does not keep the test process alive. It serves one
            // client at a time.
            new Thread(() =>
            {
                // When Dispose stops the listener, AcceptTcpClient throws, and this empty catch
                // ends the thread quietly.
                try
                {
                    while (true)
                    {
                        using (var C = S.Tcp.AcceptTcpClient())
                        using (var R = new StreamReader(C.GetStream()))
                        using (var W = new StreamWriter(C.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                        {
                            // Recipients collected over this connection. DATA records the message
                            // once for each of them.
                            var Para = new List<string>();
                            W.WriteLine("220 127.0.0.1");
                            string L;
                            while ((L = R.ReadLine()) != null)
                            {
                                // "RCPT TO:" is 8 characters long, so "RCPT TO:<user>" becomes
                                // "<user>" and then "user" after trimming the brackets and spaces.
                                if (L.StartsWith("EHLO") || L.StartsWith("HELO")) W.WriteLine("250 127.0.0.1");
                                else if (L.StartsWith("RCPT TO:")) { Para.Add(L.Substring(8).Trim('<', '>', ' ')); W.WriteLine("250 OK"); }
                                else if (L.StartsWith("DATA"))
                                {
                                    W.WriteLine("354 go");
                                    var Texto = new StringBuilder();
                                    while ((L = R.ReadLine()) != null && L != ".") Texto.AppendLine(L);
                                    lock (S.Recebidos) foreach (string P in Para) S.Recebidos.Add(new KeyValuePair<string, string>(P, Decodificar(Texto.ToString())));
                                    W.WriteLine("250 OK");
                                }
                                else if (L.StartsWith("QUIT")) { W.WriteLine("221 bye"); break; }
                                else W.WriteLine("250 OK");
                            }
                        }
                    }
                }
                catch { }
            }) { IsBackground = true }.Start();
            return S;
        }

        /// <summary>Each request body recorded under its path; every request gets Resposta, a POST with CodigoPost.</summary>
        public static Servidor Web(string Resposta, int CodigoPost = 200) => Web(Caminho => Resposta, CodigoPost);

        /// <summary>As above, the answer picked by the request's path.</summary>
        public static Servidor Web(Func<string, string> Resposta, int CodigoPost = 200)
        {
            // HttpListener needs a prefix that ends in "/", which Url provides.
            var S = new Servidor { Porta = PortaLivre(), Ouvinte = new HttpListener() };
            S.Ouvinte.Prefixes.Add(S.Url);
            S.Ouvinte.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var Ctx = S.Ouvinte.GetContext();
                        string Corpo = new StreamReader(Ctx.Request.InputStream).ReadToEnd();
                        // Keyed by path only. The value is the query followed by the body,
                        // unescaped, so GET /x?a=1 records "?a=1" under "/x".
                        lock (S.Recebidos) S.Recebidos.Add(new KeyValuePair<string, string>(Ctx.Request.Url.AbsolutePath, Uri.UnescapeDataString(Ctx.Request.Url.Query + Corpo)));
                        // The answer is picked from the path only, not from the method or body,
                        // and is sent as JSON.
                        byte[] B = Encoding.UTF8.GetBytes(Resposta(Ctx.Request.Url.AbsolutePath));
                        Ctx.Response.ContentType = "application/json";
                        // Only POST gets CodigoPost; other methods keep HttpListener's default
                        // 200.
                        if (Ctx.Request.HttpMethod == "POST") Ctx.Response.StatusCode = CodigoPost;
                        Ctx.Response.OutputStream.Write(B, 0, B.Length);
                        // Close sends the response and frees the context before the next
                        // GetContext.
                        Ctx.Response.Close();
                    }
                }
                catch { }
            }) { IsBackground = true }.Start();
            return S;
        }

        public static Servidor GatewayWsv(string Dados)
        {
            var S = new Servidor { Porta = PortaLivre() };
            string Exe = Path.Combine(Path.GetDirectoryName(typeof(Servidor).Assembly.Location), "GatewayWsv.exe");
            // The port and Dados are passed as arguments, and Dados is wrapped in quotes. Output
            // is redirected, not shown.
            S.Processo = Process.Start(new ProcessStartInfo("mono", "\"" + Exe + "\" --porta " + S.Porta + " --dados \"" + Dados + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Tries to connect 100 times, 100 ms apart, so the process has about 10 s to open its
            // port. The first connection that succeeds returns the server.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", S.Porta)) return S; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("O GatewayWsv não iniciou.");
        }

        /// <summary>The central point's ProcessarRecebimento, called as a SOAP 1.1 client does.</summary>
        public DataPackHlp ProcessarRecebimento(string EmpresaCod, DataPackHlp Pack)
        {
            XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Ns = "http://www.briviza.com.br/";
            var Envelope = new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Ns + "ProcessarRecebimento",
                new XElement(Ns + "EmpresaCod", EmpresaCod),
                new XElement(Ns + "DataPack", new XElement(Ns + "DataXML", Pack.DataXML), new XElement(Ns + "SchemaXML", Pack.SchemaXML)),
                new XElement(Ns + "PublicIp", "127.0.0.1"))));
            using (var C = new WebClient())
            {
                C.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                // UploadString sends a POST. Single() throws unless the reply holds exactly one
                // ProcessarRecebimentoResult element.
                XElement Resultado = XElement.Parse(C.UploadString(Url, Envelope.ToString())).Descendants(Ns + "ProcessarRecebimentoResult").Single();
                // Casting a missing element to string gives null, so an absent DataXML or
                // SchemaXML comes back as null, not an empty string.
                return new DataPackHlp { DataXML = (string)Resultado.Element(Ns + "DataXML"), SchemaXML = (string)Resultado.Element(Ns + "SchemaXML") };
            }
        }

        /// <summary>What reached Chave (recipient or path), waiting up to 20 s for it.</summary>
        public string Esperar(string Chave)
        {
            // Polls 200 times at 100 ms, about 20 s. Keys match ignoring case, and every match is
            // joined with "\n".
            for (int i = 0; i < 200; i++)
            {
                lock (Recebidos)
                {
                    var Achados = Recebidos.Where(r => r.Key.Equals(Chave, StringComparison.OrdinalIgnoreCase)).Select(r => r.Value).ToList();
                    if (Achados.Count > 0) return string.Join("\n", Achados);
                }
                Thread.Sleep(100);
            }
            // An empty string means nothing arrived in time, so assertions with Contains fail on
            // it.
            return "";
        }

        /// <summary>The message with its encoded words, quoted-printable and base64 parts decoded.</summary>
        private static string Decodificar(string Texto)
        {
            // Replaces each "=?utf-8?B?...?=" or "=?utf-8?Q?...?=" word in the headers. Q words
            // turn "_" into a space before the quoted-printable decoding.
            string Decodificado = System.Text.RegularExpressions.Regex.Replace(Texto, @"=\?utf-8\?([BQ])\?(.*?)\?=", m => m.Groups[1].Value == "B"
                ? Encoding.UTF8.GetString(Convert.FromBase64String(m.Groups[2].Value)) : QuotedPrintable(m.Groups[2].Value.Replace('_', ' ')), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // The whole message is also appended in quoted-printable decoded form. The result is a
            // concatenation of readings, so a test can look for text in whichever one decodes it.
            Decodificado += "\n" + QuotedPrintable(Texto);
            // Each block between blank lines is tried as base64. A block that is not base64 throws
            // and is skipped.
            foreach (string Parte in Texto.Split(new[] { "\r\n\r\n", "\n\n" }, StringSplitOptions.None))
            {
                try { Decodificado += "\n" + Encoding.UTF8.GetString(Convert.FromBase64String(Parte.Trim())); } catch { }
            }
            return Decodificado;
        }

        private static string QuotedPrintable(string Texto)
        {
            var Bytes = new List<byte>();
            // First removes soft line breaks ("=" at the end of a line), so a hex pair split
            // across lines joins again.
            string Linear = System.Text.RegularExpressions.Regex.Replace(Texto, "=\r?\n", "");
            for (int i = 0; i < Linear.Length; i++)
            {
                // "=C3=A9" becomes the bytes C3 and A9, which UTF-8 reads as "é". Any other
                // character is copied as its own UTF-8 bytes.
                if (Linear[i] == '=' && i + 2 < Linear.Length && Uri.IsHexDigit(Linear[i + 1]) && Uri.IsHexDigit(Linear[i + 2]))
                { Bytes.Add(Convert.ToByte(Linear.Substring(i + 1, 2), 16)); i += 2; }
                else Bytes.AddRange(Encoding.UTF8.GetBytes(Linear[i].ToString()));
            }
            return Encoding.UTF8.GetString(Bytes.ToArray());
        }

        public void Dispose()
        {
            try { Tcp?.Stop(); } catch { }
            try { Ouvinte?.Stop(); } catch { }
            // Kills the process only while it is still running, then waits so the port is released
            // before the next test.
            if (Processo != null && !Processo.HasExited) { Processo.Kill(); Processo.WaitForExit(); }
        }
    }
}
