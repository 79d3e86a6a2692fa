// Stand-in for the suite's own SOAP web service GatewayWsv: its link table. Links go into
// comercial.tbl_link in MariaDB (db/comercial.sql), the table the apps' ContratoPst.ReduzirUrl
// and RecomporUrl use, with the same token: the row id negated, as 8 lowercase hex digits. When
// MariaDB can't be reached at start, they go into a local file, one "token<TAB>url" a line.
using System;
using System.IO;
using System.Linq;

using MySqlConnector;

namespace GatewayWsv
{
    public class LinkArmazem
    {
        private readonly string Conexao;
        private readonly string Arquivo;
        private readonly object Trava = new object();

        public LinkArmazem(string Conexao, string Arquivo)
        {
            this.Arquivo = Arquivo;
            try
            {
                using (MySqlConnection Cn = new MySqlConnection(Conexao))
                {
                    Cn.Open();
                    new MySqlCommand("SELECT 1 FROM tbl_link LIMIT 0", Cn).ExecuteNonQuery();
                }
                this.Conexao = Conexao;
                Console.WriteLine("Links em MariaDB (comercial.tbl_link).");
            }
            catch (Exception Ex)
            {
                Console.WriteLine("MariaDB indisponível (" + Ex.Message + "); links em " + Arquivo);
            }
        }

        private static string Token(long Id)
        {
            return unchecked((uint)(-Id)).ToString("x8");
        }

        /// <summary>
        /// Stores the link and returns its token.
        /// </summary>
        public string Reduzir(string Url)
        {
            if (string.IsNullOrEmpty(Url)) { throw new ArgumentException("Url não informada."); }

            if (Conexao == null)
            {
                lock (Trava)
                {
                    long Id = (File.Exists(Arquivo) ? File.ReadAllLines(Arquivo).Length : 0) + 1;
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(Arquivo)));
                    File.AppendAllText(Arquivo, Token(Id) + "\t" + Url + "\n");
                    return Token(Id);
                }
            }

            using (MySqlConnection Cn = new MySqlConnection(Conexao))
            {
                Cn.Open();
                using (MySqlTransaction Tr = Cn.BeginTransaction())
                {
                    MySqlCommand Incluir = new MySqlCommand("INSERT INTO tbl_link (data, url) VALUES (NOW(), @url)", Cn, Tr);
                    Incluir.Parameters.AddWithValue("@url", Url);
                    Incluir.ExecuteNonQuery();

                    string Tk = Token(Incluir.LastInsertedId);
                    MySqlCommand Alterar = new MySqlCommand("UPDATE tbl_link SET token = @token WHERE id = @id", Cn, Tr);
                    Alterar.Parameters.AddWithValue("@token", Tk);
                    Alterar.Parameters.AddWithValue("@id", Incluir.LastInsertedId);
                    Alterar.ExecuteNonQuery();

                    Tr.Commit();
                    return Tk;
                }
            }
        }

        /// <summary>
        /// The link stored under a token (any case), or null.
        /// </summary>
        public string Recompor(string Token)
        {
            Token = (Token ?? "").ToLowerInvariant();

            if (Conexao == null)
            {
                lock (Trava)
                {
                    if (!File.Exists(Arquivo)) { return null; }
                    return File.ReadAllLines(Arquivo).Where(l => l.StartsWith(Token + "\t")).Select(l => l.Substring(Token.Length + 1)).FirstOrDefault();
                }
            }

            using (MySqlConnection Cn = new MySqlConnection(Conexao))
            {
                Cn.Open();
                MySqlCommand Obter = new MySqlCommand("SELECT url FROM tbl_link WHERE token = @token LIMIT 1", Cn);
                Obter.Parameters.AddWithValue("@token", Token);
                return Obter.ExecuteScalar() as string;
            }
        }
    }
}
