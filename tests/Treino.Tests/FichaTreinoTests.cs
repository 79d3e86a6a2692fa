/*
 * Builds a model sheet through its business object and adds an exercise to it in the model editor.
 * It then imports the model into a new student's sheet and saves it. EscolherModelo answers the
 * modal model search from a timer while the import call waits on it, and Abrir opens the student's
 * sheet editor in edit mode. Results are checked on screen by reopening the editor, and in the
 * student-sheet table for teacher, sessions, frequency and validity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Treino.Forms.Configuracao;
using Briviza.Gestor.Desktop.Treino.Forms.Professor;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Treino.Tests.TreinoTests;

namespace Treino.Tests
{
    /// <summary>
    /// The student's training sheet built from a model sheet and saved.
    /// </summary>
    public class FichaTreinoTests
    {
        /// <summary>
        /// Collects errors and silences the saved message, so saving never blocks on a dialog.
        /// </summary>
        private class AlunoFichaTreinoEditor : AlunoFichaTreinoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
            protected override void ShowSavedMessage(string SavedMessage) { }
        }

        // Runs a job while a timer picks the model sheet Id in the model search it opens.
        internal static void EscolherModelo(int Id, Action Acao)
        {
            // A WinForms timer ticks on the UI thread, so it still runs while the modal search's
            // message loop holds Acao.
            Timer Relogio = new Timer { Interval = 100 };
            Relogio.Tick += (s, e) =>
            {
                foreach (FichaTreinoFrm Pesquisa in Application.OpenForms.OfType<FichaTreinoFrm>().Where(F => F.Modal).ToList())
                {
                    // Stopped before acting so that a later tick does not drive the same search a
                    // second time.
                    Relogio.Stop();
                    Pesquisa.Buscar();
                    foreach (DataGridViewRow Linha in Pesquisa.dtgTabela.Rows)
                        Linha.Selected = Convert.ToInt32(((DataRowView)Linha.DataBoundItem)["id"]) == Id;
                    Pesquisa.Transferir();
                }
            };
            Relogio.Start();
            // The timer is disposed even if Acao throws, so it cannot act on a later test's
            // windows.
            try { Acao(); }
            finally { Relogio.Dispose(); }
        }

        /// <summary>
        /// The caller owns the returned editor and disposes it.
        /// </summary>
        private static AlunoFichaTreinoEditor Abrir(int Aluno)
        {
            var Editor = new AlunoFichaTreinoEditor { ObjectSelectedList = new List<object> { Aluno }, FormActionType = FormActionTypeList.Edit };
            Editor.Show();
            return Editor;
        }

        // A model sheet gets a split B exercise in its editor; a new student's sheet imported from it
        // is saved with the operator as teacher and reopens as the student's sheet; a status typed
        // outside the list is refused first.
        [Fact]
        public void SheetFromModelIsSavedForAStudentAndAnUnknownStatusIsRefused()
        {
            Sessao();
            var Modelo = new FichaTreinoPst { Status = "AT", EmpresaGrupo = new EmpresaPst { Id = 1 }, Descricao = Marca("MODELO TESTE"), Objetivo = TreinoObjetivoEnm.HIPERTROFIA,
                ExercicioList = new List<ExercicioTreinoPst> { new ExercicioTreinoPst { Status = "AT", Descricao = "SUPINO RETO", Divisao = "A", Serie = "3", Repeticao = "12", Ordem = 1 } } };
            // Incluir stores the model with its single split A exercise and returns the new id.
            Modelo.Incluir(out int ModeloId);
            using (var Editor = new FichaTreinoEditorFrm { ObjectSelectedList = new List<object> { ModeloId }, FormActionType = FormActionTypeList.Edit })
            {
                Editor.Show();
                DataTable Grade = (DataTable)Campo<DataGridView>(Editor, "dtgExercicio").DataSource;
                // Adds a split B exercise straight to the grid's table, with order 1 like the
                // split A exercise.
                DataRow Novo = Grade.NewRow();
                Novo["descricao"] = "LEG PRESS"; Novo["divisao"] = "B"; Novo["serie"] = "4"; Novo["ordem"] = 1;
                Grade.Rows.Add(Novo);
                Editor.ExecSalvar(true, false, false);
            }
            int Aluno = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [professor_id]) VALUES ('AT', 1, @p0, 2); SELECT SCOPE_IDENTITY()", Marca("FICHA TESTE")));
            using (var Editor = Abrir(Aluno))
            {
                EscolherModelo(ModeloId, () => Chamar(Editor, "Importar"));
                // Index 2 of the frequency list is stored as frequency 3, as the final query
                // checks.
                Campo<ComboBox>(Editor, "cmbFichaFreq").SelectedIndex = 2;
                Campo<Control>(Editor, "txtFichaSessoes").Text = "24";
                // 56 days ahead, so the stored validity is later than today.
                Campo<DateTimePicker>(Editor, "dtpFichaDtValidade").Value = DateTime.Today.AddDays(56);
                // A status typed outside the list; the save is refused with a message containing
                // 'inválido'.
                Campo<ComboBox>(Editor, "cmbFichaStatus").Text = "XX";
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("inválido", Assert.Single(Editor.Erros));

                Campo<ComboBox>(Editor, "cmbFichaStatus").Text = "AT";
                Editor.ExecSalvar(true, false, false);
                // Still one entry: the save with AT added no error.
                Assert.Single(Editor.Erros);
            }
            using (var Editor = Abrir(Aluno))
            {
                // On reopening, the sheet shows the model's own exercise and the one added in the
                // model editor, split A before B.
                Assert.Equal("A SUPINO RETO,B LEG PRESS", string.Join(",", ((DataTable)Campo<DataGridView>(Editor, "dtgExerc").DataSource).Rows.Cast<DataRow>().Select(R => R["divisao"] + " " + R["descricao"])));
                Assert.Equal("AT", Campo<ComboBox>(Editor, "cmbFichaStatus").Text);
            }
            // Exactly one sheet for the student linked to the model, with operator 1 as teacher,
            // 24 sessions, frequency 3 and a validity after today.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_ficha_treino] WHERE [aluno_id] = @p0 AND [ficha_treino_id] = @p1 AND [professor_id] = 1 AND [sessoes] = 24 AND [frequencia] = 3 AND [data_validade] > CURDATE()", Aluno, ModeloId)));
        }
    }
}
