/*
 * Runs the workstation updater under mono as a child process against a fresh temporary folder and
 * checks what it leaves behind. Executar copies the executable and the DotNetZip library into an
 * installation folder inside the root. It starts the updater from the root with the source, a
 * folder or a base URL, as its only argument, and expects the success text within 30 seconds. One
 * test supplies a source folder and starts two sleeping processes to see which one is ended; the
 * other serves a zip from a local HTTP listener. Each test deletes its root in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Ionic.Zip;
using Xunit;

namespace Gestor.Tests.Workstation
{
    public class WorkstationTests
    {
        // copia o executável para uma pasta de instalação temporária e o roda sob o mono a partir de outra pasta
        private static string Executar(string Raiz, string Origem)
        {
            string Bin = Path.GetDirectoryName(typeof(WorkstationTests).Assembly.Location);
            string Instalacao = Path.Combine(Raiz, "inst");
            Directory.CreateDirectory(Instalacao);
            File.Copy(Path.Combine(Bin, "Gestor.Workstation.exe"), Path.Combine(Instalacao, "Gestor.Workstation.exe"), true);
            File.Copy(Path.Combine(Bin, "DotNetZip.dll"), Path.Combine(Instalacao, "DotNetZip.dll"), true);
            // Both paths are quoted so that spaces in the temporary path stay within one argument.
            var Info = new ProcessStartInfo("mono", "\"" + Path.Combine(Instalacao, "Gestor.Workstation.exe") + "\" \"" + Origem + "\"")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = Raiz
            };
            using (var Processo = Process.Start(Info))
            {
                // Closing stdin makes any console read in the updater get end of stream instead of
                // waiting. Reading all output before WaitForExit prevents a deadlock if the child
                // fills the pipe.
                Processo.StandardInput.Close();
                string Saida = Processo.StandardOutput.ReadToEnd();
                Assert.True(Processo.WaitForExit(30000));
                Assert.Contains("Atualizado com sucesso!", Saida);
            }
            return Instalacao;
        }

        private static string NovaPasta()
        {
            // The GUID in "N" format is 32 hex digits, so every call gets a folder of its own.
            string Pasta = Path.Combine(Path.GetTempPath(), "ws-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Pasta);
            return Pasta;
        }

        [Fact]
        public void PastaDeOrigemCopiaSobreAInstalacaoMantendoIgnoreListEEncerraSoOsAplicativos()
        {
            string Raiz = NovaPasta();
            string Origem = Path.Combine(Raiz, "origem");
            Directory.CreateDirectory(Path.Combine(Origem, "Relatorios"));
            File.WriteAllText(Path.Combine(Origem, "Gestor.Academia.exe"), "nova");
            File.WriteAllText(Path.Combine(Origem, "Relatorios", "Ficha.rdlc"), "nova");
            // Settings.xml differs between the source and the installation; the installed "local"
            // text must survive, and servidor.txt must not be copied.
            File.WriteAllText(Path.Combine(Origem, "Settings.xml"), "nova");
            File.WriteAllText(Path.Combine(Origem, "servidor.txt"), "nova");
            Directory.CreateDirectory(Path.Combine(Raiz, "inst"));
            File.WriteAllText(Path.Combine(Raiz, "inst", "Settings.xml"), "local");

            // um aplicativo do sistema (pelo nome) e um processo qualquer
            File.Copy("/bin/sleep", Path.Combine(Raiz, "Gestor.Treino"));
            File.Copy("/bin/sleep", Path.Combine(Raiz, "Outro"));
            var Treino = Process.Start(Path.Combine(Raiz, "Gestor.Treino"), "60");
            var Outro = Process.Start(Path.Combine(Raiz, "Outro"), "60");
            try
            {
                string Instalacao = Executar(Raiz, Origem);
                Assert.Equal("nova", File.ReadAllText(Path.Combine(Instalacao, "Gestor.Academia.exe")));
                Assert.Equal("nova", File.ReadAllText(Path.Combine(Instalacao, "Relatorios", "Ficha.rdlc")));
                Assert.Equal("local", File.ReadAllText(Path.Combine(Instalacao, "Settings.xml")));
                Assert.False(File.Exists(Path.Combine(Instalacao, "servidor.txt")));
                // The root is the working directory, and nothing may be copied into it.
                Assert.False(File.Exists(Path.Combine(Raiz, "Gestor.Academia.exe")));
                // The named process gets up to 5 seconds to end, while the other must still be
                // running.
                Assert.True(Treino.WaitForExit(5000));
                Assert.False(Outro.HasExited);
            }
            finally
            {
                // Only processes still alive are killed, then the whole root, installation
                // included, is removed.
                if (!Treino.HasExited) Treino.Kill();
                if (!Outro.HasExited) Outro.Kill();
                Directory.Delete(Raiz, true);
            }
        }

        [Fact]
        public void UrlBaixaSetupWebUpdateEExtraiNaInstalacao()
        {
            string Raiz = NovaPasta();
            var Zip = new MemoryStream();
            using (var Arquivo = new ZipFile())
            {
                Arquivo.AddEntry("Gestor.Academia.exe", "nova");
                Arquivo.AddEntry("Relatorios/Ficha.rdlc", "nova");
                Arquivo.Save(Zip);
            }

            // Port 0 lets the operating system pick a free port; stopping the TcpListener frees
            // that port for the HttpListener.
            var Porta = new TcpListener(IPAddress.Loopback, 0);
            Porta.Start();
            int Numero = ((IPEndPoint)Porta.LocalEndpoint).Port;
            Porta.Stop();
            var Servidor = new HttpListener();
            Servidor.Prefixes.Add("http://127.0.0.1:" + Numero + "/");
            Servidor.Start();
            string Pedido = null;
            // Answers a single request, records its path and returns the zip bytes with the length
            // set.
            var Atendimento = new Thread(() =>
            {
                var Contexto = Servidor.GetContext();
                Pedido = Contexto.Request.Url.AbsolutePath;
                Contexto.Response.ContentLength64 = Zip.Length;
                // ToArray copies the whole stream regardless of its position, so the position left
                // by Save does not matter.
                Contexto.Response.OutputStream.Write(Zip.ToArray(), 0, (int)Zip.Length);
                Contexto.Response.Close();
            });
            Atendimento.Start();
            try
            {
                // The URL has no path; the updater must request /desktop/setupwebupdate.zip under
                // it.
                string Instalacao = Executar(Raiz, "http://127.0.0.1:" + Numero);
                Assert.Equal("/desktop/setupwebupdate.zip", Pedido);
                Assert.Equal("nova", File.ReadAllText(Path.Combine(Instalacao, "Gestor.Academia.exe")));
                Assert.Equal("nova", File.ReadAllText(Path.Combine(Instalacao, "Relatorios", "Ficha.rdlc")));
                // After extraction, the downloaded archive must not remain in the installation
                // folder.
                Assert.False(File.Exists(Path.Combine(Instalacao, "setupwebupdate.zip")));
            }
            finally
            {
                Servidor.Close();
                Directory.Delete(Raiz, true);
            }
        }
    }
}
