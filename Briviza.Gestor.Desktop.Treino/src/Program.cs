/*
 * Starts the desktop training module. Main registers a last-resort exception handler and sets up
 * Windows Forms rendering. Load then reads local settings, works out the company code from stored
 * settings or a database lookup, and loads that company into Global. It shows the login form and
 * runs the MDI main window only when login reports authentication. CarregarEmpresa fills the
 * shared Global company, parameters, word aliases and company list, and in pivot mode routes file
 * sends through a gateway created on first use. Every way out of Main, normal or failed, ends in
 * Exit, which stops the UI thread and then kills the process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using Briviza.Gestor.Desktop.Treino.Forms;
using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino
{
    static class Program
    {
        #region Atributos Publicos

        /// <summary>
        /// The form is stored in ComponentsHlp as a general MDI instance, so the getter's cast
        /// throws if something else put a form of another type there.
        /// </summary>
        public static TreinoMdi MdiInstance
        {
            get { return (TreinoMdi)ComponentsHlp.MdiInstance; }
            set { ComponentsHlp.MdiInstance = value; }
        }

        #endregion Atributos Publicos

        #region Atributos Privados

        /// <summary>
        /// Stays null until the first file send and is reused for every send after that.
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
            // Load runs both message loops, so an exception escaping the login or main window
            // comes to the catch below, and finally still forces the exit.
            try
            {
                //Delegate para qualquer excesão que ñ seja tratada.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                //Inicializa a interface
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Turns off cross-thread checks for every control in the process, so controls
                // touched from worker threads raise no InvalidOperationException.
                Control.CheckForIllegalCrossThreadCalls = false;

                //Carrega as variáveis e inicializa a aplicação.
                Load();
            }
            catch (Exception ex)
            {
                // Shows message and stack trace, titled with the module name after
                // FormatterHlp.ToUpperFirstChar.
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
        private static void Load()
        {
            //Configurações Locais
            ContextHlp.LoadLocalSettings();

            //Configura o host para gravações hetereogêneas
            if (!ContextHlp.UseTempSettings)
            {
                // Skipped when temporary settings are in use.
                ContextHlp.ConfigureDynamicServerHost();
            }

            //Acessa o contexto anterior
            string Token = ContextHlp.GetSettings(SettingKeyList.CONTEXT_EMPRESA_COD);

            // Falls back to the database only when no code is stored and temporary settings are
            // off.
            if (string.IsNullOrEmpty(Token) && !ContextHlp.UseTempSettings)
            {
                try
                {
                    EmpresaPst Empresa = new EmpresaPst();

                    // When a row comes back, its codigo_externo column becomes the token.
                    DataRow drEmpresa = Empresa.ObterContextEmpresaCod();

                    if (drEmpresa != null)
                    {
                        Token = Convert.ToString(drEmpresa["codigo_externo"]);
                    }
                }
                catch
                {
                    // A failed lookup is swallowed and leaves the token empty, so the app still
                    // reaches login with no company loaded.
                    Token = "";
                }
            }

            //Carregando Empresa com configurações anteriores
            if (!string.IsNullOrEmpty(Token))
            {
                // A numeric token is taken as a plain code and saved encrypted for the next start.
                // A non-numeric one is taken as already encrypted and decrypted, so either way
                // CarregarEmpresa gets plain text.
                if (FormatterHlp.IsNumeric(Token))
                {
                    ContextHlp.SetSettings(SettingKeyList.CONTEXT_EMPRESA_COD, CryptoHlp.Encrypt(Token));
                }
                else
                {
                    Token = CryptoHlp.Decrypt(Token);
                }

                // The result is ignored: on failure Global.Empresa is null and login is still
                // shown.
                CarregarEmpresa(Token);
            }

            //Aplicando Tema
            ThemeHlp.Theme = Global.AppTheme;

            //Run Login
            LoginFrm Login = new LoginFrm();
            // Blocks until the login form closes.
            Application.Run(Login);

            //Incializando módulo principal
            if (Login.UseAutenticado)
            {
                CreateMdiInstance();
                // Second message loop; it returns when the main window closes, and Main's finally
                // then exits.
                Application.Run(MdiInstance);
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
                // Runs even if showing the message throws, so an unhandled exception always ends
                // the process.
                Exit();
            }
        }

        /// <summary>
        /// Método responsável por tratar o envio de arquivos
        /// </summary>
        private static void ContextHlp_OnFileSend(FileInfo FileObject, string RelativeName)
        {
            if (GatewayWeb == null)
            {
                GatewayWeb = Global.CreateGateway("");
            }

            // The buffer must be a two-element array whose second element holds the file bytes;
            // any other shape is rejected below.
            object[] Buffer = FileHlp.GetFileBuffer(FileObject.FullName);

            if (Buffer != null && Buffer.Length.Equals(2))
            {
                string result = Convert.ToBase64String((byte[])Buffer[1]);

                // The bytes travel as Base64 with the relative name, and any reply other than
                // exactly "Ok" is thrown with the reply as message.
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
        /// Método para retornar os dados da Empresa por do Token fornecido.
        /// </summary>
        public static bool CarregarEmpresa(string Token)
        {
            try
            {
                string EmpresaCod = "";

                // Tokens longer than six characters are decrypted first; shorter ones are parsed
                // as they are. The number is padded to six digits, so 42 becomes "000042".
                if (Token.Length > 6)
                {
                    EmpresaCod = FormatterHlp.FormatStringToInt32(CryptoHlp.Decrypt(Token), "token", true).ToString("000000");
                }
                else
                {
                    EmpresaCod = FormatterHlp.FormatStringToInt32(Token, "token", true).ToString("000000");
                }

                //Cria a instância da empresa
                Global.Empresa = new EmpresaPst();

                Global.Empresa.Filters = new List<BaseMdl.Filter>();
                // Only the text after the third character becomes the id: "012345" gives "345",
                // that is 345. For a value of seven or more digits, everything after the first
                // three is kept.
                Global.Empresa.Filters.Add(new BaseMdl.Filter("[id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(EmpresaCod.Substring(3))));

                Global.Empresa.Carregar(BaseMdl.FillModeEnm.IdentityFields, GlobalMsg.TOKEN_INVALIDO);

                if (Global.Empresa.EmpresaGrupo != null)
                {
                    // The group is loaded only when the company has one.
                    Global.Empresa.EmpresaGrupo.Carregar();
                }

                //Obtem os parâmetros globais
                Global.RecarregarParametro();

                //Limpa os valores atuais de nomenclatura.
                ContextHlp.ClearWordAlias();

                //Obtem a variável de sistema que registra as nomenclaturas
                string[] Nomenclaturas = Global.Parametro.GetValor("NOMENCLATURA", true, "").Split(';');
                if (Nomenclaturas.Length > 0)
                {
                    foreach (string item in Nomenclaturas)
                    {
                        // Each entry has the form "word>alias", so "Aluno>Cliente" maps Aluno to
                        // Cliente. Entries without '>' are skipped, and any part after the second
                        // is ignored.
                        string[] values = item.Split('>');

                        if (values.Length > 1)
                        {
                            ContextHlp.AddWordAlias(values[0].Trim(), values[1].Trim());
                        }
                    }
                }

                EmpresaPst EmpresaPst = new EmpresaPst();
                // Gathers active companies of the current company's group that either have
                // use_grupo set or are the current company itself.
                EmpresaPst.Filters = new List<BaseMdl.Filter>()
                {
                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"),
                    new BaseMdl.Filter("(ISNULL([use_grupo], 0) = 1 OR [id] = " + Convert.ToString(Global.Empresa.Id) +")", BaseMdl.FilterModeEnm.CustomFilter),
                    new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id)
                };

                Global.Empresas = EmpresaPst.Pesquisar();

                ContextHlp.SetUsePivot(Global.UsePivot);

                if (ContextHlp.UsePivot)
                {
                    //ContextHlp_OnFileSend
                    ContextHlp.OnFileSend -= new ContextHlp.OnFileSendEvent(ContextHlp_OnFileSend);
                    // Removing before adding keeps a single subscription when CarregarEmpresa runs
                    // more than once.
                    ContextHlp.OnFileSend += new ContextHlp.OnFileSendEvent(ContextHlp_OnFileSend);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure in the steps above shows the error, clears the global company and
                // reports false.
                ComponentsHlp.ShowDialogException(ex);
                Global.Empresa = null;
                return false;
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
                // An existing instance is reused rather than replaced.
                MdiInstance = new TreinoMdi();
            }

            //Icone
            ComponentsHlp.AppIcon = Properties.Resources.Icon;
        }

        /// <summary>
        /// Método para criar os parâmetros de usuário
        /// </summary>
        public static void CreateUserSession(FuncionarioPst User)
        {
            // Set before loading permissions, since the listing call below reads
            // Global.Funcionario.Id.
            Global.Funcionario = User;

            //Carrega as permissões
            if (User.Grupo != null)
            {
                // Permissions are loaded only for users with a group; the listing is scoped to the
                // current company and user.
                ContextHlp.LoadPermission(User.Grupo.Listar(User.Grupo.Id, -1, -1, "", Global.Empresa.Id, Global.Funcionario.Id, (short)BaseMdl.TabelaAuxResumoEnm.Todos));
            }
        }

        /// <summary>
        /// Método para encerrar o aplicativo.
        /// </summary>
        public static void Exit()
        {
            // Each step has its own try, so the process kill still runs if ExitThread fails.
            try
            {
                //Kill Main Thread
                Application.ExitThread();
            }
            catch
            {
                //Supress Error
            }

            // Kill ends the process at once, so no code after a call to Exit runs.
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
