/*
 * Opens a payment page inside an embedded WebBrowser control and passes the page's confirmation
 * back to the caller. Preencher resolves the target address from the first GatewayInfo row or from
 * UrlEnvio. It may swap the page for the QR-code page according to the user's hierarchy, then
 * wires the browser events and navigates. Script on the loaded page calls OnWebPageConfirm through
 * window.external. That call is accepted only while the browser is on the same scheme, host and
 * port as the resolved address; it then stores the value, raises OnConfirm and may close the form.
 * InternetExplorerBrowserEmulation reads and writes the per-executable emulation entry, which
 * SetBrowserVersion uses before navigation.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Microsoft.Win32;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class PagtoOnLineEditorFrm : Library.Components.Desktop.Forms.BaseEditorFrm
    {       
        /// <summary>
        /// Appended to the gateway address as the ecommerce_id query parameter; it is not used when
        /// the address comes from UrlEnvio.
        /// </summary>
        public int ECommerceId { get; set; }

        /// <summary>
        /// Only the url_envio column of the first row is read; a non-empty table takes precedence
        /// over UrlEnvio.
        /// </summary>
        public System.Data.DataTable GatewayInfo { get; set; }

        /// <summary>
        /// Fallback address used as given, with no ecommerce_id appended, when GatewayInfo is null
        /// or has no rows.
        /// </summary>
        public string UrlEnvio { get; set; }

        /// <summary>
        /// When true, the form closes after every accepted confirmation, even one with an empty
        /// value.
        /// </summary>
        public bool UseCloseOnConfirm { get; set; }

        #region Public Properties

        /// <summary>
        /// True only when the last accepted confirmation carried a non-empty value.
        /// </summary>
        private bool _UseConfirm;
        public bool UseConfirm { get { return _UseConfirm; } }

        /// <summary>
        /// The resolved address, after any QR-page rewrite; it is both the navigation target and
        /// the reference for the origin check in IsPaginaDeOrigem.
        /// </summary>
        private string _Url;
        private string _ConfirmValue;
        public string ConfirmValue { get { return _ConfirmValue; } }

        #endregion

        #region Events & Delegates

        /// <summary>
        /// Raised from OnWebPageConfirm only when the value is non-empty.
        /// </summary>
        public delegate void OnConfirmEvent(string Value);
        public event OnConfirmEvent OnConfirm;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Throws ExceptionHlp before touching the browser when neither source yields an address.
        /// </summary>
        protected override void Preencher()
        {
            string url = "";
            int qtde;

            #region URL de envio (destino de pagamento...)

            if (GatewayInfo != null && GatewayInfo.Rows.Count > 0)
            {
                string urlenv = Convert.ToString(GatewayInfo.Rows[0]["url_envio"]);

                if (ContextHlp.IsDebugMode)
                {
                    // In debug mode the text after "/websync/" (9 characters) is kept and prefixed
                    // with the configured web application address, e.g. ".../websync/pay/p.aspx"
                    // becomes setting + "pay/p.aspx".
                    urlenv = ContextHlp.GetSettings(SettingKeyList.URL_WEB_APPLICATION) + urlenv.Substring(urlenv.IndexOf("/websync/") + 9);
                }

                if (urlenv.IndexOf("?", StringComparison.InvariantCultureIgnoreCase) < 0)
                {
                    urlenv += "?";
                }
                else
                {
                    urlenv += "&";
                }
                url = urlenv + "ecommerce_id=" + Convert.ToString(ECommerceId);
            }
            else if (!string.IsNullOrEmpty(UrlEnvio))
            {
                url = UrlEnvio;
            }
            else
            {
                throw new ExceptionHlp(WebMsg.GATEWAY_INFO_INVALIDO);
            }

            _Url = url;
            #endregion

            IsHideOnClosing = false;

            // Exibe a URL como tooltip do título da janela
            ttpBase.SetToolTip(lblTituloJanela, _Url);

            // Done before the first navigation so the control renders with the emulation entry
            // already written.
            SetBrowserVersion();

            Global.CheckWebConnection();

            // Permite os atalhos do menu de contexto
            brwControl.WebBrowserShortcutsEnabled = true;

            // Permite acessar objetos da aplicação através de window.external.OnWebPageConfirm("Valor...", ""); no JavaScript
            //                 fazendo a 'ponte' entre JS <-> C#
            brwControl.ObjectForScripting = this;

            // Script error dialogs are shown only when stack traces are enabled.
            brwControl.ScriptErrorsSuppressed = !ContextHlp.UseShowStackTrace;

            brwControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.brwControl_DocumentCompleted);

            // Navigating shows the wait indicator and DocumentCompleted hides it, so every page
            // load in the control toggles it.
            brwControl.Navigating += new WebBrowserNavigatingEventHandler(this.brwControl_Navigating);

            int autorizacao = Global.Funcionario.Grupo.Hierarquia;
            // Example: hierarchy 3 with parameter 2 selects the QR-code page; hierarchy 2 or less
            // keeps the resolved page.
            qtde = Convert.ToInt32(Global.Parametro.GetValor("HIE_MAX_RECOR_QRCODE"));

            if (autorizacao > qtde)
            {
                // Only the last path segment is replaced and its query kept, e.g.
                // ".../pay/p.aspx?ecommerce_id=42" becomes
                // ".../pay/qrcpagtopge.aspx?ecommerce_id=42".
                string[] arr = _Url.Split('/');
                string[] str = arr[arr.Length - 1].Split('?');
                arr[arr.Length - 1] = "qrcpagtopge.aspx" + (str.Length > 1 ? "?" + str[1] : "");
                _Url = string.Join("/", arr);
            }

            // Assigning Url starts the navigation; the handlers above are attached first so the
            // first load is observed.
            brwControl.Url = new Uri(_Url);
            
            // Set to 100 here and reset to -1 in brwControl_DocumentCompleted.
            pgbCarregando.Tag = 100;
        }

        #endregion

        /// <summary>
        /// Writes Version11 only when the current entry differs; a failed write is reported only
        /// when stack traces are enabled, and the form still loads.
        /// </summary>
        private void SetBrowserVersion() // .NET 4.0/4.5 utiliza IE 7, os sistemas estão optmizados para IE 11
        {
            if (InternetExplorerBrowserEmulation.GetBrowserEmulationVersion() == BrowserEmulationVersion.Version11)
                return;

            if (!InternetExplorerBrowserEmulation.SetBrowserEmulationVersion(BrowserEmulationVersion.Version11))
            {
                if (ContextHlp.UseShowStackTrace)
                {
                    ShowDialogExclamation("Não foi possível definir a versão otimizada do navegador.");
                }
            }
        }

        #region QRCode Response

        /// <summary>
        /// Public and ComVisible so page script can reach it, because the form is the browser's
        /// ObjectForScripting.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2109: ReviewVisibleEventHandlers",
            Justification = "JavaScript para C# - Script Externo fora do projeto")]
        public void OnWebPageConfirm(string Value, string Except)
        {
            // Calls made while the browser shows a page from another scheme, host or port are
            // ignored silently.
            if (!IsPaginaDeOrigem())
            {
                return;
            }

            try
            {
                // A non-empty Except is thrown as ExceptionHlp so it takes the same path as any
                // other failure: ExceptHandler, then Close.
                if (!string.IsNullOrEmpty(Except))
                {
                    throw new ExceptionHlp(Except);
                }
                else
                {
                    // An empty Value is stored as a non-confirmation and raises no event.
                    _UseConfirm = !string.IsNullOrEmpty(Value);
                    _ConfirmValue = Value;
                    if (OnConfirm != null && _UseConfirm)
                    {
                        OnConfirm(Value);
                    }

                    if (UseCloseOnConfirm)
                    {
                        Close();
                    }
                }
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
                Close();
            }
        }

        private bool IsPaginaDeOrigem()
        {
            Uri atual = brwControl.Url;
            Uri origem;
            if (atual == null || !atual.IsAbsoluteUri || !Uri.TryCreate(_Url, UriKind.Absolute, out origem))
            {
                return false;
            }
            return Uri.Compare(atual, origem, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0;
        }

        #endregion

        #region Event Browser

        private void brwControl_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {         
            // Exibe a URL como tooltip do título da janela
            ttpBase.SetToolTip(lblTituloJanela, e.Url.AbsoluteUri);

            LoadWait(false);
            pgbCarregando.Tag = -1;

            HideWait();
        }

        private void brwControl_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            ShowWait();
        }

        #endregion

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1060:MoveP/InvokesToNativeLibraries", Justification = "<Pending>")]
        internal static class InternetExplorerBrowserEmulation
        {
            /// <summary>
            /// Prefers svcVersion over Version and takes the text before the first dot, e.g.
            /// "11.0.9600.18817" gives 11. It returns 0 when the key or value is missing, the text
            /// has no dot, the number won't parse, or registry access is denied.
            /// </summary>
            public static int GetInternetExplorerMajorVersion()
            {
                int result = 0;
                try
                {
                    RegistryKey ieKey = Registry.LocalMachine.OpenSubKey(InternetExplorerRootKey);
                    if (ieKey == null) return result;
                    var value = ieKey.GetValue("svcVersion", null) ?? ieKey.GetValue("Version", null);
                    if (value == null) return result;
                    string version = value.ToString();
                    int separator = version.IndexOf('.');
                    if (separator != -1)
                    {
                        int.TryParse(version.Substring(0, separator), out result);
                    }
                }
                catch (SecurityException)
                {
                    // The user does not have the permissions required to read from the registry key.
                }
                catch (UnauthorizedAccessException)
                {
                    // The user does not have the necessary registry rights.
                }
                return result;
            }

            public static bool IsBrowserEmulationSet()
            {
                return GetBrowserEmulationVersion() != BrowserEmulationVersion.Default;
            }

            /// <summary>
            /// Looks up the value named after the executable's file name under the current user's
            /// emulation key. It returns Default when the key or value is missing or access is
            /// denied; any stored number is cast to the enum even if it isn't a named member.
            /// </summary>
            public static BrowserEmulationVersion GetBrowserEmulationVersion()
            {
                var result = BrowserEmulationVersion.Default;
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(BrowserEmulationKey, true);
                    if (key != null)
                    {
                        string programName = System.IO.Path.GetFileName(Environment.GetCommandLineArgs()[0]);
                        object value = key.GetValue(programName, null);
                        if (value != null)
                        {
                            result = (BrowserEmulationVersion)Convert.ToInt32(value);
                        }
                    }
                }
                catch (SecurityException)
                {
                    // The user does not have the permissions required to read from the registry key.
                }
                catch (UnauthorizedAccessException)
                {
                    // The user does not have the necessary registry rights.
                }
                return result;
            }

            /// <summary>
            /// Maps the installed major version to its emulation mode; versions below 8, including
            /// 0 when unreadable, map to Version7.
            /// </summary>
            public static bool SetBrowserEmulationVersion()
            {
                int ieVersion = GetInternetExplorerMajorVersion();

                BrowserEmulationVersion emulationCode;
                if (ieVersion >= 11)
                {
                    emulationCode = BrowserEmulationVersion.Version11;
                }
                else
                {
                    switch (ieVersion)
                    {
                        case 10:
                            emulationCode = BrowserEmulationVersion.Version10;
                            break;
                        case 9:
                            emulationCode = BrowserEmulationVersion.Version9;
                            break;
                        case 8:
                            emulationCode = BrowserEmulationVersion.Version8;
                            break;
                        default:
                            emulationCode = BrowserEmulationVersion.Version7;
                            break;
                    }
                }

                return SetBrowserEmulationVersion(emulationCode);
            }

            /// <summary>
            /// Writes a DWORD named after the executable, or deletes it for Default, with no error
            /// if it is absent. It returns true only when the key exists and the write or delete
            /// succeeds; a missing key or denied access gives false.
            /// </summary>
            public static bool SetBrowserEmulationVersion(BrowserEmulationVersion browserEmulationVersion)
            {
                bool result = false;
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(BrowserEmulationKey, true);
                    if (key != null)
                    {
                        string programName = System.IO.Path.GetFileName(Environment.GetCommandLineArgs()[0]);
                        if (browserEmulationVersion != BrowserEmulationVersion.Default)
                        {
                            // if it's a valid value, update or create the value
                            key.SetValue(programName, (int)browserEmulationVersion, RegistryValueKind.DWord);
                        }
                        else
                        {
                            // otherwise, remove the existing value
                            key.DeleteValue(programName, false);
                        }
                        result = true;
                    }
                }
                catch (SecurityException)
                {
                    // The user does not have the permissions required to read from the registry key.
                }
                catch (UnauthorizedAccessException)
                {
                    // The user does not have the necessary registry rights.
                }
                return result;
            }

            /// <summary>
            /// Read under HKEY_LOCAL_MACHINE to find the installed version.
            /// </summary>
            private const string InternetExplorerRootKey = @"Software\Microsoft\Internet Explorer";
            /// <summary>
            /// Opened under HKEY_CURRENT_USER, so the entry applies only to the current user.
            /// </summary>
            private const string BrowserEmulationKey = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
        }

        /// <summary>
        /// The numeric values are what gets written to the registry entry; Default means the entry
        /// is removed.
        /// </summary>
        public enum BrowserEmulationVersion
        {
            Default = 0,
            Version7 = 7000,
            Version8 = 8000,
            Version8Standards = 8888,
            Version9 = 9000,
            Version9Standards = 9999,
            Version10 = 10000,
            Version10Standards = 10001,
            Version11 = 11000,
            Version11Edge = 11001
        }

        public PagtoOnLineEditorFrm():base()
        {
            // The WebBrowser is an ActiveX control and needs a single-threaded apartment, so STA
            // is set before InitializeComponent creates it.
            ApartmentMode = ApartmentState.STA;
            InitializeComponent();
        }
    }
}
