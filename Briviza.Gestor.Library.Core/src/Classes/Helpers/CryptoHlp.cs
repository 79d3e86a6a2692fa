using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    /// <summary>
    /// The suite's own encoding of settings and data: AES with a key derived from _PASSWORD,
    /// a fresh IV in front of each value, Base64 text out.
    /// </summary>
    public static class CryptoHlp
    {
        public const string _PASSWORD = "GestorCryptoHlp";

        private static byte[] Key()
        {
            using (SHA256 Sha = SHA256.Create()) { return Sha.ComputeHash(Encoding.UTF8.GetBytes(_PASSWORD)); }
        }

        public static string Encrypt(string Value)
        {
            using (Aes Algorithm = Aes.Create())
            {
                Algorithm.Key = Key();
                Algorithm.GenerateIV();
                using (MemoryStream Stream = new MemoryStream())
                {
                    Stream.Write(Algorithm.IV, 0, Algorithm.IV.Length);
                    using (CryptoStream Crypto = new CryptoStream(Stream, Algorithm.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] Data = Encoding.UTF8.GetBytes(Value ?? "");
                        Crypto.Write(Data, 0, Data.Length);
                    }
                    return Convert.ToBase64String(Stream.ToArray());
                }
            }
        }

        public static string Decrypt(string Value)
        {
            // An empty setting decrypts to an empty text.
            if (string.IsNullOrEmpty(Value)) { return ""; }
            byte[] Data = Convert.FromBase64String(Value);
            using (Aes Algorithm = Aes.Create())
            {
                Algorithm.Key = Key();
                byte[] IV = new byte[Algorithm.BlockSize / 8];
                Array.Copy(Data, IV, IV.Length);
                Algorithm.IV = IV;
                using (ICryptoTransform Decryptor = Algorithm.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(Decryptor.TransformFinalBlock(Data, IV.Length, Data.Length - IV.Length));
                }
            }
        }

        public static string UrlEncode(string Value)
        {
            return HttpUtility.UrlEncode(Value);
        }

        /// <summary>
        /// The reference encrypted and made safe for a query string.
        /// </summary>
        public static string UrlSetHash(string Value)
        {
            return UrlEncode(Encrypt(Value));
        }
    }
}
