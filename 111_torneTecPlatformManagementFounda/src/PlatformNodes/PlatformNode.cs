/*
 * Generic tree node for the platform views. Each node belongs to a tree, knows its parent, and
 * carries a type string, a source object and its children. All presentation is handed to functors
 * set after construction, and each getter calls its functor with the source and the node on every
 * read, so no result is cached. Adding or removing a child reports the parent to the tree through
 * ChildrenChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.Foundation.PlatformNodes
{
    /// <summary>
    /// A node of a platform tree. What it shows (text, icons, tooltips, menus, expansion,
    /// visibility under a filter) comes from functors its platform sets; each gets the node's
    /// source and the node. Without a functor: the type as text, no icon, tooltip or menu, the
    /// view's default expansion, visible under every filter.
    /// </summary>
    public class PlatformNode<T> : IPlatformNode
    {
        /// <summary>
        /// This field is static per closed generic type, so Ids are unique across all trees of the
        /// same T. Interlocked keeps them unique when nodes are made on several threads; the first
        /// node gets 1.
        /// </summary>
        private static int lastId;
        private readonly List<PlatformNode<T>> children = new List<PlatformNode<T>>();
        private Func<T, IPlatformNode, string> displayText;
        private Func<T, IPlatformNode, IconPurpose, object> icons;
        private Func<T, IPlatformNode, object> propertyObject;
        private Func<T, IPlatformNode, bool?> isExpanded;
        private Func<T, IPlatformNode, object> contextMenu;
        private Func<T, IPlatformNode, object> dropContextMenu;
        private Func<T, IPlatformNode, ToolTipPurpose, string> toolTip;
        private Func<T, IPlatformNode, ActiveFilter, bool> isVisible;

        /// <summary>
        /// Nodes are made by the tree or by Add, which passes the parent's tree on, so all nodes of
        /// one tree share it.
        /// </summary>
        internal PlatformNode(PlatformTree<T> tree, PlatformNode<T> parent, string type, T source)
        {
            Tree = tree;
            ParentNode = parent;
            Type = type;
            Source = source;
            Id = Interlocked.Increment(ref lastId);
        }

        public PlatformTree<T> Tree { get; }

        public PlatformNode<T> ParentNode { get; }

        public int Id { get; }

        public string Type { get; }

        public T Source { get; }

        object IPlatformNode.Source => Source;

        public string PlatformName => Tree.PlatformName;

        public IPlatformNode Parent => ParentNode;

        /// <summary>
        /// Returns a copy, so callers can enumerate while children are being added or removed.
        /// </summary>
        public IEnumerable<IPlatformNode> Children => children.Cast<IPlatformNode>().ToList();

        /// <summary>
        /// Without a functor, the node's type string is shown.
        /// </summary>
        public string DisplayText => displayText == null ? Type : displayText(Source, this);

        /// <summary>
        /// Null leaves the expansion to the view.
        /// </summary>
        public bool? IsExpanded => isExpanded == null ? null : isExpanded(Source, this);

        public object ContextMenu => contextMenu == null ? null : contextMenu(Source, this);

        public object DropContextMenu => dropContextMenu == null ? null : dropContextMenu(Source, this);

        /// <summary>The object shown in the node's property pages; null when none.</summary>
        public object PropertyObject => propertyObject == null ? null : propertyObject(Source, this);

        /// <summary>Adds a child node of the given type showing <paramref name="source"/>.</summary>
        public PlatformNode<T> Add(string type, T source)
        {
            var node = new PlatformNode<T>(Tree, this, type, source);
            children.Add(node);
            // The tree is told only after the child is in the list, so handlers already see the
            // new child.
            Tree.ChildrenChanged(this);
            return node;
        }

        /// <summary>Removes a child node.</summary>
        public bool Remove(PlatformNode<T> child)
        {
            // Only a direct child can be removed, and the tree hears about it only when something
            // was actually removed.
            bool removed = children.Remove(child);
            if (removed)
            {
                Tree.ChildrenChanged(this);
            }

            return removed;
        }

        public object GetIcon(IconPurpose purpose)
        {
            return icons == null ? null : icons(Source, this, purpose);
        }

        public string GetToolTip(ToolTipPurpose purpose)
        {
            return toolTip == null ? null : toolTip(Source, this, purpose);
        }

        public bool IsVisible(ActiveFilter filter)
        {
            // With no functor the node is visible under every filter; otherwise the functor
            // decides.
            return isVisible == null || isVisible(Source, this, filter);
        }

        /// <summary>
        /// Passing null restores the default for that aspect, and a later call replaces an earlier
        /// functor.
        /// </summary>
        public void SetDisplayText(Func<T, IPlatformNode, string> functor) { displayText = functor; }

        public void SetIcons(Func<T, IPlatformNode, IconPurpose, object> functor) { icons = functor; }

        public void SetPropertyObject(Func<T, IPlatformNode, object> functor) { propertyObject = functor; }

        public void SetIsExpanded(Func<T, IPlatformNode, bool?> functor) { isExpanded = functor; }

        public void SetContextMenu(Func<T, IPlatformNode, object> functor) { contextMenu = functor; }

        public void SetDropContextMenu(Func<T, IPlatformNode, object> functor) { dropContextMenu = functor; }

        public void SetToolTip(Func<T, IPlatformNode, ToolTipPurpose, string> functor) { toolTip = functor; }

        public void SetIsVisible(Func<T, IPlatformNode, ActiveFilter, bool> functor) { isVisible = functor; }

        public IEnumerator<IPlatformNode> GetEnumerator()
        {
            // Enumerates the copy returned by Children, which holds the direct children only.
            return Children.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            // Goes through the display functor, so calling it can run platform code.
            return DisplayText;
        }
    }
}
