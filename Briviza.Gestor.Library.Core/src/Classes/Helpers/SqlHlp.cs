using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Xml;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    /// <summary>
    /// The attribute makes the debugger step over this class's methods. Each instance owns one
    /// SqlConnection, at most one SqlTransaction and its own lock, so separate instances never
    /// share a transaction.
    /// </summary>
    [DebuggerStepThrough()]
    public class SqlHlp
    {
        /// <summary>
        /// Per-instance lock taken by every public execute method, BeginTransaction, Commit and
        /// Rollback, so no command is built or run on this instance while another thread replaces
        /// or clears its transaction.
        /// </summary>
        private readonly object _InstanceLock = new object();
        /// <summary>
        /// Static lock used only while creating the cached instances, shared by all three cache
        /// keys.
        /// </summary>
        private static readonly object _GlobalLock = new object();
        /// <summary>
        /// Keys under which Instance, InstanceRead and InstanceNotify store their instances through
        /// ContextHlp.SetCache.
        /// </summary>
        public const string KEY_CONNECTION_CACHE = "$SqlHlp.KEY_CONNECTION_CACHE";
        public const string KEY_CONNECTION_READ_CACHE = "$SqlHlp.KEY_CONNECTION_READ_CACHE";
        public const string KEY_CONNECTION_NOTIFY_CACHE = "$SqlHlp.KEY_CONNECTION_NOTIFY_CACHE";
        public const string KEY_CONNECTION_MODE = "$SqlHlp.KEY_CONNECTION_MODE";

        /// <summary>
        /// Built from the creating thread's name and the tick count at construction; an unnamed
        /// thread adds nothing before the "=", because string concatenation treats null as empty.
        /// </summary>
        private string _Hash;
        /// <summary>
        /// Cached result of the Isolation property; Unspecified means the setting has not yet
        /// resolved to a known level.
        /// </summary>
        private IsolationLevel _IsolationLevel = IsolationLevel.Unspecified;
        /// <summary>
        /// When true, CreateCommand prepends the isolation and deadlock SET statements to every
        /// command text; when false the text is sent exactly as given.
        /// </summary>
        public bool UseDefaultSetIsolation { get; set; } = true;
        /// <summary>
        /// Retry bound used by GetContext; see there for how many executions it allows.
        /// </summary>
        public const short TRANSACTION_RETRY = 3;
        /// <summary>
        /// Attempt count shared by Open and by the connection-failure retry loop of every executor.
        /// </summary>
        private const short MAX_ATTEMPT_CONNECTION = 3;
        /// <summary>
        /// Separate instance, created lazily by WriteLog, so log rows are written and committed on
        /// their own connection and transaction rather than this instance's.
        /// </summary>
        private SqlHlp _SqlLog;
        private SqlConnection Connection;
        /// <summary>
        /// Non-null from BeginTransaction until Commit or Rollback clears it. CreateCommand,
        /// SetLockTimeOut and TestConnection attach it to their commands because SqlClient rejects
        /// a command without it while a transaction is pending on the connection.
        /// </summary>
        private SqlTransaction Transaction;
        /// <summary>
        /// True only after Open(true), which New calls when it had to fall back to the secondary
        /// connection string.
        /// </summary>
        private bool UseConnectionSlaveSet { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string DataSource { get; set; }
        public string InitialCatalog { get; set; }
        /// <summary>
        /// Seconds copied to each SqlCommand.CommandTimeout; it stays 0 when the instance is not
        /// built through New, and SqlClient treats 0 as no limit.
        /// </summary>
        public int CommandTimeOut { get; set; }
        /// <summary>
        /// Copy kept by New and reapplied by ReOpen; the SqlConnection itself receives its string
        /// in the constructor.
        /// </summary>
        public string ConnectionString { get; set; }
        public string Hash { get { return _Hash; } }
        /// <summary>
        /// Set by SetLastSqlInfo to the full text as sent, including any SET prefix added by
        /// CreateCommand.
        /// </summary>
        public string LastSqlText { get; set; }
        /// <summary>
        /// Holds the last non-empty text produced by the InfoMessage handler.
        /// </summary>
        public string LastInfoMessage { get; set; }
        public List<SqlParameter> LastSqlParameters { get; set; }
        /// <summary>
        /// Switches the DEADLOCK_PRIORITY that CreateCommand prepends from NORMAL to LOW.
        /// </summary>
        public bool UseLowPriorityDeadlock { get; set; }
        public bool UseConnectionSlave => UseConnectionSlaveSet;

        /// <summary>
        /// Creates the SqlConnection without opening it; it opens later through Open. The
        /// InfoMessage handler turns server messages into text, stores that text in LastInfoMessage
        /// and raises OnInfoMessage with it.
        /// </summary>
        public SqlHlp(string ConnectionString)
        {
            _Hash = System.Threading.Thread.CurrentThread.Name + "=" + Convert.ToString(DateTime.Now.Ticks);
            if (Connection != null)
            {
                Connection.Dispose();
                Connection = null;
            }
            Connection = new SqlConnection();
            Connection.ConnectionString = ConnectionString;
            Connection.InfoMessage += delegate (object sender, SqlInfoMessageEventArgs e)
            {
                string Message = "";
                if (e.Errors != null && e.Errors.Count > 0)
                {
                    foreach (SqlError Error in e.Errors)
                    {
                        string Line = "Msg {0}, Level {1}, State {2}, Line {3}";
                        if (Error.Number != 0)
                        {
                            Line = Line.Replace("{0}", Convert.ToString(Error.Number));
                            Line = Line.Replace("{1}", Convert.ToString(Error.Class));
                            Line = Line.Replace("{2}", Convert.ToString(Error.State));
                            Line = Line.Replace("{3}", Convert.ToString(Error.LineNumber));
                            Line += ContextHlp.NEW_LINE + Error.Message;
                            Message += Line + ContextHlp.NEW_LINE;
                        }
                        else
                        {
                            Message += Error.Message + ContextHlp.NEW_LINE;
                        }
                    }
                }
                else
                {
                    // With no error collection, the event's own Message is used as it is.
                    Message = e.Message;
                }

                // An empty result is dropped, so LastInfoMessage keeps the previous message.
                if (!string.IsNullOrEmpty(Message))
                {
                    LastInfoMessage = Message;
                    if (OnInfoMessage != null)
                    {
                        OnInfoMessage(Message);
                    }
                }
            };
        }

        /// <summary>
        /// Calls Close, which also rolls back any open transaction, when the garbage collector
        /// finalizes an instance.
        /// </summary>
        ~SqlHlp()
        {
            Close();
        }

        /// <summary>
        /// Double-checked creation. The first cache read avoids the lock, and the second read under
        /// _GlobalLock stops two racing threads from both calling New for the same key. New returns
        /// the instance closed; it opens on its first command.
        /// </summary>
        public static SqlHlp Instance
        {
            get
            {
                string Key = KEY_CONNECTION_CACHE;
                SqlHlp Connection = (SqlHlp)ContextHlp.GetCache(Key);
                if (Connection == null)
                {
                    lock (_GlobalLock)
                    {
                        Connection = (SqlHlp)ContextHlp.GetCache(Key);
                        if (Connection == null)
                        {
                            Connection = SqlHlp.New();
                            ContextHlp.SetCache(Key, Connection);
                        }
                    }
                }
                return Connection;
            }
        }

        /// <summary>
        /// Same pattern as Instance under its own key, so this is a separate SqlHlp with its own
        /// connection and transaction.
        /// </summary>
        public static SqlHlp InstanceRead
        {
            get
            {
                string Key = KEY_CONNECTION_READ_CACHE;
                SqlHlp Connection = (SqlHlp)ContextHlp.GetCache(Key);

                if (Connection == null)
                {
                    lock (_GlobalLock)
                    {
                        Connection = (SqlHlp)ContextHlp.GetCache(Key);
                        if (Connection == null)
                        {
                            Connection = SqlHlp.New();
                            ContextHlp.SetCache(Key, Connection);
                        }
                    }
                }

                return Connection;
            }
        }

        /// <summary>
        /// Same pattern again under a third key, giving a third independent instance.
        /// </summary>
        public static SqlHlp InstanceNotify
        {
            get
            {
                string Key = KEY_CONNECTION_NOTIFY_CACHE;
                SqlHlp Connection = (SqlHlp)ContextHlp.GetCache(Key);
                if (Connection == null)
                {
                    lock (_GlobalLock)
                    {
                        Connection = (SqlHlp)ContextHlp.GetCache(Key);

                        if (Connection == null)
                        {
                            Connection = SqlHlp.New();
                            ContextHlp.SetCache(Key, Connection);
                        }
                    }
                }
                return Connection;
            }
        }

        /// <summary>
        /// Resolves the level from the CONNECTION_ISOLATION_NAME setting without regard to case;
        /// for example "readcommitted" gives ReadCommitted, which is then cached. An unknown name
        /// leaves Unspecified, which is stored as well, so the setting is read again on the next
        /// call.
        /// </summary>
        public IsolationLevel Isolation
        {
            get
            {
                IsolationLevel Output = _IsolationLevel;

                if (Output == IsolationLevel.Unspecified)
                {
                    switch (ContextHlp.GetSettings(SettingKeyList.CONNECTION_ISOLATION_NAME).ToUpperInvariant())
                    {
                        case "READUNCOMMITTED": Output = IsolationLevel.ReadUncommitted; break;
                        case "READCOMMITTED": Output = IsolationLevel.ReadCommitted; break;
                        case "REPEATABLEREAD": Output = IsolationLevel.RepeatableRead; break;
                        case "SERIALIZABLE": Output = IsolationLevel.Serializable; break;
                        case "SNAPSHOT": Output = IsolationLevel.Snapshot; break;
                    }
                    _IsolationLevel = Output;
                }

                return Output;
            }
        }

        /// <summary>
        /// SqlTransaction.Connection becomes null once the transaction is committed or rolled back,
        /// so this is false for a finished transaction that has not yet been cleared.
        /// </summary>
        public bool IsTransactionActive => (Transaction != null) && (Transaction.Connection != null);
        /// <summary>
        /// Reports the SqlConnection's own state only; unlike TestConnection it does not contact
        /// the server.
        /// </summary>
        public ConnectionState State => Connection.State;

        /// <summary>
        /// Raised inside Commit before the database commit; a handler that throws makes Commit roll
        /// back instead. Handlers stay subscribed after each commit.
        /// </summary>
        public delegate void OnCommitEvent();
        public event OnCommitEvent OnCommit;
        public delegate void OnRollBackEvent();
        public event OnRollBackEvent OnRollBack;

        /// <summary>
        /// Receives formatted server messages and, for commands built while a handler is attached,
        /// row-count texts.
        /// </summary>
        public delegate void OnInfoMessageEvent(string InfoMessage);
        public event OnInfoMessageEvent OnInfoMessage;

        /// <summary>
        /// Reopens in whatever mode the instance was last opened in, so an instance that fell back
        /// to the secondary string keeps reporting UseConnectionSlave.
        /// </summary>
        public void Open()
        {
            this.Open(this.UseConnectionSlaveSet);
        }

        /// <summary>
        /// Reconnects only when TestConnection fails and no transaction is active, so an instance
        /// inside a transaction is never closed and reopened here.
        /// </summary>
        private void Open(bool IsConnectionSlave)
        {
            this.UseConnectionSlaveSet = IsConnectionSlave;

            // The non-short-circuit & evaluates both sides, so TestConnection runs even while a
            // transaction is active.
            if (!this.TestConnection() & !IsTransactionActive)
            {
                try
                {
                    // Makes up to MAX_ATTEMPT_CONNECTION tries, closing first so each one starts
                    // from a closed connection, and waits 100 ms after each failure; the last
                    // failure is rethrown and converted by HandleException.
                    for (short INDEX_ATTEMPT_CONNECTION = 0; INDEX_ATTEMPT_CONNECTION < MAX_ATTEMPT_CONNECTION; INDEX_ATTEMPT_CONNECTION++)
                    {
                        try
                        {
                            try
                            {
                                this.Connection.Close();
                            }
                            catch
                            {
                            }

                            this.Connection.Open();
                            // SetLockTimeOut calls Open itself. With the connection now open, its
                            // TestConnection probe normally passes, so that nested call returns
                            // without repeating this loop.
                            this.SetLockTimeOut();
                            break;
                        }
                        catch
                        {
                            if (INDEX_ATTEMPT_CONNECTION == (MAX_ATTEMPT_CONNECTION - 1))
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw HandleException(ex, this.DataSource);
                }
            }
        }

        /// <summary>
        /// Forces a fresh open with the ConnectionString property, running Open and SetLockTimeOut
        /// a second time if the first try fails. Every error, including a second failure, is
        /// swallowed, so a caller learns of a failure only from State or from its next command.
        /// </summary>
        public void ReOpen()
        {
            try
            {
                if (Connection != null)
                {
                    try
                    {
                        Connection.Close();
                    }
                    catch
                    {
                    }

                    // SqlConnection only accepts a new ConnectionString while closed, which is why
                    // Close comes first.
                    Connection.ConnectionString = ConnectionString;
                    try
                    {
                        Connection.Open();
                        this.SetLockTimeOut();
                    }
                    catch
                    {
                        Connection.Open();
                        this.SetLockTimeOut();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rolls back first, which raises OnRollBack and discards uncommitted work, then closes the
        /// connection. Both steps ignore errors, so the finalizer and New can call it
        /// unconditionally.
        /// </summary>
        public void Close()
        {
            try { this.Rollback(); } catch { }
            try { this.Connection.Close(); } catch { }
        }

        public void BeginTransaction()
        {
            this.BeginTransaction(Isolation);
        }

        /// <summary>
        /// Does nothing when a transaction already exists, so nested callers join the outer
        /// transaction and share its single Commit or Rollback.
        /// </summary>
        private void BeginTransaction(IsolationLevel Isolation)
        {

            if (this.Transaction == null)
            {
                // The check is repeated under the lock because another thread may have begun a
                // transaction between the first check and taking the lock.
                lock (this._InstanceLock)
                {
                    if (this.Transaction == null)
                    {
                        // SqlConnection.BeginTransaction needs an open connection; Open probes it
                        // and reconnects when the probe fails.
                        this.Open();

                        // Four attempts 250 ms apart. On the last failure, a message mentioning
                        // "thread" is replaced by a generic user message unless stack traces are
                        // shown; any other error is rethrown as is, without HandleException.
                        short Attempt = 0;
                        short Retry = 4;
                        while (Attempt < Retry)
                        {
                            try
                            {
                                this.Transaction = Connection.BeginTransaction(Isolation);
                                return;
                            }
                            catch (Exception ex)
                            {
                                Attempt++;
                                if (Attempt == Retry)
                                {
                                    if (ex.Message.ToLowerInvariant().Contains("thread") && !ContextHlp.UseShowStackTrace) 
                                        throw new ExceptionHlp("Não foi possível executar a operação nesse momento. Aguarde um pouco e tente novamente.");
                                    throw ex;
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(250);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the OnCommit handlers, commits the database transaction if it is still active, then
        /// disposes and clears it so the next BeginTransaction starts a new one. With no
        /// transaction, Commit only raises OnCommit.
        /// </summary>
        public void Commit()
        {
            lock (this._InstanceLock)
            {
                if (OnCommit != null)
                {
                    try
                    {
                        OnCommit();
                    }
                    catch (Exception ex)
                    {
                        // A failing handler cancels the whole unit. The database work is rolled
                        // back, which also raises OnRollBack, before the handler's error is
                        // rethrown.
                        this.Rollback();
                        throw ex;
                    }
                }

                if (IsTransactionActive)
                {
                    try
                    {
                        this.Transaction.Commit();
                    }
                    catch
                    {
                        // A failed commit is always rethrown so the caller knows nothing was saved.
                        throw;
                    }
                }

                // Reached only when the commit succeeded or there was nothing to commit; after a
                // failed commit, Transaction stays set until Rollback or Close clears it.
                if (this.Transaction != null)
                {
                    this.Transaction.Dispose();
                    this.Transaction = null;
                }
            }
        }

        /// <summary>
        /// Handler errors are ignored so the database rollback still runs. A rollback error is
        /// rethrown only when stack traces are shown; otherwise it is ignored, and the transaction
        /// is then disposed and cleared.
        /// </summary>
        public void Rollback()
        {
            lock (this._InstanceLock)
            {
                if (OnRollBack != null)
                {
                    try
                    {
                        OnRollBack();
                    }
                    catch
                    {
                    }
                }

                if (IsTransactionActive)
                {
                    try
                    {
                        this.Transaction.Rollback();
                    }
                    catch
                    {
                        if (ContextHlp.UseShowStackTrace)
                        {
                            throw;
                        }
                    }
                }

                if (this.Transaction != null)
                {
                    this.Transaction.Dispose();
                    this.Transaction = null;
                }
            }
        }

        /// <summary>
        /// A null list stays null, which leaves the new command's parameter collection untouched.
        /// </summary>
        public SqlCommand CreateCommand(string CommandText, List<SqlParameter> Parameters)
        {
            return this.CreateCommand(CommandText, Parameters != null ? Parameters.ToArray() : null);
        }

        /// <summary>
        /// Opens or checks the connection, then builds a text command on it bound to the current
        /// transaction and timeout. The caller owns and disposes the command. The executors also
        /// clear its parameters afterwards, because SqlClient lets a parameter belong to only one
        /// collection at a time and the same SqlParameter objects are added again on a retry.
        /// </summary>
        public SqlCommand CreateCommand(string CommandText, SqlParameter[] Parameters)
        {
            SqlCommand Output = null;
            try
            {
                this.Open();

                // The default also covers Unspecified and Chaos, which have no case below, so
                // those levels are sent as READ UNCOMMITTED.
                string Level = "READ UNCOMMITTED";
                switch (Isolation)
                {
                    case IsolationLevel.ReadUncommitted: Level = "READ UNCOMMITTED"; break;
                    case IsolationLevel.ReadCommitted: Level = "READ COMMITTED"; break;
                    case IsolationLevel.RepeatableRead: Level = "REPEATABLE READ"; break;
                    case IsolationLevel.Serializable: Level = "SERIALIZABLE"; break;
                    case IsolationLevel.Snapshot: Level = "SNAPSHOT"; break;
                }

                string PriorityDeadlock = "NORMAL";
                if (this.UseLowPriorityDeadlock)
                {
                    PriorityDeadlock = "LOW";
                }

                Output = Connection.CreateCommand();
                Output.CommandTimeout = CommandTimeOut;
                Output.Transaction = Transaction;
                Output.CommandType = CommandType.Text;
                if (UseDefaultSetIsolation)
                {
                    // For example, with ReadCommitted and UseLowPriorityDeadlock set, "SELECT 1"
                    // is sent as "SET TRANSACTION ISOLATION LEVEL READ COMMITTED; ", NEW_LINE,
                    // "SET DEADLOCK_PRIORITY LOW; ", NEW_LINE, "SELECT 1". SET options issued in a
                    // batch stay in force on the session after the command.
                    Output.CommandText = "SET TRANSACTION ISOLATION LEVEL " + Level + "; " + ContextHlp.NEW_LINE + "SET DEADLOCK_PRIORITY " + PriorityDeadlock + "; " + ContextHlp.NEW_LINE + CommandText;
                }
                else
                {
                    Output.CommandText = CommandText;
                }

                if (OnInfoMessage != null)
                {
                    // Subscribed only when a handler exists at build time; each completed
                    // statement then reports text such as "(5 row(s) affected)".
                    Output.StatementCompleted += delegate (object sender, StatementCompletedEventArgs e) { string Return = "({0} row(s) affected)".Replace("{0}", e.RecordCount.ToString()); OnInfoMessage(Return); };
                }

                if (Parameters != null)
                {
                    Output.Parameters.Clear();
                    if (Parameters.Length != 0)
                    {
                        foreach (SqlParameter Parameter in Parameters)
                        {
                            // Null entries in the array are skipped rather than added.
                            if (Parameter != null)
                            {
                                Output.Parameters.Add(Parameter);
                            }
                        }
                    }
                }

                return Output;
            }
            catch
            {
                // On failure the partly built command is disposed and its parameters released, so
                // the caller can add them to another command.
                if (Output != null)
                {
                    Output.Parameters.Clear();
                    Output.Dispose();
                }
                Output = null;
                throw;
            }
        }

        public DataTable ExecuteReader(string CommandText)
        {
            return this.ExecuteReader(CommandText, new SqlParameter[] { });
        }

        public DataTable ExecuteReader(string CommandText, List<SqlParameter> Parameters)
        {
            return this.ExecuteReader(CommandText, Parameters != null ? Parameters.ToArray() : null);
        }

        /// <summary>
        /// Builds the command under the instance lock; the private overload runs it and disposes
        /// it.
        /// </summary>
        public DataTable ExecuteReader(string CommandText, params SqlParameter[] Parameters)
        {
            // One connection serves every thread of the program: commands take turns on it.
            lock (this._InstanceLock) { return this.ExecuteReader(this.CreateCommand(CommandText, Parameters)); }
        }

        /// <summary>
        /// Loads the first result set into a DataTable named from the ticks, the text length and
        /// the command's hash code. It retries only errors that IsConnectionFailed accepts, and a
        /// retry runs the same command object again without calling Open. Every final error passes
        /// through HandleException, and the finally block disposes the reader and the command on
        /// success as well.
        /// </summary>
        private DataTable ExecuteReader(SqlCommand Command)
        {
            SqlDataReader DataReader = null;
            DataTable Output = null;

            try
            {
                var Name = Convert.ToString(DateTime.Now.Ticks) + "_" + Convert.ToString(Command.CommandText.Length) + "_" + Convert.ToString(Command.GetHashCode());
                for (int i = 0; i < MAX_ATTEMPT_CONNECTION; i++)
                {
                    try
                    {
                        Output = new DataTable(Name);
                        DataReader = Command.ExecuteReader();
                        Output.Load(DataReader);
                        // String comparisons in sorting, filtering and Select on the returned
                        // table ignore case.
                        Output.CaseSensitive = false;
                        // Recorded only after a successful load, so LastSqlText names the last
                        // command that completed on this path.
                        this.SetLastSqlInfo(Command.CommandText, Command.Parameters);
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (i == (MAX_ATTEMPT_CONNECTION - 1) || !SqlHlp.IsConnectionFailed(ex))
                        {
                            throw ex;
                        }
                    }
                }
                return Output;
            }
            catch (Exception ex)
            {
                throw SqlHlp.HandleException(ex, this.DataSource);
            }
            finally
            {
                if (DataReader != null)
                {
                    DataReader.Dispose();
                }
                DataReader = null;
                if (Command != null)
                {
                    if (Command.Parameters != null)
                    {
                        Command.Parameters.Clear();
                    }
                    Command.Dispose();
                }
                Command = null;
            }
        }

        public object ExecuteScalar(string CommandText)
        {
            return this.ExecuteScalar(CommandText, new SqlParameter[] { });
        }

        public object ExecuteScalar(string CommandText, List<SqlParameter> Parameters)
        {
            return this.ExecuteScalar(CommandText, Parameters != null ? Parameters.ToArray() : null);
        }

        /// <summary>
        /// Holds the instance lock for the whole call, including every retry.
        /// </summary>
        public object ExecuteScalar(string CommandText, params SqlParameter[] Parameters)
        {
            lock (this._InstanceLock) { return this.ExecuteScalarOnConnection(CommandText, Parameters); }
        }

        /// <summary>
        /// Builds a new command on each attempt, so every retry goes through CreateCommand and
        /// therefore through Open again. A null scalar, as from a query with no rows, is returned
        /// as DBNull.Value, so callers need to test only for DBNull.
        /// </summary>
        private object ExecuteScalarOnConnection(string CommandText, SqlParameter[] Parameters)
        {
            SqlCommand Command = null;
            Object Output = null;

            try
            {
                for (int i = 0; i < MAX_ATTEMPT_CONNECTION; i++)
                {
                    try
                    {
                        Command = this.CreateCommand(CommandText, Parameters);
                        // Recorded before execution, so after a failure LastSqlText shows the
                        // failing command.
                        this.SetLastSqlInfo(Command.CommandText, Command.Parameters);
                        Output = Command.ExecuteScalar();
                        if (Output == null)
                        {
                            Output = DBNull.Value;
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (i == (MAX_ATTEMPT_CONNECTION - 1) || !SqlHlp.IsConnectionFailed(ex))
                        {
                            throw ex;
                        }
                        // The failed command is disposed and its parameters cleared before the
                        // next attempt, because CreateCommand adds the same SqlParameter objects
                        // to the new command.
                        if (Command != null)
                        {
                            if (Command.Parameters != null)
                            {
                                Command.Parameters.Clear();
                            }
                            Command.Dispose();
                        }
                        Command = null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw SqlHlp.HandleException(ex, this.DataSource);
            }
            finally
            {
                if (Command != null)
                {
                    if (Command.Parameters != null)
                    {
                        Command.Parameters.Clear();
                    }
                    Command.Dispose();
                }
                Command = null;
            }
            return Output;
        }

        public int ExecuteNonQuery(string CommandText)
        {
            return this.ExecuteNonQuery(CommandText, new SqlParameter[] { });
        }

        public int ExecuteNonQuery(string CommandText, List<SqlParameter> Parameters)
        {
            return this.ExecuteNonQuery(CommandText, Parameters != null ? Parameters.ToArray() : null);
        }

        public int ExecuteNonQuery(string CommandText, params SqlParameter[] Parameters)
        {
            lock (this._InstanceLock) { return this.ExecuteNonQueryOnConnection(CommandText, Parameters); }
        }

        /// <summary>
        /// Same attempt pattern as ExecuteScalarOnConnection; returns the count that
        /// SqlCommand.ExecuteNonQuery reports for the successful attempt.
        /// </summary>
        private int ExecuteNonQueryOnConnection(string CommandText, SqlParameter[] Parameters)
        {
            SqlCommand Command = null;
            int Output = 0;
            try
            {
                for (int i = 0; i < MAX_ATTEMPT_CONNECTION; i++)
                {
                    try
                    {
                        Command = this.CreateCommand(CommandText, Parameters);
                        this.SetLastSqlInfo(Command.CommandText, Command.Parameters);
                        Output = Command.ExecuteNonQuery();
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (i == (MAX_ATTEMPT_CONNECTION - 1) || !SqlHlp.IsConnectionFailed(ex))
                        {
                            throw ex;
                        }
                        if (Command != null)
                        {
                            Command.Parameters.Clear();
                            Command.Dispose();
                        }
                        Command = null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw SqlHlp.HandleException(ex, this.DataSource);
            }
            finally
            {
                if (Command != null)
                {
                    if (Command.Parameters != null)
                    {
                        Command.Parameters.Clear();
                    }
                    Command.Dispose();
                }
                Command = null;
            }
            return Output;
        }

        public DataSet ExecuteMultipleReader(string CommandText)
        {
            return ExecuteMultipleReader(CommandText, new SqlParameter[] { });
        }

        public DataSet ExecuteMultipleReader(string CommandText, List<SqlParameter> Parameters)
        {
            return ExecuteMultipleReader(CommandText, Parameters != null ? Parameters.ToArray() : null);
        }

        /// <summary>
        /// Unlike the other public executors this overload has no params modifier, so callers pass
        /// an array, a list or nothing.
        /// </summary>
        public DataSet ExecuteMultipleReader(string CommandText, SqlParameter[] Parameters)
        {
            lock (this._InstanceLock) { return this.ExecuteMultipleReader(this.CreateCommand(CommandText, Parameters)); }
        }

        /// <summary>
        /// Loads every result set of the batch into its own DataTable, named with _tb0_, _tb1_ and
        /// so on in result order; for example, a batch of three SELECT statements yields a DataSet
        /// with three tables. Each attempt calls Open before running the command, which
        /// CreateCommand built once.
        /// </summary>
        private DataSet ExecuteMultipleReader(SqlCommand Command)
        {
            DataSet Output = new DataSet(Convert.ToString(DateTime.Now.Ticks) + "_ds_" + (Convert.ToString(this.GetHashCode())));
            SqlDataReader DataReader = null;
            DataTable Table = null;
            int i = 0;
            try
            {
                for (int Attempt = 0; Attempt < MAX_ATTEMPT_CONNECTION; Attempt++)
                {
                    try
                    {
                        this.Open();
                        this.SetLastSqlInfo(Command.CommandText, Command.Parameters);
                        DataReader = Command.ExecuteReader();
                        Table = new DataTable(Convert.ToString(DateTime.Now.Ticks) + "_tb0_" + (Convert.ToString(this.GetHashCode())));
                        Table.Load(DataReader);
                        Output.Tables.Add(Table);

                        // DataTable.Load advances the reader to the next result set, and closes it
                        // once the last result set is consumed, so only IsClosed is checked. The
                        // first result set is always added as a table, even when empty.
                        while (!DataReader.IsClosed)
                        {
                            i++;
                            Table = new DataTable(Convert.ToString(DateTime.Now.Ticks) + "_tb" + i.ToString() + "_" + (Convert.ToString(this.GetHashCode())));
                            Table.Load(DataReader);
                            Output.Tables.Add(Table);
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (Attempt == (MAX_ATTEMPT_CONNECTION - 1) || !SqlHlp.IsConnectionFailed(ex))
                        {
                            throw ex;
                        }
                    }
                }
                return Output;
            }
            catch (Exception ex)
            {
                throw SqlHlp.HandleException(ex, this.DataSource);
            }
            finally
            {
                // The return value was already taken, so clearing the local here does not change
                // what the caller receives.
                Output = null;
                if (DataReader != null)
                {
                    DataReader.Dispose();
                }
                DataReader = null;
                Table = null;
                if (Command != null)
                {
                    if (Command.Parameters != null)
                    {
                        Command.Parameters.Clear();
                    }
                    Command.Dispose();
                }
                Command = null;
            }
        }

        /// <summary>
        /// Splits a script into batches at lines that read GO, ignoring case and surrounding
        /// spaces, and runs each batch through ExecuteNonQuery, returning the sum of their counts.
        /// For example, "CREATE TABLE t (a INT)\r\nGO\r\nINSERT t VALUES (1)" runs as two batches.
        /// A line such as "GO 2" is not a separator and stays in the batch text.
        /// </summary>
        public int ExecuteScript(string ScriptText, bool UseNewConnection = false)
        {
            int Output = 0;
            List<string> CommandList = new List<string>();
            try
            {
                string Command = "";
                // Splitting on \n and \r separately, with empty entries removed, handles both LF
                // and CRLF endings and drops blank lines; lines holding only whitespace are kept.
                foreach (string CommandLine in ScriptText.Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!string.IsNullOrEmpty(CommandLine))
                    {
                        if (CommandLine.ToUpperInvariant().Trim().Equals("GO"))
                        {
                            // Two GO lines in a row add an empty batch, which the run loop below
                            // skips.
                            CommandList.Add(Command);
                            Command = "";
                        }
                        else
                        {
                            Command += CommandLine + Environment.NewLine;
                        }
                    }
                }

                // Text after the last GO line, or a script with no GO line at all, runs as a batch.
                if (!string.IsNullOrEmpty(Command))
                {
                    CommandList.Add(Command);
                }

                foreach (string ScriptCommand in CommandList)
                {
                    if (!string.IsNullOrEmpty(ScriptCommand))
                    {
                        // Close rolls back any open transaction before each batch, so the batches
                        // then run outside any transaction begun earlier on this instance.
                        if (UseNewConnection)
                        {
                            Close();
                            Open();
                        }
                        Output += this.ExecuteNonQuery(ScriptCommand);
                    }
                }
            }
            finally
            {
                CommandList = null;
            }
            return Output;
        }

        public XmlDocument ExecuteXmlReader(string CommandText)
        {
            return this.ExecuteXmlReader(CommandText, new SqlParameter[] { });
        }

        public XmlDocument ExecuteXmlReader(string CommandText, List<SqlParameter> Parameters)
        {
            return this.ExecuteXmlReader(CommandText, Parameters != null ? Parameters.ToArray() : null);
        }

        public XmlDocument ExecuteXmlReader(string CommandText, params SqlParameter[] Parameters)
        {
            lock (this._InstanceLock) { return this.ExecuteXmlReader(this.CreateCommand(CommandText, Parameters)); }
        }

        /// <summary>
        /// Reads the XML that SqlCommand.ExecuteXmlReader returns, as from a FOR XML query, into a
        /// new XmlDocument. It uses the same retry, conversion and disposal pattern as the private
        /// ExecuteReader.
        /// </summary>
        private XmlDocument ExecuteXmlReader(SqlCommand Command)
        {
            XmlDocument Output = null;
            try
            {
                Output = new XmlDocument();
                for (int i = 0; i < MAX_ATTEMPT_CONNECTION; i++)
                {
                    try
                    {
                        using (XmlReader Reader = Command.ExecuteXmlReader())
                        {
                            Output.Load(Reader);
                        }
                        this.SetLastSqlInfo(Command.CommandText, Command.Parameters);
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (i == (MAX_ATTEMPT_CONNECTION - 1) || !SqlHlp.IsConnectionFailed(ex))
                        {
                            throw ex;
                        }
                    }
                }
                return Output;
            }
            catch (Exception ex)
            {
                throw SqlHlp.HandleException(ex, this.DataSource);
            }
            finally
            {
                if (Command != null)
                {
                    if (Command.Parameters != null)
                    {
                        Command.Parameters.Clear();
                    }
                    Command.Dispose();
                }
                Command = null;
            }
        }

        /// <summary>
        /// Decides which errors get another attempt, working on the lowercased message. Any message
        /// containing "login" is excluded. Otherwise a message containing the English or Portuguese
        /// word for connection qualifies, as does an exception whose exact type is SqlException
        /// with one of the listed numbers or class 11. For example, an error whose message mentions
        /// the connection is retried, while a login failure is thrown at once.
        /// </summary>
        private static bool IsConnectionFailed(Exception Except)
        {
            bool Success = false;
            string Message = Except.Message.ToLowerInvariant();
            if (!Message.Contains("login"))
            {
                if (Message.Contains("connection") | Message.Contains("conexão"))
                {
                    Success = true;
                }
                else
                {
                    if (((Except).GetType()).Equals(typeof(SqlException)))
                    {
                        int ErrorNumber = ((SqlException)Except).Number;
                        int ErrorClass = ((SqlException)Except).Class;

                        if (ErrorNumber.Equals(-1) | ErrorNumber.Equals(53) | ErrorNumber.Equals(121) |
                            ErrorNumber.Equals(233) | ErrorClass.Equals(11))
                        {
                            Success = true;
                        }
                    }
                }
            }

            return Success;
        }

        /// <summary>
        /// Converts any error into an ExceptionHlp for display. A connection failure becomes a
        /// SqlExceptionHlp with advice text chosen by whether ServerInfo contains "localhost"; the
        /// text ends with the raw message when stack traces are shown and with a further support
        /// hint otherwise. Other errors keep their message, except that a message containing
        /// "deadlock" is replaced by a retry hint.
        /// </summary>
        private static ExceptionHlp HandleException(Exception Except, string ServerInfo)
        {
            string StrReturn;
            // Excluding SqlExceptionHlp stops an error already converted by an inner call from
            // being converted again when it reaches an outer catch, since its own text may match
            // IsConnectionFailed.
            if (SqlHlp.IsConnectionFailed(Except) & !(Except is SqlExceptionHlp))
            {
                StrReturn = "";
                if (ServerInfo.Contains("localhost"))
                {
                    StrReturn = "Seu banco de dados está indisponível:" + ServerInfo + Environment.NewLine + Environment.NewLine +
                                    "- Aguarde 2 minutos e tente novamente." + Environment.NewLine +
                                    "- Se já aguardou e o seu banco de dados não voltou tente reiniciar o equipamento.";

                    if (ContextHlp.UseShowStackTrace)
                        StrReturn += Environment.NewLine + Environment.NewLine + "- " + Except.Message;
                    else 
                        StrReturn += Environment.NewLine + Environment.NewLine + "- Se não resolveu reiniciando então acione nosso suporte técnico.";
                }
                else
                {
                    StrReturn = "Sem conexão com o servidor: " + ServerInfo + Environment.NewLine + Environment.NewLine +
                                    "- Se usa cabo de rede verifique se está plugado." + Environment.NewLine +
                                    "- Se usa Wi-Fi verifique se está conectada." + Environment.NewLine +
                                    "- Veja se está funcionando com outros sistemas ou sites.";

                    if (ContextHlp.UseShowStackTrace)
                        StrReturn += Environment.NewLine + Environment.NewLine + "- " + Except.Message;
                    else 
                        StrReturn += Environment.NewLine + Environment.NewLine + "- Se não resolveu acione um técnico de informática para verificar a conexão de rede ou internet deste equipamento.";
                }

                return new SqlExceptionHlp(new string[] { StrReturn, "" });
            }

            string Message = Except.Message;
            if (Message.Contains("deadlock"))
            {
                Message = "A comunicação falhou mas tente novamente para concluir a operação.";
            }

            // An already converted SqlExceptionHlp is rebuilt from its message without an inner
            // exception; anything else is wrapped with the original as its inner exception.
            if (Except is SqlExceptionHlp)
            {
                return new SqlExceptionHlp(Message);
            }

            return new ExceptionHlp(Message, Except);
        }

        /// <summary>
        /// The timeout in seconds comes from the CONNECTION_COMMAND_TIMEOUT setting, and
        /// Convert.ToInt32 throws if that setting is not a number.
        /// </summary>
        public static SqlHlp New()
        {
            return SqlHlp.New(Convert.ToInt32(ContextHlp.GetSettings(SettingKeyList.CONNECTION_COMMAND_TIMEOUT)));
        }

        /// <summary>
        /// Tries the master connection string first. If that will not open, it builds a fresh
        /// instance from the slave string and opens it in slave mode. With no slave string the
        /// master error is converted by HandleException. A successful open only proves the string
        /// works, because the instance is closed before it is returned.
        /// </summary>
        public static SqlHlp New(int CommandTimeout)
        {
            string ConnectionString = ContextHlp.GetSettings(SettingKeyList.CONNECTION_STRING_MASTER, true);
            
            SqlHlp Connection = SqlHlp.New(CommandTimeout, ConnectionString);
            try
            {
                Connection.Open();
            }
            catch (Exception ex)
            {
                ConnectionString = ContextHlp.GetSettings(SettingKeyList.CONNECTION_STRING_SLAVE, true);
                if (!string.IsNullOrEmpty(ConnectionString))
                {
                    Connection = SqlHlp.New(CommandTimeout, ConnectionString);
                    try
                    {
                        Connection.Open(true);
                    }
                    catch (Exception ex2)
                    {
                        // The error reported here is the slave's, and DataSource then names the
                        // slave server.
                        throw SqlHlp.HandleException(ex2, Connection.DataSource);
                    }
                }
                else
                {
                    throw SqlHlp.HandleException(ex, Connection.DataSource);
                }
            }
            // Close also rolls back, but a freshly opened instance has no transaction, so this
            // only closes the connection.
            Connection.Close();

            return Connection;
        }

        /// <summary>
        /// Reads DataSource and InitialCatalog out of the string. For example, "Data
        /// Source=srv;Initial Catalog=db;User Id=u" gives "srv" and "db", and the loop stops once
        /// both are found. The key match is case-sensitive, so other spellings such as Server= or
        /// Database= leave the values empty.
        /// </summary>
        public static SqlHlp New(int CommandTimeout, string ConnectionStringText)
        {
            SqlHlp Connection = new SqlHlp(ConnectionStringText);
            string[] Source = new string[] { "", "" };
            foreach (string value in ConnectionStringText.Split(new char[]
			{
				';'
			}))
            {
                if (value.IndexOf("Data Source") > -1)
                {
                    Source[0] = value.Split(new char[]
					{
						'='
					})[1].Trim();
                }
                if (value.IndexOf("Initial Catalog") > -1)
                {
                    Source[1] = value.Split(new char[]
					{
						'='
					})[1].Trim();
                }
                if (!string.IsNullOrEmpty(Source[0]) & !string.IsNullOrEmpty(Source[1]))
                {
                    break;
                }
            }
            Connection.CommandTimeOut = CommandTimeout;
            Connection.DataSource = Source[0];
            Connection.InitialCatalog = Source[1];
            Connection.ConnectionString = ConnectionStringText;
            return Connection;
        }

        /// <summary>
        /// Turns null, DBNull and any value whose string form is empty or whitespace into
        /// DBNull.Value, and returns everything else unchanged; for example "  " becomes NULL while
        /// 0 and false are kept.
        /// </summary>
        private object GetValue(object Value)
        {
            if (Value != null)
            {
                if ((Value != DBNull.Value) && !string.IsNullOrEmpty(Convert.ToString(Value)) && Convert.ToString(Value).Trim().Length > 0)
                {
                    return Value;
                }
            }
            return DBNull.Value;
        }

        public SqlParameter GetParameterByName(List<SqlParameter> Parameters, string ParameterName)
        {
            return this.GetParameterByName(Parameters, ParameterName, false);
        }

        /// <summary>
        /// Matches ParameterName exactly and case-sensitively. With IsDefOutPut set, the parameter
        /// becomes InputOutput so its value comes back after execution; otherwise its direction is
        /// left as it is. A name with no match leaves ReturnParm null, and the next line then
        /// throws NullReferenceException.
        /// </summary>
        public SqlParameter GetParameterByName(List<SqlParameter> Parameters, string ParameterName, bool IsDefOutPut)
        {
            SqlParameter ReturnParm = Parameters.Find(Parameter => Parameter.ParameterName.Equals(ParameterName));
            ReturnParm.Direction = IsDefOutPut ? ParameterDirection.InputOutput : ReturnParm.Direction;

            return ReturnParm;
        }

        /// <summary>
        /// Uses the same lookup, so a missing name throws; the value goes through GetValue, so
        /// blank values are stored as NULL.
        /// </summary>
        public void SetValueParameter(List<SqlParameter> Parameters, string ParameterName, object Value)
        {
            Parameters.Find(Parameter => (Parameter.ParameterName.Equals(ParameterName))).Value = GetValue(Value);
        }

        public SqlParameter CreateParameter(string ParameterName, SqlDbType DbType)
        {
            return this.CreateParameter(ParameterName, DbType, DBNull.Value, 0);
        }

        public SqlParameter CreateParameter(string ParameterName, SqlDbType DbType, object Value)
        {
            return this.CreateParameter(ParameterName, DbType, Value, 0);
        }

        /// <summary>
        /// For VarChar with size 0, the size is taken from the value: "abc" gives 3, and NULL gives
        /// 1. Other types keep the given size, and every value passes through GetValue. The finally
        /// block clears only the local variable, after the reference has already been returned.
        /// </summary>
        public SqlParameter CreateParameter(string ParameterName, SqlDbType DbType, object Value, int Size)
        {
            SqlParameter Param = new SqlParameter();
            try
            {
                if (DbType == SqlDbType.VarChar & Size == 0)
                {
                    if (Value != null && Value != DBNull.Value)
                    {
                        Size = Convert.ToString(Value).Length;
                    }
                    else
                    {
                        Size = 1;
                    }
                }

                Param.ParameterName = ParameterName;
                Param.SqlDbType = DbType;
                Param.Size = Size;
                Param.Value = GetValue(Value);

                return Param;
            }
            finally
            {
                Param = null;
            }
        }

        /// <summary>
        /// Starts as NULL with the given size, which is a short and so at most 32767, and assigns
        /// the value only when it is non-empty. Each character with code 31 becomes a space before
        /// trimming, so "ab" followed by that character ends up as "ab". Input made only of
        /// whitespace stays NULL through GetValue.
        /// </summary>
        public SqlParameter CreateVarcharParameter(string ParameterName, short Size, string ParameterValue)
        {
            SqlParameter ReturnParm = this.CreateParameter(ParameterName, SqlDbType.VarChar, DBNull.Value, Size);
            if (!string.IsNullOrEmpty(ParameterValue))
            {
                ReturnParm.Value = this.GetValue(ParameterValue);
                if (ReturnParm.Value != DBNull.Value)
                {
                    ReturnParm.Value = Convert.ToString(ReturnParm.Value).Replace((char) 31, (char) 32).Trim();
                }
            }

            return ReturnParm;
        }

        /// <summary>
        /// Sends NULL for zero or negative values unless UseZeroOrNegative is set; for example, 0
        /// gives NULL by default and 0 with the flag.
        /// </summary>
        public SqlParameter CreateSmallIntParameter(string ParameterName, Int16 ParameterValue, bool UseZeroOrNegative = false)
        {
            SqlParameter ReturnParm = this.CreateParameter(ParameterName, SqlDbType.SmallInt);
            if (ParameterValue > 0 | UseZeroOrNegative)
            {
                ReturnParm.Value = this.GetValue(ParameterValue);
            }

            return ReturnParm;
        }

        /// <summary>
        /// Same NULL rule as the SmallInt helper, for an Int parameter.
        /// </summary>
        public SqlParameter CreateNumericParameter(string ParameterName, int ParameterValue, bool UseZeroOrNegative = false)
        {
            SqlParameter ReturnParm = this.CreateParameter(ParameterName, SqlDbType.Int);
            if (ParameterValue > 0 | UseZeroOrNegative)
            {
                ReturnParm.Value = this.GetValue(ParameterValue);
            }
            return ReturnParm;
        }

        /// <summary>
        /// Same NULL rule. A kept value passes through decimal and is rounded to three places, for
        /// example 1.2345678f becomes 1.235, and is stored as a decimal object.
        /// </summary>
        public SqlParameter CreateFloatParameter(string ParameterName, float ParameterValue, bool UseZeroOrNegative = false)
        {
            SqlParameter ReturnParm = this.CreateParameter(ParameterName, SqlDbType.Float);
            if (ParameterValue > 0 | UseZeroOrNegative)
            {
                ReturnParm.Value = this.GetValue(ParameterValue);
                if (ReturnParm.Value != DBNull.Value)
                {
                    ReturnParm.Value = Math.Round(Convert.ToDecimal(ReturnParm.Value), 3);
                }
            }
            return ReturnParm;
        }

        /// <summary>
        /// default(DateTime) becomes NULL; any other value is sent with its time part dropped.
        /// </summary>
        public SqlParameter CreateDateParameter(string ParameterName, System.DateTime ParameterValue)
        {
            SqlParameter ReturnParm = this.CreateParameter(ParameterName, SqlDbType.Date);
            if (ParameterValue != default(DateTime))
            {
                ReturnParm.Value = this.GetValue(ParameterValue.Date);
            }
            return ReturnParm;
        }

        /// <summary>
        /// default(DateTime) becomes NULL; other values keep their time, and values outside the SQL
        /// Server datetime range fail when the command runs.
        /// </summary>
        public SqlParameter CreateDateTimeParameter(string ParameterName, System.DateTime ParameterValue)
        {
            SqlParameter ReturnParm = this.CreateParameter(ParameterName, SqlDbType.DateTime);
            if (ParameterValue != default(DateTime))
            {
                ReturnParm.Value = this.GetValue(ParameterValue);
            }
            return ReturnParm;
        }

        /// <summary>
        /// Unlike the other typed helpers this one has no NULL case: false is sent as 0.
        /// </summary>
        public SqlParameter CreateBitParameter(string ParameterName, bool ParameterValue)
        {
            SqlParameter ReturnParm = this.CreateParameter(ParameterName, SqlDbType.Bit);
            ReturnParm.Value = ParameterValue;
            return ReturnParm;
        }

        /// <summary>
        /// Delegates to FormatterHlp.Coalesce with the given fallback; the one-argument form below
        /// falls back to default(T).
        /// </summary>
        public T IsNull<T>(object Value, T ValueIfNull)
        {
            return FormatterHlp.Coalesce<T>(Value, ValueIfNull);
        }

        public T IsNull<T>(object Value)
        {
            return IsNull<T>(Value, default(T));
        }

        /// <summary>
        /// Delegates to FormatterHlp.FormatToLikeExpression unchanged.
        /// </summary>
        public string LikeExpression(string Value)
        {
            return FormatterHlp.FormatToLikeExpression(Value);
        }

        /// <summary>
        /// Removes every square bracket from the sort expression, so "[Nome] DESC" becomes "Nome
        /// DESC", and returns a new sorted copy. The input table's DefaultView keeps the sort
        /// afterwards.
        /// </summary>
        public DataTable SortTable(DataTable Table, string Sort)
        {
            Table.DefaultView.Sort = Sort.Replace("[", "").Replace("]", "");
            return Table.DefaultView.ToTable();
        }

        /// <summary>
        /// Copies the parameter references into a new list, so the list still holds them after the
        /// executors clear the command's collection.
        /// </summary>
        private void SetLastSqlInfo(string SqlText, SqlParameterCollection Parameters)
        {
            this.LastSqlText = SqlText;
            this.LastSqlParameters = null;

            if (Parameters != null)
            {
                this.LastSqlParameters = new List<SqlParameter>();
                foreach (SqlParameter Param in Parameters)
                {
                    this.LastSqlParameters.Add(Param);
                }
            }
        }

        /// <summary>
        /// Takes the date from a server function rather than the local clock, so the short WriteLog
        /// overload stamps entries with server time. It goes through ExecuteScalar and therefore
        /// through its locking and retries.
        /// </summary>
        public DateTime GetDate()
        {
            return Convert.ToDateTime(ExecuteScalar("SELECT [dbahelper].[stf_get_current_date]()"));
        }

        /// <summary>
        /// The setting is read in seconds.
        /// </summary>
        public void SetLockTimeOut()
        {
            int TimeOut = Convert.ToInt32(ContextHlp.GetSettings(SettingKeyList.CONNECTION_LOCK_TIMEOUT));
            SetLockTimeOut(TimeOut);
        }

        /// <summary>
        /// SET LOCK_TIMEOUT takes milliseconds, so 5 seconds becomes "SET LOCK_TIMEOUT 5000;". The
        /// option belongs to the session, which is why Open and ReOpen apply it after every new
        /// open. The command timeout is the larger of the two values, and the command is built
        /// directly, so it carries no SET prefix from CreateCommand.
        /// </summary>
        public void SetLockTimeOut(int TimeOut)
        {
            SqlCommand Command = null;
            try
            {
                this.Open();
                
                Command = this.Connection.CreateCommand();
                if (TimeOut > CommandTimeOut)
                {
                    Command.CommandTimeout = TimeOut;
                }
                else
                {
                    Command.CommandTimeout = CommandTimeOut;
                }
                Command.CommandType = CommandType.Text;
                Command.CommandText = "SET LOCK_TIMEOUT " + Convert.ToString(TimeOut * 1000) + ";";
                Command.Transaction = Transaction;
                Command.ExecuteNonQuery();
            }
            finally
            {
                if (Command != null)
                {
                    Command.Dispose();
                }
                Command = null;
            }
        }

        /// <summary>
        /// Checks the connection by running SELECT 1 on it, first trying to open it if it is not
        /// open. Any failure yields false instead of an exception, so true means a round trip to
        /// the server succeeded.
        /// </summary>
        private bool TestConnection()
        {
            SqlCommand Command = null;
            bool Success = false;
            try
            {
                try
                {
                    // Open errors are swallowed here; the SELECT below then fails on the closed
                    // connection and the result is false.
                    if (this.Connection.State != ConnectionState.Open) Connection.Open();
                }
                catch { }

                Command = this.Connection.CreateCommand();
                Command.CommandTimeout = CommandTimeOut;
                Command.CommandType = CommandType.Text;
                Command.CommandText = "SELECT 1";
                Command.Transaction = Transaction;
                Command.ExecuteNonQuery();
                Success = true;
            }
            catch
            {
            }
            finally
            {
                if (Command != null)
                {
                    Command.Dispose();
                }
                Command = null;
            }
            return Success;
        }

        /// <summary>
        /// Uses server time from GetDate on this instance, empty details and status "S".
        /// </summary>
        public void WriteLog(string Log, LogClasseList LogClasse, string EmpresaCod)
        {
            this.WriteLog(this.GetDate(), Log, "", LogClasse, "S", EmpresaCod);
        }

        public void WriteLog(System.DateTime DateTimeLog, string Log, LogClasseList LogClasse, string EmpresaCod)
        {
            this.WriteLog(DateTimeLog, Log, "", LogClasse, "S", EmpresaCod);
        }

        public void WriteLog(System.DateTime DateTimeLog, string Log, LogClasseList LogClasse, string Status, string EmpresaCod)
        {
            this.WriteLog(DateTimeLog, Log, "", LogClasse, Status, EmpresaCod);
        }

        /// <summary>
        /// Writes one entry through the separate _SqlLog instance, in a transaction of its own, so
        /// the entry persists whatever happens to this instance's transaction. On a final failure
        /// it rolls back, drops _SqlLog, and writes the entry through ContextHlp.WriteLog with the
        /// database error appended to the details, so the database error does not reach the caller.
        /// </summary>
        public void WriteLog(System.DateTime DateTimeLog, string Log, string Details, LogClasseList LogClasse, string Status, string EmpresaCod)
        {
            SqlHlp SqlLog = _SqlLog;
            try
            {
                if (_SqlLog == null)
                {
                    // New hands back a closed instance; opening it here makes a connection failure
                    // surface at once and land in the fallback.
                    _SqlLog = SqlHlp.New();
                    SqlLog = _SqlLog;
                    SqlLog.Open();
                }

                // Counts failures; the catch rethrows once the count has reached 3, so an entry is
                // tried four times at most, 500 ms apart.
                short Tentativas = 0;
                while (true)
                {
                    try
                    {
                        SqlLog.BeginTransaction();
                        // Each varchar size is the text length, with a floor of 1. Convert.ToInt16
                        // throws for texts longer than 32767 characters; that failure repeats on
                        // every attempt and ends in the ContextHlp fallback.
                        SqlLog.ExecuteNonQuery("EXEC [dbahelper].[stp_writelog] @data_hora, @log, @detalhe, @classe, @status, @empresa_cod",
                            new SqlParameter[] {
                                  SqlLog.CreateDateTimeParameter("@data_hora", DateTimeLog)
                                , SqlLog.CreateVarcharParameter("@log", (Convert.ToInt16(Log.Length) > 0 ? Convert.ToInt16(Log.Length) : Convert.ToInt16(1)), Log)
                                , SqlLog.CreateVarcharParameter("@detalhe", (Convert.ToInt16(Details.Length) > 0 ? Convert.ToInt16(Details.Length) : Convert.ToInt16(1)), Details)
                                , SqlLog.CreateSmallIntParameter("@classe", Convert.ToInt16(LogClasse), true)
                                , SqlLog.CreateVarcharParameter("@status", (Convert.ToInt16(Status.Length) > 0 ? Convert.ToInt16(Status.Length) : Convert.ToInt16(1)), Status)
                                , SqlLog.CreateVarcharParameter("@empresa_cod", (Convert.ToInt16(EmpresaCod.Length) > 0 ? Convert.ToInt16(EmpresaCod.Length) : Convert.ToInt16(1)), EmpresaCod)
                            });
                        SqlLog.Commit();
                        break;
                    }
                    catch
                    {
                        // Rolling back clears the failed transaction, so the next attempt's
                        // BeginTransaction starts a new one instead of joining it.
                        SqlLog.Rollback();
                        System.Threading.Thread.Sleep(500);

                        if (Tentativas >= 3)
                        {
                            throw;
                        }
                    }
                    Tentativas++;
                }
            }
            catch (Exception ex)
            {
                if (SqlLog != null) SqlLog.Rollback();
                // Dropping the cached log instance makes the next call build and open a fresh one.
                _SqlLog = null;
                ContextHlp.WriteLog(DateTimeLog, Log, Details + Environment.NewLine + "Erro ao gravar no banco de dados: " + ex.Message, LogClasse, Status, EmpresaCod);
            }
        }

        /// <summary>
        /// The default 0 values are sent as NULL, because CreateNumericParameter is called without
        /// UseZeroOrNegative.
        /// </summary>
        public DataTable ReadLog(int EmpresaGrupoId = 0, int EmpresaId = 0)
        {
            return this.ExecuteReader("EXEC [dbahelper].[stp_readlog] @empresa_grupo_id, @empresa_id",
                new SqlParameter[] { this.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId, false), this.CreateNumericParameter("@empresa_id", EmpresaId, false) });
        }

        /// <summary>
        /// Lets SqlParameter infer the type from a default instance: typeof(int?) is unwrapped to
        /// int, whose default 0 gives Int. String is mapped directly to NVarChar because it has no
        /// parameterless constructor for Activator.CreateInstance; any other type without one makes
        /// CreateInstance throw.
        /// </summary>
        public SqlDbType ConvertTypeToSqlType(Type SystemType)
        {
            SqlDbType Output;
            if (SystemType == typeof(string))
            {
                Output = SqlDbType.NVarChar;
            }
            else
            {
                if (SystemType.IsGenericType && SystemType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    SystemType = Nullable.GetUnderlyingType(SystemType);
                }
                Output = new SqlParameter("", Activator.CreateInstance(SystemType)).SqlDbType;
            }

            return Output;
        }

        /// <summary>
        /// Returns the bytes the procedure yields, or null when it yields NULL or no rows; the cast
        /// throws if the procedure returns some other type.
        /// </summary>
        public byte[] ReadFileStreamServer(string ServerFileName)
        {
            object Result = ExecuteScalar("EXEC [dbahelper].[stp_get_filestream] @server_file_name",
                new List<SqlParameter>() {
                        this.CreateVarcharParameter("@server_file_name", Convert.ToInt16(ServerFileName.Length), ServerFileName)
                    });
            if (Result != DBNull.Value)
            {
                return (byte[])Result;
            }

            return null;
        }

        /// <summary>
        /// Sends the flag, name and value, each text sized 512, and an empty Value is sent as NULL.
        /// A NULL or missing result comes back as an empty string.
        /// </summary>
        public string SharedValue(bool Set, string Name, string Value = "")
        {
            Object StrReturn = ExecuteScalar("EXEC [dbahelper].[stp_shared_value] @set, @name, @value",
                        new List<SqlParameter>() {
                              this.CreateBitParameter("@set", Set)
                            , this.CreateVarcharParameter("@name", 512, Name)
                            , this.CreateVarcharParameter("@value", 512, Value)
                        });
            if (StrReturn != DBNull.Value)
            {
                return Convert.ToString(StrReturn);
            }

            return "";
        }

        /// <summary>
        /// Creates the session temp table only when the session has none yet, then records the
        /// state through the procedure. A #table created in a batch, rather than inside a
        /// procedure, lives until the session ends, so the procedure and later batches on this
        /// connection can use it. The two statements run as separate locked calls, not as one unit.
        /// </summary>
        public void SetSincRun(bool State, string Creation)
        {
            var sql = @"" +
            @"IF OBJECT_ID('tempdb..#tbl_sinc_run') IS NULL " +                                 //-- Testa se geração está ocorrendo
            @" CREATE TABLE [#tbl_sinc_run] (" +                    //-- Cria a tabela caso não exista
            @"                 [state] BIT, [creation] VARCHAR(6) " +
            @"         );                                 " +

            @"";
            ExecuteNonQuery(sql);

            // Creation is sent with size 6, matching the VARCHAR(6) column created above.
            ExecuteNonQuery("EXEC [sinc].[stp_sinc_run] @run, @creation", new SqlParameter[] { CreateParameter("@run", SqlDbType.Bit, State), CreateParameter("@creation", SqlDbType.VarChar, Creation, 6) });
        }

        /// <summary>
        /// Returns the first row of the context procedure's result, or null when there is none. On
        /// any error it waits 100 ms and tries again. The check Attempt &gt; TRANSACTION_RETRY lets
        /// attempts 0 through 4 run, so the call fails only after five failed executions, each with
        /// ExecuteReader's own connection retries inside.
        /// </summary>
        public System.Data.DataRow GetContext()
        {
            DataRow Output = null;
            DataTable Result = null;
            short Attempt = 0;
            while (true)
            {
                try
                {
                    Result = this.ExecuteReader("EXEC [sinc].[stp_sinc_context_get]");
                    if (Result != null)
                    {
                        if (Result.Rows.Count > 0)
                            Output = Result.Rows[0];
                    }
                }
                catch 
                { 
                    if (Attempt > TRANSACTION_RETRY)
                        throw;
                    Attempt++;
                    System.Threading.Thread.Sleep(100);
                    continue;
                }
                break;
            }

            return Output;
        }
    }
}
