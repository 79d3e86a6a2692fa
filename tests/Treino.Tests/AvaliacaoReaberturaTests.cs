/*
 * Drives a student assessment end to end through the main window. A student row is inserted
 * straight into the database, and the assessment editor is opened from the menu, filled in and
 * saved. The saved assessment is reopened by id, then a bioimpedance assessment is saved and
 * reopened. Last, the anamnesis is opened twice. One callback answers every modal window the
 * editor raises, branching on the window's type. The database is checked after the window is
 * hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Treino.Forms;
using Briviza.Gestor.Desktop.Treino.Forms.Avaliacao;
using Briviza.Gestor.Desktop.Treino.Forms.Professor;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Treino.Tests.TreinoTests;
using static Treino.Tests.ModeloRotinaTests;

namespace Treino.Tests
{
    /// <summary>
    /// Assessments made from the main window's menu, reopened with their steps.
    /// </summary>
    public class AvaliacaoReaberturaTests
    {
        // The student search closes on its pick; an assessment (a fit student's negative cardio
        // deficit among its values) is saved and reopened from the student's list; a bioimpedance
        // assessment is made and reopened on its step; the student's anamnesis opens and is saved,
        // and reopened shows its goal and saves over it.
        [Fact]
        public void AssessmentIsSavedAndReopenedWithItsBioimpedanceStepAndTheAnamnesisIsReopened()
        {
            Sessao();
            string Nome = Marca("AVALIACAO TESTE");
            // The student is inserted directly, and SCOPE_IDENTITY gives back its id. The
            // student's name is later used as the search's prefilter, so the search finds only
            // this row.
            int Aluno = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [professor_id], [sexo], [data_nascimento]) VALUES ('AT', 1, @p0, 2, 'M', '1990-05-10'); SELECT SCOPE_IDENTITY()", Nome));
            var Mdi = (TreinoMdi)Program("get_MdiInstance");
            Mdi.Show();
            try
            {
                // This is shared with the modal callback: each search window picks the row whose
                // id it holds at that moment. It must therefore be set before each mnuAbrir_Click.
                object Escolha = null;
                // This gets one entry per anamnesis opening: the goal weight as the form loaded
                // it.
                var Metas = new List<string>();
                using (var Caixas = new Modais(Janela =>
                {
                    if (Janela is AlunoPesquisaFrm Pesquisa)
                    {
                        Pesquisa.PreFiltro = Nome;
                        Escolher(Pesquisa, "id", Aluno);
                        // Picking a student must close the search; if it stays open, the test
                        // fails right here.
                        if (Pesquisa.Visible) throw new InvalidOperationException("A busca do aluno ficou aberta após a seleção.");
                    }
                    else if (Janela is AlunoAnamneseEditorFrm Anamnese)
                    {
                        Metas.Add(Campo<Control>(Anamnese, "txtPesoMeta").Text);
                        Campo<ComboBox>(Anamnese, "cmbObjetivo").SelectedIndex = 3;
                        // The text is "6" followed by the opening count. The first save writes
                        // "61" and the second writes "62", so the second opening should read back
                        // what the first one saved.
                        Campo<Control>(Anamnese, "txtPesoMeta").Text = "6" + Metas.Count;
                        Anamnese.ExecSalvar(true, true, false);
                    }
                    else
                    {
                        // Any other modal is taken to be a search form, and it picks the id in
                        // Escolha.
                        Escolher((BasePesquisaFrm)Janela, "id", Escolha);
                    }
                }))
                {
                    var Editor = Aberta<AvaliacaoEditorFrm>(Mdi, "mnuAvalCadastro_Click");
                    var Avaliador = Campo<ComboBox>(Editor.uscIdentificacao, "cmbAvaliador");
                    Avaliador.SelectedIndex = Avaliador.Items.Count - 1;
                    Campo<Control>(Editor.uscIdentificacao, "txtAltura").Text = "1,70";
                    Campo<Control>(Editor.uscIdentificacao, "txtPeso").Text = "68,0";
                    foreach (string Campo_ in new[] { "txtFcMaxima", "txtFcRepouso", "txtFcReserva" })
                        Campo<Control>(Editor.uscIdentificacao, Campo_).Text = "60";
                    Campo<ComboBox>(Editor.uscCompCorporal, "cmbProtocolo").SelectedIndex = 3;
                    Campo<ComboBox>(Editor.uscCardioResp, "cmbProtocoloPista").SelectedIndex = 1;
                    Campo<ComboBox>(Editor.uscCardioResp, "cmbCondicaoAvaliado").SelectedIndex = 1;
                    Campo<Control>(Editor.uscCardioResp, "txtDistPerc").Text = "3200";
                    // The KeyUp handler is called directly, so the deficit is recomputed from the
                    // typed distance. The fit-condition combo is set above, and the deficit must
                    // come out negative.
                    Chamar(Editor.uscCardioResp, "txtDistPerc_KeyUp", null, new KeyEventArgs(Keys.D0));
                    string Deficit = Campo<Control>(Editor.uscCardioResp, "txtDeficit").Text;
                    Assert.StartsWith("-", Deficit);
                    Editor.ExecSalvar(true, false, false);
                    // The newest assessment of this student is the one just saved.
                    int Id = Convert.ToInt32(Escalar("SELECT MAX([id]) FROM [fitness].[tbl_aluno_avaliacao] WHERE [aluno_id] = @p0", Aluno));

                    Escolha = Id;
                    Chamar(Editor, "mnuAbrir_Click", null, EventArgs.Empty);
                    // Reopening must bring back the same weight and the same deficit text.
                    Assert.Equal("68,0 " + Deficit, Campo<Control>(Editor.uscIdentificacao, "txtPeso").Text + " " + Campo<Control>(Editor.uscCardioResp, "txtDeficit").Text);

                    Chamar(Editor, "mnuTipo_Click", null, EventArgs.Empty);
                    Avaliador = Campo<ComboBox>(Editor.uscBioimpedancia, "cmbAvaliador");
                    Avaliador.SelectedIndex = Avaliador.Items.Count - 1;
                    Campo<Control>(Editor.uscBioimpedancia, "txtPeso").Text = "71";
                    Campo<Control>(Editor.uscBioimpedancia, "txtAltura").Text = "1,70";
                    Editor.ExecSalvar(true, false, false);
                    // The bioimpedance save is looked up as the newest row of the student with
                    // tipo 2.
                    int Bio = Convert.ToInt32(Escalar("SELECT MAX([id]) FROM [fitness].[tbl_aluno_avaliacao] WHERE [aluno_id] = @p0 AND [tipo] = 2", Aluno));

                    Chamar(Editor, "mnuTipo_Click", null, EventArgs.Empty);
                    Escolha = Bio;
                    Chamar(Editor, "mnuAbrir_Click", null, EventArgs.Empty);
                    // The reopened bioimpedance assessment must show its step as the only tab,
                    // with weight 71 shown as 71,00.
                    Assert.Equal("Bioimpedância 71,00", string.Join(",", Campo<TabControl>(Editor, "tabEtapas").TabPages.Cast<TabPage>().Select(P => P.Text)) + " " + Campo<Control>(Editor.uscBioimpedancia, "txtPeso").Text);

                    Chamar(Editor, "mnuAnamnese_Click", null, EventArgs.Empty);
                    Chamar(Editor, "mnuAnamnese_Click", null, EventArgs.Empty);
                    // The first opening found no goal, and the second found the "61" saved by the
                    // first.
                    Assert.Equal(new[] { "", "61" }, Metas);
                    Editor.Close();
                    Assert.Empty(Caixas.Textos);
                }
            }
            finally { Mdi.Hide(); }
            // Exactly one saved assessment of this student has a negative cardio deficit, so the
            // bioimpedance save added no such row.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_avaliacao] A JOIN [fitness].[tbl_aluno_avaliacao_cardioresp] C ON C.[aluno_avaliacao_id] = A.[id] WHERE A.[aluno_id] = @p0 AND C.[deficit_aerobico_funcional] < 0", Aluno)));
            // GROUP_CONCAT returns just "62", so a single anamnesis row exists: the second save
            // overwrote the first instead of adding a row.
            Assert.Equal("62", Convert.ToString(Escalar("SELECT GROUP_CONCAT([peso_meta]) FROM [fitness].[tbl_aluno_anamnese] WHERE [aluno_id] = @p0", Aluno)));
        }
    }
}
