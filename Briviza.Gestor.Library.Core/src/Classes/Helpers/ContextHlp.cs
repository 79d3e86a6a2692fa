using System;
using System.ServiceProcess;
using System.Reflection;
using System.Threading;
using System.Drawing;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Diagnostics;
using System.Security;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Net;
using System.Net.NetworkInformation;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    [DebuggerStepThrough()]
    public abstract class ContextHlp
    {
        #region " Constantes do Sistema "
        public static readonly string NEW_LINE = Environment.NewLine;
        public static readonly string HTML_NEW_LINE = "<br />";
        public const string LICENCE_TEXT = "{apresentacao}<br /><br />Registro no INPI: [BR 51 2015 001223-1]<br /><br />Este aplicativo é protegido por leis de direito autoral e os respectivos tratados internacionais, e também por outras legislações e tratados sobre propriedade intelectual. O aplicativo é licenciado com pagamentos periódicos de acordo com o contrato de licenciamento firmado, pois fornece suporte técnico e atualizações periódicas com novidades do setor a qual se aplica. Trata-se aplicativo desktop com utilização permitida na academia a qual você está cadastrado e tem a finalidade de fornecer apoio em Tecnologia da Informação para administrar, operar e integrar academias de musculação e ginástica.<br /><br />-----------------------------<br />CONDUTA DE UTILIZAÇÃO<br />-----------------------------<br /><br />Parabéns por utilizar este aplicativo, que abrange diversas áreas em academias de ginástica, desde 2009 recebe aprimoramentos para facilitar o seu dia-a-dia. Em 2010 teve a versão 1.0 finalizada e desde 2011 vem recebendo atualizações conforme a evolução das práticas de trabalho adotadas nas academias.<br /><br />Ao utilizar esse aplicativo, você concorda em respeitar diretivas legais e de segurança da informação aplicáveis:  <br /><br />> Não faça uso indevido dos dados e aplicativo. Por exemplo, não interfira o funcionamento do aplicativo com instalação de programas suspeitos no mesmo equipamento e nem tente acessá-los por um método diferente da interface e das instruções que foi fornecida pelo representante oficial da licenciante.<br />> Você pode usar o aplicativo somente conforme permitido por normas organizacionais, ou seja, apenas para fins profissionais ou relacionados ao seu ambiente de trabalho (no caso de funcionários) ou para apoio aos serviços contratados e conforto (no caso de alunos). Os dados registrados são de propriedade exclusiva da empresa que adquiriu a licença deste aplicativo e não podem ser fornecidos sem prévia autorização formal da licenciada.<br />> Pode ocorrer suspensão ou negação de acesso ao aplicativo se você descumprir esta conduta de utilização ou se houver investigação nos casos de suspeita de má conduta. <br />> O uso deste aplicativo não lhe confere a propriedade sobre direitos de propriedade intelectual sobre o mesmo, os dados ou sobre o conteúdo que você acessar. A propriedade intelectual pertence ao licenciante do aplicativo conforme legislação vigente. <br />> Você não pode usar conteúdos deste aplicativo exceto se obter permissão do proprietário de tais conteúdos ou que o faça por algum meio permitido por lei. Estes termos não conferem a você o direito de usar quaisquer marcas ou logotipos utilizados nesse aplicativo.  <br />> Não remova, oculte ou altere quaisquer avisos legais exibidos junto a este aplicativo. <br />> Ao detectar um eventual problema ou falha, você se compromete em utilizar a ferramenta de suporte ou os meios de comunicação do suporte técnico disponíveis para comunicar a ocorrência da mesma e não aproveitar-se desse problema para favorecer a si mesmo ou outra pessoa. <br />> Você compreende que o aplicativo foi concebido para apoiar as suas atividades profissionais na empresa, facilitando seu trabalho (no caso de funcionários) e para oferecer facilidades e acompanhamento dos serviços contratados como conforto ou cortesia (no caso de alunos). <br />> Você não pode denegrir a imagem deste aplicativo por quaisquer motivo, e deve colaborar com a melhoria contínua do mesmo quando for possível. Lembre que o aplicativo foi construído por pessoas, que assim como você, podem cometer um erro e ter que corrigir quando necessário. <br />> Algumas funcionalidades dependem do uso de internet, no entanto a maioria depende apenas do servidor local da empresa, mesmo sem internet, bastando haver conexão de rede local entre os equipamentos, para seu conhecimento.";

        public delegate void OnFileSendEvent(FileInfo FileObject, string RelativeName);
        public static event OnFileSendEvent OnFileSend;

        protected static readonly string[] EXCEPT_PARAM_NOT_FOUND = new string[] { "O Parâmetro %1 não foi encontrado em %2.", "Comunique ao administrador do sistema." };
        protected static readonly string[] EXCEPT_SETTINGS_NOT_FOUND = new string[] { "Não foi possível encontrar o arquivo de configuração 'Settings.xml'", "Verifique a configuração do sistema." };
        protected static readonly string[] INVALID_CPU_PRIORITY = new string[] { "Prioridade de CPU inválida no arquivo de configuração: %1.", "Comunique ao administrador do sistema." };
        protected static readonly string[] INVALID_SETTINGS_XML_WEB = new string[] { "Não foi possível obter as configurações de contexto do aplicativo: %1.", "Verifique sua conexão com a Internet." };
        #endregion

        #region " Variáveis de Contexto "
        private static readonly object _GlobalLock = new object();
        private static int _AsyncPriority = -1;
        private static string _LocalSettings = "SERVIDOR";
        private static bool _UseTempSettings = false;
        private static object _UseAsyncMode = null;
        private static object _UseShowStackTrace = null;
        private static string[] _WEB_SETTINGS_URL;
        private static Version _Version = null;
        private static DataTable _TableLog;
        private static Hashtable _CacheHash;
        private static bool _UsePivot = false;
        private static string _InstallFolder = "";
        private static bool _UseDatabaseUpdater = false;
        private static bool _UseServiceContext = false;
        #endregion

        #region " Propriedades de Leitura "
        public static string[] WEB_SETTINGS_URL
        {
            get
            {
                if (_WEB_SETTINGS_URL == null)
                {
                    string strUrl = FileHlp.ReadAllText(InstallFolder + "web.txt");
                    if (!string.IsNullOrEmpty(strUrl))
                    {
                        string[] Arr = strUrl.Split('|');
                        if (Arr.Length > 1)
                        {
                            _WEB_SETTINGS_URL = new string[] { Arr[0], Arr[1] };
                        }
                        else
                        {
                            _WEB_SETTINGS_URL = new string[] { Arr[0], "/desktop/settings.xml" };
                        }
                    }
                    else
                    {
                        _WEB_SETTINGS_URL = new string[] { "https://academia.example", "/desktop/settings.xml" };
                    }
                }
                return _WEB_SETTINGS_URL;
            }
        }

        #region " Novos Loaders do G3 "
        public static string APP_NAME
        {
            get
            {
                return "GYMTIME";
            }
        }

        public static string APP_MANUFACTURER
        {
            get
            {
                return "FABRICANTE EXEMPLO";
            }
        }

        private static Dictionary<string, string> _WordAlias
        {
            get
            {
                Dictionary<string, string> Retorno = (Dictionary<string, string>)ContextHlp.GetCache("ContextHlp._WordAlias");
                if (Retorno == null)
                {
                    Retorno = new Dictionary<string, string>();
                    SetCache("ContextHlp._WordAlias", Retorno);
                }
                return Retorno;
            }
        }
        #endregion
        #region " Tabelas de Contexto "
        private static DataTable TablePermission
        {
            get
            {
                object Retorno = GetCache("ContextHlp.TablePermission");
                if (Retorno != null)
                {
                    return (DataTable)Retorno;
                }
                return null;
            }
        }

        private static DataTable TableSettings
        {
            get
            {
                lock (_GlobalLock)
                {
                    object Retorno = GetCache("ContextHlp.TableSettings");
                    if (Retorno == null)
                    {
                        LoadLocalSettings();
                        Retorno = GetCache("ContextHlp.TableSettings");
                    }
                    if (Retorno != null)
                    {
                        return (DataTable)Retorno;
                    }
                    return null;
                }
            }
        }

        private static DataTable TableLog
        {
            get
            {
                if (_TableLog == null)
                {
                    _TableLog = new DataTable();
                    _TableLog.ReadXml(InstallFolder + "Log.xml");
                }
                return _TableLog;
            }
        }
        #endregion
        #region " Hash e Cache "
        private static Hashtable CacheHash
        {
            get
            {
                if (_CacheHash == null)
                {
                    _CacheHash = new Hashtable();
                }
                return _CacheHash;
            }
        }
        #endregion
        #region " Instâncias de Classes Base "
        private static SqlHlp Sql
        {
            get
            {
                return SqlHlp.Instance;
            }
        }
        #endregion
        #endregion

        #region " Propriedades de Leitura / Gravação Principais "
        public static bool IsDesignMode
        {
            get
            {
                return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            }
        }

        public static bool IsDebugMode
        {
            get
            {
#if DEBUG
                return (true);
#else
                return (false);
#endif
            }
        }

        public static Version ApplicationVersion
        {
            get
            {
                if (ContextHlp._Version != null)
                {
                    return ContextHlp._Version;
                }
                return typeof(ContextHlp).Assembly.GetName().Version;
            }
        }

        public static bool UseTempSettings
        {
            get
            {
                return _UseTempSettings;
            }
        }

        public static bool UsePivot
        {
            get
            {
                return _UsePivot;
            }
        }

        public static bool UseHttpContext
        {
            get
            {
                return (HttpContext.Current != null);
            }
        }

        public static string InstallFolder
        {
            get
            {
                if (string.IsNullOrEmpty(_InstallFolder))
                {
                    _InstallFolder = AppDomain.CurrentDomain.BaseDirectory;
                }
                return _InstallFolder;
            }
        }

        public static bool Runx64
        {
            get
            {
                if (8 == IntPtr.Size || !String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432")))
                {
                    return true;
                }
                return false;
            }
        }

        public static string ProgramFilesx86
        {
            get
            {
                if (Runx64)
                {
                    return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
                }
                else
                {
                    return Environment.GetEnvironmentVariable("ProgramFiles");
                }
            }
        }

        public static bool UseShowStackTrace
        {
            get
            {
                if (_UseShowStackTrace == null)
                {
                    try
                    {
                        _UseShowStackTrace = Convert.ToBoolean(GetSettings(SettingKeyList.SHOW_STACKTRACE));
                    }
                    catch
                    {
                    }
                }
                return Convert.ToBoolean(_UseShowStackTrace);
            }
        }

        public static bool ExistsTablePermission
        {
            get
            {
                return (TablePermission != null && TablePermission.Rows.Count > 0);
            }
        }

        public static string KeyBaseCache
        {
            get
            {
                if (HttpContext.Current != null && HttpContext.Current.Session != null)
                {
                    return "Session=" + HttpContext.Current.Session.SessionID;
                }
                else
                {
                    return "CacheHash=" + Convert.ToString(CacheHash.GetHashCode());
                }
            }
        }

        public static bool UseNewAsyncThread
        {
            get
            {
                if (_UseAsyncMode == null)
                {
                    _UseAsyncMode = Convert.ToBoolean(GetSettings(SettingKeyList.ASYNC_MODE));
                }
                return Convert.ToBoolean(_UseAsyncMode);
            }
        }

        #region " Propriedades sobre o Processo Atual "
        public static string ProcessName
        {
            get
            {
                return Process.GetCurrentProcess().ProcessName;
            }
        }

        public static int ProcessCod
        {
            get
            {
                return Process.GetCurrentProcess().Id;
            }
        }

        public static string LocalSettings
        {
            get
            {
                return _LocalSettings;
            }
        }
        #endregion

        #region " Propriedades de Rede e Serviço "
        public static bool NetworkRun
        {
            get
            {
                return ContextHlp.InstallFolder[0] == '\\';
            }
        }

        public static bool CheckServices
        {
            get
            {
                return (!ContextHlp.NetworkRun && !ContextHlp.UseTempSettings);
            }
        }

        public static bool UseDatabaseUpdater
        {
            get
            {
                return ContextHlp._UseDatabaseUpdater;
            }
            set
            {
                _UseDatabaseUpdater = value;
            }
        }

        public static bool UseServiceContext
        {
            get
            {
                return ContextHlp._UseServiceContext;
            }
            set
            {
                _UseServiceContext = value;
            }
        }
        #endregion
        #endregion

        #region " Métodos de Controle de Processos "
        public static void ClearWordAlias()
        {
            if (_WordAlias != null)
            {
                _WordAlias.Clear();
            }
        }

        public static void AddWordAlias(string Word, string Alias)
        {
            if (Word != Alias)
            {
                if (!_WordAlias.ContainsKey(Word))
                {
                    _WordAlias.Add(Word, Alias);
                }
            }
        }

        public static string GetWordAlias(string Text)
        {
            if (!string.IsNullOrEmpty(Text))
            {
                if (_WordAlias != null && _WordAlias.Count > 0)
                {
                    foreach (KeyValuePair<string, string> P in _WordAlias)
                    {
                        Text = Regex.Replace(Text, Regex.Escape(P.Key), P.Value.Replace("$", "$$"), RegexOptions.IgnoreCase);
                    }
                }
            }
            return Text;
        }

        public static void SetUsePivot(bool UsePivot)
        {
            _UsePivot = UsePivot;
        }

        public static void OnFileSendListener(FileInfo FileObject, string RelativeName)
        {
            if (OnFileSend != null)
            {
                OnFileSend(FileObject, RelativeName);
            }
        }

        public static void SetVersion(Version Value)
        {
            _Version = Value;
        }

        public static void SetCache(string Key, Object Value)
        {
            if (HttpContext.Current != null && HttpContext.Current.Session != null)
            {
                HttpContext.Current.Session.Remove(Key);
                HttpContext.Current.Session.Add(Key, Value);
            }
            else
            {
                if (CacheHash.ContainsKey(Key))
                {
                    CacheHash.Remove(Key);
                }
                CacheHash.Add(Key, Value);
            }
        }

        public static void RemoveCache(string Key)
        {
            if (HttpContext.Current != null && HttpContext.Current.Session != null)
            {
                HttpContext.Current.Session.Remove(Key);
            }
            else
            {
                if (CacheHash.ContainsKey(Key))
                {
                    CacheHash.Remove(Key);
                }
            }
        }

        public static void ClearCache()
        {
            if (HttpContext.Current != null && HttpContext.Current.Session != null)
            {
                HttpContext.Current.Session.Abandon();
            }
            else
            {
                CacheHash.Clear();
            }
        }

        public static Object GetCache(string Key)
        {
            if (HttpContext.Current != null && HttpContext.Current.Session != null)
            {
                return HttpContext.Current.Session[Key];
            }
            else if (CacheHash != null)
            {
                return CacheHash[Key];
            }
            return null;
        }

        public static void SetRegistry(string Key, Object Value)
        {
            string sModuleName = Process.GetCurrentProcess().MainModule.FileName;
            if (sModuleName.Contains("\\Gestor\\"))
            {
                sModuleName = sModuleName.Replace("\\Gestor\\", "¬").Split('¬')[1];
                sModuleName = sModuleName.Split('\\')[0];
            }
            else
            {
                sModuleName = "Debug";
            }

            using (RegistryKey RK = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Briviza\G3\" + sModuleName))
            {
                RK.SetValue(Key, Value);
                RK.Dispose();
                RK.Close();
            }
        }

        public static object GetRegistry(string Key)
        {
            object Retorno = null;
            string sModuleName = Process.GetCurrentProcess().MainModule.FileName;
            if (sModuleName.Contains("\\Gestor\\"))
            {
                sModuleName = sModuleName.Replace("\\Gestor\\", "¬").Split('¬')[1];
                sModuleName = sModuleName.Split('\\')[0];
            }
            else
            {
                sModuleName = "Debug";
            }

            using (RegistryKey RK = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Briviza\G3\" + sModuleName))
            {
                if (RK != null)
                {
                    Retorno = RK.GetValue(Key);
                }
            }
            return Retorno;
        }

        public static string GetSettings(SettingKeyList Key)
        {
            return GetSettings(Key, false);
        }

        public static string GetSettings(SettingKeyList Key, bool UseCrypto)
        {
            lock (_GlobalLock)
            {
                if (!IsDesignMode)
                {
                    DataTable dtbSettings = TableSettings;
                    if (dtbSettings == null || dtbSettings.Rows.Count == 0)
                    {
                        throw (new ExceptionHlp(EXCEPT_SETTINGS_NOT_FOUND));
                    }

                    string KeyVal = Convert.ToString(Key);
                    DataRow[] Rows = dtbSettings.Select("param_id = '" + KeyVal + "'");
                    if (Rows.Length > 0)
                    {
                        if (UseCrypto)
                        {
                            string sTemp = Convert.ToString(Rows[0]["param_value"]);
                            if (!string.IsNullOrEmpty(sTemp))
                            {
                                return CryptoHlp.Decrypt(sTemp);
                            }
                            else
                            {
                                return "";
                            }
                        }
                        else
                        {
                            return Convert.ToString(Rows[0]["param_value"]);
                        }
                    }
                    else if (KeyVal == "FACE_USAGE")
                    {
                        return "0";
                    }
                    else
                    {
                        throw (new ExceptionHlp(EXCEPT_PARAM_NOT_FOUND, new object[] { KeyVal, _LocalSettings }));
                    }
                }
                else
                {
                    return "0";
                }
            }
        }

        public static bool HasSettings(SettingKeyList Key, string Value, char Separator = '|')
        {
            bool Retorno = false;
            try
            {
                foreach (string Item in GetSettings(Key).Split(Separator))
                {
                    if (Item.Equals(Value, StringComparison.InvariantCultureIgnoreCase))
                    {
                        Retorno = true;
                        break;
                    }
                }
            }
            catch { }
            return Retorno;
        }

        public static void SetSettings(SettingKeyList Key, string Value)
        {
            lock (_GlobalLock)
            {
                if (!IsDesignMode)
                {
                    DataTable dtbSettings = TableSettings;
                    if (dtbSettings == null || dtbSettings.Rows.Count == 0)
                    {
                        throw (new ExceptionHlp(EXCEPT_SETTINGS_NOT_FOUND));
                    }

                    string KeyVal = Convert.ToString(Key);
                    DataRow[] Rows = dtbSettings.Select("param_id = '" + KeyVal + "'");
                    if (Rows.Length > 0)
                    {
                        Rows[0]["param_value"] = Value;
                        if (!UseTempSettings)
                        {
                            dtbSettings.WriteXml(InstallFolder + "Settings.xml", XmlWriteMode.WriteSchema, true);
                        }
                    }
                    else
                    {
                        throw (new ExceptionHlp(EXCEPT_PARAM_NOT_FOUND, new object[] { KeyVal, _LocalSettings + "Settings.xml" }));
                    }
                }
            }
        }

        public static void WriteLog(DateTime DateTimeLog, string Log, string Details, LogClasseList LogClasse, string Status, string EmpresaCod)
        {
            lock (_GlobalLock)
            {
                if (GetSettings(SettingKeyList.SHOW_STACKTRACE).Equals("true", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (TableLog.Rows.Count > 250)
                    {
                        for (int i = TableLog.Rows.Count - 250; i >= 0; i--)
                        {
                            TableLog.Rows.Remove(TableLog.Rows[i]);
                        }
                    }

                    DataRow Row = TableLog.NewRow();
                    Row["data_hora"] = DateTimeLog;
                    Row["log"] = Log;
                    Row["detalhe"] = Details;
                    Row["classe"] = Convert.ToInt32(LogClasse);
                    Row["status"] = Status;
                    Row["empresa_cod"] = (string.IsNullOrEmpty(EmpresaCod) ? "000000" : EmpresaCod);
                    TableLog.Rows.Add(Row);

                    TableLog.WriteXml(InstallFolder + "Log.xml", XmlWriteMode.WriteSchema, true);
                }
            }
        }
        #endregion

        #region " Métodos de Utilidade "
        public static string GetIP()
        {
            string Retorno = "";
            try
            {
                foreach (IPAddress IP in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (IP.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        string sIP = Convert.ToString(IP);
                        if (sIP.Split('.').Length == 4)
                        {
                            if (sIP != "127.0.0.0")
                            {
                                Retorno = sIP;
                            }
                        }
                    }
                }
                return Retorno;
            }
            catch { return "0.0.0.0"; }
            finally { }
        }

        public static bool HasIP(string ipCheck)
        {
            bool Retorno = false;
            String[] Arr = ipCheck.Split('.');

            try
            {
                foreach (IPAddress IP in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (IP.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        string sIP = Convert.ToString(IP);
                        if (sIP != "127.0.0.0")
                        {
                            String[] Arr2 = sIP.Split('.');
                            if (Arr2.Length == 4)
                            {
                                bool B1 = Convert.ToInt32(Arr2[0]) == Convert.ToInt32(Arr[0]);
                                bool B2 = Convert.ToInt32(Arr2[1]) == Convert.ToInt32(Arr[1]);
                                bool B3 = Convert.ToInt32(Arr2[2]) == Convert.ToInt32(Arr[2]);
                                bool B4 = Convert.ToInt32(Arr2[3]) == Convert.ToInt32(Arr[3]);
                                if (B1 && B2 && B3 && B4)
                                {
                                    Retorno = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                return Retorno;
            }
            finally { }
        }

        public static string GetHostName()
        {
            return Dns.GetHostName();
        }

        public static void LoadPermission(DataTable TablePer)
        {
            DataTable dtbPermission = null;
            List<DataRow> FakeRows = null;
            DataRow[] Rows = null;
            try
            {
                dtbPermission = TablePer.Copy();

                FakeRows = new List<DataRow>();
                Rows = dtbPermission.Select("tipo = 1");
                if (Rows.Length > 0)
                {
                    foreach (DataRow RowGroup in Rows)
                    {
                        foreach (DataRow Row in dtbPermission.Select("tipo = 0 AND permissao_id = " + Convert.ToString(RowGroup["permissao_id"])))
                        {
                            FakeRows.Add(Row);
                        }
                    }
                }

                if (FakeRows.Count > 0)
                {
                    foreach (DataRow Row in FakeRows)
                    {
                        dtbPermission.Rows.Remove(Row);
                    }
                }

                SetCache("ContextHlp.TablePermission", dtbPermission);
            }
            finally
            {
                dtbPermission = null;
                FakeRows = null;
                Rows = null;
            }
        }

        public static void CheckPermission(string ObjectPermission, string ObjectElement, ref bool Enable, ref bool Visible, out string ObjectTitle)
        {
            int ObjectParentId = 0;
            CheckPermission(0, ObjectPermission, ObjectElement, ref Enable, ref Visible, out ObjectTitle, out ObjectParentId);
        }

        public static void CheckPermission(int ObjectId, string ObjectElement, ref bool Enable, ref bool Visible, out string ObjectTitle)
        {
            int ObjectParentId = 0;
            CheckPermission(ObjectId, "", ObjectElement, ref Enable, ref Visible, out ObjectTitle, out ObjectParentId);
        }

        public static void CheckPermission(int ObjectId, string ObjectElement, ref bool Enable, ref bool Visible, out string ObjectTitle, out int ObjectParentId)
        {
            CheckPermission(ObjectId, "", ObjectElement, ref Enable, ref Visible, out ObjectTitle, out ObjectParentId);
        }

        public static void CheckPermission(int ObjectId, string ObjectPermission, string ObjectElement, ref bool Enable, ref bool Visible, out string ObjectTitle, out int ObjectParentId)
        {
            DataRow[] Rows = null;
            try
            {
                ObjectTitle = "";
                ObjectParentId = 0;
                if (TablePermission != null && TablePermission.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(ObjectPermission))
                    {
                        Rows = TablePermission.Select("permissao_objeto = '" + ObjectPermission.Replace("'", "''") + "'");
                    }
                    else if (ObjectId > 0)
                    {
                        Rows = TablePermission.Select("permissao_id = " + Convert.ToString(ObjectId));
                    }
                    if (Rows != null && Rows.Length > 0)
                    {
                        ObjectTitle = Sql.IsNull(Rows[0]["permissao_nome"], "");
                        string Tag = Sql.IsNull(Rows[0]["tag"], "");
                        if (Rows[0]["permissao_pai_id"] != DBNull.Value)
                        {
                            ObjectParentId = Convert.ToInt32(Rows[0]["permissao_pai_id"]);
                        }

                        if (!string.IsNullOrEmpty(Tag) && !string.IsNullOrEmpty(ObjectElement))
                        {
                            string[] ArrList = Tag.Split('|');
                            foreach (string Item in ArrList)
                            {
                                string[] ItemList = Item.Split('=');
                                if (ItemList.Length > 1)
                                {
                                    string[] ElementList = ItemList[1].Split(',');
                                    if (ItemList[0].Equals("invisible", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        foreach (string ElementItem in ElementList)
                                        {
                                            if (ElementItem.Trim().Equals(ObjectElement, StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                Visible = false;
                                                break;
                                            }
                                        }
                                    }
                                    if (ItemList[0].Equals("disable", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        foreach (string ElementItem in ElementList)
                                        {
                                            if (ElementItem.Trim().Equals(ObjectElement, StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                Enable = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(ObjectElement) && string.IsNullOrEmpty(Tag))
                        {
                            ObjectTitle = "";
                        }
                    }
                }
            }
            finally
            {
                Rows = null;
            }
        }

        public static void ExecuteAsync(ThreadStart ThreadMethod, ApartmentState Apartment = ApartmentState.MTA)
        {
            ExecuteAsync(ThreadMethod, "t_" + Convert.ToString(DateTime.Now.Ticks) + "_" + Convert.ToString(new Random().Next(1, 99999)), Apartment);
        }

        public static void ExecuteAsync(ThreadStart ThreadMethod, string ThreadName, ApartmentState Apartment = ApartmentState.MTA)
        {
            if (_AsyncPriority.Equals(-1))
            {
                _AsyncPriority = GetCpuPriority("ASYNC");
            }

            Thread TheThread = new Thread(ThreadMethod) { IsBackground = true, Name = ThreadName, Priority = (ThreadPriority)_AsyncPriority };
            TheThread.SetApartmentState(Apartment);
            TheThread.Start();
        }

        public static void ExecuteAsyncWithParam(ParameterizedThreadStart ThreadMethod, object Param, ApartmentState Apartment = ApartmentState.MTA)
        {
            ExecuteAsyncWithParam(ThreadMethod, Param, "t_" + Convert.ToString(DateTime.Now.Ticks) + "_" + Convert.ToString(new Random().Next(1, 99999)), Apartment);
        }

        public static void ExecuteAsyncWithParam(ParameterizedThreadStart ThreadMethod, object Param, string ThreadName, ApartmentState Apartment = ApartmentState.MTA)
        {
            if (_AsyncPriority.Equals(-1))
            {
                _AsyncPriority = GetCpuPriority("ASYNC");
            }

            Thread TheThread = new Thread(new ThreadStart(() => { ThreadMethod(Param); })) { IsBackground = true, Name = ThreadName, Priority = (ThreadPriority)_AsyncPriority };
            TheThread.SetApartmentState(Apartment);
            TheThread.Start();
        }

        #region " Métodos CPU e Serviços de Apoio "

        public static void SetCpuPriorityContext()
        {
            SetCpuPriorityContext(Process.GetCurrentProcess(), "SYNC");
        }

        public static void SetCpuPriorityTasks()
        {
            SetCpuPriorityContext();
            string[] Services = GetSettings(SettingKeyList.CPU_PRIORITY_TASKS).Split('|');
            foreach (string Service in Services)
            {
                String[] Content = Service.Split('=');
                if (Content.Length > 0)
                {
                    Process[] Prc = null;
                    try
                    {
                        Prc = Process.GetProcessesByName(Content[0]);
                        if (Prc != null && Prc.Length > 0)
                        {
                            foreach (Process Item in Prc)
                            {
                                int Priority = GetPriorityProcessValue(Convert.ToInt32(Content[1]), Content[0]);
                                Item.PriorityClass = (ProcessPriorityClass)Priority;
                            }
                        }
                    }
                    finally
                    {
                        Prc = null;
                    }
                }
            }
        }

        public static int GetCpuPriority(string PriorityType)
        {
            int Retorno = -1;
            string[] Priorities = GetSettings(SettingKeyList.CPU_PRIORITY).Split('|');
            foreach (string Priority in Priorities)
            {
                String[] Content = Priority.Split('=');
                if (Content.Length.Equals(2))
                {
                    if (Content[0].Equals(PriorityType, StringComparison.InvariantCultureIgnoreCase))
                    {
                        Retorno = Convert.ToInt32(Content[1]);
                        break;
                    }
                }
            }
            return Retorno;
        }

        private static void SetCpuPriorityContext(Process Prc, string Target)
        {
            int Priority = GetCpuPriority(Target);
            int PriorityValue = GetPriorityProcessValue(Priority, Target);
            Prc.PriorityClass = (ProcessPriorityClass)PriorityValue;
        }

        private static int GetPriorityProcessValue(int PriorityValue, string Target)
        {
            int Priority = PriorityValue;
            switch (Priority)
            {
                case 1:
                    Priority = (int)ProcessPriorityClass.BelowNormal;
                    break;
                case 2:
                    Priority = (int)ProcessPriorityClass.Normal;
                    break;
                case 3:
                    Priority = (int)ProcessPriorityClass.AboveNormal;
                    break;
                default:
                    {
                        throw (new ExceptionHlp(INVALID_CPU_PRIORITY, new object[] { Target }));
                    }
            }
            return Priority;
        }

        public static void SetContextDateTime(DateTime Value)
        {
            try
            {
                string shortDatePattern = "{0: " + CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "}";
                string shortTimePattern = "{0: " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern + "}";

                string dateArgs = "/C DATE " + string.Format(shortDatePattern, Value);
                string timeArgs = "/C TIME " + string.Format(shortTimePattern, Value);
                new Process()
                {
                    StartInfo = new ProcessStartInfo()
                    {
                        FileName = "cmd.exe",
                        WindowStyle = ProcessWindowStyle.Hidden,
                        Arguments = dateArgs
                    }
                }.Start();
                new Process()
                {
                    StartInfo = new ProcessStartInfo()
                    {
                        FileName = "cmd.exe",
                        WindowStyle = ProcessWindowStyle.Hidden,
                        Arguments = timeArgs
                    }
                }.Start();
            }
            catch
            {
                if (UseShowStackTrace)
                {
                    throw;
                }
            }
            finally
            { }
        }

        public static Process ExecuteExternal(string Path, bool UseHidden)
        {
            return ExecuteExternal(Path, UseHidden, true);
        }

        public static Process ExecuteExternal(string Path, bool UseHidden, bool UseThrow)
        {
            ProcessStartInfo SI = null;
            try
            {
                SI = new ProcessStartInfo(Path);
                if (UseHidden)
                {
                    SI.UseShellExecute = false;
                    SI.RedirectStandardError = true;
                    SI.RedirectStandardInput = true;
                    SI.RedirectStandardOutput = true;
                    SI.CreateNoWindow = true;
                    SI.ErrorDialog = false;
                    SI.WindowStyle = ProcessWindowStyle.Hidden;
                }
                return Process.Start(SI);
            }
            catch
            {
                if (UseThrow)
                {
                    throw;
                }
                else
                {
                    return null;
                }
            }
            finally
            {
                SI = null;
            }
        }

        public static void CheckWebConnection()
        {
            if (!CheckWebConnection(GetSettings(SettingKeyList.URL_SERVICE_SINC) + "settings.xml"))
            {
                throw new ExceptionHlp(GlobalMsg.NO_INTERNET);
            }
        }

        public static bool CheckWebConnection(string URL)
        {
            bool Retorno = true;
            try
            {
                if (URL.IndexOf("localhost", StringComparison.InvariantCultureIgnoreCase) == -1)
                {
                    if (URL.IndexOf("https", StringComparison.InvariantCultureIgnoreCase) != -1)
                    {
                        using (WebClient WC = new WebClient())
                        {
                            using (Stream S = WC.OpenRead("http://google.com/generate_204"))
                            {
                                Retorno = true;
                                S.Dispose();
                            }
                            WC.Dispose();
                        }
                    }
                }
            }
            catch
            {
                Retorno = false;
            }
            return Retorno;
        }

        public static bool CheckWebLink(string URL)
        {
            bool Retorno = true;
            try
            {
                using (WebClient WC = new WebClient())
                {
                    using (Stream S = WC.OpenRead(URL))
                    {
                        Retorno = true;
                        S.Dispose();
                    }
                    WC.Dispose();
                }
            }
            catch
            {
                Retorno = false;
            }
            return Retorno;
        }

        public static void LoadLocalSettings()
        {
            lock (_GlobalLock)
            {
                try
                {
                    DataTable dtbSettings = (DataTable)GetCache("ContextHlp.TableSettings");
                    if (dtbSettings == null)
                    {
                        _UseTempSettings = false;
                        string SettingsPath = InstallFolder;
                        if (new FileInfo(SettingsPath + "Settings.xml").Exists)
                        {
                            string MachineName = Environment.MachineName.ToUpperInvariant();
                            if (NetworkRun)
                            {
                                MachineName = SettingsPath.Replace(@"\\", "").Split('\\')[0];
                            }
                            _LocalSettings = MachineName + "|" + SettingsPath + "Settings.xml";
                            SettingsPath += "Settings.xml";
                            dtbSettings = new DataTable();
                            dtbSettings.ReadXml(SettingsPath);

                            if (!_UseDatabaseUpdater && HttpContext.Current == null)
                            {
                                Version Ver = ApplicationVersion;
                                if (Ver.Major == 3 && Ver.Minor == 6)
                                {
                                    if (!IsDebugMode)
                                    {
                                        bool Updated = false;
                                        if (!_UseServiceContext)
                                        {
                                            DataRow[] DR = dtbSettings.Select("param_id = 'CONNECTION_STRING_SLAVE'");
                                            if (DR.Length > 0 && string.IsNullOrEmpty(Convert.ToString(DR[0]["param_value"]).ToLowerInvariant()))
                                            {
                                                DR[0]["param_value"] = "+82kjar9seK3c4XVsj3i/JrLrH/7rKpB7s/aUp68NLc65VKVzyRuRvhd2Jw2CNznr45XvHpi2f9fbcpaBxGt6VIoO4pod5LZbphwX3RS7+PVWMAOO9yQYded3Gi+/paLbphwX3RS7+NgWe5qb4U6s7kWEO5+osfEtufhozTsr78e2F63hevRiXaTCdg9ap5gv74UUlH0ExsS0z7oDdr/TnVO+BaMvOdlSNN+jNp2bWr3nOXrbaBcbasKvRdN5vP9mvJV8mCJtME+mwRpw+Uv0a2kOGGH2Cf6";
                                                Updated = true;
                                            }

                                            DR = dtbSettings.Select("param_id = 'CONNECTION_ISOLATION_NAME'");
                                            if (DR.Length > 0 && !Convert.ToString(DR[0]["param_value"]).Contains("READUNCOMMITTED"))
                                            {
                                                DR[0]["param_value"] = "READUNCOMMITTED";
                                                Updated = true;
                                            }

                                            if (Updated)
                                            {
                                                dtbSettings.WriteXml(SettingsPath, XmlWriteMode.WriteSchema, true);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (CheckWebConnection(WEB_SETTINGS_URL[0] + WEB_SETTINGS_URL[1]))
                            {
                                _LocalSettings = "DATACENTER|" + WEB_SETTINGS_URL[0] + WEB_SETTINGS_URL[1];
                                SettingsPath = WEB_SETTINGS_URL[0] + WEB_SETTINGS_URL[1];
                                dtbSettings = new DataTable();
                                dtbSettings.ReadXml(SettingsPath);
                                _UseTempSettings = true;
                            }
                            else
                            {
                                throw (new ExceptionHlp(GlobalMsg.NO_INTERNET));
                            }
                        }
                        SetCache("ContextHlp.TableSettings", dtbSettings);
                    }
                }
                finally { }
            }
        }

        public static void UpdateShortcut(string VbsFile, string VbsArgs = "")
        {
            string FullVbs = InstallFolder + VbsFile;
            if (File.Exists(FullVbs))
            {
                Process.Start(FullVbs, VbsArgs);
            }
        }

        public static string CheckAndStartServiceMonitor(string[] Services = null)
        {
            string Retorno = "";
            ServiceController SC = null;
            try
            {
                bool LocalCall = false;
                if (Services == null)
                {
                    Services = GetSettings(SettingKeyList.SINC_MONITOR_TASKS).Split('|');
                    LocalCall = true;
                }

                if (Services.Length > 0)
                {
                    string strInterval = GetSettings(SettingKeyList.SINC_MONITOR_INTERVAL);
                    if (string.IsNullOrEmpty(strInterval))
                    {
                        strInterval = "10";
                    }

                    foreach (string ServiceName in Services)
                    {
                        if (!string.IsNullOrEmpty(ServiceName))
                        {
                            try
                            {
                                SC = new ServiceController(ServiceName, Environment.MachineName);
                                if (SC.Status == ServiceControllerStatus.Stopped || SC.Status == ServiceControllerStatus.Paused)
                                {
                                    SC.Start();
                                    Retorno += ServiceName + "=Running/ ";
                                }
                                else
                                {
                                    Retorno += ServiceName + "=" + Convert.ToString(SC.Status) + "/ ";
                                }
                            }
                            catch (Exception Exc)
                            {
                                Retorno += ServiceName + "=" + Exc.Message + "/ ";
                                if (LocalCall)
                                {
                                    throw (new Exception("Há serviços que estão interrompidos e são necessários para o funcionamento." + NEW_LINE + NEW_LINE + "Tente novamente mas clique com o botão direito e escolha 'Executar como Administrador' para ver se resolve." + NEW_LINE + NEW_LINE + "Informação técnica: " + NEW_LINE + Exc.Message, Exc));
                                }
                            }
                            Thread.Sleep(Convert.ToInt32(strInterval) * 1000);
                        }
                    }
                }
            }
            finally
            {
                SC = null;
            }
            return Retorno.Trim();
        }

        public static void RestartService(string[] Services = null, bool UseAdminMode = false)
        {
            ServiceController SC = null;
            try
            {
                if (Services == null)
                {
                    Services = GetSettings(SettingKeyList.SINC_MONITOR_TASKS).Split('|');
                }
                if (Services.Length > 0 && !string.IsNullOrEmpty(Services[0]))
                {
                    string strInterval = GetSettings(SettingKeyList.SINC_MONITOR_INTERVAL);
                    if (!string.IsNullOrEmpty(strInterval))
                    {
                        foreach (string ServiceName in Services)
                        {
                            if (!string.IsNullOrEmpty(ServiceName))
                            {
                                try
                                {
                                    SC = new ServiceController(ServiceName, Environment.MachineName);
                                    if (SC.Status == ServiceControllerStatus.Running)
                                    {
                                        SC.Stop();
                                        SC.WaitForStatus(ServiceControllerStatus.Stopped);
                                        SC.Start();
                                        SC.WaitForStatus(ServiceControllerStatus.Running);
                                    }
                                }
                                catch (Exception Exc)
                                {
                                    if (UseAdminMode)
                                    {
                                        throw (new Exception("Há serviços que estão interrompidos e são necessários para o funcionamento." + NEW_LINE + NEW_LINE + "Tente novamente mas clique com o botão direito e escolha 'Executar como Administrador' para ver se resolve." + NEW_LINE + NEW_LINE + "Informação técnica: " + NEW_LINE + Exc.Message, Exc));
                                    }
                                }
                                Thread.Sleep(Convert.ToInt32(strInterval) * 1000);
                            }
                        }
                    }
                }
            }
            finally
            {
                SC = null;
            }
        }

        public static void ConfigureDynamicServerHost()
        {
            try
            {
                string strStation = FileHlp.ReadAllText(InstallFolder + "estacao.txt");
                string strServerTxt = "";

                // Prioriza estação se a configuração for de rede...
                if (!string.IsNullOrEmpty(strStation))
                {
                    // Veja se a estação contém o arquivo de config de servidor para utilizar o mesmo...
                    strServerTxt = FileHlp.ReadAllText(strStation + "servidor.txt");
                    if (!string.IsNullOrEmpty(strServerTxt))
                    {
                        string Result = "";
                        string[] Configs = CryptoHlp.Decrypt(GetSettings(SettingKeyList.CONNECTION_STRING_MASTER)).Split(';');
                        if (Configs.Length > 0)
                        {
                            bool Updated = false;
                            foreach (string Item in Configs)
                            {
                                string Content = Item;
                                string[] ItemI = Content.Split('=');
                                if (ItemI.Length.Equals(2))
                                {
                                    if (ItemI[0].Trim().Equals("Data Source", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        string Instance = "";
                                        string[] ItemT = ItemI[1].Split('\\');
                                        Updated = (ItemT[0].Trim().ToLowerInvariant() != strServerTxt.Trim().ToLowerInvariant());
                                        if (ItemT.Length.Equals(2))
                                        {
                                            Instance = "\\" + ItemT[1].Trim();
                                        }
                                        Content = "Data Source = " + strServerTxt + Instance;
                                    }
                                    Result += Content + "; ";
                                }
                            }
                            if (Updated)
                            {
                                SetSettings(SettingKeyList.CONNECTION_STRING_MASTER, CryptoHlp.Encrypt(Result.Trim()));
                                ChangeParamPath(SettingKeyList.STORAGE_FILE_PATH_TEMP, strServerTxt);
                                ChangeParamPath(SettingKeyList.STORAGE_FILE_PATH, strServerTxt);
                                ChangeParamPath(SettingKeyList.STORAGE_FILE_PATH_REMOVED, strServerTxt);
                            }
                        }
                    }
                }
                else
                {
                    strServerTxt = FileHlp.ReadAllText(InstallFolder + "servidor.txt");
                    string strIP = GetIP();
                    if (strServerTxt != strIP && !string.IsNullOrEmpty(strIP))
                    {
                        FileHlp.WriteAllText(InstallFolder + "servidor.txt", strIP);
                    }
                }
            }
            catch
            {
                if (UseShowStackTrace)
                {
                    throw;
                }
            }
        }

        private static void ChangeParamPath(SettingKeyList Key, string Value)
        {
            string Path = GetSettings(Key);
            if (Path.IndexOf("~", StringComparison.InvariantCultureIgnoreCase) < 0)
            {
                string[] aP = Path.Replace(@"\\", "¨").Split('¨');
                if (aP.Length > 1)
                {
                    string[] aD = aP[1].Replace(@"\", "¨").Split('¨');
                    if (aD.Length > 1)
                    {
                        Path = Path.Replace(aD[0], Value);
                        SetSettings(Key, Path);
                    }
                }
            }
        }

        public static void ApplySecurityProtocol()
        {
            ServicePointManager.UseNagleAlgorithm = true;
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.CheckCertificateRevocationList = false;
            ServicePointManager.ServerCertificateValidationCallback =
                delegate (object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                {
                    return sslPolicyErrors == SslPolicyErrors.None;
                };
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.DefaultConnectionLimit = 2;
        }

        public static void ConvertReportSchemaPath(bool UseWeb)
        {
            DirectoryInfo Dir = null;
            FileInfo[] Files = null;
            try
            {
                string InstallFolder = ContextHlp.InstallFolder + "Reports";
                InstallFolder = InstallFolder.Replace(@"\bin\Debug", "");
                InstallFolder = InstallFolder.Replace(@"\bin\Release", "");
                InstallFolder = InstallFolder.Replace(@"\bin", "");

                Dir = new DirectoryInfo(InstallFolder);
                if (Dir.Exists)
                {
                    Files = Dir.GetFiles("*.rdlc", SearchOption.AllDirectories);
                    if (Files.Length > 0)
                    {
                        foreach (FileInfo Item in Files)
                        {
                            using (StreamReader Sr = Item.OpenText())
                            {
                                bool Updated = false;
                                string Content = Sr.ReadToEnd();
                                Sr.Close();
                                Sr.Dispose();

                                // Para todos, tanto em Web como em Desktop, permite reconstruir o caminho sozinho a partir da pasta atual de execução..
                                if (!Content.Contains(InstallFolder))
                                {
                                    Content = Content.Replace("<rd:SchemaPath>", "¨");
                                    Content = Content.Replace("</rd:SchemaPath>", "¬");
                                    string[] Arr1 = Content.Split('¨');
                                    if (Arr1.Length == 2)
                                    {
                                        string[] Arr2 = Arr1[1].Split('¬');
                                        if (Arr2.Length == 2)
                                        {
                                            string[] Arr3 = Arr2[0].Replace("Reports", "£").Split('£');
                                            if (Arr3.Length > 1)
                                            {
                                                Arr2[0] = InstallFolder + Arr3[1];
                                                Content = Arr1[0] + "<rd:SchemaPath>" + Arr2[0] + "</rd:SchemaPath>" + Arr2[1];
                                                Updated = true;
                                            }
                                        }
                                    }
                                }
                                if (UseWeb)
                                {
                                    if (Content.Contains("file:"))
                                    {
                                        Content = Content.Replace("\"file://\" &amp; ", "¬");
                                        Content = Content.Replace("¬", "");
                                        Updated = true;
                                    }
                                }
                                else
                                {
                                    if (Content.Contains("=Parameters!pLogotipo"))
                                    {
                                        Content = Content.Replace("=Parameters!pLogotipo", "=\"file://\" &amp; Parameters!pLogotipo");
                                        Updated = true;
                                    }
                                }
                                if (Updated)
                                {
                                    Item.Delete();
                                    using (StreamWriter SW = File.CreateText(Item.FullName))
                                    {
                                        SW.WriteLine(Content);
                                        SW.Close();
                                        SW.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                Dir = null;
                Files = null;
            }
        }

        public static bool PingIP(string ipAddress)
        {
            try
            {
                Ping Pingx = new Ping();
                PingReply Reply = Pingx.Send(ipAddress);
                if (Reply != null)
                {
                    if (Reply.Status == IPStatus.Success)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (PingException)
            {
                return false;
            }
        }
        #endregion
        #endregion
    }
}
