// Stand-in for the SQL Server client of the .NET Framework (System.Data.SqlClient) as the pool component
// (part 044) uses it: it connects to the stand-in instance (SqlServer.StandIn.Server) and runs the server
// administration statements the pool sends (logins and users, attach/detach of database files, file
// queries). Compiled into its caller, where it takes the place of the framework's classes of the same names.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using SqlServer.StandIn;

namespace System.Data.SqlClient
{
    internal sealed class SqlConnection : DbConnection
    {
        private ConnectionState state = ConnectionState.Closed;
        private string database = "master";

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }

        public override string Database
        {
            get { return database; }
        }

        /// <summary>
        /// The framework's SqlConnection reports the data source named in the connection string and
        /// the version of the server it reached; here both values are fixed.
        /// </summary>
        public override string DataSource
        {
            get { return "."; }
        }

        public override string ServerVersion
        {
            get { return "10.50.0.0"; }
        }

        public override ConnectionState State
        {
            get { return state; }
        }

        /// <summary>Connection pooling is not kept here: nothing to clear.</summary>
        public static void ClearAllPools()
        {
        }

        public override void Open()
        {
            if (!Server.Running)
            {
                throw new SqlException(2, "A network-related or instance-specific error occurred while establishing a connection to SQL Server.");
            }
            state = ConnectionState.Open;
        }

        public override void Close()
        {
            state = ConnectionState.Closed;
        }

        public override void ChangeDatabase(string databaseName)
        {
            database = databaseName;
        }

        public new SqlCommand CreateCommand()
        {
            return new SqlCommand { Connection = this };
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException("Transactions run in the object mapper.");
        }
    }

    internal sealed class SqlException : DbException
    {
        // The HRESULT of every SqlException.
        private const int SqlExceptionHResult = -2146232060;

        internal SqlException(int number, string message)
            : base(message, SqlExceptionHResult)
        {
            Number = number;
        }

        /// <summary>The server's error number.</summary>
        public int Number { get; private set; }
    }

    internal sealed class SqlCommand : DbCommand
    {
        /// <summary>
        /// Logins and users are kept once for the whole process, and users belong to no database,
        /// while SQL Server keeps users per database. Any text that matches none of the patterns
        /// below throws SqlException 102.
        /// </summary>
        private static readonly HashSet<string> logins = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private static readonly HashSet<string> users = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private static readonly Regex Use = new Regex(@"^use\s+\[?(\w+)\]?$", RegexOptions.IgnoreCase);
        private static readonly Regex SelectPrincipal = new Regex(@"^select 1 from sys\.(server_principals|sysusers) where name = '([^']*)'$", RegexOptions.IgnoreCase);
        private static readonly Regex CreateLogin = new Regex(@"^create login (\w+) with password\s*=\s*'[^']*'$", RegexOptions.IgnoreCase);
        private static readonly Regex CreateUser = new Regex(@"^create user \[(\w+)\] for login \[(\w+)\]$", RegexOptions.IgnoreCase);
        private static readonly Regex ChangeOwner = new Regex(@"^exec sp_changedbowner '(\w+)'$", RegexOptions.IgnoreCase);
        private static readonly Regex SelectDatabase = new Regex(@"^select 1 from sys\.databases where name = '(\w+)'$", RegexOptions.IgnoreCase);
        private static readonly Regex Detach = new Regex(@"^exec sp_detach_db \[(\w+)\], true$", RegexOptions.IgnoreCase);
        private static readonly Regex Attach = new Regex(@"^create database (\w+) on \(name = '\w+', filename = '((?:[^']|'')*)'\) for (attach|attach_rebuild_log)$", RegexOptions.IgnoreCase);
        private static readonly Regex AlterFile = new Regex(@"^alter database \[(\w+)\] modify file \(.*\)$", RegexOptions.IgnoreCase);
        private static readonly Regex SelectFile = new Regex(@"^select physical_name from sys\.database_files where type = (\d+)$", RegexOptions.IgnoreCase);

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlConnection Connection { get; set; }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { throw new NotSupportedException("The administration statements take no parameters."); }
        }

        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            throw new NotSupportedException("The administration statements take no parameters.");
        }

        public override int ExecuteNonQuery()
        {
            Run();
            return -1;
        }

        /// <summary>
        /// The framework returns the first column of the first row of the first result set. Here a
        /// statement gives 1 or null for the existence queries, a path for the file query, and null
        /// otherwise.
        /// </summary>
        public override object ExecuteScalar()
        {
            return Run();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            throw new NotSupportedException("The administration statements are run with ExecuteScalar or ExecuteNonQuery.");
        }

        // Runs the statements of the command text in turn; the value of the last one is returned.
        private object Run()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection.");
            }
            object result = null;
            foreach (string part in CommandText.Split(';'))
            {
                string statement = Regex.Replace(part.Trim(), @"\s+", " ");
                if (statement.Length > 0)
                {
                    result = RunStatement(statement);
                }
            }
            return result;
        }

        private object RunStatement(string statement)
        {
            Match m;
            if ((m = Use.Match(statement)).Success)
            {
                string name = m.Groups[1].Value;
                if (!name.Equals("master", StringComparison.OrdinalIgnoreCase) && !Server.IsAttached(name))
                {
                    throw new SqlException(911, string.Format("Database '{0}' does not exist. Make sure that the name is entered correctly.", name));
                }
                Connection.ChangeDatabase(name);
                return null;
            }
            if ((m = SelectPrincipal.Match(statement)).Success)
            {
                HashSet<string> set = m.Groups[1].Value.Equals("sysusers", StringComparison.OrdinalIgnoreCase) ? users : logins;
                return set.Contains(m.Groups[2].Value) ? (object)1 : null;
            }
            if ((m = CreateLogin.Match(statement)).Success)
            {
                logins.Add(m.Groups[1].Value);
                return null;
            }
            if ((m = CreateUser.Match(statement)).Success)
            {
                users.Add(m.Groups[1].Value);
                return null;
            }
            // This only checks that the login was created through this class; unlike SQL Server,
            // no owner is recorded.
            if ((m = ChangeOwner.Match(statement)).Success)
            {
                if (!logins.Contains(m.Groups[1].Value))
                {
                    throw new SqlException(15007, string.Format("'{0}' is not a valid login or you do not have permission.", m.Groups[1].Value));
                }
                return null;
            }
            if ((m = SelectDatabase.Match(statement)).Success)
            {
                return Server.IsAttached(m.Groups[1].Value) ? (object)1 : null;
            }
            if ((m = Detach.Match(statement)).Success)
            {
                if (!Server.IsAttached(m.Groups[1].Value))
                {
                    throw new SqlException(15010, string.Format("The database '{0}' does not exist. Supply a valid database name.", m.Groups[1].Value));
                }
                Server.Detach(m.Groups[1].Value);
                return null;
            }
            if ((m = Attach.Match(statement)).Success)
            {
                return AttachDatabase(m.Groups[1].Value, m.Groups[2].Value.Replace("''", "'"), m.Groups[3].Value.Length > "attach".Length);
            }
            // Unlike SQL Server, this does not apply the file changes in the statement; it only
            // checks that the database exists.
            if ((m = AlterFile.Match(statement)).Success)
            {
                if (!Server.IsAttached(m.Groups[1].Value))
                {
                    throw new SqlException(5011, string.Format("User does not have permission to alter database '{0}', the database does not exist, or the database is not in a state that allows access checks.", m.Groups[1].Value));
                }
                return null;
            }
            if ((m = SelectFile.Match(statement)).Success)
            {
                Database database = Server.GetDatabase(Connection.Database);
                if (database == null)
                {
                    throw new SqlException(208, "Invalid object name 'sys.Database_files'.");
                }
                // Any type other than 0 gives a log path derived from the data file name, not a
                // recorded one: D:\Pool.mdf gives D:\Pool_LOG.ldf.
                return m.Groups[1].Value == "0" ? database.File : LogFileOf(database.File);
            }
            if (statement.Equals("RollBack Transaction", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            throw new SqlException(102, string.Format("Incorrect syntax near '{0}'.", statement));
        }

        // Attaching rebuilds the log beside the data file when asked to; a plain attach needs it there.
        private static object AttachDatabase(string name, string file, bool rebuildLog)
        {
            if (Server.IsAttached(name))
            {
                throw new SqlException(1801, string.Format("Database '{0}' already exists. Choose a different database name.", name));
            }
            if (!File.Exists(file))
            {
                throw new SqlException(5120, string.Format("Unable to open the physical file \"{0}\". Operating system error 2: \"2(The system cannot find the file specified.)\".", file));
            }
            string logFile = LogFileOf(file);
            if (rebuildLog || !File.Exists(logFile))
            {
                File.WriteAllBytes(logFile, new byte[0]);
            }
            try
            {
                Server.Attach(name, file);
            }
            catch (System.Xml.XmlException e)
            {
                throw new SqlException(5172, string.Format("The header for file '{0}' is not a valid database file header. {1}", file, e.Message));
            }
            return null;
        }

        private static string LogFileOf(string file)
        {
            return file.Substring(0, file.Length - 4) + "_LOG.ldf";
        }
    }
}
