using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Treino.Forms.Professor;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Treino.Tests.TreinoTests;

namespace Treino.Tests
{
    /// <summary>
    /// D1: the sheets opened one after another in a session.
    /// </summary>
    public class FichaPrescritorTests
    {
        private class AlunoFichaTreinoEditor : AlunoFichaTreinoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Each new sheet opened in the session starts with the operator as prescriber; a sheet
        // saved without exercises is refused and leaves no sheet behind, so the student opens again.
        [Fact]
        public void EverySheetOfTheSessionHasItsPrescriberAndAnEmptySheetLeavesNoRow()
        {
            Sessao();
            for (int i = 0; i < 2; i++)
            {
                int Aluno = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [professor_id]) VALUES ('AT', 1, @p0, 2); SELECT SCOPE_IDENTITY()", Marca("PRESCRITOR TESTE")));
                using (var Editor = new AlunoFichaTreinoEditor { ObjectSelectedList = new List<object> { Aluno }, FormActionType = FormActionTypeList.Edit })
                {
                    Editor.Show();
                    Assert.Equal("1", Convert.ToString(Campo<ComboBox>(Editor, "cmbFichaProfessor").SelectedValue));
                    Campo<Control>(Editor, "txtFichaDescricao").Text = "TREINO VAZIO";
                    Campo<Control>(Editor, "txtFichaSessoes").Text = "12";
                    Editor.ExecSalvar(true, false, true);
                    Assert.Equal("A ficha não contém exercícios.", Assert.Single(Editor.Erros).Split('\n')[0].Trim());
                }
                Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_ficha_treino] WHERE [aluno_id] = @p0", Aluno)));
                using (var Editor = new AlunoFichaTreinoEditor { ObjectSelectedList = new List<object> { Aluno }, FormActionType = FormActionTypeList.Edit })
                {
                    Editor.Show();
                    Assert.Empty(Editor.Erros);
                }
            }
        }
    }
}
