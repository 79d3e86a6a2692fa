/*
 * Drives a student's teacher screens against the test database and checks both what they show and
 * what they store. Each test first calls Sessao, seeds its own rows through Escalar SQL under a
 * name from Marca, and then opens the screens in one of two ways: directly, or through the main
 * window's menu and search. Modal windows are answered by the handler given to Modais, which fills
 * fields and clicks save. Each test then compares the first line of every message in Caixas.Textos
 * and reads back the rows it changed. NovoAluno and NaJanelaPrincipal hold the setup that several
 * tests share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Treino.Components;
using Briviza.Gestor.Desktop.Treino.Forms;
using Briviza.Gestor.Desktop.Treino.Forms.GymSide;
using Briviza.Gestor.Desktop.Treino.Forms.Professor;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Treino.Tests.TreinoTests;
using static Treino.Tests.ModeloRotinaTests;

namespace Treino.Tests
{
    /// <summary>
    /// The teacher's screens of one student: identification and contact, operational history,
    /// stage progression and the follow-up phase's appointment.
    /// </summary>
    public class ProfessorTests
    {
        /// <summary>
        /// Creates an active student in company 1 with teacher 2 and access for 30 more days, and
        /// returns her id. The tests rely on teacher 2 being the starting teacher.
        /// </summary>
        private static int NovoAluno(string Nome)
        {
            // The insert and SCOPE_IDENTITY run in one batch, so the scalar returned is the new
            // row's identity.
            return Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [professor_id], [data_limite_acesso]) VALUES ('AT', 1, @p0, 2, CURDATE() + INTERVAL 30 DAY); SELECT SCOPE_IDENTITY()", Nome));
        }

        // From the summary at the top of the teacher's screens, the identification opens; its SMS and
        // e-mail buttons notify the student through the gateway (each logged), a WhatsApp with no
        // message is refused; the name is refused empty and then changed, and the operational history
        // opened from the summary lists the change.
        [Fact]
        public void IdentificationNotifiesAndRenamesAndTheHistoryListsIt()
        {
            Sessao();
            string Nome = Marca("IDENTIFICACAO TESTE");
            // The ticks make the e-mail and the phone unique on each run, so the log counts below
            // find exactly one row each.
            string Email = "aluno" + DateTime.Now.Ticks + "@teste.local";
            // The phone is "119" plus the last eight digits of the ticks, zero-padded: ticks
            // ending in 12345678 give 11912345678.
            string Celular = "119" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            int Aluno = NovoAluno(Nome);
            Escalar("UPDATE [fitness].[tbl_aluno] SET [tel_celular] = @p0, [email] = @p1 WHERE [id] = @p2", Celular, Email, Aluno);
            // The notify windows take these messages in button order: SMS, then e-mail, then
            // WhatsApp with an empty text that must be refused.
            var Mensagens = new Queue<string>(new[] { "TREINO AMANHA", "FICHA NOVA", "" });
            DataTable Historico = null;
            var Resumo = new AlunoResumoUsc();
            Resumo.CarregarAluno(new AlunoPst(Aluno));

            using (var Caixas = new Modais(Janela =>
            {
                if (Janela is AlunoContatoNotificarFrm Contato)
                {
                    Campo<Control>(Contato, "txtMensagem").Text = Mensagens.Dequeue();
                    Contato.mnuSalvar.PerformClick();
                    // A refused send leaves the window open, so it is closed here to let the next
                    // button run.
                    if (!Contato.Salvou) Contato.Close();
                }
                else if (Janela is AlunoIdentificacaoEditorFrm Editor)
                {
                    var Usc = Campo<AlunoIdentificacaoUsc>(Editor, "uscAlunoIdentificacao");
                    foreach (string Botao in new[] { "btnSms_Click", "btnEMail_Click", "btnWhatsApp_Click" })
                        Chamar(Usc, Botao, null, EventArgs.Empty);
                    // Saving with an empty name comes first, so "Informe o nome do aluno."
                    // precedes the success message in the expected list.
                    Campo<Control>(Usc, "txtNome").Text = "";
                    Editor.mnuSalvar.PerformClick();
                    Campo<Control>(Usc, "txtNome").Text = Nome + " SILVA";
                    Editor.mnuSalvar.PerformClick();
                }
                else if (Janela is AlunoHistoricoOperacionalFrm Lista)
                {
                    // The grid's table is kept so it can be checked after the window closes.
                    Historico = (DataTable)Lista.DataGrid.DataSource;
                    Lista.Close();
                }
            }, DialogResult.Yes))
            {
                // The identification is opened before the history, so the history already holds
                // the rename when it loads.
                Chamar(Resumo, "lnkIdentificacao_LinkClicked", null, null);
                Chamar(Resumo, "lnkAbrir_LinkClicked", null, null);
                // The expected messages, in order, are two sends, the WhatsApp refusal, the
                // empty-name refusal and the saved rename.
                Assert.Equal(new[] { "Mensagem enviada com sucesso.", "Mensagem enviada com sucesso.", "Não foi possível enviar a notificação: Nenhuma mensagem escrita.",
                    "Informe o nome do aluno.", "Operação realizada com sucesso." }, Caixas.Textos.Select(T => T.Split('\n')[0].Trim()));
            }
            // Each notification must be logged once under operator 1, with the phone or e-mail in
            // the text.
            foreach (string Log in new[] { "NOTIFICAR SMS: " + Celular, "NOTIFICAR E-MAIL: " + Email })
                Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [administracao].[tbl_funcionario_log] WHERE [funcionario_id] = 1 AND [log] = @p0", Log)));
            Assert.Equal(Nome + " SILVA", Resumo.AlunoNome);
            // Single also proves that exactly one name-change row was recorded.
            Assert.Equal("MUDOU DE " + Nome + " PARA " + Nome + " SILVA", Historico.Rows.Cast<DataRow>().Where(R => Convert.ToString(R["titulo"]) == "ALTERAÇÃO DE NOME").Select(R => R["detalhe"]).Single());
        }

        // From the main window's menu a student is picked and her stage progression opens: a
        // progression with no stage is refused; INTERMEDIARIO with teacher 2 and then AVANCADO with
        // teacher 3 are recorded in her history and leave her with teacher 3.
        [Fact]
        public void StageProgressionIsRecordedFromTheMenuAndOneWithoutStageIsRefused()
        {
            Sessao();
            string Nome = Marca("ESTAGIO TESTE");
            int Aluno = NovoAluno(Nome);
            // Each item holds a stage index, a teacher id and a comment. Index -1 leaves no stage
            // chosen, and indexes 1 and 2 give INTERMEDIARIO and AVANCADO, as the expected
            // confirmations show.
            var Itens = new[] { new object[] { -1, 2, "" }, new object[] { 1, 2, "ADAPTADO" }, new object[] { 2, 3, "EVOLUIU" } };
            // The main window as the program shows it, so that the screens it opens load.
            var Mdi = (TreinoMdi)Program("get_MdiInstance");
            Mdi.Show();
            using (var Caixas = new Modais(Janela =>
            {
                // Every modal opened here is the student search. The unique name narrows it to
                // this student, and the first row is transferred.
                var Pesquisa = (AlunoPesquisaFrm)Janela;
                Pesquisa.PreFiltro = Nome;
                Pesquisa.Buscar();
                Pesquisa.dtgTabela.Rows[0].Selected = true;
                Pesquisa.Transferir();
            }, DialogResult.Yes))
            {
                foreach (object[] Item in Itens)
                {
                    // The stage screen is reopened through the menu for each item, and each
                    // opening runs the search above.
                    Chamar(Mdi, "mnuProfEstagioAluno_Click", null, EventArgs.Empty);
                    // Single holds because the previous screen was closed at the end of the last
                    // pass.
                    var Estagio = Mdi.MdiChildren.OfType<AlunoEstagioFrm>().Single();
                    // The test pumps messages for up to 30 seconds until the screen reports that
                    // it is shown.
                    for (DateTime Limite = DateTime.Now.AddSeconds(30); !Estagio.IsShowed && DateTime.Now < Limite;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    Campo<ComboBox>(Estagio, "cmbEstagio").SelectedIndex = (int)Item[0];
                    Campo<ComboBox>(Estagio, "cmbProfessor").SelectedValue = Item[1];
                    Campo<Control>(Estagio, "txtComentario").Text = (string)Item[2];
                    // DialogResult.Yes answers the confirmation, so a valid progression is
                    // recorded.
                    Chamar(Estagio, "mnuProgredir_Click", null, EventArgs.Empty);
                    // After a refusal the screen stays open. A screen that has already disposed
                    // itself is not closed again.
                    if (!Estagio.IsDisposed) Estagio.Close();
                }
                Mdi.Hide();
                Assert.Equal(new[] { "O estágio para progressão não foi informado.", "Confirma registrar a progressão do estágio para INTERMEDIARIO?", "Operação realizada com sucesso.",
                    "Confirma registrar a progressão do estágio para AVANCADO?", "Operação realizada com sucesso." }, Caixas.Textos.Select(T => T.Split('\n')[0].Trim()));
            }
            // The last progression leaves the student with teacher 3.
            Assert.Equal(3, Convert.ToInt32(Escalar("SELECT [professor_id] FROM [fitness].[tbl_aluno] WHERE [id] = @p0", Aluno)));
            // Ordering by id keeps the rows in the order they were recorded. The refused attempt
            // adds no row.
            DataTable Historico = new AlunoHistoricoPst { Filters = new List<Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.Filter> { new Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.Filter("[aluno_id]", Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, Aluno) }, OrderBy = "id ASC" }.Pesquisar();
            string Operador = " - REGISTRADO POR " + new Briviza.Gestor.Library.Business.Classes.Administracao.FuncionarioPst(1).Nome;
            // Each row reads title, detail and funcionario_id. For example, "INTERMEDIARIO
            // ADAPTADO - REGISTRADO POR" is followed by operator 1's name and then by 2, the
            // chosen teacher rather than the operator.
            Assert.Equal(new[] { "INTERMEDIARIO ADAPTADO" + Operador + " 2", "AVANCADO EVOLUIU" + Operador + " 3" },
                Historico.Rows.Cast<DataRow>().Select(R => R["titulo"] + " " + R["detalhe"] + " " + R["funcionario_id"]));
        }

        // A sheet stored with teacher 2 reopens from the main window's search with teacher 2 as its
        // prescriber, and the stage screen of its student, whose teacher is 3, shows teacher 3: not
        // the operator (1).
        [Fact]
        public void StoredTeacherIsShownInTheSheetAndTheStage()
        {
            Sessao();
            string Nome = Marca("PRESCRITOR TESTE");
            int Aluno = NovoAluno(Nome);
            // The same batch stores the sheet with teacher 2, then moves the student to teacher 3
            // and points her last sheet at the new row. SCOPE_IDENTITY still refers to the sheet
            // insert here.
            Escalar("INSERT INTO [fitness].[tbl_aluno_ficha_treino] ([status], [empresa_id], [aluno_id], [professor_id], [ficha_treino_id], [objetivo], [descricao], [frequencia], [data_abertura], [data_validade], [sessao], [sessoes]) " +
                "VALUES ('AT', 1, @p0, 2, 1, 1, 'ADAPTACAO', 3, CURDATE(), CURDATE() + INTERVAL 30 DAY, 0, 20); UPDATE [fitness].[tbl_aluno] SET [professor_id] = 3, [ult_ficha_treino_id] = SCOPE_IDENTITY() WHERE [id] = @p0", Aluno);
            // The lambda gives the same student to every search the main window opens.
            NaJanelaPrincipal(Nome, () => Aluno, Mdi =>
            {
                // Typing the name into the main search box makes picBusca_Click open this
                // student's sheet.
                Campo<Control>(Mdi, "txtBusca").Text = Nome;
                var Ficha = Aberta<AlunoFichaTreinoEditorFrm>(Mdi, "picBusca_Click");
                // The sheet keeps its own stored teacher (2), while the stage screen shows the
                // student's current teacher (3).
                Assert.Equal(2, Campo<ComboBox>(Ficha, "cmbFichaProfessor").SelectedValue);
                Ficha.Close();
                var Estagio = Aberta<AlunoEstagioFrm>(Mdi, "mnuProfEstagioAluno_Click");
                Assert.Equal(3, Campo<ComboBox>(Estagio, "cmbProfessor").SelectedValue);
                Estagio.Close();
            });
        }

        // The main window as the program shows it, its student search answering with Aluno's next student.
        private void NaJanelaPrincipal(string Nome, Func<int> Aluno, Action<TreinoMdi> Acao)
        {
            // The main window is hidden in finally, even when Acao fails an assertion.
            var Mdi = (TreinoMdi)Program("get_MdiInstance");
            Mdi.Show();
            try
            {
                using (new Modais(Janela =>
                {
                    var Pesquisa = (AlunoPesquisaFrm)Janela;
                    Pesquisa.PreFiltro = Nome;
                    // Aluno is called once per search, so a queue's Dequeue hands successive
                    // searches successive students.
                    Escolher(Pesquisa, "id", Aluno());
                }))
                    Acao(Mdi);
            }
            finally { Mdi.Hide(); }
        }

        // Estágio do Aluno chosen for one student and then for another shows the second one's.
        [Fact]
        public void StageOfTheSecondStudentChosenReplacesTheFirst()
        {
            Sessao();
            string Nome = Marca("ESTAGIO TROCA");
            // Both students share one name, so the prefilter lists both and the id alone decides
            // which one is chosen.
            var Alunos = new Queue<int>(new[] { NovoAluno(Nome), NovoAluno(Nome) });
            // Last reads the second id without removing it from the queue.
            int Segundo = Alunos.Last();
            // Passing Dequeue makes the first search choose the first student and the second
            // search choose the second.
            NaJanelaPrincipal(Nome, Alunos.Dequeue, Mdi =>
            {
                Aberta<AlunoEstagioFrm>(Mdi, "mnuProfEstagioAluno_Click");
                Aberta<AlunoEstagioFrm>(Mdi, "mnuProfEstagioAluno_Click");
                // Choosing again replaces the open stage screen rather than adding a second one.
                var Estagio = Assert.Single(Mdi.MdiChildren.OfType<AlunoEstagioFrm>());
                Assert.Equal(Segundo, Estagio.AlunoEdit.Id);
                Estagio.Close();
            });
        }

        /// <summary>
        /// This editor collects error messages instead of showing them, so the test can assert that
        /// none occurred.
        /// </summary>
        private class AtendimentoEditor : ProgAcompAtendimentoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // The follow-up phase's Agendar books the student with teacher 2 (a booking with no teacher
        // is refused first) and then moves the same booking to teacher 3: the phase points at it and
        // shows its date and the teacher's name.
        [Fact]
        public void PhaseAppointmentIsBookedAndMovedAndOneWithoutTeacherIsRefused()
        {
            Sessao();
            string Nome = Marca("AGENDA TESTE");
            int Aluno = NovoAluno(Nome);
            int Programa = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_prog_acomp] ([descricao], [empresa_id]) VALUES (@p0, 1); SELECT SCOPE_IDENTITY()", Nome));
            int Fase = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_prog_acomp_fase] ([descricao], [prog_acomp_id], [ordem]) VALUES ('INICIO', @p0, 1); SELECT SCOPE_IDENTITY()", Programa));
            int Ingresso = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_prog_acomp_aluno] ([aluno_id], [prog_acomp_id], [data_ingresso]) VALUES (@p0, @p1, CURDATE()); SELECT SCOPE_IDENTITY()", Aluno, Programa));
            // The student is enrolled today in a program with one phase, and her phase row starts
            // with status 'AB'.
            int AlunoFase = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_prog_acomp_aluno_fase] ([status], [prog_acomp_aluno_id], [prog_acomp_fase_id]) VALUES ('AB', @p0, @p1); SELECT SCOPE_IDENTITY()", Ingresso, Fase));
            // Each booking adds the teacher id in hours to this time: teacher 2 books at 12:00,
            // teacher 3 at 13:00, and the refused -1 at 09:00.
            DateTime Data = DateTime.Today.AddDays(2).AddHours(10);
            // The queue drives three Agendar clicks: first with no teacher, then teacher 2, then
            // teacher 3.
            var Itens = new Queue<int>(new[] { -1, 2, 3 });

            using (var Editor = new AtendimentoEditor { AlunoEdit = new AlunoPst { Id = Aluno }, AlunoFaseId = AlunoFase })
            using (var Caixas = new Modais(Janela =>
            {
                var Agenda = (AlunoAgendaEditorFrm)Janela;
                int Colaborador = Itens.Dequeue();
                // An index of -1 clears the teacher combo, and any other value selects that
                // teacher.
                if (Colaborador < 0) Campo<ComboBox>(Agenda, "cmbColaborador").SelectedIndex = -1; else Agenda.ColaboradorId = Colaborador;
                Agenda.DataAgenda = Data.AddHours(Colaborador);
                Agenda.mnuSalvar.PerformClick();
                // An unsaved booking window is closed so that btnAgendar_Click can return.
                if (!Agenda.Salvou) Agenda.Close();
            }, DialogResult.Yes))
            {
                Editor.Show();
                var Usc = Campo<ProgAcompAlunoFaseUsc>(Editor, "uscProgAcompAlunoFase");
                var Responsaveis = new List<string>();
                while (Itens.Count > 0)
                {
                    Chamar(Usc, "btnAgendar_Click", null, EventArgs.Empty);
                    // After each click the phase's teacher and date are read. After the refusal
                    // both are empty, which gives " ".
                    Responsaveis.Add(Campo<Control>(Usc, "txtResponsavel").Text + " " + Campo<Control>(Usc, "txtDataAgendado").Text);
                }
                Assert.Empty(Editor.Erros);
                // The first message is the refusal, and it names the missing Responsável.
                Assert.Contains("Responsável", Caixas.Textos[0]);
                Assert.Equal(new[] { " ", "PAULO PROFESSOR " + Data.AddHours(2).ToString("dd/MM/yyyy HH:mm"), "RITA PROFESSORA " + Data.AddHours(3).ToString("dd/MM/yyyy HH:mm") }, Responsaveis);
            }
            DataTable Agendas = new AlunoAgendaPst { Filters = new List<Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.Filter> { new Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.Filter("[aluno_id]", Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, Aluno) } }.Pesquisar();
            // A single row shows that the second booking moved the existing one rather than adding
            // another.
            DataRow Marcada = Assert.Single(Agendas.Rows.Cast<DataRow>());
            // The stored booking has teacher 3's name, type "AC" and the 13:00 time.
            Assert.Equal(new object[] { "RITA PROFESSORA", "AC", Data.AddHours(3) }, new[] { Marcada["colaborador_nome"], Marcada["tipo"], Marcada["data_agenda"] });
            // The phase points at the same booking id.
            Assert.Equal(Convert.ToInt32(Marcada["id"]), Convert.ToInt32(Escalar("SELECT [aluno_agenda_id] FROM [fitness].[tbl_prog_acomp_aluno_fase] WHERE [id] = @p0", AlunoFase)));
        }

        // The measurement editor opened on a student's measurement shows it with the next
        // measurement (its date plus DIAS_AFERICAO) and saves the weight typed over it.
        [Fact]
        public void MeasurementOpensWithItsNextDateAndIsSavedOverIt()
        {
            Sessao();
            int Aluno = NovoAluno(Marca("MEDIDA TESTE"));
            // The measurement is stored with weight 70.
            int Medida = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno_medida] ([status], [aluno_id], [data_medida], [peso]) VALUES ('AT', @p0, '2025-03-01', 70); SELECT SCOPE_IDENTITY()", Aluno));
            string Lido = null;
            using (var Caixas = new Modais(Janela =>
            {
                // The weight and next date are read as shown, before being edited.
                Lido = Campo<Control>(Janela, "txtPeso").Text + " " + Campo<Control>(Janela, "dtpProxAfericao").Text;
                Campo<Control>(Janela, "txtPeso").Text = "72";
                ((AlunoMedidaEditorFrm)Janela).ExecSalvar(true, true, false);
            }))
            {
                // ShowDialog makes the editor modal, so the handler above reads it, types over it
                // and saves it.
                new AlunoMedidaEditorFrm { ObjectSelectedList = new List<object> { Aluno }, AlunoMedidaDetalheId = Medida, FormActionType = FormActionTypeList.Edit }.ShowDialog();
                // A save without problems shows no message.
                Assert.Empty(Caixas.Textos);
            }
            // The weight appears with two decimals and a comma. The next date, thirty days after
            // the stored one, implies that DIAS_AFERICAO is 30 here.
            Assert.Equal("70,00 31/03/2025", Lido);
            // Concatenating all of the student's weights gives only "72", so the save overwrote
            // the row instead of adding one.
            Assert.Equal("72", Convert.ToString(Escalar("SELECT GROUP_CONCAT([peso]) FROM [fitness].[tbl_aluno_medida] WHERE [aluno_id] = @p0", Aluno)));
        }
    }
}
