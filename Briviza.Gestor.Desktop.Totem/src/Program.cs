using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Totem.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Totem
{
    public static class Program
    {
        #region Atributos Publicos

        public static TotemMdi MdiInstance
        {
            get { return (TotemMdi)ComponentsHlp.MdiInstance; }
            set { ComponentsHlp.MdiInstance = value; }
        }

        #endregion Atributos Publicos

        #region Metodos Publicos

        /// <summary>
        /// Ponto de entrda principal para o aplicativo.
        /// </summary>
        [STAThread]
        public static void Main(string[] Args)
        {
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
                MessageBox.Show(null, ex.Message, Global.APP_MODULE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //Encerrando Aplicativo
                Exit();
            }
        }

        /// <summary>
        /// Carrega a unidade das configurações locais, autentica o operador do totem (-u usuario|senha)
        /// e abre o totem.
        /// </summary>
        private static void Load(string[] Args)
        {
            //Configurações Locais
            ContextHlp.LoadLocalSettings();

            //Carregando Empresa com configurações anteriores
            string Token = ContextHlp.GetSettings(SettingKeyList.CONTEXT_EMPRESA_COD);
            if (string.IsNullOrEmpty(Token))
            {
                //Unidade registrada como contexto desta instalação
                DataRow drEmpresa = new EmpresaPst().ObterContextEmpresaCod();
                if (drEmpresa != null)
                {
                    Token = Convert.ToString(drEmpresa["codigo_externo"]);
                }
            }
            else if (!FormatterHlp.IsNumeric(Token))
            {
                Token = CryptoHlp.Decrypt(Token);
            }
            if (string.IsNullOrEmpty(Token) || !CarregarEmpresa(Token))
            {
                return;
            }

            //Auto-Login
            string[] Params = AutoLogin(Args);
            if (Params == null || Params.Length != 2)
            {
                throw new ExceptionHlp(GlobalMsg.LOGIN_NEGADO, "usuário (-u usuario|senha)");
            }

            Autenticar(Params[0], Params[1]);

            //Incializando módulo principal
            Application.Run(MdiInstance);
        }

        /// <summary>
        /// Delegate que dispara quando alguma exceção não captura acontece.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Exception ex = (Exception)e.ExceptionObject;

                MessageBox.Show("Ocorreu uma falha que impede o funcionamento a aplicação será encerrada: " + Environment.NewLine + Environment.NewLine + ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Exit();
            }
        }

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

        /// <summary>
        /// Autentica o operador na unidade, com a validação da licença do totem, e cria a sessão.
        /// </summary>
        public static void Autenticar(string Usuario, string Senha)
        {
            FuncionarioPst User = new FuncionarioPst();
            string Alertas = "";

            User.Usuario = Usuario;
            User.Senha = Senha;
            User.AutenticarAcesso("AUTENTICAR ACESSO", ContextHlp.GetIP(), Global.Empresa.Id, Global.CURRENT_APP, out Alertas);

            if (!string.IsNullOrEmpty(Alertas))
            {
                ComponentsHlp.ShowDialog(null, Alertas, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            CreateUserSession(User);
            CreateMdiInstance();
        }

        /// <summary>
        /// Método para retornar os dados da Empresa por do Token fornecido.
        /// </summary>
        public static bool CarregarEmpresa(string Token)
        {
            try
            {
                string EmpresaCod = FormatterHlp.FormatStringToInt32(Token, "token", true).ToString("000000");

                //Cria a instância da empresa
                Global.Empresa = new EmpresaPst();

                Global.Empresa.Filters = new List<BaseMdl.Filter>();
                Global.Empresa.Filters.Add(new BaseMdl.Filter("[id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(EmpresaCod.Substring(3))));

                Global.Empresa.Carregar(BaseMdl.FillModeEnm.IdentityFields, GlobalMsg.TOKEN_INVALIDO);

                if (Global.Empresa.EmpresaGrupo != null)
                {
                    Global.Empresa.EmpresaGrupo.Carregar();
                }

                //Obtem os parâmetros globais
                Global.RecarregarParametro();

                EmpresaPst EmpresaPst = new EmpresaPst();
                EmpresaPst.Filters = new List<BaseMdl.Filter>()
                {
                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"),
                    new BaseMdl.Filter("(ISNULL([use_grupo], 0) = 1 OR [id] = " + Convert.ToString(Global.Empresa.Id) +")", BaseMdl.FilterModeEnm.CustomFilter),
                    new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id)
                };

                Global.Empresas = EmpresaPst.Pesquisar();

                return true;
            }
            catch (Exception ex)
            {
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
            if (MdiInstance == null)
            {
                MdiInstance = new TotemMdi();
            }

            //Icone
            ComponentsHlp.AppIcon = Properties.Resources.Icon;
        }

        /// <summary>
        /// Método para criar os parâmetros de usuário
        /// </summary>
        public static void CreateUserSession(FuncionarioPst User)
        {
            Global.Funcionario = User;

            //Carrega as permissões
            if (User.Grupo != null)
            {
                ContextHlp.LoadPermission(User.Grupo.Listar(User.Grupo.Id, -1, -1, "", Global.Empresa.Id, Global.Funcionario.Id));
            }
        }

        /// <summary>
        /// Método para encerrar o aplicativo.
        /// </summary>
        public static void Exit()
        {
            try
            {
                Application.ExitThread();
            }
            catch
            {
            }

            try
            {
                Process.GetCurrentProcess().Kill();
            }
            catch
            {
            }
        }

        #endregion Metodos Publicos
    }
}
