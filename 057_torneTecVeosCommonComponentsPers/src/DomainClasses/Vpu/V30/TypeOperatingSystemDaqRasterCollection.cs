namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30 {
    /// <summary>
    /// Class representing XSD type "TypeOperatingSystemDaqRasterCollection".
    /// </summary>
    public class TypeOperatingSystemDaqRasterCollection : VpuObjectCollection<TypeOperatingSystemDaqRaster>, ITypeOperatingSystemDaqRasterCollection {
	    
        /// <summary>
        /// Initializes a new instance of the TypeOperatingSystemDaqRasterCollection class.
        /// </summary>
        public TypeOperatingSystemDaqRasterCollection() {
        }

        /// <summary>
        /// Initializes a new instance of the TypeOperatingSystemDaqRasterCollection class.
        /// </summary>
		/// <param name="parent">The collection's parent element.</param>
        public TypeOperatingSystemDaqRasterCollection(IVpuObjectBase parent) : 
                base(parent) {
        }

        /// <summary>
        /// Appends an element to the end of the collection.
        /// </summary>
        /// <param name="item">The element to be added to the end of the collection</param>
        public void Add(TypeOperatingSystemDaqRaster item) {
            // The item is added first and then re-parented, so after the call the collection is
            // always its parent. A null item throws when ParentElement is set.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element and appends it to the end of the collection.
        /// </summary>
		public TypeOperatingSystemDaqRaster AddNew() {
            // Unlike Add, this never takes an external item, so the new raster's only owner is
            // this collection.
            TypeOperatingSystemDaqRaster newItem = new TypeOperatingSystemDaqRaster();
            base.Add(newItem);
            newItem.ParentElement = this;
            return newItem;
        }

        /// <summary>
        /// Inserts a element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="item">The element to insert.</param>
        public void Insert(int index, TypeOperatingSystemDaqRaster item) {
            // The index must be between 0 and Count, as for the base insert. The parent is set
            // only after the insert succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
