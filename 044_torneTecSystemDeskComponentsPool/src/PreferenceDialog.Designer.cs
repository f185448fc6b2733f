namespace torneTec.SystemDesk.Components.Pool
{
  partial class PreferenceDialog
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
      this.components = new System.ComponentModel.Container();
      this.AutoSaveGroupBox = new System.Windows.Forms.GroupBox();
      this.autoSaveIntervall = new System.Windows.Forms.NumericUpDown();
      this.enableAutoSaveCheckBox = new System.Windows.Forms.CheckBox();
      this.AutoSaveIntervallLabel = new System.Windows.Forms.Label();
      this.PreferenceTooltip = new System.Windows.Forms.ToolTip(this.components);
      this.AutoSaveGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.autoSaveIntervall)).BeginInit();
      this.SuspendLayout();
      // 
      // AutoSaveGroupBox
      // 
      this.AutoSaveGroupBox.Controls.Add(this.autoSaveIntervall);
      this.AutoSaveGroupBox.Controls.Add(this.enableAutoSaveCheckBox);
      this.AutoSaveGroupBox.Controls.Add(this.AutoSaveIntervallLabel);
      this.AutoSaveGroupBox.Location = new System.Drawing.Point(25, 24);
      this.AutoSaveGroupBox.Name = "AutoSaveGroupBox";
      this.AutoSaveGroupBox.Size = new System.Drawing.Size(351, 83);
      this.AutoSaveGroupBox.TabIndex = 4;
      this.AutoSaveGroupBox.TabStop = false;
      this.AutoSaveGroupBox.Text = "AutoSave";
      // 
      // autoSaveIntervall
      // 
      this.autoSaveIntervall.Location = new System.Drawing.Point(208, 46);
      this.autoSaveIntervall.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
      this.autoSaveIntervall.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.autoSaveIntervall.Name = "autoSaveIntervall";
      this.autoSaveIntervall.ReadOnly = true;
      this.autoSaveIntervall.Size = new System.Drawing.Size(60, 20);
      this.autoSaveIntervall.TabIndex = 5;
      this.PreferenceTooltip.SetToolTip(this.autoSaveIntervall, "Changes are automatically saved every ... minutes");
      this.autoSaveIntervall.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.autoSaveIntervall.ValueChanged += new System.EventHandler(this.autoSaveIntervall_ValueChanged);
      // 
      // enableAutoSaveCheckBox
      // 
      this.enableAutoSaveCheckBox.AutoSize = true;
      this.enableAutoSaveCheckBox.Checked = true;
      this.enableAutoSaveCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.enableAutoSaveCheckBox.Location = new System.Drawing.Point(17, 19);
      this.enableAutoSaveCheckBox.Name = "enableAutoSaveCheckBox";
      this.enableAutoSaveCheckBox.Size = new System.Drawing.Size(109, 17);
      this.enableAutoSaveCheckBox.TabIndex = 0;
      this.enableAutoSaveCheckBox.Text = "Enable AutoSave";
      this.enableAutoSaveCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.PreferenceTooltip.SetToolTip(this.enableAutoSaveCheckBox, "Enable periodic project storage. Changes may still be canceled by the user");
      this.enableAutoSaveCheckBox.UseVisualStyleBackColor = true;
      this.enableAutoSaveCheckBox.CheckedChanged += new System.EventHandler(this.enableAutoSaveCheckBox_CheckedChanged);
      // 
      // AutoSaveIntervallLabel
      // 
      this.AutoSaveIntervallLabel.AutoSize = true;
      this.AutoSaveIntervallLabel.Location = new System.Drawing.Point(53, 48);
      this.AutoSaveIntervallLabel.Name = "AutoSaveIntervallLabel";
      this.AutoSaveIntervallLabel.Size = new System.Drawing.Size(147, 13);
      this.AutoSaveIntervallLabel.TabIndex = 2;
      this.AutoSaveIntervallLabel.Text = "AutoSave interval (in minutes)";
      // 
      // PreferenceDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.AutoSaveGroupBox);
      this.Name = "PreferenceDialog";
      this.Size = new System.Drawing.Size(409, 320);
      this.AutoSaveGroupBox.ResumeLayout(false);
      this.AutoSaveGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.autoSaveIntervall)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox AutoSaveGroupBox;
    private System.Windows.Forms.CheckBox enableAutoSaveCheckBox;
    private System.Windows.Forms.Label AutoSaveIntervallLabel;
    private System.Windows.Forms.NumericUpDown autoSaveIntervall;
    private System.Windows.Forms.ToolTip PreferenceTooltip;
  }
}
