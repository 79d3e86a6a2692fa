/*
 * Shared helpers for the screen tests. A static constructor prepares the settings, the culture and
 * cross-thread access once. Abrir logs in the unit and operator through the application's Program
 * methods, and the reflection helpers reach private members of the screens. Mostrar shows a screen
 * and waits for its start, while Marca, NovoAluno and Escalar seed and read data through
 * SqlHlp.Instance.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

// The screens share SqlHlp.Instance and the session in Global: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Academia.Screens.Tests
{
    /// <summary>
    /// The session as the login leaves it (Program.CarregarEmpresa and Program.CreateUserSession),
    /// against the running stand-ins.
    /// </summary>
    internal static class Sessao
    {
        private const BindingFlags Membro = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        private static readonly Assembly App = typeof(LoginFrm).Assembly;

        /// <summary>
        /// Runs once before any helper. It loads Settings.xml from beside SqlHlp's assembly, adds
        /// ASYNC=2 to each CPU_PRIORITY value that has no ASYNC entry, and caches the table under
        /// ContextHlp.TableSettings.
        /// </summary>
        static Sessao()
        {
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            foreach (DataRow Row in Settings.Select("param_id = 'CPU_PRIORITY' AND param_value NOT LIKE '%ASYNC%'"))
            {
                Row["param_value"] = Convert.ToString(Row["param_value"]) + "|ASYNC=2";
            }
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            // The screens' starts run on worker threads and touch controls, so the cross-thread
            // check is turned off.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Set for the current thread and as the default for new threads, which covers the
            // screens' worker threads.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        internal static void Abrir()
        {
            // Order matters: the unit is loaded first, then the operator's group is loaded and the
            // SQL identified, and only then is the session created.
            Assert.True((bool)Program("CarregarEmpresa", "000001"));
            FuncionarioPst Operador = new FuncionarioPst(1);
            Operador.Grupo.Carregar();
            Operador.IdentificarSql();
            Program("CreateUserSession", Operador);
        }

        internal static object Program(string Metodo, params object[] Args)
        {
            // GetMethod with no flags finds only a public method of that name and throws when the
            // name is overloaded; null as the target means the method is static.
            return Invocar(App.GetType("Briviza.Gestor.Desktop.Academia.Program").GetMethod(Metodo), null, Args);
        }

        internal static object Chamar(object Objeto, string Nome, params object[] Args)
        {
            // Walks from the runtime type up to object, so a method declared nearer the runtime
            // type wins; DeclaredOnly keeps each base class's private methods within reach.
            // Methods match by name and parameter count only, not by parameter types.
            for (Type T = Objeto.GetType(); T != null; T = T.BaseType)
            {
                MethodInfo M = T.GetMethods(Membro | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == Nome && m.GetParameters().Length == Args.Length);
                if (M != null) return Invocar(M, Objeto, Args);
            }
            throw new MissingMethodException(Nome);
        }

        private static object Invocar(MethodInfo M, object Objeto, object[] Args)
        {
            // Reflection wraps a thrown exception in TargetInvocationException; rethrowing the
            // inner one through ExceptionDispatchInfo keeps its type, message and stack trace for
            // the asserts. The bare throw after it is never reached.
            try { return M.Invoke(Objeto, Args); }
            catch (TargetInvocationException Ex) { ExceptionDispatchInfo.Capture(Ex.InnerException).Throw(); throw; }
        }

        internal static T Campo<T>(object Dono, string Nome)
        {
            // Same walk as Chamar but for fields. For example, Campo<Control>(Editor, "txtHora")
            // finds the field on the form class or on any base class. The value is cast to T, and
            // a wrong T throws InvalidCastException.
            for (Type T2 = Dono.GetType(); T2 != null; T2 = T2.BaseType)
            {
                FieldInfo F = T2.GetField(Nome, Membro | BindingFlags.DeclaredOnly);
                if (F != null) return (T)F.GetValue(Dono);
            }
            throw new MissingFieldException(Nome);
        }

        /// <summary>
        /// Shows the screen and pumps messages until its start (run on a worker thread by the list
        /// screens) has finished.
        /// </summary>
        internal static void Mostrar(Briviza.Gestor.Library.Components.Desktop.Forms.BaseFrm Tela)
        {
            Tela.Show();
            // Polls every 10 ms for up to 30 s, pumping messages with DoEvents so that work posted
            // to the UI thread can run and set IsShowed.
            DateTime Limite = DateTime.Now.AddSeconds(30);
            while (!Tela.IsShowed && DateTime.Now < Limite)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // A start that fails closes the screen (BasePesquisaFrm.Preparar) after showing the error.
            Assert.True(Tela.IsShowed, Tela.IsDisposed ? "The screen closed while starting: its start failed (see the error it showed)" : "The screen did not finish starting in 30 s");
        }

        /// <summary>
        /// The tick count makes each value differ between runs, so queries and filters can pick out
        /// this run's rows.
        /// </summary>
        internal static string Marca(string Prefixo) { return Prefixo + " " + DateTime.Now.Ticks; }

        /// <summary>
        /// A student of the unit with a code of its own; returns the id.
        /// </summary>
        internal static int NovoAluno(string Nome, out string Codigo)
        {
            // Ticks modulo 10^9 keep the code to at most nine digits.
            Codigo = Convert.ToString(DateTime.Now.Ticks % 1000000000);
            return Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome], [data_limite_acesso]) VALUES ('AT', 1, @p0, @p1, CURDATE() + INTERVAL 30 DAY); SELECT SCOPE_IDENTITY()", Codigo, Nome));
        }

        internal static object Escalar(string Sql, params object[] Valores)
        {
            SqlHlp Hlp = SqlHlp.Instance;
            // Values become @p0, @p1 and so on by position; an int is sent as Int with size 4, and
            // any other value as VarChar with size 255.
            return Hlp.ExecuteScalar(Sql, Valores.Select((V, I) => Hlp.CreateParameter("@p" + I, V is int ? SqlDbType.Int : SqlDbType.VarChar, V, V is int ? 4 : 255)).ToArray());
        }

        /// <summary>
        /// Selects the grid rows whose column has the value given (the screens act on the selection).
        /// </summary>
        internal static void Selecionar(DataGridView Grade, string Coluna, object Valor)
        {
            // Values are compared as strings, so an int matches a column holding the same number.
            Grade.ClearSelection();
            foreach (DataGridViewRow Row in Grade.Rows)
                Row.Selected = Convert.ToString(((DataRowView)Row.DataBoundItem)[Coluna]) == Convert.ToString(Valor);
        }
    }
}
