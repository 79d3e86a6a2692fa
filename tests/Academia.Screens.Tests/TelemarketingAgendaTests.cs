/*
 * Checks the schedule editor and the day's schedule list against each other. Three evaluation
 * bookings are typed for today: two with a responsible are saved, and one without is refused. The
 * day's list is then searched, and only rows carrying this run's marker and type AV are counted,
 * so the two accepted bookings must both appear.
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
    public class TelemarketingAgendaTests
    {
        /// <summary>
        /// Sends the screen's error display into Erros, so a refused save can be asserted instead
        /// of showing a box. Each case gets a new editor, so the list holds only that save's
        /// messages.
        /// </summary>
        internal class AgendaEditor : AlunoAgendaEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Schedule: evaluations booked for two students today show in the day's evaluation
        // list; one without the person in charge is refused by the screen's check.
        [Fact]
        public void EvaluationsBookedTodayShowInTheDayListAndOneWithoutResponsibleIsRefused()
        {
            Abrir();
            string Nota = Marca("AGENDA TESTE");
            // Each item is a student code and a responsible flag. The first two pick the first
            // collaborator; the third leaves the combo at -1, so no responsible is chosen and the
            // save must be refused.
            foreach (string[] Item in new[] { new[] { "00123", "1" }, new[] { "00456", "1" }, new[] { "00789", "" } })
            {
                using (var Editor = new AgendaEditor { UsaAvaliacaoAgendada = true, CategoriaAgenda = AlunoAgendaEditorFrm.CategoriaAgendaEnm.DIA })
                {
                    Mostrar(Editor);
                    Campo<Control>(Editor, "txtAluno").Text = Item[0];
                    Campo<ComboBox>(Editor, "cmbColaborador").SelectedIndex = Item[1] == "" ? -1 : 0;
                    // Today plus 23 hours keeps the booking on today's date, where the DIA list
                    // searched below must find it.
                    Campo<DateTimePicker>(Editor, "dtpDataAgenda").Value = DateTime.Today.AddHours(23);
                    Campo<Control>(Editor, "txtObservacao").Text = Nota;
                    Editor.ExecSalvar(true, false, false);
                    if (Item[1] == "") Assert.StartsWith("Falta preencher um campo obrigatório: Responsável.", Assert.Single(Editor.Erros));
                    else Assert.Empty(Editor.Erros);
                }
            }

            using (var Lista = new AlunoAgendaFrm(usaAvaliacaoAgendada: true) { CategoriaAgenda = AlunoAgendaEditorFrm.CategoriaAgendaEnm.DIA })
            {
                Mostrar(Lista);
                Lista.Buscar();
                int Achados = 0;
                foreach (DataGridViewRow Row in Lista.DataGrid.Rows)
                    if (Convert.ToString(((DataRowView)Row.DataBoundItem)["observacao"]) == Nota && Convert.ToString(((DataRowView)Row.DataBoundItem)["tipo"]) == "AV") Achados++;
                Assert.Equal(2, Achados);
            }
        }
    }
}
