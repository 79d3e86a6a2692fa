/*
 * Checks that a DataTable survives DataPackHlp: SetData packs it, a second DataPackHlp built from
 * that pack unpacks it with GetData, and the table returns under its own name with the same rows
 * and column types. A pack that was never filled unpacks to a DataSet with no tables.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Library.Tests
{
    public class DataPackTests
    {
        // SincHlp ships every table through DataPackHlp; the receiver must get the same rows and types back.
        [Fact]
        public void PackUnpackKeepsRowsAndColumnTypes()
        {
            var Tabela = new DataTable("tbl_sinc");
            Tabela.Columns.Add("id", typeof(int));
            Tabela.Columns.Add("nome", typeof(string));
            Tabela.Columns.Add("data", typeof(DateTime));
            Tabela.Rows.Add(7, "JOSÉ", new DateTime(2024, 3, 1, 10, 30, 0));

            // The inner helper's SetData result feeds the outer constructor, and the table is
            // found again by the name given when it was built.
            var Recebido = new DataPackHlp(new DataPackHlp().SetData(Tabela)).GetData().Tables["tbl_sinc"];

            Assert.Equal(1, Recebido.Rows.Count);
            Assert.Equal(typeof(int), Recebido.Columns["id"].DataType);
            Assert.Equal(7, Recebido.Rows[0]["id"]);
            Assert.Equal("JOSÉ", Recebido.Rows[0]["nome"]);
            Assert.Equal(new DateTime(2024, 3, 1, 10, 30, 0), Recebido.Rows[0]["data"]);
        }

        [Fact]
        public void EmptyPackGivesEmptyDataSet()
        {
            Assert.Equal(0, new DataPackHlp().GetData().Tables.Count);
        }
    }
}
