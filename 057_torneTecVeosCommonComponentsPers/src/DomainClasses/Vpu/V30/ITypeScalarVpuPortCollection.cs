namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// Interface for all TypeScalarVpuPort collections.
    /// </summary>
    public interface ITypeScalarVpuPortCollection : IVpuObjectCollection<TypeScalarVpuPort>, IVpuObjectBase
    {
        /// <summary>
        /// Adds TypeScalarVpuPort.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeScalarVpuPort item);

        /// <summary>
        /// Creates a new instance of TypeScalarVpuPort (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeScalarVpuPort object.</returns>
        TypeScalarVpuPort AddNew();

        /// <summary>
        /// Inserts a TypeScalarVpuPort at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeScalarVpuPort item);
    }
}
