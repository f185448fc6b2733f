namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// An implementation of an IListLoadedListener is called when a list has been loaded
    /// </summary>
    public interface IListLoadedListener
    {
        /// <summary>
        /// Called, if an observed list is loaded.
        /// </summary>
        /// <param name="list">The observed list.</param>
        void ObservedListLoaded(IEntityList list);
    }
}
