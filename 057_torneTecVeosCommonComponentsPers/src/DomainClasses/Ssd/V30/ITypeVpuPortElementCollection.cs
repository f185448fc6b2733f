namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
    /// <summary>
    /// Interface for all TypeVpuPortElement collections.
    /// </summary>
    public interface ITypeVpuPortElementCollection : ISsdObjectCollection<TypeVpuPortElement>, ISsdObjectBase
    {
        /// <summary>
        /// Adds TypeVpuPortElement.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeVpuPortElement item);

        /// <summary>
        /// Creates a new instance of TypeVpuPortElement (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeVpuPortElement object.</returns>
        TypeVpuPortElement AddNew();

        /// <summary>
        /// Inserts a TypeVpuPortElement at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeVpuPortElement item);
    }
}
