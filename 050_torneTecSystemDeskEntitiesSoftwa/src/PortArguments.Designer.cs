namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class PortArguments
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl grdPortArguments;

        private DevExpress.XtraGrid.Views.Grid.GridView gvwPortArguments;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortArguments));
            this.grdPortArguments = new DevExpress.XtraGrid.GridControl();
            this.gvwPortArguments = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdPortArguments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwPortArguments)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPortArguments
            // 
            resources.ApplyResources(this.grdPortArguments, "grdPortArguments");
            this.grdPortArguments.EmbeddedNavigator.Name = "";
            this.grdPortArguments.MainView = this.gvwPortArguments;
            this.grdPortArguments.Name = "grdPortArguments";
            this.grdPortArguments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwPortArguments});
            // 
            // gvwPortArguments
            // 
            this.gvwPortArguments.GridControl = this.grdPortArguments;
            this.gvwPortArguments.Name = "gvwPortArguments";
            this.gvwPortArguments.OptionsCustomization.AllowColumnMoving = false;
            this.gvwPortArguments.OptionsCustomization.AllowFilter = false;
            this.gvwPortArguments.OptionsView.ShowGroupPanel = false;
            this.gvwPortArguments.OptionsView.ShowIndicator = false;
            // 
            // PortArguments
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdPortArguments);
            this.Name = "PortArguments";
            ((System.ComponentModel.ISupportInitialize)(this.grdPortArguments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwPortArguments)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
