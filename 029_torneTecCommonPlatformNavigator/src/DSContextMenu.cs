/*
 * Builds the right-click and drop context menus for a tree of platform nodes, and shows a bold
 * filter label above the tree while a filter is active. ContextMenuFunctor builds a new
 * ContextMenuStrip for each request. It adds the items of the "DefaultNode" from the global menu
 * forest, then the items of the forest node matching the selected node's type, then the selected
 * node's own items, then the entries from DeviceContextMenu, and finally prunes separators and
 * unneeded entries. SetGlobalContextmenu supplies that forest and resolves the default node.
 * Clicks go through Show_ItemClicked, which closes the open dropdowns and invokes the
 * IPlatformMenuItem held in the clicked item's Tag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.GUIDataStructures.ViewController;
using torneTec.Common.Foundation.GUIDataStructures;
using torneTec.Common.Foundation.GUIInterfaces;
using torneTec.Common.TreeView;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.Common.PlatformNavigator
{
    /// <summary>
    /// Owns the DeviceContextMenu, which holds the filter state and the fixed entries, and owns the
    /// lazily created filter label; both are released on Dispose. It also keeps the last context
    /// menu strip and the last drop menu strip it built, so that each can be torn down when it is
    /// replaced.
    /// </summary>
    public sealed class DSContextMenu : IDisposable
    {
        #region Members
        TreeView<object> m_TreeView;
        DeviceContextMenu m_ContextMenu;
        Label m_FilterLable;
        /// <summary>
        /// Height in pixels of the filter label; the same amount is taken from or given back to the
        /// tree's user control when the label appears or goes.
        /// </summary>
        int m_LableSize = 16;
        PlatformNavigatorController m_PNController;
        /// <summary>
        /// Window that the filter label is reparented into with SetParent, so the label is not part
        /// of any WinForms Controls collection.
        /// </summary>
        IntPtr m_ParentHandle;
        /// <summary>
        /// Forest searched by node Type for the "DefaultNode" and for per-type global menus; it
        /// stays null until SetGlobalContextmenu runs, and the global items are skipped while it is
        /// null.
        /// </summary>
        IForest<object> m_GlobalMenu;
        /// <summary>
        /// Display text of the menu item that is shown bold, moved to the top and run by
        /// ExecuteDefaultMenuEntry.
        /// </summary>
        string m_DefaultEntry;
        IPlatformNode m_DefaultNode;
        bool m_IsDisposed;
        /// <summary>
        /// When false, the filter and column-customize entries are removed from every context menu
        /// that is built.
        /// </summary>
        bool m_ShowAllEntries;
        /// <summary>
        /// These keys are passed to RemoveByKey, so they must equal the Name of the matching
        /// entries that DeviceContextMenu supplies; a key with no match removes nothing.
        /// </summary>
        const string indexCollapseAll = "collapseAllToolStripMenuItem";
        const string indexExpandAll = "expandAllToolStripMenuItem";
        const string indexFilter = "contextMenuFilter";
        const string indexCustomize = "customizeColumnsToolStripMenuItem";
        /// <summary>
        /// Last strips built, kept only so the next build can unhook and dispose them before
        /// replacing them.
        /// </summary>
        ContextMenuStrip currentDropContextMenu;
        ContextMenuStrip currentContextMenu;
        #endregion Members

        #region Properties
        /// <summary>
        /// Compared with each item's DisplayText in CreateContextMenu and with the first item's
        /// Text in ExecuteDefaultMenuEntry; when it is null, no item is treated as the default.
        /// </summary>
        public string DefaultEntry
        {
            get { return m_DefaultEntry; }
            set { m_DefaultEntry = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The tree supplies the focused node, its height and its font; the controller resizes the
        /// user control and refreshes the forest.
        /// </summary>
        public DSContextMenu(TreeView<object> tree, PlatformNavigatorController controller, IntPtr parentHandle)
        {
            m_TreeView = tree;
            m_ContextMenu = new DeviceContextMenu();
            m_ContextMenu.Name = "dsContextMenu";
            m_ContextMenu.AccessibleName = m_ContextMenu.Name;
            m_PNController = controller;
            m_ParentHandle = parentHandle;
        }
        #endregion

        public bool ShowAllEntries
        {
            get
            {
                return this.m_ShowAllEntries;
            }
            set
            {
                this.m_ShowAllEntries = value;
            }
        }
        
        #region Dispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The flag is set before anything is released, so a repeated Dispose returns at once and
        /// never disposes the same object twice.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (m_IsDisposed)
                return;
            m_IsDisposed = true;
            if (disposing)
            {
                if (m_ContextMenu != null)
                    m_ContextMenu.Dispose();
                if (m_FilterLable != null)
                    m_FilterLable.Dispose();
            }
        }
        #endregion

        #region functions
        /// <summary>
        /// Acts only on the focused node, which is passed as a one-element array, so expand and
        /// collapse reach that node rather than the whole tree.
        /// </summary>
        public void ExpandAll(bool bExpand)
        {
            object node = m_TreeView.GetFocusedNode<object>();
            m_TreeView.ExpandCollapse<object>(new object[] { node }, bExpand);
        }

        /// <summary>
        /// The customization form is made TopMost so that it stays above the navigator window.
        /// </summary>
        public void ShowColumnForm()
        {
            var customForm = m_TreeView.ShowCustomizationForm();
            customForm.TopMost = true;
        }

        /// <summary>
        /// Has an effect only while the filter label exists. The label height is taken off the new
        /// height first: with cy = 400 the controller gets 384, and the label takes the width it
        /// returns at a fixed 16 pixels.
        /// </summary>
        public void SetContentSize(int cx, int cy)
        {
            if (m_FilterLable != null)
            {
                int width = m_PNController.ResizeUserControl(cx, cy - m_LableSize, m_LableSize);
                m_FilterLable.Size = new Size(width, m_LableSize);
            }
        }

        /// <summary>
        /// Shows or updates the filter label while a filter other than AllEntries is active, and
        /// removes it when the filter returns to AllEntries. SetForest runs in both cases so the
        /// tree is rebuilt under the new filter.
        /// </summary>
        public void SetFilter()
        {
            if (m_ContextMenu.Filter != ActiveFilter.AllEntries)
            {
                // The label is created once, on the first non-AllEntries filter, and is reused for
                // later filter changes, which only rewrite its text.
                if (m_FilterLable == null)
                {
                    // Shrinks the user control by the label height before the label is placed at
                    // the top, so the label and the tree do not overlap.
                    int width = m_PNController.ResizeUserControl(-1, m_TreeView.Height - m_LableSize, m_LableSize);
                    m_FilterLable = new Label();
                    m_FilterLable.Size = new Size(width, m_LableSize);
                    m_FilterLable.Location = new Point(0, 0);
                    m_FilterLable.BackColor = System.Drawing.SystemColors.Control;
                    m_FilterLable.TabIndex = 1;
                    m_FilterLable.TextAlign = ContentAlignment.MiddleLeft;
                    NativeMethods.SetParent(m_FilterLable.Handle, this.m_ParentHandle);
                    m_FilterLable.Visible = true;
                    m_FilterLable.Name = "dsFilterLable";
                    m_FilterLable.AccessibleName = m_FilterLable.Name;
                    m_FilterLable.AutoEllipsis = true;
                    m_FilterLable.AutoSize = false;
                    // The label copies the tree's font, in bold.
                    m_FilterLable.Font = new Font(m_TreeView.Font, FontStyle.Bold);
                }
                Collection<string> filterNames = m_ContextMenu.FilterNames();
                int nNames = filterNames.Count - 1;
                string filterText = "Filter: ";
                // Joins the names with ", " and no trailing comma: for ["A","B","C"], nNames is 2,
                // the loop gives "Filter: A, B, " and the last name completes "Filter: A, B, C". A
                // single name skips the loop and gives "Filter: A".
                for (int i = 0; i < nNames; i++)
                {
                    filterText = filterText + filterNames[i] + ", ";
                }
                filterText += filterNames[nNames];

                m_FilterLable.Text = filterText;
            }
            else
            {
                if (m_FilterLable != null)
                {
                    // Gives the label's height back to the tree before the label is disposed and
                    // the field is cleared, so that the next active filter creates a new label.
                    int width = this.m_PNController.ResizeUserControl(-1, m_TreeView.Height + m_LableSize, 0);
                    m_FilterLable.Dispose();
                    m_FilterLable = null;
                }
            }
            m_PNController.SetForest();
        }

        public ActiveFilter Filter { get { return m_ContextMenu.Filter; } }

        #endregion

        #region functor
        /// <summary>
        /// Returns null when the sender is not a TreeView&lt;object&gt;. When the tree's
        /// SelectionReadSet is null, nothing is rebuilt and the strip from the previous call is
        /// returned, which may be null.
        /// </summary>
        public ContextMenuStrip ContextMenuFunctor(object sender, ViewControllerEventArgs eA)
        {
            TreeView<object> curTreeView = sender as TreeView<object>;
            if (curTreeView == null)
                return null;
            if (curTreeView.SelectionReadSet != null)
            {
                // The previous strip is disposed with its handlers unhooked before the new one is
                // created, so only one context menu strip is alive at a time.
                TerminateContextMenuStrip(currentContextMenu);
                currentContextMenu = new ContextMenuStrip();
                currentContextMenu.ShowImageMargin = true;
                currentContextMenu.ShowCheckMargin = false;
                currentContextMenu.ImageList = new ImageList();
                currentContextMenu.ImageList.ColorDepth = ColorDepth.Depth32Bit;
                currentContextMenu.ImageList.ImageSize = new Size(16, 16);
                currentContextMenu.ImageList.TransparentColor = Color.Magenta;

                IPlatformNode currentNode = null;
                IEnumerable<object> currentNodeEnumerable = null;
                // Only the first selected element is read. It is either an IPlatformNode, or an
                // enumerable whose first IPlatformNode supplies both the node and its menu
                // definition.
                IEnumerator<object> iter = curTreeView.SelectionReadSet.GetEnumerator();
                IForest<IPlatformMenuItem> currentContextMenuDefinition = null;
                // if no node selected, only the common global contextmenus should be added
                if (iter.MoveNext())
                {
                    // we use just the first node selected
                    currentNode = iter.Current as IPlatformNode;
                    if (currentNode != null)
                        currentContextMenuDefinition = currentNode.ContextMenu as IForest<IPlatformMenuItem>;
                    else
                    {
                        // For a grouped selection currentNodeEnumerable stays set even when it
                        // holds no IPlatformNode; the checks below use it to tell a group from an
                        // empty selection.
                        currentNodeEnumerable = iter.Current as IEnumerable<object>;
                        if (currentNodeEnumerable != null)
                        {
                            foreach (object curElement in currentNodeEnumerable)
                            {
                                currentNode = curElement as IPlatformNode;
                                if (currentNode != null)
                                {
                                    currentContextMenuDefinition = currentNode.ContextMenu as IForest<IPlatformMenuItem>;
                                    break;
                                }
                            }
                        }
                    }
                }

                // add the default node first
                if (m_DefaultNode != null)
                {
                    // Items of the default node are added whether or not anything is selected, so
                    // they come first in every menu.
                    IForest<IPlatformMenuItem> currentContextMenuGlobalDefinition = m_DefaultNode.ContextMenu as IForest<IPlatformMenuItem>;
                    if (currentContextMenuGlobalDefinition != null)
                    {
                        foreach (IPlatformMenuItem curItem in currentContextMenuGlobalDefinition.TopNodes)
                        {
                            CreateContextMenu(curItem, null, currentContextMenu);
                        }
                    }
                }

                // Now add the global contextmenus
                if (m_GlobalMenu != null && currentNode != null) // if no node is selected, only the common global context menus should be added
                {
                    // Node types are collapsed by prefix before the global forest is searched:
                    // "DeviceX" becomes "Device", "SubInterfaceY" becomes "Interface" and
                    // "SubDeviceZ" becomes "SubDevice". Any other type, and a null or empty one,
                    // is searched as it stands.
                    string nodeName = currentNode.Type;
                    if (!string.IsNullOrEmpty(nodeName))
                    {
                        if (nodeName.StartsWith("Device"))
                            nodeName = "Device";
                        else if (nodeName.StartsWith("SubInterface"))
                            nodeName = "Interface";
                        else if (nodeName.StartsWith("SubDevice"))
                            nodeName = "SubDevice";
                    }
                    IPlatformNode curNode = null;
                    curNode = FindNode(nodeName);


                    if (curNode != null)
                    {
                        IForest<IPlatformMenuItem> currentContextMenuGlobalDefinition = curNode.ContextMenu as IForest<IPlatformMenuItem>;
                        if (currentContextMenuGlobalDefinition != null)
                        {
                            foreach (IPlatformMenuItem curItem in currentContextMenuGlobalDefinition.TopNodes)
                            {
                                CreateContextMenu(curItem, null, currentContextMenu);
                            }
                        }
                    }
                }

                // Add the specific contextmenus 
                if ((currentNode != null) || (currentNodeEnumerable != null))
                {
                    // Add the Nodespecific Context Menus
                    if (currentContextMenuDefinition != null)
                    {
                        foreach (IPlatformMenuItem curItem in currentContextMenuDefinition.TopNodes)
                        {
                            CreateContextMenu(curItem, null, currentContextMenu);
                        }
                    }
                }

                // The DeviceContextMenu is handed this instance before its entries are fetched and
                // appended at the end of the strip.
                m_ContextMenu.SetTree(this);
                currentContextMenu.Items.AddRange(m_ContextMenu.ContextMenus());
                if (currentContextMenu.Items != null)
                {
                    if (0 < currentContextMenu.Items.Count)
                    {
                        // Drops one leading separator, which would otherwise open the menu with an
                        // empty line.
                        ToolStripSeparator sep = currentContextMenu.Items[0] as ToolStripSeparator;
                        if (sep != null)
                        {
                            currentContextMenu.Items.RemoveAt(0);
                        }
                    }

                    // With no selection at all, expand and collapse have nothing to act on, so
                    // they are removed; a read-only item collection makes RemoveByKey throw
                    // NotSupportedException, which is ignored.
                    if ((currentNode == null) && (currentNodeEnumerable == null))
                    {
                        // we remove the expand and collapse items from the context menu
                        try
                        {
                            currentContextMenu.Items.RemoveByKey(indexCollapseAll);
                            currentContextMenu.Items.RemoveByKey(indexExpandAll);
                        }
                        catch (NotSupportedException)
                        {
                        }
                    }
                    else
                    {
                        // A node counts as having children if enumerating it yields at least one
                        // IPlatformNode. In a group, the first element with a child is enough to
                        // keep expand and collapse.
                        bool hasChildNode = false;
                        if (currentNodeEnumerable != null)
                        {
                            foreach (object curElement in currentNodeEnumerable)
                            {
                                currentNode = curElement as IPlatformNode;
                                if (currentNode != null)
                                {
                                    foreach (IPlatformNode checkForChildNode in currentNode)
                                    {
                                        hasChildNode = true;
                                        break;
                                    }
                                }
                                if (hasChildNode)
                                    break;
                            }
                        }
                        else
                        {
                            foreach (IPlatformNode checkForChildNode in currentNode)
                            {
                                hasChildNode = true;
                                break;
                            }
                        }
                        if (!hasChildNode)
                        {
                            // we remove the expand and collapse items from the context menu
                            try
                            {
                                currentContextMenu.Items.RemoveByKey(indexCollapseAll);
                                currentContextMenu.Items.RemoveByKey(indexExpandAll);
                            }
                            catch (NotSupportedException)
                            {
                            }
                        }
                    }

                    if (this.m_ShowAllEntries == false)
                    {
                        currentContextMenu.Items.RemoveByKey(indexFilter);
                        currentContextMenu.Items.RemoveByKey(indexCustomize);
                    }

                    // A trailing separator is removed; the item's runtime type name is compared
                    // with the string "ToolStripSeparator".
                    if ((0 < currentContextMenu.Items.Count) && (currentContextMenu.Items[currentContextMenu.Items.Count - 1] != null) && (currentContextMenu.Items[currentContextMenu.Items.Count - 1].GetType().Name == "ToolStripSeparator"))
                    {
                        try
                        {
                            currentContextMenu.Items.RemoveAt(currentContextMenu.Items.Count - 1);
                        }
                        catch (NotSupportedException)
                        {
                        }
                    }

                    if (currentContextMenu.Items.Count > 1)
                    {
                        // The items are copied first so that they can be removed from the strip
                        // while the copy is walked. Each pair is tested against the copy, so a run
                        // S S S removes the second and the third separator (i = 1, then i = 2) and
                        // leaves one.
                        List<ToolStripItem> menuItems = new List<ToolStripItem>();

                        foreach (ToolStripItem item in currentContextMenu.Items)
                        {
                            menuItems.Add(item);
                        }

                        for (int i = 1; i < menuItems.Count; i++)
                        {
                            if (menuItems[i - 1] is ToolStripSeparator && menuItems[i] is ToolStripSeparator)
                            {
                                currentContextMenu.Items.Remove(menuItems[i]);
                            }
                        }
                    }



                }
            }
            return currentContextMenu;
        }

        /// <summary>
        /// Unlike ContextMenuFunctor, which returns its strip, this shows the drop menu at the
        /// given point itself, and only when there is a target node. The dropped object strings are
        /// stored in the strip's Tag, and Show_ItemClicked passes that Tag to Invoke when the strip
        /// raises the click.
        /// </summary>
        public void DropContextMenuFunctor(string[] droppedObjects, IPlatformNode targetNode, Point point)
        {
            if (targetNode != null)
            {
                TerminateContextMenuStrip(currentDropContextMenu);
                currentDropContextMenu = new ContextMenuStrip();
                currentDropContextMenu.ShowImageMargin = true;
                currentDropContextMenu.ShowCheckMargin = false;
                currentDropContextMenu.ImageList = new ImageList();
                currentDropContextMenu.ImageList.ColorDepth = ColorDepth.Depth32Bit;
                currentDropContextMenu.ImageList.ImageSize = new Size(16, 16);
                currentDropContextMenu.ImageList.TransparentColor = Color.Magenta;
                currentDropContextMenu.Tag = droppedObjects;

                // Now add the drop contextmenus of the target node
                IForest<IPlatformMenuItem> currentContextMenuDefinition = targetNode.DropContextMenu as IForest<IPlatformMenuItem>;
                if (currentContextMenuDefinition != null)
                {
                    foreach (IPlatformMenuItem curItem in currentContextMenuDefinition.TopNodes)
                    {
                        CreateContextMenu(curItem, null, currentDropContextMenu);
                    }
                }

                // See: https://stackoverflow.com/questions/19437035/tooltip-and-showing-context-menu-crashes-application
                UnsafeNativeMethods.SetForegroundWindow(new HandleRef(currentDropContextMenu, currentDropContextMenu.Handle));
                currentDropContextMenu.Show(point);
                currentDropContextMenu.Focus();
            }
        }

        /// <summary>
        /// Unhooks Show_ItemClicked from every ToolStripMenuItem at every depth and disposes those
        /// items, then unhooks the strip and disposes it.
        /// </summary>
        private void TerminateContextMenuStrip(ContextMenuStrip cms)
        {
            if (cms != null)
            {
                // The top-level menu items are copied into a list first, so the strip's item
                // collection is not being enumerated while its items are disposed.
                List<ToolStripMenuItem> toolStripMenus = new List<ToolStripMenuItem>();
                foreach (var menuItem in cms.Items)
                {
                    if (menuItem is ToolStripMenuItem)
                    {
                        toolStripMenus.Add(menuItem as ToolStripMenuItem);
                    }
                }

                foreach(var menuItem in toolStripMenus)
                {
                    RemoveToolStripMenuItemsClickEventHandlerRecursive(menuItem);
                }
                
                cms.Click -= this.Show_ItemClicked;
                cms.Dispose();
                cms = null;
            }
        }

        /// <summary>
        /// Depth first: each submenu is unhooked and disposed before its parent item, which is
        /// disposed last.
        /// </summary>
        private void RemoveToolStripMenuItemsClickEventHandlerRecursive(ToolStripMenuItem item)
        {
            if (item != null)
            {
                List<ToolStripMenuItem> subToolStripMenus = new List<ToolStripMenuItem>();
                foreach (var menuItem in item.DropDownItems)
                {
                    if (menuItem is ToolStripMenuItem)
                    {
                        subToolStripMenus.Add(menuItem as ToolStripMenuItem);
                    }
                }
                
                foreach (var menuItem in subToolStripMenus)
                {
                    RemoveToolStripMenuItemsClickEventHandlerRecursive(menuItem);
                }

                item.Click -= this.Show_ItemClicked;
                item.Dispose();
            }
        }

        /// <summary>
        /// Searches the global forest depth first in pre-order for a node whose Type equals
        /// nodeName exactly and case-sensitively; the first match wins and null means no match. Top
        /// nodes that are not IPlatformNode are skipped together with their subtrees. m_GlobalMenu
        /// must be set before this is called.
        /// </summary>
        private IPlatformNode FindNode(string nodeName)
        {
            foreach (var folderItem in this.m_GlobalMenu.TopNodes)
            {
                IPlatformNode node = folderItem as IPlatformNode;
                if (node != null)
                {
                    if (string.Compare(node.Type, nodeName) == 0)
                    {
                        return node;
                    }
                    IPlatformNode children = CheckChildren(this.m_GlobalMenu.Children(node), nodeName);
                    if (children != null)
                        return children;
                }
            }
            return null;
        }

        /// <summary>
        /// Recursive step of FindNode over the children of one node. It takes the children from the
        /// same forest, so a match anywhere below the starting node is found.
        /// </summary>
        private IPlatformNode CheckChildren(IEnumerable<object> parent, string nodeName)
        {
            foreach (var child in parent)
            {
                IPlatformNode node = child as IPlatformNode;
                if (node != null)
                {
                    if (string.Compare(node.Type, nodeName) == 0)
                    {
                        return node;
                    }
                    IPlatformNode children = CheckChildren(this.m_GlobalMenu.Children(node), nodeName);
                    if (children != null)
                        return children;
                }
            }
            return null;
        }

        // convert nodes to ToolStripMenuItems and add them to contextMenueStrip
        private void CreateContextMenu(IPlatformMenuItem item, ToolStripItem parent, ContextMenuStrip cMS)
        {
            // Set only for the item whose text matches DefaultEntry; it decides whether the item
            // is inserted at the top of the strip instead of being appended.
            bool defaultItem = false;
            ToolStripItem menuItem = new ToolStripMenuItem();
            // Type holds a number as text; int.Parse throws FormatException when it is not
            // numeric. A separator gets no text, tag or image, so a click on it invokes nothing.
            if (int.Parse(item.Type) == (int)PlatformMenuItemType.Separator)
            {
                menuItem = new ToolStripSeparator();
            }
            else
            {
                menuItem.Text = item.DisplayText;
                menuItem.Enabled = item.Enabled;
                menuItem.Tag = item;
                menuItem.Image = item.MenuImage as Image;
                // A matching item is drawn bold and is later placed at index 0, followed by a
                // separator, which is the layout ExecuteDefaultMenuEntry relies on.
                if (DefaultEntry != null && m_DefaultEntry.CompareTo(item.DisplayText) == 0)
                {
                    menuItem.Font = new Font(menuItem.Font, FontStyle.Bold);
                    defaultItem = true;
                }
            }
            // A top-level item is added directly to the strip, and the strip's ItemClicked is
            // hooked to handle it.
            if (parent == null)
            {
                if (defaultItem)
                {
                    cMS.Items.Insert(0, menuItem);
                    cMS.Items.Insert(1, new ToolStripSeparator());
                }
                else
                    cMS.Items.Add(menuItem);

                // The strip's ItemClicked is unhooked before it is hooked, so it is attached once
                // per strip.
                cMS.ItemClicked -= Show_ItemClicked;
                // we just have to add the handler for the upper level menu, children are later added from the form that creates this tree
                cMS.ItemClicked += Show_ItemClicked;
            }
            else
            {
                if (defaultItem)
                {
                    cMS.Items.Insert(0, menuItem);
                    (parent as ToolStripMenuItem).DropDownItems.Insert(0, menuItem);
                    cMS.Items.Insert(1, new ToolStripSeparator());                
                }
                else
                    (parent as ToolStripMenuItem).DropDownItems.Add(menuItem);
                // A nested item gets its own Click handler, because the strip's ItemClicked is
                // raised only for the strip's direct items.
                if ((parent as ToolStripMenuItem).DropDownItems.Count > 0)
                    menuItem.Click += Show_ItemClicked;
            }
            // Children are added recursively under this item by enumerating the IPlatformMenuItem,
            // so a submenu tree of any depth is built.
            foreach (IPlatformMenuItem childItem in item)
            {
                CreateContextMenu(childItem, menuItem, cMS);
            }
        }

        /// <remarks>
        /// Sender can be either a ContextMenuStrip or a toolstripItem with its menuitems.
        /// We will follow the stripItem menu items down (handle drop down calls) until we get the toolstripitems without drop down items
        /// Then we can get the implementation and we will close all the contextMenus.
        /// We will use a wait cursor so that there is an notification that the call takes time.
        /// </remarks>
        private void Show_ItemClicked(object sender, EventArgs e)
        {
            // Use wait cursor while waiting for functionality to end (Default cursor)
            Cursor oldCursor = Cursor.Current;
            // The previous cursor is restored in finally, so the wait cursor does not stay on
            // screen when Invoke throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // A nested item raises Click with itself as sender. The strip raises ItemClicked
                // with the strip as sender and the item in ClickedItem.
                ToolStripDropDownItem item = sender as ToolStripDropDownItem;
                if (item == null)
                {
                    ToolStripItemClickedEventArgs tsArgs = e as ToolStripItemClickedEventArgs;
                    if (tsArgs != null)
                        item = tsArgs.ClickedItem as ToolStripDropDownItem;
                }
                if (item != null)
                {
                    // An item that opens a submenu only opens it; nothing is invoked and no menu
                    // is closed.
                    if (item.HasDropDownItems)
                    {
                        return;
                    }
                    // Closes the dropdown that owns the item and then every dropdown above it,
                    // following OwnerItem.Owner until it reaches the root.
                    ToolStripDropDown toolStripDropDown = item.Owner as ToolStripDropDown;
                    if (toolStripDropDown != null)
                    {
                        // close contextMenu
                        toolStripDropDown.Close();
                        if (toolStripDropDown.OwnerItem != null)
                        {
                            ToolStripDropDown toolStripDropDown1 = toolStripDropDown.OwnerItem.Owner as ToolStripDropDown;
                            while (toolStripDropDown1 != null)
                            {
                                toolStripDropDown1.Close();
                                if (toolStripDropDown1.OwnerItem != null)
                                {
                                    toolStripDropDown1 = toolStripDropDown1.OwnerItem.Owner as ToolStripDropDown;
                                }
                                else
                                {
                                    toolStripDropDown1 = null;
                                }
                            }
                        }
                    }
                    // now process the context menu item
                    object argument = null;
                    // Only a click raised by the strip passes the strip's Tag, such as the dropped
                    // object strings of a drop menu; nested items invoke with null.
                    if (sender is ContextMenuStrip)
                    {
                        // we check, why. Then the contextmenustrip instance is the responsible owner.
                        argument = (sender as ContextMenuStrip).Tag;
                    }
                    IPlatformMenuItem onlyItem = item.Tag as IPlatformMenuItem;
                    if (onlyItem != null)
                    {
                        onlyItem.Invoke(argument);
                    }
                }
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        #endregion

        #region delegate functions for Context Menus
        /// <summary>
        /// Must be called before global menus can appear. The forest is stored and the node of Type
        /// "DefaultNode" is looked up at once, so globalMenu must not be null.
        /// </summary>
        public void SetGlobalContextmenu(IForest<object> globalMenu)
        {
            this.m_GlobalMenu = globalMenu;
            m_DefaultNode = FindNode("DefaultNode");
        }

        /// <summary>
        /// Builds the full context menu for the current selection, which replaces the previous
        /// strip. The first item is invoked with a null argument only if its text equals
        /// DefaultEntry, as happens when CreateContextMenu moved the default item to index 0.
        /// </summary>
        public void ExecuteDefaultMenuEntry()
        {
            SimpleViewControllerEventArgs viewEvent = new SimpleViewControllerEventArgs();
            ContextMenuStrip cs = this.ContextMenuFunctor(m_TreeView, viewEvent);
            if ((cs != null) && (0 < cs.Items.Count) && (cs.Items[0] != null) && (string.Compare(cs.Items[0].Text, DefaultEntry) == 0))
            {
                // simulate that the default item was clicked
                IPlatformMenuItem onlyItem = cs.Items[0].Tag as IPlatformMenuItem;
                if (onlyItem != null)
                {
                    onlyItem.Invoke(null);
                }
            }
        }

        #endregion
    }
}
