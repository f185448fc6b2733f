// Stand-in for System.Data.Odbc.OdbcException (see AccessArchive.cs): the driver's error with its SQLSTATE,
// formatted as "ERROR [state] message" like the ODBC classes do.
namespace System.Data.Odbc
{
    internal sealed class OdbcException : Exception
    {
        internal OdbcException(string sqlState, string message)
            : base("ERROR [" + sqlState + "] " + message)
        {
            this.SqlState = sqlState;
        }

        public string SqlState { get; private set; }
    }
}
