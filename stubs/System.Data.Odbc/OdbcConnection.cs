// Stand-in for System.Data.Odbc.OdbcConnection with the Microsoft Access ODBC driver (see AccessArchive.cs):
// it takes the Access drivers of the connection string and opens the archive file named by DBQ.
// Only the members part 042 calls.
namespace System.Data.Odbc
{
    using System.Collections.Generic;

    internal sealed class OdbcConnection : IDisposable
    {
        private static readonly string[] AccessDrivers = { "Microsoft Access Driver (*.mdb)", "Microsoft Access Driver (*.mdb, *.accdb)" };

        public OdbcConnection(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public ConnectionState State { get; private set; } = ConnectionState.Closed;

        internal AccessArchive Archive { get; private set; }

        public void Open()
        {
            if (this.State == ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection is already open.");
            }

            Dictionary<string, string> keywords = ParseConnectionString(this.ConnectionString);
            keywords.TryGetValue("driver", out string driver);
            // Only the two Access driver names are accepted. A DSN or any other driver gives IM002
            // here, even where the real driver manager has it configured.
            if (driver == null || Array.IndexOf(AccessDrivers, driver.Trim('{', '}', ' ')) < 0)
            {
                throw new OdbcException("IM002", "[unixODBC][Driver Manager]Data source name not found and no default driver specified");
            }
            keywords.TryGetValue("dbq", out string path);
            this.Archive = AccessArchive.Load(path);
            this.State = ConnectionState.Open;
        }

        public void Close()
        {
            this.Archive = null;
            this.State = ConnectionState.Closed;
        }

        public void Dispose()
        {
            this.Close();
        }

        private static Dictionary<string, string> ParseConnectionString(string connectionString)
        {
            var keywords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int i = 0;
            string text = connectionString ?? string.Empty;
            while (i < text.Length)
            {
                int equals = text.IndexOf('=', i);
                if (equals < 0)
                {
                    break;
                }
                string key = text.Substring(i, equals - i).Trim().ToLowerInvariant();
                int start = equals + 1;
                while (start < text.Length && text[start] == ' ')
                {
                    start++;
                }
                int end;
                if (start < text.Length && text[start] == '{')
                {
                    end = text.IndexOf('}', start);
                    end = end < 0 ? text.Length : end + 1;
                }
                else
                {
                    end = text.IndexOf(';', start);
                    end = end < 0 ? text.Length : end;
                }
                keywords[key] = text.Substring(start, end - start).Trim();
                int semicolon = text.IndexOf(';', end);
                i = semicolon < 0 ? text.Length : semicolon + 1;
            }
            return keywords;
        }
    }
}
