using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    using System;

    using torneTec.Veos.Common.Components.SystemBuilder.Properties;

    /// <summary>
    /// Implementation of <see cref="IBusTopologyInformationCollection{TBusTopologyItem}"/>.
    /// </summary>
    /// <typeparam name="TBusTopologyItem">The type of the bus item.</typeparam>
    /// <typeparam name="TToplogyInformationObject">The type of the toplology information object.</typeparam>
    /// <seealso cref="SystemBuilder.Internal.TopologyInformation.TopologyInformationCollectionBase{TBusTopologyItem, TToplogyInformationObject}" />
    /// <seealso cref="SystemBuilder.Internal.TopologyInformation.IBusTopologyInformationCollection{TBusTopologyItem}" />
    internal sealed class BusTopologyInformationObjectCollection<TBusTopologyItem, TToplogyInformationObject> : TopologyInformationCollectionBase<TBusTopologyItem, TToplogyInformationObject>, IBusTopologyInformationCollection<TBusTopologyItem>
        where TBusTopologyItem : class, ITopologyInformationObject, IBusProtocolItem
        where TToplogyInformationObject : class, ITopologyInformationObject
    {
        /// <summary>
        /// The delegate to instantiate new items.
        /// </summary>
        private readonly FactoryMethod factory;

        /// <summary>
        /// Instantiates new bus topology items.
        /// </summary>
        /// <param name="name">The name of the new instance.</param>
        /// <param name="id">The id of the new instance.</param>
        /// <param name="owner">The owner of the new instance.</param>
        /// <param name="protocol">The protocol used by the new bus topology item.</param>
        /// <returns>An instance of <see cref="TBusTopologyItem"/>.</returns>
        internal delegate TBusTopologyItem FactoryMethod(string name, System.Guid id, TToplogyInformationObject owner, BusTopologyProtocol protocol);

        /// <summary>
        /// Adds a new item to the collection.
        /// </summary>
        /// <param name="name">The name of the item to add.</param>
        /// <param name="id">The id of the item to add.</param>
        /// <param name="protocol">The protocol.</param>
        /// <returns>
        /// The new item created.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">Cannot add an item because the collection is read only.
        /// or
        /// There was an error in instantiating a new item.</exception>
        #region Documentation IBusTopologyInformationCollection<TBusTopologyItem>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public TBusTopologyItem AddNewItem(string name, System.Guid id, BusTopologyProtocol protocol)
        {
            // Same rule as the base AddNewItem: the read-only check comes before the factory is
            // called.
            if (!this.CanAddItem)
            {
                throw new System.InvalidOperationException(Resources.CollectionIsReadOnly);
            }

            // The caller's protocol is passed instead of the owner's. The factory decides what to
            // do with it.
            var newItem = this.factory(name, id, this.Owner, protocol);
            if (newItem != null)
            {
                this.AddItem(newItem);
                return newItem;
            }

            // A null result from the factory is turned into an exception, never returned.
            throw new System.InvalidOperationException(Resources.ItemInstantiationError);
        }

        /// <summary>
        /// Gets the protocol the bus used by the owner of this instance.
        /// </summary>
        /// <value>The protocol of the bus used by the owner or <see cref="BusTopologyProtocol.Unknown"/> if unknown.</value>
        #region Documentation IBusProtocolItem
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public BusTopologyProtocol Protocol
        {
            get
            {
                // Owners without a protocol report Unknown, so items created for them get Unknown
                // as well.
                if (this.Owner is IBusProtocolItem)
                {
                    return ((IBusProtocolItem)this.Owner).Protocol;
                }

                return BusTopologyProtocol.Unknown;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BusTopologyInformationObjectCollection{TBusTopologyItem,TToplogyInformationObject}" /> class.
        /// </summary>
        /// <param name="owner">The owner of the  instance.</param>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="itemFactory">The item factory.</param>
        /// <param name="canAddItems">if set to <c>true</c> items can be added to this collection; otherwise, <c>false</c>.</param>
        /// <param name="canRemoveItems">if set to <c>true</c> items can be removed from this collection; otherwise, <c>false</c>.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="owner" /> is null
        /// or
        /// <paramref name="itemFactory" /> is null
        /// </exception>
        public BusTopologyInformationObjectCollection(TToplogyInformationObject owner, string propertyName, FactoryMethod itemFactory, bool canAddItems = true, bool canRemoveItems = true)
            : base(owner, propertyName, canAddItems, canRemoveItems)
        {
            // The base constructor runs first, so a null owner is reported before a null factory.
            if (itemFactory == null)
            {
                throw new ArgumentNullException(nameof(itemFactory));
            }

            this.factory = itemFactory;
        }

        /// <summary>
        /// Creates the new item.
        /// </summary>
        /// <param name="name">The name of the item.</param>
        /// <param name="id">The identifier of the item.</param>
        /// <returns>A new instance of <see cref="TBusTopologyItem"/>.</returns>
        protected override TBusTopologyItem CreateNewItem(string name, System.Guid id)
        {
            // The owner's protocol is read at creation time, so items take whatever protocol the
            // owner has at that moment.
            return this.factory(name, id, this.Owner, this.Protocol);
        }
    }
}
