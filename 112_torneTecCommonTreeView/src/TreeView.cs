/*
 * WinForms tree control that mirrors a generic forest. Rebuild recreates every tree node from the
 * forest's top nodes down, stores the forest element in each node's Tag, and keeps the expansion
 * of elements that were shown before. Forest changes, column changes and some property setters all
 * end in Rebuild, and each Rebuild ends by reselecting from the selection read set. A user's
 * selection is written into the change set, while the updatingSelection flag keeps selection done
 * by the control from echoing back. Mouse, key, help and drag events go to the controllers
 * together with a ViewInfo that answers queries about where the event happened.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.Property;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.Common.Foundation.GUIInterfaces;

namespace torneTec.Common.TreeView
{
    /// <summary>
    /// A tree view showing a forest: one tree node per forest node (compared by the comparer),
    /// rebuilt when the forest changes. Columns are properties of the nodes; the first gives the
    /// node text, the others are drawn beside it. Selection goes through a change set (written on
    /// user selection) and a read set (followed by the view). Mouse, key and drag events go to
    /// the view controllers with the view's answers about the place of the event.
    /// </summary>
    public class TreeView<T> : TreeViewBase
    {
        /// <summary>
        /// Decides which forest elements count as the same node in Find, Rebuild and the expansion
        /// sets; it falls back to the type's default equality.
        /// </summary>
        private readonly IEqualityComparer<T> comparer;
        private readonly List<IProperty<T, object>> columns = new List<IProperty<T, object>>();
        /// <summary>
        /// Hidden columns stay in the columns list, so they keep their position and their
        /// subscriptions.
        /// </summary>
        private readonly HashSet<IProperty<T, object>> hiddenColumns = new HashSet<IProperty<T, object>>();
        private readonly ToolTip toolTip = new ToolTip();
        private IForest<T> forest;
        private IReadSet<T> selectionReadSet;
        private IProperty<Pair<int, T>, object> stateIcon;
        /// <summary>
        /// True while the control changes the selection itself, so OnAfterSelect doesn't write that
        /// change into the change set.
        /// </summary>
        private bool updatingSelection;
        /// <summary>
        /// The node and hit type the current tooltip was requested for; OnMouseMove asks again only
        /// when one of them changes.
        /// </summary>
        private TreeNode toolTipNode;
        private string toolTipHit;

        public TreeView(IEqualityComparer<T> comparer)
        {
            this.comparer = comparer ?? EqualityComparer<T>.Default;
            // Keeps the selected node highlighted when the control loses focus.
            HideSelection = false;
            // ImageKey fills both image lists with 16x16 images as icons turn up.
            ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            StateImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
        }

        #region Properties

        public IForest<T> Forest
        {
            get { return forest; }
            set
            {
                if (forest != null)
                {
                    // Unsubscribing from the old forest first stops a replaced forest from still
                    // triggering rebuilds.
                    forest.Changed -= ForestChanged;
                }

                forest = value;
                if (forest != null)
                {
                    forest.Changed += ForestChanged;
                }

                // Rebuilds even for null, which empties the control.
                Rebuild();
            }
        }

        /// <summary>Whether a node shows expanded when it first appears; gets its level and the node.</summary>
        public Functor<Pair<int, T>, bool> InitiallyExpanded { get; set; }

        /// <summary>Called on F1; true when help was given.</summary>
        public Functor<ViewControllerEventArgs, bool> HelpFunctor { get; set; }

        /// <summary>The image before a node's text, by level and node.</summary>
        public IProperty<Pair<int, T>, object> TypeIcon { get; set; }

        /// <summary>The state image before a node's type image, by level and node; null for none.</summary>
        public IProperty<Pair<int, T>, object> StateIcon
        {
            get { return stateIcon; }
            set
            {
                stateIcon = value;
                // WinForms check boxes use the state image slots, so they are turned off to make
                // room for the custom state images.
                CheckBoxes = false;
                Rebuild();
            }
        }

        public IChangeSet<T> SelectionChangeSet { get; set; }

        public IReadSet<T> SelectionReadSet
        {
            get { return selectionReadSet; }
            set
            {
                if (selectionReadSet != null)
                {
                    selectionReadSet.Changed -= SelectionChanged;
                }

                // Setting a read set selects nothing at once; the selection follows at its next
                // change or at the next Rebuild.
                selectionReadSet = value;
                if (selectionReadSet != null)
                {
                    selectionReadSet.Changed += SelectionChanged;
                }
            }
        }

        public IViewController ViewController { get; set; }

        public IViewControllerKey ViewControllerKey { get; set; }

        public IViewControllerDragDrop ViewControllerDragDrop
        {
            get { return viewControllerDragDrop; }
            set
            {
                viewControllerDragDrop = value;
                // Dropping is enabled only while a drag-drop controller is set.
                AllowDrop = value != null;
            }
        }

        private IViewControllerDragDrop viewControllerDragDrop;

        /// <summary>Columns share the width left of the tree when true.</summary>
        public bool ColumnAutoWidth { get; set; }

        /// <summary>Whether a row indicator is drawn before each row.</summary>
        public bool ShowIndicator { get; set; }

        public bool ShowVerticalLines
        {
            // Maps to the control's own tree lines.
            get { return ShowLines; }
            set { ShowLines = value; }
        }

        public bool ShowHorizontalLines { get; set; }

        /// <summary>Whether the column headers offer a menu; without it columns are customized through ShowCustomizationForm.</summary>
        public bool EnableColumnMenu { get; set; }

        /// <summary>The style set by SetTreeStyle.</summary>
        public string TreeStyle { get; private set; }

        /// <summary>The columns shown, in order.</summary>
        public IEnumerable<IProperty<T, object>> Columns => columns.Where(c => !hiddenColumns.Contains(c)).ToList();

        #endregion

        #region Columns

        public void ClearColumns()
        {
            foreach (var c in columns)
            {
                // Handlers come off before the list is cleared, so removed columns no longer
                // trigger rebuilds.
                c.Changed -= ColumnChanged;
            }

            columns.Clear();
            hiddenColumns.Clear();
            Rebuild();
        }

        public void AddColumn(IProperty<T, object> column)
        {
            columns.Add(column);
            column.Changed += ColumnChanged;
            // Extra columns are drawn in OnDrawNode, which needs owner-drawn text; with a single
            // column the normal drawing is enough.
            DrawMode = columns.Count > 1 ? TreeViewDrawMode.OwnerDrawText : TreeViewDrawMode.Normal;
            Rebuild();
        }

        /// <summary>The caption of a column, from its additional information "Caption".</summary>
        public static string Caption(IProperty<T, object> column)
        {
            var p = column as SimpleProperty<T, object>;
            // A column that is not a SimpleProperty has no caption.
            return p == null ? null : p.GetAdditionalInformation("Caption") as string;
        }

        /// <summary>The value a column shows for a node.</summary>
        public object CellValue(T node, IProperty<T, object> column)
        {
            // A column without a getter shows nothing.
            return column.GetterFunction == null ? null : column.GetterFunction.Apply(node);
        }

        /// <summary>The text a column shows for a node: through the repository item of the value's type, else the value's text.</summary>
        public string CellText(T node, IProperty<T, object> column)
        {
            object value = CellValue(node, column);
            var p = column as SimpleProperty<T, object>;
            var type = p == null ? null : p.ValueType(node);
            // Order of preference: the repository item for the value type (looked up with whether
            // the cell is settable), then the type's own text, then a string value as it is.
            // Images give empty text because OnDrawNode draws them instead.
            var item = GetRepositoryItemFromStandardMap1(type, p != null && p.Settable(node) == Bool3.True);
            if (item != null)
            {
                return item.GetText(value);
            }

            if (type != null)
            {
                return type.ValueToString(value);
            }

            return value as string ?? (value is Image ? string.Empty : value?.ToString());
        }

        /// <summary>
        /// Lists the columns that may be customized; checking one shows it, unchecking hides it.
        /// </summary>
        public Form ShowCustomizationForm()
        {
            var form = new Form { Text = "Customization", FormBorderStyle = FormBorderStyle.SizableToolWindow, Size = new Size(220, 200) };
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            // A column is offered unless its "ShowInCustomizationForm" information is false;
            // missing information counts as true.
            var offered = columns.Where(c => (c as SimpleProperty<T, object>)?.GetAdditionalInformation("ShowInCustomizationForm") as bool? ?? true).ToList();
            foreach (var c in offered)
            {
                list.Items.Add(Caption(c) ?? string.Empty, !hiddenColumns.Contains(c));
            }

            list.ItemCheck += (s, e) =>
            {
                // e.Index maps into offered because the items were added in the same order.
                if (e.NewValue == CheckState.Checked)
                {
                    hiddenColumns.Remove(offered[e.Index]);
                }
                else
                {
                    hiddenColumns.Add(offered[e.Index]);
                }

                // Only a redraw is requested. Extra columns therefore update at once, while node
                // text, which comes from the first shown column, changes at the next Rebuild.
                Invalidate();
            };
            form.Controls.Add(list);
            // Shown modeless and owned by this control; the caller gets the form back to keep or
            // close.
            form.Show(this);
            return form;
        }

        /// <summary>"Explorer" shows rows without lines, selected across, hot-tracked; any other style (or none) the classic look.</summary>
        public void SetTreeStyle(string style)
        {
            TreeStyle = style;
            bool explorer = string.Equals(style, "Explorer", StringComparison.OrdinalIgnoreCase);
            FullRowSelect = explorer;
            HotTracking = explorer;
            // Explorer switches the lines off, but other styles don't switch them back on.
            if (explorer)
            {
                ShowLines = false;
            }
        }

        #endregion

        #region Nodes

        public TN GetFocusedNode<TN>()
        {
            // The Tag holds the forest element, so a TN it is not throws InvalidCastException.
            return SelectedNode == null ? default(TN) : (TN)SelectedNode.Tag;
        }

        /// <summary>Expands (with everything below) or collapses the given nodes.</summary>
        public void ExpandCollapse<TN>(IEnumerable<TN> nodes, bool expand)
        {
            foreach (TN n in nodes)
            {
                // Elements that are not of type T, or are not shown, are skipped.
                var treeNode = n is T ? Find((T)(object)n) : null;
                if (treeNode == null)
                {
                    continue;
                }

                if (expand)
                {
                    treeNode.ExpandAll();
                }
                else
                {
                    // Passing false collapses the child nodes as well.
                    treeNode.Collapse(false);
                }
            }
        }

        /// <summary>The tree node showing <paramref name="t"/>, or null.</summary>
        public TreeNode Find(T t)
        {
            // A linear depth-first search over all nodes. When the same element is shown in
            // several places, the first one in preorder wins.
            return AllNodes(Nodes).FirstOrDefault(n => comparer.Equals((T)n.Tag, t));
        }

        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            // Preorder: each node comes before its descendants, including those under collapsed
            // nodes.
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (var c in AllNodes(n.Nodes))
                {
                    yield return c;
                }
            }
        }

        private void ForestChanged(IForest<T> sender, ForestChangedEventArgs<T> e)
        {
            if (InvokeRequired)
            {
                // Forest events raised on another thread are passed to the UI thread, since tree
                // nodes may only be changed there.
                BeginInvoke(new Action(Rebuild));
                return;
            }

            Rebuild();
        }

        private void ColumnChanged(IProperty<T, object> sender, PropertyChangedEventArgs<T, object> e)
        {
            Rebuild();
        }

        /// <summary>Builds the nodes anew, keeping expansion and selection of nodes that stay.</summary>
        public void Rebuild()
        {
            // Expansion and the set of shown elements are captured before Nodes.Clear discards
            // them.
            var expanded = new HashSet<T>(AllNodes(Nodes).Where(n => n.IsExpanded).Select(n => (T)n.Tag), comparer);
            var known = new HashSet<T>(AllNodes(Nodes).Select(n => (T)n.Tag), comparer);
            BeginUpdate();
            try
            {
                // Clearing the nodes changes the selection, and the flag keeps that from clearing
                // the change set.
                updatingSelection = true;
                Nodes.Clear();
                if (forest != null)
                {
                    foreach (T t in forest.TopNodes)
                    {
                        // Each top node starts with an empty path set for the cycle check.
                        Nodes.Add(CreateNode(t, 0, expanded, known, new HashSet<T>(comparer)));
                    }
                }
            }
            finally
            {
                updatingSelection = false;
                EndUpdate();
            }

            // The nodes were recreated, so the selection is taken again from the read set.
            FollowSelection();
        }

        private TreeNode CreateNode(T t, int level, HashSet<T> expanded, HashSet<T> known, HashSet<T> path)
        {
            var node = new TreeNode(NodeText(t)) { Tag = t };
            // The normal and selected images are the same.
            node.ImageKey = node.SelectedImageKey = ImageKey(ImageList, IconOf(TypeIcon, level, t));
            if (stateIcon != null)
            {
                var state = ImageKey(StateImageList, IconOf(stateIcon, level, t));
                // -1 shows no state image.
                node.StateImageIndex = state == null ? -1 : StateImageList.Images.IndexOfKey(state);
            }

            path.Add(t);
            foreach (T child in forest.Children(t))
            {
                // Elements already on the path from the top are skipped, so a cycle A -> B -> A
                // ends at B. An element under two different parents still appears twice.
                if (!path.Contains(child))
                {
                    node.Nodes.Add(CreateNode(child, level + 1, expanded, known, path));
                }
            }

            // The element is removed again after its children, so the path holds only the current
            // branch.
            path.Remove(t);
            // Elements shown before keep their expansion. New ones ask InitiallyExpanded with
            // their level (top nodes are level 0) and stay collapsed without it. Expanding comes
            // after the children are added.
            bool expand = known.Contains(t) ? expanded.Contains(t) : InitiallyExpanded != null && InitiallyExpanded(new Pair<int, T>(level, t));
            if (expand)
            {
                node.Expand();
            }

            return node;
        }

        private string NodeText(T t)
        {
            var first = Columns.FirstOrDefault();
            if (first == null)
            {
                // Without columns the element's own text is used, and a null element gives empty
                // text.
                return t?.ToString() ?? string.Empty;
            }

            return CellText(t, first) ?? string.Empty;
        }

        private static object IconOf(IProperty<Pair<int, T>, object> property, int level, T t)
        {
            return property?.GetterFunction?.Apply(new Pair<int, T>(level, t));
        }

        private static string ImageKey(ImageList list, object icon)
        {
            var image = icon as Image;
            if (image == null)
            {
                return null;
            }

            // Images are keyed by their hash code, so the same Image object is added once and then
            // shared; images are never removed from the list.
            string key = "img" + image.GetHashCode();
            if (!list.Images.ContainsKey(key))
            {
                list.Images.Add(key, image);
            }

            return key;
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            // The node is first drawn as usual, and the extra columns are painted after it.
            e.DrawDefault = true;
            base.OnDrawNode(e);
            // Nodes that are not visible come with empty bounds.
            if (e.Node == null || e.Bounds.IsEmpty)
            {
                return;
            }

            // Extra columns start 8 pixels right of the label, and each moves the next one on by
            // its "Width" information, else by 80 pixels. Example: with the first extra column 50
            // wide, the second starts 58 pixels past the label.
            int x = e.Bounds.Right + 8;
            foreach (var c in Columns.Skip(1))
            {
                object value = CellValue((T)e.Node.Tag, c);
                var p = c as SimpleProperty<T, object>;
                var item = GetRepositoryItemFromStandardMap1(p?.ValueType((T)e.Node.Tag), false);
                var image = item != null ? item.GetImage(value) : value as Image;
                if (image != null)
                {
                    e.Graphics.DrawImage(image, x, e.Bounds.Top, 16, 16);
                }

                string text = CellText((T)e.Node.Tag, c);
                if (!string.IsNullOrEmpty(text))
                {
                    // Text follows an image by 18 pixels: the 16-pixel icon plus a gap.
                    TextRenderer.DrawText(e.Graphics, text, Font, new Point(image != null ? x + 18 : x, e.Bounds.Top), ForeColor);
                }

                x += (p?.GetAdditionalInformation("Width") as int?) ?? 80;
            }
        }

        #endregion

        #region Selection

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            // Selections made by the control, missing change sets and null nodes are ignored.
            if (updatingSelection || SelectionChangeSet == null || e.Node == null)
            {
                return;
            }

            // When the change set also supports transactions, Clear and Add run inside one, so
            // they form a single change; the transaction ends even if they throw.
            var transaction = SelectionChangeSet as ITransaction;
            transaction?.BeginTransaction(false);
            try
            {
                SelectionChangeSet.Clear();
                // The change set ends up holding just the selected element.
                SelectionChangeSet.Add((T)e.Node.Tag);
            }
            finally
            {
                transaction?.EndTransaction();
            }
        }

        private void SelectionChanged(IReadSet<T> sender, ReadSetChangedEventArgs<T> e)
        {
            FollowSelection();
        }

        /// <summary>Selects the tree node of the first element of the selection read set.</summary>
        private void FollowSelection()
        {
            if (selectionReadSet == null || IsDisposed)
            {
                return;
            }

            updatingSelection = true;
            try
            {
                T first = selectionReadSet.FirstOrDefault();
                // An empty read set clears the selection. So does an element that is not shown,
                // because Find returns no node for it.
                SelectedNode = selectionReadSet.Count == 0 ? null : Find(first);
            }
            finally
            {
                updatingSelection = false;
            }
        }

        #endregion

        #region View controller events

        /// <summary>The view's answers about a place (client coordinates) or, without one, the focused node.</summary>
        private sealed class ViewInfo : IViewInfo, IDropOnDescription<T>
        {
            private readonly TreeView<T> tree;
            /// <summary>
            /// Null for keyboard and other events that have no place; queries about the place then
            /// find nothing.
            /// </summary>
            private readonly Point? point;

            public ViewInfo(TreeView<T> tree, Point? point)
            {
                this.tree = tree;
                this.point = point;
            }

            public object Query(string what, params object[] args)
            {
                if (what == "FocusRect")
                {
                    // Returns the selected node's bounds boxed, or null when nothing is selected.
                    return tree.SelectedNode == null ? (object)null : tree.SelectedNode.Bounds;
                }

                if (what != "AtPoint")
                {
                    return null;
                }

                // AtPoint takes an optional first argument: "DropOnDescription" returns this
                // object, "HitType" returns the hit type string, and anything else returns the
                // element at the point.
                string detail = args == null || args.Length == 0 ? null : args[0] as string;
                if (detail == "DropOnDescription")
                {
                    return this;
                }

                var hit = point.HasValue ? tree.HitTest(point.Value) : null;
                if (detail == "HitType")
                {
                    return HitType(hit);
                }

                // Null when no node is at the point.
                return hit?.Node?.Tag;
            }

            public bool HasDropOn(ref object dropOn)
            {
                var hit = point.HasValue ? tree.HitTest(point.Value) : null;
                dropOn = hit?.Node?.Tag;
                // Reports the element under the point as the drop target, and false over empty
                // space.
                return dropOn != null;
            }

            private static string HitType(TreeViewHitTestInfo hit)
            {
                if (hit == null || hit.Node == null)
                {
                    return "Empty";
                }

                // The label and the space right of it count as the cell; indentation, lines and
                // the plus/minus button count as empty.
                switch (hit.Location)
                {
                    case TreeViewHitTestLocations.Image:
                        return "SelectImage";
                    case TreeViewHitTestLocations.StateImage:
                        return "StateImage";
                    case TreeViewHitTestLocations.Label:
                    case TreeViewHitTestLocations.RightOfLabel:
                        return "Cell";
                    default:
                        return "Empty";
                }
            }
        }

        /// <summary>Arguments for an event at a place in client coordinates (null: no place).</summary>
        public ViewControllerEventArgs CreateEventArgs(EventArgs e, Point? point)
        {
            return new ViewControllerEventArgs(e, new ViewInfo(this, point));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Only a right click with a controller set opens a menu.
            if (e.Button != MouseButtons.Right || ViewController == null)
            {
                return;
            }

            var hit = HitTest(e.Location);
            if (hit.Node != null)
            {
                // A right click first selects the node under the cursor, so the selection, and
                // through OnAfterSelect the change set, matches the menu's target.
                SelectedNode = hit.Node;
            }

            var menu = ViewController.ContextMenu(this, CreateEventArgs(e, e.Location));
            // When the controller gives no menu, nothing is shown.
            menu?.Show(this, e.Location);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ViewController?.DoubleClick(this, CreateEventArgs(e, e.Location));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (ViewController == null)
            {
                return;
            }

            var hit = HitTest(e.Location);
            // Computed the way the controller would see it, to compare with the last tooltip
            // request.
            string hitType = new ViewInfo(this, e.Location).Query("AtPoint", "HitType") as string;
            // Moves within the same node part keep the tooltip without asking the controller
            // again.
            if (hit.Node == toolTipNode && hitType == toolTipHit)
            {
                return;
            }

            toolTipNode = hit.Node;
            toolTipHit = hitType;
            var info = ViewController.ToolTip(this, CreateEventArgs(e, e.Location));
            // A null answer removes the tooltip.
            toolTip.SetToolTip(this, info?.Text);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The controllers go first, and the control's own key handling runs only when they
            // left the event unhandled.
            ViewControllerKey?.KeyDown(this, CreateEventArgs(e, null));
            if (!e.Handled)
            {
                base.OnKeyDown(e);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            ViewControllerKey?.KeyPress(this, CreateEventArgs(e, null));
            if (!e.Handled)
            {
                base.OnKeyPress(e);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            ViewControllerKey?.KeyUp(this, CreateEventArgs(e, null));
            if (!e.Handled)
            {
                base.OnKeyUp(e);
            }
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            // F1 help goes to the functor, and marking the event handled stops the default help.
            if (HelpFunctor != null && HelpFunctor(CreateEventArgs(hevent, null)))
            {
                hevent.Handled = true;
                return;
            }

            base.OnHelpRequested(hevent);
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            // Drag events carry screen coordinates, which are turned into client coordinates for
            // the hit tests.
            viewControllerDragDrop?.DragOver(this, CreateEventArgs(drgevent, PointToClient(new Point(drgevent.X, drgevent.Y))));
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            viewControllerDragDrop?.DragDrop(this, CreateEventArgs(drgevent, PointToClient(new Point(drgevent.X, drgevent.Y))));
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            viewControllerDragDrop?.DragEnter(this, CreateEventArgs(drgevent, PointToClient(new Point(drgevent.X, drgevent.Y))));
        }

        protected override void OnDragLeave(EventArgs e)
        {
            base.OnDragLeave(e);
            // Leaving carries no place.
            viewControllerDragDrop?.DragLeave(this, CreateEventArgs(e, null));
        }

        protected override void OnGiveFeedback(GiveFeedbackEventArgs gfbevent)
        {
            base.OnGiveFeedback(gfbevent);
            viewControllerDragDrop?.GiveFeedbackDrag(this, CreateEventArgs(gfbevent, null));
        }

        protected override void OnQueryContinueDrag(QueryContinueDragEventArgs qcdevent)
        {
            base.OnQueryContinueDrag(qcdevent);
            viewControllerDragDrop?.QueryContinueDrag(this, CreateEventArgs(qcdevent, null));
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            viewControllerDragDrop?.StartDrag(this, CreateEventArgs(e, null));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (forest != null)
                {
                    forest.Changed -= ForestChanged;
                    forest = null;
                }

                // The setter unsubscribes from the read set.
                SelectionReadSet = null;
                // The tooltip component belongs to this control.
                toolTip.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
