/*
 * Drives the kiosk's screens against the seeded database and reads their results from controls,
 * database rows and output folders. Screens are opened under a TotemMdi that AbrirTotem builds
 * after loading company 1 and creating the employee session. Tests then reach the screens' private
 * fields and handlers through Campo and Chamar, which walk reflection metadata. Jobs that open
 * modal windows run inside Responder, whose timer answers those windows so the call can return.
 * Each test disposes the MDI in finally. Tests that change seed sheets first reset them, so a run
 * does not depend on what an earlier run left behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Totem;
using Briviza.Gestor.Desktop.Totem.Components;
using Briviza.Gestor.Desktop.Totem.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Gestor.Tests.Totem
{
    // The kiosk as its start opens it, with the db/ seed (company 1, employee admin, students 1 and 2
    // with a sheet each, one class a day). Screens are subclassed only to collect the messages their
    // ExceptHandler shows; the modal windows the jobs open are answered by Responder. Printing goes
    // to the default CUPS queue, whose backend writes each job to /tmp/gestor-services/impressao.
    public class TotemTests
    {
        /// <summary>
        /// Folder the print job is expected to land in; the print test counts its files before and
        /// after printing.
        /// </summary>
        private const string PASTA_IMPRESSAO = "/tmp/gestor-services/impressao";
        /// <summary>
        /// Folder where the SMS send leaves a queued XML request; the send test looks there for a
        /// recent EnviarSms file.
        /// </summary>
        private const string PASTA_FILA_WSV = "/tmp/gestor-services/gatewaywsv/fila";

        /// <summary>
        /// Each screen subclass overrides ShowErrorMessage to record the message instead of
        /// displaying it, so a test can assert that Erros is empty rather than block on an error
        /// window.
        /// </summary>
        private class Treino : TreinoFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Modelo : ModeloTreinoFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Horario : HorarioAulaFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Opiniao : OpiniaoFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Acoes : AcoesProfessorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// GetField with NonPublic does not return private fields declared on a base class, so the
        /// loop climbs BaseType from the runtime type until a declaring class is found. This is how
        /// the subclasses above reach the designer controls of their base forms. The cast to T
        /// throws if the field holds another type, and MissingFieldException is thrown when no
        /// class in the chain declares the name.
        /// </summary>
        private static T Campo<T>(object Alvo, string Nome)
        {
            for (Type Tipo = Alvo.GetType(); Tipo != null; Tipo = Tipo.BaseType)
            {
                FieldInfo Info = Tipo.GetField(Nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (Info != null) return (T)Info.GetValue(Alvo);
            }
            throw new MissingFieldException(Nome);
        }

        private static object Chamar(object Alvo, Type Tipo, string Nome, params object[] Args)
        {
            try
            {
                // The first method matching the name, the argument count and every argument's type
                // is taken, and a null argument matches any parameter. Private methods are listed
                // only for the type that declares them, which is why callers pass the declaring
                // form type, such as typeof(TreinoFrm), rather than the test subclass.
                MethodInfo Metodo = Tipo.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .First(M => M.Name == Nome && M.GetParameters().Length == Args.Length
                        && M.GetParameters().Select((P, i) => Args[i] == null || P.ParameterType.IsInstanceOfType(Args[i])).All(Ok => Ok));
                return Metodo.Invoke(Alvo, Args);
            }
            catch (TargetInvocationException ex)
            {
                // The handler's own exception is rethrown, so Assert.Throws sees ExceptionHlp and
                // its message rather than the reflection wrapper.
                throw ex.InnerException;
            }
        }

        // Runs a job and answers the modal windows it opens: the answer window of the survey with
        // "Bom", an input box with its default value, a message box with OK. Returns the texts shown.
        private static List<string> Responder(Action Acao)
        {
            List<string> Textos = new List<string>();
            // A Windows Forms timer ticks on the UI thread through the message loop. A modal
            // window runs its own loop while the job waits inside it, so the ticks keep firing and
            // close the window that would otherwise block.
            Timer Relogio = new Timer { Interval = 200 };
            Relogio.Tick += (s, e) =>
            {
                // The modal forms are copied with ToList because closing one changes
                // Application.OpenForms during the loop.
                foreach (Form Janela in Application.OpenForms.Cast<Form>().Where(F => F.Modal).ToList())
                {
                    FieldInfo Texto = Janela.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The checks run in this order: the survey answer window first, then any
                    // window with a msgbox_text field (its text is recorded before closing), and
                    // finally any window whose AcceptButton can be clicked.
                    if (Janela is OpiniaoRespFrm)
                    {
                        // The staff feedback asks for the access code of the seed's student 1.
                        if (((OpiniaoRespFrm)Janela).UseCodAcesso) Campo<TextBox>(Janela, "txtCodigoAcesso").Text = "4321";
                        Chamar(Janela, typeof(OpiniaoRespFrm), "DefinirResposta", Campo<ServicoTotemUsc>(Janela, "uscBom"));
                    }
                    else if (Texto != null)
                    {
                        Textos.Add((string)Texto.GetValue(Janela));
                        Janela.Close();
                    }
                    else if (Janela.AcceptButton is Button Ok)
                    {
                        Ok.PerformClick();
                    }
                }
            };
            Relogio.Start();
            // Disposing the timer in finally stops the ticks even when the job throws, so no later
            // test has its windows answered by a stale timer.
            try { Acao(); }
            finally { Relogio.Dispose(); }
            return Textos;
        }

        public TotemTests()
        {
            // The runner's folder is not bin/, so the settings that services.sh wrote there are
            // handed to ContextHlp directly.
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
        }

        // The session the start creates behind the licence check: the unit and its user.
        private static TotemMdi AbrirTotem()
        {
            // The company must load before an employee session can be created; employee 1 is
            // identified and made the session user, and the new MDI is registered as
            // Program.MdiInstance before it is shown.
            Assert.True(Program.CarregarEmpresa("1"));
            FuncionarioPst Operador = new FuncionarioPst(1);
            Operador.IdentificarSql();
            Program.CreateUserSession(Operador);
            TotemMdi Totem = new TotemMdi();
            Program.MdiInstance = Totem;
            Totem.Show();
            return Totem;
        }

        private static T AbrirTela<T>() where T : Form, new()
        {
            TotemMdi Totem = AbrirTotem();
            // The screen is made an MDI child of a freshly built kiosk, and DoEvents lets queued
            // messages run before the test reads its controls.
            T Tela = new T { MdiParent = Totem };
            Tela.Show();
            Application.DoEvents();
            return Tela;
        }

        // Searches the registration in the database, as Enter in the search box does (the list the
        // kiosk opens with holds only the unit's first 15 students by name, which the students other
        // tests add push the seed's out of), and picks the seed's student among the codes that end so.
        private static DataRow Aluno(TotemFrm Tela, string Matricula)
        {
            // The click is invoked with a null sender and EventArgs.Empty, as the form's own event
            // would pass them, before the search text is set.
            Chamar(Tela, typeof(TotemFrm), "lblMatricula_Click", null, EventArgs.Empty);
            Campo<Control>(Tela, "txtNome").Text = Matricula;
            Chamar(Tela, typeof(TotemFrm), "Buscar", true);
            // The code is the registration with 00 in front, so "123" selects codigo = '00123'.
            // Assert.Single fails when the search returns none or several such rows.
            return Assert.Single(((DataTable)Campo<DataGridView>(Tela, "dtgAluno").DataSource).Select("codigo = '00" + Matricula + "'"));
        }

        [Fact]
        public void StartStopsAtTheLicenceCheckOfTheUnit()
        {
            // Clearing Global.Funcionario first is what lets the final Assert.Null show that the
            // failed Autenticar left no employee behind.
            Global.Funcionario = null;
            Assert.True(Program.CarregarEmpresa("1"));

            // ThrowsAny accepts ExceptionHlp or any type derived from it.
            Assert.ThrowsAny<ExceptionHlp>(() => Program.Autenticar("admin", "admin"));
            Assert.Null(Global.Funcionario);
        }

        [Fact]
        public void StudentFoundByRegistrationSeesPrintsAndSendsTheWorkout()
        {
            // The sheet of student 123 as the seed has it: an earlier day's print left the next
            // division current.
            SqlHlp.Instance.ExecuteNonQuery("UPDATE [fitness].[tbl_aluno_ficha_treino] SET [ult_divisao_treino] = NULL, [data_ult_divisao_treino] = NULL WHERE [id] = 1");
            // The update above must run before the screen opens, so the sheet the screen loads is
            // the reset one.
            Treino Tela = AbrirTela<Treino>();
            try
            {
                Tela.SelectRow(Aluno(Tela, "123"));
                Assert.Empty(Tela.Erros);
                Assert.Equal("Ficha: ADAPTACAO", Campo<Label>(Tela, "lblTreinoAlunoFicha").Text);
                Assert.Equal(new[] { "SUPINO RETO", "PUXADA FRENTE" },
                    ((DataTable)Campo<DataGridView>(Tela, "dtgExercicio").DataSource).Rows.Cast<DataRow>().Select(R => (string)R["descricao"]));

                Directory.CreateDirectory(PASTA_IMPRESSAO);
                int Impressos = Directory.GetFiles(PASTA_IMPRESSAO).Length;
                // Printing must also record today as the sheet's last division date, which the
                // test reads back by loading sheet 1 again.
                Tela.Imprimir();
                Assert.Empty(Tela.Erros);
                Assert.Equal(DateTime.Today, new AlunoFichaTreinoPst(1).DataUltDivisaoTreino.Date);
                // The job reaches the folder asynchronously, so the loop polls up to 50 times at
                // 100 ms, about five seconds, until the file count changes.
                for (int i = 0; i < 50 && Directory.GetFiles(PASTA_IMPRESSAO).Length == Impressos; i++) Thread.Sleep(100);
                Assert.Equal(Impressos + 1, Directory.GetFiles(PASTA_IMPRESSAO).Length);
                // The newest file by write time is taken as this job, and its PostScript page
                // count comment must say one page.
                Assert.Contains("%%Pages: 1\n", File.ReadAllText(Directory.GetFiles(PASTA_IMPRESSAO).OrderBy(File.GetLastWriteTime).Last()));

                Directory.CreateDirectory(PASTA_FILA_WSV);
                // Inicio is set one second early so that a file written within the same second as
                // the start is not filtered out by timestamp granularity.
                DateTime Inicio = DateTime.Now.AddSeconds(-1);
                // Enviar is run under Responder so its message boxes are closed and their texts
                // collected; one of them must report that the SMS succeeded.
                List<string> Textos = Responder(() => Chamar(Tela, typeof(TreinoFrm), "Enviar", true));
                Assert.Empty(Tela.Erros);
                Assert.Contains(Textos, T => T.Contains("Sms: Ok"));
                // Only queue files written since Inicio count, so requests from earlier runs
                // cannot satisfy the check.
                Assert.Contains(Directory.GetFiles(PASTA_FILA_WSV, "*EnviarSms*.xml").Where(F => File.GetLastWriteTime(F) >= Inicio),
                    F => File.ReadAllText(F).Contains("11999990001"));
            }
            finally
            {
                Tela.MdiParent.Dispose();
            }
        }

        [Fact]
        public void ModelSheetShowsTheExercisesOfItsFirstDivision()
        {
            Modelo Tela = AbrirTela<Modelo>();
            try
            {
                DataTable Fichas = (DataTable)Campo<DataGridView>(Tela, "dtgFicha").DataSource;
                // Model sheet 1 is taken from the grid's own table and passed to Preencher, as
                // choosing it on screen would. The division combo must then hold A and B, and the
                // exercise grid must show the first division's two exercises.
                Chamar(Tela, typeof(ModeloTreinoFrm), "Preencher", Fichas.Select("id = 1")[0]);

                Assert.Empty(Tela.Erros);
                Assert.Equal(new object[] { "A", "B" }, Campo<ComboBox>(Tela, "cmbDivisao").Items.Cast<object>());
                Assert.Equal(new[] { "SUPINO RETO", "PUXADA FRENTE" },
                    ((DataTable)Campo<DataGridView>(Tela, "dtgExercicio").DataSource).Rows.Cast<DataRow>().Select(R => (string)R["descricao"]));
            }
            finally
            {
                Tela.MdiParent.Dispose();
            }
        }

        [Fact]
        public void TimetableListsTheClassesOfTheDay()
        {
            Horario Tela = AbrirTela<Horario>();
            try
            {
                Assert.Empty(Tela.Erros);
                DataTable Aulas = (DataTable)Campo<DataGridView>(Tela, "dtgHorario").DataSource;
                DataRow Aula = Assert.Single(Aulas.Select("[nome] = 'SPINNING'"));
                // DayOfWeek counts Sunday as 0, while the stored dia counts Sunday as 1, so on a
                // Wednesday DayOfWeek is 3 and the class's dia must be 4.
                Assert.Equal(Convert.ToInt32(DateTime.Now.DayOfWeek) + 1, Convert.ToInt32(Aula["dia"]));
            }
            finally
            {
                Tela.MdiParent.Dispose();
            }
        }

        [Fact]
        public void SurveyAnswerIsStored()
        {
            Opiniao Tela = AbrirTela<Opiniao>();
            try
            {
                OpiniaoPst Consulta = new OpiniaoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, 1) } };
                // The company's survey rows are counted before answering, because the test only
                // checks that exactly one row was added.
                int Antes = Consulta.Pesquisar().Rows.Count;

                // Clicking the cleanliness picture opens the answer window, which Responder
                // answers with Bom; Confirmar then saves the answer and shows the success message.
                Responder(() => Chamar(Tela, typeof(OpiniaoFrm), "pctOpiniao_Click", Campo<object>(Tela, "pctLimpeza"), EventArgs.Empty));
                List<string> Textos = Responder(() => Chamar(Tela, typeof(OpiniaoFrm), "Confirmar"));

                Assert.Empty(Tela.Erros);
                Assert.Equal(new[] { "Operação realizada com sucesso." }, Textos);
                DataTable Depois = Consulta.Pesquisar();
                Assert.Equal(Antes + 1, Depois.Rows.Count);
                // An empty filter keeps every row, and sorting by id DESC puts the newest answer
                // first; its opiniao must be 3.
                Assert.Equal(3, Convert.ToInt32(Depois.Select("", "id DESC")[0]["opiniao"]));
            }
            finally
            {
                Tela.MdiParent.Dispose();
            }
        }

        [Fact]
        public void FeedbackIsNotSavedOnceTheEmployeeChoiceIsCleared()
        {
            Opiniao Tela = AbrirTela<Opiniao>();
            try
            {
                OpiniaoPst Consulta = new OpiniaoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, 1) } };
                int Antes = Consulta.Pesquisar().Rows.Count;
                DataGridView Grade = Campo<DataGridView>(Tela, "dtgFuncionario");

                // An employee is selected so the feedback picture can receive an answer, shown by
                // its Tag no longer being null.
                Grade.Rows[0].Selected = true;
                Chamar(Tela, typeof(OpiniaoFrm), "SelectRow");
                Responder(() => Chamar(Tela, typeof(OpiniaoFrm), "pctFeedback_Click", Campo<object>(Tela, "pctFeedback"), EventArgs.Empty));
                Assert.NotNull(Campo<PictureBox>(Tela, "pctFeedback").Tag);
                // The selection is then cleared and SelectRow is run again, after which Confirmar
                // must save nothing, leaving the count unchanged.
                Grade.ClearSelection();
                Chamar(Tela, typeof(OpiniaoFrm), "SelectRow");
                Responder(() => Chamar(Tela, typeof(OpiniaoFrm), "Confirmar"));

                Assert.Empty(Tela.Erros);
                Assert.Equal(Antes, Consulta.Pesquisar().Rows.Count);
            }
            finally
            {
                Tela.MdiParent.Dispose();
            }
        }

        [Fact]
        public void SurveyAnswerWithAnUnknownAccessCodeGetsTheCodesMessage()
        {
            TotemMdi Totem = AbrirTotem();
            try
            {
                OpiniaoRespFrm Frm = new OpiniaoRespFrm { UseCodAcesso = true, Item = "Administrador" };
                // Show(Totem) opens the window as owned but not modal, so Responder is not needed
                // and DefinirResposta is called directly.
                Frm.Show(Totem);
                Application.DoEvents();

                Campo<TextBox>(Frm, "txtCodigoAcesso").Text = "9999";
                // An unknown code must throw the invalid-code message and leave Resposta null; the
                // seed code 4321 then resolves to student 1.
                ExceptionHlp Erro = Assert.Throws<ExceptionHlp>(() => Chamar(Frm, typeof(OpiniaoRespFrm), "DefinirResposta", Campo<ServicoTotemUsc>(Frm, "uscBom")));
                Assert.Equal(DesktopMsg.TOTEM_ALUNO_CODIGO_INVAL[0], Erro.Message);
                Assert.Null(Frm.Resposta);

                Campo<TextBox>(Frm, "txtCodigoAcesso").Text = "4321";
                Chamar(Frm, typeof(OpiniaoRespFrm), "DefinirResposta", Campo<ServicoTotemUsc>(Frm, "uscBom"));
                Assert.Equal(1, Frm.AlunoId);
            }
            finally
            {
                Totem.Dispose();
            }
        }

        [Fact]
        public void TeacherLogsInAndReleasesAUsedUpSheet()
        {
            // The seed sheet of student 456, used up and active again whatever an earlier run left.
            AlunoFichaTreinoPst Ficha = new AlunoFichaTreinoPst(2);
            // Setting Sessoes to Sessao with status AT marks the sheet as used up but active,
            // whatever earlier runs left. Alterar saves it before the screen loads it.
            Ficha.Sessoes = Ficha.Sessao;
            Ficha.Status = "AT";
            Ficha.Alterar(false);
            Acoes Tela = AbrirTela<Acoes>();
            try
            {
                Tela.SelectRow(Aluno(Tela, "456"));
                LoginProfessorUsc Login = Campo<LoginProfessorUsc>(Tela, "uscLogin");
                Campo<TextBox>(Login, "txtUsuario").Text = "admin";
                Campo<TextBox>(Login, "txtSenha").Text = "errada";
                // A wrong password must fail with a message starting "Acesso negado"; the right
                // one hides the login control, which opens the teacher's actions.
                Assert.StartsWith("Acesso negado", Assert.Throws<ExceptionHlp>(() => Chamar(Login, typeof(LoginProfessorUsc), "ValidarUsuario")).Message);

                Campo<TextBox>(Login, "txtSenha").Text = "admin";
                Chamar(Login, typeof(LoginProfessorUsc), "ValidarUsuario");
                Assert.False(Login.Visible);

                // Releasing today's workout must give the sheet one more session than it has used,
                // for example Sessao 10 giving Sessoes 11.
                List<string> Textos = Responder(() => Chamar(Tela, typeof(AcoesProfessorFrm), "LiberarTreinoHoje"));
                Assert.Equal(new[] { "Operação realizada com sucesso." }, Textos);
                Ficha = new AlunoFichaTreinoPst(2);
                Assert.Equal(Ficha.Sessao + 1, Ficha.Sessoes);
            }
            finally
            {
                Tela.MdiParent.Dispose();
            }
        }
    }
}
