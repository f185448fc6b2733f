using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class AssemblyConnectorPropertyDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssemblyConnectorPropertyDialog));
            this.tabAssemblyConnectorPropertyDialog = new System.Windows.Forms.TabControl();
            this.pageCommunication = new System.Windows.Forms.TabPage();
            this.communication = new Communication();
            this.pageAdvanced = new System.Windows.Forms.TabPage();
            this.assemblyConnectorAdvanced = new Advanced();
            this.tabAssemblyConnectorPropertyDialog.SuspendLayout();
            this.pageCommunication.SuspendLayout();
            this.pageAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAssemblyConnectorPropertyDialog
            // 
            resources.ApplyResources(this.tabAssemblyConnectorPropertyDialog, "tabAssemblyConnectorPropertyDialog");
            this.tabAssemblyConnectorPropertyDialog.Controls.Add(this.pageCommunication);
            this.tabAssemblyConnectorPropertyDialog.Controls.Add(this.pageAdvanced);
            this.tabAssemblyConnectorPropertyDialog.Name = "tabAssemblyConnectorPropertyDialog";
            this.tabAssemblyConnectorPropertyDialog.SelectedIndex = 0;
            this.tabAssemblyConnectorPropertyDialog.Tag = "730";
            // 
            // pageCommunication
            // 
            this.pageCommunication.Controls.Add(this.communication);
            resources.ApplyResources(this.pageCommunication, "pageCommunication");
            this.pageCommunication.Name = "pageCommunication";
            this.pageCommunication.Tag = "471";
            this.pageCommunication.UseVisualStyleBackColor = true;
            // 
            // communication
            // 
            this.communication.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.communication.ContainerObject = null;
            this.communication.DataChanged = null;
            this.communication.DataObjects = null;
            resources.ApplyResources(this.communication, "communication");
            this.communication.MinimumSize = new System.Drawing.Size(327, 250);
            this.communication.Name = "communication";
            // 
            // pageAdvanced
            // 
            this.pageAdvanced.Controls.Add(this.assemblyConnectorAdvanced);
            resources.ApplyResources(this.pageAdvanced, "pageAdvanced");
            this.pageAdvanced.Name = "pageAdvanced";
            this.pageAdvanced.Tag = "361";
            this.pageAdvanced.UseVisualStyleBackColor = true;
            // 
            // assemblyConnectorAdvanced
            // 
            resources.ApplyResources(this.assemblyConnectorAdvanced, "assemblyConnectorAdvanced");
            this.assemblyConnectorAdvanced.DataChanged = null;
            this.assemblyConnectorAdvanced.DataObjects = null;
            this.assemblyConnectorAdvanced.Name = "assemblyConnectorAdvanced";
            // 
            // AssemblyConnectorPropertyDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabAssemblyConnectorPropertyDialog);
            this.Name = "AssemblyConnectorPropertyDialog";
            this.Controls.SetChildIndex(this.tabAssemblyConnectorPropertyDialog, 0);
            this.tabAssemblyConnectorPropertyDialog.ResumeLayout(false);
            this.pageCommunication.ResumeLayout(false);
            this.pageAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabAssemblyConnectorPropertyDialog;
        private System.Windows.Forms.TabPage pageCommunication;
        private System.Windows.Forms.TabPage pageAdvanced;
        private Advanced assemblyConnectorAdvanced;
        private Communication communication;
    }
}
