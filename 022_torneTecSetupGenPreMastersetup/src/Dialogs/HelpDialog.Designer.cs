namespace torneTec.SetupGen.PreMastersetup.Dialogs
{
    partial class HelpDialog
    {
        private void InitializeComponent()
        {
            this.textBoxHelpText = new System.Windows.Forms.TextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxHelpText
            // 
            this.textBoxHelpText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                                          | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxHelpText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.textBoxHelpText.Location = new System.Drawing.Point(12, 12);
            this.textBoxHelpText.Multiline = true;
            this.textBoxHelpText.Name = "textBoxHelpText";
            this.textBoxHelpText.ReadOnly = true;
            this.textBoxHelpText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxHelpText.Size = new System.Drawing.Size(660, 300);
            this.textBoxHelpText.TabStop = false;
            this.textBoxHelpText.WordWrap = false;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(597, 322);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.Text = "OK";
            // 
            // HelpDialog
            // 
            this.AcceptButton = this.buttonClose;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(684, 359);
            this.Controls.Add(this.textBoxHelpText);
            this.Controls.Add(this.buttonClose);
            this.MinimizeBox = false;
            this.Name = "HelpDialog";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.TextBox textBoxHelpText;
        private System.Windows.Forms.Button buttonClose;
    }
}
