/*
 * Sets up a consultant's contact list with one student item and one visitor item, then works
 * through it in the attendance editor. A save without a reason is refused and leaves the first
 * item showing. Each item is then saved with the first reason. The database is checked for the
 * result: both items are marked attended with a contact, one contact is stored per person, and
 * each of those contacts is the person's latest.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Telemarketing;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class TelemarketingListaTests
    {
        private class Atendimento : ListaContatoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Attendance: the consultant's list holds a student and a visitor; each is attended in
        // turn (the contact is stored, becomes their last contact and the item is marked attended),
        // and one saved without a reason is refused by the contact rule and stays pending.
        [Fact]
        public void ListItemsAreAttendedInTurnAndOneWithoutReasonIsRefused()
        {
            Abrir();
            // The consultant id runs from 700000 to 799999 and comes from the clock. Ticks ending
            // in 04321 give 704321. The inserted items and the final count are tied to this id.
            int Consultor = 700000 + (int)(DateTime.Now.Ticks % 100000);
            string Nota = Marca("ATENDIMENTO TESTE");
            // Each item is order, student id and visitor id. Order 1 is student 1 with hierarchy
            // 2, and order 2 is visitor 1 with hierarchy 0. Both start with status AT and no
            // contact.
            foreach (string[] Item in new[] { new[] { "1", "1", "NULL" }, new[] { "2", "NULL", "1" } })
                Escalar("INSERT INTO [telemarketing].[tbl_contato_lista] ([status], [empresa_id], [consultor_id], [hierarquia], [ordem], [aluno_id], [visitante_id], [nome], [data_geracao]) " +
                        "VALUES ('AT', 1, @p0, " + (Item[1] == "1" ? "2" : "0") + ", " + Item[0] + ", " + Item[1] + ", " + Item[2] + ", 'ITEM " + Item[0] + "', GETDATE())", Consultor);

            using (var Editor = new Atendimento { ConsultorId = Consultor })
            {
                Mostrar(Editor);
                Campo<Control>(Editor, "txtObservacao").Text = Nota;
                // This save has no reason chosen, so it is refused, and the next assertion shows
                // the editor still on item 1.
                Editor.ExecSalvar(true, false, false);
                Assert.StartsWith("Informe o motivo do contato.", Assert.Single(Editor.Erros));
                Assert.Equal("ITEM 1", Campo<Control>(Editor, "txtNome").Text);

                for (int i = 1; i <= 2; i++)
                {
                    Assert.Equal("ITEM " + i, Campo<Control>(Editor, "txtNome").Text);
                    Campo<ComboBox>(Editor, "cmbMotivo").SelectedIndex = 0;
                    Campo<Control>(Editor, "txtObservacao").Text = Nota;
                    Editor.ExecSalvar(true, false, false);
                    // Erros still holds only the first refusal, so each of these saves went
                    // through. After item 1 is saved, the editor shows item 2.
                    Assert.Single(Editor.Erros);
                }
                // Once both items are saved, the editor has no item left to show.
                Assert.Equal("", Campo<Control>(Editor, "txtNome").Text);
            }
            // Status AN with a contact_id set is what the two saved items must have; the pending
            // status AT would not match.
            Assert.Equal(2, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [telemarketing].[tbl_contato_lista] WHERE [consultor_id] = @p0 AND [status] = 'AN' AND [contato_id] IS NOT NULL", Consultor)));
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_contato] WHERE [observacao] = @p0 AND [aluno_id] = 1", Nota)));
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_visitante_contato] WHERE [observacao] = @p0 AND [visitante_id] = 1", Nota)));
            // Each contact became the student's and the visitor's last contact (the search grids read it).
            Assert.Equal(Nota + "|" + Nota, Escalar("SELECT CONCAT((SELECT [observacao_ult_contato] FROM [fitness].[viw_aluno] WHERE [id] = 1), '|', (SELECT C.[observacao] FROM [fitness].[tbl_visitante] AS V " +
                "JOIN [fitness].[tbl_visitante_contato] AS C ON C.[id] = V.[visitante_contato_id] WHERE V.[id] = 1))"));
        }
    }
}
