namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// Interface for all TypeFileReference collections.
    /// </summary>
    public interface ITypeFileReferenceCollection : IVpuObjectCollection<TypeFileReference>, IVpuObjectBase
    {
        /// <summary>
        /// Adds TypeFileReference.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeFileReference item);

        /// <summary>
        /// Creates a new instance of TypeFileReference (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeFileReference object.</returns>
        TypeFileReference AddNew();

        /// <summary>
        /// Inserts a TypeFileReference at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeFileReference item);
    }
}
