using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Collections.ObjectModel;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// Union tree node.
    /// </summary>
    internal class UnionListTreeNode
    {
        /// <summary>
        /// The older sibling.
        /// </summary>
        private UnionListTreeNode olderSibling;
        /// <summary>
        /// The younger sibling.
        /// </summary>
        private UnionListTreeNode youngerSibling;
        /// <summary>
        /// The parent node.
        /// </summary>
        private UnionListTreeNode parent;

        private UnionListAttribute unionList;

        public ReadOnlyCollection<IUnionElementScalar> ElementScalarChildren
        {
            get
            {
                // A new read-only view on every call; it tracks later additions to the node, so an
                // enumerator opened on it fails if children are added meanwhile.
                return elementScalarChildren.AsReadOnly();
            }
        }

        public ReadOnlyCollection<IUnionElementList> ElementListChildren
        {
            get
            {
                return elementListChildren.AsReadOnly();
            }
        }

        /// <summary>
        /// The list of the union union list children.
        /// </summary>
        private List<UnionListTreeNode> unionListChildren = new List<UnionListTreeNode>();
        /// <summary>
        /// The list of the children enumerating scalar links.
        /// </summary>
        private List<IUnionElementScalar> elementScalarChildren = new List<IUnionElementScalar>();
        /// <summary>
        /// The list of the children enumerating element lists.
        /// </summary>
        private List<IUnionElementList> elementListChildren = new List<IUnionElementList>();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="unionList">The attribute of the appropriate union list.</param>
        public UnionListTreeNode(UnionListAttribute unionList)
        {
            this.unionList = unionList;
        }

        /// <summary>
        /// Gets the union list.
        /// </summary>
        public UnionListAttribute UnionList
        {
            get
            {
                return unionList;
            }
        }

        /// <summary>
        /// Adds a union list to this node as child.
        /// </summary>
        /// <param name="child">The child union list.</param>
        public void AddUnionListChild(UnionListAttribute child)
        {
            UnionListTreeNode node = new UnionListTreeNode( child );
            node.parent = this;
            if (unionListChildren.Count > 0)
            {
                // The last child added is the youngest so far, even though the variable says
                // oldest; the new node becomes its younger sibling.
                UnionListTreeNode oldestSibling = unionListChildren[unionListChildren.Count - 1];
                node.olderSibling = oldestSibling;
                oldestSibling.youngerSibling = node;
            }
            unionListChildren.Add( node );
        }

        /// <summary>
        /// Adds a scalar value wrapped with a delegate to the node.
        /// </summary>
        /// <typeparam name="T">The type of the type of the object this scalar value belongs to.</typeparam>
        /// <param name="getter">The delegate that returns the scalar value.</param>
        public void AddUnionElementScalar<T>(ElementScalarFieldGetter<T> getter, string fieldName)
            where T : IBaseElement
        {
            elementScalarChildren.Add( new UnionElementScalar<T>( getter, fieldName ) );
        }

        /// <summary>
        /// Adds an element list wrapped with a delegate to the node.
        /// </summary>
        /// <typeparam name="T">The type of the type of the object this element list belongs to.</typeparam>
        /// <param name="getter">The delegate that returns the element list.</param>
        public void AddUnionElementList<T>(ElementListFieldGetter<T> getter)
            where T : IBaseElement
        {
            elementListChildren.Add( new UnionElementList<T>( getter ) );
        }

        /// <summary>
        /// Determines whether this union tree node or one of its descendants contains the desired
        /// union list.
        /// </summary>
        /// <param name="unionList">The union list to search.</param>
        /// <returns>The tree node on success, null otherwise.</returns>
        public UnionListTreeNode GetUnionListTreeNode(UnionListAttribute unionList)
        {
            // Depth-first search that returns the first match, this node first; a root with a null
            // attribute is passed over but its children are still searched.
            if (this.unionList != null && this.unionList.Equals( unionList )) return this;
            foreach (UnionListTreeNode current in unionListChildren)
            {
                UnionListTreeNode node = current.GetUnionListTreeNode( unionList );
                if (node != null) return node;
            }
            return null;
        }

        /// <summary>
        /// Collects all sub tree nodes.
        /// </summary>
        /// <returns>A list containing all sub tree nodes.</returns>
        internal IList<UnionListTreeNode> CollectSubTreeNodes()
        {
            // The result does not contain this node, only its descendants, in pre-order. A node
            // with no children gives an empty list.
            IList<UnionListTreeNode> result = new List<UnionListTreeNode>();
            CollectSubTreeNodes( this, result );
            return result;
        }

        /// <summary>
        /// Recursively collects all sub tree nodes.
        /// </summary>
        /// <param name="node">The current node.</param>
        /// <param name="treeNodes">The list to add the sub tree nodes to.</param>
        private static void CollectSubTreeNodes(UnionListTreeNode node, IList<UnionListTreeNode> treeNodes)
        {
            foreach (UnionListTreeNode current in node.unionListChildren)
            {
                treeNodes.Add( current );
                CollectSubTreeNodes( current, treeNodes );
            }
        }
    }
}
