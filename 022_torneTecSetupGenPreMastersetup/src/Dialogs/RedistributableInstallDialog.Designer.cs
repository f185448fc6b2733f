namespace torneTec.SetupGen.PreMastersetup.Dialogs
{
    partial class RedistributableInstallDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHeadLine = new System.Windows.Forms.Label();
            this.txtRedistList = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblHeadLine
            // 
            this.lblHeadLine.Location = new System.Drawing.Point(12, 12);
            this.lblHeadLine.Name = "lblHeadLine";
            this.lblHeadLine.Size = new System.Drawing.Size(440, 32);
            this.lblHeadLine.Text = "torneTec Setup needs the following redistributables. They are installed now, then the computer must restart.";
            // 
            // txtRedistList
            // 
            this.txtRedistList.Location = new System.Drawing.Point(12, 50);
            this.txtRedistList.Multiline = true;
            this.txtRedistList.Name = "txtRedistList";
            this.txtRedistList.ReadOnly = true;
            this.txtRedistList.Size = new System.Drawing.Size(440, 90);
            this.txtRedistList.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 150);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(440, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(282, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.Text = "Install";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(372, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.Text = "Close";
            // 
            // RedistributableInstallDialog
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(464, 217);
            this.Controls.Add(this.lblHeadLine);
            this.Controls.Add(this.txtRedistList);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RedistributableInstallDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "torneTec Setup";
            this.Load += new System.EventHandler(this.RedistributableInstallDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblHeadLine;
        internal System.Windows.Forms.TextBox txtRedistList;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
