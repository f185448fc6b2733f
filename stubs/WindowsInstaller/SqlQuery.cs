// Stand-in for the SQL subset of Windows Installer views: SELECT columns|* FROM table
// [WHERE column = 'text'|number|? [AND ...]]. Names may be quoted with backticks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace WindowsInstaller
{
    internal sealed class SqlCondition
    {
        public string Column;
        public string Value;
        public bool IsParameter;
    }

    internal sealed class SqlQuery
    {
        private static readonly Regex Select = new Regex(
            @"^\s*SELECT\s+(?<cols>.+?)\s+FROM\s+`?(?<table>[A-Za-z0-9_.]+)`?(\s+WHERE\s+(?<where>.+?))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Condition = new Regex(
            @"^\s*`?(?<col>[A-Za-z0-9_.]+)`?\s*=\s*(?:'(?<text>[^']*)'|(?<param>\?)|(?<num>-?\d+))\s*$",
            RegexOptions.Singleline);

        public string Table;
        public List<string> Columns;
        public List<SqlCondition> Conditions = new List<SqlCondition>();

        public static SqlQuery Parse(string sql)
        {
            Match m = Select.Match(sql ?? string.Empty);
            if (!m.Success)
            {
                throw new System.Runtime.InteropServices.COMException("OpenView,Sql: unsupported query '" + sql + "'", unchecked((int)0x80004005));
            }
            SqlQuery q = new SqlQuery { Table = m.Groups["table"].Value };
            string cols = m.Groups["cols"].Value.Trim();
            if (cols != "*")
            {
                q.Columns = cols.Split(',').Select(c => c.Trim().Trim('`')).ToList();
            }
            if (m.Groups["where"].Success)
            {
                foreach (string part in Regex.Split(m.Groups["where"].Value, @"\s+AND\s+", RegexOptions.IgnoreCase))
                {
                    Match c = Condition.Match(part);
                    if (!c.Success)
                    {
                        throw new System.Runtime.InteropServices.COMException("OpenView,Sql: unsupported condition '" + part + "'", unchecked((int)0x80004005));
                    }
                    q.Conditions.Add(new SqlCondition
                    {
                        Column = c.Groups["col"].Value,
                        IsParameter = c.Groups["param"].Success,
                        Value = c.Groups["text"].Success ? c.Groups["text"].Value : c.Groups["num"].Value
                    });
                }
            }
            return q;
        }
    }
}
