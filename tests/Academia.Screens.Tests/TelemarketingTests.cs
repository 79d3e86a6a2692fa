/*
 * Checks the student contact editor against the scheduled contact list. Three contacts are typed
 * with the next contact set for today: two with a reason are stored, and one without is refused.
 * Both stored rows must have a reason and operator 1. The scheduled list must then show both rows
 * carrying this run's marker.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Telemarketing;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class TelemarketingTests
    {
        private class AlunoContatoEditor : AlunoContatoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Contacts typed for two students are stored with their reason and next-contact date and
        // the one due today shows in the scheduled list; one without a reason is refused by the rule.
        [Fact]
        public void StudentContactsAreRegisteredAndOneWithoutReasonIsRefused()
        {
            Abrir();
            string Nota = Marca("CONTATO TESTE");
            // Each item is a student code and a reason flag. The third sets the reason combo to
            // -1, so the save must be refused.
            foreach (string[] Item in new[] { new[] { "00123", "1" }, new[] { "00456", "1" }, new[] { "00789", "" } })
            {
                using (var Editor = new AlunoContatoEditor())
                {
                    Mostrar(Editor);
                    Campo<Control>(Editor, "txtAluno").Text = Item[0];
                    var Motivo = Campo<ComboBox>(Editor, "cmbMotivo");
                    Motivo.SelectedIndex = Item[1] == "" ? -1 : 0;
                    Campo<DateTimePicker>(Editor, "dtpProxContato").Value = DateTime.Today;
                    // Checked turns the next-contact date on. Set to today, it makes these
                    // contacts due today, which the scheduled list below must show.
                    Campo<DateTimePicker>(Editor, "dtpProxContato").Checked = true;
                    Campo<Control>(Editor, "txtObservacao").Text = Nota;
                    Editor.ExecSalvar(true, false, false);
                    if (Item[1] == "") Assert.StartsWith("Informe o motivo do contato.", Assert.Single(Editor.Erros));
                    else Assert.Empty(Editor.Erros);
                }
            }
            // Only the two saves with a reason reach the table, so the count with a non-null
            // reason is 2.
            Assert.Equal(2, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_contato] WHERE [observacao] = @p0 AND [motivo_id] IS NOT NULL AND [operador_id] = 1", Nota)));

            using (var Lista = new AlunoContatoFrm(usaContatoProgramado: true))
            {
                Mostrar(Lista);
                Lista.Buscar();
                int Achados = 0;
                foreach (DataGridViewRow Row in Lista.DataGrid.Rows)
                    if (Convert.ToString(((System.Data.DataRowView)Row.DataBoundItem)["observacao"]) == Nota) Achados++;
                Assert.Equal(2, Achados);
            }
        }
    }
}
