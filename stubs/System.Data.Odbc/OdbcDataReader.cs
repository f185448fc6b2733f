// Stand-in for System.Data.Odbc.OdbcDataReader (see AccessArchive.cs): forward-only over the rows of a
// SELECT; a column is found by its exact name first, then ignoring case, as the ODBC reader does.
// Only the members part 042 calls.
namespace System.Data.Odbc
{
    using System.Collections.Generic;

    internal sealed class OdbcDataReader : IDisposable
    {
        private readonly List<string> columns;
        private readonly List<object[]> rows;
        private int position = -1;

        internal OdbcDataReader(List<string> columns, List<object[]> rows)
        {
            this.columns = columns;
            this.rows = rows;
        }

        public bool IsClosed { get; private set; }

        public int FieldCount
        {
            get { return this.columns.Count; }
        }

        public object this[string name]
        {
            get { return this[this.GetOrdinal(name)]; }
        }

        public object this[int ordinal]
        {
            get
            {
                if (this.IsClosed || this.position < 0 || this.position >= this.rows.Count)
                {
                    throw new InvalidOperationException("No data exists for the row/column.");
                }
                return this.rows[this.position][ordinal];
            }
        }

        public string GetName(int ordinal)
        {
            return this.columns[ordinal];
        }

        public int GetOrdinal(string name)
        {
            int index = this.columns.IndexOf(name);
            if (index < 0)
            {
                index = this.columns.FindIndex(c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
            }
            if (index < 0)
            {
                throw new IndexOutOfRangeException(name);
            }
            return index;
        }

        public bool Read()
        {
            if (this.IsClosed)
            {
                throw new InvalidOperationException("Invalid attempt to Read when reader is closed.");
            }
            this.position++;
            return this.position < this.rows.Count;
        }

        public void Close()
        {
            this.IsClosed = true;
        }

        public void Dispose()
        {
            this.Close();
        }
    }
}
