/*
 * Drives the training application's screens through reflection from a session built the way the
 * login builds it, then checks the database rows the screens leave behind. The static constructor
 * runs once before any test: it loads the settings table, adds the asynchronous priority entry,
 * and fixes the culture. Every test calls Sessao first so the unit, the operator and the main
 * window exist. Program, Chamar and Campo reach members of any visibility by name, and Invocar
 * rethrows the inner exception so assertions see the screen's own error type and stack. Escalar
 * counts rows with positional parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Treino.Forms;
using Briviza.Gestor.Desktop.Treino.Forms.Atividade;
using Briviza.Gestor.Desktop.Treino.Forms.Avaliacao;
using Briviza.Gestor.Desktop.Treino.Forms.Configuracao;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

// The screens share SqlHlp.Instance and the session in Global: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Treino.Tests
{
    /// <summary>
    /// Treino's jobs from a session set up as the login does, against the running stand-ins.
    /// </summary>
    public class TreinoTests
    {
        /// <summary>
        /// Covers instance and static members of any visibility; the lookups add DeclaredOnly so
        /// each type in the hierarchy is searched on its own.
        /// </summary>
        private const BindingFlags Membro = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        private static readonly Assembly App = typeof(LoginFrm).Assembly;

        static TreinoTests()
        {
            DataTable Settings = new DataTable();
            // The settings file is read from the folder of the assembly that holds SqlHlp.
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            // ContextHlp.ExecuteAsync needs the ASYNC priority; the written Settings.xml may lack it.
            foreach (DataRow Row in Settings.Select("param_id = 'CPU_PRIORITY' AND param_value NOT LIKE '%ASYNC%'"))
            {
                // A value such as "X" becomes "X|ASYNC=2"; rows that already contain ASYNC are
                // left out by the filter, so the suffix is never added twice.
                Row["param_value"] = Convert.ToString(Row["param_value"]) + "|ASYNC=2";
            }
            // Placed in ContextHlp's cache under this key before any screen is built.
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            // Without this, WinForms throws InvalidOperationException when a control is touched
            // from a thread other than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The screens read dates and numbers in the day-first culture of the units' machines.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        // The session as the login leaves it: unit of token 000001 (Program.CarregarEmpresa) and
        // the operator admin (Program.CreateUserSession), and the main window the screens ask (Program.MdiInstance).
        internal static void Sessao()
        {
            // The cast throws if CarregarEmpresa returns anything but a bool; a false result fails
            // the test before the operator is loaded.
            Assert.True((bool)Program("CarregarEmpresa", "000001"));
            // Operator 1 is loaded with its group and identified before CreateUserSession receives
            // it.
            FuncionarioPst Operador = new FuncionarioPst(1);
            Operador.Grupo.Carregar();
            Operador.IdentificarSql();
            Program("CreateUserSession", Operador);
            Program("CreateMdiInstance");
        }

        internal static object Program(string Metodo, params object[] Args)
        {
            // The name must be unique on Program, since GetMethod with a name alone throws
            // AmbiguousMatchException when there are overloads.
            return Invocar(App.GetType("Briviza.Gestor.Desktop.Treino.Program").GetMethod(Metodo, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic), null, Args);
        }

        internal static object Chamar(object Objeto, string Nome, params object[] Args)
        {
            // Searches from the runtime type up to object and takes the first method with this
            // name and the same number of arguments. Parameter types are not compared, so
            // overloads with equal arity resolve to whichever method GetMethods returns first.
            for (Type T = Objeto.GetType(); T != null; T = T.BaseType)
            {
                MethodInfo M = T.GetMethods(Membro | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == Nome && m.GetParameters().Length == Args.Length);
                if (M != null) return Invocar(M, Objeto, Args);
            }
            // Reached only after every type up to object has been searched.
            throw new MissingMethodException(Nome);
        }

        private static object Invocar(MethodInfo M, object Objeto, object[] Args)
        {
            // Invoke wraps whatever the target throws in TargetInvocationException. Rethrowing the
            // inner exception through ExceptionDispatchInfo keeps its type and stack trace, which
            // the login test depends on. The bare throw after it is never reached; it only
            // satisfies the language's flow rules.
            try { return M.Invoke(Objeto, Args); }
            catch (TargetInvocationException Ex) { ExceptionDispatchInfo.Capture(Ex.InnerException).Throw(); throw; }
        }

        /// <summary>
        /// Takes the field from the first type up the chain that declares it, so private controls
        /// of a base form can be read through a subclass instance such as HorarioAulaEditor.
        /// </summary>
        internal static T Campo<T>(object Dono, string Nome)
        {
            for (Type T2 = Dono.GetType(); T2 != null; T2 = T2.BaseType)
            {
                FieldInfo F = T2.GetField(Nome, Membro | BindingFlags.DeclaredOnly);
                if (F != null) return (T)F.GetValue(Dono);
            }
            throw new MissingFieldException(Nome);
        }

        /// <summary>
        /// The current tick count makes every run's names distinct, so the count queries match only
        /// rows written by this run.
        /// </summary>
        internal static string Marca(string Prefixo) { return Prefixo + " " + DateTime.Now.Ticks; }

        internal static object Escalar(string Sql, params object[] Valores)
        {
            SqlHlp Hlp = SqlHlp.Instance;
            // Values are bound by position as @p0, @p1 and so on; an int is sent as Int of size 4
            // and anything else as VarChar of size 255. Example: Escalar("… @p0", 3) binds @p0 as
            // Int 3.
            return Hlp.ExecuteScalar(Sql, Valores.Select((V, I) => Hlp.CreateParameter("@p" + I, V is int ? SqlDbType.Int : SqlDbType.VarChar, V, V is int ? 4 : 255)).ToArray());
        }

        [Fact]
        public void LoginStopsAtTheLicenceCheck()
        {
            Sessao();
            using (LoginFrm Login = new LoginFrm())
            {
                // Authentication must throw, the exception type must be exactly ExceptionHlp, and
                // its trace must pass through ValidarLicenca, which shows the call got as far as
                // the licence check; UseAutenticado must stay false.
                Exception Erro = Assert.ThrowsAny<Exception>(() => Chamar(Login, "Autenticar", "000001", "admin", "admin"));
                Assert.IsType<ExceptionHlp>(Erro);
                Assert.Contains("ValidarLicenca", Erro.StackTrace);
                Assert.False(Login.UseAutenticado);
            }
        }

        // An exercise typed in the editor is stored for the company group with its muscle group.
        [Fact]
        public void ExerciseIsRegistered()
        {
            Sessao();
            string Nome = Marca("SUPINO TESTE");
            using (var Editor = new ExercicioTreinoEditorFrm())
            {
                // Show raises the form's Load event before the fields are filled.
                Editor.Show();
                Campo<Control>(Editor, "txtDescricao").Text = Nome;
                var Grupo = Campo<Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp>(Editor, "cmbGrupo");
                // The last muscle group in the list is chosen; the query only checks that a group
                // id was stored.
                Grupo.SelectedIndex = Grupo.Items.Count - 1;
                Editor.ExecSalvar(true, false, false);
            }
            // Exactly one row: the tick-stamped name keeps rows from earlier runs out of the
            // count.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_exercicio_treino] WHERE [descricao] = @p0 AND [exercicio_grupo_id] IS NOT NULL AND [empresa_grupo_id] IS NOT NULL", Nome)));
        }
        /// <summary>
        /// Collects error messages instead of handing them to the base handler, so a refused save
        /// can be counted.
        /// </summary>
        private class HorarioAulaEditor : HorarioAulaEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Class timetable entries are stored for the unit; one at an hour that does not exist is refused
        // with the field's message and stores nothing.
        [Fact]
        public void ClassTimetableEntriesAreStoredAndAnImpossibleHourIsRefused()
        {
            Sessao();
            string Nome = Marca("SPINNING TESTE");
            // Each entry gives the day index, the hour and the duration. Only the 25:00 entry is
            // expected to be refused, which leaves two stored rows.
            foreach (string[] Item in new[] { new[] { "2", "07:00", "60" }, new[] { "4", "19:30", "45" }, new[] { "6", "25:00", "50" } })
            {
                using (var Editor = new HorarioAulaEditor())
                {
                    Editor.Show();
                    Campo<ComboBox>(Editor, "cmbDia").SelectedIndex = Convert.ToInt32(Item[0]);
                    Campo<Control>(Editor, "txtHora").Text = Item[1];
                    Campo<Control>(Editor, "txtNome").Text = Nome;
                    Campo<Control>(Editor, "txtDuracao").Text = Item[2];
                    Editor.ExecSalvar(true, false, false);
                    // A valid entry must report no error; the 25:00 entry must report exactly one.
                    Assert.Equal(Item[1] == "25:00" ? 1 : 0, Editor.Erros.Count);
                }
            }
            // Counts the 07:00 and 19:30 entries, tied to unit 1 and with a positive duration.
            Assert.Equal(2, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_horario_aula] WHERE [nome] = @p0 AND [empresa_id] = 1 AND [duracao] > 0", Nome)));
        }
        /// <summary>
        /// Captures messages the same way as HorarioAulaEditor.
        /// </summary>
        private class AvaliacaoEditor : AvaliacaoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // A full assessment of a student is entered and stored with each of its steps; one without
        // the weight is refused with the field's message.
        [Fact]
        public void FullAssessmentIsStoredAndOneWithoutWeightIsRefused()
        {
            Sessao();
            // Student 3 may already have assessments, so the final check is relative to this
            // count.
            int Antes = Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_avaliacao] WHERE [aluno_id] = @p0", 3));
            using (var Editor = new AvaliacaoEditor { AlunoEdit = new AlunoPst(3) })
            {
                Editor.Show();
                var Avaliador = Campo<ComboBox>(Editor.uscIdentificacao, "cmbAvaliador");
                Avaliador.SelectedIndex = Avaliador.Items.Count - 1;
                // Comma decimals match the day-first culture set in the static constructor.
                Campo<Control>(Editor.uscIdentificacao, "txtAltura").Text = "1,70";
                foreach (string Nome in new[] { "txtFcMaxima", "txtFcRepouso", "txtFcReserva" })
                    Campo<Control>(Editor.uscIdentificacao, Nome).Text = "60";
                // The weight is still empty here, so exactly one message mentioning Peso is
                // expected.
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("Peso", Assert.Single(Editor.Erros));

                Campo<Control>(Editor.uscIdentificacao, "txtPeso").Text = "68,0";
                // Protocols are chosen on the body composition and cardiorespiratory tabs before
                // the second save.
                Campo<ComboBox>(Editor.uscCompCorporal, "cmbProtocolo").SelectedIndex = 3;
                Campo<ComboBox>(Editor.uscCardioResp, "cmbProtocoloPista").SelectedIndex = 1;
                Editor.ExecSalvar(true, false, false);
                // The second save adds no message, so the list still holds only the first one.
                Assert.Single(Editor.Erros);
            }
            Assert.Equal(Antes + 1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_avaliacao] WHERE [aluno_id] = @p0", 3)));
            // The latest assessment of student 3 with weight 68 is the one just saved from "68,0".
            int Id = Convert.ToInt32(Escalar("SELECT MAX([id]) FROM [fitness].[tbl_aluno_avaliacao] WHERE [aluno_id] = @p0 AND [peso] = 68", 3));
            // Each of the seven step tables must hold exactly one row linked to that assessment.
            foreach (string Etapa in new[] { "parq", "coronariano", "perimetria", "comp_corporal", "cardioresp", "neuromotora", "postural" })
                Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_avaliacao_" + Etapa + "] WHERE [aluno_avaliacao_id] = @p0", Id)));
        }
    }
}
