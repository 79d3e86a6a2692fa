/*
 * Starts the desktop application and decides between an automatic login straight into the main MDI
 * window and the login form. Main installs a process-wide crash handler and prepares the UI. Load
 * then reads local settings, resolves the stored company code and loads the company through
 * CarregarEmpresa. CarregarEmpresa fills the shared Global state: company, parameters, company
 * list and word aliases. It also starts a background licence refresh and, in pivot mode, registers
 * the file-upload handler. Every path ends in Exit, which ends the UI thread and then kills the
 * process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using Briviza.Gestor.Desktop.Academia.Forms;
using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Windows.Forms;
using System.Threading;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Automation.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Academia
{
    static class Program
    {
        #region Atributos Publicos

        /// <summary>
        /// The getter casts whatever ComponentsHlp holds, so anything stored there must be an
        /// AcademiaMdi or null. CreateMdiInstance relies on null meaning no window exists yet.
        /// </summary>
        public static AcademiaMdi MdiInstance
        {
            get { return (AcademiaMdi)ComponentsHlp.MdiInstance; }
            set { ComponentsHlp.MdiInstance = value; }
        }

        #endregion Atributos Publicos

        #region Atributos Privados

        /// <summary>
        /// Gateway client created on the first file upload and reused for later uploads.
        /// </summary>
        private static GatewayWsv GatewayWeb;

        #endregion Atributos Privados

        #region Metodos Publicos

        /// <summary>
        /// Ponto de entrda principal para o aplicativo.
        /// </summary>
        [STAThread]
        public static void Main(string[] Args)
        {
            // Load blocks inside Application.Run until the first form closes, so the finally block
            // only runs Exit after the UI has ended or after start-up failed.
            try
            {
                //Delegate para qualquer excesão que ñ seja tratada.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                //Inicializa a interface
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Control.CheckForIllegalCrossThreadCalls = false;

                //Carrega as variáveis e inicializa a aplicação.
                Load(Args);
            }
            catch (Exception ex)
            {
                // Start-up errors that reach here are shown with the message and the stack trace,
                // titled with the module name. The finally block then ends the process.
                MessageBox.Show(null, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace, FormatterHlp.ToUpperFirstChar(Global.APP_MODULE), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //Encerrando Aplicativo
                Exit();
            }
        }

        /// <summary>
        /// Método responsável por carregar as variáveis globais e inicializar a aplicação.
        /// </summary>
        private static void Load(string[] Args)
        {
            //Configurações Locais
            ContextHlp.LoadLocalSettings();

            // Both the service check and the dynamic host setup run before any company data is
            // read. This means the later database lookups go to the configured host.
            if (ContextHlp.CheckServices)
            {
                //Verifica os serviços
                ContextHlp.CheckAndStartServiceMonitor(null);
            }

            //Configura o host para gravações hetereogêneas
            if (!ContextHlp.UseTempSettings)
            {
                ContextHlp.ConfigureDynamicServerHost();
            }

            //Verifica erros da execução anterior
            ComponentsHlp.CheckPreviousRun();

            //Acessa o contexto anterior
            string Token = ContextHlp.GetSettings(SettingKeyList.CONTEXT_EMPRESA_COD);

            // The stored setting wins when it is present. The database is only asked for the last
            // company's external code when nothing is stored and temporary settings are off.
            if (string.IsNullOrEmpty(Token) && !ContextHlp.UseTempSettings)
            {
                try
                {
                    EmpresaPst Empresa = new EmpresaPst();

                    DataRow drEmpresa = Empresa.ObterContextEmpresaCod();

                    if (drEmpresa != null)
                    {
                        Token = Convert.ToString(drEmpresa["codigo_externo"]);
                    }
                }
                catch
                {
                    // Any failure in the database lookup leaves the token empty. No company is
                    // then loaded, and start-up continues to the login form.
                    Token = "";
                }
            }

            //Carregando Empresa com configurações anteriores
            if (!string.IsNullOrEmpty(Token))
            {
                // A numeric token is a plain code from the database or an older setting, so it is
                // saved back encrypted. A non-numeric token is taken as already encrypted and
                // decrypted here. In both cases CarregarEmpresa receives the plain code.
                if (FormatterHlp.IsNumeric(Token))
                {
                    ContextHlp.SetSettings(SettingKeyList.CONTEXT_EMPRESA_COD, CryptoHlp.Encrypt(Token));
                }
                else
                {
                    Token = CryptoHlp.Decrypt(Token);
                }

                CarregarEmpresa(Token);
            }

            //Aplicando Tema
            ThemeHlp.Theme = Global.AppTheme;
            ThemeHlp.MenuBackColorCustom = "#5064ec";
            ThemeHlp.MenuForeColorCustom = "#FFFFFF";
            ThemeHlp.SelectedMenuBackColorCustom = "#8F9AF3";

            //Executa o procedimento na prioridade de processo configurada
            ContextHlp.SetCpuPriorityContext();

            //Auto-Login
            var Params = AutoLogin(Args);
            // Auto-login needs exactly two parts from the argument and a company that loaded
            // successfully. CarregarEmpresa sets Global.Empresa to null on failure, so a bad
            // company always falls back to the login form.
            if (Params != null && Params.Length == 2)
            {
                if (Global.Empresa != null && AutenticarAuto(Params[0], Params[1]))
                {
                    //Incializando módulo principal
                    Application.Run(MdiInstance);
                }
                else
                {
                    //Run Login
                    Application.Run(new LoginFrm());
                }
            }
            else
            {
                //Run Login
                Application.Run(new LoginFrm());
            }
        }

        /// <summary>
        /// Delegate que dispara quando alguma exceção não captura acontece.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                //Pega o error
                Exception ex = (Exception)e.ExceptionObject;

                //Exibe a mensagem final
                MessageBox.Show("Ocorreu uma falha que impede o funcionamento a aplicação será encerrada. Tente fazer login novamente em seguida, " +
                                "mas se não conseguir reporte essa mensagem ao suporte técnico: " + Environment.NewLine + Environment.NewLine + ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The handler only shows the message and then ends the process through Exit; it
                // makes no attempt at recovery.
                Exit();
            }
        }

        /// <summary>
        /// Método responsável por tratar o envio de arquivos
        /// </summary>
        private static void ContextHlp_OnFileSend(FileInfo FileObject, string RelativeName)
        {
            // The gateway is created lazily here rather than at start-up, because this handler is
            // only registered when pivot mode is on.
            if (GatewayWeb == null)
            {
                GatewayWeb = Global.CreateGateway("");
            }

            object[] Buffer = FileHlp.GetFileBuffer(FileObject.FullName);

            // The buffer is expected to hold two entries, with the file bytes at index 1. The
            // bytes are sent as Base64, and any reply other than "Ok" is raised as the error text.
            if (Buffer != null && Buffer.Length.Equals(2))
            {
                string result = Convert.ToBase64String((byte[])Buffer[1]);

                string msg = GatewayWeb.ArquivoEnviar(result, RelativeName);

                if (msg != "Ok")
                {
                    throw new ExceptionHlp(msg);
                }
            }
            else
            {
                throw new ExceptionHlp(DesktopMsg.ARQUIVO_FILE_ERROR, "Não foi possível iniciar o envio");
            }
        }

        /// <summary>
        /// Only the first argument is read, and only when it contains "-u" in any letter case. For
        /// example, "-uuser|pass" becomes {"user", "pass"}, while an argument without '|' gives a
        /// single part, which Load does not treat as a login.
        /// </summary>
        private static string[] AutoLogin(string[] Params)
        {
            string[] Values = null;

            if (Params != null && Params.Length > 0)
            {
                if (Params[0].IndexOf("-u", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    //Faz o parse para valores separados por | sendo o primeiro o usuario e o segundo a senha
                    Values = Params[0].Replace("-u", "").Split('|');
                }
            }

            return Values;
        }

        private static bool AutenticarAuto(string Usuario, string Senha)
        {
            FuncionarioPst Funcionario = null;

            try
            {
                if (Global.Empresa != null)
                {
                    Funcionario = new FuncionarioPst();
                    Funcionario.Filters = new List<BaseMdl.Filter>();

                    // The account must be active and belong to the loaded company. The user name
                    // is compared case- and accent-insensitively, while the password is compared
                    // case- and accent-sensitively.
                    Funcionario.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.CustomFilter));
                    Funcionario.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));
                    Funcionario.Filters.Add(new BaseMdl.Filter("[usuario] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.Equal, Usuario));
                    Funcionario.Filters.Add(new BaseMdl.Filter("[senha] COLLATE Latin1_General_CS_AS", BaseMdl.FilterModeEnm.Equal, Senha));

                    Funcionario.Carregar();

                    Funcionario.Empresa.Carregar();
                    Funcionario.Grupo.Carregar();
                    // The automatic login validates the unit's licence as the login screen does.
                    Funcionario.ValidarLicenca(out string Advertencia, Global.CURRENT_APP, Global.Empresa.Id);

                    if (Funcionario.Foto != null)
                    {
                        Funcionario.Foto.Carregar();
                    }

                    // The session and the MDI window are only created once the user, company,
                    // group and licence have all loaded without an exception.
                    CreateUserSession(Funcionario);

                    CreateMdiInstance();

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch when (Funcionario != null && Funcionario.Id == 0)
            {
                // No active user matches the -u argument: the start goes on to the login screen.
                return false;
            }
            finally
            {
                Funcionario = null;
            }
        }

        /// <summary>
        /// Método para retornar os dados da Empresa por do Token fornecido.
        /// </summary>
        public static bool CarregarEmpresa(string Token)
        {
            try
            {
                string EmpresaCod = "";

                // An empty token reads the code from the settings instead, applying the same rule
                // as Load: a numeric value is stored encrypted, and any other value is decrypted.
                if (string.IsNullOrEmpty(Token))
                {
                    EmpresaCod = ContextHlp.GetSettings(SettingKeyList.CONTEXT_EMPRESA_COD);

                    if (FormatterHlp.IsNumeric(EmpresaCod))
                    {
                        ContextHlp.SetSettings(SettingKeyList.CONTEXT_EMPRESA_COD, CryptoHlp.Encrypt(EmpresaCod));
                    }
                    else
                    {
                        EmpresaCod = CryptoHlp.Decrypt(EmpresaCod);
                    }
                }
                else if (Token.Length > 6)
                {
                    // Tokens longer than six characters are decrypted first. Either way the code
                    // becomes an integer padded to six digits.
                    EmpresaCod = FormatterHlp.FormatStringToInt32(CryptoHlp.Decrypt(Token), "token", true).ToString("000000");
                }
                else
                {
                    EmpresaCod = FormatterHlp.FormatStringToInt32(Token, "token", true).ToString("000000");
                }

                //Cria a instância da empresa
                Global.Empresa = new EmpresaPst();

                Global.Empresa.Filters = new List<BaseMdl.Filter>();
                // The company id is the part after the first three digits. For example, token
                // "1042" gives "001042", then "042", then id 42. The invalid-token message is
                // passed to the load for the case where nothing matches.
                Global.Empresa.Filters.Add(new BaseMdl.Filter("[id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(EmpresaCod.Substring(3))));

                Global.Empresa.Carregar(BaseMdl.FillModeEnm.IdentityFields, GlobalMsg.TOKEN_INVALIDO);

                if (Global.Empresa.EmpresaGrupo != null)
                {
                    Global.Empresa.EmpresaGrupo.Carregar();
                }

                if (Global.Empresa.Matriz != null)
                {
                    Global.Empresa.Matriz.Carregar();
                }

                // From here on the code is the company's stored external code, not the token
                // given. This is the value that the version lookup below uses.
                EmpresaCod = Global.Empresa.CodigoExterno;

                //Obtem os parâmetros globais
                Global.RecarregarParametro();

                //Limpa os valores atuais de nomenclatura.
                ContextHlp.ClearWordAlias();

                //Obtem a variável de sistema que registra as nomenclaturas
                string[] Nomenclaturas = Global.Parametro.GetValor("NOMENCLATURA", true, "").Split(';');
                // The parameter has the form "word>alias;word>alias". Each pair is trimmed and
                // registered after the old aliases are cleared, and entries without '>' are
                // skipped.
                if (Nomenclaturas.Length > 0)
                {
                    foreach (string item in Nomenclaturas)
                    {
                        string[] values = item.Split('>');

                        if (values.Length > 1)
                        {
                            ContextHlp.AddWordAlias(values[0].Trim(), values[1].Trim());
                        }
                    }
                }

                //Desenvolvimento SINC
                bool UsePivot = Global.Parametro.GetValor("SINC_PIVOT", true, "").Equals("S");
                string SincEmpresaCod = Global.Parametro.GetValor("SINC_EMPRESA_COD", true, "");

                // The version lookup uses the company's own code, unless SINC_PIVOT is "S". In
                // that case it uses the code from SINC_EMPRESA_COD.
                string SincVersion = new SincHlp().ObterVersaoEmpresa(!UsePivot ? EmpresaCod : SincEmpresaCod);
                string GestorVersion = FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, true);
                ComponentsHlp.UpdateCheck(SincVersion, GestorVersion);

                EmpresaPst EmpresaPst = new EmpresaPst();
                // The selectable companies are the active ones inside the same group, or only the
                // current company when there is no group. Within that set, a company qualifies if
                // it allows group use or if it is the current one.
                EmpresaPst.Filters = new List<BaseMdl.Filter>()
                {
                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"),
                    new BaseMdl.Filter("(ISNULL([use_grupo], 0) = 1 OR [id] = " + Convert.ToString(Global.Empresa.Id) +")", BaseMdl.FilterModeEnm.CustomFilter),
                    Global.Empresa.EmpresaGrupo != null
                        ? new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id)
                        : new BaseMdl.Filter("[id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id)
                };

                Global.Empresas = EmpresaPst.Pesquisar();

                ContextHlp.SetUsePivot(Global.UsePivot);

                if (ContextHlp.UsePivot)
                {
                    //ContextHlp_OnFileSend
                    ContextHlp.OnFileSend -= new ContextHlp.OnFileSendEvent(ContextHlp_OnFileSend);
                    // The handler is removed before it is added, so loading a company more than
                    // once never registers it twice.
                    ContextHlp.OnFileSend += new ContextHlp.OnFileSendEvent(ContextHlp_OnFileSend);
                }

                // The licence refresh runs on a separate MTA thread, so start-up does not wait for
                // the remote check.
                ContextHlp.ExecuteAsync(new ThreadStart(ColetarLicenca), ApartmentState.MTA);

                return true;
            }
            catch (Exception ex)
            {
                // On any failure the company is cleared, which makes Load skip auto-login and open
                // the login form.
                ComponentsHlp.ShowDialogException(ex);
                Global.Empresa = null;
                return false;
            }
        }

        private static void ColetarLicenca()
        {
            try
            {
                string BilletURL = Global.Parametro.GetValor("BILLET_URL_CHECK", true, "");

                if (!string.IsNullOrEmpty(BilletURL))
                {
                    var result = Global.CreateGateway(BilletURL).ColetarLicenca();
                    // The company is updated only when the gateway replies "Ok" with a licence
                    // that differs from the stored one.
                    if(result != null && result[0] == "Ok" && result[1] != Global.Empresa.Licenca)
                    {
                        SqlHlp SQLHlp = null;

                        try
                        {
                            SQLHlp = Global.Empresa.Sql;
                            SQLHlp.BeginTransaction();

                            Global.Empresa.Licenca = result[1];
                            Global.Empresa.Alterar();

                            SQLHlp.Commit();
                        }
                        catch
                        {
                            // A failed save is rolled back and otherwise ignored; the stored
                            // licence stays as it was.
                            if (SQLHlp != null)
                            {
                                SQLHlp.Rollback();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the background check are only shown when stack-trace display is
                // enabled in the settings.
                if (ContextHlp.UseShowStackTrace)
                {
                    ComponentsHlp.ShowDialogException(ex);
                }
            }
        }

        /// <summary>
        /// Método para criar a instância principal do aplicativo
        /// </summary>
        private static void CreateMdiInstance()
        {
            //Obtem a mdi caso exista
            if (MdiInstance == null)
            {
                // The window is created only once. Both Run and AutenticarAuto reuse an existing
                // instance.
                MdiInstance = new AcademiaMdi();
            }

            //Icone
            ComponentsHlp.AppIcon = Properties.Resources.Icon;
        }

        /// <summary>
        /// Método para exibir a instância do MDI
        /// </summary>
        public static void Run()
        {
            //Cria a instância do Mdi pai
            CreateMdiInstance();

            //Exibe o item final
            MdiInstance.Show();
        }

        /// <summary>
        /// Método para criar os parâmetros de usuário
        /// </summary>
        public static void CreateUserSession(FuncionarioPst User)
        {
            // Global.Funcionario is set first, because the permission query below reads its Id.
            Global.Funcionario = User;

            //Carrega as permissões
            if (User.Grupo != null)
            {
                // Permissions are only loaded for users that have a group. A user without a group
                // gets none loaded here.
                ContextHlp.LoadPermission(User.Grupo.Listar(User.Grupo.Id, -1, -1, "", Global.Empresa.Id, Global.Funcionario.Id, (short)BaseMdl.TabelaAuxResumoEnm.Todos));
            }
        }

        /// <summary>
        /// Método para encerrar o aplicativo.
        /// </summary>
        public static void Exit()
        {
            try
            {
                //Kill Main Thread
                Application.ExitThread();
            }
            catch
            {
                //Supress Error
            }

            // The process is killed even after ExitThread succeeds. This ends any background
            // threads, such as the licence refresh, that could otherwise keep it alive.
            try
            {
                //Kill Process
                Process.GetCurrentProcess().Kill();
            }
            catch
            {
                //Supress Error
            }
        }

        #endregion Metodos Publicos
    }
}
