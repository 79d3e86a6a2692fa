using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

// The screens share SqlHlp.Instance and the session in Global: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Academia.Tests
{
    /// <summary>
    /// Academia's start (settings, unit, login, licence) and main window, against the running stand-ins.
    /// </summary>
    public class AcademiaTests
    {
        private const BindingFlags Membro = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        internal static readonly Assembly App = typeof(LoginFrm).Assembly;
        internal static readonly SqlHlp Sql;

        static AcademiaTests()
        {
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            // ContextHlp.ExecuteAsync needs the ASYNC priority; the written Settings.xml may lack it.
            foreach (DataRow Row in Settings.Select("param_id = 'CPU_PRIORITY' AND param_value NOT LIKE '%ASYNC%'"))
            {
                Row["param_value"] = Convert.ToString(Row["param_value"]) + "|ASYNC=2";
            }
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            Sql = SqlHlp.New();
        }

        // The session as the login leaves it: unit of token 000001 (Program.CarregarEmpresa) and
        // the operator admin (Program.CreateUserSession).
        internal static void Sessao()
        {
            Assert.True((bool)Program("CarregarEmpresa", "000001"));
            FuncionarioPst Operador = new FuncionarioPst(1);
            Operador.Grupo.Carregar();
            Operador.IdentificarSql();
            Program("CreateUserSession", Operador);
        }

        internal static object Program(string Metodo, params object[] Args)
        {
            return Invocar(App.GetType("Briviza.Gestor.Desktop.Academia.Program").GetMethod(Metodo, Membro), null, Args);
        }

        internal static object Global(string Nome)
        {
            return App.GetType("Briviza.Gestor.Desktop.Academia.Global").GetProperty(Nome, Membro).GetValue(null);
        }

        internal static object Chamar(object Objeto, string Nome, params object[] Args)
        {
            for (Type T = Objeto.GetType(); T != null; T = T.BaseType)
            {
                MethodInfo M = T.GetMethods(Membro | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == Nome && m.GetParameters().Length == Args.Length);
                if (M != null) return Invocar(M, Objeto, Args);
            }
            throw new MissingMethodException(Nome);
        }

        private static object Invocar(MethodInfo M, object Objeto, object[] Args)
        {
            try { return M.Invoke(Objeto, Args); }
            catch (TargetInvocationException Ex) { ExceptionDispatchInfo.Capture(Ex.InnerException).Throw(); throw; }
        }

        internal static T Campo<T>(object Dono, string Nome)
        {
            for (Type T2 = Dono.GetType(); T2 != null; T2 = T2.BaseType)
            {
                FieldInfo F = T2.GetField(Nome, Membro | BindingFlags.DeclaredOnly);
                if (F != null) return (T)F.GetValue(Dono);
            }
            throw new MissingFieldException(Nome);
        }

        private static IEnumerable<ToolStripMenuItem> Itens(ToolStripItemCollection Colecao)
        {
            foreach (ToolStripMenuItem Item in Colecao.OfType<ToolStripMenuItem>())
            {
                yield return Item;
                foreach (ToolStripMenuItem Filho in Itens(Item.DropDownItems)) yield return Filho;
            }
        }

        private static bool TemClick(ToolStripItem Item)
        {
            // The Click key of ToolStripItem's event list (EventClick in .NET, ClickEvent in Mono).
            FieldInfo Chave = typeof(ToolStripItem).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic)
                           ?? typeof(ToolStripItem).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic);
            EventHandlerList Lista = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Item);
            return Lista[Chave.GetValue(null)] != null;
        }

        // The token's unit, its parameters and the units of its group, as the login's start needs them.
        [Fact]
        public void CarregarEmpresaLoadsTheUnitOfTheToken()
        {
            Assert.True((bool)Program("CarregarEmpresa", "000001"));
            EmpresaPst Empresa = (EmpresaPst)Global("Empresa");
            Assert.Equal(1, Empresa.Id);
            Assert.Equal("000001", Empresa.CodigoExterno);
            Assert.Contains(((DataTable)Global("Empresas")).Rows.Cast<DataRow>(), Row => Convert.ToInt32(Row["id"]) == 1);
            Assert.False((bool)Global("UsePivot"));
        }

        [Fact]
        public void LoginRefusesAWrongPassword()
        {
            using (LoginFrm Login = new LoginFrm())
            {
                Exception Erro = Assert.ThrowsAny<Exception>(() => Chamar(Login, "Autenticar", "000001", "admin", "errada"));
                Assert.Contains("a senha são inválidos", Erro.Message);
                Assert.DoesNotContain("EmpresaPst.ValidarLicenca", Erro.StackTrace);
            }
            // The start's -u argument with a wrong password, or the right one in other case, goes on
            // to the login screen.
            Assert.True((bool)Program("CarregarEmpresa", "000001"));
            Assert.False((bool)Program("AutenticarAuto", "admin", "errada"));
            Assert.False((bool)Program("AutenticarAuto", "admin", "ADMIN"));
        }

        // The seed unit has no licence: the right password ends at the licence check, on the login
        // screen and on the automatic login of the start's -u argument.
        [Fact]
        public void LoginStopsAtTheLicenceCheck()
        {
            using (LoginFrm Login = new LoginFrm())
            {
                Exception Erro = Assert.ThrowsAny<Exception>(() => Chamar(Login, "Autenticar", "000001", "admin", "admin"));
                Assert.IsType<ExceptionHlp>(Erro);
                Assert.Contains("ValidarLicenca", Erro.StackTrace);
                Assert.Null(ComponentsHlp.MdiInstance);
            }
            Assert.True((bool)Program("CarregarEmpresa", "000001"));
            Assert.Contains("ValidarLicenca", Assert.IsType<ExceptionHlp>(Assert.ThrowsAny<Exception>(() => Program("AutenticarAuto", "admin", "admin"))).StackTrace);
            Assert.Null(ComponentsHlp.MdiInstance);
        }

        // Every leaf item of the main menu (the "|" items only divide the bar) opens something.
        [Fact]
        public void MainWindowWiresEveryMenuItem()
        {
            Sessao();
            using (AcademiaMdi Mdi = new AcademiaMdi())
            {
                Chamar(Mdi, "Carregar");
                List<ToolStripMenuItem> Folhas = Itens(Campo<MenuStrip>(Mdi, "mnuJanela").Items).Where(i => i.DropDownItems.Count == 0 && i.Text != "|").ToList();
                Assert.True(Folhas.Count > 40);
                Assert.Empty(Folhas.Where(i => !TemClick(i)).Select(i => i.Name));
            }
        }

        // The header, laid out at a larger font scale, shrinks with the window and keeps the menu
        // bar's room below the title part.
        [Fact]
        public void MainWindowHeaderKeepsTheMenuBar()
        {
            Sessao();
            using (AcademiaMdi Mdi = new AcademiaMdi())
            {
                Mdi.Show();
                Application.DoEvents();
                SplitContainer Cabecalho = Campo<SplitContainer>(Mdi, "splHomeTop");
                Assert.True(Cabecalho.Panel2.Height >= Cabecalho.Height / 5);
                Assert.True(Mdi.Padding.Top <= Cabecalho.Bottom + 2);
            }
        }

        // The group's restrictions: a tag hides the menu items it names, and a screen restricted
        // whole is refused while one without a restriction opens.
        [Fact]
        public void GroupPermissionsHideMenuItemsAndRefuseScreens()
        {
            int Mdi = Convert.ToInt32(Sql.ExecuteScalar("INSERT INTO [administracao].[tbl_permissao] ([nome], [objeto]) VALUES ('Janela principal', 'AcademiaMdi'); SELECT SCOPE_IDENTITY()"));
            int Aluno = Convert.ToInt32(Sql.ExecuteScalar("INSERT INTO [administracao].[tbl_permissao] ([nome], [objeto]) VALUES ('Alunos', 'frmAluno'); SELECT SCOPE_IDENTITY()"));
            Sql.ExecuteNonQuery("INSERT INTO [administracao].[tbl_grupo_item] ([grupo_id], [permissao_id], [tag]) VALUES (1, @mdi, 'invisible=mnuVisitante'), (1, @aluno, NULL)",
                Sql.CreateNumericParameter("@mdi", Mdi), Sql.CreateNumericParameter("@aluno", Aluno));
            try
            {
                Sessao();
                using (AcademiaMdi Janela = new AcademiaMdi())
                {
                    Chamar(Janela, "Carregar");
                    Assert.False(Campo<ToolStripMenuItem>(Janela, "mnuVisitante").Available);
                    Assert.True(Campo<ToolStripMenuItem>(Janela, "mnuAluno").Available);
                }
                Assert.False(BaseMdi.HasPermission("frmAluno"));
                Assert.True(BaseMdi.HasPermission("frmVisitante"));
            }
            finally
            {
                Sql.ExecuteNonQuery("DELETE FROM [administracao].[tbl_grupo_item] WHERE [permissao_id] IN (@mdi, @aluno); DELETE FROM [administracao].[tbl_permissao] WHERE [id] IN (@mdi, @aluno)",
                    Sql.CreateNumericParameter("@mdi", Mdi), Sql.CreateNumericParameter("@aluno", Aluno));
                Sessao();
            }
        }
    }
}
