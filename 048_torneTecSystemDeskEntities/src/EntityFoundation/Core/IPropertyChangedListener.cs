namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using System.ComponentModel;

    /// <summary>
    /// Property change listener
    /// Entity should notify if they have been changed during transaction
    /// Will be used to determin package changes.
    ///
    /// Classes which support notification will notify the listeners if their subordinated entities have been changed
    /// </summary>
    public interface IPropertyChangedListener
    {
        /// <summary>
        /// Receives property changes of an entity and of entities below it.
        /// </summary>
        void EntityPropertyChanged(object sender, PropertyChangedEventArgs e);
    }
}
