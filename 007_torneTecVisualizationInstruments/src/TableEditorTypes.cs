using System;
using System.ComponentModel;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Contains the event args for the TabAdding-event.
    /// </summary>
    class TabAddingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Holds the tab object.
        /// </summary>
        /// <param name="tab"><see cref="Tab"/> object.</param>
        internal TabAddingEventArgs(Tab tab)
        {
            // Deriving from CancelEventArgs gives handlers a Cancel flag for vetoing the add. The
            // tab is stored as given, and null is not rejected.
            this.Tab = tab;
        }

        /// <summary>
        /// Gets the tab.
        /// </summary>
        internal Tab Tab { get; }
    }

    /// <summary>
    /// Contains the event args for the TabAdded-event.
    /// </summary>
    class TabAddedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the tab object.
        /// </summary>
        /// <param name="tab"><see cref="Tab"/> object.</param>
        internal TabAddedEventArgs(Tab tab)
        {
            // The tab is stored as given.
            this.Tab = tab;
        }

        /// <summary>
        /// Gets the Tab.
        /// </summary>
        internal Tab Tab { get; }
    }

    /// <summary>
    /// Contains the event args for the ActiveTabChanged-event.
    /// </summary>
    class ActiveTabChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the old tab and the new tab.
        /// </summary>
        /// <param name="oldTab"><see cref="Tab"/> object.</param>
        /// <param name="newTab"><see cref="Tab"/> object.</param>
        internal ActiveTabChangedEventArgs(Tab oldTab, Tab newTab)
        {
            // Old and new tabs are passed on as given. Nothing checks that they differ or that
            // either is non-null.
            this.OldTab = oldTab;
            this.NewTab = newTab;
        }


        /// <summary>
        /// Gets the new tab.
        /// </summary>
        internal Tab NewTab { get; }

        /// <summary>
        /// Gets the old tab.
        /// </summary>
        internal Tab OldTab { get; }


    }

    /// <summary>
    /// Contains the event args for the TabDeleting-event.
    /// </summary>
    class TabDeletingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Holds the tab object.
        /// </summary>
        /// <param name="tab"><see cref="Tab"/> object.</param>
        internal TabDeletingEventArgs(Tab tab)
        {
            // Handlers can set Cancel to veto the deletion. The tab is stored as given.
            this.Tab = tab;
        }

        /// <summary>
        /// Gets the Tab.
        /// </summary>
        internal Tab Tab { get; }
    }

    /// <summary>
    /// Contains the event args for the TabDeleted-event.
    /// </summary>
    class TabDeletedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the tab object.
        /// </summary>
        /// <param name="tab"><see cref="Tab"/> object.</param>
        internal TabDeletedEventArgs(Tab tab)
        {
            // The tab is stored as given.
            this.Tab = tab;
        }

        /// <summary>
        /// Gets the tab.
        /// </summary>
        internal Tab Tab { get; }
    }

    /// <summary>
    /// Contains the event args for the TabMoved-event.
    /// </summary>
    class TabMovedEventArgs : EventArgs
    {
        /// <summary>
        ///  Holds the old index positione and the new index position.
        /// </summary>
        /// <param name="oldIndex">Old index position.</param>
        /// <param name="newIndex">New index position.</param>
        internal TabMovedEventArgs(int oldIndex, int newIndex)
        {
            // The indices are not range-checked here. Whether they come before or after the move
            // is up to whoever raises the event.
            this.OldIndex = oldIndex;
            this.NewIndex = newIndex;
        }

        /// <summary>
        /// Gets the new index sposiotn.
        /// </summary>
        internal int NewIndex { get; }

        /// <summary>
        /// Gets the old index position.
        /// </summary>
        internal int OldIndex { get; }
    }
}
