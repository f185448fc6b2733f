using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper.TopologicalDependencySorter
{
    /// <summary>
    /// Sorts a list of sortable elements topologically along their components
    /// by passing them to a graph instance.
    /// </summary>
    public static class TopologicalDependencySorter
    {
        /// <summary>
        /// This method takes a list of objects wants them transformed and returns a sorted list of
        /// data types. It returns the sorted list in @param dataTypes.
        /// </summary>
        /// <param name="dataTypes"> </param>
        /// <returns> </returns>
        public static bool Sort(ref List<ITopologicallySortable> dataTypes)
        {
            // A new graph per call, because the name map is never cleared and IsAcyclic is never
            // reset.
            Graph topologicalGraph = new Graph();
            // On a cycle this returns false and leaves the list unchanged.
            return topologicalGraph.SortTopological(ref dataTypes);
        }
    }

    /// <summary>
    /// This class implements a directed graph that supports a topological sorting of the
    /// elements.
    /// </summary>
    class Graph
    {
        // IsAcyclic is true if and only if graph is acyclic.
        public bool IsAcyclic = true;
        private int dfsTime;
        private List<Node> nodes;
        private Dictionary<string, Node> dtNameToNode = new Dictionary<string, Node>();

        public Graph()
        {
            nodes = new List<Node>();
        }

        /// <param name="listOfDataTypes">
        /// This method parse the list that was passed to through topologySort() method, into set of
        /// nodes and child->parent relationship. </param>
        private void Parse(List<ITopologicallySortable> listOfDataTypes)
        {
            // first create a node for each data type in the list
            Node node;
            foreach (ITopologicallySortable sortableDataType in listOfDataTypes)
            {
                node = new Node(sortableDataType);
                // Duplicate names in the input throw in Dictionary.Add.
                dtNameToNode.Add(sortableDataType.Name, node);
                nodes.Add(node);
            }

            // now create child <-> parent links based on DataType.containingDataTypes
            foreach (ITopologicallySortable sortableDataType in listOfDataTypes)
            {
                foreach (ITopologicallySortable dtCont in sortableDataType.Components)
                {
                    // Components whose name is not among the sorted elements are ignored, so they
                    // do not affect the order.
                    if ((dtNameToNode.ContainsKey(sortableDataType.Name)) &&
                        (dtNameToNode.ContainsKey(dtCont.Name)))
                    {
                        dtNameToNode[sortableDataType.Name].ChildNodes.Add(dtNameToNode[dtCont.Name]);
                    }
                }
            }
        }

        // This DFS visit nodes that are connected and store their finish time. Cycle
        // is detected upon discovery of a back edge in the graph. When a back edge
        // that is neither detected then the graph must be acyclic.
        private void runDepthFirstSearch()
        {
            dfsTime = 0;

            foreach (Node node in nodes)
            {
                // All nodes are reset before the search, so finish times come from this run only.
                node.Color = NodeColor.White;
                node.Parent = null;
            }

            foreach (Node node in nodes)
            {
                if (node.Color.Equals(NodeColor.White))
                {
                    runDfsVisit(node);
                }
            }
        }

        // Visit DFS
        private void runDfsVisit(Node n)
        {
            n.Color = NodeColor.Gray;
            dfsTime++;
            n.StartTime = dfsTime;

            foreach (Node adjNode in n.ChildNodes)
            {
                if (adjNode.Color.Equals(NodeColor.White))
                {
                    adjNode.Parent = n;
                    runDfsVisit(adjNode);
                }
                else if (adjNode.Color.Equals(NodeColor.Gray) && !n.Equals(adjNode))
                {
                    IsAcyclic = false;
                }
            }

            n.Color = NodeColor.Black;
            dfsTime++;
            n.FinishTime = dfsTime;
        }

        /// <summary>
        /// This method receives a list of sortable objects (exclusively data types in this case), build nodes out of
        /// them, sort topological and output an according sorted list.
        /// </summary>
        /// <param name="dataTypes">The list of sortable data types that should be sorted (input and output parameter)</param>
        public bool SortTopological(ref List<ITopologicallySortable> dataTypes)
        {
            nodes.Clear();
            Parse(dataTypes);
            runDepthFirstSearch();

            if (IsAcyclic)
            {
                // Sorting by descending finish time puts each element before the components it
                // depends on. Example: A containing B gives B finish 3 and A finish 4, so the
                // order is A, B.
                nodes.Sort();
                dataTypes.Clear();

                foreach (Node n in nodes)
                {
                    dataTypes.Add(n.DataType);
                }
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Helper class for structuring a graph along its nodes
    /// </summary>
    class Node : System.IComparable<Node>
    {
        private ITopologicallySortable dataType;
        private List<Node> childNodes;
        /// <summary>
        /// Minus one marks a node that has not finished; the search overwrites it for every node.
        /// </summary>
        private int finishTime = -1;
        private int color = NodeColor.White;
        private int startTime;
        private Node parent;

        public int Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }

        public int StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                startTime = value;
            }
        }

        public int FinishTime
        {
            get
            {
                return finishTime;
            }
            set
            {
                finishTime = value;
            }
        }

        /// <summary>
        /// Reverse order: a higher finish time sorts first.
        /// </summary>
        public int CompareTo(Node n2)
        {
            if (n2.FinishTime > FinishTime)
            {
                return 1;
            }
            else if (n2.FinishTime < FinishTime)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        public Node(ITopologicallySortable dt)
        {
            childNodes = new List<Node>();
            dataType = dt;
        }

        public Node()
        {
            childNodes = new List<Node>();
        }

        public ITopologicallySortable DataType
        {
            get
            {
                return dataType;
            }
            set
            {
                dataType = value;
            }
        }

        public Node Parent
        {
            get
            {
                return parent;
            }
            set
            {
                parent = value;
            }
        }

        public List<Node> ChildNodes
        {
            get
            {
                return childNodes;
            }
        }

        public string Name
        {
            get
            {
                return DataType.Name;
            }
        }
    }
    /// <summary>
    /// Contains mapping definitions for DSN nodes to colors in a DFS.
    /// </summary>
    public static class NodeColor
    {
        // Default value 0
        public static int White
        {
            get
            {
                return 0;
            }
        }
        public static int Gray
        {
            get
            {
                return 1;
            }
        }
        public static int Black
        {
            get
            {
                return 2;
            }
        }
    }
}
