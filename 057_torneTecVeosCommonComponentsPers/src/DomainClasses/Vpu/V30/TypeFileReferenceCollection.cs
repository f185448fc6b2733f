namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    using torneTec.Veos.Common.Libraries.VeosObjectModel;

    /// <summary>
    /// Container for element CustomFile.
    /// </summary>
    public class TypeFileReferenceCollection : VpuObjectCollection<TypeFileReference>, ITypeFileReferenceCollection
    {
        public TypeFileReferenceCollection()
        {
        }

        public TypeFileReferenceCollection(IVpuObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds an item to the end of the container.
        /// </summary>
        public new void Add(TypeFileReference item)
        {
            base.Add(item);
            // The parent is set after the base Add, so the item is owned by this collection.
            item.ParentElement = this;
        }
  
        /// <summary>
        /// Creates a new item and appends it at the end of the container.
        /// </summary>
        public TypeFileReference AddNew()
        {
            // The new item is created without a parent and only gets its owner once it has been
            // added.
            TypeFileReference item = new TypeFileReference();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
   
        /// <summary>
        /// Inserts an item at a specific position in the container.
        /// </summary>
        public new void Insert(int index, TypeFileReference item)
        {
            base.Insert(index, item);
            // An inserted item is re-parented to this collection, in the same way as with Add.
            item.ParentElement = this;
        }
    }
}
