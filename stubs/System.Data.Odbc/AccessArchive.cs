// Stand-in for the Microsoft Access ODBC driver ("Microsoft Access Driver (*.mdb)" and
// "Microsoft Access Driver (*.mdb, *.accdb)") that part 042 reaches through System.Data.Odbc. The driver is
// Windows-only native code, so part 042 compiles these files in place of System.Data.dll's ODBC classes
// (the types in the project win over the framework's). The archive is a text export of the Access tables
// and saved queries: a line "=== Table ===", a line "Column:type|..." (int, short, bool, text), then one row per
// line with the cells separated by '|' (an empty cell is NULL, "\|" a literal bar, "\\" a backslash);
// lines starting with ';' are comments. The driver runs the SQL the part sends:
// SELECT * | col[, col...] FROM table | [table] [WHERE col = number | 'text'].
namespace System.Data.Odbc
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    internal sealed class AccessArchive
    {
        private const string DriverPrefix = "[Microsoft][ODBC Microsoft Access Driver] ";

        private static readonly Regex SelectPattern = new Regex(
            @"^\s*SELECT\s+(?<cols>\*|[\w\[\]]+(\s*,\s*[\w\[\]]+)*)\s+FROM\s+(\[(?<table>[^\]]+)\]|(?<table>\w+))" +
            @"(\s+WHERE\s+(\[(?<wcol>[^\]]+)\]|(?<wcol>\w+))\s*=\s*(?<value>-?\d+|'(?:[^']|'')*'))?\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly Dictionary<string, Table> tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);

        internal sealed class Table
        {
            public string Name;
            public List<string> Columns = new List<string>();
            public List<string> Types = new List<string>();
            public List<object[]> Rows = new List<object[]>();
        }

        private AccessArchive()
        {
        }

        /// <summary>
        /// Opens the archive named by the DBQ of the connection string.
        /// </summary>
        public static AccessArchive Load(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                throw new OdbcException("HY024", DriverPrefix + "'" + path + "' is not a valid path.");
            }

            var archive = new AccessArchive();
            Table table = null;
            int lineNumber = 0;
            foreach (string rawLine in File.ReadAllLines(path, Encoding.UTF8))
            {
                lineNumber++;
                string line = rawLine.TrimEnd('\r');
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith(";"))
                {
                    continue;
                }
                if (line.StartsWith("===") && line.TrimEnd().EndsWith("==="))
                {
                    table = new Table { Name = line.Trim().Trim('=', ' ') };
                    archive.tables[table.Name] = table;
                    continue;
                }
                if (table == null)
                {
                    throw new OdbcException("HY000", DriverPrefix + "Unrecognized database format '" + path + "'.");
                }
                List<string> cells = SplitCells(line);
                if (table.Columns.Count == 0)
                {
                    foreach (string cell in cells)
                    {
                        string[] nameType = cell.Split(':');
                        table.Columns.Add(nameType[0].Trim());
                        table.Types.Add(nameType.Length > 1 ? nameType[1].Trim().ToLowerInvariant() : "text");
                    }
                    continue;
                }
                if (cells.Count != table.Columns.Count)
                {
                    throw new OdbcException("HY000", DriverPrefix + "Unrecognized database format '" + path + "' (line " + lineNumber + ").");
                }
                var row = new object[cells.Count];
                for (int i = 0; i < cells.Count; i++)
                {
                    row[i] = Convert(cells[i], table.Types[i]);
                }
                table.Rows.Add(row);
            }
            return archive;
        }

        /// <summary>
        /// Runs a SELECT and returns the column names and the rows of the result.
        /// </summary>
        public void Select(string sql, out List<string> columns, out List<object[]> rows)
        {
            Match match = SelectPattern.Match(sql ?? string.Empty);
            if (!match.Success)
            {
                throw new OdbcException("42000", DriverPrefix + "Syntax error in query. Incomplete query clause.");
            }

            string tableName = match.Groups["table"].Value;
            if (!this.tables.TryGetValue(tableName, out Table table))
            {
                throw new OdbcException("42S02", DriverPrefix + "The Microsoft Access database engine cannot find the input table or query '" + tableName + "'. Make sure it exists and that its name is spelled correctly.");
            }

            List<int> selected = new List<int>();
            string cols = match.Groups["cols"].Value;
            if (cols.Trim() == "*")
            {
                selected.AddRange(Enumerable.Range(0, table.Columns.Count));
            }
            else
            {
                foreach (string col in cols.Split(','))
                {
                    selected.Add(ColumnIndex(table, col.Trim().Trim('[', ']')));
                }
            }

            IEnumerable<object[]> source = table.Rows;
            if (match.Groups["wcol"].Success)
            {
                int whereIndex = ColumnIndex(table, match.Groups["wcol"].Value);
                string literal = match.Groups["value"].Value;
                object value;
                if (literal.StartsWith("'"))
                {
                    value = literal.Substring(1, literal.Length - 2).Replace("''", "'");
                }
                else
                {
                    value = long.Parse(literal, CultureInfo.InvariantCulture);
                }
                source = source.Where(row => Matches(row[whereIndex], value));
            }

            columns = selected.Select(i => table.Columns[i]).ToList();
            rows = source.Select(row => selected.Select(i => row[i]).ToArray()).ToList();
        }

        private static bool Matches(object cell, object value)
        {
            if (cell == DBNull.Value || value == null || value == DBNull.Value)
            {
                return false; // NULL never equals anything in SQL
            }
            if (cell is string || value is string)
            {
                return string.Equals(cell.ToString(), value.ToString(), StringComparison.OrdinalIgnoreCase);
            }
            return System.Convert.ToDecimal(cell, CultureInfo.InvariantCulture) == System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        private static int ColumnIndex(Table table, string column)
        {
            int index = table.Columns.FindIndex(c => string.Equals(c, column, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
            {
                // Access takes an unknown name for a parameter that was not given.
                throw new OdbcException("07002", DriverPrefix + "Too few parameters. Expected 1.");
            }
            return index;
        }

        private static object Convert(string cell, string type)
        {
            if (cell.Length == 0)
            {
                return DBNull.Value;
            }
            switch (type)
            {
                case "int":
                    return int.Parse(cell, CultureInfo.InvariantCulture);
                case "short":
                    return short.Parse(cell, CultureInfo.InvariantCulture);
                case "bool":
                    return cell == "1" || cell.Equals("true", StringComparison.OrdinalIgnoreCase) || cell.Equals("yes", StringComparison.OrdinalIgnoreCase);
                default:
                    return cell;
            }
        }

        private static List<string> SplitCells(string line)
        {
            var cells = new List<string>();
            var cell = new StringBuilder();
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (c == '\\' && i + 1 < line.Length)
                {
                    cell.Append(line[++i]);
                }
                else if (c == '|')
                {
                    cells.Add(cell.ToString());
                    cell.Clear();
                }
                else
                {
                    cell.Append(c);
                }
            }
            cells.Add(cell.ToString());
            return cells;
        }
    }
}
