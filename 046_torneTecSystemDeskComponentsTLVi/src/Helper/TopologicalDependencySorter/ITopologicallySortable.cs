/*
 * Defines a node for topological sorting: a name plus a list of other sortable nodes.
 */
using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper.TopologicalDependencySorter
{
    public interface ITopologicallySortable
    {
        String Name { get; }
        List<ITopologicallySortable> Components { get; }
    }
}
