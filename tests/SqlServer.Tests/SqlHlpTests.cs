/*
 * Runs SqlHlp against a live database. The constructor caches the settings table in ContextHlp,
 * builds one SqlHlp, and recreates a test table and an insert procedure. Each test then uses that
 * same instance, either directly or through Registro, a small BaseMdl subclass whose SqlCustom
 * points at it. Because BeginTransaction, the model's calls and Rollback all go through one
 * SqlHlp, a rollback issued on Sql undoes an insert made through the model. Tests that add
 * seed-table rows wrap them in a transaction that is rolled back in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.SqlServer
{
    /// <summary>
    /// The suite's data path, SqlHlp over System.Data.SqlClient, against the SQL Server stand-in
    /// and the db/ schema that scripts/services.sh starts and loads.
    /// </summary>
    public class SqlHlpTests
    {
        /// <summary>
        /// Registro maps BaseMdl's protected Incluir and Pesquisar onto two procedures so the tests
        /// can reach them; it uses whatever SqlCustom, OrderBy and Filters the test sets on it.
        /// </summary>
        private class Registro : BaseMdl
        {
            public int Incluir(string Nome)
            {
                int NewId;
                // The procedure's first argument is the OUTPUT id, and Incluir hands its value
                // back through NewId, so a positive result shows both the insert and the output
                // binding worked.
                Incluir("EXEC [tempdb].[stp_teste_incluir] @id OUTPUT, @nome",
                    new List<SqlParameter> { Sql.CreateNumericParameter("@id", 0, false), Sql.CreateVarcharParameter("@nome", 255, Nome) }, out NewId);
                return NewId;
            }

            public DataTable PesquisarEmpresa() { return Pesquisar("EXEC [administracao].[stp_empresa_pesquisar]"); }
        }

        private readonly SqlHlp Sql;

        public SqlHlpTests()
        {
            // The runner's folder is not bin/, so the settings that services.sh wrote there are
            // handed to ContextHlp directly.
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            // The settings are cached before SqlHlp.New is called, so the helper is created only
            // after they are present.
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);

            Sql = SqlHlp.New();
            // IF NOT EXISTS keeps the table, and the rows that earlier runs left in it, across
            // test instances; only the procedure is replaced each time.
            Sql.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS [tempdb].[tbl_teste] ([id] INT AUTO_INCREMENT PRIMARY KEY, [nome] VARCHAR(255) NOT NULL)");
            // A null name raises an error carrying the message the error test looks for; otherwise
            // the new row's id is returned through p_id.
            Sql.ExecuteNonQuery(@"CREATE OR REPLACE PROCEDURE [tempdb].[stp_teste_incluir](OUT p_id INT, IN p_nome VARCHAR(255))
                BEGIN
                  IF p_nome IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o nome.'; END IF;
                  INSERT INTO [tempdb].[tbl_teste] ([nome]) VALUES (p_nome);
                  SET p_id = LAST_INSERT_ID();
                END");
        }

        [Fact]
        public void IncluirReturnsTheOutputIdAndRollbackUndoesIt()
        {
            Registro Item = new Registro { SqlCustom = Sql };
            int Id = Item.Incluir("Caixa");
            Assert.True(Id > 0);
            Assert.Equal("Caixa", Sql.ExecuteScalar("SELECT [nome] FROM [tempdb].[tbl_teste] WHERE [id] = @id", new[] { Sql.CreateNumericParameter("@id", Id, false) }));

            // The id handed out inside the transaction must no longer exist after Rollback, so its
            // count has to be 0.
            Sql.BeginTransaction();
            int Desfeito = Item.Incluir("Desfeito");
            Sql.Rollback();
            Assert.Equal(0, Convert.ToInt32(Sql.ExecuteScalar("SELECT COUNT(*) FROM [tempdb].[tbl_teste] WHERE [id] = @id", new[] { Sql.CreateNumericParameter("@id", Desfeito, false) })));
        }

        [Fact]
        public void DatabaseErrorReachesTheCallerWithItsMessage()
        {
            // An empty name must make Incluir fail; the outer exception has to carry the
            // procedure's message, with the SqlException of class 16 as its inner exception.
            Exception Error = Assert.ThrowsAny<Exception>(() => new Registro { SqlCustom = Sql }.Incluir(""));
            Assert.Contains("Informe o nome.", Error.Message);
            Assert.IsType<SqlException>(Error.InnerException);
            Assert.Equal(16, ((SqlException)Error.InnerException).Class);
        }

        [Fact]
        public void PesquisarAppliesFiltersAndTop()
        {
            Sql.BeginTransaction();
            try
            {
                Sql.ExecuteNonQuery("INSERT INTO [administracao].[tbl_empresa] ([id], [status], [nome], [codigo_externo], [empresa_grupo_id]) VALUES (9002, 'AT', 'Filial', '009002', 1), (9003, 'IN', 'Inativa', '009003', 1)");
                // The descending order by id is why 9002 is expected to lead the three active
                // rows.
                Registro Empresa = new Registro { SqlCustom = Sql, OrderBy = "A.[id] DESC" };
                Empresa.Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT") };
                DataTable Ativas = Empresa.PesquisarEmpresa();
                Assert.Equal(3, Ativas.Rows.Count); // the seed's two active units and Filial
                Assert.Equal(9002, Convert.ToInt32(Ativas.Rows[0]["id"]));

                // TOP is added to the same filter list, so the status filter and the ordering
                // still apply and only the leading row, 9002 with code 009002, comes back.
                Empresa.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.TOP, 1));
                DataTable Table = Empresa.PesquisarEmpresa();
                Assert.Equal(1, Table.Rows.Count);
                Assert.Equal("009002", Table.Rows[0]["codigo_externo"]);
            }
            finally
            {
                // Rollback removes both inserted companies, including the inactive one the status
                // filter had to exclude.
                Sql.Rollback();
            }
        }
    }
}
