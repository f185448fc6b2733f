/*
 * Provides a tree node whose check state is worked out from its children, and a tree view that
 * keeps its own lists of selected and checked nodes. The view fills these lists in its AfterSelect
 * and AfterCheck overrides, so they follow the user's actions; with MultipleSelect, Ctrl-clicks
 * add to the selection instead of replacing it. Node clicks can also grey every node without a
 * Tag, and a double-click calls a delegate set by the owner.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;

namespace torneTec.SystemDesk.DialogFoundation.Controls
{
    /// <summary>A tree node whose check box also shows a third (indeterminate) state for partly checked children.</summary>
    public class ThreeStateTreeNode : TreeNode
    {
        public ThreeStateTreeNode()
        {
        }

        public ThreeStateTreeNode(string text) : base(text)
        {
        }

        /// <summary>Checked, unchecked or indeterminate (some children checked).</summary>
        public CheckState State
        {
            get
            {
                // A leaf uses its own Checked; a node with children ignores its own Checked.
                if (Nodes.Count == 0)
                {
                    return Checked ? CheckState.Checked : CheckState.Unchecked;
                }

                int checkedCount = 0;
                foreach (TreeNode child in Nodes)
                {
                    // Recursive for ThreeStateTreeNode children, Checked for plain ones; worked
                    // out on every read, nothing is stored.
                    CheckState childState = child is ThreeStateTreeNode three ? three.State : (child.Checked ? CheckState.Checked : CheckState.Unchecked);
                    if (childState == CheckState.Indeterminate)
                    {
                        // One indeterminate child makes the whole node indeterminate at once.
                        return CheckState.Indeterminate;
                    }

                    if (childState == CheckState.Checked)
                    {
                        checkedCount++;
                    }
                }

                // Example: one of three children checked gives Indeterminate, all three Checked,
                // none Unchecked.
                return checkedCount == 0 ? CheckState.Unchecked : checkedCount == Nodes.Count ? CheckState.Checked : CheckState.Indeterminate;
            }
        }
    }

    /// <summary>
    /// A tree view with multiple selection (Ctrl-click), the list of checked nodes, nodes without a Tag greyed
    /// on request, and a DoubleClickEvent for the selected node.
    /// </summary>
    public class TreeViewControl : TreeView
    {
        /// <summary>
        /// Holds TreeNode objects; replaced only through the setters, which turn null into an empty
        /// list.
        /// </summary>
        private ArrayList selectedNodes = new ArrayList();
        private ArrayList checkedNodes = new ArrayList();

        public TreeViewControl()
        {
        }

        public TreeViewControl(IContainer container) : this()
        {
            container?.Add(this);
        }

        public DoubleClickDelegate DoubleClickEvent { get; set; }

        public bool MultipleSelect { get; set; }

        public bool AutoGrayNodeByEmptyTag { get; set; }

        public bool EnableContextMenue { get; set; }

        /// <summary>Whether check boxes show a third (indeterminate) state for partly checked children (ThreeStateTreeNode).</summary>
        public bool UseThreeStateCheckBoxes { get; set; }

        /// <summary>The selected nodes (one unless MultipleSelect).</summary>
        public ArrayList SelectedNodes
        {
            get { return selectedNodes; }
            set { selectedNodes = value ?? new ArrayList(); }
        }

        /// <summary>The checked nodes.</summary>
        public ArrayList CheckedNodes
        {
            get { return checkedNodes; }
            set { checkedNodes = value ?? new ArrayList(); }
        }

        public TreeNode LastSelectedNode { get; set; }

        /// <summary>
        /// SelectedTreeNodes and SelectedTreeNodeCollection return the same list as SelectedNodes
        /// and assign through SelectedNodes.
        /// </summary>
        public ArrayList SelectedTreeNodes
        {
            get { return selectedNodes; }
            set { SelectedNodes = value; }
        }

        public ArrayList SelectedTreeNodeCollection
        {
            get { return selectedNodes; }
            set { SelectedNodes = value; }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            // Without MultipleSelect, or without Ctrl held, the selection becomes just the new
            // node; with both it grows, and a node already in it is not added twice.
            if (!(MultipleSelect && (ModifierKeys & Keys.Control) == Keys.Control))
            {
                selectedNodes.Clear();
            }

            if (e.Node != null && !selectedNodes.Contains(e.Node))
            {
                selectedNodes.Add(e.Node);
            }

            // Updated on every selection, with or without Ctrl.
            LastSelectedNode = e.Node;
            base.OnAfterSelect(e);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            // Adds on check without duplicates and removes on uncheck, so the list follows the
            // check changes AfterCheck reports.
            if (e.Node.Checked)
            {
                if (!checkedNodes.Contains(e.Node))
                {
                    checkedNodes.Add(e.Node);
                }
            }
            else
            {
                checkedNodes.Remove(e.Node);
            }

            base.OnAfterCheck(e);
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            // The base handling runs before the delegate, which gets no arguments and must read
            // the selection itself.
            base.OnNodeMouseDoubleClick(e);
            DoubleClickEvent?.Invoke();
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            // Greying runs after each node click and walks the whole tree.
            if (AutoGrayNodeByEmptyTag)
            {
                GrayEmptyTags(Nodes);
            }
        }

        private void GrayEmptyTags(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                // Nodes with a Tag get the tree's own ForeColor back, so a node that gains a Tag
                // loses its grey at the next click.
                node.ForeColor = node.Tag == null ? System.Drawing.SystemColors.GrayText : ForeColor;
                GrayEmptyTags(node.Nodes);
            }
        }
    }

    /// <summary>The tree view used inside selection controls.</summary>
    public class TreeViewBaseControl : TreeViewControl
    {
        /// <summary>
        /// Adds nothing to TreeViewControl.
        /// </summary>
        public TreeViewBaseControl()
        {
        }

        public TreeViewBaseControl(IContainer container) : base(container)
        {
        }
    }
}
