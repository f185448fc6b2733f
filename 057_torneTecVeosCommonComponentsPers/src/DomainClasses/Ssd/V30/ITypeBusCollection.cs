namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
    /// <summary>
    /// Interface for all TypeBus collections.
    /// </summary>
    public interface ITypeBusCollection : ISsdObjectCollection<TypeBus>, ISsdObjectBase
    {
        /// <summary>
        /// Adds TypeBus.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeBus item);

        /// <summary>
        /// Creates a new instance of TypeBus (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeBus object.</returns>
        TypeBus AddNew();

        /// <summary>
        /// Inserts a TypeBus at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeBus item);
    }
}
