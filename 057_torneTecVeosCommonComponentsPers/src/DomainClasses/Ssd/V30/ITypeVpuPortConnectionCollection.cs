namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
    /// <summary>
    /// Interface for all TypeVpuPortConnection collections.
    /// </summary>
    public interface ITypeVpuPortConnectionCollection : ISsdObjectCollection<TypeVpuPortConnection>, ISsdObjectBase
    {
        /// <summary>
        /// Adds TypeVpuPortConnection.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeVpuPortConnection item);

        /// <summary>
        /// Creates a new instance of TypeVpuPortConnection (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeVpuPortConnection object.</returns>
        TypeVpuPortConnection AddNew();

        /// <summary>
        /// Inserts a TypeVpuPortConnection at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeVpuPortConnection item);
    }
}
