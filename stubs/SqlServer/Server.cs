// Stand-in for a local SQL Server instance: the service state, the databases attached under a name from
// a file, and the rows of a database, kept in its file as XML (one element per row, one per field).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SqlServer.StandIn
{
    public static class Server
    {
        private static readonly Dictionary<string, Database> attached = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Whether the instance's service runs (it starts with the machine).</summary>
        public static bool Running { get; set; } = true;

        public static bool IsAttached(string name)
        {
            lock (attached)
            {
                return attached.ContainsKey(name);
            }
        }

        /// <summary>Attaches the database file under the name; the file must exist.</summary>
        public static void Attach(string name, string file)
        {
            lock (attached)
            {
                if (attached.ContainsKey(name))
                {
                    throw new InvalidOperationException(string.Format("Database '{0}' already exists.", name));
                }
                attached[name] = new Database(name, file);
            }
        }

        public static void Detach(string name)
        {
            lock (attached)
            {
                if (!attached.Remove(name))
                {
                    throw new InvalidOperationException(string.Format("The database '{0}' does not exist.", name));
                }
            }
        }

        /// <summary>The database attached under the name, null if none.</summary>
        public static Database GetDatabase(string name)
        {
            lock (attached)
            {
                Database database;
                attached.TryGetValue(name, out database);
                return database;
            }
        }

        /// <summary>The database that a connection string's Initial Catalog names.</summary>
        public static Database GetDatabaseOfConnection(string connectionString)
        {
            string catalog = connectionString.Split(';').Select(p => p.Split(new[] { '=' }, 2))
                .Where(p => p.Length == 2 && p[0].Trim().Equals("Initial Catalog", StringComparison.OrdinalIgnoreCase))
                .Select(p => p[1].Trim()).FirstOrDefault();
            Database database = catalog == null ? null : GetDatabase(catalog);
            if (database == null)
            {
                throw new InvalidOperationException(string.Format("Cannot open database \"{0}\" requested by the login.", catalog));
            }
            return database;
        }
    }

    /// <summary>One row: its key, the name of its type and its field values as text.</summary>
    public class Row
    {
        public Row(string key, string type)
        {
            Key = key;
            Type = type;
            Fields = new Dictionary<string, string>();
        }

        public string Key { get; private set; }

        public string Type { get; private set; }

        public Dictionary<string, string> Fields { get; private set; }
    }

    /// <summary>An attached database: its rows, read from its file and written back by Save.</summary>
    public class Database
    {
        private Dictionary<string, Row> rows;

        internal Database(string name, string file)
        {
            Name = name;
            File = file;
            Load();
        }

        public string Name { get; private set; }

        public string File { get; private set; }

        public IEnumerable<Row> Rows
        {
            get { return rows.Values; }
        }

        public Row GetRow(string key)
        {
            Row row;
            rows.TryGetValue(key, out row);
            return row;
        }

        public void Put(Row row)
        {
            rows[row.Key] = row;
        }

        public void Remove(string key)
        {
            rows.Remove(key);
        }

        /// <summary>Reads the rows from the file; an empty file holds no rows.</summary>
        public void Load()
        {
            rows = new Dictionary<string, Row>();
            if (new FileInfo(File).Length == 0)
            {
                return;
            }
            foreach (XElement element in XDocument.Load(File).Root.Elements("row"))
            {
                Row row = new Row((string)element.Attribute("key"), (string)element.Attribute("type"));
                foreach (XElement field in element.Elements("field"))
                {
                    row.Fields[(string)field.Attribute("name")] = field.Value;
                }
                rows[row.Key] = row;
            }
        }

        public void Save()
        {
            new XDocument(new XElement("database",
                rows.Values.Select(r => new XElement("row", new XAttribute("key", r.Key), new XAttribute("type", r.Type),
                    r.Fields.Select(f => new XElement("field", new XAttribute("name", f.Key), f.Value)))))).Save(File);
        }
    }
}
