/*
 * Logs a user into the company chosen by a numeric token, and also handles account activation and
 * password recovery from the same screen. Each of these three actions first calls
 * Program.CarregarEmpresa(Token) and does nothing more when it returns false. A successful
 * Autenticar keeps Global.Empresa and the WORKSTATION setting in line with the token, shows any
 * alerts, then passes the user to ProgramStart, which opens the session and closes the form.
 * Cadastrar saves the activation in a transaction and then calls Autenticar. The remaining
 * overrides build the support, setup and licence forms and connect the licence-import and
 * billing-summary handlers.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class LoginFrm : BaseLoginFrm
    {
        /// <summary>
        /// Only Autenticar sets this, to true, just before the session start runs; nothing in this
        /// form sets it back to false.
        /// </summary>
        public bool UseAutenticado { get; set; }

        protected override void Autenticar(string Token, string Usuario, string Senha)
        {
            FuncionarioPst User = new FuncionarioPst();

            try
            {
                if (Program.CarregarEmpresa(Token))
                {
                    string Alertas = "";

                    User.Usuario = Usuario;
                    User.Senha = Senha;
                    // Token must be a numeric string, or Convert.ToInt32 throws. Autenticar has no
                    // catch, so any exception raised here reaches the base form, and the finally
                    // only clears the local reference.
                    User.AutenticarAcesso("AUTENTICAR ACESSO", ContextHlp.GetIP(), Convert.ToInt32(Token), AppsList.Acesso, out Alertas);

                    // The company is reloaded only on a mismatch: with token "7" and a current Id
                    // of 5, company 7 is loaded; with a matching Id the existing object is kept.
                    if (Global.Empresa.Id != Convert.ToInt32(Token))
                    {
                        Global.Empresa = new EmpresaPst(Convert.ToInt32(Token));
                    }

                    // The setting is written only when it differs from the company's external
                    // code.
                    if (ContextHlp.GetSettings(SettingKeyList.WORKSTATION) != Global.Empresa.CodigoExterno)
                    {
                        ContextHlp.SetSettings(SettingKeyList.WORKSTATION, Global.Empresa.CodigoExterno);
                    }

                    if (Sql.UseConnectionSlave)
                    {
                        // The secondary-server warning goes before any alerts from authentication,
                        // separated from them by a blank line.
                        Alertas = "ALERTA: O sistema está conectado no servidor SECUNDÁRIO, verifique se há problemas com o servidor PRINCIPAL." + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + Alertas;
                    }

                    if (!string.IsNullOrEmpty(Alertas))
                    {
                        ShowDialogExclamation(Alertas);
                    }

                    // Both flags are set before ProgramStart runs, so they are already set when
                    // that method closes the form.
                    UseAutenticado = true;
                    _Fechou = true;
                    // Invoke runs ProgramStart on the form's UI thread and waits for it to finish.
                    Invoke(new ProgramStartDgt(ProgramStart), User);
                }
            }
            finally
            {
                User = null;
            }
        }

        protected override void Cadastrar(string Token, string Usuario, string Senha)
        {
            try
            {
                if (Program.CarregarEmpresa(Token))
                {
                    // The token must also match a row in the loaded company list; the filter
                    // reads, for example, "id = 7".
                    if (Global.Empresas.Select("id = " + Convert.ToInt32(Token)).Length == 0)
                    {
                        throw new ExceptionHlp(DesktopMsg.LOGIN_TOKEN_INVAL);
                    }

                    // An empty answer leads to the LOGIN_CAMPO_NAO_INF error below, and activation
                    // does not run.
                    string sEMail = Library.Components.ComponentsHlp.ShowInputBox("Ativar usuário", "Informe um e-mail válido para recuperar a senha caso seja necessário.", "", this);

                    if (!string.IsNullOrEmpty(sEMail))
                    {
                        // The transaction covers only AtivarAcesso. The commit comes before
                        // Autenticar, so the activation is stored before the login is attempted.
                        Sql.BeginTransaction();
                        new FuncionarioPst().AtivarAcesso("ATIVAR CONTA DE ACESSO", ContextHlp.GetIP(), Usuario, Senha, sEMail, Global.Empresa.Id);
                        Sql.Commit();
                        Autenticar(Token, Usuario, Senha);
                    }
                    else
                    {
                        throw new ExceptionHlp(DesktopMsg.LOGIN_CAMPO_NAO_INF, "e-mail");
                    }
                }

                return;
            }
            catch
            {
                // This also runs for failures raised before BeginTransaction, such as an unknown
                // token; the exception is then rethrown to the caller.
                Sql.Rollback();
                throw;
            }
            finally
            {

            }
        }

        protected override void Recuperar(string Token)
        {
            FuncionarioPst User = null;
            DataTable dtbDados = null;

            try
            {
                if (Program.CarregarEmpresa(Token))
                {
                    string sEMail = Library.Components.ComponentsHlp.ShowInputBox("Lembrar senha de acesso", "Informe o e-mail que foi cadastrado com seu usuário.", "", this);

                    if (!string.IsNullOrEmpty(sEMail))
                    {
                        User = new FuncionarioPst();
                        // Each returned row becomes one block of the e-mail. The first row also
                        // sets up User, whose company supplies the e-mail address used in the
                        // template.
                        dtbDados = User.LembrarAcesso(sEMail, Convert.ToInt32(Token));

                        if (dtbDados != null && dtbDados.Rows.Count > 0)
                        {
                            string sDetalhes = "";
                            
                            User.Preencher(dtbDados.Rows[0]);
                            User.Empresa.Carregar();

                            foreach (DataRow rowDados in dtbDados.Rows)
                            {
                                FuncionarioPst Item = new FuncionarioPst();
                                Item.Preencher(rowDados);
                                sDetalhes += "Funcionário: " + Item.Codigo + " - " + Item.Nome + ContextHlp.NEW_LINE;
                                sDetalhes += "Usuário: " + Item.Usuario + ContextHlp.NEW_LINE;
                                // A row without a password gets a prompt to register instead of a
                                // blank value.
                                sDetalhes += "Senha: " + (string.IsNullOrEmpty(Item.Senha) ? "SENHA NÃO CADASTRADA - OPTE POR CADASTRAR-SE" : Item.Senha) + ContextHlp.NEW_LINE;
                                sDetalhes += ContextHlp.NEW_LINE;
                            }

                            // The trace line is added once, after all the blocks.
                            sDetalhes += "Rastreamento: " + Global.Empresa.Nome + "/" + Convert.ToString(AppsList.Acesso) + "/" + ContextHlp.GetIP() + "/" + SystemInformation.ComputerName;

                            string sCorpoEMail = new ParametroPst(0).GetValor("EMAIL_TEXTO_LEMBRAR_SENHA", true, "");

                            // Each placeholder is replaced by a plain text substitution; a
                            // template without the placeholders is sent as it is.
                            sCorpoEMail = sCorpoEMail.Replace("{empresa_email}", User.Empresa.EMail);
                            sCorpoEMail = sCorpoEMail.Replace("{detalhe_senha}", sDetalhes);

                            // The reminder goes only to the address the user typed.
                            Global.EnviarEMail(new string[] { sEMail }, "", "LEMBRETE DE SENHA", sCorpoEMail, "");

                            ShowDialogInformation(GlobalMsg.MESSAGE_EMAIL_SENDED);
                        }
                        else
                        {
                            // No rows, or a null table, means the e-mail matched no user for this
                            // token.
                            throw new ExceptionHlp(GlobalMsg.LOGIN_NAO_IDENTIFICADO);
                        }
                    }
                    else
                    {
                        throw new ExceptionHlp(DesktopMsg.LOGIN_CAMPO_NAO_INF, "e-mail");
                    }
                }
            }
            finally
            {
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

            // Without a loaded company, the setup form gets no id, no licence and no import
            // handler.
            if (Global.Empresa != null)
            {
                frmSetup.EmpresaId = Global.Empresa.Id;
                frmSetup.Licenca = Global.Empresa.Licenca;
                frmSetup.OnImportLicenca += new SetupFrm.OnImportLicencaEvent(frmSetup_OnImportLicenca);
            }

            return frmSetup;
        }

        protected override BaseFrm PrepararLicenca()
        {
            LicenceFrm frmLicence = new LicenceFrm();

            // The licence form gets the billing-summary handler only when a company is loaded;
            // otherwise it shows a placeholder name.
            if (Global.Empresa != null)
            {
                frmLicence.EmpresaId = Global.Empresa.Id;
                frmLicence.EmpresaNome = Global.Empresa.Nome;
                frmLicence.Licenca = Global.Empresa.Licenca;
                frmLicence.OnResumeCobranca += new LicenceFrm.OnResumeCobrancaEvent(frmLicence_OnResumeCobranca);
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
        /// Creates the session for the authenticated user, then closes the login form.
        /// </summary>
        private void ProgramStart(FuncionarioPst User)
        {
            Program.CreateUserSession(User);
            Close();
        }

        private void frmSetup_OnImportLicenca(string Licenca)
        {
            try
            {
                // The company is reloaded from its Id before the licence is changed.
                // Global.Empresa is replaced only after the commit, so a failed save is rolled
                // back, handled here, and leaves the current object unchanged.
                EmpresaPst registro = new EmpresaPst(Global.Empresa.Id);
                registro.Licenca = Licenca;
                Sql.BeginTransaction();
                registro.Alterar();
                Sql.Commit();
                Global.Empresa = registro;
            }
            catch(Exception ex)
            {
                Sql.Rollback();
                ExceptHandler(ex);
            }
            finally
            {

            }
        }

        private void frmLicence_OnResumeCobranca(int TipoCobranca, float ValCobranca, out string Resumo, out float ValTotal)
        {
            // Any type other than 1 or 2 returns an empty summary and zero.
            Resumo = "";
            ValTotal = 0;

            if (TipoCobranca.Equals(1))
            {
                Resumo = "VALOR MENSAL PREFIXADO";
            }
            else if (TipoCobranca.Equals(2))
            {
                // For type 2 the text is the active count times the per-student value; for
                // example, 40 active at 12.5 gives a total of 500, formatted as currency.
                int Ativos = new Library.Business.Classes.Fitness.AlunoPst().ContarAtivo(Global.Empresa.Id, 3);

                float Total = ValCobranca * Ativos;

                Resumo = "VALOR MENSAL VARIÁVEL: TOTAL DE " + Convert.ToString(Ativos) + " ATIVOS NO MÊS ATUAL, COM VALOR COBRADO POR ALUNO DE " + FormatterHlp.FormatCurrencyToString(ValCobranca) + " TOTALIZA " + FormatterHlp.FormatCurrencyToString(Total);
            }
        }

        public LoginFrm()
        {
            InitializeComponent();

            Logotipo = "LogoAcesso.png";
            Modulo = Global.APP_MODULE;
            Plataforma = "Plataforma " + ContextHlp.APP_NAME;
            Licenciante = ContextHlp.APP_MANUFACTURER;
            Icon = Global.APP_ICON;

            // The token list is built only when both the current company and the company list are
            // loaded, with one "id - nome" line per row.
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
