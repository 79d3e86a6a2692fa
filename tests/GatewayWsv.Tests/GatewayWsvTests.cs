/*
 * Integration tests for the GatewayWsv SOAP client against a local copy of the service.
 * ServicoFixture starts that service as a child process on a free loopback port with its own data
 * folder. It waits until the port accepts connections, builds clients the way the application
 * does, and kills the process and deletes the folder when the class's tests are done. The tests
 * call the service through those clients and check the results both in the replies and in the
 * files the service writes under PastaDados.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using Xunit;

namespace GatewayWsv.Tests
{
    /// <summary>
    /// Starts the GatewayWsv stand-in (bin/GatewayWsv.exe) under Mono on a free port, with its
    /// data in a temporary folder, for the tests of this class.
    /// </summary>
    public class ServicoFixture : IDisposable
    {
        public string UrlBase { get; }
        public string PastaDados { get; }
        private readonly Process Processo;

        public ServicoFixture()
        {
            // Binding to port 0 lets the OS choose a free port. The listener is stopped at once so
            // the service can bind that port itself.
            TcpListener Livre = new TcpListener(IPAddress.Loopback, 0);
            Livre.Start();
            int Porta = ((IPEndPoint)Livre.LocalEndpoint).Port;
            Livre.Stop();

            // A new folder per fixture keeps each run's files apart. Dispose deletes it.
            PastaDados = Path.Combine(Path.GetTempPath(), "gatewaywsv-tests-" + Guid.NewGuid().ToString("N"));
            UrlBase = "http://127.0.0.1:" + Porta + "/";
            string Exe = Path.Combine(Path.GetDirectoryName(typeof(ServicoFixture).Assembly.Location), "GatewayWsv.exe");

            // The service runs under mono and gets its port and data folder as arguments. Paths
            // are quoted because the temp path may contain spaces.
            Processo = Process.Start(new ProcessStartInfo("mono", "\"" + Exe + "\" --porta " + Porta + " --dados \"" + PastaDados + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // The output is redirected and read asynchronously by handlers that discard it. This
            // drains the pipes so the child never blocks on a full buffer.
            Processo.OutputDataReceived += (s, e) => { };
            Processo.ErrorDataReceived += (s, e) => { };
            Processo.BeginOutputReadLine();
            Processo.BeginErrorReadLine();

            // Polls up to 100 times with a 100 ms pause, about 10 seconds, and returns on the
            // first successful TCP connection.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", Porta)) { return; } }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("O GatewayWsv não iniciou em " + UrlBase);
        }

        /// <summary>
        /// The client as Global.CreateGateway builds it.
        /// </summary>
        public Briviza.Gestor.Desktop.Financeiro.GatewayProxy.GatewayWsv CreateGateway()
        {
            // Each call returns a new client with its own cookie container and a 10000 ms timeout.
            // Tests may change AuthWsvValue on their copy without affecting other tests.
            return new Briviza.Gestor.Desktop.Financeiro.GatewayProxy.GatewayWsv
            {
                CookieContainer = new CookieContainer(),
                Url = UrlBase + @"webservice/gatewaywsv.asmx",
                Timeout = 10000,
                AuthWsvValue = new AuthWsv { Key1 = "k1", Key2 = "EMP01", Key3 = Environment.MachineName, Key5 = "" }
            };
        }

        public void Dispose()
        {
            // Kills the service only if it is still running, then waits up to 5 seconds before
            // deleting the data folder recursively.
            if (!Processo.HasExited) { Processo.Kill(); }
            Processo.WaitForExit(5000);
            if (Directory.Exists(PastaDados)) { Directory.Delete(PastaDados, true); }
        }
    }

    /// <summary>
    /// IClassFixture gives this class one ServicoFixture instance, shared by all its tests.
    /// </summary>
    public class GatewayWsvTests : IClassFixture<ServicoFixture>
    {
        private readonly ServicoFixture Servico;

        public GatewayWsvTests(ServicoFixture Servico)
        {
            this.Servico = Servico;
        }

        [Fact]
        public void ArquivoEnviar_GravaOArquivoPeloNomeRelativo()
        {
            // Includes 250 and 0 so that bytes outside printable ASCII must survive the Base64
            // round trip.
            byte[] Conteudo = { 1, 2, 3, 250, 0, 7 };

            string Ret = Servico.CreateGateway().ArquivoEnviar(Convert.ToBase64String(Conteudo), @"fotos\aluno_1.jpg");

            Assert.Equal("Ok", Ret);
            // The backslash in the relative name must become a folder: the file is expected at
            // arquivos/fotos/aluno_1.jpg under PastaDados.
            Assert.Equal(Conteudo, File.ReadAllBytes(Path.Combine(Servico.PastaDados, "arquivos", "fotos", "aluno_1.jpg")));
        }

        [Fact]
        public void ReduzirUrl_LinkReduzidoRecompoeOOriginal()
        {
            // The Guid makes each URL new, and the escaped %2B%3D must come back unchanged.
            string Url = "http://127.0.0.1/webforms/prtdadospge.aspx?dados=" + Guid.NewGuid().ToString("N") + "%2B%3D";

            string Reduzido = Servico.CreateGateway().ReduzirUrl(Url);
            // The token is the last path segment of the shortened link.
            string Token = Reduzido.Split('/').Last();

            Assert.StartsWith(Servico.UrlBase, Reduzido);
            Assert.True(Reduzido.Length < Url.Length);
            // A fresh client with empty cookies resolves the token, so the mapping must live in
            // the service and not in the session.
            Assert.Equal(Url, Servico.CreateGateway().RecomporUrl(Token));
        }

        [Fact]
        public void ColetarLicenca_SempreRecusa()
        {
            string[] Ret = Servico.CreateGateway().ColetarLicenca();

            Assert.NotNull(Ret);
            Assert.NotEqual("Ok", Ret[0]);
        }
    }
}
