using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// The check-box form of the application error selection the operation dialog opens: every error the owning
    /// interface declares under one anchor node, the ones the operation references checked; OK hands back the
    /// checked nodes.
    /// </summary>
    internal partial class ApplicationErrorsSelectionDialog
    {
        private readonly IDialogManager dialogManager;

        /// <summary>Lists the errors (checking those of the second list) for the operation being edited.</summary>
        public ApplicationErrorsSelectionDialog(object operation, IList<ApplicationError> applicationErrors, IList<ApplicationError> referencedErrors, IDialogManager dialogManager)
            : this()
        {
            this.dialogManager = dialogManager;
            this.tvwApplicationErrors.CheckBoxes = true;
            TreeNode rootNode = this.tvwApplicationErrors.Nodes.Add(applicationErrorsText);
            rootNode.Tag = applicationErrorsText;
            if (applicationErrors != null)
            {
                foreach (ApplicationError error in applicationErrors)
                {
                    TreeNode errorNode = rootNode.Nodes.Add(error.NameGui);
                    errorNode.Tag = error;
                    errorNode.Checked = referencedErrors != null && referencedErrors.Contains(error);
                }
            }

            rootNode.Expand();
        }

        /// <summary>The checked nodes of the tree (the anchor node, too, if checked).</summary>
        public ArrayList CheckedNodes
        {
            get
            {
                ArrayList nodes = new ArrayList();
                CollectChecked(this.tvwApplicationErrors.Nodes, nodes);
                return nodes;
            }
        }

        private static void CollectChecked(TreeNodeCollection treeNodes, ArrayList nodes)
        {
            foreach (TreeNode node in treeNodes)
            {
                if (node.Checked)
                {
                    nodes.Add(node);
                }

                CollectChecked(node.Nodes, nodes);
            }
        }
    }
}
