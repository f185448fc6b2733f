using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// The entity lists of the newer elements (BaseElement): such a list is made with the element
    /// that owns it. Adding, inserting, removing and moving go through the owner (its list access
    /// methods check, call the raw operations below and then tell the list's listeners); lists made
    /// without an owner keep their own checks and events.
    /// </summary>
    public partial class EntityList<T>
    {
        [NonSerialized]
        private BaseElement entityListOwner;

        public EntityList(BaseElement owner)
            : this(true)
        {
            this.entityListOwner = owner;
        }

        public BaseElement EntityListOwner
        {
            get { return this.entityListOwner; }
        }

        /// <summary>A copied list belongs to the copy of its owner.</summary>
        public void UpdateEntityListOwnerAfterCopy(BaseElement owner)
        {
            this.entityListOwner = owner;
        }

        /// <summary>Adds the item at the end without checks or events; returns its index.</summary>
        internal virtual int InternalAdd(T item)
        {
            EList.Add(item);
            NewEntityAdded(item);
            return EList.Count - 1;
        }

        /// <summary>Removes the item without checks or events.</summary>
        internal bool InternalRemove(T item)
        {
            if (EList.Remove(item))
            {
                RegisteredEntityRemoved(item);
                return true;
            }
            return false;
        }

        /// <summary>Empties the list without checks or events.</summary>
        internal void InternalClear()
        {
            foreach (T item in new List<T>(EList))
            {
                RegisteredEntityRemoved(item);
            }
            EList.Clear();
        }

        /// <summary>Sorts the items (by their own order) without events.</summary>
        internal void InternalSort()
        {
            List<T> sorted = new List<T>(EList);
            sorted.Sort();
            EList.Clear();
            foreach (T item in sorted)
            {
                EList.Add(item);
            }
        }

        /// <summary>
        /// Whether the item can be removed: the owner's remove check, or the list's own checks for a
        /// list without an owner.
        /// </summary>
        public virtual ElementCheckResult CheckRemove(T element)
        {
            if (EntityListOwner != null)
            {
                return EntityListOwner.CheckRemove(this, element);
            }
            if (CheckRemove(element, ErrorHandlingEnum.ReportMessageAndReturnFailIfFail))
            {
                return ElementCheckResult.Empty;
            }
            return new ElementCheckResult(null, () => new Exceptions.InvalidListItemException(element));
        }

        public virtual bool Contains(object item)
        {
            return item is T && Contains((T)item);
        }

        void IInternalEntityList.NotifyListChanged(EntityListChangedEventArgs args)
        {
            NotifyListChanged(args);
        }
    }

    public partial class OrderedEntityList<T>
    {
        /// <summary>As the parameterless constructor (sorting off), with the owning element.</summary>
        public OrderedEntityList(BaseElement owner)
            : base(owner)
        {
            this.ensureDefaultSorting = false;
            this.InitializeByConstructor();
        }
    }
}
