using System.Windows.Forms;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.Libraries.Forms.Tree;
using torneTec.SystemDesk.Libraries.Forms.Tree.NodeControls;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Utilities
{
    /// <summary>
    /// Target column of the result view: shows the node's target folder as text, and a click on it
    /// lets the user pick another folder of the project for the node.
    /// </summary>
    internal class ButtonTextControl : NodeTextBox
    {
        /// <summary>The plug-in whose project the folders are picked from.</summary>
        internal AutosarImportPlugin ParentClass { get; set; }

        /// <summary>
        /// Asks for a folder and makes it the node's target; false when the node has no result node,
        /// there is no project or the user cancels.
        /// </summary>
        internal bool SelectTarget(TreeNodeAdv node)
        {
            ArResultNode resultNode = node != null ? node.Tag as ArResultNode : null;
            if (resultNode == null || this.ParentClass == null || this.ParentClass.ProjectRoot == null)
            {
                return false;
            }
            using (FolderSelectionDialog dialog = new FolderSelectionDialog(this.ParentClass.ProjectRoot))
            {
                if (dialog.ShowDialog() != DialogResult.OK || dialog.Target == null)
                {
                    return false;
                }
                LibraryFolder target = dialog.Target;
                resultNode.TypeDistributionTarget = target.QualifiedName;
                return true;
            }
        }
    }
}
