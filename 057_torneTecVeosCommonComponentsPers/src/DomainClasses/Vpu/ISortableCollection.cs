namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu
{
    /// <summary>
    /// Interface to make collections sortable.
    /// </summary>
    public interface ISortableCollection
    {
        /// <summary>
        /// Sorts this instance.
        /// </summary>
        void Sort();
    }
}
