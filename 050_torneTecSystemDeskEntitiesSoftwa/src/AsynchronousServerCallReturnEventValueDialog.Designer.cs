namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	partial class AsynchronousServerCallReturnEventValueDialog
	{
		// Required designer variable.
		private System.ComponentModel.IContainer components = null;

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
			this.tabPageGeneral.SuspendLayout();
			this.tabControlInternal.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.panelContents.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelSelectionTree
			// 
			this.labelSelectionTree.Size = new System.Drawing.Size(94, 13);
			this.labelSelectionTree.Text = "Select Operations:";
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
			// 
			// AsynchronousServerCallReturnEventValueDialog
			// 
			this.ClientSize = new System.Drawing.Size(542, 416);
			this.Name = "AsynchronousServerCallReturnEventValueDialog";
			this.Text = "Asynchronous Server Call Return Event";
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
			this.tabPageGeneral.ResumeLayout(false);
			this.tabPageGeneral.PerformLayout();
			this.tabControlInternal.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.panelContents.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
