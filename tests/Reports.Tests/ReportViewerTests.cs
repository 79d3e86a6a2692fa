/*
 * For each Acesso report definition, the test builds a two-row table with the data set name and
 * columns that the report reads. It emits the report through a BaseRelatorioFrm subclass and finds
 * the ReportViewerFrm this opens. It then checks the viewer's grid rows and the filter text in its
 * parameter label.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Forms.ReportViewerFrm;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Reports.Tests
{
    public class ReportViewerTests
    {
        /// <summary>
        /// Exists only to reach BaseRelatorioFrm's ShowReport through a public method.
        /// </summary>
        private class RelatorioFrm : BaseRelatorioFrm
        {
            public void Emitir(ReportObject Report)
            {
                ShowReport(Report, "Acesso", "Unidade Centro", "Ana", "LogoAcesso.png");
            }
        }

        /// <summary>
        /// Each report Acesso's GerencialRelatorioFrm emits, with the table name it sets and the columns
        /// its RecepcaoRelatorioStc / AcessoPst query returns: the definition's data set must carry
        /// that name and read its fields from those columns.
        /// </summary>
        [Theory]
        [InlineData("AcessoRpt", "AcessoDtb", "id,data_acesso,matricula,nome,tipo,observacao,operador_nome,tipo_usuario")]
        [InlineData("AcessoDiaRpt", "AcessoDiaDtb", "id,data_acesso,data,hora,matricula,nome,empresa_nome,tipo,observacao,operador_nome")]
        [InlineData("AcessoDiaConsolRpt", "AcessoDiaConsolDtb", "data,empresa_nome,quantidade,pessoas")]
        [InlineData("AcessoPontoRpt", "AcessoPontoDtb", "id,funcionario_id,nome,data_acesso,data,hora,tipo,observacao")]
        [InlineData("AcessoPontoFolhaRpt", "AcessoPontoDtb", "id,funcionario_id,nome,data_acesso,data,hora,tipo,observacao")]
        [InlineData("AcessoHoraConsolRpt", "AcessoHoraConsolDtb", "data_acesso,matricula,nome,referencia_desc")]
        [InlineData("AcessoMapaHoraRpt", "AcessoMapaHoraDtb", "dia,hora,quantidade")]
        public void ShowReport_ExibeAsLinhasEOsParametrosDoRelatorio(string Rpt, string TableName, string Columns)
        {
            // The table name must match the name of the data set in the .rdlc, or the report has
            // no rows.
            var Table = new DataTable(TableName);
            foreach (string Column in Columns.Split(','))
                Table.Columns.Add(Column, typeof(string));
            // Each cell holds its column name plus the row index. Row 1 of column "nome" holds
            // "nome1", so a value shown under the wrong column fails the comparison.
            for (int i = 0; i < 2; i++)
                Table.Rows.Add(Table.Columns.Cast<DataColumn>().Select(C => (object)(C.ColumnName + i)).ToArray());

            // The .rdlc is loaded from Reports/Catraca next to the test assembly.
            var Report = new ReportObject { Title = "REGISTRO DE ACESSO", TitleDetail = Rpt, Name = Path.Combine(Path.GetDirectoryName(typeof(ReportViewerTests).Assembly.Location), "Reports", "Catraca", Rpt + ".rdlc") };
            Report.DataSources.Add(Table.TableName, Table);
            Report.Parameters.Add(new ReportParameter("pFiltroDetalhe", "Unidade Centro; Dt.Início 01/03/2024; "));
            // Only AcessoDiaRpt gets the pUseSomatorio parameter.
            if (Rpt == "AcessoDiaRpt")
                Report.Parameters.Add(new ReportParameter("pUseSomatorio", "S"));

            using (var Frm = new RelatorioFrm())
            {
                Frm.Emitir(Report);
                // The viewer is taken as the last ReportViewerFrm among the open forms, which is
                // the one this Emitir just opened.
                var Viewer = Application.OpenForms.OfType<ReportViewerFrm>().Last();
                try
                {
                    var Grid = Viewer.rpvRelatorio.Controls.OfType<DataGridView>().Single();
                    Assert.Equal(2, Grid.Rows.Count);
                    foreach (DataGridViewColumn Column in Grid.Columns)
                        Assert.Equal(Table.Rows[1][Column.Name], Grid.Rows[1].Cells[Column.Index].Value);
                    // The label is expected to show the pFiltroDetalhe value after "Filtro: ".
                    Assert.Contains("Filtro: Unidade Centro; Dt.Início 01/03/2024;", Viewer.rpvRelatorio.Controls["lblParametros"].Text);
                }
                finally
                {
                    // Closed in finally, so a failed assert does not leave the viewer open for the
                    // next InlineData case.
                    Viewer.Close();
                }
            }
        }
    }
}
