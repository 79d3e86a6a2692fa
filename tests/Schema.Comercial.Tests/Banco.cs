using System.Data;
using System.IO;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

// The tests share SqlHlp.Instance, one connection whose session carries the parameters: they run
// one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gestor.Tests.Schema
{
    /// <summary>
    /// The comercial and financeiro schemas (db/) through the Pst classes of Business, against the SQL
    /// Server stand-in that scripts/services.sh starts.
    /// </summary>
    internal static class Banco
    {
        private static bool Pronto;

        /// <summary>
        /// The runner's folder is not bin/, so the settings services.sh wrote there are handed to
        /// ContextHlp directly (as tests/SqlServer.Tests does).
        /// </summary>
        public static SqlHlp Abrir()
        {
            if (!Pronto)
            {
                DataTable Settings = new DataTable();
                Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
                ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
                Pronto = true;
            }
            return SqlHlp.Instance;
        }
    }
}
