using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using MySqlConnector;
using Utilities;

namespace Database
{
    /// <summary>
    /// The session's connection values (set at sign-in, or from a named configuration) and the data access every screen
    /// uses: record sets, values, counts and statements, run on MariaDB through MySqlConnector (SqlCommandRunner).
    /// </summary>
    public partial class DatabaseHandlers
    {
        #region Session values

        public static FocusFAPInterfaces.ConnectionTypes ConnectionType;
        public static string ServerName = "";
        public static string DatabaseName = "";
        public static bool AuthenticateSQL;
        public static string DatabaseUserID = "";
        public static string DatabasePassword = "";
        public static string ServerIPAddress = "";
        public static string ServerPort = "";
        public static string DataSourceName = "";
        /// <summary>Command timeout, seconds.</summary>
        public static int TimeoutDuration = 600;
        /// <summary>When set, used in place of the connection string built from the values above.</summary>
        public static string DirectConnectionString = "";
        public static string LocalPathOfMappedWorkDrive = "";

        /// <summary>The signed-in company's record number.</summary>
        public static int CompanyCode;
        public static string USERID = "";
        public static string USERPWD = "";

        /// <summary>Rows the last statement changed (or a select returned).</summary>
        public static int RowsAffected;
        /// <summary>Raised after each statement that changes data, Text = its SQL with the parameter values written in.</summary>
        public static event EventHandler<EventClasses.Tupple> QueryExecuted;

        internal static void OnQueryExecuted(System.Data.Common.DbCommand command)
        {
            EventHandler<EventClasses.Tupple> handler = QueryExecuted;
            if (handler == null) { return; }
            string sql = command.CommandText;
            foreach (System.Data.Common.DbParameter p in command.Parameters)
            {
                string v = p.Value == null || p.Value == DBNull.Value ? "NULL" : "'" + Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture).Replace("'", "''") + "'";
                sql = System.Text.RegularExpressions.Regex.Replace(sql, System.Text.RegularExpressions.Regex.Escape(p.ParameterName) + @"(?!\w)", v.Replace("$", "$$"));
            }
            handler(null, new EventClasses.Tupple(null, sql));
        }

        /// <summary>The MySqlConnector connection string for the session's values (127.0.0.1:3306 unless they say otherwise).</summary>
        public static string ConnectionString
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(DirectConnectionString)) { return DirectConnectionString; }
                return BuildConnectionString(ServerName, ServerIPAddress, ServerPort, DatabaseName, DatabaseUserID, DatabasePassword, TimeoutDuration);
            }
        }

        /// <summary>The MySqlConnector connection string for these values: the server by address, else by name (127.0.0.1 for a local one), 3306 unless the port says otherwise.</summary>
        public static string BuildConnectionString(string serverName, string address, string serverPort, string database, string user, string password, int timeout)
        {
            string host = (address ?? "").Trim();
            if (host.Length == 0)
            {
                host = (serverName ?? "").Trim();
                int slash = host.IndexOfAny(new[] { '\\', ',' });
                if (slash >= 0) { host = host.Substring(0, slash); }
                if (host == "" || host == "." || host.Equals("(local)", StringComparison.OrdinalIgnoreCase)) { host = "127.0.0.1"; }
            }
            uint port;
            MySqlConnectionStringBuilder b = new MySqlConnectionStringBuilder
            {
                Server = host,
                Port = uint.TryParse((serverPort ?? "").Trim(), out port) && port > 0 ? port : 3306,
                Database = database ?? "",
                UserID = user ?? "",
                Password = password ?? "",
                AllowUserVariables = true,
                ConvertZeroDateTime = true,
                DefaultCommandTimeout = (uint)Math.Max(timeout, 30)
            };
            return b.ConnectionString;
        }

        /// <summary>true when the session's values open a connection.</summary>
        public static bool IsSuccessfulConnection()
        {
            try
            {
                using (MySqlConnection c = new MySqlConnection(ConnectionString)) { c.Open(); }
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                return false;
            }
        }

        /// <summary>true when the server accepts the (read-only) query: it is run and its result discarded.</summary>
        public static bool TryParse(string sql)
        {
            try
            {
                new DatabaseHandlers().GetValue(sql);
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                return false;
            }
        }

        #endregion

        /// <summary>The handler's own connection, opened only when CurrentConnection is asked for.</summary>
        private MySqlConnection _connection;
        /// <summary>The session's connection string when this handler first connected: the handler keeps to that database.</summary>
        private string _connectionString;

        public DatabaseHandlers()
        {
        }

        /// <summary>
        /// Opens the named connection configuration the sign-in saved (ConnectionSettings) and makes it the session's
        /// connection. Throws when no such configuration exists or the server refuses it.
        /// </summary>
        public DatabaseHandlers(FocusFAPInterfaces.ConnectionTypes connectionType, string connectionName)
        {
            ConnectionSettings settings = ConnectionSettings.LoadRequired(connectionName);
            settings.ApplyToSession();
            ConnectionType = (FocusFAPInterfaces.ConnectionTypes)(int)connectionType;
            using (Open()) { }
        }

        /// <summary>
        /// This handler's own open connection (opened on first use, kept while the handler lives) for callers that run
        /// commands of their own. The handler's reads and writes don't use it: each opens a pooled connection of its own.
        /// </summary>
        public DbConnection CurrentConnection
        {
            get
            {
                if (_connection == null || _connection.State != ConnectionState.Open)
                {
                    if (_connection != null) { _connection.Dispose(); }
                    _connection = Open();
                }
                return _connection;
            }
        }

        /// <summary>A pooled connection to the handler's database, opened; the caller closes it (back to MySqlConnector's pool).</summary>
        private MySqlConnection Open()
        {
            string connectionString = _connectionString ?? ConnectionString;
            MySqlConnection connection = new MySqlConnection(connectionString);
            try
            {
                connection.Open();
                _connectionString = connectionString;
                return connection;
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        /// <summary>A new open (pooled) connection to the handler's database (null, logged, when the server refuses); the caller disposes it.</summary>
        public DbConnection CreateConnection()
        {
            try
            {
                return Open();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                return null;
            }
        }

        /// <summary>true when the handler's database accepts a connection.</summary>
        public bool HasDatabaseConnection
        {
            get
            {
                try
                {
                    using (MySqlConnection connection = Open()) { return connection.State == ConnectionState.Open; }
                }
                catch (Exception ex) { ErrorLogger.LogError(ex); return false; }
            }
        }

        /// <summary>Runs the work on a command for the SQL (QueryHandler values bound), on a pooled connection opened for it and closed after.</summary>
        private T Run<T>(string sql, Func<MySqlCommand, T> work)
        {
            using (MySqlConnection connection = Open())
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                QueryHandler.BindIssued(command);
                return work(command);
            }
        }

        /// <summary>
        /// Runs the work in one transaction on one pooled connection: committed when it returns, rolled back when it
        /// throws. False (error handled) on failure; RowsAffected = the rows the work reports.
        /// </summary>
        private bool InTransaction(Func<MySqlConnection, MySqlTransaction, int> work)
        {
            try
            {
                int rows;
                using (MySqlConnection connection = Open())
                using (MySqlTransaction transaction = connection.BeginTransaction())
                {
                    rows = work(connection, transaction);
                    transaction.Commit();
                }
                RowsAffected = rows;
                return true;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        #region Reading

        /// <summary>The rows the SQL selects.</summary>
        public DataSet GetRecordset(string sql)
        {
            return Run(sql, SqlCommandRunner.Fill);
        }

        /// <summary>The first table of the SQL's result (empty when it returns none).</summary>
        public DataTable GetDataTable(string sql)
        {
            DataSet ds = GetRecordset(sql);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>The first column of the first row the SQL returns (null when none).</summary>
        public object GetValue(string sql)
        {
            object value = Run(sql, SqlCommandRunner.ExecuteScalar);
            return value == DBNull.Value ? null : value;
        }

        /// <summary>The field of the first row of the table that the WHERE condition selects (null when none).</summary>
        public object GetValue(string tableName, string fieldName, string whereClause)
        {
            return GetValue(string.Format("SELECT {0} FROM {1}{2} LIMIT 1", fieldName, tableName, Where(whereClause)));
        }

        private static string Where(string whereClause)
        {
            return string.IsNullOrWhiteSpace(whereClause) ? "" : " WHERE " + whereClause;
        }

        /// <summary>The number of rows of the table that the condition selects.</summary>
        public int getRecordCount(string tableName, string whereClause)
        {
            return SharedRoutines.ToInteger(GetValue(string.Format("SELECT COUNT(*) FROM {0}{1}", tableName, Where(whereClause))));
        }

        /// <summary>true when the table has a row matching the condition.</summary>
        public bool ExistsAny(string tableName, string whereClause = null)
        {
            return GetValue(string.Format("SELECT 1 FROM {0}{1} LIMIT 1", tableName, Where(whereClause))) != null;
        }

        #endregion

        #region Writing

        public bool ExecuteQuery(string sql)
        {
            return ExecuteQuery(sql, true);
        }

        /// <summary>Runs the statement; false (the error handled, shown when showError) when it fails.</summary>
        public bool ExecuteQuery(string sql, bool showError)
        {
            try
            {
                Run(sql, SqlCommandRunner.ExecuteNonQuery);
                return true;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, showError);
                return false;
            }
        }

        public bool ExecuteQuery(QueryHandler query)
        {
            return ExecuteTransaction(new List<QueryHandler> { query });
        }

        /// <summary>Runs the handlers' statements in one transaction: all or none. False (error handled) when one fails.</summary>
        public bool ExecuteTransaction(IEnumerable<QueryHandler> queries)
        {
            return InTransaction((connection, transaction) =>
            {
                int rows = 0;
                foreach (QueryHandler q in queries.Where(q => q != null))
                {
                    using (MySqlCommand command = q.CreateCommand(connection, transaction)) { rows += SqlCommandRunner.ExecuteNonQuery(command); }
                }
                return rows;
            });
        }

        /// <summary>Runs the statements (QueryHandler text included) in one transaction: all or none. False (error handled) when one fails.</summary>
        public bool ExecuteTransaction(IEnumerable<string> sqls)
        {
            return InTransaction((connection, transaction) =>
            {
                int rows = 0;
                foreach (string sql in sqls.Where(s => !string.IsNullOrWhiteSpace(s)))
                {
                    using (MySqlCommand command = new MySqlCommand(sql, connection, transaction))
                    {
                        QueryHandler.BindIssued(command);
                        rows += SqlCommandRunner.ExecuteNonQuery(command);
                    }
                }
                return rows;
            });
        }

        #endregion
    }
}
