using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper.TopologicalDependencySorter
{
    /// <summary>
    /// Purpose: Helper class to use for all kind of topological sorting. This class
    ///          provides an interface for all objects being candidates for that sorting.
    /// </summary>
    public class TopologicallySortable : ITopologicallySortable
    {
        /// <summary>
        /// The name is the key that links components to sortable elements during the sort.
        /// </summary>
        private string name;
        private List<ITopologicallySortable> components;

        public string Name
        {
            get
            {
                return name;
            }
        }

        public List<ITopologicallySortable> Components
        {
            get
            {
                return components;
            }
        }

        public TopologicallySortable(string name)
        {
            this.name = name;
            // Components start empty; AddComponent only wraps a name, so a dependency resolves
            // only when an element with that name is in the sorted list.
            components = new List<ITopologicallySortable>();
        }

        /// <summary>
        /// This method simply adds a data element of this wrapper.
        /// </summary>
        /// <param name="compName">Name of the component to add.</param>
        public void AddComponent(string compName)
        {
            components.Add(new TopologicallySortable(compName));
        }
    }
}
