using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// A ListChangedListener that is also called when internal changes occur.
    /// </summary>
    /// <seealso cref="IReadOnlyBaseEntityCollection.AddInternalListChangedListener"/>
    /// <seealso cref="IReadOnlyBaseEntityCollection.InternalListChanged"/>
    public interface IInternalListChangedListener
    {
        /// <summary>
        /// Called when a list change occurs.
        /// </summary>
        /// <param name="sender">Object sending the change event.</param>
        /// <param name="args">List change arguments.</param>
        void ObservedListInternalChanged(object sender, ListChangedEventArgs args);
    }
}
