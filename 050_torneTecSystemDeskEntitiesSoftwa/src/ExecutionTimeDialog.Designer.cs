using System.Windows.Forms;

using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  partial class ExecutionTimeDialog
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
      this.ExecutionTimeTab = new System.Windows.Forms.TabControl();
      this.executionTimeGeneralTab = new System.Windows.Forms.TabPage();
      this.executionTimeGeneralControl = new ExecutionTimeGeneralControl();
      this.executionTimeAdvancedTab = new System.Windows.Forms.TabPage();
      this.executionTimeAdvancedControl = new Advanced();
      this.ExecutionTimeTab.SuspendLayout();
      this.executionTimeGeneralTab.SuspendLayout();
      this.executionTimeAdvancedTab.SuspendLayout();
      this.SuspendLayout();
      //
      // ExecutionTimeTab
      //
      this.ExecutionTimeTab.Controls.Add(this.executionTimeGeneralTab);
      this.ExecutionTimeTab.Controls.Add(this.executionTimeAdvancedTab);
      this.ExecutionTimeTab.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ExecutionTimeTab.Location = new System.Drawing.Point(0, 0);
      this.ExecutionTimeTab.Name = "ExecutionTimeTab";
      this.ExecutionTimeTab.SelectedIndex = 0;
      this.ExecutionTimeTab.Size = new System.Drawing.Size(499, 339);
      this.ExecutionTimeTab.TabIndex = 1;
      this.ExecutionTimeTab.Tag = "730";
      //
      // executionTimeGeneralTab
      //
      this.executionTimeGeneralTab.Controls.Add(this.executionTimeGeneralControl);
      this.executionTimeGeneralTab.Location = new System.Drawing.Point(4, 22);
      this.executionTimeGeneralTab.Name = "executionTimeGeneralTab";
      this.executionTimeGeneralTab.Padding = new System.Windows.Forms.Padding(3);
      this.executionTimeGeneralTab.Size = new System.Drawing.Size(491, 313);
      this.executionTimeGeneralTab.TabIndex = 0;
      this.executionTimeGeneralTab.Tag = "610";
      this.executionTimeGeneralTab.Text = "General";
      this.executionTimeGeneralTab.UseVisualStyleBackColor = true;
      //
      // executionTimeGeneralControl
      //     
      this.executionTimeGeneralControl.DataChanged = null;
      this.executionTimeGeneralControl.DataObjects = null;
      this.executionTimeGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.executionTimeGeneralControl.Location = new System.Drawing.Point(3, 3);
      this.executionTimeGeneralControl.Name = "executionTimeGeneralControl";
      this.executionTimeGeneralControl.Size = new System.Drawing.Size(485, 307);
      this.executionTimeGeneralControl.TabIndex = 0;      
      //
      // executionTimeAdvancedTab
      //
      this.executionTimeAdvancedTab.Controls.Add(this.executionTimeAdvancedControl);
      this.executionTimeAdvancedTab.Location = new System.Drawing.Point(4, 22);
      this.executionTimeAdvancedTab.Name = "executionTimeAdvancedTab";
      this.executionTimeAdvancedTab.Padding = new System.Windows.Forms.Padding(3);
      this.executionTimeAdvancedTab.Size = new System.Drawing.Size(491, 313);
      this.executionTimeAdvancedTab.TabIndex = 1;
      this.executionTimeAdvancedTab.Tag = "361";
      this.executionTimeAdvancedTab.Text = "Advanced";
      this.executionTimeAdvancedTab.UseVisualStyleBackColor = true;
      //
      // executionTimeAdvancedControl
      //      
      this.executionTimeAdvancedControl.DataChanged = null;
      this.executionTimeAdvancedControl.DataObjects = null;
      this.executionTimeAdvancedControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.executionTimeAdvancedControl.Location = new System.Drawing.Point(3, 3);
      this.executionTimeAdvancedControl.Name = "executionTimeAdvancedControl";
      this.executionTimeAdvancedControl.Size = new System.Drawing.Size(485, 307);
      this.executionTimeAdvancedControl.TabIndex = 0;
      // 
      // ExecutionTimeDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ExecutionTimeTab);
      this.Name = "ExecutionTimeDialog";
      this.Controls.SetChildIndex(this.ExecutionTimeTab, 0);
      this.ExecutionTimeTab.ResumeLayout(false);
      this.executionTimeGeneralTab.ResumeLayout(false);
      this.executionTimeAdvancedTab.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TabControl ExecutionTimeTab;
    private System.Windows.Forms.TabPage executionTimeGeneralTab;
    private System.Windows.Forms.TabPage executionTimeAdvancedTab;

    private Advanced executionTimeAdvancedControl;
    private ExecutionTimeGeneralControl executionTimeGeneralControl;
  }
}
