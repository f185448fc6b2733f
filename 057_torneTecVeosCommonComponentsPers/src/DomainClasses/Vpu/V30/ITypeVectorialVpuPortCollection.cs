namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// Interface for all TypeVectorialVpuPort collections.
    /// </summary>
    public interface ITypeVectorialVpuPortCollection : IVpuObjectCollection<TypeVectorialVpuPort>, IVpuObjectBase
    {
        /// <summary>
        /// Adds TypeVectorialVpuPort.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeVectorialVpuPort item);

        /// <summary>
        /// Creates a new instance of TypeVectorialVpuPort (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeVectorialVpuPort object.</returns>
        TypeVectorialVpuPort AddNew();

        /// <summary>
        /// Inserts a TypeVectorialVpuPort at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeVectorialVpuPort item);
    }
}
