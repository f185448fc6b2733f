namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// Interface for all TypeBusController collections.
    /// </summary>
    public interface ITypeBusControllerCollection : IVpuObjectCollection<TypeBusController>, IVpuObjectBase
    {
        /// <summary>
        /// Adds TypeBusController.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeBusController item);

        /// <summary>
        /// Creates a new instance of TypeBusController (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeBusController object.</returns>
        TypeBusController AddNew();

        /// <summary>
        /// Inserts a TypeBusController at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeBusController item);
    }
}
