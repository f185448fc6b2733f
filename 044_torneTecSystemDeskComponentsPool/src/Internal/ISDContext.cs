/*
 * Declares the persistence calls the pool code needs from a context: adding entities, lookup by
 * object id, removal checks, flushing, transaction commit and begin, and typed queries.
 */
using System.Linq;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
    internal interface ISDContext
    {
        void Add(object entity);

        IObjectId GetObjectId(object persistentObject);

        ITransaction Transaction { get;  }

        bool IsRemoved(object containerObject);

        T GetObjectById<T>(IObjectId id);

        void Flush();

        void TransactionCommit();

        void TransactionBegin();

        IQueryable<T> GetAll<T>();
    }
}
