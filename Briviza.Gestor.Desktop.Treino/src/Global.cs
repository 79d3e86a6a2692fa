/*
 * Holds the Treino app's session state, the logged-in employee and company, and the values derived
 * from them. Module and product names are parsed from the AppsList setting. Parametro and
 * Professores are kept in ContextHlp's cache, and RecarregarParametro refreshes both.
 * CreateGateway builds the web service client that EnviarEMail uses. Empresa must be set before
 * Parametro, Professores, Consultores or CreateGateway are read, since they use its Id or
 * CodigoExterno.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using GatewayProxy = Briviza.Gestor.Desktop.Financeiro.GatewayProxy;

namespace Briviza.Gestor.Desktop.Treino
{
    /// <summary>
    /// Sessão do aplicativo Treino: empresa, funcionário logado, parâmetros e listas de apoio.
    /// </summary>
    static class Global
    {
        public const AppsList CURRENT_APP = AppsList.TREINO;
        public const string LOGOTIPO = "LogoTreino.png";

        /// <summary>
        /// Em milissegundos: 180000 ms são 3 minutos por chamada ao web service.
        /// </summary>
        private const int TIMEOUT_WEBSERVICE_CONNECT = 180000;

        #region Public Properties

        /// <summary>
        /// Empty means not resolved yet; once APP_MODULE has set it, the setting is never read
        /// again.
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
                        // Only the part before the first '|' is scanned; a setting with no '|' is
                        // scanned whole.
                        foreach (string VAL_APP in VAL_APPS.Split('|')[0].Split(';'))
                        {
                            string[] VAL_APP_MODULE = VAL_APP.Split(':');
                            // Entries without ':' are skipped, and the id is compared as text, so
                            // an entry "5:Musculação" matches only when CURRENT_APP converts to
                            // exactly "5".
                            if (VAL_APP_MODULE.Length > 1
                                && VAL_APP_MODULE[0] == Convert.ToString(Convert.ToInt16(CURRENT_APP)))
                            {
                                _APP_MODULE = VAL_APP_MODULE[1];
                                break;
                            }
                        }
                    }
                }

                // The fallback is stored in the cached field too, so a later change to the setting
                // is not picked up in this session.
                if (String.IsNullOrEmpty(_APP_MODULE)) { _APP_MODULE = "Treino"; }
                return _APP_MODULE;
            }
        }
        /// <summary>
        /// Unlike APP_MODULE, nothing is cached here; every read parses the setting again.
        /// </summary>
        public static string APP_PRODUCT
        {
            get
            {
                string val_apps = ContextHlp.GetSettings(SettingKeyList.AppsList);
                if (!String.IsNullOrEmpty(val_apps))
                {
                    string[] VAL_APPS = val_apps.Split('|');
                    if (VAL_APPS.Length > 1)
                    {
                        // Cleared so that a product list with no matching entry ends in the
                        // "Academia" default.
                        val_apps = "";
                        foreach (string VAL_APP in VAL_APPS[1].Split(';'))
                        {
                            string[] VAL_APP_PRODUCT = VAL_APP.Split(':');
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
        public static string AppInf { get { return ContextHlp.APP_NAME + " " + APP_MODULE + " " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, false); } }
        public static ThemeList AppTheme { get { return ThemeList.GREEN; } }
        /// <summary>
        /// Reads the parameter on each access and is true only for exactly "S".
        /// </summary>
        public static bool UsePivot { get { return Parametro.GetValor("SINC_PIVOT", true, "") == "S"; } }

        #endregion

        #region Public Objects

        public static FuncionarioPst Funcionario { get; set; }
        public static EmpresaPst Empresa { get; set; }
        public static DataTable Empresas { get; set; }
        public static ParametroPst Parametro
        {
            get
            {
                string key = "Global.Parametro";

                // The first cache read is done without the lock. The second read inside the lock
                // makes concurrent first callers share one ParametroPst instead of each building
                // their own.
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
        /// Professores ativos da unidade (lidos uma vez por sessão), ordenados pelo nome: cada tela
        /// recebe uma cópia, liga a sua lista a ela e acrescenta nela o operador e o professor da
        /// ficha (uma lista ligada à tabela de outra tela não selecionava o valor).
        /// </summary>
        public static DataTable Professores
        {
            get
            {
                string key = "Global.Professores";

                DataTable Table = (DataTable)ContextHlp.GetCache(key);
                if (Table == null)
                {
                    // The query runs only on a cache miss, which happens on first use and after
                    // RecarregarParametro removes the entry.
                    Table = new FuncionarioPst().PesquisarProfessores(Empresa.Id);
                    ContextHlp.SetCache(key, Table);
                }
                // The sort is set after copying because the copy's DefaultView starts with no
                // sort.
                Table = Table.Copy();
                Table.DefaultView.Sort = "nome ASC";
                return Table;
            }
        }

        /// <summary>
        /// Consultores ativos da unidade (identificação do aluno).
        /// </summary>
        public static DataTable Consultores { get { return new FuncionarioPst().PesquisarConsultores(Empresa.Id); } }

        /// <summary>
        /// Avaliadores das avaliações físicas: os professores da unidade.
        /// </summary>
        public static DataTable Avaliadores
        {
            // Returns a fresh copy on each read, the same as Professores.
            get { return Professores; }
        }

        #endregion

        #region Public Methods

        public static void RecarregarParametro()
        {
            // Parameters are rebuilt at once, while the professor list is only dropped and is
            // queried again on its next read.
            ContextHlp.SetCache("Global.Parametro", new ParametroPst(Global.Empresa.Id));
            ContextHlp.RemoveCache("Global.Professores");
        }

        public static void CheckWebConnection()
        {
            // The security protocol is applied before the connection check so that the check uses
            // it.
            ContextHlp.ApplySecurityProtocol();
            ContextHlp.CheckWebConnection();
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

            // If the setting is also empty, the else branch throws GATEWAY_NAO_CONFIG.
            if (!String.IsNullOrEmpty(UrlServiceSinc))
            {
                CheckWebConnection();

                string CodigoExternoSEG = "";
                // Before login Funcionario is null and Key5 is sent empty.
                if (Funcionario != null) { CodigoExternoSEG = Funcionario.CodigoExterno; }

                // The configured URL is joined with the service path as it stands, so it must end
                // with '/' to form a valid address.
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

        public static void EnviarEMail(string[] Destinatarios, string ResponderPara, string Titulo, string Mensagem, string Smtp = "")
        {
            GatewayProxy.GatewayWsv Gateway = CreateGateway();

            // Title and message are encrypted, while recipients, reply-to and SMTP go as given.
            // Any reply other than "Ok", ignoring case, is thrown with the reply as its text.
            string Ret = Gateway.EnviarEmail(CryptoHlp.Encrypt(Titulo), CryptoHlp.Encrypt(Mensagem), Destinatarios, ResponderPara, Smtp);
            if (!Ret.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
            {
                throw new ExceptionHlp(Ret);
            }
        }

        /// <summary>
        /// Redimensiona a imagem para caber em Largura x Altura mantendo a proporção (centralizada
        /// sobre fundo branco). Uma imagem nula volta nula.
        /// </summary>
        public static Image ResizeImageKeepAspect(Image Original, int Largura, int Altura)
        {
            if (Original == null || Largura <= 0 || Altura <= 0)
            {
                return Original;
            }

            // The smaller ratio wins. For a 400x200 image fitted to 100x100, the scale is
            // min(0.25, 0.5) = 0.25, giving 100x50 drawn at offset (0, 25).
            float Escala = Math.Min((float)Largura / Original.Width, (float)Altura / Original.Height);
            // Max(1, …) keeps a very thin image from shrinking to zero pixels.
            int NovaLargura = Math.Max(1, (int)(Original.Width * Escala));
            int NovaAltura = Math.Max(1, (int)(Original.Height * Escala));

            // The result is always exactly Largura x Altura, with white around the image. The
            // caller gets a new bitmap, and Original is left as it was.
            Bitmap Imagem = new Bitmap(Largura, Altura);
            using (Graphics Grafico = Graphics.FromImage(Imagem))
            {
                Grafico.Clear(Color.White);
                Grafico.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                Grafico.DrawImage(Original, (Largura - NovaLargura) / 2, (Altura - NovaAltura) / 2, NovaLargura, NovaAltura);
            }
            return Imagem;
        }

        #endregion

        #region Locks
        /// <summary>
        /// Guards only the creation of the cached Parametro.
        /// </summary>
        private static readonly object _GlobalLock = new object();
        #endregion
    }
}
