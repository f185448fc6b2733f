/*
 * Presents the items of several registered entity lists, and of single entities held in
 * properties, as one read-only sequence of T that is built anew on each enumeration. Registering a
 * list makes the union list an internal listener of that list, replays the list's present items to
 * RegisteredEntityAdded and tells NotifyListAdded subscribers. Later change events of the
 * registered lists are turned into calls of the RegisteredEntity* hooks and then passed on to the
 * union list's own handlers and listeners. Single entities are kept per parent and property in
 * entityInfos, and the non-null ones are mirrored in entityList. Count, the indexer and IndexOf
 * each walk the whole enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// A read-only list made of the items of several entity lists (registered with
    /// RegisterEntityList, also those of other union lists) and of single entities, each
    /// registered with the parent and property that hold it. Changes of the registered lists are
    /// passed on to the RegisteredEntity* hooks of the subclasses and to the own listeners.
    /// </summary>
    [Serializable]
    public partial class UnionEntityList<T> : EntityBase, IUnionEntityList<T>, IUnionEntityListBase, IInternalListChangedListener
    {
        /// <summary>A single entity of the union list, with the parent and property holding it.</summary>
        public struct EntityIDInformation
        {
            private IEntityBase entity;
            private HierarchicallyEntity parent;
            private string propertyName;

            /// <summary>
            /// Entity may be null: a property registered as empty keeps its entry with no entity.
            /// </summary>
            public EntityIDInformation(IEntityBase entity, HierarchicallyEntity parent, string propertyName)
            {
                this.entity = entity;
                this.parent = parent;
                this.propertyName = propertyName;
            }

            public IEntityBase Entity
            {
                get { return entity; }
            }

            public HierarchicallyEntity Parent
            {
                get { return parent; }
            }

            public string PropertyName
            {
                get { return propertyName; }
            }
        }

        /// <summary>
        /// Each list is held at most once, because RegisterEntityList checks Contains first.
        /// </summary>
        private List<IEntityList> entityLists = new List<IEntityList>();
        /// <summary>
        /// Holds the non-null entities of entityInfos in the order they were added; they are
        /// enumerated after the lists.
        /// </summary>
        private List<IEntityBase> entityList = new List<IEntityBase>();
        /// <summary>
        /// Holds one entry per parent and property name, possibly with a null entity. It is typed
        /// with IEntityBase, so LeafEntities has the same type for every T.
        /// </summary>
        private List<UnionEntityList<IEntityBase>.EntityIDInformation> entityInfos = new List<UnionEntityList<IEntityBase>.EntityIDInformation>();
        /// <summary>
        /// Is true only during the replay in RegisterEntityList and the hook call in
        /// AddSingleEntity. It is reset in finally blocks, so an exception thrown by a hook still
        /// leaves it false.
        /// </summary>
        private bool registerMode;

        /// <summary>
        /// This field and the two handler fields below are not serialized, so after deserialization
        /// they start as null and listeners must attach again.
        /// </summary>
        [NonSerialized]
        private List<IInternalListChangedListener> internalListChangedListeners;

        [NonSerialized]
        private ListChangedEventHandler listChanged;

        [NonSerialized]
        private ListChangedEventHandler internalListChanged;

        /// <summary>
        /// Raised after a list has been registered, with that list as argument; union lists that
        /// took this one in register the new list through it.
        /// </summary>
        public event ListAddedEventHandler NotifyListAdded;

        public UnionEntityList()
        {
        }

        /// <summary>
        /// A deep copy maps each list and entity through the copy protocol and keeps the original
        /// where the protocol has no copy. A shallow copy shares the same lists and entities. Any
        /// other copy kind throws ArgumentException. In neither case is the new union list added as
        /// a listener to its lists.
        /// </summary>
        protected UnionEntityList(UnionEntityList<T> source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // The copy unites the copies of the source's lists and entities.
                    foreach (IEntityList list in source.entityLists)
                    {
                        // Only lists that are EntityBase are looked up in the protocol; any other
                        // list, or one with no copy, stays shared with the source.
                        IEntityList copy = list is EntityBase ? copyProtocol[list] as IEntityList : null;
                        entityLists.Add(copy ?? list);
                    }
                    foreach (var info in source.entityInfos)
                    {
                        // A null entity stays null and is left out of entityList, so entityList
                        // still holds only the non-null entries.
                        IEntityBase entity = info.Entity != null ? (copyProtocol[info.Entity] as IEntityBase ?? info.Entity) : null;
                        HierarchicallyEntity parent = info.Parent != null ? (copyProtocol[info.Parent] as HierarchicallyEntity ?? info.Parent) : null;
                        entityInfos.Add(new UnionEntityList<IEntityBase>.EntityIDInformation(entity, parent, info.PropertyName));
                        if (entity != null)
                        {
                            entityList.Add(entity);
                        }
                    }
                    break;
                case CopyKind.ShallowCopy:
                    entityLists.AddRange(source.entityLists);
                    entityInfos.AddRange(source.entityInfos);
                    entityList.AddRange(source.entityList);
                    break;
                default:
                    throw new ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
            }
        }

        /// <summary>The registered entity lists.</summary>
        protected internal List<IEntityList> EntityLists
        {
            get { return entityLists; }
        }

        /// <summary>The registered single entities (without the empty ones).</summary>
        protected internal List<IEntityBase> EntityList
        {
            get { return entityList; }
        }

        /// <summary>True while lists and entities are being registered (not added by the user).</summary>
        protected bool RegisterMode
        {
            get { return registerMode; }
        }

        public IEnumerable<IEntityList> LeafEntityLists
        {
            get { return entityLists; }
        }

        public IEnumerable<UnionEntityList<IEntityBase>.EntityIDInformation> LeafEntities
        {
            get { return entityInfos; }
        }

        #region Registration

        /// <summary>
        /// Ignores null and lists that are already registered. The list is stored and the listener
        /// attached before the replay, and only items of type T reach RegisteredEntityAdded.
        /// NotifyListAdded fires after register mode has ended.
        /// </summary>
        public void RegisterEntityList(IEntityList list)
        {
            if (list == null || entityLists.Contains(list))
            {
                return;
            }
            registerMode = true;
            try
            {
                entityLists.Add(list);
                list.AddInternalListChangedListener(this);
                AddCheckMethods(list);
                InternalRegisterEntityListAdded(list);
                // Items that are present at registration reach the same hook as items added later.
                foreach (object item in list)
                {
                    if (item is T)
                    {
                        RegisteredEntityAdded((T)item);
                    }
                }
            }
            finally
            {
                registerMode = false;
            }
            if (NotifyListAdded != null)
            {
                NotifyListAdded(this, list);
            }
        }

        /// <summary>
        /// Takes over the other union list's leaves instead of the list itself, so this union list
        /// stays flat. Each leaf list is registered once, and each leaf entity of type T is
        /// registered with its parent and property. Passing this union list itself is ignored. The
        /// subscription to NotifyListAdded is never removed, and only lists added to the other
        /// union list later are carried over, not entities registered there later.
        /// </summary>
        public void RegisterEntityList(IUnionEntityListBase list)
        {
            if (list == null || list == (object)this)
            {
                return;
            }
            foreach (IEntityList leaf in list.LeafEntityLists)
            {
                RegisterEntityList(leaf);
            }
            foreach (var info in list.LeafEntities)
            {
                if (info.Entity is T)
                {
                    RegisterEntity((T)info.Entity, info.Parent, info.PropertyName);
                }
            }
            // Lists the other union list takes in later are taken in here too.
            list.NotifyListAdded += (sender, newList) => RegisterEntityList(newList);
        }

        /// <summary>
        /// Keeps at most one entry per parent and property name. Example: if P."Port" holds A,
        /// registering B for P and "Port" replaces the entry, removes A from entityList, calls
        /// RegisteredEntityRemoved(A) and then adds B. Registering A again for the same pair
        /// returns without any change. A pair that is not yet known gets a new entry.
        /// </summary>
        public void RegisterEntity(T entity, HierarchicallyEntity parent, string propertyName)
        {
            // The cast goes through object so that it compiles for any T.
            IEntityBase newEntity = (IEntityBase)(object)entity;
            for (int i = 0; i < entityInfos.Count; i++)
            {
                // A property holds one entity: registering it again replaces the old one.
                if (entityInfos[i].Parent == parent && entityInfos[i].PropertyName == propertyName)
                {
                    IEntityBase old = entityInfos[i].Entity;
                    if (old == newEntity)
                    {
                        return;
                    }
                    // Replacing with null removes the old entity and leaves an empty entry,
                    // because AddSingleEntity ignores null.
                    entityInfos[i] = new UnionEntityList<IEntityBase>.EntityIDInformation(newEntity, parent, propertyName);
                    if (old != null)
                    {
                        entityList.Remove(old);
                        if (old is T)
                        {
                            RegisteredEntityRemoved((T)old);
                        }
                    }
                    AddSingleEntity(entity);
                    return;
                }
            }
            entityInfos.Add(new UnionEntityList<IEntityBase>.EntityIDInformation(newEntity, parent, propertyName));
            AddSingleEntity(entity);
        }

        /// <summary>
        /// The property of the parent was set to the value without going through the list: the
        /// entity registered for it is replaced (null removes it).
        /// </summary>
        public void SetPropertyExplicit(HierarchicallyEntity parent, string propertyName, object value)
        {
            // A value that is not a T throws InvalidCastException; null clears the entity of the
            // property.
            RegisterEntity((T)value, parent, propertyName);
        }

        /// <summary>
        /// A null entity is only recorded in entityInfos; it is not put in entityList and causes no
        /// hook call. The hook runs in register mode.
        /// </summary>
        private void AddSingleEntity(T entity)
        {
            if (entity == null)
            {
                return;
            }
            entityList.Add((IEntityBase)(object)entity);
            registerMode = true;
            try
            {
                RegisteredEntityAdded(entity);
            }
            finally
            {
                registerMode = false;
            }
        }

        /// <summary>
        /// Only detaches the list: no RegisteredEntityRemoved calls are made for its items and no
        /// change event is raised.
        /// </summary>
        public void UnregisterEntityList(IEntityList list)
        {
            if (list != null && entityLists.Remove(list))
            {
                list.RemoveInternalListChangedListener(this);
            }
        }

        /// <summary>
        /// Detaches from every list and forgets all lists and single entities, without hook calls
        /// or change events.
        /// </summary>
        public void ClearIncludedLists()
        {
            foreach (IEntityList list in entityLists)
            {
                list.RemoveInternalListChangedListener(this);
            }
            entityLists.Clear();
            entityInfos.Clear();
            entityList.Clear();
        }

        /// <summary>Loads the registered lists that can hold the item, so that it is found in them.</summary>
        public void LoadListForItem(IEntityBase item)
        {
            // Every list that is not yet loaded and accepts the item gets loaded, not only the
            // first one.
            foreach (IEntityList list in entityLists)
            {
                if (!list.IsLoaded && list.IsCorrectListForItem(item))
                {
                    list.IsLoaded = true;
                }
            }
        }

        /// <summary>The registration of the given single entity, if it is one.</summary>
        protected UnionEntityList<IEntityBase>.EntityIDInformation? GetInfoForEntity(IEntityBase entity)
        {
            // Matches by reference, because == on an interface type compares references. It
            // returns null when the entity is in a registered list or nowhere, rather than in a
            // property.
            foreach (var info in entityInfos)
            {
                if (info.Entity == entity)
                {
                    return info;
                }
            }
            return null;
        }

        /// <summary>Records the entity the given property of the parent now holds.</summary>
        protected void SetPropertyEntity(HierarchicallyEntity parent, string propertyName, IEntityBase entity)
        {
            // Unlike RegisterEntity, this changes only the entry: entityList and the hooks are not
            // touched, so an entity recorded here alone is not enumerated.
            for (int i = 0; i < entityInfos.Count; i++)
            {
                if (entityInfos[i].Parent == parent && entityInfos[i].PropertyName == propertyName)
                {
                    entityInfos[i] = new UnionEntityList<IEntityBase>.EntityIDInformation(entity, parent, propertyName);
                    return;
                }
            }
            entityInfos.Add(new UnionEntityList<IEntityBase>.EntityIDInformation(entity, parent, propertyName));
        }

        #endregion

        #region Hooks of the subclasses

        /// <summary>Adds the checks of this union list to a registered list; none at this level.</summary>
        protected virtual void AddCheckMethods(IEntityList list)
        {
        }

        /// <summary>
        /// Called for each newly registered list, after AddCheckMethods and before its items are
        /// replayed.
        /// </summary>
        protected virtual void InternalRegisterEntityListAdded(IEntityList list)
        {
        }

        /// <summary>
        /// Receives each T item that enters the union: the replay on registration, single entities,
        /// and items added, inserted or swapped in by a replacement in a list.
        /// </summary>
        protected virtual void RegisteredEntityAdded(T item)
        {
        }

        /// <summary>
        /// Receives items that leave a list through removal, clear or replacement, and single
        /// entities that were replaced.
        /// </summary>
        protected virtual void RegisteredEntityRemoved(T item)
        {
        }

        /// <summary>
        /// Receives items moved within a list or into another list of this union.
        /// </summary>
        protected virtual void RegisteredEntityMoved(T item)
        {
        }

        /// <summary>
        /// Receives items moved to a list outside this union; they are not also reported as
        /// removed.
        /// </summary>
        protected virtual void RegisteredEntityMovedExtern(T item)
        {
        }

        #endregion

        #region Changes of the registered lists

        /// <summary>
        /// Any args type is passed on to the handlers at the end, but only
        /// EntityListChangedEventArgs trigger hook calls. For replacements, removals are reported
        /// before additions, and change types without a case are only passed on.
        /// </summary>
        public void ObservedListInternalChanged(object sender, ListChangedEventArgs args)
        {
            EntityListChangedEventArgs e = args as EntityListChangedEventArgs;
            if (e != null)
            {
                switch (e.EntityListChangedType)
                {
                    case EntityListChangedType.EntityAdded:
                    case EntityListChangedType.EntityInserted:
                    case EntityListChangedType.EntitiesAdded:
                        ForEachItem(e.NewEntityList, RegisteredEntityAdded);
                        break;
                    case EntityListChangedType.EntityRemoved:
                    case EntityListChangedType.EntitiesRemoved:
                    case EntityListChangedType.Clear:
                        ForEachItem(e.RemovedEntityList, RegisteredEntityRemoved);
                        break;
                    case EntityListChangedType.EntityReplaced:
                    case EntityListChangedType.EntitiesReplaced:
                        ForEachItem(e.RemovedEntityList, RegisteredEntityRemoved);
                        ForEachItem(e.NewEntityList, RegisteredEntityAdded);
                        break;
                    case EntityListChangedType.EntityMovedInside:
                    case EntityListChangedType.EntitiesMovedInside:
                        ForEachItem(e.NewEntityList, RegisteredEntityMoved);
                        break;
                    // A target that is not an IEntityList, or is not registered here, counts as an
                    // external move.
                    case EntityListChangedType.EntityMovedOutside:
                    case EntityListChangedType.EntitiesMovedOutside:
                        // Moved into another list of this union list, or out of it.
                        if (e.TargetList is IEntityList && entityLists.Contains((IEntityList)e.TargetList))
                        {
                            ForEachItem(e.NewEntityList, RegisteredEntityMoved);
                        }
                        else
                        {
                            ForEachItem(e.NewEntityList, RegisteredEntityMovedExtern);
                        }
                        break;
                }
            }
            FireListChanged(args);
        }

        /// <summary>
        /// Skips a null collection and any item that is not a T, so a list of mixed types reports
        /// only its T items.
        /// </summary>
        private static void ForEachItem(IEnumerable items, Action<T> action)
        {
            if (items == null)
            {
                return;
            }
            foreach (object item in items)
            {
                if (item is T)
                {
                    action((T)item);
                }
            }
        }

        /// <summary>
        /// Raises nothing while DoNotify is false. Otherwise it calls the InternalListChanged
        /// handlers, then the ListChanged handlers, then the internal listeners, always with this
        /// union list as sender. The listeners are iterated over a copy, so a listener can remove
        /// itself while it is being notified.
        /// </summary>
        private void FireListChanged(ListChangedEventArgs args)
        {
            if (!DoNotify)
            {
                return;
            }
            if (internalListChanged != null)
            {
                internalListChanged(this, args);
            }
            if (listChanged != null)
            {
                listChanged(this, args);
            }
            if (internalListChangedListeners != null)
            {
                foreach (IInternalListChangedListener listener in internalListChangedListeners.ToArray())
                {
                    listener.ObservedListInternalChanged(this, args);
                }
            }
        }

        public event ListChangedEventHandler ListChanged
        {
            add { listChanged += value; }
            remove { listChanged -= value; }
        }

        public event ListChangedEventHandler InternalListChanged
        {
            add { internalListChanged += value; }
            remove { internalListChanged -= value; }
        }

        /// <summary>
        /// Creates the list on first use and adds each listener only once.
        /// </summary>
        public void AddInternalListChangedListener(IInternalListChangedListener listener)
        {
            if (internalListChangedListeners == null)
            {
                internalListChangedListeners = new List<IInternalListChangedListener>();
            }
            if (!internalListChangedListeners.Contains(listener))
            {
                internalListChangedListeners.Add(listener);
            }
        }

        public void RemoveInternalListChangedListener(IInternalListChangedListener listener)
        {
            if (internalListChangedListeners != null)
            {
                internalListChangedListeners.Remove(listener);
            }
        }

        /// <summary>
        /// Looks for the handler in both events, but not among the internal listeners.
        /// </summary>
        public bool IsIncludedInEventHandlerList(ListChangedEventHandler handler)
        {
            return (listChanged != null && Array.IndexOf(listChanged.GetInvocationList(), handler) >= 0)
                || (internalListChanged != null && Array.IndexOf(internalListChanged.GetInvocationList(), handler) >= 0);
        }

        #endregion

        #region Reading

        /// <summary>The items of the registered lists in their order, then the single entities.</summary>
        public IEnumerator<T> GetEnumerator()
        {
            // Both loops run over snapshots, so registering or removing lists or entities during
            // an enumeration does not disturb the outer loops.
            foreach (IEntityList list in entityLists.ToArray())
            {
                foreach (object item in list)
                {
                    if (item is T)
                    {
                        yield return (T)item;
                    }
                }
            }
            // An entity that is both in a registered list and held as a single entity is yielded
            // twice.
            foreach (IEntityBase entity in entityList.ToArray())
            {
                if (entity is T)
                {
                    yield return (T)entity;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Counts by one full enumeration on every call, so the result always reflects the current
        /// lists.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;
                using (IEnumerator<T> e = GetEnumerator())
                {
                    while (e.MoveNext())
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Walks from the start to the wanted item, so a loop over the indexer costs quadratic
        /// time. A negative index, or one at or beyond the count, throws. Example: lists [a, b] and
        /// single entity c give this[2] == c.
        /// </summary>
        public T this[int index]
        {
            get
            {
                if (index >= 0)
                {
                    foreach (T item in this)
                    {
                        if (index-- == 0)
                        {
                            return item;
                        }
                    }
                }
                throw new ArgumentOutOfRangeException("index");
            }
        }

        /// <summary>
        /// Uses object.Equals, so types that override Equals match by value; the first match wins,
        /// and -1 means none.
        /// </summary>
        public int IndexOf(T item)
        {
            int index = 0;
            foreach (T it in this)
            {
                if (Equals(it, item))
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Items that are not T, including null, give -1.
        /// </summary>
        public int IndexOf(object item)
        {
            return item is T ? IndexOf((T)item) : -1;
        }

        public virtual bool Contains(T item)
        {
            return IndexOf(item) >= 0;
        }

        /// <summary>
        /// Has no bounds check of its own, so Array.SetValue throws when the array is too short or
        /// its element type does not fit.
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            foreach (T item in this)
            {
                array.SetValue(item, index++);
            }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// The list itself is the lock object; since IsSynchronized is false, callers must do their
        /// own locking.
        /// </summary>
        public object SyncRoot
        {
            get { return this; }
        }

        #endregion

        #region Entity

        /// <summary>Deleting the union list leaves the registered lists and entities to their owners.</summary>
        public override void Delete()
        {
            base.Delete();
        }

        /// <summary>
        /// Returns the copy the protocol already holds for this union list, if any, instead of
        /// making a second one; a new copy is initialized after the constructor has filled it.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            UnionEntityList<T> result = new UnionEntityList<T>(this, CopyKind.DeepCopy, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// The copy shares the source's lists and entities and starts with no handlers or
        /// listeners.
        /// </summary>
        public override object ShallowCopy()
        {
            UnionEntityList<T> result = new UnionEntityList<T>(this, CopyKind.ShallowCopy, null);
            result.InitializeByORMapper();
            return result;
        }

        #endregion
    }
}
