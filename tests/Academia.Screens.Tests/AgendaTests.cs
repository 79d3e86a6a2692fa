/*
 * Types weekly class slots into the schedule editor for unit 1 and checks what gets stored. Two
 * slots have valid hours, and the third, 24:70, must be refused by the editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Agenda;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class AgendaTests
    {
        /// <summary>
        /// Keeps each error message instead of showing it, so a refused save can be counted.
        /// </summary>
        private class HorarioAulaEditor : HorarioAulaEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Weekly class slots typed in the schedule editor are stored for the unit; one at an hour
        // that does not exist is refused by the field's check and stores nothing.
        [Fact]
        public void ClassSlotsAreScheduledAndAnImpossibleHourIsRefused()
        {
            Abrir();
            string Nome = Marca("PILATES TESTE");
            // Each item is the day's index in cmbDia, the start hour and the duration in minutes.
            foreach (string[] Item in new[] { new[] { "1", "08:00", "50" }, new[] { "3", "18:30", "60" }, new[] { "5", "24:70", "45" } })
            {
                using (var Editor = new HorarioAulaEditor())
                {
                    Mostrar(Editor);
                    Campo<ComboBox>(Editor, "cmbDia").SelectedIndex = Convert.ToInt32(Item[0]);
                    Campo<Control>(Editor, "txtHora").Text = Item[1];
                    Campo<Control>(Editor, "txtNome").Text = Nome;
                    Campo<Control>(Editor, "txtDuracao").Text = Item[2];
                    Editor.ExecSalvar(true, false, false);
                    // A fresh editor per item, so only the 24:70 item may leave exactly one
                    // message and the others none.
                    Assert.Equal(Item[1] == "24:70" ? 1 : 0, Editor.Erros.Count);
                }
            }
            // Only two rows carry the marked name, so the refused slot stored nothing.
            Assert.Equal(2, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_horario_aula] WHERE [nome] = @p0 AND [empresa_id] = 1 AND [duracao] > 0", Nome)));
        }
    }
}
