using System;
using System.Collections.Generic;
using TorneTec.Evdevik.Data.Helpers.RelationAccessor;
using TorneTec.Evdevik.Data.Management;

namespace TorneTec.Evdevik.Data
{
    /// <summary>
    /// Primary object for retrieving and modifying data: its data aspect holds the named data
    /// accessors, relations and mappers, its transaction aspect the open transactions.
    /// </summary>
    public class Access : IDisposable
    {
        public Access()
        {
            DataAspect = new DataAspect();
            TransactionAspect = new TransactionAspect();
            MetaInfoAspect = new MetaInfoAspect(this);
        }

        public event EventHandler Disposed;

        public DataAspect DataAspect { get; }

        public TransactionAspect TransactionAspect { get; }

        public MetaInfoAspect MetaInfoAspect { get; }

        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }

            IsDisposed = true;
            Disposed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Holds the named data accessors, relation accessors and data mappers of an access.
    /// </summary>
    public class DataAspect
    {
        private readonly Dictionary<string, object> dataAccessors = new Dictionary<string, object>();
        private readonly Dictionary<string, IRelationAccessor> relationAccessors = new Dictionary<string, IRelationAccessor>();
        private readonly Dictionary<string, object> dataMappers = new Dictionary<string, object>();

        /// <summary>Creates a new entity.</summary>
        public IObjectBase CreateObject()
        {
            return new ObjectBase();
        }

        /// <summary>The data accessor of that name and value type, or null.</summary>
        public IDataAccessor<T> GetDataAccessor<T>(string name)
        {
            object accessor;
            return name != null && dataAccessors.TryGetValue(name, out accessor) ? accessor as IDataAccessor<T> : null;
        }

        /// <summary>Adds (or returns the existing) in-memory data accessor of that name.</summary>
        public DataAccessor<T> AddDataAccessor<T>(string name)
        {
            object accessor;
            if (dataAccessors.TryGetValue(name, out accessor))
            {
                return (DataAccessor<T>)accessor;
            }

            var added = new DataAccessor<T>(name);
            dataAccessors.Add(name, added);
            return added;
        }

        /// <summary>Names and accessors of all data accessors.</summary>
        public IEnumerable<KeyValuePair<string, object>> DataAccessors => dataAccessors;

        /// <summary>The relation accessor of that name, or null.</summary>
        public IRelationAccessor GetRelationAccessor(string name)
        {
            IRelationAccessor relation;
            return name != null && relationAccessors.TryGetValue(name, out relation) ? relation : null;
        }

        /// <summary>Adds (or returns the existing) in-memory relation of that name.</summary>
        public IRelationAccessor AddRelationAccessor(string name)
        {
            IRelationAccessor relation;
            if (!relationAccessors.TryGetValue(name, out relation))
            {
                relation = new RelationAccessor(name);
                relationAccessors.Add(name, relation);
            }

            return relation;
        }

        /// <summary>The name under which <paramref name="relation"/> is held, or null.</summary>
        public string GetRelationName(IRelationAccessor relation)
        {
            foreach (var entry in relationAccessors)
            {
                if (ReferenceEquals(entry.Value, relation))
                {
                    return entry.Key;
                }
            }

            return null;
        }

        public IDataMapper<TIn, TOut> GetDataMapper<TIn, TOut>(string name)
        {
            object mapper;
            return name != null && dataMappers.TryGetValue(name, out mapper) ? mapper as IDataMapper<TIn, TOut> : null;
        }

        public void AddDataMapper<TIn, TOut>(string name, IDataMapper<TIn, TOut> mapper)
        {
            dataMappers[name] = mapper;
        }
    }

    /// <summary>
    /// A transaction opened on an access.
    /// </summary>
    public interface IAccessTransaction
    {
    }

    /// <summary>
    /// Counts the open transactions of an access.
    /// </summary>
    public class TransactionAspect
    {
        private readonly object sync = new object();
        private readonly List<IAccessTransaction> open = new List<IAccessTransaction>();

        /// <summary>Reading is allowed while any transaction is open.</summary>
        public bool CanRead()
        {
            lock (sync)
            {
                return open.Count > 0;
            }
        }

        public IAccessTransaction StartReadTransaction()
        {
            var transaction = new AccessTransaction();
            lock (sync)
            {
                open.Add(transaction);
            }

            return transaction;
        }

        public void EndReadTransaction(IAccessTransaction transaction)
        {
            End(transaction);
        }

        private void End(IAccessTransaction transaction)
        {
            lock (sync)
            {
                if (!open.Remove(transaction))
                {
                    throw new AccessException("The transaction is not open.");
                }
            }
        }

        private sealed class AccessTransaction : IAccessTransaction
        {
        }
    }
}
