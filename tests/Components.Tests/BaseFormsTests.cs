/*
 * Drives the desktop base forms through small subclasses that override the message hooks to record
 * errors (and, for the login, calls) in lists, then asserts on those lists. Each test builds one
 * window and either shows it or calls its save entry point directly. Before sending keys, a test
 * pumps the message loop with Application.DoEvents until IsShowed turns true. The filter and NFS-e
 * windows receive Ctrl+letter through a public Tecla that calls the protected OnKeyDown. The MDI
 * test depends on permission rows loaded into the shared ContextHlp cache, which it removes again
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Xunit;

namespace Gestor.Tests.Components
{
    public class BaseFormsTests
    {
        /// <summary>
        /// Records each save action by name so a test can see which one the editor chose; Pesquisar
        /// returns null, and Carregar and Preencher do nothing. Both Incluir overloads add the same
        /// entry, so the list reads Incluir whichever is called, and the out overload hands back id
        /// 1.
        /// </summary>
        private class Registro : DataActionItf
        {
            public List<string> Acoes = new List<string>();
            public DataTable Pesquisar() { return null; }
            public void Incluir() { Acoes.Add("Incluir"); }
            public void Incluir(out int NewId) { NewId = 1; Acoes.Add("Incluir"); }
            public void Alterar() { Acoes.Add("Alterar"); }
            public void Excluir() { Acoes.Add("Excluir"); }
            public void Carregar() { }
            public void Preencher(DataRow Row) { }
        }

        // An editor as the apps write one: a required name checked in Validar, the record built in Salvar.
        private class NomeEditorFrm : BaseEditorFrm
        {
            public TextBoxCmp txtNome = new TextBoxCmp();
            public Registro Dao = new Registro();
            public List<string> Erros = new List<string>();

            /// <summary>
            /// Throws instead of returning false: the exception's message is what ShowErrorMessage
            /// records, so the test can compare the exact text built from CAMPO_NAO_INFORMADO and
            /// the field name.
            /// </summary>
            protected override bool Validar()
            {
                if (!txtNome.IsFilled)
                {
                    throw new ExceptionHlp(GlobalMsg.CAMPO_NAO_INFORMADO, "Nome");
                }
                return true;
            }

            /// <summary>
            /// Returns the same Registro on every call, so the test can match it by reference
            /// against ObjectSaveList; SavedMessage is left unchanged.
            /// </summary>
            protected override DataActionItf Salvar(ref string SavedMessage)
            {
                return Dao;
            }

            /// <summary>
            /// Collects messages instead of displaying them; the tests compare this list with the
            /// expected texts.
            /// </summary>
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
            protected override void ShowSavedMessage(string SavedMessage) { }
        }

        private class Mdi : BaseMdi
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // A login as the apps write one: the designer's title order, Autenticar marking the close.
        private class LoginFrm : BaseLoginFrm
        {
            public List<string> Chamadas = new List<string>();
            public List<string> Erros = new List<string>();

            public LoginFrm()
            {
                // Index 0 is the front of the container's z-order, which for docked controls is
                // the one docked last.
                pnlFormContainer.Controls.SetChildIndex(pnlFormTitle, 0);
            }

            /// <summary>
            /// Joins the three values with slashes, so one string shows both what was passed and in
            /// which order. Setting _Fechou makes a later close skip Fechar, as the login test
            /// checks.
            /// </summary>
            protected override void Autenticar(string Token, string Usuario, string Senha)
            {
                Chamadas.Add(Token + "/" + Usuario + "/" + Senha);
                _Fechou = true;
            }

            protected override void Fechar() { Chamadas.Add("Fechar"); }
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // A filter as the apps write one: Aplicar counts its runs.
        private class FiltroFrm : BaseFiltroFrm
        {
            public int Aplicacoes;
            public List<string> Erros = new List<string>();
            protected override DataActionItf Aplicar(ref string ApplyMessage) { Aplicacoes++; return null; }
            protected override void ShowApplyedMessage(string ApplyMessage) { }
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
            /// <summary>
            /// Calls the protected OnKeyDown directly with Control added, so the form's shortcut
            /// handling runs without focus or a real key event.
            /// </summary>
            public void Tecla(Keys Letra) { OnKeyDown(new KeyEventArgs(Keys.Control | Letra)); }
        }

        [Fact]
        public void FilterAppliesWithTheKeyItsTooltipShows()
        {
            using (FiltroFrm Filtro = new FiltroFrm())
            {
                Filtro.Show();
                // Showing is not immediate: the loop pumps messages until IsShowed, giving up
                // after 10 seconds, so the key arrives after the form is ready.
                for (DateTime Limite = DateTime.Now.AddSeconds(10); !Filtro.IsShowed && DateTime.Now < Limite;) { Application.DoEvents(); }
                // "[CTRL + S] Aplicar os critérios": the letter before the bracket
                string Dica = Filtro.mnuAplicar.ToolTipText;
                // The cast works because Keys values for letters equal their uppercase character
                // codes, e.g. 'S' is 83 and Keys.S is 83, so the test fails if the tooltip and the
                // shortcut disagree.
                Filtro.Tecla((Keys)Dica[Dica.IndexOf(']') - 1]);
                // One more pump lets work posted by the shortcut run before Aplicacoes is counted.
                Application.DoEvents();
                Assert.Equal(1, Filtro.Aplicacoes);
                Assert.Empty(Filtro.Erros);
                Filtro.Close();
            }
        }

        // The NFS-e parameters as the apps open them, Aplicar counting its runs.
        private class NFSeParamFrm : BaseNFSeParamFrm
        {
            public int Aplicacoes;
            public List<string> Erros = new List<string>();
            protected override DataActionItf Aplicar(ref string ApplyMessage) { Aplicacoes++; return null; }
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
            public void Tecla(Keys Letra) { OnKeyDown(new KeyEventArgs(Keys.Control | Letra)); }
        }

        // Ctrl+S pressed while the window prepares, then twice: as a click, it applies once.
        private static void AplicaUmaVez(BaseFrm Janela, Action CtrlS, Func<int> Aplicacoes)
        {
            Janela.Show();
            // This press lands before IsShowed, while the window is still preparing, and must
            // start nothing.
            CtrlS();
            for (DateTime Limite = DateTime.Now.AddSeconds(10); !Janela.IsShowed && DateTime.Now < Limite;) { Application.DoEvents(); }
            // Two presses with no pump between them: the second arrives while the first apply is
            // still pending.
            CtrlS();
            CtrlS();
            // Only this pump lets the pending apply run; Aplicacoes is a Func so the count is read
            // after it.
            Application.DoEvents();
            Assert.Equal(1, Aplicacoes());
            Janela.Close();
        }

        [Fact]
        public void ApplyKeyStartsNothingWhilePreparingOrWhileAnApplyIsPending()
        {
            using (FiltroFrm Filtro = new FiltroFrm())
            {
                AplicaUmaVez(Filtro, () => Filtro.Tecla(Keys.S), () => Filtro.Aplicacoes);
            }
            // A one-row CIM table, a provider id and an RPS date are set before the window is
            // shown, so its preparation has them; the later check that Erros is empty confirms
            // that preparation raised nothing.
            DataTable Cim = new DataTable();
            Cim.Columns.Add("id", typeof(int));
            Cim.Columns.Add("nome", typeof(string));
            Cim.Columns.Add("aliquota_iss", typeof(float));
            Cim.Rows.Add(1, "CIM", 2F);
            using (NFSeParamFrm Param = new NFSeParamFrm { TableCim = Cim, PrestadorId = 1, DataRps = DateTime.Today })
            {
                AplicaUmaVez(Param, () => Param.Tecla(Keys.S), () => Param.Aplicacoes);
                Assert.Empty(Param.Erros);
            }
        }

        [Fact]
        public void LoginRefusesAnEmptyUserThenAuthenticatesAndOnlyClosesTheAppWithoutALogin()
        {
            using (LoginFrm Login = new LoginFrm())
            {
                Login.Show();
                // Token and password are filled but the user is empty, so the click must stop
                // before Autenticar: Chamadas stays empty and the missing-user message is
                // recorded.
                Login.txtToken.Text = "1";
                Login.txtSenha.Text = "segredo";
                Login.btnEntrar.PerformClick();
                Assert.Empty(Login.Chamadas);
                Assert.Equal(new[] { "Falta o preenchimento do campo usuário." }, Login.Erros);

                // The spaces around the name are removed before Autenticar is called, as the
                // expected "1/ana/segredo" shows.
                Login.txtUsuario.Text = " ana ";
                Login.btnEntrar.PerformClick();
                // Closing after a successful login records no Fechar, because Autenticar set
                // _Fechou; only the second window, closed without a login, records it.
                Login.Close();
                Assert.Equal(new[] { "1/ana/segredo" }, Login.Chamadas);
            }
            using (LoginFrm Login = new LoginFrm())
            {
                Login.Show();
                Login.Close();
                Assert.Equal(new[] { "Fechar" }, Login.Chamadas);
            }
        }

        [Fact]
        public void EditorRefusesAnEmptyRequiredFieldWithItsMessageAndSavesOnceFilled()
        {
            using (NomeEditorFrm Editor = new NomeEditorFrm())
            {
                // With the name empty, Validar throws, so Salvou stays false and no Registro
                // action runs.
                Editor.ExecSalvar(true, false, true);
                Assert.False(Editor.Salvou);
                Assert.Empty(Editor.Dao.Acoes);
                Assert.Equal(new[] { "O campo não foi informado: Nome." }, Editor.Erros);

                Editor.txtNome.Text = "Maria";
                // Now filled, the save calls Incluir, the default action, on the object Salvar
                // returned, and that object also becomes the first entry of ObjectSaveList.
                Editor.ExecSalvar(true, false, true);
                Assert.True(Editor.Salvou);
                Assert.Equal(new[] { "Incluir" }, Editor.Dao.Acoes);
                Assert.Same(Editor.Dao, Editor.ObjectSaveList[0]);
            }
        }

        [Fact]
        public void EditorAltersALoadedRecordAndOnlyListsWithUseSalvarLista()
        {
            // ALTERAR with one selected id, 7, makes the save call Alterar instead of Incluir.
            using (NomeEditorFrm Editor = new NomeEditorFrm { FormActionType = FormActionTypeList.ALTERAR, ObjectSelectedList = new List<object> { 7 } })
            {
                Editor.txtNome.Text = "Maria";
                Editor.ExecSalvar(true, false, false);
                Assert.Equal(new[] { "Alterar" }, Editor.Dao.Acoes);

                // With UseSalvarLista set, the same save adds no second Alterar, yet
                // ObjectSaveList grows to two entries.
                Editor.UseSalvarLista = true;
                Editor.ExecSalvar(true, false, false);
                Assert.Equal(new[] { "Alterar" }, Editor.Dao.Acoes);
                Assert.Equal(2, Editor.ObjectSaveList.Count);
            }
        }

        [Fact]
        public void MdiRefusesTheChildFormsRestrictedToTheOperator()
        {
            // The session as the app sets it up: a connection instance (never opened here) and the
            // group's permissions.
            ContextHlp.SetCache(SqlHlp.KEY_CONNECTION_CACHE, new SqlHlp("Data Source=127.0.0.1"));
            DataTable Permissoes = new DataTable();
            Permissoes.Columns.Add("tipo", typeof(int));
            Permissoes.Columns.Add("permissao_id", typeof(int));
            Permissoes.Columns.Add("permissao_pai_id", typeof(int));
            Permissoes.Columns.Add("permissao_objeto", typeof(string));
            Permissoes.Columns.Add("permissao_nome", typeof(string));
            Permissoes.Columns.Add("tag", typeof(string));
            // The group's restrictions: the cash screen whole, two elements of the student screen.
            Permissoes.Rows.Add(0, 1, DBNull.Value, "frmCaixa", "Caixa", "");
            Permissoes.Rows.Add(0, 2, DBNull.Value, "frmAluno", "Alunos", "disable=mnuIncluir,mnuExcluir");
            ContextHlp.LoadPermission(Permissoes);

            using (Mdi Janela = new Mdi())
            {
                Janela.Show();
                // frmCaixa's row has an empty tag, so the whole form is refused: no child opens,
                // and the message names its Title, Caixa.
                Janela.ShowChieldForm(new BaseFrm { Name = "frmCaixa", PermissionObject = "frmCaixa", Title = "Caixa" });
                Assert.Empty(Janela.MdiChildren);
                Assert.Equal(new[] { "Operador sem permissão para esta tarefa: Caixa." }, Janela.Erros);

                // frmAluno's row only disables two menu items through its tag, so the form still
                // opens as the single MDI child.
                Janela.ShowChieldForm(new BaseFrm { Name = "frmAluno", PermissionObject = "frmAluno" });
                Assert.Single(Janela.MdiChildren);
                Assert.Equal("frmAluno", Janela.MdiChildren[0].Name);
                Janela.Close();
            }
            // Removes the permission table from the shared cache, so these rows do not restrict
            // later tests in the same process.
            ContextHlp.RemoveCache("ContextHlp.TablePermission");
        }
    }
}
