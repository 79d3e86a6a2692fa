/*
 * Runs the follow-up programme through the desktop forms. NovoPrograma configures a two-phase
 * programme, the enrolment editor joins a student to it, Atender saves phases, and Historico reads
 * the phase list as the history window searches it. Modal phase editors and questions are answered
 * by timers; the second test drives the GymSide attendance menu through the Modais, Aberta and
 * Escolher helpers of ModeloRotinaTests. The nested editors collect error messages so that saving
 * never blocks on a dialog, and state is checked both through the history search and directly in
 * the programme tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Treino.Components;
using Briviza.Gestor.Desktop.Treino.Forms;
using Briviza.Gestor.Desktop.Treino.Forms.Configuracao;
using Briviza.Gestor.Desktop.Treino.Forms.GymSide;
using Briviza.Gestor.Desktop.Treino.Forms.Professor;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Xunit;
using static Treino.Tests.TreinoTests;
using static Treino.Tests.ModeloRotinaTests;

namespace Treino.Tests
{
    /// <summary>
    /// The follow-up programme run from GymSide: joining, the history and each phase's conclusion.
    /// </summary>
    public class ProgAcompTests
    {
        private class IngressoEditor : ProgAcompAlunoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class AtendimentoEditor : ProgAcompAtendimentoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // The student's phases as the history window searches them (its filter and order).
        private static DataTable Historico(int AlunoId)
        {
            // The window is built only to create its search object, and is disposed as soon as
            // Pesquisar has returned the table.
            using (var Janela = new ProgAcompAlunoFaseFrm { AlunoEdit = new AlunoPst { Id = AlunoId } })
                return ((ProgAcompAlunoFasePst)Chamar(Janela, "CriarBusca")).Pesquisar();
        }

        // The programme saved in its editor with two phases typed in the phase editor that Adicionar opens.
        private static int NovoPrograma(string Nome)
        {
            // One entry per phase editor the timer meets, in the order the editors open; a third
            // editor would find the queue empty and Dequeue would throw.
            var Fases = new Queue<string[]>(new[] { new[] { "INICIO", "LIGAR" }, new[] { "REVISAO", "" } });
            var Vistas = new HashSet<Form>();
            using (var Relogio = new Timer { Interval = 50 })
            using (var Editor = new ProgAcompEditorFrm { FormActionType = FormActionTypeList.Insert })
            {
                Relogio.Tick += (s, e) =>
                {
                    // Vistas.Add inside the filter lets each phase editor through once, however
                    // many ticks it stays open.
                    foreach (ProgAcompEditorFaseFrm Fase in Application.OpenForms.OfType<ProgAcompEditorFaseFrm>().Where(F => F.Modal && F.Visible && F.IsHandleCreated && Vistas.Add(F)).ToList())
                    {
                        string[] Dados = Fases.Dequeue();
                        Campo<Control>(Fase, "txtDescricao").Text = Dados[0];
                        Campo<Control>(Fase, "txtLembreteProfessor").Text = Dados[1];
                        // Saved with its description and teacher's reminder; the second phase's
                        // reminder is empty.
                        Fase.ExecSalvar(true, true, false);
                    }
                };
                Relogio.Start();
                Editor.Show();
                Campo<Control>(Editor, "txtDescricao").Text = Nome;
                // Each Adicionar opens one phase editor modally, and the timer fills and saves it
                // while the call waits.
                Chamar(Editor, "Adicionar");
                Chamar(Editor, "Adicionar");
                Editor.ExecSalvar(true, false, false);
            }
            // The new programme's id, read back by its description.
            return Convert.ToInt32(Escalar("SELECT [id] FROM [fitness].[tbl_prog_acomp] WHERE [descricao] = @p0", Nome));
        }

        // Opens the phase in the follow-up window and saves it, concluded today or (null) not concluded,
        // with the question "save without concluding?" answered No.
        private static List<string> Atender(int AlunoId, int FaseId, DateTime? Conclusao)
        {
            using (var Relogio = new Timer { Interval = 50 })
            using (var Editor = new AtendimentoEditor { AlunoEdit = new AlunoPst { Id = AlunoId }, AlunoFaseId = FaseId })
            {
                Relogio.Tick += (s, e) =>
                {
                    // Any message box, matched by its type name, is answered No; this covers the
                    // 'save without concluding?' question.
                    foreach (Form Caixa in Application.OpenForms.Cast<Form>().Where(F => F.GetType().Name == "MessageBoxForm").ToList())
                        Caixa.DialogResult = DialogResult.No;
                };
                Relogio.Start();
                Editor.Show();
                if (Conclusao != null)
                    Campo<DateTimePickerCmp>(Campo<ProgAcompAlunoFaseUsc>(Editor, "uscProgAcompAlunoFase"), "dtpDtConclusao").Value = Conclusao.Value;
                Editor.ExecSalvar(true, false, false);
                // The list outlives the disposed editor, so the caller can still read it.
                return Editor.Erros;
            }
        }

        // A two-phase programme is configured, a student joins it and its first phase opens; the history lists it with the
        // programme and the teacher's reminder; saving it unconcluded, refused at the question, changes
        // nothing; concluding each phase opens the next, and the last concludes the enrolment.
        [Fact]
        public void StudentJoinsAProgrammeAndConcludesItsPhasesInOrder()
        {
            Sessao();
            string Nome = Marca("PROGRAMA TESTE");
            int ProgramaId = NovoPrograma(Nome);
            // A student with no teacher, with access 30 days ahead.
            int AlunoId = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [data_limite_acesso]) VALUES ('AT', 1, @p0, CURDATE() + INTERVAL 30 DAY); SELECT SCOPE_IDENTITY()", Nome));

            using (var Ingresso = new IngressoEditor { AlunoEdit = new AlunoPst(AlunoId), FormActionType = FormActionTypeList.Insert })
            {
                Ingresso.Show();
                Campo<ComboBox>(Ingresso, "cmbProgAcomp").SelectedValue = ProgramaId;
                Ingresso.ExecSalvar(true, false, false);
                Assert.Empty(Ingresso.Erros);
            }
            // Joining opens only phase 1, so the history has a single row.
            DataRow Fase = Assert.Single(Historico(AlunoId).Rows.Cast<DataRow>());
            // Status AB, the programme's name, the phase shown as order and description, and the
            // reminder typed for phase 1.
            Assert.Equal(new object[] { "AB", Nome, "1 - INICIO", "LIGAR" }, new[] { "status", "prog_acomp_descricao", "ordem_fase_desc", "lembrete_professor" }.Select(C => Fase[C]));
            int FaseId = Convert.ToInt32(Fase["id"]);

            // Saving unconcluded and answering No gives one error mentioning 'interrompida'.
            Assert.Contains("interrompida", Assert.Single(Atender(AlunoId, FaseId, null)));
            // The phase stays AB in the table.
            Assert.Equal("AB", Convert.ToString(Escalar("SELECT [status] FROM [fitness].[tbl_prog_acomp_aluno_fase] WHERE [id] = @p0", FaseId)));

            Assert.Empty(Atender(AlunoId, FaseId, DateTime.Today));
            DataTable Fases = Historico(AlunoId);
            // Phase 1 is now AT and phase 2 has opened as AB, listed in phase order.
            Assert.Equal(new[] { "1 - INICIO AT", "2 - REVISAO AB" }, Fases.Rows.Cast<DataRow>().Select(R => R["ordem_fase_desc"] + " " + R["status"]));
            // The conclusion records an operator.
            Assert.NotEqual(DBNull.Value, Fases.Rows[0]["operador_conclusao_nome"]);

            Assert.Empty(Atender(AlunoId, Convert.ToInt32(Fases.Rows[1]["id"]), DateTime.Today));
            // Concluding the last phase marks the enrolment CO.
            Assert.Equal("CO", Convert.ToString(Escalar("SELECT [status] FROM [fitness].[tbl_prog_acomp_aluno] WHERE [aluno_id] = @p0", AlunoId)));
        }

        // The box lies inside its window, below the window's menu bar.
        private static void AVista(BaseEditorFrm Janela, Control Caixa)
        {
            // Both rectangles are compared in screen coordinates, since the box can sit inside
            // nested containers.
            Rectangle Area = Caixa.RectangleToScreen(Caixa.ClientRectangle);
            // Fails with the box's name if the box leaves the client area or overlaps the menu
            // bar.
            Assert.True(Janela.RectangleToScreen(Janela.ClientRectangle).Contains(Area) && !Janela.mnuJanela.RectangleToScreen(Janela.mnuJanela.ClientRectangle).IntersectsWith(Area), Caixa.Name + " fora de vista");
        }

        // GymSide › Atendimento asks for the student and lists her phases only (not another student's
        // in the same programme); its Alterar opens the phase for editing: Agendar books it with
        // teacher 2 and Salvar concludes it, each box used in view.
        [Fact]
        public void PhaseIsBookedAndConcludedFromTheAttendanceMenu()
        {
            Sessao();
            string Nome = Marca("ATENDIMENTO TESTE");
            // Seeds the chain in SQL: student, programme, phase 1, an active enrolment and her
            // open (AB) phase.
            int AlunoId = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome]) VALUES ('AT', 1, @p0); SELECT SCOPE_IDENTITY()", Nome));
            int Programa = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_prog_acomp] ([descricao], [empresa_id]) VALUES (@p0, 1); SELECT SCOPE_IDENTITY()", Nome));
            int Fase = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_prog_acomp_fase] ([descricao], [prog_acomp_id], [ordem]) VALUES ('INICIO', @p0, 1); SELECT SCOPE_IDENTITY()", Programa));
            int Ingresso = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_prog_acomp_aluno] ([status], [aluno_id], [prog_acomp_id], [data_ingresso]) VALUES ('AT', @p0, @p1, CURDATE()); SELECT SCOPE_IDENTITY()", AlunoId, Programa));
            int AlunoFase = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_prog_acomp_aluno_fase] ([status], [prog_acomp_aluno_id], [prog_acomp_fase_id]) VALUES ('AB', @p0, @p1); SELECT SCOPE_IDENTITY()", Ingresso, Fase));
            // A second student in the same programme with the same phase open; each SCOPE_IDENTITY
            // takes the id from the insert before it. Her phase must not be listed.
            Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome]) VALUES ('AT', 1, 'OUTRO ALUNO'); INSERT INTO [fitness].[tbl_prog_acomp_aluno] ([status], [aluno_id], [prog_acomp_id], [data_ingresso]) VALUES ('AT', SCOPE_IDENTITY(), @p0, CURDATE()); INSERT INTO [fitness].[tbl_prog_acomp_aluno_fase] ([status], [prog_acomp_aluno_id], [prog_acomp_fase_id]) VALUES ('AB', SCOPE_IDENTITY(), @p1)", Programa, Fase);
            var Mdi = (TreinoMdi)Program("get_MdiInstance");
            Mdi.Show();
            try
            {
                using (var Caixas = new Modais(Janela =>
                {
                    // The student search that the menu opens is filtered by name, and the seeded
                    // student is picked by id.
                    if (Janela is AlunoPesquisaFrm Pesquisa)
                    {
                        Pesquisa.PreFiltro = Nome;
                        Escolher(Pesquisa, "id", AlunoId);
                        return;
                    }
                    // The agenda editor opened by Agendar: its date box is checked for visibility,
                    // then teacher 2 and tomorrow at 9:00 are set and saved.
                    if (Janela is AlunoAgendaEditorFrm Agenda)
                    {
                        AVista(Agenda, Campo<Control>(Agenda, "dtpDataAgenda"));
                        Agenda.ColaboradorId = 2;
                        Agenda.DataAgenda = DateTime.Today.AddDays(1).AddHours(9);
                        Agenda.mnuSalvar.PerformClick();
                        return;
                    }
                    // Any other window is the phase editor that Alterar opened.
                    var Usc = Campo<ProgAcompAlunoFaseUsc>(Janela, "uscProgAcompAlunoFase");
                    foreach (string Nome in new[] { "btnAgendar", "dtpDtConclusao", "txtFeedback" })
                        AVista((BaseEditorFrm)Janela, Campo<Control>(Usc, Nome));
                    // Agendar opens the agenda editor as a modal, and later ticks answer it
                    // through the branch above while this call waits.
                    Chamar(Usc, "btnAgendar_Click", null, EventArgs.Empty);
                    // Concluded today before saving.
                    Campo<DateTimePickerCmp>(Usc, "dtpDtConclusao").Value = DateTime.Today;
                    ((BaseEditorFrm)Janela).mnuSalvar.PerformClick();
                }))
                {
                    // The menu asks for the student first; Aberta returns the phase list once it
                    // is shown.
                    var Lista = Aberta<ProgAcompAlunoFaseFrm>(Mdi, "mnuGymSideAtendimento_Click");
                    // One row only: the other student's phase in the same programme is not listed.
                    DataGridViewRow Linha = Assert.Single(Lista.dtgTabela.Rows.Cast<DataGridViewRow>());
                    Assert.Equal(AlunoFase, Convert.ToInt32(((DataRowView)Linha.DataBoundItem)["id"]));
                    // A current cell on a visible column plus the row's selection make Alterar
                    // open this phase.
                    Lista.dtgTabela.CurrentCell = Linha.Cells.Cast<DataGridViewCell>().First(C => C.Visible);
                    Linha.Selected = true;
                    Lista.mnuAlterar.PerformClick();
                    Lista.Close();
                }
            }
            finally { Mdi.Hide(); }
            // The phase is concluded (AT) and linked to an agenda entry with collaborator 2.
            Assert.Equal("AT 2", Convert.ToString(Escalar("SELECT CONCAT(F.[status], ' ', G.[colaborador_id]) FROM [fitness].[tbl_prog_acomp_aluno_fase] F JOIN [fitness].[tbl_aluno_agenda] G ON G.[id] = F.[aluno_agenda_id] WHERE F.[id] = @p0", AlunoFase)));
        }
    }
}
