namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
    /// <summary>
    /// Interface for all TypeBusMessage collections.
    /// </summary>
    public interface ITypeBusMessageCollection : ISsdObjectCollection<TypeBusMessage>, ISsdObjectBase
    {
        /// <summary>
        /// Adds TypeBusMessage.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeBusMessage item);

        /// <summary>
        /// Creates a new instance of TypeBusMessage (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeBusMessage object.</returns>
        TypeBusMessage AddNew();

        /// <summary>
        /// Inserts a TypeBusMessage at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeBusMessage item);
    }
}
