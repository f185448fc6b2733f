// Stand-in for the Windows Installer automation object (ProgID WindowsInstaller.Installer).
// An MSI database here is an XML file of tables:
//   <MsiDatabase><Table Name="Property"><Column Name="Property" Type="s72"/><Column Name="Value" Type="l0"/>
//     <Row><Field>ProductCode</Field><Field>{...}</Field></Row></Table></MsiDatabase>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WindowsInstaller
{
    public class InstallerClass : Installer
    {
        public MsiUILevel UILevel { get; set; } = MsiUILevel.msiUILevelBasic;

        public Database OpenDatabase(string DatabasePath, object OpenMode)
        {
            MsiOpenDatabaseMode mode = (MsiOpenDatabaseMode)Convert.ToInt32(OpenMode, CultureInfo.InvariantCulture);
            return new XmlDatabase(DatabasePath, mode);
        }

        public Record CreateRecord(int Count)
        {
            return new RecordClass(Count);
        }

        public RelatedProductsAccessor RelatedProducts
        {
            get { return new RelatedProductsAccessor(this); }
        }

        public ProductInfoAccessor ProductInfo
        {
            get { return new ProductInfoAccessor(); }
        }
    }

    internal sealed class Table
    {
        public string Name;
        public List<string> Columns = new List<string>();
        public List<string> Types = new List<string>();
        public List<string[]> Rows = new List<string[]>();
    }

    internal sealed class XmlDatabase : Database
    {
        private readonly string path;
        private readonly MsiOpenDatabaseMode mode;
        internal readonly Dictionary<string, Table> Tables = new Dictionary<string, Table>(StringComparer.Ordinal);

        public XmlDatabase(string path, MsiOpenDatabaseMode mode)
        {
            this.path = path;
            this.mode = mode;
            if (mode == MsiOpenDatabaseMode.msiOpenDatabaseModeCreate || mode == MsiOpenDatabaseMode.msiOpenDatabaseModeCreateDirect)
            {
                return;
            }
            XDocument doc;
            try
            {
                doc = XDocument.Load(path);
            }
            catch (Exception ex)
            {
                throw new System.Runtime.InteropServices.COMException("OpenDatabase,DatabasePath,OpenMode: " + ex.Message, unchecked((int)0x80004005));
            }
            foreach (XElement t in doc.Root.Elements("Table"))
            {
                Table table = new Table { Name = (string)t.Attribute("Name") };
                foreach (XElement c in t.Elements("Column"))
                {
                    table.Columns.Add((string)c.Attribute("Name"));
                    table.Types.Add((string)c.Attribute("Type") ?? "s255");
                }
                foreach (XElement r in t.Elements("Row"))
                {
                    string[] row = new string[table.Columns.Count];
                    int i = 0;
                    foreach (XElement f in r.Elements("Field"))
                    {
                        if (i < row.Length)
                        {
                            row[i++] = f.Value;
                        }
                    }
                    table.Rows.Add(row);
                }
                Tables[table.Name] = table;
            }
        }

        public View OpenView(string Sql)
        {
            return new XmlView(this, SqlQuery.Parse(Sql));
        }

        public void Commit()
        {
            if (mode == MsiOpenDatabaseMode.msiOpenDatabaseModeReadOnly)
            {
                return;
            }
            XElement root = new XElement("MsiDatabase");
            foreach (Table t in Tables.Values)
            {
                XElement te = new XElement("Table", new XAttribute("Name", t.Name));
                for (int i = 0; i < t.Columns.Count; i++)
                {
                    te.Add(new XElement("Column", new XAttribute("Name", t.Columns[i]), new XAttribute("Type", t.Types[i])));
                }
                foreach (string[] row in t.Rows)
                {
                    te.Add(new XElement("Row", row.Select(v => new XElement("Field", v ?? string.Empty))));
                }
                root.Add(te);
            }
            new XDocument(root).Save(path);
        }

        internal Table GetTable(string name)
        {
            if (name == "_Tables")
            {
                Table tables = new Table { Name = "_Tables" };
                tables.Columns.Add("Name");
                tables.Types.Add("s64");
                foreach (string n in Tables.Keys)
                {
                    tables.Rows.Add(new[] { n });
                }
                return tables;
            }
            Table table;
            if (!Tables.TryGetValue(name, out table))
            {
                throw new System.Runtime.InteropServices.COMException("OpenView,Sql: table '" + name + "' not found", unchecked((int)0x80004005));
            }
            return table;
        }
    }

    internal sealed class XmlView : View
    {
        private readonly XmlDatabase db;
        private readonly SqlQuery query;
        private readonly Table table;
        private readonly int[] columns;
        private List<string[]> result;
        private int next;

        public XmlView(XmlDatabase db, SqlQuery query)
        {
            this.db = db;
            this.query = query;
            table = db.GetTable(query.Table);
            if (query.Columns == null)
            {
                columns = Enumerable.Range(0, table.Columns.Count).ToArray();
            }
            else
            {
                columns = query.Columns.Select(c => ColumnIndex(c)).ToArray();
            }
        }

        public ColumnInfoAccessor ColumnInfo
        {
            get
            {
                return new ColumnInfoAccessor(info =>
                {
                    RecordClass rec = new RecordClass(columns.Length);
                    for (int i = 0; i < columns.Length; i++)
                    {
                        rec.set_StringData(i + 1, info == MsiColumnInfo.msiColumnInfoNames ? table.Columns[columns[i]] : table.Types[columns[i]]);
                    }
                    return rec;
                });
            }
        }

        public void Execute(Record Params)
        {
            int parameter = 1;
            List<KeyValuePair<int, string>> tests = new List<KeyValuePair<int, string>>();
            foreach (SqlCondition c in query.Conditions)
            {
                string value = c.IsParameter ? Params.get_StringData(parameter++) : c.Value;
                tests.Add(new KeyValuePair<int, string>(ColumnIndex(c.Column), value));
            }
            result = table.Rows.Where(r => tests.All(t => string.Equals(r[t.Key] ?? string.Empty, t.Value ?? string.Empty, StringComparison.Ordinal))).ToList();
            next = 0;
        }

        public Record Fetch()
        {
            if (result == null || next >= result.Count)
            {
                return null;
            }
            string[] row = result[next++];
            RecordClass rec = new RecordClass(columns.Length) { Source = row };
            for (int i = 0; i < columns.Length; i++)
            {
                rec.set_StringData(i + 1, row[columns[i]]);
            }
            return rec;
        }

        public void Modify(MsiViewModify Mode, Record Record)
        {
            RecordClass rec = (RecordClass)Record;
            switch (Mode)
            {
                // Deleting a record that was never fetched or inserted finds no row, so nothing is
                // removed and no error is raised. Windows Installer fails the call in that case.
                case MsiViewModify.msiViewModifyDelete:
                    table.Rows.Remove(rec.Source);
                    break;
                // A row is added here even when a row with the same primary key already exists.
                // Windows Installer's msiViewModifyInsert fails on a duplicate key.
                case MsiViewModify.msiViewModifyInsert:
                case MsiViewModify.msiViewModifyInsertTemporary:
                    string[] row = new string[table.Columns.Count];
                    CopyInto(rec, row);
                    table.Rows.Add(row);
                    rec.Source = row;
                    break;
                case MsiViewModify.msiViewModifyUpdate:
                case MsiViewModify.msiViewModifyAssign:
                case MsiViewModify.msiViewModifyReplace:
                case MsiViewModify.msiViewModifyMerge:
                    // A record with no source row is inserted here for every one of these modes,
                    // including msiViewModifyUpdate. Windows Installer rejects an update of a
                    // record that was not fetched. Its merge also fails when a row with the same
                    // key already holds different data, where this stub overwrites the row.
                    if (rec.Source == null)
                    {
                        goto case MsiViewModify.msiViewModifyInsert;
                    }
                    CopyInto(rec, rec.Source);
                    break;
                // Seek ignores the key values in the record and only reloads the fields from the
                // row the record came from. Windows Installer's seek looks the row up by its
                // primary key. The validate modes match no case and do nothing here, while Windows
                // Installer checks the record against the _Validation table.
                case MsiViewModify.msiViewModifyRefresh:
                case MsiViewModify.msiViewModifySeek:
                    if (rec.Source != null)
                    {
                        for (int i = 0; i < columns.Length; i++)
                        {
                            rec.set_StringData(i + 1, rec.Source[columns[i]]);
                        }
                    }
                    break;
            }
        }

        public void Close()
        {
            result = null;
        }

        private void CopyInto(RecordClass rec, string[] row)
        {
            for (int i = 0; i < columns.Length && i < rec.FieldCount; i++)
            {
                row[columns[i]] = rec.get_StringData(i + 1);
            }
        }

        private int ColumnIndex(string name)
        {
            int index = table.Columns.IndexOf(name);
            if (index < 0)
            {
                throw new System.Runtime.InteropServices.COMException("OpenView,Sql: unknown column '" + name + "' in table '" + table.Name + "'", unchecked((int)0x80004005));
            }
            return index;
        }
    }

    internal sealed class RecordClass : Record
    {
        private readonly string[] fields;
        internal string[] Source;

        public RecordClass(int count)
        {
            fields = new string[count + 1];
        }

        public int FieldCount
        {
            get { return fields.Length - 1; }
        }

        public string get_StringData(int Field)
        {
            return Field >= 0 && Field < fields.Length ? fields[Field] ?? string.Empty : string.Empty;
        }

        public void set_StringData(int Field, string Value)
        {
            fields[Field] = Value;
        }

        public int get_IntegerData(int Field)
        {
            int value;
            return int.TryParse(get_StringData(Field), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : int.MinValue;
        }

        public void set_IntegerData(int Field, int Value)
        {
            fields[Field] = Value.ToString(CultureInfo.InvariantCulture);
        }

        public bool get_IsNull(int Field)
        {
            return string.IsNullOrEmpty(get_StringData(Field));
        }
    }
}
