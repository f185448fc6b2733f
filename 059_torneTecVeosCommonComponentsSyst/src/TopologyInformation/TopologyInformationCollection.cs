using System;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    ///<summary>
    /// A collection that holds <see cref="ITopologyInformationObject"/>-Types
    ///</summary>
    internal sealed class TopologyInformationCollection<TTopologyItem, TToplogyInformationObject> :
        TopologyInformationCollectionBase<TTopologyItem, TToplogyInformationObject>
        where TTopologyItem : class, ITopologyInformationObject
        where TToplogyInformationObject : class, ITopologyInformationObject
    {
        /// <summary>
        /// The method used to create new items for this collection.
        /// </summary>
        private readonly FactoryMethod factory;

        ///<summary>Initializes an instance of the <see cref="TopologyInformationCollectionBase{TTopologyItem,TToplogyInformationObject}"/> class</summary>
        ///<param name="owner">The owning topology element.</param>
        ///<param name="propertyName">The name of the property this collection represents.""</param>
        ///<param name="itemFactory">
        ///  A method that is called when a new item is added to the collection. This
        ///  method is expected to return a new item instance or null if the item cannot be added.
        /// </param>
        ///<param name="canAddItems">Indicates whether items can be added to this collection. Note that this parameter is only for informational purposes.</param>
        ///<param name="canRemoveItems">Indicates whether items can be removed to this collection. Note that this parameter is only for informational purposes.</param>
        public TopologyInformationCollection(TToplogyInformationObject owner, string propertyName, FactoryMethod itemFactory, bool canAddItems = true, bool canRemoveItems = true)
            : base(owner, propertyName, canAddItems, canRemoveItems)
        {
            // The factory is required up front because CreateNewItem calls it without checking for
            // null.
            if (null == itemFactory)
            {
                throw new ArgumentNullException("itemFactory");
            }
            this.factory = itemFactory;
        }

        /// <summary>
        /// Creates a new item and adds it to this collection.
        /// </summary>
        /// <param name="name">The unique name of the new item.</param>
        /// <param name="id">The GUID of the new collection item.</param>
        /// <returns>The newly created collection item if it was successfully added. Otherwise null is returned.</returns>
        protected override TTopologyItem CreateNewItem(string name, Guid id)
        {
            // The factory may return null when an item cannot be created, and callers of
            // AddNewItem then get null back.
            return factory(name, id, Owner);
        }

        /// <summary>
        /// Represents a method that is responsible for creating new collection items when "AddNewItem" is called.
        /// </summary>
        /// <param name="name">The unique name of the new item.</param>
        /// <param name="id">The GUID for the new item.</param>
        /// <param name="owner">The owning object of the new item.</param>
        internal delegate TTopologyItem FactoryMethod(string name, Guid id, TToplogyInformationObject owner);
    }
}
