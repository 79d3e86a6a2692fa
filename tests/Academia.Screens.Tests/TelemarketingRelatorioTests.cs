/*
 * Checks the telemarketing report screen. Two student contacts carrying this run's marker are
 * inserted for now. Filtered by that text, the report must show exactly those two rows, visible on
 * screen. Every report option is then searched with no filter and must raise no error. Finally, a
 * start date after the end date must be refused with the period message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Telemarketing;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class TelemarketingRelatorioTests
    {
        internal class Relatorio : TelemarketingRelatorioFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Report: contacts with two students in the period are listed (filtered by their text);
        // every report option runs; a period ending before it starts is refused.
        [Fact]
        public void ContactReportListsThePeriodsContactsAndAReversedPeriodIsRefused()
        {
            Abrir();
            string Nota = Marca("RELATORIO TMK");
            // Students 1 and 2 each get a contact with status AT, operator 1 and reason 1. The
            // marker is the text, so the filter returns only these two.
            foreach (int Aluno in new[] { 1, 2 })
                Escalar("INSERT INTO [fitness].[tbl_aluno_contato] ([status], [aluno_id], [operador_id], [data_contato], [observacao], [motivo_id]) VALUES ('AT', @p0, 1, GETDATE(), @p1, 1)", Aluno, Nota);

            using (var Tela = new Relatorio())
            {
                Mostrar(Tela);
                Campo<Control>(Tela, "txtFiltro").Text = Nota;
                Tela.Buscar();
                Assert.Empty(Tela.Erros);
                Assert.Equal(2, Tela.DataGrid.Rows.Count);
                // Visible and DisplayedRowCount show that the rows are actually drawn on screen,
                // not only bound to the grid.
                Assert.True(Tela.DataGrid.Visible);
                Assert.Equal(2, Tela.DataGrid.DisplayedRowCount(false));
                Assert.All(new[] { 0, 1 }, i => Assert.Equal(Nota, Convert.ToString(((DataRowView)Tela.DataGrid.Rows[i].DataBoundItem)["observacao"])));

                Campo<Control>(Tela, "txtFiltro").Text = "";
                // Each value of RelatorioEnm is chosen in the combo and searched in turn. Any
                // failure would land in Erros, which must stay empty.
                foreach (TelemarketingRelatorioFrm.RelatorioEnm Opcao in Enum.GetValues(typeof(TelemarketingRelatorioFrm.RelatorioEnm)))
                {
                    Campo<ComboBox>(Tela, "cmbRelatorio").SelectedItem = Opcao;
                    Tela.Buscar();
                }
                Assert.Empty(Tela.Erros);

                // Moving the start to tomorrow puts it after the end date the screen holds, so the
                // next search must be refused.
                Campo<DateTimePicker>(Tela, "dtpInicio").Value = DateTime.Today.AddDays(1);
                Tela.Buscar();
                Assert.StartsWith("A data final é anterior à data inicial.", Assert.Single(Tela.Erros));
            }
        }
    }
}
