// Stand-in for WiX DTF (Microsoft.Deployment.WindowsInstaller): Database, TableCollection,
// TableInfo, View and Record, reading the XML MSI databases of the WindowsInstaller stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Deployment.WindowsInstaller
{
    /// <summary>
    /// Wraps an XML-backed database: opening and queries pass through to its XmlDatabase and
    /// XmlView, and COM errors become InstallerException or BadQuerySyntaxException. Records
    /// resolve field names against the column names read when the view is created. Stream fields
    /// are held as base64 text.
    /// </summary>
    public enum DatabaseOpenMode
    {
        ReadOnly = 0,
        Transact = 1,
        Direct = 2,
        Create = 3,
        CreateDirect = 4
    }

    public class Database : IDisposable
    {
        private readonly global::WindowsInstaller.XmlDatabase db;

        public Database(string filePath, DatabaseOpenMode mode)
        {
            try
            {
                db = new global::WindowsInstaller.XmlDatabase(filePath, (global::WindowsInstaller.MsiOpenDatabaseMode)(int)mode);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                throw new InstallerException(ex.Message, ex);
            }
            FilePath = filePath;
            Tables = new TableCollection(db);
        }

        public string FilePath { get; private set; }

        public TableCollection Tables { get; private set; }

        public View OpenView(string sql)
        {
            try
            {
                return new View((global::WindowsInstaller.XmlView)db.OpenView(sql));
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                throw new BadQuerySyntaxException(ex.Message, ex);
            }
        }

        public void Commit()
        {
            db.Commit();
        }

        /// <summary>
        /// Disposing does nothing here, while the library's Database closes its handle, so changes
        /// not committed are lost.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class TableCollection
    {
        private readonly global::WindowsInstaller.XmlDatabase db;

        internal TableCollection(global::WindowsInstaller.XmlDatabase db)
        {
            this.db = db;
        }

        public bool Contains(string table)
        {
            return db.Tables.ContainsKey(table);
        }

        public TableInfo this[string table]
        {
            get
            {
                global::WindowsInstaller.Table t;
                return db.Tables.TryGetValue(table, out t) ? new TableInfo(t.Name, t.Columns) : null;
            }
        }
    }

    public class TableInfo
    {
        internal TableInfo(string name, IList<string> columns)
        {
            Name = name;
            Columns = columns.ToList();
        }

        public string Name { get; private set; }

        public IList<string> Columns { get; private set; }

        /// <summary>
        /// SELECT of every column of the table, by name.
        /// </summary>
        public string SqlSelectString
        {
            get { return "SELECT " + string.Join(", ", Columns.Select(c => "`" + c + "`")) + " FROM `" + Name + "`"; }
        }
    }

    public class View : IDisposable, IEnumerable<Record>
    {
        private readonly global::WindowsInstaller.XmlView view;
        private readonly List<string> columns = new List<string>();

        internal View(global::WindowsInstaller.XmlView view)
        {
            this.view = view;
            global::WindowsInstaller.Record names = view.ColumnInfo[global::WindowsInstaller.MsiColumnInfo.msiColumnInfoNames];
            for (int i = 1; i <= names.FieldCount; i++)
            {
                columns.Add(names.get_StringData(i));
            }
        }

        public void Execute()
        {
            view.Execute(null);
        }

        public Record Fetch()
        {
            global::WindowsInstaller.Record r = view.Fetch();
            return r == null ? null : new Record(r, columns);
        }

        public IEnumerator<Record> GetEnumerator()
        {
            Record r;
            while ((r = Fetch()) != null)
            {
                yield return r;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Close()
        {
            view.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class Record : IDisposable
    {
        private readonly global::WindowsInstaller.Record record;
        private readonly IList<string> columns;

        internal Record(global::WindowsInstaller.Record record, IList<string> columns)
        {
            this.record = record;
            this.columns = columns;
        }

        public int FieldCount
        {
            get { return record.FieldCount; }
        }

        public string GetString(int field)
        {
            return record.get_StringData(field);
        }

        public string GetString(string fieldName)
        {
            return record.get_StringData(Field(fieldName));
        }

        public int GetInteger(string fieldName)
        {
            return record.get_IntegerData(Field(fieldName));
        }

        /// <summary>
        /// Length in bytes of a stream field.
        /// </summary>
        public int GetDataSize(string fieldName)
        {
            return Bytes(fieldName).Length;
        }

        public Stream GetStream(string fieldName)
        {
            return new MemoryStream(Bytes(fieldName), false);
        }

        /// <summary>
        /// Empty here, unlike the library's Record, whose Dispose closes its handle.
        /// </summary>
        public void Dispose()
        {
        }

        private byte[] Bytes(string fieldName)
        {
            string text = GetString(fieldName);
            return string.IsNullOrEmpty(text) ? new byte[0] : Convert.FromBase64String(text);
        }

        private int Field(string fieldName)
        {
            int index = columns.IndexOf(fieldName);
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("fieldName", fieldName, "No such column.");
            }
            return index + 1;
        }
    }

    public class InstallerException : SystemException
    {
        public InstallerException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class BadQuerySyntaxException : InstallerException
    {
        public BadQuerySyntaxException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
