using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class AssemblyConnectorGeneral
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssemblyConnectorGeneral));
            this.generalInformation = new GeneralInformation();
            this.SuspendLayout();
            // 
            // generalInformation
            // 
            resources.ApplyResources(this.generalInformation, "generalInformation");
            this.generalInformation.DataObjects = null;
            this.generalInformation.Name = "generalInformation";
            // 
            // AssemblyConnectorGeneral
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.generalInformation);
            this.Name = "AssemblyConnectorGeneral";
            this.ResumeLayout(false);
        }

        private GeneralInformation generalInformation;
    }
}
