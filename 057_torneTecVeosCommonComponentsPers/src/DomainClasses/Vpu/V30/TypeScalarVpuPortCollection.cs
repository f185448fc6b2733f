namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30 {
    /// <summary>
    /// Class representing XSD type "TypeScalarVpuPortCollection".
    /// </summary>
    public class TypeScalarVpuPortCollection : VpuObjectCollection<TypeScalarVpuPort>, ITypeScalarVpuPortCollection {
	    
        /// <summary>
        /// Initializes a new instance of the TypeScalarVpuPortCollection class.
        /// </summary>
        public TypeScalarVpuPortCollection() {
        }

        /// <summary>
        /// Initializes a new instance of the TypeScalarVpuPortCollection class.
        /// </summary>
		/// <param name="parent">The collection's parent element.</param>
        public TypeScalarVpuPortCollection(IVpuObjectBase parent) : 
                base(parent) {
        }

        /// <summary>
        /// Appends an element to the end of the collection.
        /// </summary>
        /// <param name="item">The element to be added to the end of the collection</param>
        public void Add(TypeScalarVpuPort item) {
            // The item is appended, then adopted by this collection. Adding the same item twice
            // lists it twice.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element and appends it to the end of the collection.
        /// </summary>
		public TypeScalarVpuPort AddNew() {
            // This creates a port with default values: null Name, zero indexes and enum values of
            // 0.
            TypeScalarVpuPort newItem = new TypeScalarVpuPort();
            base.Add(newItem);
            newItem.ParentElement = this;
            return newItem;
        }

        /// <summary>
        /// Inserts a element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="item">The element to insert.</param>
        public void Insert(int index, TypeScalarVpuPort item) {
            // The index must be between 0 and Count. Existing items shift up by one.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
