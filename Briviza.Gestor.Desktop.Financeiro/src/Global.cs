/*
 * Holds the Financeiro module's process-wide session: current employee, company, company list and
 * cached company parameters. Module and product names are parsed from the AppsList setting and
 * have fixed defaults. Parametro, RecarregarParametro and CreateGateway all read Empresa, so it
 * must be loaded before they are used. CreateGateway builds the web service client from settings
 * plus the current company and employee, and EnviarEMail sends mail through that client.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Financeiro
{
    /// <summary>
    /// Contexto global do módulo Financeiro: empresa, funcionário e parâmetros da sessão.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The id of this entry is matched against the ids in the AppsList setting.
        /// </summary>
        public const AppsList CURRENT_APP = AppsList.FINANCEIRO;
        public const string LOGOTIPO = "LogoFinanceiro.png";

        /// <summary>
        /// Em milissegundos: 180000 ms são 3 minutos por chamada ao web service.
        /// </summary>
        private const int TIMEOUT_WEBSERVICE_CONNECT = 180000;

        /// <summary>
        /// Guards the first creation of the cached Parametro so that concurrent readers build only
        /// one instance.
        /// </summary>
        private static readonly object _GlobalLock = new object();

        #region Propriedades Públicas

        /// <summary>
        /// Empty means not resolved yet. The fallback is stored too, so after the first read the
        /// setting is never parsed again.
        /// </summary>
        private static string _APP_MODULE = "";
        /// <summary>
        /// Nome do módulo lido da configuração AppsList ("id:nome;..." antes do primeiro '|').
        /// </summary>
        public static string APP_MODULE
        {
            get
            {
                if (String.IsNullOrEmpty(_APP_MODULE))
                {
                    string VAL_APPS = ContextHlp.GetSettings(SettingKeyList.AppsList);
                    if (!String.IsNullOrEmpty(VAL_APPS))
                    {
                        // Only the part before the first '|' is scanned. With
                        // "7:Caixa;8:Estoque|7:Academia" and CURRENT_APP equal to 7, the result is
                        // "Caixa".
                        foreach (string VAL_APP in VAL_APPS.Split('|')[0].Split(';'))
                        {
                            string[] VAL_APP_MODULE = VAL_APP.Split(':');
                            // The ids are compared as text, so an entry written "07" does not
                            // match 7.
                            if (VAL_APP_MODULE.Length > 1
                                && VAL_APP_MODULE[0] == Convert.ToString(Convert.ToInt16(CURRENT_APP)))
                            {
                                _APP_MODULE = VAL_APP_MODULE[1];
                                break;
                            }
                        }
                    }
                }

                if (String.IsNullOrEmpty(_APP_MODULE)) { _APP_MODULE = "Financeiro"; }
                return _APP_MODULE;
            }
        }

        /// <summary>
        /// Nome do produto lido da configuração AppsList ("id:nome;..." depois do primeiro '|').
        /// </summary>
        public static string APP_PRODUCT
        {
            // Unlike APP_MODULE, this is not cached and reparses the setting on each read. From
            // the same example, the product would be "Academia".
            get
            {
                string val_apps = ContextHlp.GetSettings(SettingKeyList.AppsList);
                if (!String.IsNullOrEmpty(val_apps))
                {
                    string[] VAL_APPS = val_apps.Split('|');
                    // Cleared so that a setting without a '|' part falls through to the default.
                    val_apps = "";
                    if (VAL_APPS.Length > 1)
                    {
                        foreach (string VAL_APP in VAL_APPS[1].Split(';'))
                        {
                            string[] VAL_APP_PRODUCT = VAL_APP.Split(':');
                            // The comparison is numeric, so "07" matches 7, but a non-numeric id
                            // makes Convert.ToInt32 throw FormatException.
                            if (VAL_APP_PRODUCT.Length > 1
                                && Convert.ToInt32(VAL_APP_PRODUCT[0]) == Convert.ToInt32(CURRENT_APP))
                            {
                                val_apps = VAL_APP_PRODUCT[1];
                                break;
                            }
                        }
                    }
                }
                if (String.IsNullOrEmpty(val_apps)) { val_apps = "Academia"; }
                return val_apps;
            }
        }

        public static Icon APP_ICON { get { return Properties.Resources.Icon; } }
        public static ResourceManager CurrentResources { get { return Properties.Resources.ResourceManager; } }

        /// <summary>
        /// Somente "S" liga o pivot.
        /// </summary>
        public static bool UsePivot { get { return Parametro.GetValor("SINC_PIVOT", true, "") == "S"; } }

        #endregion

        #region Objetos Públicos

        public static FuncionarioPst Funcionario { get; set; }
        public static EmpresaPst Empresa { get; set; }
        public static DataTable Empresas { get; set; }

        /// <summary>
        /// Parâmetros da empresa corrente, guardados no cache do contexto.
        /// </summary>
        public static ParametroPst Parametro
        {
            // Double-checked caching: read the cache, lock, read again, and create only if the
            // entry is still missing. Creation uses Empresa.Id, so a null Empresa throws here.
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
            // Unconditionally replaces the entry under the same "Global.Parametro" key that
            // Parametro reads, with no lock. Both must keep the same key string.
            ContextHlp.SetCache("Global.Parametro", new ParametroPst(Global.Empresa.Id));
        }

        public static void CheckWebConnection()
        {
            // The security protocol is applied before the connection check, so that check runs
            // with it in effect.
            ContextHlp.ApplySecurityProtocol();
            ContextHlp.CheckWebConnection();
        }

        /// <summary>
        /// Cria um instância da classe GatewayWsv. Caso a URL não seja informada, usa a URL configurada para a sincronização.
        /// </summary>
        public static GatewayProxy.GatewayWsv CreateGateway(string UrlServiceSinc = "")
        {
            // An empty argument falls back to the sync URL setting; if that is also empty,
            // GATEWAY_NAO_CONFIG is thrown.
            if (String.IsNullOrEmpty(UrlServiceSinc))
            {
                UrlServiceSinc = ContextHlp.GetSettings(SettingKeyList.URL_SERVICE_SINC);
            }

            if (!String.IsNullOrEmpty(UrlServiceSinc))
            {
                CheckWebConnection();

                string CodigoExternoSEG = "";
                if (Funcionario != null) { CodigoExternoSEG = Funcionario.CodigoExterno; }

                // The service path is appended directly, so the base URL must end with '/'. Key2
                // reads Empresa.CodigoExterno and needs a loaded company. Key5 stays empty when no
                // employee is logged in, as during password recovery.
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

        /// <summary>
        /// Converte o DataPackHlp para DataPackHlp do WebService
        /// </summary>
        public static GatewayProxy.DataPackHlp ConvertToDataPackWebService(DataPackHlp DataPack)
        {
            // Null input gives null output; otherwise the schema, data and exception fields are
            // copied across.
            GatewayProxy.DataPackHlp DataPackHlp = null;
            if (DataPack != null)
            {
                DataPackHlp = new GatewayProxy.DataPackHlp();
                DataPackHlp.SchemaXML = DataPack.SchemaXML;
                DataPackHlp.DataXML = DataPack.DataXML;
                DataPackHlp.DataException = DataPack.DataException;
            }
            return DataPackHlp;
        }

        /// <summary>
        /// Envia um e-mail pelo web service; título e mensagem vão criptografados.
        /// </summary>
        public static void EnviarEMail(string[] Destinatarios, string ResponderPara, string Titulo, string Mensagem, string Smtp = "")
        {
            // Title and message are encrypted, while recipients, reply-to and SMTP go as given.
            // Any reply other than "Ok", in any letter case, becomes the message of the thrown
            // exception.
            string Ret = CreateGateway().EnviarEmail(CryptoHlp.Encrypt(Titulo), CryptoHlp.Encrypt(Mensagem), Destinatarios, ResponderPara, Smtp);

            if (!Ret.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
            {
                throw new ExceptionHlp(Ret);
            }
        }

        #endregion
    }
}
