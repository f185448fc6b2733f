namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd
{
    /// <summary>
    /// Interface to mark collection as sortable.
    /// </summary>
    public interface ISortableCollection
    {
        /// <summary>
        /// Sorts this instance.
        /// </summary>
        void Sort();
    }
}
