using System.Collections;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// This is the basic interface for all entity collections.
    /// </summary>
    public interface IReadOnlyBaseEntityCollection : ICollection
    {
        /// <summary>
        /// Occurs when the list has changed.
        /// </summary>
        event ListChangedEventHandler ListChanged;

        /// <summary>
        /// Called if a internal changed (when child list with same type, or child list with child type changed) occurs.
        /// The argument's Type property is set to the real changed type.
        /// </summary>
        event ListChangedEventHandler InternalListChanged;

        /// <summary>
        /// Adds an internal change listener.
        /// </summary>
        /// <param name="listener">listener to add.</param>
        void AddInternalListChangedListener(IInternalListChangedListener listener);

        /// <summary>
        /// Removes an internal change listener.
        /// </summary>
        /// <param name="listener">listener to remove.</param>
        void RemoveInternalListChangedListener(IInternalListChangedListener listener);

        /// <summary>
        /// Checks if the <paramref name="handler"/> is included in the eventhandler list.
        /// </summary>
        /// <remarks>Used to check if a internal eventhandler could be added or is already included.</remarks>
        /// <param name="handler">handler to find.</param>
        /// <returns>true if handler has been found, false otherwise.</returns>
        bool IsIncludedInEventHandlerList(ListChangedEventHandler handler);
    }
}
