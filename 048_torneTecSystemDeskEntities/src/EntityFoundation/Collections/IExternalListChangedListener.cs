namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// Interface, welche für Klassen verwendet wird, die Informationen über die Änderung
    /// externer Container erhalten wollen.
    /// </summary>
    public interface IExternalListChangedListener : IEntityBase
    {
        /// <summary>
        /// Called when a list this object observes changes from outside, so that derived or cached
        /// content can be refreshed.
        /// </summary>
        void ObservedListExternalChanged(object sender, EntityListChangedEventArgs args);
    }
}
