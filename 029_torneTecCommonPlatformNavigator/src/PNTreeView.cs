/*
 * Wraps a generic tree-list control and shows platform forests in it as one combined navigator
 * tree. Platform forests plus a navigator forest are merged by a combining forest, filtered by the
 * context menu's active filter, folded into per-node sets with sorted siblings, and handed to the
 * control. When no platform forest is present, a placeholder empty tree stays in the combination.
 * Callers must call Create after construction, because the menu, the navigator forest and most
 * view controllers are built there. Adding, updating and removing forests are serialized on a
 * private lock and reported to the view as children-changed events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.Containers;
using torneTec.Common.Foundation.BasicDataStructures.Enumerable;
using torneTec.Common.Foundation.BasicDataStructures.Forest;
using torneTec.Common.Foundation.BasicDataStructures.Property;
using torneTec.Common.Foundation.BasicDataStructures.ReadSet;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.Common.Foundation.GUIDataStructures.ViewController;
using torneTec.Common.Foundation.GUIInterfaces;
using torneTec.Common.TreeView;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.Common.PlatformNavigator
{
    /// <summary>
    /// Internal use only.
    /// </summary>
    public class PNTreeView : IDisposable,
                                    IPlatformNavigatorEvents
    {
        /// <summary>
        /// Shared comparer used by the fold stage so that equal objects fold into the same set.
        /// </summary>
        private DSEqualityComparer
                        m_EqualComp = new DSEqualityComparer();

        /// <summary>
        /// The hosted control; set to null by Dispose, so members called after disposal find no
        /// control.
        /// </summary>
        private TreeView<object> treeView;

        /// <summary>
        /// Combination of the navigator forest, each added platform forest and, when nothing else
        /// is present, the empty placeholder tree. Add and remove operations replace this instance
        /// instead of editing it in place, and then point the filtered forest at the new instance.
        /// </summary>
        private CombineForestsForest<object>
                        m_DynCombinedForest;
        /// <summary>
        /// Filter stage between the combined forest and the fold stage; its Forest property is
        /// reassigned whenever the combined forest is replaced.
        /// </summary>
        private FilteredForest<object>
                        m_FilteredForest;
        /// <summary>
        /// Created in Create from the controller's object getter; until then the sibling-sorting
        /// functor returns siblings unsorted.
        /// </summary>
        private NavigatorForest m_navForest;

        private DSFunctor treeViewfunctors;
        /// <summary>
        /// Object most recently reported as selected, used as the "previous" value in the next
        /// SelectionChanged event and checked by UpdateNode when children change.
        /// </summary>
        private object m_LastSelectedNode;
        private DSContextMenu m_Menu;
        private PlatformNavigatorController m_PNController;
        /// <summary>
        /// Kept so that a context menu created later in Create gets the same ShowAllEntries value
        /// set before it existed.
        /// </summary>
        private bool m_AllowColumnMove;
        private DSBaseViewControllerKey m_KeyController;
        /// <summary>
        /// Lock taken by CombineForest, Update, UpdateNode and RemoveForestsEx so that forest
        /// replacement and change events do not interleave.
        /// </summary>
        private readonly object
                        syncRoot = new object();

        private bool
                        disposed = false;
        private bool
                        guiLocked = false;

        /// <summary>
        /// Placeholder forest shown while no platform forest is combined, so the view always has
        /// something to display.
        /// </summary>
        private DSEmptyTree 
                        m_EmptyTree = new DSEmptyTree();

        /// <summary>
        /// Builds the control and its forest pipeline. Menu, key handling, tooltips and the
        /// navigator forest are only attached later by Create. The drop functor is passed on to the
        /// drag-drop controller.
        /// </summary>
        public PNTreeView(Action<IPlatformNode, string[]> dropOnFunctor)
        {
            treeView = new TreeView<object>(new DSEqualityComparer());
            // Forces creation of the control at construction time, before a parent is assigned in
            // Create.
            treeView.CreateControl();

            this.treeViewfunctors = new DSFunctor();
            treeView.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.Name, System.Drawing.SystemFonts.DefaultFont.Size, System.Drawing.FontStyle.Bold);

            treeView.TabIndex = 0;
            treeView.Dock = DockStyle.Fill;
            treeView.AllowDrop = false;
            // Initial expansion of each node is decided by the functor helper rather than by the
            // control.
            treeView.InitiallyExpanded = new Functor<Pair<int, object>, bool>(treeViewfunctors.Expanded);

            treeView.GotFocus += new EventHandler(treeView_GotFocus);
            treeView.LostFocus += new EventHandler(treeView_LostFocus);
            treeView.HelpFunctor = new Functor<ViewControllerEventArgs, bool>(treeView_Help);

            // Created here but only installed on the control in Create, where its right-button
            // drop handler is also connected to the menu.
            this.viewControllerDragDrop = new PNViewControllerDragDrop(dropOnFunctor);

            this.m_DynCombinedForest = new CombineForestsForest<object>();
            this.m_FilteredForest = new FilteredForest<object>(this.m_DynCombinedForest,

                (obj) =>
                {
                    // No menu yet, or the "All" filter, lets every object through unfiltered.
                    if (this.m_Menu == null || this.m_Menu.Filter == ActiveFilter.All)
                        return true;

                    // Objects reaching this filter are either platform nodes or enumerations
                    // (folded sets); for an enumeration the first platform node inside it decides
                    // visibility.
                    IPlatformNode node = obj as IPlatformNode;
                    IEnumerable<object> enum_ = obj as IEnumerable<object>;

                    if (node == null && enum_ != null)
                    {
                        foreach (var item in enum_)
                        {
                            node = item as IPlatformNode;
                            if (node != null)
                                break;
                        }
                    }

                    if (node != null)
                        return node.IsVisible(this.m_Menu.Filter);

                    // Objects without any platform node, such as placeholder entries, are never
                    // hidden.
                    return true;
                });
            
            // Each item from the filtered forest is wrapped into a one-element Set by the first
            // lambda, and enumerable objects are unwrapped by the second, so the view works with
            // sets; this is why selection and hit-test code later unwrap single-element sets.
            var v = new ManipulateChildrenForest<object>(
                        new FoldForest<object,object>(this.m_FilteredForest,
                                                this.m_EqualComp,
            // create a set from enumeration
                                                       (eN) => 
                                                            {   
                                                                Set<object> newreturn = new Set<object>();
                                                                newreturn.Add(eN);
                                                                return newreturn;
                                                            },
            // if obj is a (vector) object return the object as an enumeration, null otherwise.
                                                       (obj) => obj as IEnumerable<object>));

            // Children lists are passed through the navigator forest's sibling sort once it
            // exists; before Create they keep their original order.
            v.EnumerableFunctor = (eN) =>
            {
                if (this.m_navForest == null)
                    return eN;
                return this.m_navForest.SortSibling(eN);
                };
            
            treeView.Forest = v;

            treeView.Visible = true;
            treeView.TypeIcon = this.treeViewfunctors.PropertyTypeIcon();
            treeView.StateIcon = this.treeViewfunctors.PropertyStateIcon();

            // One set instance serves as both the writable and the readable selection, so changes
            // made through SelectNode or ClearSelection raise Changed on the same object that
            // SelectionReadSetChanged reads.
            OneValueSet<object> selSet = new OneValueSet<object>(new DSEqualityComparer());
            treeView.SelectionChangeSet = selSet;
            treeView.SelectionReadSet = selSet;
            treeView.SelectionReadSet.Changed += SelectionReadSetChanged;
            treeView.ColumnAutoWidth = true;

            treeView.ShowIndicator = false;

            treeView.ShowVerticalLines = false;
            treeView.ShowHorizontalLines = false;
            treeView.EnableColumnMenu = false;
        }

        /// <summary>
        /// Only takes effect when the control's drag-drop controller is a PNViewControllerDragDrop,
        /// as installed by Create; otherwise the value is ignored.
        /// </summary>
        internal bool DragDropDisabled
        {
            set
            {
                PNViewControllerDragDrop dragDrop =
                        treeView.ViewControllerDragDrop as PNViewControllerDragDrop;
                if (dragDrop != null)
                {
                    dragDrop.DragDropDisabled = value;
                }
            }
        }

        /// <summary>
        /// Parents the control and builds everything that needs the controller: context menu,
        /// drag-drop, tooltip, double-click and key handling, and the navigator forest. Always
        /// returns true. Members such as SetContentSize, SetDefaultContextMenuEntry,
        /// SetGlobalContextmenu and the double-click handler use the menu without a null check, so
        /// they depend on this call having run.
        /// </summary>
        public bool Create(Control pnControl, // owner control 
                            PlatformNavigatorController pnController,
                            IntPtr parentHandle)
        {
            treeView.Parent = pnControl;

            this.m_PNController = pnController;
            this.m_Menu = new DSContextMenu(treeView, this.m_PNController, parentHandle);

            // Applies any AllowColumnMove value that was set before the menu existed.
            this.m_Menu.ShowAllEntries = this.m_AllowColumnMove;

            // Right-Mouse-Button Drag-and-Drop
            treeView.ViewControllerDragDrop = this.viewControllerDragDrop;
            this.viewControllerDragDrop.RightMouseKeyDropOnFunctor =
                                        this.m_Menu.DropContextMenuFunctor;


            SimpleViewController viewController = new SimpleViewController();
            viewController.ContextMenuFunctor =
                                new Functor<object, ViewControllerEventArgs, ContextMenuStrip>(this.m_Menu.ContextMenuFunctor);
            viewController.ToolTipFunctor = ToolTipFunctor;

            viewController.DoubleClickFunctor = TreeDoubleClickFunctor;

            treeView.ViewController = viewController;

            this.m_KeyController = new DSBaseViewControllerKey(treeView, this.m_Menu);
            treeView.ViewControllerKey = this.m_KeyController;

            treeView.Visible = true;

            // The combination starts as navigator forest plus empty placeholder; CombineForest
            // later detects the placeholder to decide whether to rebuild the combination.
            this.m_navForest = new NavigatorForest(pnController.PlatformObjectGetter);
            this.m_DynCombinedForest.AddForest(this.m_navForest);
            this.m_DynCombinedForest.AddForest(this.m_EmptyTree.Tree.Forest as IForest<object>);
            // Reassigning the filtered forest makes it read from the combination that now holds
            // the navigator forest and the placeholder.
            this.m_FilteredForest.Forest = this.m_DynCombinedForest;

            SetAccessibleNames();

            return true;
        }

        void SetAccessibleNames()
        {
            treeView.Name = "dsTreeListView";
            treeView.AccessibleName = treeView.Name;
        }

        /// <summary>
        /// Can be called before or after Create; the value is stored for a menu created later and
        /// also forwarded to the functor helper.
        /// </summary>
        public void AllowColumnMove(bool allowColumnMove)
        {
            if (this.m_Menu != null)
            {
                this.m_Menu.ShowAllEntries = allowColumnMove;
            }

            this.treeViewfunctors.AllowColumnMove(allowColumnMove);
            this.m_AllowColumnMove = allowColumnMove;
        }

        public void SetTreeListStyle(string newStyle)
        {
            treeView.SetTreeStyle(newStyle);
        }

        /// <summary>
        /// Read only when a tooltip is built; while true, every tooltip has null text.
        /// </summary>
        public bool Locked
        {
            get { return this.guiLocked; }
            set { this.guiLocked = value; }
        }

        /// <summary>
        /// Raises HelpRequested and always returns true.
        /// </summary>
        bool treeView_Help(ViewControllerEventArgs e)
        {
            OnHelp();
            return true;
        }

        /// <summary>
        /// Each subscriber is invoked separately and its exceptions are swallowed, so one failing
        /// handler does not prevent the others from running.
        /// </summary>
        void OnHelp()
        {
            if (HelpRequested != null)
            {
                foreach (EventHandler<EventArgs> item in HelpRequested.GetInvocationList())
                {
                    try
                    {
                        item(this, new EventArgs());
                    }
                    catch
                    {
                    }

                }
            }
        }

        private void treeView_GotFocus(object sender, EventArgs e)
        {
            OnGotFocus();
        }

        private void treeView_LostFocus(object sender, EventArgs e)
        {
            OnLostFocus();
        }

        /// <summary>
        /// Same per-subscriber invocation with swallowed exceptions as OnHelp.
        /// </summary>
        private void OnGotFocus()
        {
            if (GotFocus != null)
            {
                foreach (EventHandler<EventArgs> item in GotFocus.GetInvocationList())
                {
                    try
                    {
                        item(this, new EventArgs());
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void OnLostFocus()
        {
            if (LostFocus != null)
            {
                foreach (EventHandler<EventArgs> item in LostFocus.GetInvocationList())
                {
                    try
                    {
                        item(this, new EventArgs());
                    }
                    catch
                    {
                    }
                }
            }
        }

        public event EventHandler<EventArgs> GotFocus;
        public event EventHandler<EventArgs> LostFocus;
        public event EventHandler<EventArgs> HelpRequested;

        public void Dispose()
        {
            Dispose(true);
            // This object will be cleaned up by the Dispose method.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Guarded by the disposed flag so that a second call returns at once. The selection
        /// handler is detached before the selection is cleared, so clearing during disposal raises
        /// no SelectionChanged event.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (this.disposed)
                return;

            this.disposed = true;

            if (disposing)
            {
                if (this.m_Menu != null)
                {
                    this.m_Menu.Dispose();
                    this.m_Menu = null;
                }

                if (treeView != null)
                {
                    treeView.GotFocus -= new EventHandler(treeView_GotFocus);
                    treeView.LostFocus -= new EventHandler(treeView_LostFocus);

                    if (treeView.SelectionReadSet != null)
                    {
                        treeView.SelectionReadSet.Changed -= SelectionReadSetChanged;
                        ClearSelection();
                    }

                    m_LastSelectedNode = null;
                    treeView.Dispose();
                    treeView = null;
                    this.m_DynCombinedForest = null;
                    this.m_FilteredForest = null;
                    this.m_navForest = null;
                }
            }

        }

        /// <summary>
        /// Reports only a non-empty selection: the first element of the set becomes the new value
        /// and the stored last node becomes the old value. When the set is cleared, no event is
        /// raised and m_LastSelectedNode keeps its previous value.
        /// </summary>
        private void SelectionReadSetChanged(object sender, ReadSetChangedEventArgs<object> t2)
        {
            IEnumerator<object> enumerator = ((IReadSet<object>)sender).GetEnumerator();
            if (enumerator.MoveNext())
            {
                OnSelectionChanged(
                    new SelectionChangedEventArgs(
                                        m_LastSelectedNode,
                                        enumerator.Current));
                m_LastSelectedNode = enumerator.Current;
            }
        }

        /// <summary>
        /// Invokes the multicast delegate directly, so unlike the focus and help events an
        /// exception in one handler stops the remaining handlers and reaches the caller.
        /// </summary>
        protected void OnSelectionChanged(SelectionChangedEventArgs selChnEvtArgs)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, selChnEvtArgs);
            }
        }
        /// <summary>
        /// Selects the node.
        /// </summary>
        /// <param name="node">The node.</param>
        public void SelectNode(IPlatformNode node)
        {
            // The cast assumes the selection set implements ITransaction, as the OneValueSet
            // created in the constructor is expected to. EndTransaction sits in finally, so it
            // runs even if Clear or Add throws.
            var selectionChangeSet = treeView.SelectionChangeSet;

            try
            {
                ((ITransaction)selectionChangeSet).BeginTransaction(false);
                //Clear current selection, because we select only one row
                selectionChangeSet.Clear();
                selectionChangeSet.Add(node);
            }
            finally
            {
                ((ITransaction)selectionChangeSet).EndTransaction();
            }
        }

        /// <summary>
        /// Returns null when nothing is selected. A selected Set holding exactly one element is
        /// unwrapped to that element; any other value is returned as a platform node only if it is
        /// one, otherwise null.
        /// </summary>
        public IPlatformNode SelectedNode
        {
            get
            {
                if (treeView.SelectionReadSet.Count <= 0)
                    return null;

                var itSelectedNodes = treeView.SelectionReadSet.GetEnumerator();

                var o = itSelectedNodes.Current;
                if (o == null)
                    itSelectedNodes.MoveNext();
			
				Set<object> setObject = itSelectedNodes.Current as Set<object>;
                if (setObject != null && setObject.Count == 1)
                {
                    foreach (object itemobj in setObject)
                    {
                        return itemobj as IPlatformNode;
                    }
                }
                return itSelectedNodes.Current as IPlatformNode;
            }
        }

        /// <summary>
        /// Convenience overload that wraps a single node collection into an array.
        /// </summary>
        public void CombineForest(IPlatformNodes nodes)
        {
            CombineForest(new IPlatformNodes[]  { nodes } );
        }

        /// <summary>
        /// Adds the forests of the given platforms. If the placeholder is present, a fresh
        /// combination holding only the navigator forest is built first. Example: Forests = [nav,
        /// empty] and a new forest A → withEmpty is true, the combination becomes [nav, A], and the
        /// filtered forest is repointed without raising an event. Without the placeholder, A is
        /// added in place and a children-changed event lists A's root and its subtree.
        /// </summary>
        public void CombineForest(IEnumerable<IPlatformNodes> nodes)
        {
            lock (this.syncRoot)
            {
                List<object> update = new List<object>();

                bool withEmpty = this.m_DynCombinedForest.Forests.Contains(this.m_EmptyTree.Tree.Forest as IForest<object>);
                if (withEmpty)
                {
                    this.m_DynCombinedForest = new CombineForestsForest<object>();
                    this.m_DynCombinedForest.AddForest(this.m_navForest);
                }
                
                // When nothing new was added, the placeholder is put back so the rebuilt
                // combination looks the same as the one it replaced.
                if (!AddForests(nodes, update))
                {
                    if (withEmpty)
                    {
                        m_DynCombinedForest.AddForest(this.m_EmptyTree.Tree.Forest as IForest<object>);
                        this.m_FilteredForest.Forest = this.m_DynCombinedForest;
                    }
                    return;
                }

                if (withEmpty)
                {
                    this.m_FilteredForest.Forest = this.m_DynCombinedForest;
                    return;
                }

                this.m_DynCombinedForest.RaiseEvent(
                            SimpleForestChangedEventArgs<object>.CreateChildrenChanged(update));
            }
        }
        
        /// <summary>
        /// Unlike Update, this runs without taking the lock. A null argument goes to RemoveForests,
        /// which returns at once for a null collection.
        /// </summary>
        public void Recreate(IEnumerable<IPlatformNodes> forests)
        {
            if (forests == null)
            {
                RemoveForests(forests);
                return;
            }

            List<object> changed = new List<object>();
            // Only forests that are already in the combination and have a system root are
            // refreshed; the others are skipped silently.
            foreach (var it in forests)
            {
                var pf = it.PlatformTree;
                if (pf == null)
                    continue;

                var f = pf.Forest as IForest<object>;

                if (!this.m_DynCombinedForest.Forests.Contains(f))
                    continue;

                var x = pf.SystemRoot;
                if (x == null)
                    continue;

                var items = this.CreateBreadthFirstEnumerable(f, x);
                changed.AddRange(items);
            }

            if (changed.Any())
            {
                this.m_DynCombinedForest.RaiseEvent(
                            SimpleForestChangedEventArgs<object>.CreateChildrenChanged(changed));
            }
        }
        
        /// <summary>
        /// Collects the root and subtree of each known platform forest and raises one
        /// children-changed event for all of them. Unknown forests and null roots are skipped, and
        /// nothing is raised when nothing was collected.
        /// </summary>
        public void Update(IEnumerable<IPlatformNodes> nodes)
        {
            lock (this.syncRoot)
            {
                List<object> changed = new List<object>();
                foreach (var it in nodes)
                {
                    var pf = it.PlatformTree;
                    if (pf == null)
                        continue;

                    var f = pf.Forest as IForest<object>;

                    if (!this.m_DynCombinedForest.Forests.Contains(f))
                        continue;

                    var x = pf.SystemRoot;
                    if (x == null)
                        continue;

                    var items = this.CreateBreadthFirstEnumerable(f, x);
                    changed.AddRange(items);
                }

                if (changed.Any())
                {
                    this.m_DynCombinedForest.RaiseEvent(
                                SimpleForestChangedEventArgs<object>.CreateChildrenChanged(changed));
                }
            }
        }

        /// <summary>
        /// For a children change, the affected node's subtree is re-announced. For any other
        /// change, only the name and membership columns are invalidated. Platforms not in the
        /// combination and a null node are ignored.
        /// </summary>
        public void UpdateNode(IPlatformNodes platform, UpdatePlatformEventArgs args)
        {
            lock (this.syncRoot)
            {
                var pf = platform.PlatformTree;
                if (pf == null)
                    return;

                var f = pf.Forest as IForest<object>;

                if (!this.m_DynCombinedForest.Forests.Contains(f))
                    return;

                var node = args.PlatformNode;
                if (node == null)
                    return;

                if (args.ChildrenChanged)
                {
                    // If the last selected node was a child of this node and is no longer among
                    // its children, the selection is cleared so that it does not refer to a
                    // removed child.
                    var n = GetNodeFromObject(m_LastSelectedNode);
                    if (n != null && Equals(n.Parent, node) && !node.Children.Contains(n))
                    {
                        this.ClearSelection();
                    }
                    
                    var items = this.CreateBreadthFirstEnumerable(f, node);
                    this.m_DynCombinedForest.RaiseEvent(
                                SimpleForestChangedEventArgs<object>.CreateChildrenChanged(items));

                    return;
                }
                this.InvalidateNameColumn();
                this.InvalidateMembershipColumn();
            }
        }

        /// <summary>
        /// Resolves a platform node from either a node or an enumeration such as a folded set,
        /// taking the first platform node found. Returns null for null input or when there is no
        /// match.
        /// </summary>
        static IPlatformNode GetNodeFromObject(object node)
        {
            IPlatformNode pn = node as IPlatformNode;
            if (pn == null)
            {
                IEnumerable<object> item = node as IEnumerable<object>;
                if (item != null)
                {
                    foreach (var n in item)
                    {
                        pn = n as IPlatformNode;
                        if (pn != null)
                            break;
                    }
                }
            }
            return pn;
        }

        /// <summary>
        /// The starting list holds the root followed by its direct children, and the breadth-first
        /// enumerable walks the forest from there. The result is lazy, so the forest is read when
        /// the event consumer enumerates it.
        /// </summary>
        IEnumerable<object> CreateBreadthFirstEnumerable(IForest<object> forst, object root)
        {
            List<object> l = new List<object>();
            l.Add(root);
            l.AddRange(forst.Children(root));
            return new ForestBreadthFirstEnumerable<object>(forst, l, null);
        }
        
        /// <summary>
        /// Returns true if at least one forest was added. Null entries, platforms without a tree,
        /// trees whose forest is not an IForest&lt;object&gt;, and forests already in the
        /// combination are skipped, so passing the same platform twice adds it once.
        /// </summary>
        bool AddForests(IEnumerable<IPlatformNodes> nodes, List<object> update)
        {
            bool changed = false;
            foreach (IPlatformNodes node in nodes)
            {
                if (node == null)
                    continue;
                var platform = node.PlatformTree;
                if (platform == null)
                    continue;
                var forest = platform.Forest as IForest<object>;
                if (forest == null)
                    continue;
                if (this.m_DynCombinedForest.Forests.Contains(forest))
                    continue;

                this.m_DynCombinedForest.AddForest(forest);

                //Navigator manager object reset expired objects during refresh.
                node.RefreshPlatformTree();
                var root = platform.SystemRoot;
                var items = this.CreateBreadthFirstEnumerable(forest, root);
                update.AddRange(items);

                changed = true;
            }
            return changed;
        }

		/// <summary>
		/// Repoints the filter stage at the current combination, for callers that replaced or
		/// edited it outside the add and remove paths.
		/// </summary>
		public void SetForest()
		{
			this.m_FilteredForest.Forest = this.m_DynCombinedForest;
		}

		/// <summary>
		/// A null argument gives a null collection, which RemoveForests treats as empty and
		/// ignores.
		/// </summary>
		public void RemoveForest(object deviceNodes)
        {
            IPlatformNodes[] nodes = null;
            if (deviceNodes != null)
            {
                nodes = new IPlatformNodes[1] { deviceNodes as IPlatformNodes };
            }
            RemoveForests(nodes);
        }

        public void RemoveForests(IEnumerable<IPlatformNodes> forests)
        {
            RemoveForestsEx(forests);
        }

        /// <summary>
        /// Rebuilds the combination without the given forests. Example: Forests = [nav, A] and A is
        /// removed → f = [nav], count 1 differs from 2, wasOneForest is true, so the placeholder is
        /// added back and the last selected node is forgotten. If no target is present, count
        /// equals the total and the method returns, but the selection has already been cleared.
        /// </summary>
        public void RemoveForestsEx(IEnumerable<IPlatformNodes> nodes)
        {
            if (IsEmpty(nodes))
                return;
            lock (this.syncRoot)
            {
                //Remove invalid last selected node
                ClearSelection();

                var targets = nodes.Where(x => x.PlatformTree != null)
                                   .Select(y => y.PlatformTree.Forest as IForest<object>);

                // The Where query's source is the old instance's Forests, read here, so replacing
                // the field below does not change what the loop enumerates.
                var f = this.m_DynCombinedForest.Forests.Where(x => !targets.Contains(x));
                int count = f.Count();
                if (count == this.m_DynCombinedForest.Forests.Count())
                    return;

                bool wasOneForest = (count == 1);

                this.m_DynCombinedForest = new CombineForestsForest<object>();

                List<object> update = new List<object>();
                foreach (var item in f)
                {
                    this.m_DynCombinedForest.AddForest(item);
                    // Only forests whose first top node is a platform node contribute a system
                    // root to the change event; other forests, such as the navigator or
                    // placeholder forest, are re-added without being announced.
                    if (item.TopNodes.FirstOrDefault() is IPlatformNode)
                    {
                        // update only for real forests
                        // tree is refreshed without forest in case Platform node
                        var r = this.m_navForest.GetSystemRoot(item);
                        if (r != null)
                            update.Add(r);
                    }
                }

                if (wasOneForest)
                {
                    this.m_DynCombinedForest.AddForest(this.m_EmptyTree.Tree.Forest as IForest<object>);

                    m_LastSelectedNode = null;
                }
                
                this.m_FilteredForest.Forest = this.m_DynCombinedForest;
                if (update.Count > 0)
                {
                    this.m_DynCombinedForest.RaiseEvent(
                                SimpleForestChangedEventArgs<object>.CreateChildrenChanged(update));
                }
            }
        }
        
        public void Refresh()
        {
            if (this.treeView != null)
                treeView.Refresh();
        }

        /// <summary>
        /// The same transaction bracket as SelectNode. When the set was non-empty, this leads to
        /// SelectionReadSetChanged seeing an empty set, which raises no event.
        /// </summary>
        void ClearSelection()
        {
            var selChnSet = treeView.SelectionChangeSet;

            try
            {
                ((ITransaction)selChnSet).BeginTransaction(false);
                selChnSet.Clear();
            }
            finally
            {
                ((ITransaction)selChnSet).EndTransaction();
            }
        }


        #region COLUMNS
        /// <summary>
        /// The argument is a bit mask, and the columns are rebuilt from scratch in bit order.
        /// Example: 13 (1|4|8) adds the name column, then the overlay column, then the membership
        /// column. Choosing the overlay column also removes the separate state icon, since the
        /// overlay column takes its place.
        /// </summary>
        public void SetVisibleColumns(long columns)
        {
            treeView.ClearColumns();
            if ((columns & 1L) != 0)
            {
                nameColumn = this.treeViewfunctors.PropertyDisplayName();
                treeView.AddColumn(nameColumn);
            }
            
            if ((columns & 2L) != 0)
            {
                throw new NotImplementedException("NAVIGATOR_ACTIVATEDEVICE");
            }
            
            if ((columns & 4L) != 0)
            {
                overlayColumn = this.treeViewfunctors.PropertyOverlay();
                treeView.AddColumn(overlayColumn);
                treeView.StateIcon = null;
            }
            
            if ((columns & 8L) != 0)
            {
                memberShipColumn = this.treeViewfunctors.PropertyMembership();
                treeView.AddColumn(memberShipColumn);
            }
        }

        /// <summary>
        /// Kept so UpdateNode can invalidate these columns later; each stays null until
        /// SetVisibleColumns adds it.
        /// </summary>
        SimpleProperty<object, object> nameColumn;
        SimpleProperty<object, object> memberShipColumn;
        SimpleProperty<object, object> overlayColumn;

        private PNViewControllerDragDrop viewControllerDragDrop;

        #endregion COLUMNS

        public void SetContentSize(int cx, int cy)
        {
            this.m_Menu.SetContentSize(cx, cy);
        }

        #region SetFocus
        /// <summary>
        /// Returns false without doing anything if the control already has focus. Otherwise it
        /// calls the native SetFocus on the control's handle and returns true whatever that call
        /// does.
        /// </summary>
        public bool SetFocus()
        {
            if (treeView.Focused)
                return false;

            NativeMethods.SetFocus(treeView.Handle);

            return true;
        }
        #endregion SetFocus

        public void SetDefaultContextMenuEntry(string defaultEntry)
        {
            this.m_Menu.DefaultEntry = defaultEntry;
        }
 
        /// <summary>
        /// Raising the column's event with null is the way this class invalidates a whole column
        /// when node data changes without a structural change.
        /// </summary>
        private void InvalidateMembershipColumn()
        {
            if (memberShipColumn != null)
                memberShipColumn.RaiseEvent(null);
        }

        private void InvalidateNameColumn()
        {
            if (nameColumn != null)
                nameColumn.RaiseEvent(null);
        }

        /// <summary>
        /// Accepts either a platform tree, whose forest is used, or a forest directly; any other
        /// object passes null to the menu.
        /// </summary>
        public void SetGlobalContextmenu(object globalMenu)
        {
            IForest<object> forest = null;

            IPlatformTree tree = globalMenu as IPlatformTree;
            if (tree != null)
                forest = tree.Forest as IForest<object>;
            if (forest == null)
                forest = globalMenu as IForest<object>;

            this.m_Menu.SetGlobalContextmenu(forest);
        }

        #region SelectionChanged
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
        #endregion

        /// <summary>
        /// Null and empty collections are treated alike.
        /// </summary>
        private static bool IsEmpty<T>(IEnumerable<T> col)
        {
            if (col == null)
                return true;

            return !col.Any();
        }

        /// <summary>
        /// Succeeds only for a Set with exactly one element. It can return true with pNode null
        /// when that element is not a platform node, so callers that need the node must also check
        /// it.
        /// </summary>
        public bool TryGetPlatformNodeFromClickPoint(object querySet, out IPlatformNode pNode)
        {
            pNode = null;
            var singleSet = querySet as Set<object>;
            if (singleSet != null && singleSet.Count == 1)
            {
                foreach (var item in singleSet)
                {
                    pNode = item as IPlatformNode;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A left-button double click on a cell, the selection image or the state image of a single
        /// node runs the menu's default entry. Hits on other areas, other buttons, or multi-element
        /// results do nothing.
        /// </summary>
        public void TreeDoubleClickFunctor(object sender, ViewControllerEventArgs eA)
        {
            MouseEventArgs e = eA.OriginalEventArgs as MouseEventArgs;
            
            if (e != null && e.Button == MouseButtons.Left)
            {

                object query = eA.Info.Query("AtPoint", Array.Empty<object>());
                string hitType = eA.Info.Query("AtPoint", new object[] { "HitType" }) as string;
                if (hitType != null)
                {
                    if (hitType == "Cell" || hitType == "SelectImage" || hitType == "StateImage")
                    {
                        IPlatformNode pNode = null;
                        if (this.TryGetPlatformNodeFromClickPoint(query, out pNode))
                        {
                            // execute default menu entry (mouse double click)
                            m_Menu.ExecuteDefaultMenuEntry();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queries the hit object and hit type at the pointer and leaves the choice of text to
        /// ToolTipInfo, passing the current lock state.
        /// </summary>
        public IToolTipInfo ToolTipFunctor(object sender, ViewControllerEventArgs eA)
        {
            object query = eA.Info.Query("AtPoint", Array.Empty<object>());
            object hitType = eA.Info.Query("AtPoint", new object[] { "HitType" });
            return new ToolTipInfo(this, query, hitType, this.guiLocked);
        }

        /// <summary>
        /// Holds a tooltip text chosen at construction. The text stays null when the view is
        /// locked, when the hit type is missing or "Empty", or when no single platform node is
        /// under the pointer.
        /// </summary>
        private sealed class ToolTipInfo : IToolTipInfo
        {
            private string m_Text = string.Empty; 

            public ToolTipInfo(PNTreeView treeView, object value, object hitType , bool locked)
            {
                m_Text = null;

                if (locked)
                    return;

                string type = hitType as string;
                if (string.IsNullOrEmpty(type) || type == "Empty")
                    return;

                IPlatformNode pNode = null;
                if (treeView.TryGetPlatformNodeFromClickPoint(value, out pNode) && pNode != null)
                {
                    // Hit types map to purposes: "SelectImage" → DeviceStateButton, "StateImage" →
                    // DeviceMembershipToggling, "Cell" → DeviceSelectionIndicator. For
                    // "SelectImage" the later if/else-if checks both fail, so the first text is
                    // kept.
                    if (type == "SelectImage")
                    {
                        m_Text = pNode.GetToolTip(ToolTipPurpose.DeviceStateButton);
                    }
                    if (type == "StateImage")
                    {
                        m_Text = pNode.GetToolTip(ToolTipPurpose.DeviceMembershipToggling);
                    }
                    else if (type == "Cell")
                    {
                        m_Text = pNode.GetToolTip(ToolTipPurpose.DeviceSelectionIndicator);
                    }
                    
                }
            }

            #region IToolTipInfo Members

            public string Text
            {
                get { return m_Text; }
            }

            #endregion
        }
    }
}
