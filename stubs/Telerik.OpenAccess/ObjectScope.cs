// Stand-in for Telerik OpenAccess ORM: object scopes (the unit of work objects are loaded into), the
// callbacks persistent objects receive, and lists whose changes the scope tracks.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Telerik.OpenAccess
{
    /// <summary>Why transient fields are initialised: Hollow when an object is created unloaded.</summary>
    public enum InitOperation
    {
        Hollow,
        Load,
    }

    /// <summary>Called when an object's transient fields are set up.</summary>
    public interface IInitializeTransients
    {
        void InitializeTransients(InitOperation initOperation);
    }

    /// <summary>Called by the scope around loading, storing and removing an object.</summary>
    public interface IInstanceCallbacks
    {
        void PostLoad();

        void PreStore();

        void PreRemove(IObjectScope objectScope);
    }

    /// <summary>A unit of work: the objects it holds and their load state.</summary>
    public interface IObjectScope
    {
        /// <summary>Adds an object; it is stored with the scope.</summary>
        void Add(object entity);

        /// <summary>Removes an object; its callbacks learn of it first.</summary>
        void Remove(object entity);

        /// <summary>Whether the scope holds the object.</summary>
        bool Contains(object entity);

        /// <summary>Whether the object is known by id only, its fields not yet loaded.</summary>
        bool IsHollow(object entity);
    }

    /// <summary>
    /// The scopes objects belong to. This stand-in keeps objects in memory: an object that was
    /// never added belongs to one shared default scope, and every object is loaded as soon as it
    /// exists, so none is hollow.
    /// </summary>
    public static class Database
    {
        private static readonly ConditionalWeakTable<object, IObjectScope> scopes = new ConditionalWeakTable<object, IObjectScope>();
        private static readonly IObjectScope defaultScope = new MemoryObjectScope();

        public static IObjectScope GetContext(object entity)
        {
            IObjectScope scope;
            return entity != null && scopes.TryGetValue(entity, out scope) ? scope : defaultScope;
        }

        /// <summary>A new in-memory scope.</summary>
        public static IObjectScope CreateScope()
        {
            return new MemoryObjectScope();
        }

        private sealed class MemoryObjectScope : IObjectScope
        {
            private readonly HashSet<object> objects = new HashSet<object>();

            public void Add(object entity)
            {
                if (entity != null && objects.Add(entity))
                {
                    scopes.Remove(entity);
                    scopes.Add(entity, this);
                }
            }

            public void Remove(object entity)
            {
                var callbacks = entity as IInstanceCallbacks;
                if (callbacks != null)
                {
                    callbacks.PreRemove(this);
                }
                if (entity != null && objects.Remove(entity))
                {
                    scopes.Remove(entity);
                }
            }

            public bool Contains(object entity)
            {
                return entity != null && objects.Contains(entity);
            }

            public bool IsHollow(object entity)
            {
                return false;
            }
        }
    }

    /// <summary>A list whose changes are tracked (here: counted) for the scope.</summary>
    [Serializable]
    public class TrackedList<T> : Collection<T>
    {
        public TrackedList()
        {
        }

        public TrackedList(IEnumerable<T> items)
            : base(new List<T>(items))
        {
        }

        /// <summary>Number of changes since the list was made.</summary>
        public int ChangeCount { get; private set; }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ChangeCount++;
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            ChangeCount++;
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            ChangeCount++;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            ChangeCount++;
        }
    }
}
