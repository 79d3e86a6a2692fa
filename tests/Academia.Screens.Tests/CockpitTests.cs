/*
 * Exercises the management cockpit and the student and visitor reports, each subclassed so that
 * errors go into a list. Linhas asserts that a screen's grid shows rows and hands back the rows
 * bound to it. BuscarPeriodoInvertido moves the start date to tomorrow and expects a single error.
 * The cockpit test reads unit 1's figures, inserts a contract with two linked movements, searches
 * again and compares. The report tests seed one uniquely named row, find it by name and then reuse
 * the same screen for the reversed period.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Aluno;
using Briviza.Gestor.Desktop.Academia.Forms.Gerencial;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class CockpitTests
    {
        private class Cockpit : GerencialCockpitFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class AlunoRelatorio : AlunoRelatorioFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class VisitanteRelatorio : VisitanteRelatorioFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Because the method returns a Select instead of yielding, the assertion runs at the call
        /// itself, and only the row projection is deferred.
        /// </summary>
        private static IEnumerable<DataRowView> Linhas(BasePesquisaFrm Tela)
        {
            // The rows show in the screen's own grid (the base form's grid stays hidden).
            Assert.True(Tela.DataGrid.Visible && Tela.DataGrid.DisplayedRowCount(false) > 0);
            return Tela.DataGrid.Rows.Cast<DataGridViewRow>().Select(Row => (DataRowView)Row.DataBoundItem);
        }

        /// <summary>
        /// Assert.Single needs Erros to be empty beforehand. Both callers assert that before
        /// calling, so the one message counted is the reversed-period refusal.
        /// </summary>
        private static void BuscarPeriodoInvertido(BasePesquisaFrm Tela, List<string> Erros)
        {
            Campo<DateTimePicker>(Tela, "dtpInicio").Value = DateTime.Today.AddDays(1);
            Tela.Buscar();
            Assert.StartsWith("A data final é anterior à data inicial.", Assert.Single(Erros));
        }

        // Cockpit: the month's summary counts a new contract of the unit in its row and in the
        // unit's figures; its carnet instalment and the receipt that settles it are billed once.
        [Fact]
        public void CockpitCountsANewContractInTheMonthsFigures()
        {
            Abrir();
            using (var Tela = new Cockpit())
            {
                // Valor reads a column from unit 1's row. Single fails if that unit has no row or
                // more than one.
                Func<string, decimal> Valor = Coluna => Convert.ToDecimal(Linhas(Tela).Single(Row => Convert.ToInt32(Row["empresa_id"]) == 1)[Coluna]);
                Mostrar(Tela);
                Tela.Buscar();
                decimal Antes = Valor("adesoes"), Faturamento = Valor("faturamento");
                // SCOPE_IDENTITY returns the new contract's id, which both movements reference.
                object Contrato = Escalar("INSERT INTO [comercial].[tbl_contrato] ([status], [empresa_id], [data_cadastro]) VALUES ('AT', @p0, GETDATE()); SELECT SCOPE_IDENTITY()", 1);
                string Movimento = "INSERT INTO [financeiro].[tbl_movimento] ([status], [empresa_id], [contrato_id], [movimento_id], [operacao_id], [data_movimento], [valor], [saldo]) VALUES ('AT', 1, @p0, @p1, @p2, GETDATE(), 120, @p3); SELECT SCOPE_IDENTITY()";
                // The inner call inserts the first movement with no parent, operation 2 and a
                // balance of 120. Its id becomes movimento_id of the outer movement, which has
                // operation 8 and a balance of 0. Both carry 120, yet faturamento must rise by 120
                // only.
                Escalar(Movimento, Contrato, Escalar(Movimento, Contrato, DBNull.Value, 2, 120), 8, 0);
                Tela.Buscar();
                Assert.Empty(Tela.Erros);
                Assert.Equal(Antes + 1, Valor("adesoes"));
                Assert.Equal(Faturamento + 120, Valor("faturamento"));
                Assert.Contains("Adesões: " + (Antes + 1), Campo<Control>(Tela, "lblIndicadores").Text);
                // ToString("C") formats with the current culture's currency pattern, so the label
                // must use that same pattern.
                Assert.EndsWith("Faturamento: " + (Faturamento + 120).ToString("C"), Campo<Control>(Tela, "lblIndicadores").Text);
            }
        }

        // Student report: a student whose access ends today is listed by that date and name; a
        // reversed period is refused.
        [Fact]
        public void StudentReportListsTheSeededStudentAndAReversedPeriodIsRefused()
        {
            Abrir();
            string Nome = Marca("RELALU");
            // The marker is stored as both codigo and nome, with access ending today.
            Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome], [data_limite_acesso]) VALUES ('AT', 1, @p0, @p0, CAST(GETDATE() AS DATE))", Nome);
            using (var Tela = new AlunoRelatorio())
            {
                Mostrar(Tela);
                // LIMITE_ACESSO makes the period apply to the access-limit date seeded above.
                Campo<ComboBox>(Tela, "cmbData").SelectedItem = AlunoRelatorioFrm.DataEnm.LIMITE_ACESSO;
                Campo<Control>(Tela, "txtFiltro").Text = Nome;
                Tela.Buscar();
                Assert.Empty(Tela.Erros);
                // Exactly one row must match the filter, and its nome is the marker.
                Assert.Equal(Nome, Convert.ToString(Assert.Single(Linhas(Tela))["nome"]));
                BuscarPeriodoInvertido(Tela, Tela.Erros);
            }
        }

        // Visitor report: a visitor registered today is listed by name; a reversed period is
        // refused.
        [Fact]
        public void VisitorReportListsTheSeededVisitorAndAReversedPeriodIsRefused()
        {
            Abrir();
            string Nome = Marca("RELVIS");
            // The visitor is registered today with the marker as its name.
            Escalar("INSERT INTO [fitness].[tbl_visitante] ([status], [empresa_id], [nome], [data_cadastro]) VALUES ('AT', 1, @p0, GETDATE())", Nome);
            using (var Tela = new VisitanteRelatorio())
            {
                Mostrar(Tela);
                Campo<Control>(Tela, "txtFiltro").Text = Nome;
                Tela.Buscar();
                Assert.Empty(Tela.Erros);
                // Exactly one visitor row must match the marker.
                Assert.Equal(Nome, Convert.ToString(Assert.Single(Linhas(Tela))["nome"]));
                BuscarPeriodoInvertido(Tela, Tela.Erros);
            }
        }
    }
}
