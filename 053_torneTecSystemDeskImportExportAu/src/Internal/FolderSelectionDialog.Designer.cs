using System.Windows.Forms;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	partial class FolderSelectionDialog : Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes resources used by the form.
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

		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the contents of this method with the Code Editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderSelectionDialog));
			torneTec.SystemDesk.Libraries.Forms.Tree.TreeColumn treeColumn1 = new torneTec.SystemDesk.Libraries.Forms.Tree.TreeColumn();
			this.treeView = new torneTec.SystemDesk.Libraries.Forms.Tree.TreeViewAdv();
			this.iconControl = new torneTec.SystemDesk.Libraries.Forms.Tree.NodeControls.NodeIcon();
			this.nodeTextBox1 = new torneTec.SystemDesk.Libraries.Forms.Tree.NodeControls.NodeTextBox();
			this.cancel = new System.Windows.Forms.Button();
			this.select = new System.Windows.Forms.Button();
			this.help = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// treeView
			// 
			resources.ApplyResources(this.treeView, "treeView");
			this.treeView.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(treeColumn1, "treeColumn1");
			treeColumn1.IsVisible = false;
			this.treeView.Columns.Add(treeColumn1);
			this.treeView.Cursor = System.Windows.Forms.Cursors.Default;
			this.treeView.DefaultToolTipProvider = null;
			this.treeView.DragDropMarkColor = System.Drawing.Color.Black;
			this.treeView.LineColor = System.Drawing.SystemColors.ControlDark;
			this.treeView.Model = null;
			this.treeView.Name = "treeView";
			this.treeView.NodeControls.Add(this.iconControl);
			this.treeView.NodeControls.Add(this.nodeTextBox1);
			this.treeView.Search.BackColor = System.Drawing.Color.Pink;
			this.treeView.Search.FontColor = System.Drawing.Color.Black;
			this.treeView.SelectedNode = null;
			this.iconControl.DataPropertyName = "ActualImage";
			this.iconControl.IncrementalSearchEnabled = false;
			this.nodeTextBox1.DataPropertyName = "Name";
			// 
			// cancel
			// 
			resources.ApplyResources(this.cancel, "cancel");
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Name = "cancel";
			this.cancel.UseVisualStyleBackColor = true;
			// 
			// select
			// 
			resources.ApplyResources(this.select, "select");
			this.select.Name = "select";
			this.select.UseVisualStyleBackColor = true;
			this.select.Click += new System.EventHandler(this.select_Click);
			// 
			// help
			// 
			resources.ApplyResources(this.help, "help");
			this.help.Name = "help";
			this.help.UseVisualStyleBackColor = true;
			// 
			// FolderSelectionDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.select;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancel;
			this.Controls.Add(this.help);
			this.Controls.Add(this.select);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.treeView);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FolderSelectionDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}

		#endregion

		private torneTec.SystemDesk.Libraries.Forms.Tree.TreeViewAdv treeView;
		private torneTec.SystemDesk.Libraries.Forms.Tree.NodeControls.NodeTextBox nodeTextBox1;
		private torneTec.SystemDesk.Libraries.Forms.Tree.NodeControls.NodeIcon iconControl;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.Button select;
		private System.Windows.Forms.Button help;
	}
}
