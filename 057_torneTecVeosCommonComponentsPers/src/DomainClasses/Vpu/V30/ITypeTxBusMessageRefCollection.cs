namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// Interface for all TypeTxBusMessageRef collections.
    /// </summary>
    public interface ITypeTxBusMessageRefCollection : IVpuObjectCollection<TypeTxBusMessageRef>, IVpuObjectBase
    {
        /// <summary>
        /// Adds TypeTxBusMessageRef.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeTxBusMessageRef item);

        /// <summary>
        /// Creates a new instance of TypeTxBusMessageRef (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeTxBusMessageRef object.</returns>
        TypeTxBusMessageRef AddNew();

        /// <summary>
        /// Inserts a TypeTxBusMessageRef at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeTxBusMessageRef item);
    }
}
