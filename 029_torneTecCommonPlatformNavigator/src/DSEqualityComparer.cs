using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.PlatformManagement.Foundation.PlatformNodes;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.Common.PlatformNavigator
{
    /// <summary>
    /// Specialized equality comparer for the navigation tree.
    /// </summary>
    public sealed class DSEqualityComparer : IEqualityComparer<object>
    {
        /// <summary>
        /// Returns if two tree nodes are equal resp. unequal.
        /// </summary>
        /// <param name="x">The first tree node.</param>
        /// <param name="y">The second tree node.</param>
        /// <returns>True, if the nodes are equal. False, otherwise.</returns>
        public bool Equals(object? x, object? y)
        {
            // Both sides are reduced to a platform node first, so a node and a collection whose
            // first item is that node compare as equal.
            var nodeX = GetPlatformNode(x);
            var nodeY = GetPlatformNode(y);

            // If either side is not a node, plain reference equality applies, so two nulls are
            // equal and a null never equals a node.
            if (nodeX is null || nodeY is null)
            {
                return x == y;
            }

            // Equal ids alone are not enough: the same id under different parents counts as a
            // different tree entry.
            if (nodeX.Id != nodeY.Id)
            {
                return false;
            }

            if (nodeX.Parent != null && nodeY.Parent != null)
            {
                return nodeX.Parent.Id == nodeY.Parent.Id;
            }

            // Reached when at least one parent is null; equal only when both are null or the
            // parent objects are equal.
            return object.Equals(nodeX.Parent, nodeY.Parent);
        }

        /// <summary>
        /// Returns the hash code of an object.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>The hash code.</returns>
        public int GetHashCode(object obj)
        {
            var node = GetPlatformNode(obj);
            if (node != null)
            {
                // Hashing by id alone keeps hashes consistent with Equals, which never calls nodes
                // with different ids equal.
                return node.Id;
            }
            else if (obj != null)
            {
                return obj.GetHashCode();
            }

            // Null hashes to zero instead of throwing.
            return 0;
        }

        /// <summary>
        /// Converts an object to an IPlatformNode, or returns null if unsuccessful.
        /// </summary>
        /// <param name="o">The input object.</param>
        /// <returns>The converted IPlatformNode.</returns>
        static private IPlatformNode? GetPlatformNode(object? o)
        {
            var platformNode = o as IPlatformNode;
            if (platformNode == null)
            {
                // Only the first item of a collection is looked at; an empty collection or a
                // non-node first item yields null.
                if (o is IEnumerable<object> ie)
                {
                    foreach (var obj in ie)
                    {
                        platformNode = obj as IPlatformNode;
                        break;
                    }
                }
            }
            return platformNode;
        }
    }
}
