/*
 * Holds the shared state for a job runner: a lazily created singleton, a timer, feature switches,
 * the company code and a critical-task flag. The critical-task flag lives outside the object as a
 * shared value under a fixed key, read and written through the read-side SQL helper. The company
 * code is read once from context settings and cached. If the stored setting is plain digits, it is
 * written back encrypted; otherwise it is decrypted.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Infraestrutura;
using Briviza.Gestor.Library.Core.Classes.BaseCls;
using Briviza.Gestor.Library.Core.Classes.Extensions;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Gateway.Aplication;
using Briviza.Gestor.Library.Core.Classes.Configs;
using Briviza.Gestor.Library.Core.Classes.Constants;
using Briviza.Gestor.Library.Automation.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        #region Consts + Enums 
        /// <summary>
        /// Key under which the critical-task flag is kept as a shared value, so every instance that
        /// reads it sees the same flag.
        /// </summary>
        public const string CRITICAL_TASK_KEY = "$RunCriticalTask";
        private const int INTERVAL_JOB_SLEEPING = 59000;
        private const int INTERVAL_THREAD_SLEEPING = 1000;
        private const short TRANSACTION_RETRY = 3;
        private const short THREAD_ATTEMPTS = 3;
        #endregion

        #region Vars
        private static JobHlp _Instance = null;
        private System.Timers.Timer ThreadJob;

        private ParametroPst Parametro;
        private List<string> MailBccList;

        private SqlHlp SqlCheck;
        private bool _Started = false;
        private bool UseMailDispather = false;
        private bool UseFcmDispather = false;
        private bool UseVerify = false;
        private bool UseBackup = false;
        private bool UseJobExec = false;
        private bool UseNFSe = false;
        #endregion

        #region Props
        public string AppInf {get;set;}
        private SqlHlp Sql { get { return SqlHlp.Instance; } }
        public bool Started { get { return _Started; } }

        public bool RunCriticalTask
        {
            get
            {
                // Resolves the read helper lazily on first use; the setter does the same, so
                // either can run first.
                if (SqlCheck == null) { SqlCheck = SqlHlp.InstanceRead; }
                // Gives false when no helper is available; any stored value other than "1",
                // including an empty one, reads as false.
                return SqlCheck != null && SqlCheck.SharedValue(false, CRITICAL_TASK_KEY, "") == "1";
            }
            private set 
            {
                if (SqlCheck == null) { SqlCheck = SqlHlp.InstanceRead; }
                // False is stored as an empty string. If no helper is available, the write is
                // silently dropped.
                if (SqlCheck != null) { SqlCheck.SharedValue(true, CRITICAL_TASK_KEY, (value ? "1" : "")); } 
            }
        }

        protected string EmpresaCod
        {
            get
            {
                if (String.IsNullOrEmpty(_EmpresaCod))
                {
                    var cod = ContextHlp.GetSettings(SettingKeyList.CONTEXT_EMPRESA_COD);
                    // Example: a setting of "123" is numeric, so its encrypted form replaces the
                    // setting and "123" is cached. The next process reads the encrypted text,
                    // which is not numeric, and decrypts it back to "123".
                    if (FormatterHlp.IsNumeric(cod)) { ContextHlp.SetSettings(SettingKeyList.CONTEXT_EMPRESA_COD, CryptoHlp.Encrypt(cod)); } 
                    else { cod = CryptoHlp.Decrypt(cod); }
                    _EmpresaCod = cod;
                }
                return _EmpresaCod;
            }
        } 
        #endregion

        #region Singleton
        public static JobHlp Instance()
        {
            // Double-checked locking: the outer test skips the lock once an instance exists, and
            // the inner test stops two threads that both passed the outer test from each creating
            // one.
            if (_Instance == null)
            {
                lock (_GlobalLock)
                {
                    if (_Instance == null)
                        _Instance = new JobHlp();
                }
            }
            return _Instance;
        }

        /// <summary>
        /// Gives a fresh instance that is neither stored in nor taken from the singleton.
        /// </summary>
        public static JobHlp New()
        {
            return new JobHlp();
        }

        public static JobHlp New(int EmpresaId)
        {
            return new JobHlp(EmpresaId);
        }
        #endregion
    }

}
