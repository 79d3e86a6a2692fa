/*
 * Holds process-wide state shared by the screens: the current employee and company, a cached
 * parameter set, and cached device settings for the 'Inner', biometric and face devices, each
 * built from those parameters. Empresa must be set before Parametro, the device factories,
 * CreateGateway or the import methods are used, because each of them reads Empresa.Id or
 * Empresa.CodigoExterno. Device objects are built once from ParametroPst values and then reused. A
 * new gateway proxy is built on every call, with auth keys taken from the company, the employee
 * and the machine. The parameter cache, the device objects and AcessoFIR are all lazily
 * initialized under one lock object.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Automation.Classes.Helpers;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;
using GatewayProxy = Briviza.Gestor.Desktop.Financeiro.GatewayProxy;

namespace Briviza.Gestor.Desktop.Acesso
{
    static class Global
    {
        /// <summary>
        /// Its numeric value is the id matched against the AppsList setting and passed to
        /// SincHlp.Inspecionar; APP_MODULE compares it as Int16 text and APP_PRODUCT compares it as
        /// an Int32.
        /// </summary>
        public const AppsList CURRENT_APP = AppsList.Acesso;
        public const string LOGOTIPO = "LogoAcesso.png";

        /// <summary>
        /// Gateway request timeout in milliseconds: 180000 ms is three minutes.
        /// </summary>
        private const int TIMEOUT_WEBSERVICE_CONNECT = 180000;

        /// <summary>
        /// Device settings keyed by the ordinal passed to CreateInner; the dictionary is created on
        /// the first successful build and only read or extended under _GlobalLock.
        /// </summary>
        private static Dictionary<int, InnerHlp> _Inners;
        /// <summary>
        /// Set by CreateBiometric once the device is configured; it stays null while
        /// BIOMETRIC_MANUFACTURER is "-1".
        /// </summary>
        private static BiometricHlp _Biometric;
        /// <summary>
        /// Set by CreateFace once the device is configured; it stays null while FACE_MANUFACTURER
        /// is "-1".
        /// </summary>
        private static FaceHlp _Face;

        #region Public Properties

        /// <summary>
        /// Backing cache for APP_MODULE; once it is non-empty it is returned without rereading the
        /// settings, so later changes to AppsList are not seen by this process.
        /// </summary>
        private static string _APP_MODULE = "";
        public static string APP_MODULE
        {
            get
            {
                // AppsList holds module pairs before the first '|' and product pairs after it,
                // each pair written as "id:name" and separated by ';'. For example, if CURRENT_APP
                // converts to 7, "3:X;7:Portaria|7:Clube" yields the module "Portaria".
                if (String.IsNullOrEmpty(_APP_MODULE))
                {
                    string VAL_APPS = ContextHlp.GetSettings(SettingKeyList.AppsList);
                    if (!String.IsNullOrEmpty(VAL_APPS))
                    {
                        foreach (string VAL_APP in VAL_APPS.Split('|')[0].Split(';'))
                        {
                            string[] VAL_APP_MODULE = VAL_APP.Split(':');
                            // Tokens without a ':' are skipped; the id is compared as text, so
                            // "07" would not match 7.
                            if (VAL_APP_MODULE.Length > 1
                                && VAL_APP_MODULE[0] == Convert.ToString(Convert.ToInt16(CURRENT_APP)))
                            {
                                _APP_MODULE = VAL_APP_MODULE[1];
                                break;
                            }
                        }
                    }
                }

                // When no pair matches or the setting is empty, the fallback is also stored in the
                // cache, so the settings are not read again.
                if (String.IsNullOrEmpty(_APP_MODULE)) { _APP_MODULE = "Acesso"; }
                return _APP_MODULE;
            }
        }
        public static string APP_PRODUCT
        {
            get
            {
                // Unlike APP_MODULE, this value is recomputed on every read, from the section
                // after the first '|'; with the example above it returns "Clube".
                string val_apps = ContextHlp.GetSettings(SettingKeyList.AppsList);
                if (!String.IsNullOrEmpty(val_apps))
                {
                    string[] VAL_APPS = val_apps.Split('|');
                    if (VAL_APPS.Length > 1)
                    {
                        // Cleared so that a second section with no matching id falls back to
                        // "Academia" below.
                        val_apps = "";
                        VAL_APPS = VAL_APPS[1].Split(';');
                        foreach (string VAL_APP in VAL_APPS)
                        {
                            string[] VAL_APP_PRODUCT = VAL_APP.Split(':');
                            // Length is checked first, so tokens without ':' are skipped; any id
                            // before a ':' must be numeric, since Convert.ToInt32 throws
                            // FormatException otherwise.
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
        /// Joins application name, module and formatted version with single spaces, so the module
        /// shows as "Acesso" when AppsList has no entry for this app.
        /// </summary>
        public static string AppInf { get { return ContextHlp.APP_NAME + " " + APP_MODULE + " " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, false); } }
        public static ThemeList AppTheme { get { return ThemeList.Acesso; } }
        /// <summary>
        /// Reads through the cached Parametro, so Empresa must be set; only the exact value "S"
        /// counts as true.
        /// </summary>
        public static bool UsePivot { get { return Parametro.GetValor("SINC_PIVOT", true, "") == "S"; } }

        /// <summary>
        /// Filled once by PrepararAcessoFIR; the setter is internal, so code in this assembly can
        /// set it back to null, and the next PrepararAcessoFIR call then reloads it.
        /// </summary>
        public static DataTable AcessoFIR { get; internal set; }

        #endregion
        #region Public Objects

        /// <summary>
        /// May be null; CreateGateway then sends an empty Key5.
        /// </summary>
        public static FuncionarioPst Funcionario { get; set; }
        /// <summary>
        /// Must be set before Parametro or any device factory is used, because their first build
        /// reads Empresa.Id.
        /// </summary>
        public static EmpresaPst Empresa { get; set; }
        public static DataTable Empresas { get; set; }
        public static ParametroPst Parametro
        {
            get
            {
                // RecarregarParametro writes to the same cache key, so both strings must stay
                // equal.
                string key = "Global.Parametro";

                ParametroPst Parametro = (ParametroPst)ContextHlp.GetCache(key);
                if (Parametro == null)
                {
                    // The second cache lookup inside the lock stops two threads from both building
                    // an instance and storing it.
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

        #region Public Methods

        #region Specific Methods

        /// <summary>
        /// Obtém a instância dos parâmetros do dispositivo 'Innner' a partir do numero ordinal informado
        /// </summary>
        /// <param name="Number">number > 0</param>
        /// <returns>InnerHlp</returns>
        public static InnerHlp CreateInner(short Number)
        {
            // The first lock only reads the dictionary, so a cache hit returns without reading any
            // parameters.
            InnerHlp inner = null;

            lock (_GlobalLock)
            {
                if (_Inners != null && _Inners.Count > 0 && _Inners.ContainsKey(Number))
                {
                    inner = _Inners[Number];
                }
            }

            if (inner == null)
            {
                lock (_GlobalLock)
                {
                    // Checked again because another thread may have built this number between the
                    // two locks.
                    if (_Inners != null && _Inners.ContainsKey(Number)) { return _Inners[Number]; }

                    string innerNum = "";
                    // Numbers up to 1 read the unsuffixed keys, and any higher number adds "_N":
                    // Number 3 reads "INNER_MANUFACTURER_3", "INNER_PORT_3" and so on.
                    if (Number > 1) { innerNum = "_" + Convert.ToString(Number); }

                    string Manufacturer = Parametro.GetValor("INNER_MANUFACTURER" + innerNum, true, "");
                    // "-1" marks the device as not configured: null is returned and nothing is
                    // cached, so later calls read the parameters again. Reading Parametro while
                    // holding _GlobalLock works because C# locks are re-entrant for the same
                    // thread.
                    if (Manufacturer != "-1")
                    {
                        string Connection = Parametro.GetValor("INNER_CONNECTION" + innerNum, true, "");
                        string Port = Parametro.GetValor("INNER_PORT" + innerNum, true, "");
                        string Side = Parametro.GetValor("INNER_SIDE" + innerNum, true, "");
                        string Arguments = Parametro.GetValor("INNER_ARGUMENTS" + innerNum, true, "");
                        string SpinTimeOut = Parametro.GetValor("INNER_SPIN_TIMEOUT" + innerNum, true, "");

                        // Each numeric setting must hold numeric text; otherwise Convert.ToInt32
                        // throws FormatException, and the device is not cached.
                        inner = new InnerHlp();
                        inner.Manufacturer = (InnerHlp.ManufacturerEnm)Convert.ToInt32(Manufacturer);
                        inner.Connection = (InnerHlp.ConnectionEnm)Convert.ToInt32(Connection);
                        inner.Port = Convert.ToInt32(Port);
                        inner.Side = (InnerHlp.SideEnm)Convert.ToInt32(Side);
                        inner.SpinTimeOut = Convert.ToInt32(SpinTimeOut);
                        if (!String.IsNullOrEmpty(Arguments))
                        {
                            inner.Arguments = new Hashtable();
                            // Arguments are "key=value" pairs split on ';', so "a=1;b=2" gives two
                            // Hashtable entries. A pair without '=' is dropped, anything after a
                            // second '=' is lost, and a repeated key makes Hashtable.Add throw
                            // ArgumentException.
                            foreach (string Argument in Arguments.Split(';'))
                            {
                                string[] VAL_KeyValue = Argument.Split('=');
                                if (VAL_KeyValue.Length > 1)
                                {
                                    inner.Arguments.Add(VAL_KeyValue[0], VAL_KeyValue[1]);
                                }
                            }
                        }

                        // The dictionary is created only when the first device is actually built.
                        if (_Inners == null) { _Inners = new Dictionary<int, InnerHlp>(); }
                        _Inners.Add(Number, inner);
                    }
                }
            }

            return inner;
        }
        /// <summary>
        /// Obtem a instância dos parâmetros do dispositivo 'Biometric'
        /// </summary>
        /// <returns>BiometricHlp</returns>
        public static BiometricHlp CreateBiometric()
        {
            BiometricHlp Biometric = null;

            // A cached instance is returned without locking; the recheck inside the lock makes
            // sure only one instance is stored.
            if (_Biometric != null)
            {
                Biometric = _Biometric;
            }
            else
            {
                string Manufacturer = Parametro.GetValor("BIOMETRIC_MANUFACTURER", true, "");
                // As in CreateInner, "-1" returns null without caching, so the parameter is read
                // again on every call while the device is off.
                if (Manufacturer != "-1")
                {
                    lock (_GlobalLock)
                    {
                        if (_Biometric != null) { return _Biometric; }

                        string Arguments = Parametro.GetValor("BIOMETRIC_ARGUMENTS", true, "");

                        Biometric = new BiometricHlp();
                        // The manufacturer code is parsed as Int16 here, so the text must be
                        // numeric and within Int16 range.
                        Biometric.Manufacturer = (BiometricHlp.ManufacturerEnm)Convert.ToInt16(Manufacturer);
                        // Uses the same "key=value;key=value" format as the Inner arguments; when
                        // the parameter is empty, Arguments is left unset.
                        if (!String.IsNullOrEmpty(Arguments))
                        {
                            Biometric.Arguments = new Hashtable();
                            foreach (string Argument in Arguments.Split(';'))
                            {
                                string[] VAL_KeyValue = Argument.Split('=');
                                if (VAL_KeyValue.Length > 1)
                                {
                                    Biometric.Arguments.Add(VAL_KeyValue[0], VAL_KeyValue[1]);
                                }
                            }
                        }

                        _Biometric = Biometric;
                    }
                }

            }

            return Biometric;
        }
        /// <summary>
        /// Obtém a instância dos parâmetros do dispositivo 'Face'
        /// </summary>
        /// <returns>FaceHlp</returns>
        public static FaceHlp CreateFace()
        {
            FaceHlp Face = null;

            // Same flow as CreateBiometric, using the FACE_MANUFACTURER and FACE_ARGUMENTS
            // parameters.
            if (_Face != null)
            {
                Face = _Face;
            }
            else
            {
                string Manufacturer = Parametro.GetValor("FACE_MANUFACTURER", true, "");
                // "-1" returns null without caching, so the parameter is read again on every call
                // while the device is off.
                if (Manufacturer != "-1")
                {
                    lock (_GlobalLock)
                    {
                        if (_Face != null) { return _Face; }

                        string Arguments = Parametro.GetValor("FACE_ARGUMENTS", true, "");

                        Face = new FaceHlp();
                        Face.Manufacturer = (FaceHlp.ManufacturerEnm)Convert.ToInt16(Manufacturer);
                        if (!String.IsNullOrEmpty(Arguments))
                        {
                            Face.Arguments = new Hashtable();
                            foreach (string Argument in Arguments.Split(';'))
                            {
                                string[] VAL_KeyValue = Argument.Split('=');
                                if (VAL_KeyValue.Length > 1)
                                {
                                    Face.Arguments.Add(VAL_KeyValue[0], VAL_KeyValue[1]);
                                }
                            }
                        }

                        _Face = Face;
                    }
                }

            }

            return Face;
        }

        public static System.IO.FileInfo FindTemplate(string TemplateName)
        {
            System.IO.FileInfo[] FileList = null;
            System.IO.FileInfo File = null;

            try
            {
                // Searches the "templates" folder under the STORAGE_FILE_PATH setting, after the
                // path has passed through FormatterHlp.ToBaseDirectoryChecked; if that directory
                // does not exist, GetFiles throws DirectoryNotFoundException.
                string PathName = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH) + @"\templates\", false);
                System.IO.DirectoryInfo DirectoryInfo = new System.IO.DirectoryInfo(PathName);
                FileList = DirectoryInfo.GetFiles();
                if (FileList != null && FileList.Length > 0)
                {
                    foreach (System.IO.FileInfo FileInfo in FileList)
                    {
                        // Only the file name is compared, ignoring case, and the first match wins;
                        // GetFiles without options lists the top folder only, so subfolders are
                        // not searched. Null is returned when nothing matches.
                        if (FileInfo.Name.Equals(TemplateName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            File = FileInfo;
                            break;
                        }
                    }
                }

                return File;
            }
            finally
            {
                // The return value is already taken when this block runs, so clearing the locals
                // does not change it.
                FileList = null;
                File = null;
            }
        }
        public static void RecarregarParametro()
        {
            // Replaces the cached parameters with a fresh load for the current company, without
            // taking _GlobalLock; the next Parametro read returns the new instance.
            ContextHlp.SetCache("Global.Parametro", new ParametroPst(Global.Empresa.Id));
        }
        #endregion

        #region General Methods

        public static void CheckWebConnection()
        {
            // The security protocol is applied before the connectivity check; CreateGateway runs
            // both before every proxy it builds.
            ContextHlp.ApplySecurityProtocol();
            ContextHlp.CheckWebConnection();
        }
        /// <summary>
        /// Cria um instância da classe GatewayWsv. Caso a URL não seja informada, usa a URL configurada para a sincronização.
        /// </summary>
        public static GatewayProxy.GatewayWsv CreateGateway(string UrlServiceSinc = "")
        {
            // An empty argument falls back to the configured sync URL.
            if (String.IsNullOrEmpty(UrlServiceSinc))
            {
                UrlServiceSinc = ContextHlp.GetSettings(SettingKeyList.URL_SERVICE_SINC);
            }

            if (!String.IsNullOrEmpty(UrlServiceSinc))
            {
                // A failing connectivity check stops the proxy from being built.
                CheckWebConnection();

                // Key5 stays empty when no employee is set. Empresa must be set, or building Key2
                // throws NullReferenceException.
                string CodigoExternoSEG = "";
                if (Funcionario != null) { CodigoExternoSEG = Funcionario.CodigoExterno; }

                // The service path is appended directly to the base URL, so that URL must end with
                // '/'.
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
                // With no URL from either source, the method fails with the GATEWAY_NAO_CONFIG
                // message.
                throw new ExceptionHlp(GlobalMsg.GATEWAY_NAO_CONFIG);
            }
        }
        /// <summary>
        /// Converte o DataPackHlp para DataPackHlp do WebService
        /// </summary>
        public static GatewayProxy.DataPackHlp ConvertToDataPackWebService(DataPackHlp DataPack)
        {
            // Copies the schema, data and exception text into the proxy type; a null input gives
            // null.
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

        public static void EnviarEMail(string[] Destinatarios, string ResponderPara, string Titulo, string Mensagem, string Smtp = "")
        {
            try
            {
                // A new gateway is built on each call, so this throws when no sync URL is
                // configured.
                GatewayProxy.GatewayWsv Gateway = CreateGateway();

                // Only the title and body are encrypted before sending; recipients, reply-to and
                // SMTP are sent as given.
                string _Titulo = CryptoHlp.Encrypt(Titulo);
                string _Mensagem = CryptoHlp.Encrypt(Mensagem);

                string Ret = Gateway.EnviarEmail(_Titulo,
                                                  _Mensagem,
                                                  Destinatarios,
                                                  ResponderPara,
                                                  Smtp);
                // Any reply other than "Ok" (case ignored) is taken as the error text and thrown.
                if (!Ret.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
                {
                    throw new ExceptionHlp(Ret);
                }
            }
            finally
            {
            }
        }

        public static bool UseControleAcesso(out DataTable PcList)
        {
            bool UseControleAcesso = false;
            PcList = null;

            // INNER_PC_NAME lists machines separated by ',', each written as "name=number" or just
            // "name", and a bare name gets number 1. For example, "PC-A=2, pc-b" gives the rows
            // (PC-A,2) and (pc-b,1), and a machine named "PC-B" returns true.
            string PcNameValue = Global.Parametro.GetValor("INNER_PC_NAME", true, "");
            string MachineName = Environment.MachineName;

            // Split always yields at least one item, so PcList is never null on return; an empty
            // value gives one row with an empty name and number 1.
            foreach (string PcNameItem in PcNameValue.Split(','))
            {
                string[] VAL_PcItem = PcNameItem.Split('=');
                if (VAL_PcItem.Length > 1)
                {
                    if (PcList == null)
                    {
                        PcList = new DataTable();
                        PcList.Columns.Add(new DataColumn("inner_pc_name", typeof(String)));
                        PcList.Columns.Add(new DataColumn("inner_pc_number", typeof(Int16)));
                    }

                    DataRow PcSser = PcList.NewRow();
                    PcSser["inner_pc_name"] = VAL_PcItem[0].Trim();
                    // A non-numeric number makes Convert.ToInt16 throw FormatException.
                    PcSser["inner_pc_number"] = Convert.ToInt16(VAL_PcItem[1].Trim());
                    PcList.Rows.Add(PcSser);
                }
                else
                {
                    if (PcList == null)
                    {
                        PcList = new DataTable();
                        PcList.Columns.Add(new DataColumn("inner_pc_name", typeof(String)));
                        PcList.Columns.Add(new DataColumn("inner_pc_number", typeof(Int16)));
                    }

                    DataRow PcSser = PcList.NewRow();
                    PcSser["inner_pc_name"] = VAL_PcItem[0].Trim();
                    PcSser["inner_pc_number"] = 1;
                    PcList.Rows.Add(PcSser);
                }

                // Once a match is found the flag stays true, but the loop goes on so that PcList
                // still gets every entry.
                if (!UseControleAcesso)
                {
                    UseControleAcesso = (MachineName.Equals(VAL_PcItem[0].Trim(), StringComparison.InvariantCultureIgnoreCase));
                }
            }

            return UseControleAcesso;
        }
        public static void Inspecionar()
        {
            SqlHlp Sql = null;

            try
            {
                // Runs the sync inspection for the company's external code and this app's id
                // inside one transaction.
                Sql = SqlHlp.New();
                Sql.BeginTransaction();

                SincHlp Sinc = new SincHlp();
                Sinc.Inspecionar(Global.Empresa.CodigoExterno, (short)CURRENT_APP, Sql);

                Sql.Commit();
            }
            catch
            {
                // On failure the transaction is rolled back; the exception is rethrown only when
                // ContextHlp.UseShowStackTrace is set, and otherwise it is swallowed.
                Sql.Rollback();
                if(ContextHlp.UseShowStackTrace) { throw; }
            }
            finally
            {
                Sql = null;
            }
        }
        public static void CadastroColetarWS(short Opcao, string Nome, out int CountCad)
        {
            FuncionarioPst Funcionario = null;
            DataPackHlp DataPack = null;
            DataTable Table = null;
            AlunoPst Aluno = null;
            SqlHlp Sql = null;

            try
            {
                // Counts only records committed by this call; it is assigned first because it is
                // an out parameter.
                CountCad = 0;

                GatewayProxy.GatewayWsv Gateway = CreateGateway();
                // The gateway returns a data pack of records for Opcao and Nome; a non-empty
                // DataException on the pack is thrown as ExceptionHlp.
                DataPack = new DataPackHlp(Gateway.CadastroColetar(Opcao, Nome));

                if (DataPack != null)
                {
                    if (String.IsNullOrEmpty(DataPack.DataException))
                    {
                        Table = DataPack.GetData().Tables[0];

                        Sql = SqlHlp.New();
                        // Marks a sync run for the company during the import; the finally block
                        // clears the mark whenever Sql was created, including after a failure.
                        Sql.SetSincRun(true, Global.Empresa.CodigoExterno);

                        // Opcao 0 imports the rows as AlunoPst records; any other value imports
                        // them as FuncionarioPst records.
                        if (Opcao == 0)
                        {
                            Aluno = new AlunoPst();
                            Aluno.SqlCustom = Sql;

                            // The first filter's empty value is a placeholder that each row
                            // replaces with its codigo_externo. The second filter limits the
                            // search to the company's group, so a row is inserted only when no
                            // record with that external code exists in the group.
                            Aluno.Filters = new List<BaseMdl.Filter>();
                            Aluno.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Equal, ""));
                            Aluno.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                            // foreach reads Table.Rows once, so assigning search results to Table
                            // inside the loop does not change which rows are imported.
                            foreach (DataRow DR in Table.Rows)
                            {
                                Aluno.Filters[0].FieldValue = Convert.ToString(DR["codigo_externo"]);
                                Table = Aluno.Pesquisar();
                                if (Table == null || Table.Rows.Count <= 0)
                                {
                                    AlunoPst AlunoIns = new AlunoPst();
                                    AlunoIns.FillMode = BaseMdl.FillModeEnm.All;
                                    AlunoIns.Preencher(DR);

                                    // Id is set to -1, and the photo and linked objects are
                                    // cleared before Incluir, so these are not taken from the
                                    // received row.
                                    AlunoIns.Id = -1;
                                    AlunoIns.Foto = null;
                                    AlunoIns.Professor = null;
                                    AlunoIns.Consultor = null;
                                    AlunoIns.UltContrato = null;
                                    AlunoIns.UltAlunoFichaTreino = null;
                                    AlunoIns.UltAlunoContato = null;
                                    AlunoIns.Visitante = null;

                                    // Each insert runs in its own transaction. A failure rolls
                                    // back only that insert and rethrows, which ends the import,
                                    // while earlier inserts stay committed.
                                    try
                                    {
                                        Sql.BeginTransaction();

                                        AlunoIns.Incluir();
                                        Sql.Commit();

                                        CountCad++;
                                    }
                                    catch
                                    {
                                        Sql.Rollback();
                                        throw;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Same flow as the AlunoPst branch, but only Id and Foto are cleared
                            // before inserting.
                            Funcionario = new FuncionarioPst();
                            Funcionario.SqlCustom = Sql;

                            Funcionario.Filters = new List<BaseMdl.Filter>();
                            Funcionario.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Equal, ""));
                            Funcionario.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                            foreach (DataRow DR in Table.Rows)
                            {
                                Funcionario.Filters[0].FieldValue = Convert.ToString(DR["codigo_externo"]);
                                Table = Funcionario.Pesquisar();
                                if (Table == null || Table.Rows.Count <= 0)
                                {
                                    FuncionarioPst FuncionarioIns = new FuncionarioPst();
                                    FuncionarioIns.FillMode = BaseMdl.FillModeEnm.All;
                                    FuncionarioIns.Preencher(DR);

                                    FuncionarioIns.Id = -1;
                                    FuncionarioIns.Foto = null;

                                    try
                                    {
                                        Sql.BeginTransaction();

                                        FuncionarioIns.Incluir();
                                        Sql.Commit();

                                        CountCad++;
                                    }
                                    catch
                                    {
                                        Sql.Rollback();
                                        throw;
                                    }


                                }
                            }
                        }
                    }
                    else
                    {
                        throw new ExceptionHlp(DataPack.DataException);
                    }
                }
            }
            finally
            {
                // Sql is null when the pack carried an exception or the gateway call failed, and
                // then there is no sync mark to clear.
                if (Sql != null)
                {
                    Sql.SetSincRun(false, Global.Empresa.CodigoExterno);
                }
                Sql = null;
                Funcionario = null;
                DataPack = null;
                Table = null;
                Aluno = null;
            }
        }

        public static DataTable PrepararAcessoFIR()
        {
            // Double-checked load: the table is built once under _GlobalLock and then returned
            // without locking. The lock is held during the database work, so other threads wait
            // for it in Parametro and the device factories.
            if (AcessoFIR == null)
            {
                lock (_GlobalLock)
                {
                    if (AcessoFIR == null)
                    {
                        SqlHlp Sql = SqlHlp.New();

                        try
                        {
                            Sql.BeginTransaction();

                            AcessoPst Acesso = new AcessoPst();
                            Acesso.SqlCustom = Sql;

                            // Preparar receives the company id and 0; its result is stored before
                            // the commit.
                            AcessoFIR = Acesso.Preparar(Global.Empresa.Id, 0);

                            Sql.Commit();
                        }
                        catch
                        {
                            // On failure the transaction is rolled back, AcessoFIR stays null and
                            // the exception propagates, so the next call tries again.
                            Sql.Rollback();
                            throw;
                        }
                        finally
                        {
                            if (Sql != null) { Sql.Close(); }
                            Sql = null;
                        }
                    }
                }
            }

            return AcessoFIR;
        }
        #endregion

        #endregion

        #region Locks
        /// <summary>
        /// Shared by Parametro, CreateInner, CreateBiometric, CreateFace and PrepararAcessoFIR, so
        /// any one of them blocks the others while it builds its value.
        /// </summary>
        private static readonly object _GlobalLock = new object();
        #endregion
    }
}
