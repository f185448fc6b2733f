namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class InterfacePartGeneralControl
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
            this.arNameLabel = new System.Windows.Forms.Label();
            this.arNameTextBox = new System.Windows.Forms.TextBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.modelabel = new System.Windows.Forms.Label();
            this.modeComboBox = new System.Windows.Forms.ComboBox();
            this.typeButtonEdit = new System.Windows.Forms.TextBox();
            this.interfacePartGeneralInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // arNameLabel
            // 
            this.arNameLabel.AutoSize = true;
            this.arNameLabel.Location = new System.Drawing.Point(3, 157);
            this.arNameLabel.Name = "arNameLabel";
            this.arNameLabel.Size = new System.Drawing.Size(93, 13);
            this.arNameLabel.TabIndex = 2;
            this.arNameLabel.Text = "AUTOSAR Name:";
            // 
            // arNameTextBox
            // 
            this.arNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.arNameTextBox.Location = new System.Drawing.Point(116, 154);
            this.arNameTextBox.Name = "arNameTextBox";
            this.arNameTextBox.Size = new System.Drawing.Size(376, 20);
            this.arNameTextBox.TabIndex = 5;
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(3, 131);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(34, 13);
            this.typeLabel.TabIndex = 1;
            this.typeLabel.Text = "Type:";
            // 
            // modelabel
            // 
            this.modelabel.AutoSize = true;
            this.modelabel.Location = new System.Drawing.Point(3, 183);
            this.modelabel.Name = "modelabel";
            this.modelabel.Size = new System.Drawing.Size(82, 13);
            this.modelabel.TabIndex = 3;
            this.modelabel.Text = "Interface Mode:";
            // 
            // modeComboBox
            // 
            this.modeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeComboBox.Enabled = false;
            this.modeComboBox.FormattingEnabled = true;
            this.modeComboBox.Items.AddRange(new object[] {
            "Required",
            "Provided"});
            this.modeComboBox.Location = new System.Drawing.Point(116, 180);
            this.modeComboBox.Name = "modeComboBox";
            this.modeComboBox.Size = new System.Drawing.Size(139, 21);
            this.modeComboBox.TabIndex = 6;
            this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.modeComboBox_SelectedIndexChanged);
            // 
            // typeButtonEdit
            // 
            this.typeButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.typeButtonEdit.Location = new System.Drawing.Point(116, 128);
            this.typeButtonEdit.Name = "typeButtonEdit";
            this.typeButtonEdit.ReadOnly = true;
            this.typeButtonEdit.Size = new System.Drawing.Size(376, 20);
            this.typeButtonEdit.TabIndex = 4;
            // 
            // interfacePartGeneralInformation
            // 
            this.interfacePartGeneralInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.interfacePartGeneralInformation.DataObjects = null;
            this.interfacePartGeneralInformation.Location = new System.Drawing.Point(0, 0);
            this.interfacePartGeneralInformation.Margin = new System.Windows.Forms.Padding(0);
            this.interfacePartGeneralInformation.Name = "interfacePartGeneralInformation";
            this.interfacePartGeneralInformation.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.interfacePartGeneralInformation.Size = new System.Drawing.Size(505, 125);
            this.interfacePartGeneralInformation.TabIndex = 0;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 200;
            // 
            // InterfacePartGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.modeComboBox);
            this.Controls.Add(this.typeButtonEdit);
            this.Controls.Add(this.modelabel);
            this.Controls.Add(this.arNameLabel);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.arNameTextBox);
            this.Controls.Add(this.interfacePartGeneralInformation);
            this.Name = "InterfacePartGeneralControl";
            this.Size = new System.Drawing.Size(508, 325);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation interfacePartGeneralInformation;
        private System.Windows.Forms.Label arNameLabel;
        private System.Windows.Forms.TextBox arNameTextBox;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.Label modelabel;
        private System.Windows.Forms.ComboBox modeComboBox;
        private System.Windows.Forms.TextBox typeButtonEdit;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
