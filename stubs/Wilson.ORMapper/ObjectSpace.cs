// Stand-in for the Wilson ORMapper's object space as the pool component (part 044) uses it: it maps objects
// (their fields: simple values, references to and lists of other mapped objects; key: the Id property) to
// rows of the database that the connection string names on the SQL Server stand-in, tracks them (identity
// map, states, change detection on commit), and answers the pool's where clauses (name = 'x',
// name like '%x%', ownerId == {guid}).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using SqlServer.StandIn;
using Wilson.ORMapper.Internals;

namespace Wilson.ORMapper
{
    public enum Provider
    {
        SqlServer,
        Access,
        Oracle
    }

    /// <summary>The state an object is tracked with.</summary>
    public enum InitialState
    {
        Inserted,
        New,
        Updated,
        UpdatedNonPersistent,
        Unchanged
    }

    /// <summary>The state of a tracked object.</summary>
    public enum ObjectState
    {
        None,
        New,
        Deleted,
        Updated,
        Unchanged
    }

    /// <summary>A query on one type with a where clause.</summary>
    public class OPathQuery
    {
        public OPathQuery(Type objectType, string whereExpression)
        {
            ObjectType = objectType;
            WhereExpression = whereExpression;
        }

        public Type ObjectType { get; private set; }

        public string WhereExpression { get; private set; }
    }

    public class ObjectSpace
    {
        private static readonly ConditionalWeakTable<object, string> generatedKeys = new ConditionalWeakTable<object, string>();
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        private readonly string connectionString;
        private readonly Hashtable instances = new Hashtable();

        public ObjectSpace(string mappingFile, string connectionString, Provider provider)
        {
            MappingFile = mappingFile;
            this.connectionString = connectionString;
        }

        public string MappingFile { get; private set; }

        /// <summary>The database the connection string names, as attached now.</summary>
        internal Database Database
        {
            get { return Server.GetDatabaseOfConnection(connectionString); }
        }

        /// <summary>Readies the space for a newly attached database: nothing is tracked yet.</summary>
        public void Init()
        {
            ClearTracking();
        }

        public void StartTracking(object entity, InitialState state)
        {
            object key = KeyOf(entity);
            Instance instance = instances[key] as Instance;
            if (instance == null)
            {
                instance = new Instance(entity, key);
                instances[key] = instance;
            }
            instance.Target = entity;
            instance.State = state == InitialState.New || state == InitialState.Inserted ? ObjectState.New
                : state == InitialState.Unchanged ? ObjectState.None
                : Database.GetRow(key.ToString()) != null ? ObjectState.Updated : ObjectState.New;
        }

        public void EndTracking(object entity)
        {
            instances.Remove(KeyOf(entity));
        }

        public ObjectState GetObjectState(object entity)
        {
            Instance instance = instances[KeyOf(entity)] as Instance;
            return instance == null ? ObjectState.Unchanged : instance.State;
        }

        public bool IsObjectTracked(object entity)
        {
            return instances.ContainsKey(KeyOf(entity));
        }

        public bool IsObjectTracked(Guid id)
        {
            return instances.ContainsKey(id);
        }

        public void MarkForDeletion(object entity)
        {
            if (!IsObjectTracked(entity))
            {
                StartTracking(entity, InitialState.Updated);
            }
            ((Instance)instances[KeyOf(entity)]).State = ObjectState.Deleted;
        }

        public void MarkForDeletion(ICollection entities)
        {
            foreach (object entity in entities)
            {
                MarkForDeletion(entity);
            }
        }

        public void UnmarkForDeletion(object entity)
        {
            Instance instance = instances[KeyOf(entity)] as Instance;
            if (instance != null && instance.State == ObjectState.Deleted)
            {
                instance.State = Database.GetRow(instance.Key.ToString()) != null ? ObjectState.Updated : ObjectState.New;
            }
        }

        public bool IsMarkedForDeletion(Guid id)
        {
            Instance instance = instances[id] as Instance;
            return instance != null && instance.State == ObjectState.Deleted;
        }

        /// <summary>The tracked objects (new, changed and read ones): key → Instance.</summary>
        public Hashtable GetInstances()
        {
            return instances;
        }

        /// <summary>The objects held in memory: key → object.</summary>
        public Hashtable GetCachedObjects()
        {
            Hashtable cached = new Hashtable();
            foreach (DictionaryEntry entry in instances)
            {
                cached[entry.Key] = ((Instance)entry.Value).Target;
            }
            return cached;
        }

        public object GetCachedObject(object key)
        {
            Instance instance = instances[key] as Instance;
            return instance == null ? null : instance.Target;
        }

        public void ClearTracking()
        {
            instances.Clear();
        }

        /// <summary>Clears the cache of read objects; read objects are kept with the tracked ones only.</summary>
        public void ClearDCache()
        {
        }

        public T GetObject<T>(object key)
        {
            return (T)GetObject(typeof(T), key);
        }

        /// <summary>A new object of the type, tracked as new.</summary>
        public T GetObject<T>()
        {
            T entity = (T)Activator.CreateInstance(typeof(T), true);
            StartTracking(entity, InitialState.New);
            return entity;
        }

        public object GetObject(Type type, object key)
        {
            object entity = GetCachedObject(key);
            if (entity == null)
            {
                Row row = Database.GetRow(key.ToString());
                entity = row == null ? null : Materialize(row, Database);
            }
            return entity != null && (type == null || type.IsInstanceOfType(entity)) ? entity : null;
        }

        public object GetObject(Guid typeGuid, object key)
        {
            object entity = GetObject((Type)null, key);
            return entity != null && GetTypeGuid(entity.GetType()) == typeGuid ? entity : null;
        }

        /// <summary>The first object that the query finds, null when none.</summary>
        public object GetObject(OPathQuery query)
        {
            return Select(query.ObjectType, query.WhereExpression).FirstOrDefault();
        }

        public IList<T> GetObjectSet<T>(string where)
        {
            return Select(typeof(T), where).Cast<T>().ToList();
        }

        public IList<T> GetObjectSet<T>(string where, Internals.torneTec.SortMode sortMode)
        {
            List<T> list = Select(typeof(T), where).Cast<T>().ToList();
            if (sortMode == Internals.torneTec.SortMode.By_Oid)
            {
                list.Sort((a, b) => string.CompareOrdinal(KeyOf(a).ToString(), KeyOf(b).ToString()));
            }
            return list;
        }

        /// <summary>A collection of the given collection type holding the objects found.</summary>
        public object GetCollection(Type collectionType, Type objectType, string where, string sort)
        {
            IList collection = (IList)Activator.CreateInstance(collectionType, true);
            // "noQuery": the tool's entity lists take an empty mapper list as their storage, with no query run.
            if (where == "noQuery")
            {
                return collection;
            }
            foreach (object entity in Select(objectType, where))
            {
                collection.Add(entity);
            }
            return collection;
        }

        /// <summary>The id of a mapped type, the same in every run.</summary>
        public Guid GetTypeGuid(Type type)
        {
            using (MD5 md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(type.FullName)));
            }
        }

        public Transaction BeginTransaction()
        {
            return new Transaction(this);
        }

        /// <summary>
        /// Runs a stored procedure of the database. The stand-in database keeps no stored procedures
        /// (the tool's UpdateEntityInfo refreshes search data that the pool reads from the objects
        /// themselves here), so nothing runs and no row is touched.
        /// </summary>
        public int ExecuteCommand(string command)
        {
            return 0;
        }

        /// <summary>Writes the changes of the tracked objects into the database and its file.</summary>
        internal void PersistChanges()
        {
            Database database = Database;
            foreach (Instance instance in instances.Values.Cast<Instance>().ToList())
            {
                string key = instance.Key.ToString();
                if (instance.State == ObjectState.Deleted)
                {
                    database.Remove(key);
                    instances.Remove(instance.Key);
                    continue;
                }
                Row row = ToRow(instance.Target, key);
                Row stored = database.GetRow(key);
                if (stored == null || stored.Type != row.Type || !stored.Fields.OrderBy(f => f.Key).SequenceEqual(row.Fields.OrderBy(f => f.Key)))
                {
                    database.Put(row);
                }
                instance.State = ObjectState.None;
            }
            database.Save();
        }

        // The objects of the type in the database (tracked instances win), less those marked for deletion.
        private IEnumerable<object> Select(Type type, string where)
        {
            Func<object, bool> match = Where.Parse(where);
            Database database = Database;
            foreach (Row row in database.Rows.ToList())
            {
                Type rowType = TypeOf(row.Type);
                if (rowType == null || !type.IsAssignableFrom(rowType))
                {
                    continue;
                }
                object entity = Materialize(row, database);
                Instance instance = instances[KeyOf(entity)] as Instance;
                if ((instance == null || instance.State != ObjectState.Deleted) && match(entity))
                {
                    yield return entity;
                }
            }
        }

        // The object of a row: the tracked one, or one built from the row and tracked as read.
        private object Materialize(Row row, Database database)
        {
            foreach (Instance tracked in instances.Values)
            {
                if (tracked.Key.ToString() == row.Key)
                {
                    return tracked.Target;
                }
            }
            Type type = TypeOf(row.Type);
            object entity = Create(type);
            List<KeyValuePair<FieldInfo, string>> relations = new List<KeyValuePair<FieldInfo, string>>();
            foreach (FieldInfo field in MappedFields(type))
            {
                string value;
                if (!row.Fields.TryGetValue(field.DeclaringType.Name + "." + field.Name, out value))
                {
                    continue;
                }
                if (value.StartsWith("v:"))
                {
                    field.SetValue(entity, FromText(field.FieldType, value.Substring(2)));
                }
                else
                {
                    relations.Add(new KeyValuePair<FieldInfo, string>(field, value));
                }
            }
            object key = KeyOf(entity, row.Key);
            foreach (object stray in instances.Values.Cast<Instance>().Where(i => ReferenceEquals(i.Target, entity)).Select(i => i.Key).ToList())
            {
                instances.Remove(stray);
            }
            instances[key] = new Instance(entity, key) { State = ObjectState.None };
            foreach (KeyValuePair<FieldInfo, string> relation in relations)
            {
                if (relation.Value.StartsWith("r:"))
                {
                    Row target = database.GetRow(relation.Value.Substring(2));
                    relation.Key.SetValue(entity, target == null ? null : Materialize(target, database));
                    continue;
                }
                IList list = relation.Key.GetValue(entity) as IList;
                if (list == null)
                {
                    list = (IList)Activator.CreateInstance(relation.Key.FieldType, true);
                    relation.Key.SetValue(entity, list);
                }
                list.Clear();
                foreach (string itemKey in relation.Value.Substring(2).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Row target = database.GetRow(itemKey);
                    if (target != null)
                    {
                        list.Add(Materialize(target, database));
                    }
                }
            }
            return entity;
        }

        // Objects are built the way the entity model builds them for the mapper: through a constructor
        // taking its ORInitialize marker, else the parameterless one, else without a constructor.
        private static object Create(Type type)
        {
            ConstructorInfo mapperConstructor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType.Name == "ORInitialize");
            if (mapperConstructor != null)
            {
                Type marker = mapperConstructor.GetParameters()[0].ParameterType;
                return mapperConstructor.Invoke(new[] { marker.IsValueType ? Activator.CreateInstance(marker) : null });
            }
            if (type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
            {
                return Activator.CreateInstance(type, true);
            }
            return FormatterServices.GetUninitializedObject(type);
        }

        private Row ToRow(object entity, string key)
        {
            Row row = new Row(key, entity.GetType().FullName);
            foreach (FieldInfo field in MappedFields(entity.GetType()))
            {
                object value = field.GetValue(entity);
                if (value == null)
                {
                    continue;
                }
                string name = field.DeclaringType.Name + "." + field.Name;
                if (IsSimple(field.FieldType))
                {
                    row.Fields[name] = "v:" + ToText(value);
                }
                else if (IsMapped(value))
                {
                    row.Fields[name] = "r:" + KeyOf(value);
                }
                else if (value is IList && !(value is Array) && ((IList)value).Cast<object>().All(IsMapped))
                {
                    row.Fields[name] = "l:" + string.Join(",", ((IList)value).Cast<object>().Select(v => KeyOf(v).ToString()).ToArray());
                }
            }
            return row;
        }

        // A mapped object: one with a key of its own or one tracked here.
        private bool IsMapped(object value)
        {
            return value != null && !IsSimple(value.GetType()) && (value.GetType().GetProperty("Id") != null || instances.Values.Cast<Instance>().Any(i => ReferenceEquals(i.Target, value)));
        }

        private static IEnumerable<FieldInfo> MappedFields(Type type)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!field.IsNotSerialized && !field.IsInitOnly && !typeof(Delegate).IsAssignableFrom(field.FieldType)
                        && (IsSimple(field.FieldType) || !field.FieldType.IsValueType))
                    {
                        yield return field;
                    }
                }
            }
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Guid) || type == typeof(DateTime)
                || type == typeof(decimal) || type == typeof(TimeSpan);
        }

        private static string ToText(object value)
        {
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FromText(Type type, string text)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
            {
                return text;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }
            if (type == typeof(Guid))
            {
                return new Guid(text);
            }
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            if (type == typeof(TimeSpan))
            {
                return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static Type TypeOf(string name)
        {
            lock (types)
            {
                Type type;
                if (!types.TryGetValue(name, out type))
                {
                    type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name, false)).FirstOrDefault(t => t != null);
                    types[name] = type;
                }
                return type;
            }
        }

        /// <summary>The key of an object: its Id, else the key it was read with or was given when first mapped.</summary>
        internal static object KeyOf(object entity, string readKey = null)
        {
            PropertyInfo property = entity.GetType().GetProperty("Id");
            if (property != null)
            {
                return property.GetValue(entity, null);
            }
            string key;
            if (!generatedKeys.TryGetValue(entity, out key))
            {
                key = readKey ?? Guid.NewGuid().ToString();
                generatedKeys.Add(entity, key);
            }
            return key;
        }
    }

    /// <summary>A transaction: PersistChanges writes the tracked changes, Commit ends it, Rollback rereads the database.</summary>
    public class Transaction
    {
        private readonly ObjectSpace space;

        internal Transaction(ObjectSpace space)
        {
            this.space = space;
        }

        public void PersistChanges()
        {
            space.PersistChanges();
        }

        public void Commit()
        {
        }

        public void Rollback()
        {
            space.Database.Load();
        }
    }

    public class ORMapperException : Exception
    {
        public ORMapperException(string message)
            : base(message)
        {
        }
    }

    // The where clauses the pool writes: empty, <member> = '<text>', <member> like '<pattern>'
    // (% any text, _ one character) and <member> == {<guid>}.
    internal static class Where
    {
        private static readonly Regex Clause = new Regex(@"^\s*(\w+)\s*(==|=|like)\s*(?:'((?:[^']|'')*)'|\{([^}]*)\})\s*$", RegexOptions.IgnoreCase);

        internal static Func<object, bool> Parse(string where)
        {
            if (string.IsNullOrWhiteSpace(where))
            {
                return entity => true;
            }
            Match match = Clause.Match(where);
            if (!match.Success)
            {
                throw new ORMapperException("Unsupported where clause: " + where);
            }
            string member = match.Groups[1].Value;
            bool like = match.Groups[2].Value.Equals("like", StringComparison.OrdinalIgnoreCase);
            string text = match.Groups[3].Success ? match.Groups[3].Value.Replace("''", "'") : match.Groups[4].Value;
            Regex pattern = like
                ? new Regex("^" + Regex.Escape(text).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline)
                : null;
            return entity =>
            {
                var property = entity.GetType().GetProperties().FirstOrDefault(p => p.Name.Equals(member, StringComparison.OrdinalIgnoreCase) && p.GetIndexParameters().Length == 0);
                object value = property == null ? null : property.GetValue(entity, null);
                if (value == null)
                {
                    return false;
                }
                string valueText = value.ToString();
                return like ? pattern.IsMatch(valueText) : valueText.Equals(text, StringComparison.OrdinalIgnoreCase);
            };
        }
    }
}

namespace Wilson.ORMapper.Internals
{
    /// <summary>A tracked object with its state.</summary>
    public class Instance
    {
        internal Instance(object target, object key)
        {
            Target = target;
            Key = key;
        }

        public object Target { get; internal set; }

        internal object Key { get; private set; }

        internal ObjectState State { get; set; }

        /// <summary>An instance whose object still lives and is not deleted.</summary>
        public bool IsValid
        {
            get { return Target != null && State != ObjectState.Deleted; }
        }
    }
}

namespace Wilson.ORMapper.Internals.torneTec
{
    /// <summary>The order of a query's result (the tool's build of the mapper).</summary>
    public enum SortMode
    {
        None,
        By_Oid
    }
}
