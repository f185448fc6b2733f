using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Selection dialog with a checkbox tree; checks spread down to children and up to parents.
    /// </summary>
    public class AccessDetailSelectionDialog : SelectionDialog
    {
        private int helpId;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The given help id becomes the context id passed to the help system when Help is clicked.
        /// </summary>
        public AccessDetailSelectionDialog(int helpId)
        {
            InitializeComponent();
            this.helpId = helpId;
        }

        /// <summary>
        /// Overrides the "this.TreeView.BeforeCheck" event handler.
        /// Supresses selection checkboxes to appear for nodes other than operations or triggers.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event information.</param>
        private void OnTreeViewBeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node == null) { return; }
            // Root nodes without children cannot be checked, because there is nothing under them
            // to select.
            if (e.Node.Level == 0                   // only for the root nodes 
                && e.Node.GetNodeCount(false) == 0  // having no children
                ) { e.Cancel = true; }
        }

        /// <summary>
        /// Gets the selected elements.
        /// </summary>
        /// <returns></returns>
        public List<GenericDataAccessContainer> GetSelectedInterfaceElements()
        {
            List<GenericDataAccessContainer> selectedElement = new List<GenericDataAccessContainer>();
            // This reads the base dialog's Nodes through the shared gather helper, whereas
            // GetSelectedElements walks the TreeView itself.
            CalibrationAccessValueSelectionDialog.GatherCheckedElements(selectedElement, Nodes);
            return selectedElement;
        }

        /// <summary>
        /// Gets the selected elements.
        /// </summary>
        /// <returns></returns>
        public List<InterfaceElementContainer<BaseElement, InterfacePart>> GetSelectedElements()
        {
            List<InterfaceElementContainer<BaseElement, InterfacePart>> selectedElement = new List<InterfaceElementContainer<BaseElement, InterfacePart>>();
            foreach (TreeNode node in this.TreeView.Nodes)
            {
                GetSelectedElements(selectedElement, node);
            }
            return selectedElement;
        }

        /// <summary>
        /// Gets the selected elements.
        /// </summary>
        /// <param name="selectedElement">The selected element.</param>
        /// <param name="node">Reprents th actual node to be checked.</param>
        private void GetSelectedElements(List<InterfaceElementContainer<BaseElement,InterfacePart>> selectedElement, TreeNode node)
        {
            // Checked nodes whose tag is not an InterfaceElementContainer are added as null
            // entries.
            if ((node.Tag != null) && node.Checked)
            {
                selectedElement.Add(node.Tag as InterfaceElementContainer<BaseElement, InterfacePart>);
            }
            // Children are walked even under unchecked nodes, so a checked child of an unchecked
            // parent is still collected.
            foreach (TreeNode childNode in node.Nodes)
            {
                GetSelectedElements(selectedElement, childNode);
            }
        }

        /// <summary>
        /// Handles the Click event of the helpButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int helpSystemId = 101;
            // This local hides the helpId field; the field is used as the context id below.
            int helpId = 730;
            int contextId = this.helpId;

            IHelpContext helpContext =
                HelpManager.CreateHelpContext(helpSystemId, helpId, contextId);

            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        #region Tree drop down checkability suppresser stuff
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checks set by code report an Unknown action; skipping them stops the propagation
            // below from retriggering itself.
            if (e.Action == TreeViewAction.Unknown) return;

            if (e.Node.Nodes.Count > 0) CheckChildren(e.Node, e.Node.Checked);

            TryCheckParent(e.Node.Parent, e.Node.Checked);
        }

        private void TryCheckParent(TreeNode treeNode, bool p)
        {
            // Recursion stops at the root or at a parent already in the wanted state.
            if (treeNode == null || treeNode.Checked == p) return;

            // Checking a child always checks its parent; unchecking clears the parent only when no
            // sibling is still checked.
            if (p == true)
                treeNode.Checked = true;
            else if (!HasSelectedChildren(treeNode.Nodes))
                treeNode.Checked = false;

            TryCheckParent(treeNode.Parent, p);
        }

        private bool HasSelectedChildren(TreeNodeCollection treeNodeCollection)
        {
            foreach (TreeNode node in treeNodeCollection)
            {
                if (node.Checked) return true;
            }
            return false;
        }

        private void CheckChildren(TreeNode treeNode, bool p)
        {
            foreach (TreeNode childNode in treeNode.Nodes)
            {
                // Children already in the wanted state are skipped together with their subtrees.
                if (childNode.Checked != p)
                {
                    childNode.Checked = p;
                    CheckChildren(childNode, p);
                }
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // AccessDetailSelectionDialog
            // 
            this.ClientSize = new System.Drawing.Size(342, 416);
            this.Name = "AccessDetailSelectionDialog";
            this.ShowCheckBoxes = true;
            this.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.OnTreeViewBeforeCheck);
            this.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
