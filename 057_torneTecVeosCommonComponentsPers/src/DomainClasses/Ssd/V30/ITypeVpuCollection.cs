namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
    /// <summary>
    /// Interface for all TypeVpu collections.
    /// </summary>
    public interface ITypeVpuCollection : ISsdObjectCollection<TypeVpu>, ISsdObjectBase
    {
        /// <summary>
        /// Adds TypeVpu.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeVpu item);

        /// <summary>
        /// Creates a new instance of TypeVpu (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeVpu object.</returns>
        TypeVpu AddNew();

        /// <summary>
        /// Inserts a TypeVpu at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeVpu item);
    }
}
