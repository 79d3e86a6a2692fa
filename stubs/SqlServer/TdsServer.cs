// Stand-in for the SQL Server database host (SQL Server cannot run here). A small TDS 7.4 server
// on 127.0.0.1 that the framework's System.Data.SqlClient talks to unchanged; every command is
// handed to MariaDB through MySqlConnector, after TSqlTranslator rewrites the T-SQL shapes the
// suite sends. Each SQL Server schema is a MariaDB database; temporary #tables live in [tempdb].
//
// Answers: PRELOGIN (no encryption), LOGIN7 (user and password are MariaDB's), SQLBatch, RPC
// sp_executesql with typed parameters and OUTPUT parameters (returned as RETURNVALUE),
// transaction-manager begin/commit/rollback, ATTENTION and the reset-connection flag. Results go
// out as COLMETADATA + ROW + DONE; a database failure goes out as ERROR class 16 with MariaDB's
// message.
//
// Usage: mono Gestor.Stubs.SqlServer.exe [port]            (default 1433; MariaDB at
//        GESTOR_MARIADB_HOST/GESTOR_MARIADB_PORT, default 127.0.0.1:3306)
//        mono Gestor.Stubs.SqlServer.exe --settings <file> (writes the apps' Settings.xml)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySqlConnector;

namespace Gestor.Stubs.SqlServer
{
    public static class Program
    {
        public static int Main(string[] Args)
        {
            if (Args.Length == 2 && Args[0] == "--settings")
            {
                SettingsXml.Write(Args[1]);
                return 0;
            }

            int Port = Args.Length > 0 ? int.Parse(Args[0]) : 1433;
            TcpListener Listener = new TcpListener(IPAddress.Loopback, Port);
            Listener.Start();
            Console.WriteLine("TDS stand-in listening on 127.0.0.1:" + Port);
            while (true)
            {
                TcpClient Client = Listener.AcceptTcpClient();
                Thread Worker = new Thread(() => new TdsSession(Client).Run());
                Worker.IsBackground = true;
                Worker.Start();
            }
        }
    }

    /// <summary>
    /// One client connection and the MariaDB connection behind it.
    /// </summary>
    public class TdsSession
    {
        // Message types (packet header byte 0).
        private const byte PKT_BATCH = 0x01, PKT_RPC = 0x03, PKT_REPLY = 0x04, PKT_ATTENTION = 0x06,
                           PKT_TRANSACTION = 0x0E, PKT_LOGIN7 = 0x10, PKT_PRELOGIN = 0x12;
        // Tokens.
        private const byte TOK_RETURNSTATUS = 0x79, TOK_COLMETADATA = 0x81, TOK_ERROR = 0xAA, TOK_RETURNVALUE = 0xAC,
                           TOK_LOGINACK = 0xAD, TOK_ROW = 0xD1, TOK_ENVCHANGE = 0xE3, TOK_DONE = 0xFD,
                           TOK_DONEPROC = 0xFE, TOK_DONEINPROC = 0xFF;
        private const ushort DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        // SQL_Latin1_General_CP1_CI_AS: varchar parameters arrive in code page 1252.
        public static readonly byte[] COLLATION = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly TcpClient Client;
        private readonly NetworkStream Stream;
        private MySqlConnection Db;
        private string LoginDatabase = "";
        private int PacketSize = 4096;
        private byte PacketId;
        private long TransactionId;
        private readonly Dictionary<string, int> ProcedureArity = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public TdsSession(TcpClient Client)
        {
            this.Client = Client;
            this.Stream = Client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte Type, Status;
                byte[] Payload;
                while (ReadMessage(out Type, out Status, out Payload))
                {
                    // The reset-connection flag marks the first request on a connection taken
                    // back from the client's pool.
                    if ((Status & 0x08) != 0 && Db != null) ResetSession();

                    switch (Type)
                    {
                        case PKT_PRELOGIN: Send(PreloginReply()); break;
                        case PKT_LOGIN7: if (!Login(Payload)) return; break;
                        case PKT_BATCH: Send(Execute(Encoding.Unicode.GetString(Payload, SkipHeaders(Payload), Payload.Length - SkipHeaders(Payload)), null)); break;
                        case PKT_RPC: Send(Rpc(Payload)); break;
                        case PKT_TRANSACTION: Send(TransactionRequest(Payload)); break;
                        // SQL Server stops the running request before it sends this
                        // acknowledgement. Here each request runs to its end on this thread before
                        // the next message is read, so there is nothing to stop and only the DONE
                        // with the attention bit is sent.
                        case PKT_ATTENTION: { TokenWriter W = new TokenWriter(); W.Done(TOK_DONE, DONE_ATTN, -1); Send(W.ToArray()); break; }
                        default: return;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
            finally
            {
                if (Db != null) Db.Dispose();
                Client.Close();
            }
        }

        #region Packets

        private bool ReadMessage(out byte Type, out byte Status, out byte[] Payload)
        {
            MemoryStream Message = new MemoryStream();
            byte[] Header = new byte[8];
            Type = 0; Status = 0; Payload = null;
            byte FirstStatus = 0;
            bool First = true;
            do
            {
                if (!ReadExactly(Header, 8)) return false;
                Type = Header[0];
                Status = Header[1];
                if (First) { FirstStatus = Status; First = false; }
                int Length = (Header[2] << 8) | Header[3];
                byte[] Body = new byte[Length - 8];
                if (!ReadExactly(Body, Body.Length)) return false;
                Message.Write(Body, 0, Body.Length);
            } while ((Status & 0x01) == 0);
            Status = FirstStatus;
            Payload = Message.ToArray();
            return true;
        }

        private bool ReadExactly(byte[] Buffer, int Count)
        {
            int Done = 0;
            while (Done < Count)
            {
                int Read = Stream.Read(Buffer, Done, Count - Done);
                if (Read <= 0) return false;
                Done += Read;
            }
            return true;
        }

        private void Send(byte[] Data)
        {
            int Chunk = PacketSize - 8;
            int Offset = 0;
            do
            {
                int Length = Math.Min(Chunk, Data.Length - Offset);
                bool Last = Offset + Length >= Data.Length;
                byte[] Packet = new byte[Length + 8];
                Packet[0] = PKT_REPLY;
                Packet[1] = (byte)(Last ? 0x01 : 0x00);
                Packet[2] = (byte)((Length + 8) >> 8);
                Packet[3] = (byte)(Length + 8);
                // Bytes 4 and 5 of the header, where SQL Server puts the session id, stay 0 here,
                // as does byte 7.
                Packet[6] = ++PacketId;
                Buffer.BlockCopy(Data, Offset, Packet, 8, Length);
                Stream.Write(Packet, 0, Packet.Length);
                Offset += Length;
            } while (Offset < Data.Length);
            Stream.Flush();
        }

        private static int SkipHeaders(byte[] Payload)
        {
            // ALL_HEADERS starts with its own total length; the transaction descriptor inside is
            // not needed, as each session holds one MariaDB connection.
            return Payload.Length >= 4 ? BitConverter.ToInt32(Payload, 0) : 0;
        }

        #endregion

        #region Login

        private byte[] PreloginReply()
        {
            // VERSION, ENCRYPTION (2 = not supported), INSTOPT, MARS, terminator.
            byte[][] Values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] Tokens = { 0, 1, 2, 4 };
            MemoryStream Output = new MemoryStream();
            int Offset = Tokens.Length * 5 + 1;
            foreach (int i in Enumerable.Range(0, Tokens.Length))
            {
                Output.WriteByte(Tokens[i]);
                Output.WriteByte((byte)(Offset >> 8)); Output.WriteByte((byte)Offset);
                Output.WriteByte(0); Output.WriteByte((byte)Values[i].Length);
                Offset += Values[i].Length;
            }
            Output.WriteByte(0xFF);
            foreach (byte[] Value in Values) Output.Write(Value, 0, Value.Length);
            return Output.ToArray();
        }

        private bool Login(byte[] Payload)
        {
            Func<int, string> Field = (Position) =>
            {
                int Offset = BitConverter.ToUInt16(Payload, Position);
                int Length = BitConverter.ToUInt16(Payload, Position + 2);
                return Encoding.Unicode.GetString(Payload, Offset, Length * 2);
            };
            int RequestedPacketSize = BitConverter.ToInt32(Payload, 8);
            string User = Field(40);
            // The password is sent with each byte's nibbles swapped and XORed with 0xA5.
            int PasswordOffset = BitConverter.ToUInt16(Payload, 44);
            byte[] Password = new byte[BitConverter.ToUInt16(Payload, 46) * 2];
            for (int i = 0; i < Password.Length; i++)
            {
                byte b = (byte)(Payload[PasswordOffset + i] ^ 0xA5);
                Password[i] = (byte)((b << 4) | (b >> 4));
            }
            LoginDatabase = Field(68);

            TokenWriter W = new TokenWriter();
            try
            {
                MySqlConnectionStringBuilder Builder = new MySqlConnectionStringBuilder
                {
                    Server = Environment.GetEnvironmentVariable("GESTOR_MARIADB_HOST") ?? "127.0.0.1",
                    Port = uint.Parse(Environment.GetEnvironmentVariable("GESTOR_MARIADB_PORT") ?? "3306"),
                    UserID = User,
                    Password = Encoding.Unicode.GetString(Password),
                    AllowUserVariables = true,
                    GuidFormat = MySqlGuidFormat.None,
                    ConvertZeroDateTime = true,
                    SslMode = MySqlSslMode.None,
                    DefaultCommandTimeout = 0,
                };
                Db = new MySqlConnection(Builder.ConnectionString);
                Db.Open();
                InitSession();
            }
            catch (MySqlException ex)
            {
                W.Error(18456, 14, "Login failed for user '" + User + "'. " + ex.Message);
                W.Done(TOK_DONE, DONE_ERROR, -1);
                Send(W.ToArray());
                return false;
            }

            if (RequestedPacketSize >= 512 && RequestedPacketSize <= 32767) PacketSize = RequestedPacketSize;
            // The requested database is reported as current even when MariaDB has none by that
            // name, because InitSession ignores the failed USE. SQL Server refuses a login whose
            // database it cannot open.
            W.EnvChange(1, W.BVarchar(LoginDatabase), W.BVarchar("master"));
            W.EnvChange(7, W.BVarbyte(COLLATION), W.BVarbyte(new byte[0]));
            W.EnvChange(4, W.BVarchar(PacketSize.ToString()), W.BVarchar("4096"));
            byte[] Name = W.BVarchar("SqlServer stand-in");
            W.Byte(TOK_LOGINACK);
            W.UShort((ushort)(1 + 4 + Name.Length + 4));
            W.Byte(1);
            W.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            W.Bytes(Name);
            W.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            W.Done(TOK_DONE, 0, -1);
            Send(W.ToArray());
            return true;
        }

        private void InitSession()
        {
            Run("SET SESSION sql_mode = 'MSSQL,NO_BACKSLASH_ESCAPES'");
            // A login database that MariaDB lacks leaves no current database; every object the
            // suite names carries its schema.
            try { Run("USE `" + LoginDatabase.Replace("`", "") + "`"); } catch (MySqlException) { }
        }

        private void ResetSession()
        {
            // A pooled MariaDB connection comes back reset: no transaction, user variables or
            // temporary tables.
            Db.Close();
            Db.Open();
            InitSession();
        }

        private void Run(string Sql)
        {
            using (MySqlCommand Command = new MySqlCommand(Sql, Db)) Command.ExecuteNonQuery();
        }

        #endregion

        #region Requests

        private byte[] TransactionRequest(byte[] Payload)
        {
            int Position = SkipHeaders(Payload);
            ushort Request = BitConverter.ToUInt16(Payload, Position);
            TokenWriter W = new TokenWriter();
            byte[] Descriptor = BitConverter.GetBytes(TransactionId);
            try
            {
                switch (Request)
                {
                    case 5: // begin
                        // Level 5 is snapshot isolation in SQL Server; it runs as REPEATABLE READ
                        // here. Level 0 keeps the session's current level, as in SQL Server.
                        string[] Levels = { "", "READ UNCOMMITTED", "READ COMMITTED", "REPEATABLE READ", "SERIALIZABLE", "REPEATABLE READ" };
                        byte Level = Payload[Position + 2];
                        if (Level > 0 && Level < Levels.Length) Run("SET TRANSACTION ISOLATION LEVEL " + Levels[Level]);
                        Run("START TRANSACTION");
                        Descriptor = BitConverter.GetBytes(++TransactionId);
                        W.EnvChange(8, W.BVarbyte(Descriptor), W.BVarbyte(new byte[0]));
                        break;
                    // Only the request code is read. A transaction name or a request to begin a
                    // new transaction after the commit or rollback is not read, so, unlike SQL
                    // Server, no new transaction follows and a rollback always undoes the whole
                    // transaction.
                    case 7: // commit
                        Run("COMMIT");
                        W.EnvChange(9, W.BVarbyte(new byte[0]), W.BVarbyte(Descriptor));
                        break;
                    case 8: // rollback
                        Run("ROLLBACK");
                        W.EnvChange(10, W.BVarbyte(new byte[0]), W.BVarbyte(Descriptor));
                        break;
                    default:
                        // Requests SQL Server serves, such as save points or promoting the
                        // transaction, get this error here.
                        W.Error(8001, 16, "Transaction request " + Request + " is not supported.");
                        W.Done(TOK_DONE, DONE_ERROR, -1);
                        return W.ToArray();
                }
                W.Done(TOK_DONE, 0, -1);
            }
            catch (MySqlException ex)
            {
                W.Error(ex.Number, 16, ex.Message);
                W.Done(TOK_DONE, DONE_ERROR, -1);
            }
            return W.ToArray();
        }

        private byte[] Rpc(byte[] Payload)
        {
            TdsReader R = new TdsReader(Payload, SkipHeaders(Payload));
            ushort NameLength = R.UShort();
            int ProcId = NameLength == 0xFFFF ? R.UShort() : -1;
            string Name = ProcId < 0 ? R.Unicode(NameLength) : "";
            R.UShort(); // option flags

            List<RpcParameter> Parameters = new List<RpcParameter>();
            while (R.Position < Payload.Length && Payload[R.Position] != 0x80 && Payload[R.Position] != 0xFF)
            {
                RpcParameter Parameter = new RpcParameter { Ordinal = Parameters.Count, Name = R.Unicode(R.Byte()) };
                Parameter.IsOutput = (R.Byte() & 0x01) != 0;
                Parameter.Type = R.TypeInfo();
                Parameter.Value = R.Value(Parameter.Type);
                Parameters.Add(Parameter);
            }

            // SQL Server runs any procedure named in an RPC request or given by its id. Here only
            // id 10 (sp_executesql) with at least the statement parameter is run, and every other
            // call gets error 2812.
            if (ProcId != 10 || Parameters.Count == 0)
            {
                TokenWriter W = new TokenWriter();
                W.Error(2812, 16, "Only sp_executesql is served (got " + (ProcId < 0 ? Name : "procedure " + ProcId) + ").");
                W.Done(TOK_DONEPROC, DONE_ERROR, -1);
                return W.ToArray();
            }
            // sp_executesql: statement, declarations, then the values.
            return Execute(Convert.ToString(Parameters[0].Value), Parameters.Skip(2).ToList());
        }

        /// <summary>
        /// Runs one batch (Parameters null) or one sp_executesql call and returns its tokens.
        /// Parameters become session user variables of the same names, so the T-SQL text reads
        /// them unchanged and EXEC ... @x OUTPUT becomes CALL ...(@x).
        /// </summary>
        private byte[] Execute(string TSql, List<RpcParameter> Parameters)
        {
            bool IsRpc = Parameters != null;
            byte DoneToken = IsRpc ? TOK_DONEINPROC : TOK_DONE;
            TokenWriter W = new TokenWriter();
            int Affected = -1;
            try
            {
                string Sql = TSqlTranslator.Translate(TSql, CountProcedureParameters);
                if (IsRpc && Parameters.Count > 0)
                {
                    // Unlike sp_executesql parameters in SQL Server, which exist only for the one
                    // call, these user variables stay set in the MariaDB session. They are cleared
                    // only when the connection is reset or a later call sets the same names.
                    Run("SET " + string.Join(", ", Parameters.Select(p => "@" + p.Name.TrimStart('@') + " = " + Literal(p.Value))));
                }

                if (!string.IsNullOrWhiteSpace(Sql))
                {
                    using (MySqlCommand Command = new MySqlCommand(Sql, Db))
                    using (MySqlDataReader Reader = Command.ExecuteReader())
                    {
                        do
                        {
                            if (Reader.FieldCount > 0)
                            {
                                TdsColumn[] Columns = TdsColumn.FromReader(Reader);
                                W.ColumnMetadata(Columns);
                                long Rows = 0;
                                while (Reader.Read())
                                {
                                    W.Byte(TOK_ROW);
                                    for (int i = 0; i < Columns.Length; i++) W.Value(Columns[i], ReadValue(Reader, i));
                                    Rows++;
                                }
                                W.Done(DoneToken, DONE_MORE | DONE_COUNT, Rows);
                            }
                        } while (Reader.NextResult());
                        Affected = Reader.RecordsAffected;
                    }
                }

                if (IsRpc)
                {
                    W.Done(TOK_DONEINPROC, (ushort)(DONE_MORE | (Affected >= 0 ? DONE_COUNT : 0)), Affected);
                    W.Byte(TOK_RETURNSTATUS);
                    W.Int(0);
                    List<RpcParameter> Outputs = Parameters.Where(p => p.IsOutput).ToList();
                    if (Outputs.Count > 0)
                    {
                        using (MySqlCommand Command = new MySqlCommand("SELECT " + string.Join(", ", Outputs.Select(p => "@" + p.Name.TrimStart('@'))), Db))
                        using (MySqlDataReader Reader = Command.ExecuteReader())
                        {
                            Reader.Read();
                            for (int i = 0; i < Outputs.Count; i++)
                                W.ReturnValue(Outputs[i].Ordinal, Outputs[i].Name, TdsColumn.FromParameter(Outputs[i].Type), ReadValue(Reader, i));
                        }
                    }
                    W.Done(TOK_DONEPROC, 0, -1);
                }
                else
                {
                    W.Done(TOK_DONE, (ushort)(Affected >= 0 ? DONE_COUNT : 0), Affected);
                }
            }
            catch (MySqlException ex)
            {
                // The number is MariaDB's, so a client that tests for SQL Server error numbers,
                // such as deadlock or duplicate key, does not see them.
                W.Error(ex.Number, 16, ex.Message);
                W.Done(IsRpc ? TOK_DONEPROC : TOK_DONE, DONE_ERROR, -1);
            }
            catch (Exception ex) when (!(ex is IOException))
            {
                // A value that could not be sent may have left a token half written.
                W = new TokenWriter();
                W.Error(50000, 16, ex.Message);
                W.Done(IsRpc ? TOK_DONEPROC : TOK_DONE, DONE_ERROR, -1);
            }
            return W.ToArray();
        }

        /// <summary>
        /// A parameter value as a MariaDB literal (the session has NO_BACKSLASH_ESCAPES, as T-SQL
        /// strings have no escapes).
        /// </summary>
        private static string Literal(object Value)
        {
            CultureInfo Inv = CultureInfo.InvariantCulture;
            if (Value == null) return "NULL";
            if (Value is string) return "'" + ((string)Value).Replace("'", "''") + "'";
            if (Value is byte[]) return "X'" + BitConverter.ToString((byte[])Value).Replace("-", "") + "'";
            if (Value is bool) return (bool)Value ? "1" : "0";
            if (Value is DateTime) return "'" + ((DateTime)Value).ToString("yyyy-MM-dd HH:mm:ss.ffffff", Inv) + "'";
            if (Value is TimeSpan) return "'" + ((TimeSpan)Value).ToString("c", Inv) + "'";
            if (Value is float || Value is double) return Convert.ToDouble(Value).ToString("R", Inv) + "E0";
            return Convert.ToString(Value, Inv);
        }

        private static object ReadValue(MySqlDataReader Reader, int Index)
        {
            if (Reader.IsDBNull(Index)) return null;
            object Value = Reader.GetValue(Index);
            return Value is DBNull ? null : Value;
        }

        /// <summary>
        /// Number of parameters of a MariaDB procedure, so that EXEC calls that leave out
        /// trailing (defaulted) arguments get NULL for them.
        /// </summary>
        private int CountProcedureParameters(string Schema, string Procedure)
        {
            string Key = Schema + "." + Procedure;
            int Count;
            if (!ProcedureArity.TryGetValue(Key, out Count))
            {
                using (MySqlCommand Command = new MySqlCommand("SELECT COUNT(*) FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = ? AND SPECIFIC_NAME = ? AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0", Db))
                {
                    Command.Parameters.Add(new MySqlParameter { Value = Schema });
                    Command.Parameters.Add(new MySqlParameter { Value = Procedure });
                    Count = Convert.ToInt32(Command.ExecuteScalar());
                }
                ProcedureArity[Key] = Count;
            }
            return Count;
        }

        #endregion
    }

    public class RpcParameter
    {
        public int Ordinal;
        public string Name;
        public bool IsOutput;
        public TdsReader.ParameterType Type;
        public object Value;
    }

    /// <summary>
    /// The result column kinds this server sends (strings and binaries always as MAX/PLP).
    /// </summary>
    public class TdsColumn
    {
        public enum KindEnm { Int, Bit, Float, Decimal, Date, DateTime, Time, String, Binary, Guid }
        public string Name = "";
        public KindEnm Kind;
        public int Length;
        public byte Precision, Scale;

        public static TdsColumn[] FromReader(MySqlDataReader Reader)
        {
            var Schema = Reader.GetColumnSchema();
            TdsColumn[] Output = new TdsColumn[Reader.FieldCount];
            for (int i = 0; i < Output.Length; i++)
            {
                Type T = Reader.GetFieldType(i);
                TdsColumn C = new TdsColumn { Name = Reader.GetName(i) };
                if (T == typeof(bool) || Reader.GetDataTypeName(i).Equals("BIT", StringComparison.OrdinalIgnoreCase)) C.Kind = KindEnm.Bit;
                else if (T == typeof(byte)) { C.Kind = KindEnm.Int; C.Length = 1; }
                else if (T == typeof(sbyte) || T == typeof(short)) { C.Kind = KindEnm.Int; C.Length = 2; }
                else if (T == typeof(ushort) || T == typeof(int)) { C.Kind = KindEnm.Int; C.Length = 4; }
                else if (T == typeof(uint) || T == typeof(long) || T == typeof(ulong)) { C.Kind = KindEnm.Int; C.Length = 8; }
                else if (T == typeof(float)) { C.Kind = KindEnm.Float; C.Length = 4; }
                else if (T == typeof(double)) { C.Kind = KindEnm.Float; C.Length = 8; }
                else if (T == typeof(decimal))
                {
                    C.Kind = KindEnm.Decimal;
                    // SQL Server reports the column's own precision; here every decimal column is
                    // declared with precision 38, whatever its source.
                    C.Precision = 38;
                    // User variables and computed values carry scale 30; ten places are kept.
                    C.Scale = (byte)Math.Min(10, Schema[i].NumericScale ?? 4);
                }
                else if (T == typeof(DateTime)) C.Kind = Reader.GetDataTypeName(i).Equals("DATE", StringComparison.OrdinalIgnoreCase) ? KindEnm.Date : KindEnm.DateTime;
                else if (T == typeof(TimeSpan)) C.Kind = KindEnm.Time;
                else if (T == typeof(byte[])) C.Kind = KindEnm.Binary;
                else if (T == typeof(Guid)) C.Kind = KindEnm.Guid;
                else C.Kind = KindEnm.String;
                Output[i] = C;
            }
            return Output;
        }

        /// <summary>
        /// The kind an OUTPUT parameter is returned as, from the type the client declared.
        /// </summary>
        public static TdsColumn FromParameter(TdsReader.ParameterType P)
        {
            switch (P.Type)
            {
                case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                    return new TdsColumn { Kind = KindEnm.Int, Length = P.Length };
                case 0x68: case 0x32: return new TdsColumn { Kind = KindEnm.Bit };
                case 0x6D: case 0x3B: case 0x3E: return new TdsColumn { Kind = KindEnm.Float, Length = P.Length };
                case 0x6A: case 0x6C: return new TdsColumn { Kind = KindEnm.Decimal, Precision = P.Precision, Scale = P.Scale };
                case 0x6E: return new TdsColumn { Kind = KindEnm.Decimal, Precision = 19, Scale = 4 };
                case 0x28: return new TdsColumn { Kind = KindEnm.Date };
                case 0x29: return new TdsColumn { Kind = KindEnm.Time };
                case 0x6F: case 0x2A: case 0x2B: return new TdsColumn { Kind = KindEnm.DateTime };
                case 0xA5: case 0xAD: case 0x22: return new TdsColumn { Kind = KindEnm.Binary };
                case 0x24: return new TdsColumn { Kind = KindEnm.Guid };
                default: return new TdsColumn { Kind = KindEnm.String };
            }
        }
    }

    /// <summary>
    /// Reads request payloads: RPC parameter type infos and values.
    /// </summary>
    public class TdsReader
    {
        public class ParameterType
        {
            public byte Type;
            public int Length;
            public byte Precision, Scale;
            public bool IsPlp;
        }

        private readonly byte[] Data;
        public int Position;
        private static readonly Encoding ANSI = Encoding.GetEncoding(1252);

        public TdsReader(byte[] Data, int Position) { this.Data = Data; this.Position = Position; }

        public byte Byte() { return Data[Position++]; }
        public ushort UShort() { ushort v = BitConverter.ToUInt16(Data, Position); Position += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(Data, Position); Position += 4; return v; }
        public byte[] Bytes(int Count) { byte[] v = new byte[Count]; Buffer.BlockCopy(Data, Position, v, 0, Count); Position += Count; return v; }
        public string Unicode(int Chars) { string v = Encoding.Unicode.GetString(Data, Position, Chars * 2); Position += Chars * 2; return v; }

        public ParameterType TypeInfo()
        {
            ParameterType P = new ParameterType { Type = Byte() };
            switch (P.Type)
            {
                case 0x30: P.Length = 1; break; // tinyint
                case 0x32: P.Length = 1; break; // bit
                case 0x34: P.Length = 2; break; // smallint
                case 0x38: P.Length = 4; break; // int
                case 0x3B: P.Length = 4; break; // real
                case 0x3E: P.Length = 8; break; // float
                case 0x7F: P.Length = 8; break; // bigint
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: P.Length = Byte(); break;
                case 0x6A: case 0x6C: P.Length = Byte(); P.Precision = Byte(); P.Scale = Byte(); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: P.Scale = Byte(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    P.Length = UShort(); Bytes(5); P.IsPlp = P.Length == 0xFFFF; break;
                case 0xA5: case 0xAD:
                    P.Length = UShort(); P.IsPlp = P.Length == 0xFFFF; break;
                case 0x23: case 0x63: P.Length = Int(); Bytes(5); break;
                case 0x22: P.Length = Int(); break;
                default: throw new NotSupportedException("Parameter type 0x" + P.Type.ToString("X2") + " is not supported.");
            }
            return P;
        }

        public object Value(ParameterType P)
        {
            switch (P.Type)
            {
                case 0x30: return Byte();
                case 0x32: return Byte() != 0;
                case 0x34: return (short)UShort();
                case 0x38: return Int();
                case 0x3B: { float v = BitConverter.ToSingle(Data, Position); Position += 4; return v; }
                case 0x3E: { double v = BitConverter.ToDouble(Data, Position); Position += 8; return v; }
                case 0x7F: { long v = BitConverter.ToInt64(Data, Position); Position += 8; return v; }
                case 0x23: case 0x63: case 0x22:
                    {
                        int Length = Int();
                        if (Length == -1) return null;
                        byte[] Text = Bytes(Length);
                        return P.Type == 0x22 ? (object)Text : (P.Type == 0x63 ? Encoding.Unicode : ANSI).GetString(Text);
                    }
            }

            if (P.IsPlp || P.Type == 0xA7 || P.Type == 0xAF || P.Type == 0xE7 || P.Type == 0xEF || P.Type == 0xA5 || P.Type == 0xAD)
            {
                byte[] Raw = P.IsPlp ? Plp() : ShortBytes();
                if (Raw == null) return null;
                if (P.Type == 0xA5 || P.Type == 0xAD) return Raw;
                return (P.Type == 0xE7 || P.Type == 0xEF ? Encoding.Unicode : ANSI).GetString(Raw);
            }

            int Size = Byte();
            if (Size == 0) return null;
            int Start = Position;
            Position += Size;
            switch (P.Type)
            {
                case 0x26:
                    return Size == 1 ? (object)Data[Start] : Size == 2 ? (object)BitConverter.ToInt16(Data, Start)
                         : Size == 4 ? (object)BitConverter.ToInt32(Data, Start) : BitConverter.ToInt64(Data, Start);
                case 0x68: return Data[Start] != 0;
                case 0x6D: return Size == 4 ? (object)BitConverter.ToSingle(Data, Start) : BitConverter.ToDouble(Data, Start);
                case 0x6E:
                    return Size == 4 ? BitConverter.ToInt32(Data, Start) / 10000m
                         : (((long)BitConverter.ToInt32(Data, Start) << 32) | BitConverter.ToUInt32(Data, Start + 4)) / 10000m;
                case 0x6F:
                    if (Size == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(Data, Start)).AddMinutes(BitConverter.ToUInt16(Data, Start + 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(Data, Start)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(Data, Start + 4) * 10 / 3.0));
                case 0x6A: case 0x6C:
                    {
                        int[] Bits = new int[4];
                        for (int i = 0; i < Math.Min(12, Size - 1); i++) Bits[i / 4] |= Data[Start + 1 + i] << (8 * (i % 4));
                        return new decimal(Bits[0], Bits[1], Bits[2], Data[Start] == 0, P.Scale);
                    }
                case 0x28: return DateFrom(Start);
                case 0x29: return TimeSpan.FromTicks(TimeTicks(Start, Size, P.Scale));
                case 0x2A: case 0x2B:
                    int TimeSize = P.Type == 0x2A ? Size - 3 : Size - 5;
                    return DateFrom(Start + TimeSize).AddTicks(TimeTicks(Start, TimeSize, P.Scale));
                case 0x24: { byte[] g = new byte[16]; Buffer.BlockCopy(Data, Start, g, 0, 16); return new Guid(g).ToString(); }
            }
            throw new NotSupportedException("Parameter type 0x" + P.Type.ToString("X2") + " is not supported.");
        }

        private DateTime DateFrom(int Start)
        {
            return new DateTime(1, 1, 1).AddDays(Data[Start] | (Data[Start + 1] << 8) | (Data[Start + 2] << 16));
        }

        private long TimeTicks(int Start, int Size, byte Scale)
        {
            long Units = 0;
            for (int i = Size - 1; i >= 0; i--) Units = (Units << 8) | Data[Start + i];
            for (int i = Scale; i < 7; i++) Units *= 10;
            return Units;
        }

        private byte[] ShortBytes()
        {
            ushort Length = UShort();
            return Length == 0xFFFF ? null : Bytes(Length);
        }

        private byte[] Plp()
        {
            ulong Total = BitConverter.ToUInt64(Data, Position);
            Position += 8;
            if (Total == ulong.MaxValue) return null;
            MemoryStream Output = new MemoryStream();
            int Chunk;
            while ((Chunk = Int()) != 0) Output.Write(Bytes(Chunk), 0, Chunk);
            return Output.ToArray();
        }
    }

    /// <summary>
    /// Builds a reply's token stream.
    /// </summary>
    public class TokenWriter
    {
        private readonly MemoryStream Output = new MemoryStream();

        public byte[] ToArray() { return Output.ToArray(); }
        public void Byte(byte v) { Output.WriteByte(v); }
        public void Bytes(byte[] v) { Output.Write(v, 0, v.Length); }
        public void UShort(ushort v) { Bytes(BitConverter.GetBytes(v)); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }

        public byte[] BVarchar(string v) { return new[] { (byte)v.Length }.Concat(Encoding.Unicode.GetBytes(v)).ToArray(); }
        public byte[] BVarbyte(byte[] v) { return new[] { (byte)v.Length }.Concat(v).ToArray(); }

        public void EnvChange(byte Type, byte[] NewValue, byte[] OldValue)
        {
            Byte(0xE3);
            UShort((ushort)(1 + NewValue.Length + OldValue.Length));
            Byte(Type);
            Bytes(NewValue);
            Bytes(OldValue);
        }

        public void Done(byte Token, ushort Status, long Rows)
        {
            Byte(Token);
            UShort(Status);
            UShort(0);
            Bytes(BitConverter.GetBytes(Rows < 0 ? 0 : Rows));
        }

        public void Error(int Number, byte Class, string Message)
        {
            byte[] Text = Encoding.Unicode.GetBytes(Message);
            byte[] Server = BVarchar("127.0.0.1");
            Byte(0xAA);
            UShort((ushort)(4 + 1 + 1 + 2 + Text.Length + Server.Length + 1 + 4));
            Int(Number);
            // The state and the line number are always 1, and the procedure name is always empty,
            // where SQL Server reports the real ones.
            Byte(1);
            Byte(Class);
            UShort((ushort)Message.Length);
            Bytes(Text);
            Bytes(Server);
            Byte(0);
            Int(1);
        }

        public void ColumnMetadata(TdsColumn[] Columns)
        {
            Byte(0x81);
            UShort((ushort)Columns.Length);
            foreach (TdsColumn C in Columns)
            {
                Int(0);
                // Every column is flagged nullable, whereas SQL Server flags each column as its
                // definition says.
                UShort(0x0001); // nullable
                TypeInfo(C);
                Bytes(BVarchar(C.Name));
            }
        }

        public void ReturnValue(int Ordinal, string Name, TdsColumn C, object Value)
        {
            Byte(0xAC);
            UShort((ushort)Ordinal);
            Bytes(BVarchar(Name));
            Byte(0x01);
            Int(0);
            UShort(0x0001);
            TypeInfo(C);
            this.Value(C, Value);
        }

        private void TypeInfo(TdsColumn C)
        {
            switch (C.Kind)
            {
                case TdsColumn.KindEnm.Int: Byte(0x26); Byte((byte)C.Length); break;
                case TdsColumn.KindEnm.Bit: Byte(0x68); Byte(1); break;
                case TdsColumn.KindEnm.Float: Byte(0x6D); Byte((byte)C.Length); break;
                case TdsColumn.KindEnm.Decimal: Byte(0x6A); Byte(17); Byte(C.Precision); Byte(C.Scale); break;
                case TdsColumn.KindEnm.Date: Byte(0x28); break;
                // Date-and-time columns always go out as datetime2 with scale 7, where SQL Server
                // keeps datetime and smalldatetime as their own types. Strings and binaries always
                // go out as MAX types.
                case TdsColumn.KindEnm.DateTime: Byte(0x2A); Byte(7); break;
                case TdsColumn.KindEnm.Time: Byte(0x29); Byte(7); break;
                case TdsColumn.KindEnm.String: Byte(0xE7); UShort(0xFFFF); Bytes(TdsSession.COLLATION); break;
                case TdsColumn.KindEnm.Binary: Byte(0xA5); UShort(0xFFFF); break;
                case TdsColumn.KindEnm.Guid: Byte(0x24); Byte(16); break;
            }
        }

        public void Value(TdsColumn C, object v)
        {
            if (C.Kind == TdsColumn.KindEnm.String || C.Kind == TdsColumn.KindEnm.Binary)
            {
                if (v == null) { Bytes(BitConverter.GetBytes(ulong.MaxValue)); return; }
                byte[] Raw = v as byte[] ?? Encoding.Unicode.GetBytes(C.Kind == TdsColumn.KindEnm.Binary ? Convert.ToString(v, CultureInfo.InvariantCulture) : Text(v));
                Bytes(BitConverter.GetBytes((ulong)Raw.Length));
                if (Raw.Length > 0) { Int(Raw.Length); Bytes(Raw); }
                Int(0);
                return;
            }
            if (v == null) { Byte(0); return; }
            CultureInfo Inv = CultureInfo.InvariantCulture;
            switch (C.Kind)
            {
                case TdsColumn.KindEnm.Int:
                    Byte((byte)C.Length);
                    if (C.Length == 1) Byte(Convert.ToByte(v, Inv));
                    else if (C.Length == 2) Bytes(BitConverter.GetBytes(Convert.ToInt16(v, Inv)));
                    else if (C.Length == 4) Bytes(BitConverter.GetBytes(Convert.ToInt32(v, Inv)));
                    else Bytes(BitConverter.GetBytes(Convert.ToInt64(v, Inv)));
                    break;
                case TdsColumn.KindEnm.Bit:
                    Byte(1); Byte((byte)(Convert.ToBoolean(v is string ? (object)(((string)v) != "0") : v, Inv) ? 1 : 0));
                    break;
                case TdsColumn.KindEnm.Float:
                    Byte((byte)C.Length);
                    if (C.Length == 4) Bytes(BitConverter.GetBytes(Convert.ToSingle(v, Inv)));
                    else Bytes(BitConverter.GetBytes(Convert.ToDouble(v, Inv)));
                    break;
                case TdsColumn.KindEnm.Decimal:
                    {
                        decimal d = Convert.ToDecimal(v, Inv);
                        decimal Scaled = Math.Round(Math.Abs(d), C.Scale);
                        for (int i = 0; i < C.Scale; i++) Scaled *= 10;
                        int[] Bits = decimal.GetBits(decimal.Truncate(Scaled));
                        Byte(17);
                        Byte((byte)(d < 0 ? 0 : 1));
                        for (int i = 0; i < 3; i++) Int(Bits[i]);
                        Int(0);
                        break;
                    }
                case TdsColumn.KindEnm.Date:
                    Byte(3); Days(ToDateTime(v)); break;
                case TdsColumn.KindEnm.DateTime:
                    {
                        DateTime t = ToDateTime(v);
                        Byte(8);
                        Bytes(BitConverter.GetBytes(t.TimeOfDay.Ticks).Take(5).ToArray());
                        Days(t);
                        break;
                    }
                case TdsColumn.KindEnm.Time:
                    {
                        TimeSpan t = v is TimeSpan ? (TimeSpan)v : TimeSpan.Parse(Convert.ToString(v, Inv), Inv);
                        Byte(5);
                        Bytes(BitConverter.GetBytes(t.Ticks).Take(5).ToArray());
                        break;
                    }
                case TdsColumn.KindEnm.Guid:
                    Byte(16); Bytes((v is Guid ? (Guid)v : Guid.Parse(Convert.ToString(v, Inv))).ToByteArray()); break;
            }
        }

        private static string Text(object v)
        {
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? "1" : "0";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        private static DateTime ToDateTime(object v)
        {
            return v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        private void Days(DateTime t)
        {
            int d = (int)(t.Date - new DateTime(1, 1, 1)).TotalDays;
            Byte((byte)d); Byte((byte)(d >> 8)); Byte((byte)(d >> 16));
        }
    }
}
