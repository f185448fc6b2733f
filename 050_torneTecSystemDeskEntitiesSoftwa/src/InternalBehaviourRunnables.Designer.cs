namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    internal partial class InternalBehaviourRunnables
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn colWrapEcuConfig;
        private DevExpress.XtraGrid.Columns.GridColumn colNameGui;
        private DevExpress.XtraGrid.Columns.GridColumn colWrapDescription;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternalBehaviourRunnables));
            this.colWrapEcuConfig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameGui = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWrapDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // colWrapEcuConfig
            // 
            resources.ApplyResources(this.colWrapEcuConfig, "colWrapEcuConfig");
            this.colWrapEcuConfig.Name = "colWrapEcuConfig";
            // 
            // colNameGui
            // 
            resources.ApplyResources(this.colNameGui, "colNameGui");
            this.colNameGui.Name = "colNameGui";
            this.colNameGui.OptionsColumn.ReadOnly = true;
            // 
            // colWrapDescription
            // 
            resources.ApplyResources(this.colWrapDescription, "colWrapDescription");
            this.colWrapDescription.Name = "colWrapDescription";
            this.colWrapDescription.OptionsColumn.ReadOnly = true;
            // 
            // InternalBehaviourRunnables
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InternalBehaviourRunnables";
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
