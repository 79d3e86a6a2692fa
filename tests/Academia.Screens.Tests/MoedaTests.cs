/*
 * Types comma-decimal amounts into the receipt editor twice, then checks the stored values by SQL
 * and the cash report's grid values for extra decimals. Both checks find this run's rows through
 * the marker note that Marca returns, which is written as each receipt's observation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Aluno;
using Briviza.Gestor.Desktop.Academia.Forms.Caixa;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class MoedaTests
    {
        /// <summary>
        /// Test subclass that records each error message in Erros instead of showing it, so the
        /// test can assert that ExecSalvar raised none.
        /// </summary>
        private class Recebimento : AlunoRecebimentoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Amounts: receipts of 99,90 and 539,80 typed in the receipt editor are stored with their
        // cents, and the cash report's totals of the day keep two decimals.
        [Fact]
        public void AmountsKeepTheirCentsFromTheEditorToTheCashReport()
        {
            Abrir();
            string Nota = Marca("CENTAVOS");
            foreach (string Valor in new[] { "99,90", "539,80" })
            {
                using (var Editor = new Recebimento())
                {
                    Mostrar(Editor);
                    Campo<ComboBox>(Editor, "cmbEspecie").SelectedValue = 8;
                    Campo<Control>(Editor, "txtValor").Text = Valor;
                    Campo<Control>(Editor, "txtObservacao").Text = Nota;
                    Editor.ExecSalvar(true, false, false);
                    Assert.Empty(Editor.Erros);
                }
            }
            // CAST to CHAR returns the stored value with a dot, so the typed "99,90" must come
            // back as 99.90, and ORDER BY id keeps the typing order.
            Assert.Equal("99.90|539.80", Convert.ToString(Escalar("SELECT GROUP_CONCAT(CAST([valor] AS CHAR) ORDER BY [id] SEPARATOR '|') FROM [financeiro].[tbl_movimento] WHERE [observacao] = @p0", Nota)));

            using (var Relatorio = new CaixaRelatorioFrm())
            {
                Mostrar(Relatorio);
                Relatorio.Buscar();
                var Valores = Relatorio.DataGrid.Rows.Cast<DataGridViewRow>().Select(R => ((DataRowView)R.DataBoundItem)["valor"]).ToList();
                Assert.NotEmpty(Valores);
                // A value passes when formatting it with up to twelve optional places gives the
                // same text as its two-place rounding: 539.80 gives "539.80" both ways, while
                // 539.805 would give "539.80" against "539.805".
                Assert.All(Valores, V => Assert.Equal(Math.Round(Convert.ToDecimal(V), 2).ToString("0.00"), Convert.ToDecimal(V).ToString("0.00##########")));
            }
        }
    }
}
