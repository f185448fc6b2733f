namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class InterfaceValueDialog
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
            this.components = new System.ComponentModel.Container();
            this.InterfaceValueTab = new System.Windows.Forms.TabControl();
            this.interfaceValueGeneralTab = new System.Windows.Forms.TabPage();
            this.interfaceValueGeneralControl = new InterfaceValueGeneralControl();
            this.interfaceValueAdvancedTab = new System.Windows.Forms.TabPage();
            this.interfaceValueAdvancedControl = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.interfaceValueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.InterfaceValueTab.SuspendLayout();
            this.interfaceValueGeneralTab.SuspendLayout();
            this.interfaceValueAdvancedTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.interfaceValueBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // InterfaceValueTab
            // 
            this.InterfaceValueTab.Controls.Add(this.interfaceValueGeneralTab);
            this.InterfaceValueTab.Controls.Add(this.interfaceValueAdvancedTab);
            this.InterfaceValueTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InterfaceValueTab.Location = new System.Drawing.Point(0, 0);
            this.InterfaceValueTab.Name = "InterfaceValueTab";
            this.InterfaceValueTab.SelectedIndex = 0;
            this.InterfaceValueTab.Size = new System.Drawing.Size(550, 428);
            this.InterfaceValueTab.TabIndex = 1;
            this.InterfaceValueTab.Tag = "730";
            // 
            // interfaceValueGeneralTab
            // 
            this.interfaceValueGeneralTab.Controls.Add(this.interfaceValueGeneralControl);
            this.interfaceValueGeneralTab.Location = new System.Drawing.Point(4, 22);
            this.interfaceValueGeneralTab.Name = "interfaceValueGeneralTab";
            this.interfaceValueGeneralTab.Padding = new System.Windows.Forms.Padding(3);
            this.interfaceValueGeneralTab.Size = new System.Drawing.Size(542, 402);
            this.interfaceValueGeneralTab.TabIndex = 0;
            this.interfaceValueGeneralTab.Tag = "305";
            this.interfaceValueGeneralTab.Text = "General";
            this.interfaceValueGeneralTab.UseVisualStyleBackColor = true;
            // 
            // interfaceValueGeneralControl
            // 
            this.interfaceValueGeneralControl.DataChanged = null;
            this.interfaceValueGeneralControl.DataObjects = null;
            this.interfaceValueGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfaceValueGeneralControl.Location = new System.Drawing.Point(3, 3);
            this.interfaceValueGeneralControl.Name = "interfaceValueGeneralControl";
            this.interfaceValueGeneralControl.Size = new System.Drawing.Size(536, 396);
            this.interfaceValueGeneralControl.TabIndex = 0;
            // 
            // interfaceValueAdvancedTab
            // 
            this.interfaceValueAdvancedTab.Controls.Add(this.interfaceValueAdvancedControl);
            this.interfaceValueAdvancedTab.Location = new System.Drawing.Point(4, 22);
            this.interfaceValueAdvancedTab.Name = "interfaceValueAdvancedTab";
            this.interfaceValueAdvancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.interfaceValueAdvancedTab.Size = new System.Drawing.Size(542, 402);
            this.interfaceValueAdvancedTab.TabIndex = 1;
            this.interfaceValueAdvancedTab.Tag = "361";
            this.interfaceValueAdvancedTab.Text = "Advanced";
            this.interfaceValueAdvancedTab.UseVisualStyleBackColor = true;
            // 
            // interfaceValueAdvancedControl
            // 
            this.interfaceValueAdvancedControl.DataChanged = null;
            this.interfaceValueAdvancedControl.DataObjects = null;
            this.interfaceValueAdvancedControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfaceValueAdvancedControl.Location = new System.Drawing.Point(3, 3);
            this.interfaceValueAdvancedControl.Margin = new System.Windows.Forms.Padding(4);
            this.interfaceValueAdvancedControl.Name = "interfaceValueAdvancedControl";
            this.interfaceValueAdvancedControl.Size = new System.Drawing.Size(536, 396);
            this.interfaceValueAdvancedControl.TabIndex = 0;
            // 
            // InterfaceValueDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InterfaceValueTab);
            this.Name = "InterfaceValueDialog";
            this.Size = new System.Drawing.Size(550, 450);
            this.Controls.SetChildIndex(this.InterfaceValueTab, 0);
            this.InterfaceValueTab.ResumeLayout(false);
            this.interfaceValueGeneralTab.ResumeLayout(false);
            this.interfaceValueAdvancedTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.interfaceValueBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl InterfaceValueTab;
        private System.Windows.Forms.TabPage interfaceValueGeneralTab;
        private System.Windows.Forms.TabPage interfaceValueAdvancedTab;
        private InterfaceValueGeneralControl interfaceValueGeneralControl;
        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced interfaceValueAdvancedControl;
        private System.Windows.Forms.BindingSource interfaceValueBindingSource;
    }
}
