/*
 * Exercises the student training-sheet editor on students that have no sheet yet. The Aplicar
 * helper fills one exercise the way a user does and clicks Aplicar; the tests then check what
 * stays on screen and what reached the sheet and exercise tables. The nested subclass gathers
 * error messages in Erros, so the editor never blocks on a dialog and the asserts can print them.
 * The second test repeats the open-and-save cycle for two students in one session, checking that
 * each editor starts with its own prescriber and state.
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
    /// New students' sheets: built exercise by exercise, each Aplicar saving it; opened one after
    /// another in a session.
    /// </summary>
    public class FichaAutoSalvarTests
    {
        private class AlunoFichaTreinoEditor : AlunoFichaTreinoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Adds one exercise through the editor's own click handlers, in their order: Adicionar
        /// starts a blank exercise, the four fields are filled with 3 series of 12, and Aplicar
        /// commits it.
        /// </summary>
        private static void Aplicar(AlunoFichaTreinoEditor Editor, string Divisao, string Descricao)
        {
            Chamar(Editor, "btnExercAdicionar_Click", null, EventArgs.Empty);
            Campo<Control>(Editor, "cmbExercDivisao").Text = Divisao;
            Campo<Control>(Editor, "cmbExercDescricao").Text = Descricao;
            Campo<Control>(Editor, "txtExercSerie").Text = "3";
            Campo<Control>(Editor, "txtExercRepeticao").Text = "12";
            Chamar(Editor, "btnExercAplicar_Click", null, EventArgs.Empty);
        }

        // The first Aplicar saves the new sheet and leaves it on screen, loaded; the second saves
        // it again (the auto-save flag is down, so it doesn't wait forever), into the same sheet.
        [Fact]
        public void EachAplicarSavesTheNewSheetAndKeepsItOnScreen()
        {
            Sessao();
            int Aluno = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [professor_id]) VALUES ('AT', 1, @p0, 2); SELECT SCOPE_IDENTITY()", Marca("AUTOSALVAR TESTE")));
            using (var Editor = new AlunoFichaTreinoEditor { ObjectSelectedList = new List<object> { Aluno }, FormActionType = FormActionTypeList.Edit })
            {
                Editor.Show();
                Campo<Control>(Editor, "txtFichaDescricao").Text = "TREINO AUTOSALVAR";
                Campo<Control>(Editor, "txtFichaSessoes").Text = "12";
                Aplicar(Editor, "A", "SUPINO RETO");
                // The assert message lists every error, so a failure shows what the editor
                // refused.
                Assert.True(Editor.Erros.Count == 0, string.Join("\n", Editor.Erros));
                // After the first save the editor's auto-save flag is down, while the auto-save
                // check box stays ticked.
                Assert.False(Editor.UseAutoSalvar);
                // The description typed before the first save is still shown, so the saved sheet
                // was loaded back rather than cleared.
                Assert.Equal("TREINO AUTOSALVAR", Campo<Control>(Editor, "txtFichaDescricao").Text);
                Assert.True(Campo<CheckBox>(Editor, "chkAutoSalvar").Checked);

                Aplicar(Editor, "B", "LEG PRESS");
                Assert.True(Editor.Erros.Count == 0, string.Join("\n", Editor.Erros));
                // The grid holds both exercises, in the order they were applied.
                Assert.Equal("A SUPINO RETO,B LEG PRESS", string.Join(",", ((DataTable)Campo<DataGridView>(Editor, "dtgExerc").DataSource).Rows.Cast<DataRow>().Select(R => R["divisao"] + " " + R["descricao"])));
            }
            // Two saves but one sheet row: the second Aplicar updated the sheet that the first one
            // created.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_ficha_treino] WHERE [aluno_id] = @p0 AND [descricao] = 'TREINO AUTOSALVAR'", Aluno)));
            // Both exercises are stored active under that sheet.
            Assert.Equal(2, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_exercicio_treino] E JOIN [fitness].[tbl_aluno_ficha_treino] F ON F.[id] = E.[aluno_ficha_treino_id] WHERE F.[aluno_id] = @p0 AND E.[status] = 'AT'", Aluno)));
        }

        // Each new sheet opened in the session starts with the operator as prescriber; a sheet
        // saved without exercises is refused and leaves no sheet behind, so the student opens again.
        [Fact]
        public void EverySheetOfTheSessionHasItsPrescriberAndAnEmptySheetLeavesNoRow()
        {
            Sessao();
            // Two rounds, each with a fresh student, so the second editor opens after the first in
            // the same session.
            for (int i = 0; i < 2; i++)
            {
                int Aluno = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [professor_id]) VALUES ('AT', 1, @p0, 2); SELECT SCOPE_IDENTITY()", Marca("PRESCRITOR TESTE")));
                using (var Editor = new AlunoFichaTreinoEditor { ObjectSelectedList = new List<object> { Aluno }, FormActionType = FormActionTypeList.Edit })
                {
                    Editor.Show();
                    // The prescriber box starts on value 1 for every new sheet, not only for the
                    // session's first.
                    Assert.Equal("1", Convert.ToString(Campo<ComboBox>(Editor, "cmbFichaProfessor").SelectedValue));
                    Campo<Control>(Editor, "txtFichaDescricao").Text = "TREINO VAZIO";
                    Campo<Control>(Editor, "txtFichaSessoes").Text = "12";
                    // Saved with a description and sessions but no exercise.
                    Editor.ExecSalvar(true, false, true);
                    // Only the first line of the message is compared, trimmed; anything after the
                    // first line break is ignored.
                    Assert.Equal("A ficha não contém exercícios.", Assert.Single(Editor.Erros).Split('\n')[0].Trim());
                }
                // The refused save left no sheet row for the student.
                Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_ficha_treino] WHERE [aluno_id] = @p0", Aluno)));
                // Reopening the same student raises no error, since nothing half-saved remains.
                using (var Editor = new AlunoFichaTreinoEditor { ObjectSelectedList = new List<object> { Aluno }, FormActionType = FormActionTypeList.Edit })
                {
                    Editor.Show();
                    Assert.Empty(Editor.Erros);
                }
            }
        }
    }
}
