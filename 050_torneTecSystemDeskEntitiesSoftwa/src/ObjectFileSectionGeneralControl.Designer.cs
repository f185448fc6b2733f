namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  partial class ObjectFileSectionGeneralControl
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.sectionNameLabel = new System.Windows.Forms.Label();
      this.sectionNameTextBox = new System.Windows.Forms.TextBox();
      this.isExecutableCheckBox = new System.Windows.Forms.CheckBox();
      this.sizeTextBox = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.isWriteableCheckBox = new System.Windows.Forms.CheckBox();
      this.objectFileSectionGeneralInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
      this.SuspendLayout();
      // 
      // sectionNameLabel
      // 
      this.sectionNameLabel.AutoSize = true;
      this.sectionNameLabel.Location = new System.Drawing.Point(3, 131);
      this.sectionNameLabel.Name = "sectionNameLabel";
      this.sectionNameLabel.Size = new System.Drawing.Size(75, 13);
      this.sectionNameLabel.TabIndex = 1;
      this.sectionNameLabel.Text = "Section name:";
      // 
      // sectionNameTextBox
      // 
      this.sectionNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.sectionNameTextBox.Location = new System.Drawing.Point(80, 128);
      this.sectionNameTextBox.Name = "sectionNameTextBox";
      this.sectionNameTextBox.Size = new System.Drawing.Size(412, 20);
      this.sectionNameTextBox.TabIndex = 2;
      // 
      // isExecutableCheckBox
      // 
      this.isExecutableCheckBox.AutoSize = true;
      this.isExecutableCheckBox.Location = new System.Drawing.Point(80, 180);
      this.isExecutableCheckBox.Name = "isExecutableCheckBox";
      this.isExecutableCheckBox.Size = new System.Drawing.Size(79, 17);
      this.isExecutableCheckBox.TabIndex = 3;
      this.isExecutableCheckBox.Text = "Executable";
      this.isExecutableCheckBox.UseVisualStyleBackColor = true;
      this.isExecutableCheckBox.CheckedChanged += new System.EventHandler(this.isExecutableCheckBox_CheckedChanged);
      // 
      // sizeTextBox
      // 
      this.sizeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.sizeTextBox.Location = new System.Drawing.Point(80, 154);
      this.sizeTextBox.Name = "sizeTextBox";
      this.sizeTextBox.Size = new System.Drawing.Size(82, 20);
      this.sizeTextBox.TabIndex = 5;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(3, 157);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(30, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "Size:";
      // 
      // isWriteableCheckBox
      // 
      this.isWriteableCheckBox.AutoSize = true;
      this.isWriteableCheckBox.Location = new System.Drawing.Point(80, 203);
      this.isWriteableCheckBox.Name = "isWriteableCheckBox";
      this.isWriteableCheckBox.Size = new System.Drawing.Size(107, 17);
      this.isWriteableCheckBox.TabIndex = 6;
      this.isWriteableCheckBox.Text = "Section writeable";
      this.isWriteableCheckBox.UseVisualStyleBackColor = true;
      this.isWriteableCheckBox.CheckedChanged += new System.EventHandler(this.isWriteableCheckBox_CheckedChanged);
      // 
      // objectFileSectionGeneralInformation
      // 
      this.objectFileSectionGeneralInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.objectFileSectionGeneralInformation.DataObjects = null;
      this.objectFileSectionGeneralInformation.Location = new System.Drawing.Point(0, 0);
      this.objectFileSectionGeneralInformation.Margin = new System.Windows.Forms.Padding(0);
      this.objectFileSectionGeneralInformation.Name = "objectFileSectionGeneralInformation";
      this.objectFileSectionGeneralInformation.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.objectFileSectionGeneralInformation.Size = new System.Drawing.Size(505, 125);
      this.objectFileSectionGeneralInformation.TabIndex = 0;
      // 
      // ObjectFileSectionGeneralControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.isWriteableCheckBox);
      this.Controls.Add(this.sizeTextBox);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.isExecutableCheckBox);
      this.Controls.Add(this.sectionNameTextBox);
      this.Controls.Add(this.sectionNameLabel);
      this.Controls.Add(this.objectFileSectionGeneralInformation);
      this.Name = "ObjectFileSectionGeneralControl";
      this.Size = new System.Drawing.Size(508, 325);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation objectFileSectionGeneralInformation;
    private System.Windows.Forms.Label sectionNameLabel;
    private System.Windows.Forms.TextBox sectionNameTextBox;
    private System.Windows.Forms.CheckBox isExecutableCheckBox;
    private System.Windows.Forms.TextBox sizeTextBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.CheckBox isWriteableCheckBox;
  

  }
}
