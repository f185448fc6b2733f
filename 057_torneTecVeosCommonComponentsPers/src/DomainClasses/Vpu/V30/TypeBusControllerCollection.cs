namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    using torneTec.Veos.Common.Libraries.VeosObjectModel;

    /// <summary>
    /// Container for element BusController.
    /// </summary>
    public class TypeBusControllerCollection : VpuObjectCollection<TypeBusController>, ITypeBusControllerCollection
    {
        public TypeBusControllerCollection()
        {
        }

        public TypeBusControllerCollection(IVpuObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds an item to the end of the container.
        /// </summary>
        public new void Add(TypeBusController item)
        {
            base.Add(item);
            // The parent is set after the base Add, so an added item always points at this
            // collection and not at any earlier owner.
            item.ParentElement = this;
        }
  
        /// <summary>
        /// Creates a new item and appends it at the end of the container.
        /// </summary>
        public TypeBusController AddNew()
        {
            // The new item is created without a parent and only gets its owner once it has been
            // added.
            TypeBusController item = new TypeBusController();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
   
        /// <summary>
        /// Inserts an item at a specific position in the container.
        /// </summary>
        public new void Insert(int index, TypeBusController item)
        {
            base.Insert(index, item);
            // Like Add, an inserted item is re-parented to this collection.
            item.ParentElement = this;
        }
    }
}
