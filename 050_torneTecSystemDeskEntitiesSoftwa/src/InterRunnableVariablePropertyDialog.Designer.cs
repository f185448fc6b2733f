namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class InterRunnableVariablePropertyDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabDataElementValue;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabAdvanced;
        private EntityFoundation.Presentation.CommonControls.Advanced advanced;
        private DataElementEventMessageGeneralControl interRunnableVariableGeneral;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterRunnableVariablePropertyDialog));
            this.tabDataElementValue = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.interRunnableVariableGeneral = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.DataElementEventMessageGeneralControl();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.advanced = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.tabDataElementValue.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabDataElementValue
            // 
            this.tabDataElementValue.Controls.Add(this.tabGeneral);
            this.tabDataElementValue.Controls.Add(this.tabAdvanced);
            resources.ApplyResources(this.tabDataElementValue, "tabDataElementValue");
            this.tabDataElementValue.Name = "tabDataElementValue";
            this.tabDataElementValue.SelectedIndex = 0;
            this.tabDataElementValue.Tag = "730";
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.interRunnableVariableGeneral);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Tag = "570";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // interRunnableVariableGeneral
            // 
            this.interRunnableVariableGeneral.ContainerObject = null;
            this.interRunnableVariableGeneral.DataChanged = null;
            this.interRunnableVariableGeneral.DataObjects = null;
            resources.ApplyResources(this.interRunnableVariableGeneral, "interRunnableVariableGeneral");
            this.interRunnableVariableGeneral.Name = "interRunnableVariableGeneral";
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.advanced);
            resources.ApplyResources(this.tabAdvanced, "tabAdvanced");
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Tag = "361";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // advanced
            // 
            this.advanced.DataChanged = null;
            this.advanced.DataObjects = null;
            resources.ApplyResources(this.advanced, "advanced");
            this.advanced.Name = "advanced";
            // 
            // InterRunnableVariablePropertyDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabDataElementValue);
            this.Name = "InterRunnableVariablePropertyDialog";
            this.Controls.SetChildIndex(this.tabDataElementValue, 0);
            this.tabDataElementValue.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
