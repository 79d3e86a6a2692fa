// Part of the SQL Server stand-in (see TdsServer.cs): writes the apps' local Settings.xml, the
// table that ContextHlp.LoadLocalSettings reads (one param_id/param_value row per SettingKeyList
// name), with the connection strings encrypted by the suite's CryptoHlp and pointing at this
// stand-in on 127.0.0.1. Every other server setting points at this machine too. An existing file
// keeps its values and gets the keys it lacks.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Gestor.Stubs.SqlServer
{
    public static class SettingsXml
    {
        public static void Write(string FileName)
        {
            string Port = Environment.GetEnvironmentVariable("GESTOR_TDS_PORT") ?? "1433";
            string Connection = CryptoHlp.Encrypt("Data Source=127.0.0.1," + Port + ";Initial Catalog=gestor;User ID=gestor;Password=gestor");
            string Storage = Path.Combine(Path.GetTempPath(), "gestor") + Path.DirectorySeparatorChar;

            // Keyed by value, so that names the enum gives the same value share it.
            Dictionary<int, string> Values = new Dictionary<int, string>
            {
                { (int)SettingKeyList.CONNECTION_STRING_MASTER, Connection },
                { (int)SettingKeyList.CONNECTION_STRING_SLAVE, Connection },
                { (int)SettingKeyList.CONNECTION_ISOLATION_NAME, "READUNCOMMITTED" },
                { (int)SettingKeyList.CONNECTION_COMMAND_TIMEOUT, "120" },
                { (int)SettingKeyList.CONNECTION_LOCK_TIMEOUT, "30" },
                { (int)SettingKeyList.URL_WEB_APPLICATION, "http://127.0.0.1/" },
                { (int)SettingKeyList.LocalExecutavelInstalado, Path.GetDirectoryName(Path.GetFullPath(FileName)) + Path.DirectorySeparatorChar },
                { (int)SettingKeyList.URL_SERVICE_SINC, "http://127.0.0.1:8085/" },
                { (int)SettingKeyList.SINC_CONNECT_INTERVAL, "60" },
                { (int)SettingKeyList.SINC_MONITOR_INTERVAL, "60" },
                { (int)SettingKeyList.SINC_REMOTE_ACCESS_INTERVAL, "60" },
                { (int)SettingKeyList.ASYNC_MODE, "false" },
                { (int)SettingKeyList.BIOMETRIC_USAGE, "0" },
                { (int)SettingKeyList.FACE_USAGE, "0" },
                // Acesso's turnstile window uses the turnstile (the stand-in that services.sh starts).
                { (int)SettingKeyList.INNER_USAGE, "1" },
                { (int)SettingKeyList.SHOW_STACKTRACE, "false" },
                { (int)SettingKeyList.STORAGE_FILE_PATH, Storage + "storage" + Path.DirectorySeparatorChar },
                { (int)SettingKeyList.STORAGE_FILE_PATH_REMOVED, Storage + "removed" + Path.DirectorySeparatorChar },
                { (int)SettingKeyList.STORAGE_FILE_PATH_TEMP, Storage + "temp" + Path.DirectorySeparatorChar },
                { (int)SettingKeyList.STORAGE_FILE_MAXLENGTH, "10485760" },
                { (int)SettingKeyList.STORAGE_FILE_URL, "http://127.0.0.1/storage/" },
                { (int)SettingKeyList.STORAGE_FILE_URL_TEMP, "http://127.0.0.1/temp/" },
                { (int)SettingKeyList.MARGIN_PRINTER, "0|0|0|0" },
                { (int)SettingKeyList.PRINTER_CHAR_PER_LINE, "48" },
                { (int)SettingKeyList.CPU_PRIORITY, "SYNC=2|ASYNC=2|JOB=2" },
            };

            DataTable Table = new DataTable("settings");
            if (File.Exists(FileName))
            {
                Table.ReadXml(FileName);
            }
            else
            {
                Table.Columns.Add("param_id", typeof(string));
                Table.Columns.Add("param_value", typeof(string));
            }
            foreach (string Name in Enum.GetNames(typeof(SettingKeyList)))
            {
                string Value;
                if (Table.Select("param_id = '" + Name + "'").Length > 0) continue;
                Values.TryGetValue(Convert.ToInt32(Enum.Parse(typeof(SettingKeyList), Name)), out Value);
                Table.Rows.Add(Name, Value ?? "");
            }
            Table.WriteXml(FileName, XmlWriteMode.WriteSchema);
        }
    }
}
