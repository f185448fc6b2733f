namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
  partial class ArFileSelectionDialogEx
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
      this.ignoreScheme = new System.Windows.Forms.CheckBox();
      this.SuspendLayout();
      // 
      // ignoreScheme
      // 
      this.ignoreScheme.AutoSize = true;
      this.ignoreScheme.Location = new System.Drawing.Point(193, 3);
      this.ignoreScheme.Name = "ignoreScheme";
      this.ignoreScheme.Size = new System.Drawing.Size(98, 17);
      this.ignoreScheme.TabIndex = 0;
      this.ignoreScheme.Text = "Ignore Scheme";
      this.ignoreScheme.UseVisualStyleBackColor = true;
      this.ignoreScheme.CheckedChanged += new System.EventHandler(this.ignoreSchemeCheckBox_CheckedChanged);
      // 
      // ArFileSelectionDialogEx
      // 
      this.Controls.Add(this.ignoreScheme);
      this.Name = "ArFileSelectionDialogEx";
      this.Size = new System.Drawing.Size(402, 23);
      this.Load += new System.EventHandler(this.ArFileSelectionDialogEx_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.CheckBox ignoreScheme;
  }
}
