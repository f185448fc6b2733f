using System;
using System.Collections;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// Event arguments for entity list changes.
    /// </summary>
    [Serializable]
    public partial class EntityListChangedEventArgs : ListChangedEventArgs
    {
        #region factory methods
        // The typed forms name the item type for the reader; the list may be any list of the
        // owner (an ORM list too) and is handed on as the source when it is an entity list.
        public static EntityListChangedEventArgs Cleared<T>(object sourceList, IEnumerable removedEntities)
        {
            return Cleared(sourceList as IReadOnlyBaseEntityList, removedEntities);
        }

        public static EntityListChangedEventArgs AddItem<T>(object sourceList, int index, object item)
        {
            return AddItem(sourceList as IReadOnlyBaseEntityList, index, item);
        }

        public static EntityListChangedEventArgs InsertItem<T>(object sourceList, int index, object item)
        {
            return InsertItem(sourceList as IReadOnlyBaseEntityList, index, item);
        }

        public static EntityListChangedEventArgs ItemMovedInside<T>(object sourceList, int fromIndex, int toIndex, object item)
        {
            return ItemMovedInside(sourceList as IReadOnlyBaseEntityList, fromIndex, toIndex, item);
        }

        /// <summary>
        /// Returs a new instance of this class for clear.
        /// </summary>
        public static EntityListChangedEventArgs
            Cleared(IReadOnlyBaseEntityList sourceList, IEnumerable removedEntities)
        {
            // Both indexes are -1 because a clear removes everything; the removed entities are
            // passed in by the caller.
            return new EntityListChangedEventArgs(ListChangedType.Reset, -1, -1,
                EntityListChangedType.Clear, null, removedEntities,
                sourceList, null);
        }


        /// <summary>
        /// Returns a new instance of this class for reorganize.
        /// </summary>
        public static EntityListChangedEventArgs Reorganized(IReadOnlyBaseEntityList sourceList)
        {
            // A Reset with no entity lists: handlers learn only that the list order has changed
            // and must read the list again.
            return new EntityListChangedEventArgs(ListChangedType.Reset, -1, -1,
                EntityListChangedType.Reorganized, null, null,
                sourceList, null);
        }
        
        /// <summary>
        /// Returns a new instance of this class for item removal.
        /// </summary>
        public static EntityListChangedEventArgs RemoveItem(IReadOnlyBaseEntityList sourceList, int index,
                object item)
        {
            // The removed position goes in the new index, as ItemDeleted expects, and also in the
            // old index.
            return new EntityListChangedEventArgs(ListChangedType.ItemDeleted, index, index,
                EntityListChangedType.EntityRemoved, null, new ArrayList(new object[] {item}),
                sourceList, null);
        }

        /// <summary>
        /// Returns a new instance of this class for removal of multiple items.
        /// </summary>
        public static EntityListChangedEventArgs RemoveItems(IReadOnlyBaseEntityList sourceList,
                IEnumerable entityList)
        {
            // Several entities may be removed, so no single index applies and both indexes are -1.
            return new EntityListChangedEventArgs(ListChangedType.ItemDeleted, -1, -1,
                EntityListChangedType.EntitiesRemoved, null, entityList,
                sourceList, null);
        }

        /// <summary>
        /// Returns a new instance of this class for item addition.
        /// </summary>
        public static EntityListChangedEventArgs AddItem(IReadOnlyBaseEntityList sourceList,
                int index, object item)
        {
            // The added item goes in the new index and is also exposed through NewEntity.
            return new EntityListChangedEventArgs(ListChangedType.ItemAdded, index, -1,
                EntityListChangedType.EntityAdded, new object[]{item}, null,
                sourceList, null);
        }

        /// <summary>
        /// Returns a new instance of this class for addition of multiple items.
        /// </summary>
        public static EntityListChangedEventArgs AddItems(IReadOnlyBaseEntityList sourceList,
                IEnumerable entityList)
        {
            // For several additions no index applies; handlers must use NewEntityList.
            return new EntityListChangedEventArgs(ListChangedType.ItemAdded, -1, -1,
                EntityListChangedType.EntitiesAdded, entityList, null,
                sourceList, null);
        }

        /// <summary>
        /// Returns a new instance of this class for item replacement.
        /// </summary>
        public static EntityListChangedEventArgs ReplaceItem(IReadOnlyBaseEntityList sourceList,
            int index, object newItem, object oldItem)
        {
            // A replacement at one index: NewEntity gives the new item and RemovedEntity gives the
            // old one.
            return new EntityListChangedEventArgs(ListChangedType.ItemChanged, index, -1,
                EntityListChangedType.EntityReplaced, new object[] {newItem}, new object[] {oldItem},
                sourceList, null);
        }

        /// <summary>
        /// Returns a new instance of this class for replacement of multiple items.
        /// </summary>
        public static EntityListChangedEventArgs ReplaceItems(IReadOnlyBaseEntityList sourceList,
                IEnumerable newList, IEnumerable oldList)
        {
            return new EntityListChangedEventArgs(ListChangedType.ItemChanged, -1, -1,
                EntityListChangedType.EntitiesReplaced, newList, oldList, sourceList, null);
        }

        #endregion Factory methods.

        /// <summary>
        /// Returns a new EntityListChangedEventArgs instance that describes the re-organisation
        /// of the list associated with the given list.
        /// </summary>
        public static EntityListChangedEventArgs
            ItemMovedInside(IReadOnlyBaseEntityList sourceList, int fromIndex, int toIndex, object item)
        {
            // The base class takes the new index first, so toIndex comes before fromIndex. The
            // item is both new and removed, so both entity properties return it.
            return new EntityListChangedEventArgs(ListChangedType.ItemMoved, toIndex, fromIndex,
                EntityListChangedType.EntityMovedInside, new object[] {item}, new object[] {item},
                sourceList, null);
        }

        /// <summary>
        /// Returns a new EntityListChangedEventArgs instance that describes the re-organisation
        /// of the lists from which the elements in the list were moved into the list associated with <paramref name="entityList"/>.
        /// </summary>
        public static EntityListChangedEventArgs
            ItemsMovedInside(IReadOnlyBaseEntityList sourceList, int fromIndex, int toIndex, IEnumerable entityList)
        {
            // As for the single move: toIndex before fromIndex, and the same list passed as both
            // added and removed.
            return new EntityListChangedEventArgs(ListChangedType.ItemMoved, toIndex, fromIndex,
                EntityListChangedType.EntitiesMovedInside, entityList, entityList,
                sourceList, null);
        }

        /// <summary>
        /// Returns a new EntityListChangedEventArgs instance that describes the move of the <paramref name="item"/> 
        /// from the the list associated with sourceList to the list associated with targetList.
        /// </summary>
        /// <param name="sourceList">List from which the entity <paramref name="item"/> was moved</param>
        /// <param name="targetList">List into which the  <paramref name="item"/> was moved</param>
        public static EntityListChangedEventArgs ItemMovedExtern(IReadOnlyBaseEntityList sourceList, int fromIndex, IReadOnlyBaseEntityList targetList, int toIndex, object item)
        {
            // Only this kind and the multi-item move outside set TargetList; every other factory
            // passes null for it.
            return new EntityListChangedEventArgs(ListChangedType.ItemMoved, toIndex, fromIndex,
                EntityListChangedType.EntityMovedOutside, new object[] {item}, new object[] {item},
                sourceList, targetList);
        }

        /// <summary>
        /// Returns a new EntityListChangedEventArgs instance that describes the move of the items in <paramref name="entityList"/> 
        /// from the list(s) that the items previously belonged to to the list associated with targetList.
        /// </summary>
        /// <param name="sourceList">List from which the entity <paramref name="entityList"/> was moved</param>
        /// <param name="targetList">List into which the  <paramref name="entityList"/> was moved</param>
        /// <param name="entityList">Entities moved from list associated with <paramref name="sourceList"/> to list defined by<paramref name="targetList"/></param>
        public static EntityListChangedEventArgs ItemsMovedExtern(IReadOnlyBaseEntityList sourceList,
            IReadOnlyBaseEntityList targetList, IEnumerable entityList)
        {
            // The items come from more than one place, so no index applies; they are both added to
            // the target list and removed from the source list.
            return new EntityListChangedEventArgs(ListChangedType.ItemMoved, -1, -1,
                EntityListChangedType.EntitiesMovedOutside, entityList, entityList,
                sourceList, targetList);
        }

        /// <summary>
        /// Returns a new EntityListChangedEventArgs instance that describes the insertion of a entity.
        /// ListChangedEventArgs with ListChangedType.ItemAdded and newIndex = index.
        /// </summary>
        /// <param name="sourceList">List into which the entity <paramref name="item"/> was inserted</param>
        public static EntityListChangedEventArgs
            InsertItem(IReadOnlyBaseEntityList sourceList, int index, object item)
        {
            // Same change type as AddItem, but kept apart by the EntityInserted kind, so handlers
            // can tell an insert from an append.
            return new EntityListChangedEventArgs(ListChangedType.ItemAdded, index, -1,
                    EntityListChangedType.EntityInserted, new object[] {item}, null,
                    sourceList, null);
        }

        /// <summary>
        /// Event information when a model element has been removed from the list.
        /// May be null, if no element has been removed.
        /// </summary>
        public object RemovedEntity
        {
            get
            {
                // When there is no removed list, this returns null rather than throwing.
                if (RemovedEntityList == null)
                {
                    return null;
                }
                // Only the first item is returned; when several are removed, handlers must use
                // RemovedEntityList for the rest.
                IEnumerator e = RemovedEntityList.GetEnumerator();
                if (e.MoveNext())
                {
                    return e.Current;
                }
                return null;
            }
        }

        /// <summary>
        /// Event information when a model element has been added to the list.
        /// May be null, if no element has been added.
        /// </summary>
        public object NewEntity
        {
            get
            {
                if (NewEntityList == null)
                {
                    return null;
                }
                // Only the first item; when several are added, the rest can only be read from
                // NewEntityList.
                IEnumerator e = NewEntityList.GetEnumerator();
                if (e.MoveNext())
                {
                    return e.Current;
                }
                return null;
            }
        }

        /// <summary>
        /// Event information when model elements have been added to the list.
        /// </summary>
        public IEnumerable NewEntityList
        {
            get { return newEntityList; }
        }

        /// <summary>
        /// Event information when model elements have been removed from the list.
        /// </summary>
        public IEnumerable RemovedEntityList
        {
            get { return removedEntityList; }
        }

        /// <summary>
        /// Event information about the change kind.
        /// </summary>
        public EntityListChangedType EntityListChangedType
        {
            get
            {
                return entityListChangedType;
            }
        }

        /// <summary>
        /// Event information about the source list.
        /// </summary>
        public IReadOnlyBaseEntityList SourceList
        {
            get { return sourceList; }
        }

        /// <summary>
        /// Event information about the target list (only valid for ListChangedType.ItemMoved).
        /// </summary>
        public IReadOnlyBaseEntityList TargetList
        {
            get { return targetList; }
        }

        EntityListChangedType entityListChangedType;
        IEnumerable newEntityList;
        IEnumerable removedEntityList;
        IReadOnlyBaseEntityList sourceList;
        IReadOnlyBaseEntityList targetList;

        /// <summary>
        /// Private, so instances can only be made by the factory methods above, each of which fixes
        /// a matching set of change type, kind and indexes.
        /// </summary>
        private EntityListChangedEventArgs(
            ListChangedType listChangedType, int newIndex, int oldIndex,
            EntityListChangedType entityListChangedType,
            IEnumerable newEntityList, IEnumerable removedEntityList,
            IReadOnlyBaseEntityList sourceList, IReadOnlyBaseEntityList targetList)
            : base(listChangedType, newIndex, oldIndex)
        {
            this.newEntityList = newEntityList;
            this.removedEntityList = removedEntityList;
            this.entityListChangedType = entityListChangedType;
            this.sourceList = sourceList;
            this.targetList = targetList;
        }
    }
}
