/*
 * Holds the Academia module's session state and shared helpers: the logged-in employee and unit
 * set by callers, a lazily cached parameter set, the module name read from the AppsList setting,
 * employee lookups, template lookup, and the web-service gateway used for e-mail. Empresa must be
 * set before Parametro, the lookups, RecarregarParametro or CreateGateway are used, since each
 * reads its members. Funcionario is optional for the gateway.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Academia
{
    /// <summary>
    /// Variáveis e métodos globais do módulo Academia (sessão, parâmetros e web service).
    /// </summary>
    static class Global
    {
        public const AppsList CURRENT_APP = AppsList.ACADEMIA;
        /// <summary>
        /// Logo name handed to the report viewer, as GerencialRelatorioFrm does in ShowReport.
        /// </summary>
        public const string LOGOTIPO = "LogoAcademia.png";

        /// <summary>
        /// Em milissegundos: 180000 ms são 3 minutos por chamada ao web service.
        /// </summary>
        private const int TIMEOUT_WEBSERVICE_CONNECT = 180000;

        #region Propriedades Públicas

        /// <summary>
        /// Empty means not yet resolved. Once set, from the setting or the fallback, the settings
        /// are not read again.
        /// </summary>
        private static string _APP_MODULE = "";
        public static string APP_MODULE
        {
            get
            {
                if (String.IsNullOrEmpty(_APP_MODULE))
                {
                    // AppsList guarda "módulos|produtos", cada parte com itens "appId:nome" separados por ';'.
                    string VAL_APPS = ContextHlp.GetSettings(SettingKeyList.AppsList);
                    if (!String.IsNullOrEmpty(VAL_APPS))
                    {
                        // Only the part before the first '|' is searched. With
                        // "3:Gestão;5:Treino|..." and CURRENT_APP converting to 5, the result is
                        // "Treino". Items without ':' are skipped, and the first match wins.
                        foreach (string VAL_APP in VAL_APPS.Split('|')[0].Split(';'))
                        {
                            string[] VAL_APP_MODULE = VAL_APP.Split(':');
                            if (VAL_APP_MODULE.Length > 1
                                && VAL_APP_MODULE[0] == Convert.ToString(Convert.ToInt16(CURRENT_APP)))
                            {
                                _APP_MODULE = VAL_APP_MODULE[1];
                                break;
                            }
                        }
                    }
                }

                // Fallback when the setting is empty or no item matches the current app.
                if (String.IsNullOrEmpty(_APP_MODULE)) { _APP_MODULE = "Academia"; }
                return _APP_MODULE;
            }
        }
        public static Icon APP_ICON { get { return Properties.Resources.Icon; } }
        public static ResourceManager CurrentResources { get { return Properties.Resources.ResourceManager; } }
        public static string AppInf { get { return ContextHlp.APP_NAME + " " + APP_MODULE + " " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, false); } }
        public static ThemeList AppTheme { get { return ThemeList.CUSTOM; } }
        /// <summary>
        /// Reads through the cached Parametro on each access; true only for exactly "S".
        /// </summary>
        public static bool UsePivot { get { return Parametro.GetValor("SINC_PIVOT", true, "") == "S"; } }

        #endregion

        #region Objetos Públicos

        public static FuncionarioPst Funcionario { get; set; }
        public static EmpresaPst Empresa { get; set; }
        public static DataTable Empresas { get; set; }
        public static ParametroPst Parametro
        {
            get
            {
                string key = "Global.Parametro";

                // Checked once without the lock and again inside it, so concurrent first readers
                // create a single ParametroPst. RecarregarParametro writes the same cache key.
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

        /// <summary>
        /// Funcionários ativos da unidade com usuário de acesso.
        /// </summary>
        public static DataTable Operadores { get { return new FuncionarioPst().PesquisarOperadores(Empresa.Id); } }
        /// <summary>
        /// Like Operadores, each access builds a new FuncionarioPst and queries again; nothing is
        /// cached.
        /// </summary>
        public static DataTable Consultores { get { return new FuncionarioPst().PesquisarConsultores(Empresa.Id); } }
        public static DataTable Professores { get { return new FuncionarioPst().PesquisarProfessores(Empresa.Id); } }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Localiza o modelo de documento na pasta de templates. Com UseCopia o arquivo devolvido é uma cópia
        /// na pasta temporária, para que o preenchimento não altere o modelo.
        /// </summary>
        public static FileInfo FindTemplate(string TemplateName, bool UseCopia = true)
        {
            string PathName = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH) + @"\templates\", false);
            DirectoryInfo Pasta = new DirectoryInfo(PathName);

            if (!Pasta.Exists) { return null; }

            // Only files directly in the templates folder are checked, by name ignoring case.
            foreach (FileInfo Arquivo in Pasta.GetFiles())
            {
                if (Arquivo.Name.Equals(TemplateName, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (!UseCopia) { return Arquivo; }

                    string PathTemp = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), true);
                    // The copy is named with a 32-hex-digit GUID plus the template's extension, so
                    // each call yields a distinct file and the template itself is never written.
                    return Arquivo.CopyTo(Path.Combine(PathTemp, Guid.NewGuid().ToString("N") + Arquivo.Extension), true);
                }
            }

            // Null here and when the folder is missing, so callers must check the result.
            return null;
        }

        public static void RecarregarParametro()
        {
            // Replaces the cached parameters with a fresh read for the current unit; the next
            // Parametro access returns this one.
            ContextHlp.SetCache("Global.Parametro", new ParametroPst(Global.Empresa.Id));
        }

        public static void CheckWebConnection()
        {
            // Applies the security protocol before checking the connection. CreateGateway calls
            // this every time it builds a gateway.
            ContextHlp.ApplySecurityProtocol();
            ContextHlp.CheckWebConnection();
        }

        /// <summary>
        /// Cria um instância da classe GatewayWsv. Caso a URL não seja informada, usa a URL configurada para a sincronização.
        /// </summary>
        public static GatewayWsv CreateGateway(string UrlServiceSinc = "")
        {
            if (String.IsNullOrEmpty(UrlServiceSinc))
            {
                UrlServiceSinc = ContextHlp.GetSettings(SettingKeyList.URL_SERVICE_SINC);
            }

            if (!String.IsNullOrEmpty(UrlServiceSinc))
            {
                CheckWebConnection();

                string CodigoExternoSEG = "";
                // With no logged-in employee, Key5 is sent empty. Empresa has no such guard, so it
                // must be set or reading CodigoExterno throws.
                if (Funcionario != null) { CodigoExternoSEG = Funcionario.CodigoExterno; }

                // The service path is appended as-is, so the configured URL must end with '/'.
                // Each gateway gets its own cookie container.
                return new GatewayWsv
                {
                    CookieContainer = new System.Net.CookieContainer(),
                    Url = UrlServiceSinc + @"webservice/gatewaywsv.asmx",
                    Timeout = TIMEOUT_WEBSERVICE_CONNECT,
                    AuthWsvValue = new AuthWsv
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
                // Reached when neither the argument nor the URL_SERVICE_SINC setting supplies a
                // URL.
                throw new ExceptionHlp(GlobalMsg.GATEWAY_NAO_CONFIG);
            }
        }

        public static void EnviarEMail(string[] Destinatarios, string ResponderPara, string Titulo, string Mensagem, string Smtp = "")
        {
            GatewayWsv Gateway = CreateGateway();

            // Title and message are encrypted before sending; recipients, reply-to and the
            // optional SMTP value are sent as given.
            string Ret = Gateway.EnviarEmail(CryptoHlp.Encrypt(Titulo), CryptoHlp.Encrypt(Mensagem), Destinatarios, ResponderPara, Smtp);

            // Any reply other than "Ok", in any letter case, is thrown with the reply text as the
            // message.
            if (!Ret.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
            {
                throw new ExceptionHlp(Ret);
            }
        }

        #endregion

        /// <summary>
        /// Used only by the Parametro getter, to guard the first creation of the cached parameters.
        /// </summary>
        private static readonly object _GlobalLock = new object();
    }
}
