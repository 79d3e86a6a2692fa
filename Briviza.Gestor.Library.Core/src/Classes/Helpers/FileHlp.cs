using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using Ionic.Zip;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    public static class FileHlp
    {
        public static string ReadAllText(string Path)
        {
            return File.ReadAllText(Path);
        }

        public static void WriteAllText(string Path, string Text)
        {
            File.WriteAllText(Path, Text);
        }

        public static bool FileExists(string Path)
        {
            return File.Exists(Path);
        }

        public static void FileDelete(string Path)
        {
            if (File.Exists(Path)) { File.Delete(Path); }
        }

        public static void CreateDir(string Path)
        {
            if (!Directory.Exists(Path)) { Directory.CreateDirectory(Path); }
        }

        /// <summary>
        /// The file's name at index 0 and its bytes at index 1; null when there is no such file.
        /// </summary>
        public static object[] GetFileBuffer(string Path)
        {
            FileInfo Info = new FileInfo(Path);
            if (!Info.Exists) { return null; }
            return new object[] { Info.Name, File.ReadAllBytes(Info.FullName) };
        }

        /// <summary>
        /// One entry per file: its name, full name, size and last write time.
        /// </summary>
        public static object[] GetFiles(string Path, string Pattern = "*.*")
        {
            if (!Directory.Exists(Path)) { return new object[0]; }
            List<object> Files = new List<object>();
            foreach (FileInfo Info in new DirectoryInfo(Path).GetFiles(string.IsNullOrEmpty(Pattern) ? "*.*" : Pattern))
            {
                Files.Add(new object[] { Info.Name, Info.FullName, Info.Length, Info.LastWriteTime });
            }
            return Files.ToArray();
        }

        public static List<FileInfo> SearchFiles(string Path, string Pattern, bool Recursive)
        {
            if (!Directory.Exists(Path)) { return new List<FileInfo>(); }
            return new List<FileInfo>(new DirectoryInfo(Path).GetFiles(Pattern, Recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly));
        }

        public static bool HasAnyFileInUse(string Path)
        {
            foreach (FileInfo Info in SearchFiles(Path, "*.*", true))
            {
                try { using (Info.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { } }
                catch (IOException) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Deletes the files matching Pattern older than Days days (0: all of them); DateMode 0
        /// compares the last write time, 1 the creation time.
        /// </summary>
        public static void ClearFolder(string Path, string Pattern, int Days = 0, bool Recursive = false, int DateMode = 0)
        {
            DateTime Limit = DateTime.Now.AddDays(-Days);
            foreach (FileInfo Info in SearchFiles(Path, Pattern, Recursive))
            {
                DateTime When = DateMode.Equals(1) ? Info.CreationTime : Info.LastWriteTime;
                if (Days <= 0 || When < Limit) { Info.Delete(); }
            }
        }

        public static void FolderCompress(string Path, string ZipFileName)
        {
            CreateDir(System.IO.Path.GetDirectoryName(ZipFileName));
            using (ZipFile Zip = new ZipFile())
            {
                Zip.AddDirectory(Path);
                Zip.Save(ZipFileName);
            }
        }

        /// <summary>
        /// A picture loaded into memory, so that the file is not left locked.
        /// </summary>
        public static Image ImageClone(string Path)
        {
            using (Image Source = Image.FromFile(Path)) { return new Bitmap(Source); }
        }

        /// <summary>
        /// Fetches a stored file that is missing here from the storage URL, keeping its path
        /// relative to the storage folder.
        /// </summary>
        public static void DownloadWebStorage(string Path)
        {
            string Root = ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH);
            string Relative = Path.StartsWith(Root, StringComparison.InvariantCultureIgnoreCase) ? Path.Substring(Root.Length) : System.IO.Path.GetFileName(Path);
            CreateDir(System.IO.Path.GetDirectoryName(Path));
            try
            {
                using (WebClient Client = new WebClient())
                {
                    Client.DownloadFile(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_URL).TrimEnd('/') + "/" + Relative.Replace('\\', '/').TrimStart('/'), Path);
                }
            }
            catch (WebException) { }
        }
    }
}
