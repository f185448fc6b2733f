// Stand-in for the Wilson ORMapper's object space as the pool component (part 044) uses it: it tracks
// entity objects (by their Guid property Id), keeps them between transactions in a database held in this
// process (one per connection string), answers the pool's simple where clauses (name = 'x',
// name like '%x%', ownerId == {guid}) and runs the hooks the pool reads through GetInstances.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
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
        // The databases of this process, by connection string; a database lives as long as the process.
        private static readonly Dictionary<string, Dictionary<object, object>> databases = new Dictionary<string, Dictionary<object, object>>();

        private readonly string connectionString;
        private readonly Dictionary<object, object> database;
        private readonly Hashtable instances = new Hashtable();

        public ObjectSpace(string mappingFile, string connectionString, Provider provider)
        {
            MappingFile = mappingFile;
            this.connectionString = connectionString;
            lock (databases)
            {
                if (!databases.TryGetValue(connectionString, out database))
                {
                    database = new Dictionary<object, object>();
                    databases[connectionString] = database;
                }
            }
        }

        public string MappingFile { get; private set; }

        /// <summary>Readies the space for a newly attached database: nothing is tracked yet.</summary>
        public void Init()
        {
            ClearTracking();
        }

        /// <summary>Drops the database of a connection string (its file was detached or deleted).</summary>
        public static void DropDatabase(string connectionString)
        {
            lock (databases)
            {
                databases.Remove(connectionString);
            }
        }

        internal Dictionary<object, object> Database
        {
            get { return database; }
        }

        public void StartTracking(object entity, InitialState state)
        {
            object key = KeyOf(entity);
            Instance instance = instances[key] as Instance;
            if (instance == null)
            {
                instance = new Instance(entity);
                instances[key] = instance;
            }
            instance.Target = entity;
            instance.State = state == InitialState.New || state == InitialState.Inserted ? ObjectState.New
                : state == InitialState.Unchanged ? ObjectState.None
                : database.ContainsKey(key) ? ObjectState.Updated : ObjectState.New;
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
                instance.State = database.ContainsKey(instance.Key) ? ObjectState.Updated : ObjectState.New;
            }
        }

        public bool IsMarkedForDeletion(Guid id)
        {
            Instance instance = instances[id] as Instance;
            return instance != null && instance.State == ObjectState.Deleted;
        }

        /// <summary>The tracked objects: key → Instance.</summary>
        public Hashtable GetInstances()
        {
            return instances;
        }

        /// <summary>The objects held in memory (tracked or read from the database): key → object.</summary>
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

        /// <summary>Clears the cache of read objects; the tracked objects are the only cache here.</summary>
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
                database.TryGetValue(key, out entity);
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
        /// Runs a stored command of the database; the one the pool calls, UpdateEntityInfo, has
        /// nothing to do in a database without stored procedures.
        /// </summary>
        public int ExecuteCommand(string command)
        {
            return 0;
        }

        // The committed objects of the type (tracked instances win), less those marked for deletion.
        private IEnumerable<object> Select(Type type, string where)
        {
            Func<object, bool> match = Where.Parse(where);
            foreach (KeyValuePair<object, object> row in database.ToList())
            {
                object entity = GetCachedObject(row.Key) ?? row.Value;
                Instance instance = instances[row.Key] as Instance;
                if (type.IsInstanceOfType(entity) && (instance == null || instance.State != ObjectState.Deleted) && match(entity))
                {
                    yield return entity;
                }
            }
        }

        internal static object KeyOf(object entity)
        {
            var property = entity.GetType().GetProperty("Id");
            if (property == null)
            {
                throw new ORMapperException(string.Format("Type {0} has no key member Id.", entity.GetType().FullName));
            }
            return property.GetValue(entity, null);
        }
    }

    /// <summary>A transaction: PersistChanges writes the tracked changes, Commit ends it.</summary>
    public class Transaction
    {
        private readonly ObjectSpace space;
        private readonly Dictionary<object, object> before;

        internal Transaction(ObjectSpace space)
        {
            this.space = space;
            before = new Dictionary<object, object>(space.Database);
        }

        public void PersistChanges()
        {
            foreach (Instance instance in space.GetInstances().Values.Cast<Instance>().ToList())
            {
                if (instance.State == ObjectState.Deleted)
                {
                    space.Database.Remove(instance.Key);
                    space.GetInstances().Remove(instance.Key);
                }
                else if (instance.State != ObjectState.Unchanged)
                {
                    space.Database[instance.Key] = instance.Target;
                    instance.State = ObjectState.None;
                }
            }
        }

        public void Commit()
        {
        }

        /// <summary>Takes the database back to its contents at the start of the transaction.</summary>
        public void Rollback()
        {
            space.Database.Clear();
            foreach (KeyValuePair<object, object> row in before)
            {
                space.Database[row.Key] = row.Value;
            }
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
        internal Instance(object target)
        {
            Target = target;
            Key = ObjectSpace.KeyOf(target);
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
