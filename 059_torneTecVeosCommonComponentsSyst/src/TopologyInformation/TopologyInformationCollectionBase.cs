using torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation.ShadowItems;
using torneTec.Veos.Common.Components.SystemBuilder.Properties;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Base implementation of <see cref="ITopologyInformationCollection{TTopologyItem}"/>.
    /// </summary>
    /// <typeparam name="TTopologyItem">The type of the topology item.</typeparam>
    /// <typeparam name="TToplogyInformationObject">The type of the toplogy information object.</typeparam>
    /// <seealso cref="SystemBuilder.Internal.TopologyInformation.ITopologyInformationCollection{TTopologyItem}" />
    internal abstract class TopologyInformationCollectionBase<TTopologyItem, TToplogyInformationObject> : ITopologyInformationCollection<TTopologyItem>
        where TTopologyItem : class, ITopologyInformationObject
        where TToplogyInformationObject : class, ITopologyInformationObject
    {
        /// <summary>
        /// The container of all items in this collection.
        /// </summary>
        private readonly IList<TTopologyItem> items;

        /// <summary>
        /// The toplogy owning this instance.
        /// </summary>
        private readonly TToplogyInformationObject owner;

        /// <summary>
        /// The property this collection is used in.
        /// </summary>
        private readonly string propertyName;

        /// <summary>
        /// Changes the topology.
        /// </summary>
        /// <param name="sender">The collection that changed.</param>
        /// <param name="changeAction">The change action.</param>
        /// <param name="item">The item.</param>
        public delegate void TopologyInformationChangedEvent(object sender, TopologyCollectionChanged changeAction, TTopologyItem item);

        #region Events
        /// <summary>
        /// Represents a change in a <see cref="TopologyInformationCollectionBase{TTopologyItem,TToplogyInformationObject}"/>.
        /// </summary>
        public enum TopologyCollectionChanged
        {
            /// <summary>
            /// An item has been added to the collection.
            /// </summary>
            ItemAdded,

            /// <summary>
            /// An item has been removed from the collection.
            /// </summary>
            ItemRemoved,
        }

        /// <summary>
        /// Occurs when the collection changes.
        /// </summary>
        #region Documentation ITopologyInformationCollection<TTopologyItem>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public event TopologyInformationChangedEvent OnChange;
        #endregion

        #region Properties
        /// <summary>
        /// Gets a value indicating whether this instance is read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is read only; otherwise, <c>false</c>.
        /// </value>
        #region Documentation ITopologyInformationCollection<TTopologyItem>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public bool IsReadOnly
        {
            get
            {
                // Read-only only when both adding and removing are disallowed. A collection that
                // allows just one of them is not read-only.
                return !this.CanAddItem && !this.CanRemoveItem;
            }
        }

        /// <summary>
        /// Gets a value indicating whether items can be added.
        /// </summary>
        /// <value>
        /// <c>true</c> if items can be added; otherwise, <c>false</c>.
        /// </value>
        #region Documentation ITopologyInformationCollection<TTopologyItem>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public bool CanAddItem { get; private set; }

        /// <summary>
        /// Gets a value indicating whether items can be removed.
        /// </summary>
        /// <value>
        /// <c>true</c> if items can be removed; otherwise, <c>false</c>.
        /// </value>
        public bool CanRemoveItem { get; private set; }
        #endregion

        /// <summary>
        /// Gets the owner.
        /// </summary>
        /// <value>The owner.</value>
        protected TToplogyInformationObject Owner
        {
            get
            {
                return this.owner;
            }
        }

        /// <summary>
        /// Gets the item at a specific index.
        /// </summary>
        /// <value>The <see cref="SystemBuilder.Internal.TopologyInformation.TopologyInformationObject"/>.</value>
        /// <param name="name">The name of the item.</param>
        /// <returns>The item requested or <c>null</c> if the item is not available.</returns>
        #region Documentation ITopologyInformationCollection<TTopologyItem>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public TTopologyItem this[string name]
        {
            get
            {
                // Names are compared case-sensitively with the invariant culture. Names are not
                // required to be unique, so the first match wins; no match gives null.
                return System.Linq.Enumerable.FirstOrDefault(this.items, item => string.Equals(item.Name, name, System.StringComparison.InvariantCulture));
            }
        }

        /// <summary>
        /// Gets the item with the requested identifier.
        /// </summary>
        /// <value>The <see cref="SystemBuilder.Internal.TopologyInformation.TopologyInformationObject"/>.</value>
        /// <param name="id">The identifier.</param>
        /// <returns>The item requested or <c>null</c> if the item is not available.</returns>
        #region Documentation ITopologyInformationCollection<TTopologyItem>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public TTopologyItem this[Guid id]
        {
            get
            {
                // First item with this id, or null. Duplicate ids are not prevented by AddItem.
                return System.Linq.Enumerable.FirstOrDefault(this.items, item => item.Id == id);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TopologyInformationCollectionBase{TTopologyItem, TToplogyInformationObject}"/> class.
        /// </summary>
        /// <param name="owner">The owner of the  instance.</param>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="canAddItems">if set to <c>true</c> items can be added to this collection; otherwise, <c>false</c>.</param>
        /// <param name="canRemoveItems">if set to <c>true</c> items can be removed from this collection; otherwise, <c>false</c>.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="owner"/> was <c>null</c>.</exception>
        public TopologyInformationCollectionBase(TToplogyInformationObject owner, string propertyName, bool canAddItems = true, bool canRemoveItems = true)
        {
            if (owner == null)
            {
                // Only owner is checked; a null propertyName is replaced below.
                throw new System.ArgumentNullException(nameof(owner));
            }

            // The name is used only in log entries, so a placeholder stands in for null.
            this.propertyName = propertyName ?? "unknown";
            this.items = new System.Collections.Generic.List<TTopologyItem>();
            this.CanRemoveItem = canRemoveItems;
            this.CanAddItem = canAddItems;

            this.owner = owner;
        }

        /// <summary>
        /// Adds a new item to the collection.
        /// </summary>
        /// <param name="name">The name of the item to add.</param>
        /// <param name="id">The identifier of the item to add.</param>
        /// <returns>The new item created.</returns>
        /// <exception cref="System.InvalidOperationException">Cannot add an item because the collection is read only.
        /// or
        /// There was an error in instantiating a new item.</exception>
        #region Documentation ITopologyInformationCollection<TTopologyItem>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public TTopologyItem AddNewItem(string name, Guid id)
        {
            // The permission check comes before CreateNewItem, so a read-only collection never
            // invokes the factory.
            if (!this.CanAddItem)
            {
                throw new System.InvalidOperationException(Resources.CollectionIsReadOnly);
            }

            // A null result from the factory is reported as an instantiation error, not returned.
            var newItem = this.CreateNewItem(name, id);
            if (newItem != null)
            {
                this.AddItem(newItem);
                return newItem;
            }

            throw new System.InvalidOperationException(Resources.ItemInstantiationError);
        }

        /// <summary>
        /// Removes the specified item from the collection.
        /// </summary>
        /// <param name="item">The item to remove.</param>
        /// <returns><c>true</c> if the item was removed.</returns>
        /// <exception cref="System.InvalidOperationException">Cannot remove an item because the collection is read only.</exception>
        public bool RemoveItem(TTopologyItem item)
        {
            // RemoveItem honours CanRemoveItem. The internal Clear does not check it.
            if (!this.CanRemoveItem)
            {
                throw new System.InvalidOperationException(Resources.CollectionIsReadOnly);
            }

            // The removal is logged even when the item is not in the collection.
            MergeLog.Instance.CollectionItemRemoved(this.owner.Name, this.propertyName, item);
            // Only shadow items raise ItemRemoved. The event fires before the list changes and
            // whether or not the item was present.
            if (item is IShadowObject)
            {
                this.FireChangedEvent(item, TopologyCollectionChanged.ItemRemoved);
            }

            // Returns false when the item was not contained.
            return this.items.Remove(item);
        }

        /// <summary>
        /// Returns a sequence of all items in this collection.
        /// </summary>
        /// <returns>A sequence of all items contained.</returns>
        #region Documentation ITopologyInformationCollection<TTopologyItem>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public IEnumerator<TTopologyItem> GetEnumerator()
        {
            // This is the live list enumerator. Adding or removing items while it is in use makes
            // the next MoveNext throw InvalidOperationException.
            return this.items.GetEnumerator();
        }

        /// <summary>
        /// Returns a sequence of all items in this collection.
        /// </summary>
        /// <returns>A sequence of all items contained.</returns>
        #region Documentation ITopologyInformationCollection<TTopologyItem>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Removes all items from this collection.
        /// </summary>
        internal void Clear()
        {
            // Clear ignores CanRemoveItem and raises ItemRemoved for every item, shadow or not,
            // unlike RemoveItem.
            MergeLog.Instance.CollectionCleared(this.owner.Name, this.propertyName);

            // Handlers run while the items are still listed. A handler that changes this
            // collection breaks this loop.
            foreach (var item in this.items)
            {
                this.FireChangedEvent(item, TopologyCollectionChanged.ItemRemoved);
            }

            this.items.Clear();
        }

        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="item">The item to add.</param>
        #region Documentation ITopologyInformationCollection<TTopologyItem>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        internal void AddItem(TTopologyItem item)
        {
            // A null item is ignored silently: nothing is logged and no event is raised.
            if (item == null)
            {
                return;
            }

            MergeLog.Instance.CollectionItemAdded(this.owner.Name, this.propertyName, item);
            // Only shadow items raise ItemAdded. The event fires before the item is in the list,
            // so handlers do not see it yet.
            if (item is IShadowObject)
            {
                this.FireChangedEvent(item, TopologyCollectionChanged.ItemAdded);
            }

            // No permission or duplicate check here: CanAddItem applies only to AddNewItem, and
            // the same item or id can be added twice.
            this.items.Add(item);
        }

        /// <summary>
        /// Determines whether the specified identifier is contained.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns><c>true</c> if the specified identifier is contained; otherwise, <c>false</c>.</returns>
        internal bool Contains(System.Guid id)
        {
            return this.items.Any(item => item.Id == id);
        }

        /// <summary>
        /// Gets the contained identifiers.
        /// </summary>
        /// <returns>All contained items ids.</returns>
        internal IEnumerable<Guid> GetContainedIds()
        {
            // Distinct is needed because the list may hold several items with the same id. The
            // query is deferred and reads the list when enumerated.
            return this.items.Select(item => item.Id).Distinct();
        }

        /// <summary>
        /// Creates a new item.
        /// </summary>
        /// <param name="name">The name of the item.</param>
        /// <param name="id">The identifier of the item.</param>
        /// <returns>The new item or <c>null</c> if it could not be created.</returns>
        protected abstract TTopologyItem CreateNewItem(string name, System.Guid id);

        /// <summary>
        /// Fires the changed event.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="arg">The action the item is involved in.</param>
        private void FireChangedEvent(TTopologyItem item, TopologyCollectionChanged arg)
        {
            // With no subscribers the event is null and nothing is raised.
            if (this.OnChange != null)
            {
                this.OnChange(this, arg, item);
            }
        }
    }
}
