/*
 * Arranges platform nodes into a navigable forest, using a lookup from platform name to platform
 * object to find each platform's node sorter, tree and system root. Children and SortSibling order
 * nodes with the platform's ChildNodesSorter when one exists; SortSibling falls back to ordering
 * by DisplayText, and GetSystemRoot reads the root from the platform tree. All three go through
 * GetPlatformObject, so they return empty, unchanged or null results when the getter or lookup
 * yields nothing.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.Containers;
using torneTec.Common.Foundation.BasicDataStructures.Enumerable;
using torneTec.Common.Foundation.BasicDataStructures.Forest;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.Common.PlatformNavigator
{
    internal sealed class NavigatorForest : BasicForest<object>
    {
        /// <summary>
        /// Maps a platform name to its platform object; may be null, in which case every lookup
        /// yields null.
        /// </summary>
        private readonly Functor<string, IPlatformObject> platformObjGetter;

        public NavigatorForest(Functor<string, IPlatformObject> platformObjGetter)
        {
            this.platformObjGetter = platformObjGetter;
        }


        #region IForest<object> members
        public override IEnumerable<object> Children(object t)
        {
            IPlatformNode pn = t as IPlatformNode;

            if (pn == null) return new EmptyEnumerable<object>();

            string pfName = pn.PlatformName;

            IPlatformNodes pns = GetPlatformObject(pfName) as IPlatformNodes;
            // Without a sorter the result wraps the node itself rather than a sorted child list.
            if (pns == null || pns.ChildNodesSorter == null)
                return WrapTypelessEnumerable<object>.Create(pn);

            // The sorter gets the parent node and a materialized list of its children.
            return WrapTypelessEnumerable<object>.Create(pns.ChildNodesSorter(pn, pn.Children.ToList()));
        }

        /// <summary>
        /// Expects each element to be a Set&lt;object&gt; holding IPlatformNode items; zero or one
        /// element is returned unchanged.
        /// </summary>
        public IEnumerable<object> SortSibling(IEnumerable<object> eN)
        {
            if (eN.Count() > 1)
            {
#pragma warning disable IDE0305
                // The platform sorter is used only when every set holds exactly one node.
                if (eN.Count() == eN.Where(obj =>
#pragma warning restore IDE0305
               {
                   if (((Set<object>)obj).Count == 1) return true;
                   return false;
               }).Count())
                {
                    IPlatformNode pn = (IPlatformNode)((Set<object>)eN.FirstOrDefault()).FirstOrDefault();
                    IPlatformNodes pns = GetPlatformObject(pn.PlatformName) as IPlatformNodes;
                    if (pns == null) return eN;
                    if (pns.ChildNodesSorter != null)
                    {
                        IEnumerable<object> selectedObj = eN.Select(o => ((Set<object>)o).FirstOrDefault());
#pragma warning disable IDE0305
                        // The first sibling is passed as the sorter's node argument, and the
                        // sorted nodes are rewrapped one per new set.
                        IEnumerable<IPlatformNode> sortedSet = pns.ChildNodesSorter((IPlatformNode)selectedObj.FirstOrDefault(), selectedObj.Cast<IPlatformNode>());
#pragma warning restore IDE0305

                        List<Set<object>> sets = new List<Set<object>>();
                        foreach (var item in sortedSet)
                        {
                            Set<object> set = new Set<object>();
                            set.Add(item);
                            sets.Add(set);
                        }
                        return sets.Cast<object>();
                    }
                }

                // Fallback: items inside each set are ordered by DisplayText, then sets by their
                // first item, e.g. {B},{C,A} becomes {A,C},{B}. One platform lookup that fails
                // returns the input unchanged.
                List<Set<object>> ls = new List<Set<object>>();
                foreach (Set<object> set0 in eN)
                {
                    IPlatformNode pn0 = (IPlatformNode)set0.First();
                    IPlatformNodes pns = GetPlatformObject(pn0.PlatformName) as IPlatformNodes;
                    if (pns == null) return eN;

                    Set<object> set = new Set<object>();
                    foreach (var o in set0.OrderBy(o => ((IPlatformNode)o).DisplayText)) set.Add(o);
                    ls.Add(set);
                }
                return ls.OrderBy(o => ((IPlatformNode)o.FirstOrDefault()).DisplayText).Cast<object>();
            }
            return eN;
        }

        public object GetSystemRoot(IForest<object> forest)
        {
            object sysRoot = null;
            // Only the first top node decides the platform; any missing link yields null.
            object rootNode = forest.TopNodes.FirstOrDefault();
            if (rootNode != null)
            {
                IPlatformNode pn = rootNode as IPlatformNode;
                if (pn != null)
                {
                    IPlatformNodes pns = GetPlatformObject(pn.PlatformName) as IPlatformNodes;
                    if (pns != null)
                    {
                        IPlatformTree pt = pns.PlatformTree;
                        if (pt != null) sysRoot = pt.SystemRoot;
                    }
                }
            }

            return sysRoot;
        }
        #endregion


        #region Helper methods
        private IPlatformObject GetPlatformObject(string pfname)
        {
            if (platformObjGetter != null) return platformObjGetter(pfname);

            return null;
        }
        #endregion
    }
}
