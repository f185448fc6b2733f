namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class InterfacePartDialog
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.InterfacePartTab = new System.Windows.Forms.TabControl();
            this.interfacePartGeneralTab = new System.Windows.Forms.TabPage();
            this.interfacePartGeneralControl = new InterfacePartGeneralControl();
            this.interfacePartAdvancedTab = new System.Windows.Forms.TabPage();
            this.interfacePartAdvancedControl = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.InterfacePartTab.SuspendLayout();
            this.interfacePartGeneralTab.SuspendLayout();
            this.interfacePartAdvancedTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // InterfacePartTab
            // 
            this.InterfacePartTab.Controls.Add(this.interfacePartGeneralTab);
            this.InterfacePartTab.Controls.Add(this.interfacePartAdvancedTab);
            this.InterfacePartTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InterfacePartTab.Location = new System.Drawing.Point(0, 0);
            this.InterfacePartTab.Name = "InterfacePartTab";
            this.InterfacePartTab.SelectedIndex = 0;
            this.InterfacePartTab.Size = new System.Drawing.Size(499, 339);
            this.InterfacePartTab.TabIndex = 1;
            this.InterfacePartTab.Tag = "730";
            // 
            // interfacePartGeneralTab
            // 
            this.interfacePartGeneralTab.Controls.Add(this.interfacePartGeneralControl);
            this.interfacePartGeneralTab.Location = new System.Drawing.Point(4, 22);
            this.interfacePartGeneralTab.Name = "interfacePartGeneralTab";
            this.interfacePartGeneralTab.Padding = new System.Windows.Forms.Padding(3);
            this.interfacePartGeneralTab.Size = new System.Drawing.Size(491, 313);
            this.interfacePartGeneralTab.TabIndex = 0;
            this.interfacePartGeneralTab.Tag = "305";
            this.interfacePartGeneralTab.Text = "General";
            this.interfacePartGeneralTab.UseVisualStyleBackColor = true;
            // 
            // interfacePartGeneralControl
            // 
            this.interfacePartGeneralControl.DataChanged = null;
            this.interfacePartGeneralControl.DataObjects = null;
            this.interfacePartGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfacePartGeneralControl.Location = new System.Drawing.Point(3, 3);
            this.interfacePartGeneralControl.Name = "interfacePartGeneralControl";
            this.interfacePartGeneralControl.Size = new System.Drawing.Size(485, 307);
            this.interfacePartGeneralControl.TabIndex = 0;
            // 
            // interfacePartAdvancedTab
            // 
            this.interfacePartAdvancedTab.Controls.Add(this.interfacePartAdvancedControl);
            this.interfacePartAdvancedTab.Location = new System.Drawing.Point(4, 22);
            this.interfacePartAdvancedTab.Name = "interfacePartAdvancedTab";
            this.interfacePartAdvancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.interfacePartAdvancedTab.Size = new System.Drawing.Size(491, 313);
            this.interfacePartAdvancedTab.TabIndex = 1;
            this.interfacePartAdvancedTab.Tag = "361";
            this.interfacePartAdvancedTab.Text = "Advanced";
            this.interfacePartAdvancedTab.UseVisualStyleBackColor = true;
            // 
            // interfacePartAdvancedControl
            // 
            this.interfacePartAdvancedControl.DataChanged = null;
            this.interfacePartAdvancedControl.DataObjects = null;
            this.interfacePartAdvancedControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfacePartAdvancedControl.Location = new System.Drawing.Point(3, 3);
            this.interfacePartAdvancedControl.Name = "interfacePartAdvancedControl";
            this.interfacePartAdvancedControl.Size = new System.Drawing.Size(485, 307);
            this.interfacePartAdvancedControl.TabIndex = 0;
            // 
            // InterfacePartDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InterfacePartTab);
            this.Name = "InterfacePartDialog";
            this.Controls.SetChildIndex(this.InterfacePartTab, 0);
            this.InterfacePartTab.ResumeLayout(false);
            this.interfacePartGeneralTab.ResumeLayout(false);
            this.interfacePartAdvancedTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl InterfacePartTab;
        private System.Windows.Forms.TabPage interfacePartGeneralTab;
        private System.Windows.Forms.TabPage interfacePartAdvancedTab;
        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced interfacePartAdvancedControl;
        private InterfacePartGeneralControl interfacePartGeneralControl;
    }
}
