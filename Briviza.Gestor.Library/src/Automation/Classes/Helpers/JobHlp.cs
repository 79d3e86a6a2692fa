/*
 * Holds a job runner's shared state: one process-wide instance plus independent ones, feature
 * flags, and two lazily resolved values. The critical-task flag is read from a shared SQL-backed
 * value on each access, while the company code is resolved once and then cached.
 */
using Briviza.Gestor.Library.Automation.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Collections.Generic;
using System.Timers;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers {
    public partial class JobHlp {

        public const string CRITICAL_TASK_KEY = "$RunCriticalTask";

        const int INTERVAL_JOB_SLEEPING = 59000;
        const int INTERVAL_THREAD_SLEEPING = 1000;

        const short TRANSACTION_RETRY = 3;

        const short THREAD_ATTEMPTS = 3;

        static JobHlp _Instance;
        System.Timers.Timer ThreadJob;
        ParametroPst Parametro;
        List<string> MailBccList;
        SqlHlp SqlCheck;

        bool _Started = false;

        public string AppInf { get; set; }
        SqlHlp Sql { get { return SqlHlp.Instance; } }
        public bool Started { get { return _Started; } }


        /// <summary>
        /// Only the exact string "1" counts as true; when no read instance is available, the getter
        /// returns false and the setter does nothing.
        /// </summary>
        public bool RunCriticalTask {
            get {
                if (SqlCheck == null) SqlCheck = SqlHlp.InstanceRead;
                return SqlCheck == null ? false : SqlCheck.SharedValue(false, CRITICAL_TASK_KEY) == "1";
            }
            private set {
                if (SqlCheck == null) SqlCheck = SqlHlp.InstanceRead;
                if (SqlCheck != null) SqlCheck.SharedValue(true, CRITICAL_TASK_KEY, value ? "1" : "");
            }
        }

        bool UseMailDispather = false;
        bool UseFcmDispather = false;
        bool UseVerify = false;
        bool UseBackup = false;
        bool UseJobExec = false;
        bool UseNFSe = false;

        protected string EmpresaCod {
            get {
                // A numeric setting is kept as it is but written back encrypted, so later reads
                // find a non-numeric value and decrypt it.
                if (string.IsNullOrEmpty(_EmpresaCod)) {
                    string e = ContextHlp.GetSettings(SettingKeyList.CONTEXT_EMPRESA_COD);
                    if (FormatterHlp.IsNumeric(e)) {
                        ContextHlp.SetSettings(SettingKeyList.CONTEXT_EMPRESA_COD, CryptoHlp.Encrypt(e));
                    } else {
                        e = CryptoHlp.Decrypt(e);
                    }
                    _EmpresaCod = e;
                }
                return _EmpresaCod;
            }
        }


        public static JobHlp Instance() {
            // Double-checked locking: the inner test stops two threads that both saw null from
            // each creating an instance.
            if (_Instance == null) {
                lock (_GlobalLock) {
                    if (_Instance == null) {
                        _Instance = new JobHlp();
                    }
                }
            }
            return _Instance;
        }

        /// <summary>
        /// The new instance is not stored in _Instance, so Instance() keeps returning the shared
        /// one.
        /// </summary>
        public static JobHlp New() {
            return new JobHlp();
        }

        public static JobHlp New(int EmpresaId) {
            return new JobHlp(EmpresaId);
        }
    }
}
