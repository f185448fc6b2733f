using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.Common.PlatformNavigator
{
    /// <summary>
    /// The platform navigator as its host uses it: creates the tree in a user control placed in
    /// the host's window, shows the platforms added, and reports selection, focus and help. While
    /// Locked, calls that change the platforms shown are discarded.
    /// </summary>
    public sealed class PlatformNavigatorController : IPlatformNavigator, IDisposable
    {
        private readonly List<IPlatformNodes> m_Platforms = new List<IPlatformNodes>();
        private PNTreeView m_TreeView;
        private UserControl m_Control;
        private bool m_Locked;

        public PlatformNavigatorController(Action<IPlatformNode, string[]> dropOnFunctor)
        {
            m_TreeView = new PNTreeView(dropOnFunctor);
            m_TreeView.SelectionChanged += TreeViewSelectionChanged;
            m_TreeView.GotFocus += (s, e) => GotFocus?.Invoke(this, e);
            m_TreeView.LostFocus += (s, e) => LostFocus?.Invoke(this, e);
            m_TreeView.HelpRequested += (s, e) => HelpRequested?.Invoke(this, e);
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
        public event EventHandler<EventArgs> GotFocus;
        public event EventHandler<EventArgs> LostFocus;
        public event EventHandler<EventArgs> HelpRequested;

        public Functor<string, IPlatformObject> PlatformObjectGetter { get; set; }

        /// <summary>Told of every selection change, unless it is itself changing the selection.</summary>
        public IPNPropertyPages PropertyPages { get; set; }

        public bool Locked
        {
            get { return m_Locked; }
            set
            {
                m_Locked = value;
                m_TreeView.Locked = value;
            }
        }

        public bool DragDropDisabled
        {
            set { m_TreeView.DragDropDisabled = value; }
        }

        /// <summary>
        /// Creates the tree in a user control and places it in the host window: as a child control
        /// when the window is a Windows Forms control, else through the native parent.
        /// Returns the user control's window handle.
        /// </summary>
        public object Create(IntPtr ctrlParent)
        {
            m_Control = new UserControl();
            m_Control.Name = "dsPlatformNavigator";
            m_TreeView.Create(m_Control, this, ctrlParent);

            Control host = Control.FromHandle(ctrlParent);
            if (host != null)
            {
                host.Controls.Add(m_Control);
            }
            else if (ctrlParent != IntPtr.Zero)
            {
                NativeMethods.SetParent(m_Control.Handle, ctrlParent);
            }

            m_Control.Visible = true;
            return m_Control.Handle;
        }

        public void Clear()
        {
            RemoveNodes(m_Platforms.ToList());
        }

        public void AllowColumnMove(bool allowColumnMove)
        {
            m_TreeView.AllowColumnMove(allowColumnMove);
        }

        /// <summary>The host window's client size: the control takes it, less a filter label's height.</summary>
        public void SetContentSize(int cx, int cy)
        {
            ResizeUserControl(cx, cy, 0);
            m_TreeView.SetContentSize(cx, cy);
        }

        /// <summary>
        /// Places the control <paramref name="top"/> pixels down with the given size (cx -1 keeps
        /// the width) and returns its width, the width left for a label above it.
        /// </summary>
        public int ResizeUserControl(int cx, int cy, int top)
        {
            if (m_Control == null)
            {
                return 0;
            }

            if (cx < 0)
            {
                cx = m_Control.Width;
            }

            m_Control.Location = new System.Drawing.Point(0, top);
            m_Control.Size = new System.Drawing.Size(cx, Math.Max(cy, 0));
            return cx;
        }

        /// <summary>Shows the combined platforms again through the filter, after the filter changed.</summary>
        public void SetForest()
        {
            m_TreeView.SetForest();
        }

        public bool SetFocus()
        {
            return m_TreeView.SetFocus();
        }

        public void AddNode(IPlatformNodes nodes)
        {
            AddNodes(new[] { nodes });
        }

        public void RemoveNode(IPlatformNodes nodes)
        {
            if (m_Locked)
                return;
            if (nodes != null)
                m_Platforms.Remove(nodes);
            m_TreeView.RemoveForest(nodes);
        }

        public void AddNodes(IEnumerable<IPlatformNodes> nodes)
        {
            if (m_Locked || nodes == null)
                return;
            var added = nodes.Where(n => n != null && !m_Platforms.Contains(n)).ToList();
            m_Platforms.AddRange(added);
            m_TreeView.CombineForest(added);
        }

        public void RemoveNodes(IEnumerable<IPlatformNodes> nodes)
        {
            if (m_Locked || nodes == null)
                return;
            var removed = nodes.Where(n => n != null).ToList();
            m_Platforms.RemoveAll(removed.Contains);
            m_TreeView.RemoveForests(removed);
        }

        public void UpdateNodes(IEnumerable<IPlatformNodes> nodes)
        {
            if (m_Locked || nodes == null)
                return;
            m_TreeView.Update(nodes);
        }

        public void Recreate(IEnumerable<IPlatformNodes> nodes)
        {
            if (m_Locked)
                return;
            m_TreeView.Recreate(nodes);
        }

        public void UpdatePlatformNode(IPlatformNodes platform, UpdatePlatformEventArgs args)
        {
            if (m_Locked || platform == null || args == null)
                return;
            m_TreeView.UpdateNode(platform, args);
        }

        public void UpdateTree()
        {
            UpdateNodes(m_Platforms.ToList());
        }

        /// <summary>The node texts come from the nodes; the platform named is shown anew.</summary>
        public void UpdateNode(string name, string text)
        {
            var platform = PlatformObjectGetter == null ? null : PlatformObjectGetter(name) as IPlatformNodes;
            if (platform == null)
                platform = m_Platforms.FirstOrDefault(p => (p as IPlatformObject)?.PoName == name);
            if (platform != null)
                UpdateNodes(new[] { platform });
        }

        public void SetGlobalContextmenu(object globalMenu)
        {
            m_TreeView.SetGlobalContextmenu(globalMenu);
        }

        public void SetVisibleColumns(long columns)
        {
            m_TreeView.SetVisibleColumns(columns);
        }

        public void SelectNode(IPlatformNode node)
        {
            m_TreeView.SelectNode(node);
        }

        public IPlatformNode SelectedNode()
        {
            return m_TreeView.SelectedNode;
        }

        public void SetTreeListStyle(string style)
        {
            m_TreeView.SetTreeListStyle(style);
        }

        public void SetDefaultContextMenuEntry(string defaultEntry)
        {
            m_TreeView.SetDefaultContextMenuEntry(defaultEntry);
        }

        private void TreeViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var pages = PropertyPages;
            IPlatformNode node = m_TreeView.SelectedNode;
            if (pages != null && node != null && !pages.LockSelection)
            {
                pages.RefreshProperties(node.Source ?? node, node.Type);
            }

            SelectionChanged?.Invoke(this, e);
        }

        public void Dispose()
        {
            if (m_TreeView == null)
                return;
            PropertyPages?.Destroy();
            m_TreeView.SelectionChanged -= TreeViewSelectionChanged;
            m_TreeView.Dispose();
            m_TreeView = null;
            m_Control?.Dispose();
            m_Control = null;
        }
    }
}
