namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;

    partial class Communication
    {
        /// <summary> 
		/// Es wird die benötigte Designervariable.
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Communication));
            this.tvwPorts = new System.Windows.Forms.TreeView();
            this.chkEnable = new System.Windows.Forms.CheckBox();
            this.lblMaxJitter = new System.Windows.Forms.Label();
            this.lblMaxTransferTime = new System.Windows.Forms.Label();
            this.cmnuConnections = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.errCommunication = new System.Windows.Forms.ErrorProvider(this.components);
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtMaxJitter = new NumericTextBox(this.components);
            this.txtMaxTransfer = new NumericTextBox(this.components);
            this.lblMaxJitterUnit = new System.Windows.Forms.Label();
            this.lblMaxTransferUnit = new System.Windows.Forms.Label();
            this.splitContainerControl1 = new SplitContainerControl();
            this.lblInfo = new System.Windows.Forms.Label();
            this.cmnuConnections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.errCommunication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvwPorts
            // 
            this.tvwPorts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tvwPorts, "tvwPorts");
            this.tvwPorts.HideSelection = false;
            this.tvwPorts.MinimumSize = new System.Drawing.Size(170, 250);
            this.tvwPorts.Name = "tvwPorts";
            this.tvwPorts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TvwPortsAfterSelect);
            this.tvwPorts.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TvwPortsMouseUp);
            // 
            // chkEnable
            // 
            resources.ApplyResources(this.chkEnable, "chkEnable");
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.UseVisualStyleBackColor = true;
            this.chkEnable.CheckedChanged += new System.EventHandler(this.ChkEnableCheckedChanged);
            // 
            // lblMaxJitter
            // 
            resources.ApplyResources(this.lblMaxJitter, "lblMaxJitter");
            this.lblMaxJitter.Name = "lblMaxJitter";
            // 
            // lblMaxTransferTime
            // 
            resources.ApplyResources(this.lblMaxTransferTime, "lblMaxTransferTime");
            this.lblMaxTransferTime.Name = "lblMaxTransferTime";
            // 
            // cmnuConnections
            // 
            this.cmnuConnections.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuProperties});
            this.cmnuConnections.Name = "cmnuConnections";
            this.cmnuConnections.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            resources.ApplyResources(this.cmnuConnections, "cmnuConnections");
            // 
            // cmnuProperties
            // 
            this.cmnuProperties.Name = "cmnuProperties";
            resources.ApplyResources(this.cmnuProperties, "cmnuProperties");
            // 
            // errCommunication
            // 
            this.errCommunication.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(RangeData);
            // 
            // txtMaxJitter
            // 
            resources.ApplyResources(this.txtMaxJitter, "txtMaxJitter");
            this.txtMaxJitter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MaxJitter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errCommunication.SetIconPadding(this.txtMaxJitter, ((int) (resources.GetObject("txtMaxJitter.IconPadding"))));
            this.errCommunication.SetIconAlignment(this.txtMaxJitter, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtMaxJitter.MinimumSize = new System.Drawing.Size(50, 4);
            this.txtMaxJitter.Name = "txtMaxJitter";
            this.txtMaxJitter.MinValue = 0;
            this.txtMaxJitter.Leave += new System.EventHandler(this.TxtMaxJitterLeave);
            // 
            // txtMaxTransfer
            // 
            resources.ApplyResources(this.txtMaxTransfer, "txtMaxTransfer");
            this.txtMaxTransfer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MaxTransfer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errCommunication.SetIconPadding(this.txtMaxTransfer, ((int) (resources.GetObject("txtMaxTransfer.IconPadding"))));
            this.errCommunication.SetIconAlignment(this.txtMaxTransfer, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtMaxTransfer.MinimumSize = new System.Drawing.Size(50, 4);
            this.txtMaxTransfer.Name = "txtMaxTransfer";
            this.txtMaxTransfer.MinValue = 0;
            this.txtMaxTransfer.Leave += new System.EventHandler(this.TxtMaxTransferLeave);
            // 
            // lblMaxJitterUnit
            // 
            resources.ApplyResources(this.lblMaxJitterUnit, "lblMaxJitterUnit");
            this.lblMaxJitterUnit.Name = "lblMaxJitterUnit";
            // 
            // lblMaxTransferUnit
            // 
            resources.ApplyResources(this.lblMaxTransferUnit, "lblMaxTransferUnit");
            this.lblMaxTransferUnit.Name = "lblMaxTransferUnit";
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.MinimumSize = new System.Drawing.Size(600, 279);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.tvwPorts);
            this.splitContainerControl1.Panel1.MinSize = 170;
            this.splitContainerControl1.Panel1.Text = resources.GetString("splitContainerControl1.Panel1.Text");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.lblInfo);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblMaxJitterUnit);
            this.splitContainerControl1.Panel2.Controls.Add(this.chkEnable);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblMaxTransferUnit);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblMaxTransferTime);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtMaxTransfer);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtMaxJitter);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblMaxJitter);
            this.splitContainerControl1.Panel2.MinSize = 150;
            this.splitContainerControl1.Panel2.Text = resources.GetString("splitContainerControl1.Panel2.Text");
            this.splitContainerControl1.SplitterPosition = 200;
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // Communication
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "Communication";
            this.cmnuConnections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errCommunication)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.TreeView tvwPorts;
        private System.Windows.Forms.CheckBox chkEnable;
        private System.Windows.Forms.Label lblMaxJitter;
        private System.Windows.Forms.Label lblMaxTransferTime;
        private System.Windows.Forms.ContextMenuStrip cmnuConnections;
        private System.Windows.Forms.ToolStripMenuItem cmnuProperties;
        private System.Windows.Forms.ErrorProvider errCommunication;
        private NumericTextBox txtMaxTransfer;
        private NumericTextBox txtMaxJitter;
        private System.Windows.Forms.Label lblMaxJitterUnit;
        private System.Windows.Forms.Label lblMaxTransferUnit;
        private System.Windows.Forms.BindingSource bindingSource;
        private SplitContainerControl splitContainerControl1;
        private Label lblInfo;
    }
}
