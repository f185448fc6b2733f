namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// this interface describes the non-writable part of the list.
    /// </summary>
    public interface IReadOnlyBaseEntityList : IReadOnlyBaseEntityCollection
    {
        /// <summary>
        /// gets the index of a item in the collection
        /// </summary>
        /// <param name="item">the item to look for</param>
        /// <returns>the index. -1 if not found</returns>
        int IndexOf(object item);
    }
}
