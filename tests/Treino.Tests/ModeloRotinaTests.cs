/*
 * Drives the model-sheet list and the routine editor the way a user does from the main MDI window,
 * then checks the database. Modais answers each modal window once from a timer: message boxes get
 * a fixed result and have their text kept, and other windows are handed to a callback once shown.
 * Aberta opens a menu's window and waits until it is shown, and Escolher picks a row in a search
 * window. ProgAcompTests reuses these helpers through a static using.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Treino.Forms;
using Briviza.Gestor.Desktop.Treino.Forms.Configuracao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Treino.Tests.TreinoTests;

namespace Treino.Tests
{
    /// <summary>
    /// Model sheets made from their list and taken by a routine, from the main window's menu.
    /// </summary>
    public class ModeloRotinaTests
    {
        /// <summary>
        /// Answers the modal windows as they show: a message box with Resposta (its text kept), another
        /// window, once loaded, by the given action, run from the window's own message queue.
        /// </summary>
        internal sealed class Modais : IDisposable
        {
            /// <summary>
            /// Text of each message box answered, plus the text of any exception the callback
            /// threw; an empty list means no message box showed and no callback failed.
            /// </summary>
            public readonly List<string> Textos = new List<string>();
            /// <summary>
            /// Windows already answered, so each one is handled once even though it stays open
            /// across several ticks.
            /// </summary>
            private readonly HashSet<Form> Vistas = new HashSet<Form>();
            private readonly Timer Relogio = new Timer { Interval = 50 };

            public Modais(Action<Form> Responder, DialogResult Resposta = DialogResult.OK)
            {
                Relogio.Tick += (s, e) =>
                {
                    // Only visible modal windows with a handle are considered; a window without a
                    // handle cannot take BeginInvoke.
                    foreach (Form Janela in Application.OpenForms.Cast<Form>().Where(F => F.Modal && F.Visible && F.IsHandleCreated).ToList())
                    {
                        // A message box is recognised by a private field named msgbox_text on its
                        // type.
                        FieldInfo Texto = Janela.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (Texto != null)
                        {
                            // Add returns false for a box already seen, so its text is recorded
                            // once and its result set once.
                            if (Vistas.Add(Janela)) { Textos.Add(Convert.ToString(Texto.GetValue(Janela))); Janela.DialogResult = Resposta; }
                        }
                        else if ((!(Janela is BaseFrm Base) || Base.IsShowed) && Vistas.Add(Janela))
                        {
                            // BeginInvoke runs the callback later from the window's queue, so the
                            // tick returns first and any further modal the callback opens is
                            // answered by later ticks.
                            Janela.BeginInvoke((Action)(() =>
                            {
                                // An exception is kept as text and the window is closed, so the
                                // test fails at its asserts instead of waiting on an open modal.
                                try { Responder(Janela); }
                                catch (Exception Ex) { Textos.Add(Ex.ToString()); Janela.Close(); }
                            }));
                        }
                    }
                };
                Relogio.Start();
            }

            /// <summary>
            /// Disposing the timer stops any further answers.
            /// </summary>
            public void Dispose() { Relogio.Dispose(); }
        }

        // Picks in a search the row whose Coluna is Valor (none: the search is closed without a pick).
        internal static void Escolher(BasePesquisaFrm Pesquisa, string Coluna, object Valor)
        {
            // The search runs before a row is chosen, so the grid has rows to select.
            Pesquisa.Buscar();
            // A null Valor closes the search without a pick.
            if (Valor == null) { Pesquisa.Close(); return; }
            foreach (DataGridViewRow Linha in Pesquisa.dtgTabela.Rows)
                Linha.Selected = Convert.ToString(((DataRowView)Linha.DataBoundItem)[Coluna]) == Convert.ToString(Valor);
            Pesquisa.Transferir();
        }

        internal static T Aberta<T>(TreinoMdi Mdi, string Menu) where T : BaseFrm
        {
            // Runs the menu item's click handler; the window it opens is taken as the last MDI
            // child of type T.
            Chamar(Mdi, Menu, null, EventArgs.Empty);
            T Janela = Mdi.MdiChildren.OfType<T>().Last();
            // Pumps messages for up to 30 seconds until the window reports IsShowed; on timeout
            // the window is returned anyway.
            for (DateTime Limite = DateTime.Now.AddSeconds(30); !Janela.IsShowed && DateTime.Now < Limite;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            return Janela;
        }

        // The model list offers Incluir; its editor stores a new model with the exercises typed
        // in its grid, for the unit's company group.
        [Fact]
        public void ModelSheetIsCreatedFromTheList()
        {
            Sessao();
            string Nome = Marca("MODELO INCLUIDO");
            var Mdi = (TreinoMdi)Program("get_MdiInstance");
            Mdi.Show();
            try
            {
                var Lista = Aberta<FichaTreinoFrm>(Mdi, "mnuArquivoFic_Click");
                Assert.True(Lista.UseIncluir);
                // The callback receives the model editor that Incluir opens modally.
                using (var Caixas = new Modais(Janela =>
                {
                    var Editor = (FichaTreinoEditorFrm)Janela;
                    Editor.Descricao = Nome;
                    // Saved first with no exercises: refused, and no model row stays behind.
                    Editor.ExecSalvar(true, true, false);
                    // The exercises go straight into the grid's table, one in split A and one in
                    // split B.
                    DataTable Grade = (DataTable)Campo<DataGridView>(Editor, "dtgExercicio").DataSource;
                    foreach (string[] Item in new[] { new[] { "A", "SUPINO RETO" }, new[] { "B", "LEG PRESS" } })
                    {
                        DataRow Novo = Grade.NewRow();
                        Novo["divisao"] = Item[0]; Novo["descricao"] = Item[1]; Novo["serie"] = "3"; Novo["ordem"] = 1;
                        Grade.Rows.Add(Novo);
                    }
                    // Second save, now with the two exercises.
                    Editor.ExecSalvar(true, true, false);
                }))
                {
                    Lista.Incluir();
                    // Any recorded text must be the empty-sheet refusal; a callback exception
                    // would also fail here.
                    Assert.All(Caixas.Textos, Texto => Assert.Contains("não contém exercícios", Texto));
                }
                Lista.Close();
            }
            finally { Mdi.Hide(); }
            // One model row with this name, so the refused first save left none.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_ficha_treino] WHERE [descricao] = @p0", Nome)));
            int Modelo = Convert.ToInt32(Escalar("SELECT [id] FROM [fitness].[tbl_ficha_treino] WHERE [descricao] = @p0 AND [status] = 'AT' AND [empresa_grupo_id] = 1", Nome));
            // Its active exercises are in splits A and B.
            Assert.Equal("A,B", Convert.ToString(Escalar("SELECT GROUP_CONCAT([divisao] ORDER BY [divisao]) FROM [fitness].[tbl_exercicio_treino] WHERE [ficha_treino_id] = @p0 AND [status] = 'AT'", Modelo)));
        }

        // Exercises typed one after another in the model editor's grid, each in the blank row at its
        // end, as a user does, are the model's exercises: none lost, no blank exercise stored with them.
        [Fact]
        public void ModelSheetTypedInItsGridKeepsEachExerciseAndNoBlankOne()
        {
            Sessao();
            string Nome = Marca("MODELO DIGITADO");
            var Mdi = (TreinoMdi)Program("get_MdiInstance");
            Mdi.Show();
            try
            {
                var Lista = Aberta<FichaTreinoFrm>(Mdi, "mnuArquivoFic_Click");
                using (var Caixas = new Modais(Janela =>
                {
                    var Editor = (FichaTreinoEditorFrm)Janela;
                    Editor.Descricao = Nome;
                    var Grade = Campo<DataGridView>(Editor, "dtgExercicio");
                    foreach (string[] Exercicio in new[] { new[] { "REMADA CURVADA", "A" }, new[] { "SUPINO", "B" } })
                    {
                        // Count − 1 is the blank new row at the grid's end, where each exercise is
                        // typed.
                        int Linha = Grade.Rows.Count - 1;
                        for (int i = 0; i < 2; i++)
                        {
                            // Description first, then division, each entered through the cell's
                            // editing control as typing would.
                            Grade.CurrentCell = Grade.Rows[Linha].Cells[i == 0 ? "descricao" : "divisao"];
                            Grade.BeginEdit(false);
                            Grade.EditingControl.Text = Exercicio[i];
                            // Marks the cell dirty so the grid treats the typed text as a change.
                            Grade.NotifyCurrentCellDirty(true);
                        }
                        // EndEdit commits the row; DoEvents lets the grid process it and add the
                        // next blank row before the next exercise is typed.
                        Grade.EndEdit();
                        Application.DoEvents();
                    }
                    // Saved through the menu item, as a user clicks it.
                    Editor.mnuSalvar.PerformClick();
                }))
                    Lista.Incluir();
                Lista.Close();
            }
            finally { Mdi.Hide(); }
            // All of the model's exercises in id order; a stored blank exercise would show up as
            // an extra ' ' entry.
            Assert.Equal("REMADA CURVADA A,SUPINO B", Convert.ToString(Escalar("SELECT GROUP_CONCAT(CONCAT(IFNULL(E.[descricao], ''), ' ', IFNULL(E.[divisao], '')) ORDER BY E.[id]) FROM [fitness].[tbl_exercicio_treino] E JOIN [fitness].[tbl_ficha_treino] F ON F.[id] = E.[ficha_treino_id] WHERE F.[descricao] = @p0", Nome)));
        }

        // A new routine (nothing picked in the routine list) takes a model with its splits and is
        // saved; picked in the list, it opens again with that model.
        [Fact]
        public void RoutineTakesAModelAndOpensAgain()
        {
            Sessao();
            string Nome = Marca("ROTINA TESTE");
            // A model with objective 2 and exercises in splits A and B, so the routine row should
            // show the divisions AB.
            int Modelo = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_ficha_treino] ([status], [empresa_grupo_id], [descricao], [objetivo]) VALUES ('AT', 1, @p0, 2); SELECT SCOPE_IDENTITY()", Nome));
            Escalar("INSERT INTO [fitness].[tbl_exercicio_treino] ([status], [ficha_treino_id], [descricao], [divisao], [ordem], [empresa_grupo_id]) VALUES ('AT', @p0, 'SUPINO RETO', 'A', 1, 1), ('AT', @p0, 'LEG PRESS', 'B', 1, 1)", Modelo);
            var Mdi = (TreinoMdi)Program("get_MdiInstance");
            Mdi.Show();
            try
            {
                // The callback reads this when a search shows, so changing it later changes what
                // the next search picks.
                object Escolha = null;
                // Null at first: the search opened by the routine menu is closed without a pick,
                // and the editor starts a new routine.
                using (var Caixas = new Modais(Janela => Escolher((BasePesquisaFrm)Janela, "descricao", Escolha)))
                {
                    var Editor = Aberta<RotinaTreinoEditorFrm>(Mdi, "mnuArquivoRot_Click");
                    Campo<Control>(Editor, "txtDescricao").Text = Nome;
                    // From here each search picks the row named Nome; the model and the routine
                    // share that description, so this serves the model search now and the routine
                    // search on reopening.
                    Escolha = Nome;
                    Chamar(Editor, "btnFichaAdicionar_Click", null, EventArgs.Empty);
                    Editor.ExecSalvar(true, false, false);
                    Editor.Close();

                    // The routine search now picks the saved routine, so the editor opens on it.
                    Editor = Aberta<RotinaTreinoEditorFrm>(Mdi, "mnuArquivoRot_Click");
                    Assert.Equal(Nome, Campo<Control>(Editor, "txtDescricao").Text);
                    DataRow Linha = ((DataTable)Campo<DataGridView>(Editor, "dtgRotinaTreino").DataSource).Rows.Cast<DataRow>().Single();
                    // The single row holds the model id, its divisions AB and its objective's
                    // description.
                    Assert.Equal(Modelo + " AB HIPERTROFIA", Linha["ficha_treino_id"] + " " + Linha["divisoes"] + " " + Linha["objetivo_desc"]);
                    Editor.Close();
                    // No message box showed and no callback threw.
                    Assert.Empty(Caixas.Textos);
                }
            }
            finally { Mdi.Hide(); }
        }
    }
}
