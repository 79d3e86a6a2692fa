/*
 * Drives the caseload editor and the caseload audit window against the database. Students are
 * seeded with SQL, the editor's search and transfer are run through its controls, and the outcome
 * is read back from the students table and from the audit search. The nested editor subclass turns
 * error messages into a list the asserts can read, so no dialog blocks the test. In the second
 * test, a timer answers the editor's modal prompt, because a modal window runs its own message
 * loop while the test's call waits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Treino.Forms.Professor;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Treino.Tests.TreinoTests;

namespace Treino.Tests
{
    /// <summary>
    /// The teacher's caseload listed, moved to another teacher and audited.
    /// </summary>
    public class CarteiraTests
    {
        /// <summary>
        /// Keeps errors in Erros instead of showing them, and re-runs the search where a saved
        /// message would otherwise be shown.
        /// </summary>
        private class CarteiraProfessorEditor : CarteiraProfessorEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
            protected override void ShowSavedMessage(string SavedMessage) { BuscarProf(); }
        }

        // Two students of teacher 2 are listed in her caseload and moved to teacher 3, and the move
        // is in the caseload audit; a search with no search option is refused first.
        [Fact]
        public void CaseloadIsListedMovedAndAuditedAndASearchWithoutOptionIsRefused()
        {
            Sessao();
            string Nome = Marca("CARTEIRA TESTE");
            // Seeds two active students, suffixed A and B, in teacher 2's caseload with access 30
            // days ahead; SCOPE_IDENTITY returns each new id for the checks after the move.
            var Alunos = new[] { "A", "B" }.Select(S => Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [professor_id], [data_limite_acesso]) VALUES ('AT', 1, @p0, 2, CURDATE() + INTERVAL 30 DAY); SELECT SCOPE_IDENTITY()", Nome + S))).ToList();
            using (var Editor = new CarteiraProfessorEditor { FormActionType = FormActionTypeList.Edit })
            {
                Editor.Show();
                var Grade = Campo<DataGridView>(Editor, "dtgTransf");
                Campo<ComboBox>(Editor, "cmbProfOrig").SelectedValue = 2;
                // Clearing the option (-1) makes BuscarProf report one error mentioning the search
                // option, which becomes the only entry of Erros.
                Campo<ComboBox>(Editor, "cmbOpcaoBusca").SelectedIndex = -1;
                Editor.BuscarProf();
                Assert.Contains("opção de busca", Assert.Single(Editor.Erros));

                Campo<ComboBox>(Editor, "cmbOpcaoBusca").SelectedIndex = 0;
                Editor.BuscarProf();
                foreach (DataGridViewRow Linha in Grade.Rows)
                    Linha.Selected = Convert.ToString(((DataRowView)Linha.DataBoundItem)["nome"]).StartsWith(Nome);
                Assert.Equal(2, Grade.SelectedRows.Count);
                Campo<ComboBox>(Editor, "cmbProfDest").SelectedValue = 3;
                Editor.ExecSalvar(true, false, true);
                // Erros still holds the refused search's message, so a count of one means the save
                // added no error.
                Assert.Single(Editor.Erros);
            }
            // Both students now belong to teacher 3 in the table itself, not only in the grid.
            foreach (int Aluno in Alunos)
                Assert.Equal(3, Convert.ToInt32(Escalar("SELECT [professor_id] FROM [fitness].[tbl_aluno] WHERE [id] = @p0", Aluno)));
            using (var Auditoria = new CarteiraAuditoriaFrm())
            {
                // Runs the audit window's search directly and reads its result as a table.
                DataTable Log = (DataTable)Chamar(Auditoria, "ExecutarBusca");
                foreach (int Aluno in Alunos)
                    Assert.Equal("PAULO PROFESSOR > RITA PROFESSORA", Log.Select("aluno_id = " + Aluno).Select(R => R["funcionario_origem_nome"] + " > " + R["funcionario_destino_nome"]).Single());
            }
        }

        // After a search, which selects every student, a random pick of one leaves one selected.
        [Fact]
        public void RandomPickAfterASearchSelectsTheAskedNumber()
        {
            Sessao();
            string Nome = Marca("CARTEIRA SORTEIO");
            foreach (string S in new[] { "A", "B", "C" })
                Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [professor_id], [data_limite_acesso]) VALUES ('AT', 1, @p0, 2, CURDATE() + INTERVAL 30 DAY)", Nome + S);
            // Every 50 ms, each visible modal window gets 1 in every text box and is closed with
            // OK; this answers the prompt opened during SelecProf while that call waits.
            using (var Relogio = new Timer { Interval = 50 })
            using (var Editor = new CarteiraProfessorEditor { FormActionType = FormActionTypeList.Edit })
            {
                Relogio.Tick += (s, e) =>
                {
                    foreach (Form Caixa in Application.OpenForms.Cast<Form>().Where(F => F.Modal && F.Visible).ToList())
                    {
                        foreach (TextBox Quantidade in Caixa.Controls.OfType<TextBox>())
                            Quantidade.Text = "1";
                        Caixa.DialogResult = DialogResult.OK;
                    }
                };
                Relogio.Start();
                Editor.Show();
                var Grade = Campo<DataGridView>(Editor, "dtgTransf");
                Campo<ComboBox>(Editor, "cmbProfOrig").SelectedValue = 2;
                Campo<ComboBox>(Editor, "cmbOpcaoBusca").SelectedIndex = 0;
                Editor.BuscarProf();
                // At least three: the search selects every student of teacher 2, which can include
                // students already in the database besides these three.
                Assert.True(Grade.SelectedRows.Count >= 3);

                Chamar(Editor, "SelecProf");
                // With 1 typed in the prompt, exactly one row is left selected.
                Assert.Single(Grade.SelectedRows.Cast<DataGridViewRow>());
                Assert.Empty(Editor.Erros);
            }
        }
    }
}
