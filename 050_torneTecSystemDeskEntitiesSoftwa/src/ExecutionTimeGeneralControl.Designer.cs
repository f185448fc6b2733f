using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  partial class ExecutionTimeGeneralControl
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Forms Designer generated code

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

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.averageLabel = new System.Windows.Forms.Label();
      this.minLabel = new System.Windows.Forms.Label();
      this.maxLabel = new System.Windows.Forms.Label();
      this.averageTextBox = new System.Windows.Forms.TextBox();
      this.minTextBox = new System.Windows.Forms.TextBox();
      this.maxTextBox = new System.Windows.Forms.TextBox();
      this.testPatternTextBox = new System.Windows.Forms.TextBox();
      this.testPatternLabel = new System.Windows.Forms.Label();
      this.executionTimeGeneralInformation = new GeneralInformation();
      this.SuspendLayout();
      //
      // averageLabel
      //
      this.averageLabel.AutoSize = true;
      this.averageLabel.Location = new System.Drawing.Point(3, 209);
      this.averageLabel.Name = "averageLabel";
      this.averageLabel.Size = new System.Drawing.Size(50, 13);
      this.averageLabel.TabIndex = 16;
      this.averageLabel.Text = "Average:";

      // 
      // minLabel
      // 
      this.minLabel.AutoSize = true;
      this.minLabel.Location = new System.Drawing.Point(3, 157);
      this.minLabel.Name = "minLabel";
      this.minLabel.Size = new System.Drawing.Size(51, 13);
      this.minLabel.TabIndex = 15;
      this.minLabel.Text = "Minimum:";

      //
      // maxLabel
      //
      this.maxLabel.AutoSize = true;
      this.maxLabel.Location = new System.Drawing.Point(3, 183);
      this.maxLabel.Name = "maxLabel";
      this.maxLabel.Size = new System.Drawing.Size(54, 13);
      this.maxLabel.TabIndex = 14;
      this.maxLabel.Text = "Maximum:";

      //
      // averageTextBox
      //
      this.averageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.averageTextBox.Location = new System.Drawing.Point(80, 206);
      this.averageTextBox.Name = "averageTextBox";
      this.averageTextBox.Size = new System.Drawing.Size(82, 20);
      this.averageTextBox.TabIndex = 4;

      //
      // minTextBox
      //
      this.minTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.minTextBox.Location = new System.Drawing.Point(80, 154);
      this.minTextBox.Name = "minTextBox";
      this.minTextBox.Size = new System.Drawing.Size(82, 20);
      this.minTextBox.TabIndex = 2;

      //
      // maxTextBox
      //
      this.maxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.maxTextBox.Location = new System.Drawing.Point(80, 180);
      this.maxTextBox.Name = "maxTextBox";
      this.maxTextBox.Size = new System.Drawing.Size(82, 20);
      this.maxTextBox.TabIndex = 3;

      //
      // testPatternTextBox
      //
      this.testPatternTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.testPatternTextBox.Location = new System.Drawing.Point(80, 128);
      this.testPatternTextBox.Name = "testPatternTextBox";
      this.testPatternTextBox.Size = new System.Drawing.Size(412, 20);
      this.testPatternTextBox.TabIndex = 1;

      //
      // testPatternLabel
      //
      this.testPatternLabel.AutoSize = true;
      this.testPatternLabel.Location = new System.Drawing.Point(3, 131);
      this.testPatternLabel.Name = "testPatternLabel";
      this.testPatternLabel.Size = new System.Drawing.Size(67, 13);
      this.testPatternLabel.TabIndex = 9;
      this.testPatternLabel.Text = "Test pattern:";
      //
      // executionTimeGeneralInformation
      //
      this.executionTimeGeneralInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.executionTimeGeneralInformation.DataObjects = null;
      this.executionTimeGeneralInformation.Location = new System.Drawing.Point(0, 0);
      this.executionTimeGeneralInformation.Margin = new System.Windows.Forms.Padding(0);
      this.executionTimeGeneralInformation.Name = "executionTimeGeneralInformation";
      this.executionTimeGeneralInformation.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.executionTimeGeneralInformation.Size = new System.Drawing.Size(505, 125);
      this.executionTimeGeneralInformation.TabIndex = 0;
      //
      // ExecutionTimeGeneralControl
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.averageLabel);
      this.Controls.Add(this.minLabel);
      this.Controls.Add(this.maxLabel);
      this.Controls.Add(this.averageTextBox);
      this.Controls.Add(this.minTextBox);
      this.Controls.Add(this.maxTextBox);
      this.Controls.Add(this.testPatternTextBox);
      this.Controls.Add(this.testPatternLabel);
      this.Controls.Add(this.executionTimeGeneralInformation);
      this.Name = "ExecutionTimeGeneralControl";
      this.Size = new System.Drawing.Size(508, 325);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

  }
}
