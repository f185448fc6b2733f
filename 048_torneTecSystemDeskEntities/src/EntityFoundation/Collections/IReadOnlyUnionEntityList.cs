namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// read-only version of union lists.
    /// </summary>
    public interface IReadOnlyUnionEntityList<T> : IReadOnlyEntityList<T>
    {
        /// <summary>
        /// register the given list containing items of type T or subclass of T.
        /// internally, the sublist is registered as an external changed observer.
        /// due to this fact, no need exists for including subsequent changes and/or removes
        /// </summary>
        void RegisterEntityList(IEntityList list);

        /// <summary>
        /// register the list, this entity list is just listening to.
        /// </summary>
        void RegisterEntityList(IUnionEntityListBase list);

        /// <summary>
        /// Registers a single entity together with the parent and the name of the property that
        /// holds it.
        /// </summary>
        void RegisterEntity(T entity, HierarchicallyEntity parent, string propertyName);

        /// <summary>
        /// Detaches a registered sublist, so its items and changes no longer appear in the union.
        /// </summary>
        void UnregisterEntityList(IEntityList list);
    }
}
