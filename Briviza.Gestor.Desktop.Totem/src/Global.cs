using System;
using System.Data;
using System.Drawing;
using System.Resources;
using Briviza.Gestor.Desktop.Totem.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using GatewayProxy = Briviza.Gestor.Desktop.Financeiro.GatewayProxy;

namespace Briviza.Gestor.Desktop.Totem
{
    /// <summary>
    /// Variáveis e métodos globais do módulo Totem (sessão, listas da tela, parâmetros e web service).
    /// </summary>
    public static class Global
    {
        public const AppsList CURRENT_APP = AppsList.TOTEM;

        /// <summary>
        /// Em milissegundos: 180000 ms são 3 minutos por chamada ao web service.
        /// </summary>
        private const int TIMEOUT_WEBSERVICE_CONNECT = 180000;

        #region Propriedades Públicas

        public static string APP_MODULE { get { return "Totem"; } }
        public static Icon APP_ICON { get { return Properties.Resources.Icon; } }
        public static ResourceManager CurrentResources { get { return Properties.Resources.ResourceManager; } }
        public static string AppInf { get { return ContextHlp.APP_NAME + " " + APP_MODULE + " " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, false); } }

        /// <summary>
        /// Cores das telas do totem: fundo preto e grades em cinza, como nos designers.
        /// </summary>
        public static Color ContainerBackgroundColor { get { return Color.Black; } }
        public static Color DataGridBackgroundColor { get { return Color.DimGray; } }

        /// <summary>
        /// A tela do totem é de toque: os campos de texto abrem o teclado da tela (TecladoTouchFrm).
        /// </summary>
        public static bool UseTouch { get; set; } = true;

        /// <summary>
        /// O teclado da tela aberto no momento (um só para todos os campos).
        /// </summary>
        public static TecladoTouchFrm TecladoTouch { get; set; }

        #endregion

        #region Objetos Públicos

        public static FuncionarioPst Funcionario { get; set; }
        public static EmpresaPst Empresa { get; set; }
        public static DataTable Empresas { get; set; }

        /// <summary>
        /// Alunos ativos da unidade, carregados na abertura do totem (TotemMdi).
        /// </summary>
        public static DataTable Alunos { get; set; }

        /// <summary>
        /// Modelos de treino do grupo da unidade (TotemMdi.CarregarFichasTreino).
        /// </summary>
        public static DataTable FichasTreino { get; set; }

        /// <summary>
        /// Funcionários ativos da unidade, avaliados na opinião.
        /// </summary>
        public static DataTable Funcionarios { get { return new FuncionarioPst().PesquisarGrupos(Empresa.Id, new string[] { }); } }

        public static ParametroPst Parametro
        {
            get
            {
                string key = "Global.Parametro";

                ParametroPst Parametro = (ParametroPst)ContextHlp.GetCache(key);
                if (Parametro == null)
                {
                    lock (_GlobalLock)
                    {
                        Parametro = (ParametroPst)ContextHlp.GetCache(key);
                        if (Parametro == null)
                        {
                            Parametro = new ParametroPst(Empresa.Id);
                            ContextHlp.SetCache(key, Parametro);
                        }
                    }
                }
                return Parametro;
            }
        }

        #endregion

        #region Métodos Públicos

        public static void RecarregarParametro()
        {
            ContextHlp.SetCache("Global.Parametro", new ParametroPst(Global.Empresa.Id));
        }

        /// <summary>
        /// Cria um instância da classe GatewayWsv. Caso a URL não seja informada, usa a URL configurada para a sincronização.
        /// </summary>
        public static GatewayProxy.GatewayWsv CreateGateway(string UrlServiceSinc = "")
        {
            if (String.IsNullOrEmpty(UrlServiceSinc))
            {
                UrlServiceSinc = ContextHlp.GetSettings(SettingKeyList.URL_SERVICE_SINC);
            }

            if (!String.IsNullOrEmpty(UrlServiceSinc))
            {
                ContextHlp.ApplySecurityProtocol();
                ContextHlp.CheckWebConnection();

                string CodigoExternoSEG = "";
                if (Funcionario != null) { CodigoExternoSEG = Funcionario.CodigoExterno; }

                return new GatewayProxy.GatewayWsv
                {
                    CookieContainer = new System.Net.CookieContainer(),
                    Url = UrlServiceSinc + @"webservice/gatewaywsv.asmx",
                    Timeout = TIMEOUT_WEBSERVICE_CONNECT,
                    AuthWsvValue = new GatewayProxy.AuthWsv
                    {
                        Key1 = CryptoHlp.Encrypt(CryptoHlp._PASSWORD),
                        Key2 = Empresa.CodigoExterno,
                        Key3 = Environment.MachineName,
                        Key5 = CodigoExternoSEG
                    }
                };
            }
            else
            {
                throw new ExceptionHlp(GlobalMsg.GATEWAY_NAO_CONFIG);
            }
        }

        #endregion

        private static readonly object _GlobalLock = new object();
    }
}
