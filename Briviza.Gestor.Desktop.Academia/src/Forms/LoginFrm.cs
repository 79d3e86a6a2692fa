/*
 * Authenticates a user for the Academia module and starts the main window. Autenticar loads the
 * unit named by the token and authenticates the employee. It then reloads Global.Empresa if it
 * points to another unit, shows any alerts and hands the user to ProgramStart on the UI thread.
 * The setup and license forms are filled from Global.Empresa when one is loaded. Importing a
 * license from setup saves it in a transaction before replacing Global.Empresa.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    /// <summary>
    /// Login do módulo Academia: carrega a unidade do token, autentica o funcionário (com a validação da
    /// licença) e abre a janela principal.
    /// </summary>
    public partial class LoginFrm : BaseLoginFrm
    {
        protected override void Autenticar(string Token, string Usuario, string Senha)
        {
            FuncionarioPst User = new FuncionarioPst();

            try
            {
                // When the unit cannot be loaded nothing else runs and the form stays open. The
                // token is also parsed with Convert.ToInt32 below, so a non-numeric token throws;
                // with no catch here, the exception leaves this method.
                if (Program.CarregarEmpresa(Token))
                {
                    string Alertas = "";

                    User.Usuario = Usuario;
                    User.Senha = Senha;
                    User.AutenticarAcesso("AUTENTICAR ACESSO", ContextHlp.GetIP(), Convert.ToInt32(Token), Global.CURRENT_APP, out Alertas);

                    // After authentication Global.Empresa is reloaded if its Id differs from the
                    // token, so the session starts on the unit the user typed.
                    if (Global.Empresa.Id != Convert.ToInt32(Token))
                    {
                        Global.Empresa = new EmpresaPst(Convert.ToInt32(Token));
                    }

                    if (Sql.UseConnectionSlave)
                    {
                        // The secondary-server warning goes before the other alerts, separated
                        // from them by an empty line.
                        Alertas = "ALERTA: O sistema está conectado no servidor SECUNDÁRIO, verifique se há problemas com o servidor PRINCIPAL." + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + Alertas;
                    }

                    if (!string.IsNullOrEmpty(Alertas))
                    {
                        ShowDialogExclamation(Alertas);
                    }

                    _Fechou = true;
                    // Invoke runs ProgramStart synchronously on the form's thread, so Autenticar
                    // returns only after the main window has been started.
                    Invoke(new ProgramStartDgt(ProgramStart), User);
                }
            }
            finally
            {
                // The finally block only drops the local reference; errors from loading or
                // authenticating still reach the caller.
                User = null;
            }
        }

        protected override BaseFrm PrepararSuporte()
        {
            return new SuporteFrm();
        }

        protected override SetupFrm PrepararConfiguracao()
        {
            SetupFrm frmSetup = new SetupFrm();

            if (Global.Empresa != null)
            {
                frmSetup.EmpresaId = Global.Empresa.Id;
                frmSetup.Licenca = Global.Empresa.Licenca;
                // The handler reads Global.Empresa.Id, so it is attached only when a unit is
                // loaded.
                frmSetup.OnImportLicenca += new SetupFrm.OnImportLicencaEvent(frmSetup_OnImportLicenca);
            }

            return frmSetup;
        }

        protected override BaseFrm PrepararLicenca()
        {
            LicenceFrm frmLicence = new LicenceFrm();

            if (Global.Empresa != null)
            {
                frmLicence.EmpresaId = Global.Empresa.Id;
                frmLicence.EmpresaNome = Global.Empresa.Nome;
                frmLicence.Licenca = Global.Empresa.Licenca;
            }
            else
            {
                frmLicence.EmpresaNome = "<Unidade não configurada>";
            }

            return frmLicence;
        }

        protected override void Fechar()
        {
            Program.Exit();
        }

        private delegate void ProgramStartDgt(FuncionarioPst User);

        /// <summary>
        /// Cria a sessão do usuário e exibe a janela principal; o login fica oculto, pois é o formulário do laço
        /// de mensagens (a janela principal encerra o aplicativo ao fechar).
        /// </summary>
        private void ProgramStart(FuncionarioPst User)
        {
            Program.CreateUserSession(User);
            Program.Run();
            Hide();
        }

        private void frmSetup_OnImportLicenca(string Licenca)
        {
            try
            {
                // The unit is reloaded from the database, and Global.Empresa is replaced only
                // after Commit. On failure the rollback leaves the global pointing at the previous
                // record.
                EmpresaPst registro = new EmpresaPst(Global.Empresa.Id);
                registro.Licenca = Licenca;
                Sql.BeginTransaction();
                registro.Alterar();
                Sql.Commit();
                Global.Empresa = registro;
            }
            catch (Exception ex)
            {
                Sql.Rollback();
                ExceptHandler(ex);
            }
        }

        public LoginFrm()
        {
            InitializeComponent();

            Logotipo = Global.LOGOTIPO;
            Modulo = Global.APP_MODULE;
            Plataforma = "Plataforma " + ContextHlp.APP_NAME;
            Licenciante = ContextHlp.APP_MANUFACTURER;
            Icon = Global.APP_ICON;

            // The token list is built only when both a current unit and the unit table are loaded;
            // each row adds "id - nome" on its own line.
            if (Global.Empresa != null && Global.Empresas != null)
            {
                Tokens = "Lista de Tokens:" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;

                foreach (DataRow rowItem in Global.Empresas.Rows)
                {
                    Tokens += Convert.ToString(rowItem["id"]) + " - " + Convert.ToString(rowItem["nome"]) + ContextHlp.NEW_LINE;
                }
            }
        }
    }
}
