using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;

using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.Common.VariableServices.FilterExpressions
{
	/// <summary>
	/// Summary description for DropDownTreeControl.
	/// </summary>
	public class DropDownTreeControl : UserControl
	{
		private TreeView treeView;
        private IWindowsFormsEditorService editorService;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Container components = null;

        private List<object> checkedValues = new List<object>();
        private List<object> preCheckedValues = new List<object>();

        /// <summary>
        /// Ctor
        /// </summary>
        public DropDownTreeControl(List<object> preCheckedValues, bool enableCheckBoxes, IHierarchicalStringList stringList, IWindowsFormsEditorService editorService)
        {
            InitializeComponent();

            // The caller's list is copied, so later changes to it do not affect which nodes start
            // checked.
            this.preCheckedValues.Clear();
            this.preCheckedValues.AddRange(preCheckedValues);

            // Nodes are inserted before the AfterCheck handler is attached, so the pre-checking
            // done while building the tree does not cascade to children.
            if (stringList != null)
                InsertNodes(stringList.Nodes, this.treeView.Nodes);

            if (enableCheckBoxes)
            {
                this.treeView.AfterCheck += new TreeViewEventHandler(treeView_AfterCheck);
            }
            // Without checkboxes the control works as single selection and CheckedValues returns
            // the selected node's Tag.
            this.treeView.CheckBoxes = enableCheckBoxes;

            this.editorService = editorService;
        }

        /// <summary>
        /// how were the checkboxes in listbox checked
        /// </summary>
        public List<object> PreCheckedValues
        {
            get
            {
                return this.preCheckedValues;
            }
        }

        /// <summary>
        /// what are the present checked values
        /// </summary>
        public List<object> CheckedValues
        {
            get
            {
                // The list is rebuilt on every read, so a reference kept from an earlier read
                // changes when the property is read again.
                this.checkedValues.Clear();
                //do we allow multi selection
                if (treeView.CheckBoxes)
                {
                    CollectCheckedNodes(this.treeView.Nodes);
                }
                else if (treeView.SelectedNode != null)
                {
                    //what node has been selected
                    checkedValues.Add(treeView.SelectedNode.Tag);
                }
                return this.checkedValues;
            }
        }

        /// <summary>
        /// Checking or unchecking a parent pushes the same state to every descendant; setting a
        /// child's Checked raises AfterCheck again, which the recursion also covers.
        /// </summary>
        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Call recursive function to traverse all child nodes
            if (e.Node.Nodes.Count > 0)
            {
                /* Node has child nodes:
                 *  - check or uncheck all
                 */
                this.CheckAllChildNodes(e.Node, e.Node.Checked);
            }
        }

        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }

        /// <summary>
        /// Insert tree nodes
        /// </summary>
        private int InsertNodes(System.Collections.Generic.List<IHierarchicalStringList> stringList, TreeNodeCollection treeNodes)
        {
            // Counts only direct children that were pre-checked, not deeper descendants.
            int checkedNodeCount = 0;
            foreach (IHierarchicalStringList hierarchicalStringList in stringList)
            {
                TreeNode node = new TreeNode(hierarchicalStringList.Name);
                node.Tag = hierarchicalStringList.Value;
                // Matching uses List.IndexOf, so values compare through Equals; a value with no
                // match stays unchecked.
                if (this.preCheckedValues.IndexOf(hierarchicalStringList.Value) > -1)
                {
                    checkedNodeCount++;
                    node.Checked = true;
                }
                node.ExpandAll();
                treeNodes.Add(node);
                int subCheckedNodeCount = this.InsertNodes(hierarchicalStringList.Nodes, node.Nodes);
                // A parent is checked when all of its direct children were pre-checked, e.g. 3 of
                // 3 children pre-checked checks the parent, 2 of 3 does not; a node with no
                // children never gets checked this way.
                if (subCheckedNodeCount > 0 && subCheckedNodeCount == node.Nodes.Count)
                {
                    node.Checked = true;
                }
            }
            return checkedNodeCount;
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			treeView = new System.Windows.Forms.TreeView();
			SuspendLayout();
			// 
			// treeView
			// 
			treeView.Dock = System.Windows.Forms.DockStyle.Fill;
			treeView.Location = new System.Drawing.Point(0, 0);
			treeView.Name = "treeView";
			treeView.Size = new System.Drawing.Size(150, 150);
			treeView.TabIndex = 0;
			// 
			// DropDownTreeControl
			// 
			Controls.Add(treeView);
			Name = "DropDownTreeControl";
			ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The handler was attached only when checkboxes were enabled, so it is detached
                // under the same condition.
                if (this.treeView.CheckBoxes)
                {
                    this.treeView.AfterCheck -= new TreeViewEventHandler(treeView_AfterCheck);
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// traverse through all the nodes and check if they have been checked
        /// </summary>
        private void CollectCheckedNodes(TreeNodeCollection nodes)
        {
            // Only checked leaves are reported, so a checked parent adds nothing itself and its
            // value comes out only through its leaves.
            foreach (TreeNode node in nodes)
            {
                //Check for leaf node only. Not parent.
                if (node.Checked && node.Nodes.Count == 0)
                {
                    this.checkedValues.Add(node.Tag);
                }
                CollectCheckedNodes(node.Nodes);
            }
        }
	}
}
