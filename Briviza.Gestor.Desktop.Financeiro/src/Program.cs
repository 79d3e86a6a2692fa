/*
 * Entry point of the financial desktop module. Main installs a handler for unhandled exceptions,
 * sets up WinForms rendering and calls Load. Load restores the company saved in local settings,
 * then runs the login form as one message loop and, if the login authenticated, runs the main MDI
 * window as a second loop. CarregarEmpresa fills Global.Empresa, its group, the global parameters
 * and Global.Empresas. CreateUserSession reads Global.Empresa.Id, so a company must already be
 * loaded when it is called. Main and the exception handler both end by calling Exit, which ends
 * the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Financeiro.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Financeiro
{
    static class Program
    {
        #region Metodos Publicos

        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        public static void Main(string[] Args)
        {
            // An exception from Load is shown with its stack trace, and the finally block exits
            // even after a normal return.
            try
            {
                //Delegate para qualquer excesão que ñ seja tratada.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                //Inicializa a interface
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Control.CheckForIllegalCrossThreadCalls = false;

                //Carrega as variáveis e inicializa a aplicação.
                Load();
            }
            catch (Exception ex)
            {
                // The caption is Global.APP_MODULE with its first character upper-cased.
                MessageBox.Show(null, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace, FormatterHlp.ToUpperFirstChar(Global.APP_MODULE), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //Encerrando Aplicativo
                Exit();
            }
        }

        /// <summary>
        /// Carrega as configurações locais e a empresa do contexto anterior, abre o login e, autenticado, a janela principal.
        /// </summary>
        private static void Load()
        {
            //Configurações Locais
            ContextHlp.LoadLocalSettings();

            //Acessa o contexto anterior
            string Token = ContextHlp.GetSettings(SettingKeyList.CONTEXT_EMPRESA_COD);

            //Carregando Empresa com configurações anteriores
            if (!string.IsNullOrEmpty(Token))
            {
                // A numeric value is a plain company code left over in settings; it is written
                // back encrypted, so the next start takes the decrypt branch. Either way,
                // CarregarEmpresa receives the plain value.
                if (FormatterHlp.IsNumeric(Token))
                {
                    ContextHlp.SetSettings(SettingKeyList.CONTEXT_EMPRESA_COD, CryptoHlp.Encrypt(Token));
                }
                else
                {
                    Token = CryptoHlp.Decrypt(Token);
                }

                // The result is not checked. On failure the error has already been shown,
                // Global.Empresa is null, and the login still opens.
                CarregarEmpresa(Token);
            }

            //Run Login
            LoginFrm Login = new LoginFrm();
            // Blocks until the login form closes; its UseAutenticado flag is read afterwards.
            Application.Run(Login);

            //Incializando módulo principal
            if (Login.UseAutenticado)
            {
                // The main window is stored in ComponentsHlp.MdiInstance before its message loop
                // starts.
                ComponentsHlp.MdiInstance = new FinanceiroMdi();
                ComponentsHlp.AppIcon = Global.APP_ICON;
                Application.Run(ComponentsHlp.MdiInstance);
            }
        }

        /// <summary>
        /// Delegate que dispara quando alguma exceção não captura acontece.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // If ExceptionObject is not an Exception, this cast throws, but the finally block
                // still calls Exit.
                Exception ex = (Exception)e.ExceptionObject;

                // Only the exception message is shown here, not the stack trace.
                MessageBox.Show("Ocorreu uma falha que impede o funcionamento a aplicação será encerrada. Tente fazer login novamente em seguida, " +
                                "mas se não conseguir reporte essa mensagem ao suporte técnico: " + Environment.NewLine + Environment.NewLine + ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Exit();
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

                // Values longer than six characters are treated as encrypted. Both branches pad
                // the integer to six digits.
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
                // Only the last three digits become the id. For example, 4012 becomes "004012" and
                // gives id 12, and 123045 gives id 45.
                Global.Empresa.Filters.Add(new BaseMdl.Filter("[id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(EmpresaCod.Substring(3))));

                Global.Empresa.Carregar(BaseMdl.FillModeEnm.IdentityFields, GlobalMsg.TOKEN_INVALIDO);

                // The group is loaded only when one is set; the company list filter below depends
                // on it.
                if (Global.Empresa.EmpresaGrupo != null)
                {
                    Global.Empresa.EmpresaGrupo.Carregar();
                }

                //Obtem os parâmetros globais
                Global.RecarregarParametro();

                EmpresaPst EmpresaPst = new EmpresaPst();
                // The company list holds active companies that either have use_grupo set or are
                // the current company. It is limited to the current group, or to the current
                // company alone when there is no group. With no group, the list is just the
                // current company, provided it is active.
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

                return true;
            }
            catch (Exception ex)
            {
                // Any failure is shown and Global.Empresa is reset to null, so a half-loaded
                // company does not stay in place.
                ComponentsHlp.ShowDialogException(ex);
                Global.Empresa = null;
                return false;
            }
        }

        /// <summary>
        /// Método para criar os parâmetros de usuário
        /// </summary>
        public static void CreateUserSession(FuncionarioPst User)
        {
            // The employee is set first because the permission query below reads
            // Global.Funcionario.Id.
            Global.Funcionario = User;

            //Carrega as permissões
            if (User.Grupo != null)
            {
                // An employee with no group gets no permissions loaded at all.
                ContextHlp.LoadPermission(User.Grupo.Listar(User.Grupo.Id, -1, -1, "", Global.Empresa.Id, Global.Funcionario.Id, (short)BaseMdl.TabelaAuxResumoEnm.Todos));
            }
        }

        /// <summary>
        /// Método para encerrar o aplicativo.
        /// </summary>
        public static void Exit()
        {
            // Each step has its own try, so a failure in ExitThread still lets Kill end the
            // process.
            try
            {
                Application.ExitThread();
            }
            catch
            {
            }

            try
            {
                // Kill ends the process at once, so code after the call to Exit does not run.
                Process.GetCurrentProcess().Kill();
            }
            catch
            {
            }
        }

        #endregion Metodos Publicos
    }
}
