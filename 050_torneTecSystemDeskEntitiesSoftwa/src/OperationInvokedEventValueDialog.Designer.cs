namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class OperationInvokedEventValueDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.commonBindingSource.BeginInit();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSelectionTree
            // 
            this.labelSelectionTree.Size = new System.Drawing.Size(92, 13);
            this.labelSelectionTree.Text = "Select operations:";
            // 
            // __GEN__OperationInvokedEventDialog_GeneraltabPage_Insert_2_
            // 
            this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
            // 
            // OperationInvokedEventDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 416);
            this.Name = "OperationInvokedEventDialog";
            this.Text = "Operation Invoked Event";
            this.commonBindingSource.EndInit();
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
