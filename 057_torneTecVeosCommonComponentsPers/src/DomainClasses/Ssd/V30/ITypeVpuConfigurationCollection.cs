namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
    /// <summary>
    /// Interface for all TypeVpuConfiguration collections.
    /// </summary>
    public interface ITypeVpuConfigurationCollection : ISsdObjectCollection<TypeVpuConfiguration>, ISsdObjectBase
    {
        /// <summary>
        /// Adds TypeVpuConfiguration.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeVpuConfiguration item);

        /// <summary>
        /// Creates a new instance of TypeVpuConfiguration (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeVpuConfiguration object.</returns>
        TypeVpuConfiguration AddNew();

        /// <summary>
        /// Inserts a TypeVpuConfiguration at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeVpuConfiguration item);
    }
}
