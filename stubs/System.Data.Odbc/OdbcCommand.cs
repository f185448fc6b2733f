// Stand-in for System.Data.Odbc.OdbcCommand (see AccessArchive.cs): runs a SELECT on the Access archive of
// its open connection. Only the members part 042 calls.
namespace System.Data.Odbc
{
    using System.Collections.Generic;

    internal sealed class OdbcCommand : IDisposable
    {
        public OdbcCommand(string commandText, OdbcConnection connection)
        {
            this.CommandText = commandText;
            this.Connection = connection;
        }

        public string CommandText { get; set; }

        public OdbcConnection Connection { get; set; }

        public OdbcDataReader ExecuteReader()
        {
            if (this.Connection == null || this.Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is Closed.");
            }
            this.Connection.Archive.Select(this.CommandText, out List<string> columns, out List<object[]> rows);
            return new OdbcDataReader(columns, rows);
        }

        public void Dispose()
        {
        }
    }
}
