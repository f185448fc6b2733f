/*
 * Modal dialog that shows the project's library folders in a tree and lets the user pick one;
 * after it closes with OK, Target holds the chosen folder.
 */
using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Libraries.Forms.Tree;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Libraries.Forms;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	public partial class FolderSelectionDialog : Form
	{
		torneTec.SystemDesk.Entities.Projects.LibraryFolder target;
		FolderSelectionTreeAdapter dataAdapter;

		internal torneTec.SystemDesk.Entities.Projects.LibraryFolder Target
		{
			get{return target;}
		}

		public FolderSelectionDialog(torneTec.SystemDesk.Entities.Projects.Project root)
		{
			InitializeComponent();

			dataAdapter = new FolderSelectionTreeAdapter();
			dataAdapter.Root = root;
			
			treeView.Model = dataAdapter;
		}

		private void select_Click(object sender, EventArgs e)
		{
			// Target is null when nothing is selected or the node's Tag is not a LibraryFolder,
			// yet the result is still OK, so callers must check Target.
			target = treeView.CurrentNode != null ? treeView.CurrentNode.Tag as torneTec.SystemDesk.Entities.Projects.LibraryFolder : null;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
