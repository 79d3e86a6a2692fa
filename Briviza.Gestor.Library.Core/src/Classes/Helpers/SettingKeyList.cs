/*
 * Gives each setting key a fixed integer from 0 to 48, with no gaps and no aliases. The first
 * group holds connection, cache, sync, device, storage and printer keys, and the second holds keys
 * read by the applications. Every value is written out, so moving lines around does not change the
 * numbers, but a new key needs the next unused number.
 */
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    /// <summary>
    /// Estrutura para a tabela de configurações do banco de dados.
    /// </summary>
    public enum SettingKeyList : int
    {
        // Chaves iniciais
        CONNECTION_STRING_MASTER = 0,
        CONNECTION_STRING_SLAVE = 1,
        CONNECTION_ISOLATION_NAME = 2,
        CONNECTION_COMMAND_TIMEOUT = 3,
        CONNECTION_LOCK_TIMEOUT = 4,

        CACHE_TASKS = 5,
        URL_WEB_APPLICATION = 6,
        WEB_THEME = 7,
        WEB_LOCAL = 8,
        URL_SERVICE_SINC = 9,
        SINC_CONNECT_INTERVAL = 10,
        SINC_MONITOR_TASKS = 11,
        SINC_MONITOR_INTERVAL = 12,
        SINC_TASKS = 13,
        SINC_REMOTE_ACCESS_INTERVAL = 14,
        ASYNC_MODE = 15,
        BIOMETRIC_USAGE = 16,
        FACE_USAGE = 17,
        INNER_USAGE = 18,
        WORKSTATION = 19,
        CONTEXT_EMPRESA_COD = 20,
        CONTEXT_EMPRESA_MUDAR = 21,
        DEFAULT_SMTP_STRUCTURE = 22,
        SHOW_STACKTRACE = 23,
        STORAGE_FILE_PATH = 24,
        STORAGE_FILE_PATH_REMOVED = 25,
        STORAGE_FILE_PATH_TEMP = 26,
        STORAGE_FILE_MAXLENGTH = 27,
        STORAGE_FILE_URL = 28,
        STORAGE_FILE_URL_TEMP = 29,
        LOCAL_PRINTER = 30,
        MARGIN_PRINTER = 31,
        PRINTER_CHAR_PER_LINE = 32,
        CPU_PRIORITY = 33,
        CPU_PRIORITY_TASKS = 34,
        INPUT_DEVICES = 35,
        ENVIRONMENT_ARGS = 36,

        // Chaves lidas pelos aplicativos
        AppsList = 37,
        /// <summary>
        /// The second group continues the numbering of the first, with AppsList at 37 and this key
        /// at 38, so no two keys share a value.
        /// </summary>
        CREDENCIAIS_GW = 38,
        LocalExecutavelInstalado = 39,
        MapExchangePath = 40,
        Merchant = 41,
        MODO_VISUALIZACAO = 42,
        ORDEM_ORIGINAL_PATH = 43,
        ORDEM_REVISION_PATH = 44,
        PRINTER_FONT = 45,
        SINC_UPLOAD_PATH_SRC = 46,
        SINC_UPLOAD_PATH_DST = 47,
        URL_TEMPLATE_MSG_RECIBO = 48,
    }
}
