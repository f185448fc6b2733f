namespace torneTec.SetupGen.PreMastersetup.Dialogs
{
    partial class RestartRequiredDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtHeadLine = new System.Windows.Forms.Label();
            this.checkBoxRestartSetup = new System.Windows.Forms.CheckBox();
            this.txtSourcePathNotSupportRestart = new System.Windows.Forms.Label();
            this.pictureBoxWarnIcon = new System.Windows.Forms.PictureBox();
            this.txtNetworkHint = new System.Windows.Forms.Label();
            this.btnRestart = new System.Windows.Forms.Button();
            this.btnIgnore = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // txtHeadLine
            // 
            this.txtHeadLine.Location = new System.Drawing.Point(60, 12);
            this.txtHeadLine.Name = "txtHeadLine";
            this.txtHeadLine.Size = new System.Drawing.Size(400, 60);
            // 
            // pictureBoxWarnIcon
            // 
            this.pictureBoxWarnIcon.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxWarnIcon.Name = "pictureBoxWarnIcon";
            this.pictureBoxWarnIcon.Size = new System.Drawing.Size(32, 32);
            // 
            // checkBoxRestartSetup
            // 
            this.checkBoxRestartSetup.Location = new System.Drawing.Point(60, 80);
            this.checkBoxRestartSetup.Name = "checkBoxRestartSetup";
            this.checkBoxRestartSetup.Size = new System.Drawing.Size(400, 24);
            this.checkBoxRestartSetup.Text = "Start torneTec Setup again after the restart";
            // 
            // txtSourcePathNotSupportRestart
            // 
            this.txtSourcePathNotSupportRestart.Location = new System.Drawing.Point(60, 108);
            this.txtSourcePathNotSupportRestart.Name = "txtSourcePathNotSupportRestart";
            this.txtSourcePathNotSupportRestart.Size = new System.Drawing.Size(400, 32);
            this.txtSourcePathNotSupportRestart.Text = "torneTec Setup cannot start again automatically from this source path.";
            // 
            // txtNetworkHint
            // 
            this.txtNetworkHint.Location = new System.Drawing.Point(60, 140);
            this.txtNetworkHint.Name = "txtNetworkHint";
            this.txtNetworkHint.Size = new System.Drawing.Size(400, 32);
            // 
            // btnRestart
            // 
            this.btnRestart.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnRestart.Location = new System.Drawing.Point(270, 185);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(90, 25);
            this.btnRestart.Text = "Restart";
            // 
            // btnIgnore
            // 
            this.btnIgnore.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIgnore.Location = new System.Drawing.Point(370, 185);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.Size = new System.Drawing.Size(90, 25);
            this.btnIgnore.Text = "Ignore";
            // 
            // RestartRequiredDialog
            // 
            this.AcceptButton = this.btnRestart;
            this.CancelButton = this.btnIgnore;
            this.ClientSize = new System.Drawing.Size(472, 222);
            this.Controls.Add(this.pictureBoxWarnIcon);
            this.Controls.Add(this.txtHeadLine);
            this.Controls.Add(this.checkBoxRestartSetup);
            this.Controls.Add(this.txtSourcePathNotSupportRestart);
            this.Controls.Add(this.txtNetworkHint);
            this.Controls.Add(this.btnRestart);
            this.Controls.Add(this.btnIgnore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestartRequiredDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "torneTec Setup";
            this.Load += new System.EventHandler(this.RestartRequiredDialog_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RestartRequiredDialog_FormClosed);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label txtHeadLine;
        internal System.Windows.Forms.CheckBox checkBoxRestartSetup;
        internal System.Windows.Forms.Label txtSourcePathNotSupportRestart;
        internal System.Windows.Forms.PictureBox pictureBoxWarnIcon;
        internal System.Windows.Forms.Label txtNetworkHint;
        private System.Windows.Forms.Button btnRestart;
        private System.Windows.Forms.Button btnIgnore;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
