using System;
namespace torneTec.Common.PlatformNavigator
{
	/// <summary>
	/// The event data of the SelectionChanged event of the DataModel.
	/// </summary>
	public class SelectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Both nodes are fixed at construction; either may be null, for example when nothing was
        /// selected before.
        /// </summary>
        readonly object m_LastSelectedNode;
        readonly object m_NewSelectedNode;
		/// <summary>
		/// Gets the previous node.
		/// </summary>
		public object LastSelectedNode 
        {
            get 
            { 
                return m_LastSelectedNode;
            }
        }
        /// <summary>
        /// Gets the newly selected node.
        /// </summary>
        public object NewSelectedNode 
        {
            get 
            { 
                return m_NewSelectedNode;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionChangedEventArgs" /> class.
        /// </summary>
        /// <param name="lastSelected">The last selected node.</param>
        /// <param name="newSelected">The new selected node.</param>
        public SelectionChangedEventArgs(object lastSelected, object newSelected)
        {
            // The nodes are stored as given, with no copying or checks.
            m_LastSelectedNode = lastSelected;
            m_NewSelectedNode = newSelected;
        }
    }
}
