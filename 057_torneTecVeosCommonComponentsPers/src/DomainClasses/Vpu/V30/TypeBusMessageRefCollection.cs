namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    using torneTec.Veos.Common.Libraries.VeosObjectModel;
    using torneTec.Veos.Common.Libraries.VeosTypes;

    /// <summary>
    /// Container for element BusMessageRef.
    /// </summary>
    public class TypeBusMessageRefCollection : VpuObjectCollection<TypeBusMessageRef>, ITypeBusMessageRefCollection
    {
        public TypeBusMessageRefCollection()
        {
        }

        public TypeBusMessageRefCollection(IVpuObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds an item to the end of the container.
        /// </summary>
        public new void Add(TypeBusMessageRef item)
        {
            base.Add(item);
            // The parent is set after the base Add, so every item ends up owned by this
            // collection.
            item.ParentElement = this;
        }
  
        /// <summary>
        /// Creates a new item and appends it at the end of the container.
        /// </summary>
        public TypeBusMessageRef AddNew()
        {
            TypeBusMessageRef item = new TypeBusMessageRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
   
        /// <summary>
        /// Inserts an item at a specific position in the container.
        /// </summary>
        public new void Insert(int index, TypeBusMessageRef item)
        {
            base.Insert(index, item);
            // An inserted item is re-parented to this collection, in the same way as with Add.
            item.ParentElement = this;
        }
    }
}
