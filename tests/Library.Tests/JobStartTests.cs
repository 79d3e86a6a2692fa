using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Library.Tests
{
    /// <summary>
    /// The start of the unit's automatic tasks, bin/Gestor.Automation.exe, run as the README starts
    /// it: beside bin/Settings.xml, against the SQL Server stand-in.
    /// </summary>
    public class JobStartTests
    {
        private static readonly string Bin = Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location);

        public JobStartTests()
        {
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Bin, "Settings.xml"));
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
        }

        private static int Contar(string Comando) => Convert.ToInt32(SqlHlp.Instance.ExecuteScalar(Comando));

        // The seed unit has no licence: the start ends with the licence check's message, as the
        // logins do, before any task runs or the timer starts.
        [Fact]
        public void StartStopsAtTheLicenceCheckOfTheSeedUnit()
        {
            string Inicios = "SELECT COUNT(*) FROM [dbahelper].[tbl_log] WHERE [log] LIKE 'Job Runinng from Start%'";
            int Antes = Contar(Inicios);

            using (var Processo = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "Gestor.Automation.exe") + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    Assert.True(Processo.WaitForExit(60000));
                    Assert.Equal(1, Processo.ExitCode);
                    Assert.Contains("RUNTIME_MODE", Processo.StandardOutput.ReadToEnd());
                    Assert.Equal(Antes, Contar(Inicios));
                }
                finally { if (!Processo.HasExited) Processo.Kill(); }
            }
        }
    }
}
