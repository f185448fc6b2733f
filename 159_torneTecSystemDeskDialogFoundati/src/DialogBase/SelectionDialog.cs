/*
 * Builds a WinForms selection dialog on top of GenericDialog whose main area is a TreeViewControl
 * with a hidden tool strip. The tree's settings and check events are exposed as the dialog's own
 * members, so callers configure the tree through the dialog. The context menu's New and Properties
 * items call virtual hooks that a derived dialog overrides; by default they do nothing.
 */
using System;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;

namespace torneTec.SystemDesk.DialogFoundation.DialogBase
{
    /// <summary>
    /// A dialog to pick elements from a tree (optionally with check boxes and several selected nodes), with an
    /// optional tool strip and a context menu New / Properties.
    /// </summary>
    public class SelectionDialog : GenericDialog
    {
        protected Panel panelMain;
        private readonly TreeViewControl treeView;
        private readonly ToolStrip toolStrip;
        private readonly ContextMenuStrip contextMenu;

        public SelectionDialog()
        {
            // HideSelection is off so the selected node stays highlighted while focus is
            // elsewhere, and a fresh ImageList means the ImageList property starts non-null.
            treeView = new TreeViewControl { Name = "treeView", Dock = DockStyle.Fill, HideSelection = false, ImageList = new ImageList() };
            toolStrip = new ToolStrip { Name = "toolStrip", Visible = false };
            panelMain = new Panel { Name = "panelMain", Dock = DockStyle.Fill };
            panelMain.Controls.Add(treeView);
            // The tool strip is added after the tree, so when ShowToolStrip makes it visible it
            // docks at the top before the tree fills the rest.
            panelMain.Controls.Add(toolStrip);
            Controls.Add(panelMain);
            // Bringing the panel to the front makes it dock after the form's other docked
            // controls, so it fills only the space they leave.
            panelMain.BringToFront();

            var itemNew = new ToolStripMenuItem("New");
            var itemProperties = new ToolStripMenuItem("Properties...");
            itemNew.Click += (s, e) => OnContextMenuNewClicked();
            itemProperties.Click += (s, e) => OnContextMenuPropertiesClicked();
            contextMenu = new ContextMenuStrip();
            contextMenu.Items.AddRange(new ToolStripItem[] { itemNew, itemProperties });
            // Checked each time the menu opens: Properties is enabled only when a node is
            // selected, while New is always enabled.
            contextMenu.Opening += (s, e) => itemProperties.Enabled = treeView.SelectedNode != null;
            // Attached by default; ShowMenuStrip can detach it and later reattach the same
            // instance, which the field keeps.
            treeView.ContextMenuStrip = contextMenu;
            ButtonStripContentState = ButtonStripContent.ButtonAcceptAndCancel;
        }

        public TreeViewControl TreeView => treeView;

        /// <summary>Called when the user double-clicks a node of the tree.</summary>
        public DoubleClickDelegate DoubleClickEvent
        {
            get { return treeView.DoubleClickEvent; }
            set { treeView.DoubleClickEvent = value; }
        }

        public ToolStrip ToolStrip => toolStrip;

        public TreeNodeCollection Nodes => treeView.Nodes;

        public ImageList ImageList
        {
            get { return treeView.ImageList; }
            set { treeView.ImageList = value; }
        }

        public TreeNode SelectedNode
        {
            get { return treeView.SelectedNode; }
            set { treeView.SelectedNode = value; }
        }

        public bool ShowCheckBoxes
        {
            get { return treeView.CheckBoxes; }
            set { treeView.CheckBoxes = value; }
        }

        public bool MultipleSelect
        {
            get { return treeView.MultipleSelect; }
            set { treeView.MultipleSelect = value; }
        }

        public bool ShowToolStrip
        {
            get { return toolStrip.Visible; }
            set { toolStrip.Visible = value; }
        }

        /// <summary>Whether the tree offers its context menu.</summary>
        public bool ShowMenuStrip
        {
            get { return treeView.ContextMenuStrip != null; }
            set { treeView.ContextMenuStrip = value ? contextMenu : null; }
        }

        /// <summary>
        /// The add and remove accessors pass handlers straight to the tree, so removing a handler
        /// needs the same delegate instance that was added.
        /// </summary>
        public event TreeViewCancelEventHandler BeforeCheck
        {
            add { treeView.BeforeCheck += value; }
            remove { treeView.BeforeCheck -= value; }
        }

        public event TreeViewEventHandler AfterCheck
        {
            add { treeView.AfterCheck += value; }
            remove { treeView.AfterCheck -= value; }
        }

        /// <summary>
        /// Both hooks are empty here, so the menu items do nothing until a derived dialog overrides
        /// them.
        /// </summary>
        public virtual void OnContextMenuNewClicked()
        {
        }

        public virtual void OnContextMenuPropertiesClicked()
        {
        }
    }
}
