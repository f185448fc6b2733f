namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
    /// <summary>
    /// Interface for all TypeBusControllerRef collections.
    /// </summary>
    public interface ITypeBusControllerRefCollection : ISsdObjectCollection<TypeBusControllerRef>, ISsdObjectBase
    {
        /// <summary>
        /// Adds TypeBusControllerRef.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeBusControllerRef item);

        /// <summary>
        /// Creates a new instance of TypeBusControllerRef (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeBusControllerRef object.</returns>
        TypeBusControllerRef AddNew();

        /// <summary>
        /// Inserts a TypeBusControllerRef at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeBusControllerRef item);
    }
}
