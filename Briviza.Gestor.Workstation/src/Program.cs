/*
 * Updates the application in the folder that holds this executable, from the source given as the
 * first command-line argument. It first kills any running processes with the listed Gestor names.
 * If the argument contains "http", it downloads a zip from that address and extracts it over the
 * folder, overwriting existing files. Otherwise it copies the source directory tree over the
 * folder, skipping the names in IgnoreList. Any exception prints its message, inner message and
 * stack trace, then waits for Enter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ComponentModel;
using Ionic.Zip;
using System.Threading;

namespace Briviza.Gestor.Workstation
{
    /// <summary>
    /// IgnoreList and IsDownloading are static state shared by Main, CopyAll and the download event
    /// handlers.
    /// </summary>
    class Program
    {
        // o nome dos arquivos abaixo não pode ser sobrescrito
        private static List<string> IgnoreList = new List<string>() {
            "Settings.xml",
            "Gestor.Workstation.exe",
            "AForge.dll",
            "AForge.Video.DirectShow.dll",
            "AForge.Video.dll",
            "AxInterop.GrFingerXLib.dll",
            "DocX.dll",
            "DPFPDevNET.dll",
            "DPFPEngNET.dll",
            "DPFPShrNET.dll",
            "DPFPVerNET.dll",
            "FTD2XX_NET.dll",
            "Gestor.Watson.DLL",
            "GrFingerX.dll",
            "Interop.GrFingerXLib.dll",
            "Ionic.Zip.dll",
            "Microsoft.ReportViewer.Common.dll",
            "Microsoft.ReportViewer.DataVisualization.dll",
            "Microsoft.ReportViewer.ProcessingObjectModel.dll",
            "Microsoft.ReportViewer.WebForms.dll",
            "Microsoft.ReportViewer.WinForms.dll",
            "Microsoft.SqlServer.Types.dll",
            "NBioBSP.dll",
            "NBioBSP-x64.dll",
            "NBioBSP-x86.dll",
            "Newtonsoft.Json.dll",
            "NITGEN.SDK.NBioBSP.dll",
            "RestSharp.dll",
            "stdole.dll",
            "Suprema.UFMatcher.dll",
            "System.Net.Http.dll",
            "System.Windows.Forms.Calendar.dll",
            "System.Windows.Forms.DataVisualization.dll",
            "UFMatcher.dll",
            "SetupWorkstation.msi",
            "CreateSharedFolder.exe",
            "RemoveSharedFolder.exe",
            "UFLicense.dat",
            "servidor.txt",
            "estacao.txt",
            "web.txt"
        };

        /// <summary>
        /// Set true just before the asynchronous download starts. Only Web_DownloadFileCompleted
        /// clears it, and Main polls it to block until the download ends.
        /// </summary>
        static bool IsDownloading = false;

        static void Main(string[] args)
        {
            Process[] setups = null;
            FileInfo webFile = null;
            try
            {
                // With no arguments nothing is updated and the program ends without output.
                if (args.Length > 0)
                {
                    string sourceDirectory = args[0];

                    // força o caminho a apontar para a pasta atual
                    // caso algum parâmetro do sistema exija que o caminho passado seja diferente
                    string targetDirectory = "";

                    // Drops the last path segment, which is the executable's file name, and
                    // rejoins the rest with a trailing separator. For example,
                    // C:\App\Gestor.Workstation.exe gives C:\App\, so targetDirectory can be
                    // concatenated directly with a file name below.
                    string[] pastas = typeof(Program).Assembly.Location.Split(Path.DirectorySeparatorChar);
                    for (int i = 0; i < pastas.Length - 1; i++)
                    {
                        targetDirectory += pastas[i] + Path.DirectorySeparatorChar;
                    }

                    // verifica se o gestor do briviza está em execução  
                    string[] nomesSetups = new string[] { "Gestor.Academia", "Gestor.Acesso", "Gestor.Acesso-x64", "Gestor.Financeiro", "Gestor.Totem", "Gestor.Treino" };
                    foreach (var nomeSetup in nomesSetups)
                    {
                        // Every process with each listed name is found and killed, so all
                        // instances are closed, not just the first one.
                        setups = Process.GetProcessesByName(nomeSetup);
                        if (setups.Length > 0)
                        {
                            foreach (var setup in setups)
                            {
                                // A failed kill is swallowed so the remaining processes and the
                                // update still proceed.
                                try
                                {
                                    Console.WriteLine("Encerrando aplicativo " + setup.ProcessName + "...");
                                    setup.Kill();
                                }
                                catch
                                {
                                }
                                // Pauses one second after each kill attempt, giving the process
                                // time to exit before its files are replaced.
                                Thread.Sleep(1000);
                            }
                        }
                    }

                    // The test is case-insensitive and matches "http" anywhere in the argument, so
                    // an https address also takes the download path.
                    if (sourceDirectory.IndexOf("http", StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        // faz o download do arquivo
                        Console.WriteLine("Baixando nova versão...");
                        var webFileName = "setupwebupdate.zip";
                        // The zip is fetched from the fixed relative path
                        // desktop/setupwebupdate.zip under the given address. For example, a
                        // source of X becomes X/desktop/setupwebupdate.zip.
                        var sourceFile = sourceDirectory + "/desktop/" + webFileName;
                        using (WebClient web = new WebClient())
                        {
                            IsDownloading = true;
                            Console.WriteLine(sourceFile);
                            web.DownloadProgressChanged += Web_DownloadProgressChanged;
                            web.DownloadFileCompleted += Web_DownloadFileCompleted;
                            // The zip is saved into the executable's folder, and that is where it
                            // is extracted and deleted later.
                            web.DownloadFileAsync(new Uri(sourceFile), targetDirectory + webFileName);
                            // DownloadFileCompleted is raised on success, error or cancellation
                            // alike. The loop therefore ends in every case, and the outcome is
                            // only checked afterwards by whether the file exists.
                            while (IsDownloading)
                            {
                                Thread.Sleep(250);
                            }
                        }
                        Console.WriteLine("Atualizando os arquivos...");
                        Console.WriteLine(targetDirectory + webFileName);
                        webFile = new FileInfo(targetDirectory + webFileName);
                        // A missing zip raises an exception, which the catch block below reports.
                        if (webFile.Exists)
                        {
                            // Lê o arquivo zip
                            using (ZipFile file = ZipFile.Read(webFile.FullName))
                            {
                                // Extrai todos os arquivos na pasta de destino ja existente
                                file.ExtractAll(webFile.DirectoryName, ExtractExistingFileAction.OverwriteSilently);
                                file.Dispose();
                            }
                            Console.WriteLine("Removendo arquivos temporários...");
                            webFile.Delete();
                        }
                        else
                        {
                            throw new Exception("Não foi possível baixar a nova versão!");
                        }
                    }
                    else
                    {
                        // CopyAll compares lower-cased file names against this list. The entries
                        // must therefore be lower-cased before Copy runs, or the mixed-case names
                        // would never match.
                        for (int j = 0; j < IgnoreList.Count; j++)
                        {
                            IgnoreList[j] = IgnoreList[j].ToLowerInvariant();
                        }
                        // copia as pastas e os arquivos
                        Console.WriteLine("Atualizando os arquivos...");
                        Copy(sourceDirectory, targetDirectory);
                    }
                    Console.WriteLine("Atualizado com sucesso!");
                    Console.WriteLine("Quando esse prompt de comando finalizar você pode abrir o sistema!");
                    Console.WriteLine("Finalizando...");
                    Thread.Sleep(3000);
                }
            }
            catch (Exception ex)
            {
                // The inner exception message is appended in parentheses when present, followed by
                // the stack trace.
                Console.WriteLine(ex.Message + (ex.InnerException != null ? "(" + ex.InnerException.Message + ")" : "") + Environment.NewLine + ex.StackTrace);
                Console.WriteLine("");
                Console.WriteLine("--> Pressione F para finalizar ou outra tecla para tentar novamente...");
                // Blocks on Enter so the error stays visible. After that, Main returns and the
                // program ends.
                Console.ReadLine();
            }
            finally
            {
                setups = null;
                webFile = null;
            }
        }

        /// <summary>
        /// Wraps both paths in DirectoryInfo and starts the recursive copy at the top level.
        /// </summary>
        public static void Copy(string sourceDirectory, string targetDirectory)
        {
            DirectoryInfo diSource = new DirectoryInfo(sourceDirectory);
            DirectoryInfo diTarget = new DirectoryInfo(targetDirectory);

            CopyAll(diSource, diTarget);
        }

        /// <summary>
        /// Creates the target, copies each file whose lower-cased name is not in IgnoreList with
        /// overwrite enabled, then recurses into each subdirectory. The ignore check applies by
        /// bare file name at every depth, not just the top level.
        /// </summary>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            Directory.CreateDirectory(target.FullName);

            // Copy each file into the new directory.
            foreach (FileInfo fi in source.GetFiles())
            {
                if (!IgnoreList.Contains(fi.Name.ToLowerInvariant()))
                {
                    Console.WriteLine(@"Copiando {0}{1}", target.FullName, fi.Name);
                    fi.CopyTo(Path.Combine(target.FullName, fi.Name), true);
                }
            }

            // Copy each subdirectory using recursion.
            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                // CreateSubdirectory does nothing harmful if the folder already exists, so an
                // existing installation tree is merged rather than replaced.
                DirectoryInfo nextTargetSubDir = target.CreateSubdirectory(diSourceSubDir.Name);
                CopyAll(diSourceSubDir, nextTargetSubDir);
            }
        }

        /// <summary>
        /// Ends the polling loop in Main whether the download succeeded or not.
        /// </summary>
        private static void Web_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            IsDownloading = false;
        }

        /// <summary>
        /// Progress events arrive while Main sleeps in its polling loop.
        /// </summary>
        private static void Web_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            Console.Write("", Convert.ToString(e.ProgressPercentage) + "%");
        }
    }
}
