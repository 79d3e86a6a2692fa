using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Briviza.Gestor.Library.Automation.Classes.Helpers;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;
using static Library.Tests.JobTests;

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

        private static void Esperar(Func<bool> Condicao, int Segundos)
        {
            for (int i = 0; i < Segundos && !Condicao(); i++) Thread.Sleep(1000);
        }

        // The backup's hour is set only once the start has run the tasks and armed the timer, so
        // the backup is the timer's run, one JOB_INTERVAL (the least, 59 s) later.
        [Fact]
        public void StartRunsTheTasksOnTheTimer()
        {
            string ForaDeHora = Convert.ToString((DateTime.Now.Hour + 12) % 24);
            Param("JOB_TASKS", "UseBackup");
            Param("JOB_INTERVAL", "1");
            Param("DB_BACKUP_DAY_RUNAT", ForaDeHora);
            Param("DB_BACKUP_NIGHT_RUNAT", ForaDeHora);
            Param("DB_BACKUP_LAST_RUNAT", "");
            string Backups = "SELECT COUNT(*) FROM [dbahelper].[tbl_manutencao] WHERE [acao] = 'BACKUP'";
            string Inicios = "SELECT COUNT(*) FROM [dbahelper].[tbl_log] WHERE [log] = 'Job Started with interval = 1'";
            int AntesBackups = Contar(Backups), AntesInicios = Contar(Inicios);

            using (var Processo = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "Gestor.Automation.exe") + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    Esperar(() => Contar(Inicios) > AntesInicios, 60);
                    Assert.Equal(AntesInicios + 1, Contar(Inicios));
                    Assert.Equal(AntesBackups, Contar(Backups));

                    Param("DB_BACKUP_DAY_RUNAT", Convert.ToString(DateTime.Now.Hour));
                    Param("DB_BACKUP_NIGHT_RUNAT", Convert.ToString((DateTime.Now.Hour + 1) % 24));
                    Esperar(() => Contar(Backups) > AntesBackups, 90);

                    Assert.Equal(AntesBackups + 1, Contar(Backups));
                    Assert.NotEqual("", new SincHlp().ObterParametro("DB_BACKUP_LAST_RUNAT", 1));
                }
                finally { Processo.Kill(); }
            }
        }
    }
}
