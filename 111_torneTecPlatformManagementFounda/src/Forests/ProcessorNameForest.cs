/*
 * Builds a fixed three-level forest of plain object nodes from the given platforms, once and at
 * construction, and serves it through the forest interface. Every node gets its name and type
 * through the data accessors. Core nodes also get a processor name, taken from the board's
 * register configuration. The children dictionary holds an entry, possibly empty, for every node
 * created, and it is the only link from a parent to its children.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using TorneTec.Evdevik.Data;
using DA = torneTec.PlatformManagement.Foundation.DataAccessors.DataAccessors;

namespace torneTec.PlatformManagement.Foundation.Forests
{
    /// <summary>
    /// The processor names of platforms as a forest: a platform, below it its processing units
    /// (processor boards) and below each board its cores, read from the board's register info
    /// (core name -> processor name). Only the cores' processor names can be set.
    /// </summary>
    public class ProcessorNameForest : IForest<IObjectBase>
    {
        private readonly List<IObjectBase> topNodes = new List<IObjectBase>();
        /// <summary>
        /// Every node made by Node has an entry here, so Children finds a list for each of them.
        /// </summary>
        private readonly Dictionary<IObjectBase, List<IObjectBase>> children = new Dictionary<IObjectBase, List<IObjectBase>>();

        public ProcessorNameForest(IEnumerable<IPlatformObject> platforms)
        {
            foreach (IPlatformObject platform in platforms)
            {
                IObjectBase top = Node(platform.PoName, platform.ProvidedPlatformType.ToString(), null);
                topNodes.Add(top);
                IProcessingUnitOwningPlatform owner = platform as IProcessingUnitOwningPlatform;
                // A platform that does not own processing units, or units that are not
                // IProcessingUnit, add nothing below the platform node.
                foreach (IProcessingUnit unit in (owner?.ProcessingUnits ?? Enumerable.Empty<IPlatformObjectBase>()).OfType<IProcessingUnit>())
                {
                    IObjectBase board = Node(unit.RegisterInfo.Name, "ProcessorBoard", top);
                    foreach (KeyValuePair<string, string> core in unit.RegisterInfo.Configuration)
                    {
                        // Each configuration pair becomes a core node named by the key, with the
                        // value as its processor name.
                        DA.ProcessorName.SetValue(Node(core.Key, "Core", board), core.Value);
                    }
                }
            }
        }

        public IEnumerable<IObjectBase> TopNodes => topNodes;

        public event VoidFunctor<IForest<IObjectBase>, ForestChangedEventArgs<IObjectBase>> Changed;

        public IEnumerable<IObjectBase> Children(IObjectBase t)
        {
            List<IObjectBase> list;
            // Null, or a node not made here, yields an empty sequence instead of failing.
            return t != null && children.TryGetValue(t, out list) ? list : Enumerable.Empty<IObjectBase>();
        }

        private IObjectBase Node(string name, string type, IObjectBase parent)
        {
            ObjectBase node = new ObjectBase();
            DA.Name.SetValue(node, name);
            DA.Type.SetValue(node, type);
            // Only nodes of type "Core" are marked settable for ProcessorName; platform and board
            // nodes stay read-only.
            DA.ProcessorName.SetSettable(node, type == "Core");
            children[node] = new List<IObjectBase>();
            if (parent != null)
            {
                // The parent must come from an earlier Node call, because its list is looked up
                // directly.
                children[parent].Add(node);
            }

            return node;
        }
    }
}
