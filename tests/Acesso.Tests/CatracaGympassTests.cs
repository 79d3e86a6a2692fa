/*
 * Checks that a Gympass check-in line written to gatewaywsv/gympass.txt in the Servicos folder
 * renews access for a member whose limit ended yesterday. The member and unit 1 are tied to one
 * unique Gympass id in the database. With the turnstile running, the same typed code is refused
 * before the line and released after it. Only lines received after each typing are inspected. The
 * finally block puts back unit 1's use_gympass value and strips the appended line.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace Gestor.Tests.Acesso
{
    public partial class AcessoTests
    {
        // Gympass: a check-in at the unit's gym number (a line of the GatewayWsv stand-in's
        // gympass.txt) reaches the poll of the turnstile with its fingerprint reader, which gives
        // the member, expired yesterday, today's access: her code is refused before the check-in
        // and lets her in after it.
        [Fact]
        public void GympassCheckInLetsTheMemberInAtTheTurnstile()
        {
            Sessao();
            // One tick-based id serves as the member's gympass_id, as unit 1's gympass_number and
            // in the check-in line.
            string Gympass = "GP" + DateTime.Now.Ticks, Arquivo = Servicos + "gatewaywsv/gympass.txt";
            int Id = Aluno("GYMPASS CATRACA " + DateTime.Now.Ticks, "AT", DateTime.Today.AddDays(-1));
            Sql.ExecuteNonQuery("UPDATE [fitness].[tbl_aluno] SET [gympass_id] = @gympass WHERE [id] = @id",
                Sql.CreateParameter("@gympass", SqlDbType.VarChar, Gympass, 25), Sql.CreateNumericParameter("@id", Id));
            // The previous flag is kept so the finally block can restore it.
            object Antes = Sql.ExecuteScalar("SELECT [use_gympass] FROM [administracao].[tbl_empresa_parceiro] WHERE [empresa_id] = 1");
            // REPLACE writes unit 1's partner row whether or not one already exists.
            Sql.ExecuteNonQuery("REPLACE INTO [administracao].[tbl_empresa_parceiro] ([empresa_id], [gympass_number], [use_gympass]) VALUES (1, @gympass, 1)",
                Sql.CreateParameter("@gympass", SqlDbType.VarChar, Gympass, 255));
            Directory.CreateDirectory(Servicos + "gatewaywsv");
            try
            {
                ComLeitores(Janela =>
                {
                    // Counted before typing, so Skip(Linhas) looks only at the replies to this
                    // code.
                    int Linhas = Recebidas().Count;
                    Digitar(Codigo(Id));
                    Assert.True(Aguardar(() => Recebidas().Skip(Linhas).Any(Linha => Linha.StartsWith("< DENY"))));

                    // The line repeats the id on both sides of a semicolon.
                    File.AppendAllText(Arquivo, Gympass + ";" + Gympass + "\n");
                    // Waits until the check-in has moved data_limite_acesso to today before typing
                    // the code again.
                    Assert.True(Aguardar(() => Convert.ToDateTime(Sql.ExecuteScalar("SELECT [data_limite_acesso] FROM [fitness].[tbl_aluno] WHERE [id] = @id", Sql.CreateNumericParameter("@id", Id))) == DateTime.Today));
                    Linhas = Recebidas().Count;
                    Digitar(Codigo(Id));
                    Assert.True(Aguardar(() => Recebidas().Skip(Linhas).Any(Linha => Linha.StartsWith("< RELEASE"))));
                });
            }
            finally
            {
                // A previous value that was null or DBNull is restored as 0.
                Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_empresa_parceiro] SET [use_gympass] = " + (Antes == null || Antes == DBNull.Value ? 0 : Convert.ToInt32(Antes)) + " WHERE [empresa_id] = 1");
                // Rewrites the file without any line containing this run's id, keeping lines from
                // other runs.
                if (File.Exists(Arquivo)) { File.WriteAllLines(Arquivo, File.ReadAllLines(Arquivo).Where(Linha => !Linha.Contains(Gympass))); }
            }
        }
    }
}
