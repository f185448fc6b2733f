namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// Interface for all TypeBusMessageRef collections.
    /// </summary>
    public interface ITypeBusMessageRefCollection : IVpuObjectCollection<TypeBusMessageRef>, IVpuObjectBase
    {
        /// <summary>
        /// Adds TypeBusMessageRef.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeBusMessageRef item);

        /// <summary>
        /// Creates a new instance of TypeBusMessageRef (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeBusMessageRef object.</returns>
        TypeBusMessageRef AddNew();

        /// <summary>
        /// Inserts a TypeBusMessageRef at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeBusMessageRef item);
    }
}
