namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    partial class ValidationProgressDialog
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidationProgressDialog));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.timerProgressBar = new System.Windows.Forms.Timer(this.components);
            this.labelElementsValidated = new System.Windows.Forms.Label();
            this.labelElementsValidatedTitle = new System.Windows.Forms.Label();
            this.labelErrorCountTitle = new System.Windows.Forms.Label();
            this.labelErrorCount = new System.Windows.Forms.Label();
            this.labelWarningCountTitle = new System.Windows.Forms.Label();
            this.labelWarningCount = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.labelRulesCallCount = new System.Windows.Forms.Label();
            this.labelRulesCallCountTittle = new System.Windows.Forms.Label();
            this.groupBoxStatistics = new System.Windows.Forms.GroupBox();
            this.groupBoxProgress = new System.Windows.Forms.GroupBox();
            this.groupBoxStatistics.SuspendLayout();
            this.groupBoxProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabStop = false;
            this.toolTip.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip"));
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.MarqueeAnimationSpeed = 125;
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // timerProgressBar
            // 
            this.timerProgressBar.Interval = 250;
            this.timerProgressBar.Tick += new System.EventHandler(this.timerProgressBar_Tick);
            // 
            // labelElementsValidated
            // 
            resources.ApplyResources(this.labelElementsValidated, "labelElementsValidated");
            this.labelElementsValidated.Name = "labelElementsValidated";
            this.toolTip.SetToolTip(this.labelElementsValidated, resources.GetString("labelElementsValidated.ToolTip"));
            // 
            // labelElementsValidatedTitle
            // 
            resources.ApplyResources(this.labelElementsValidatedTitle, "labelElementsValidatedTitle");
            this.labelElementsValidatedTitle.Name = "labelElementsValidatedTitle";
            // 
            // labelErrorCountTitle
            // 
            resources.ApplyResources(this.labelErrorCountTitle, "labelErrorCountTitle");
            this.labelErrorCountTitle.Name = "labelErrorCountTitle";
            // 
            // labelErrorCount
            // 
            resources.ApplyResources(this.labelErrorCount, "labelErrorCount");
            this.labelErrorCount.Name = "labelErrorCount";
            this.toolTip.SetToolTip(this.labelErrorCount, resources.GetString("labelErrorCount.ToolTip"));
            // 
            // labelWarningCountTitle
            // 
            resources.ApplyResources(this.labelWarningCountTitle, "labelWarningCountTitle");
            this.labelWarningCountTitle.Name = "labelWarningCountTitle";
            // 
            // labelWarningCount
            // 
            resources.ApplyResources(this.labelWarningCount, "labelWarningCount");
            this.labelWarningCount.Name = "labelWarningCount";
            this.toolTip.SetToolTip(this.labelWarningCount, resources.GetString("labelWarningCount.ToolTip"));
            // 
            // labelRulesCallCount
            // 
            resources.ApplyResources(this.labelRulesCallCount, "labelRulesCallCount");
            this.labelRulesCallCount.Name = "labelRulesCallCount";
            this.toolTip.SetToolTip(this.labelRulesCallCount, resources.GetString("labelRulesCallCount.ToolTip"));
            // 
            // labelRulesCallCountTittle
            // 
            resources.ApplyResources(this.labelRulesCallCountTittle, "labelRulesCallCountTittle");
            this.labelRulesCallCountTittle.Name = "labelRulesCallCountTittle";
            // 
            // groupBoxStatistics
            // 
            this.groupBoxStatistics.Controls.Add(this.labelRulesCallCount);
            this.groupBoxStatistics.Controls.Add(this.labelRulesCallCountTittle);
            this.groupBoxStatistics.Controls.Add(this.labelErrorCount);
            this.groupBoxStatistics.Controls.Add(this.labelErrorCountTitle);
            this.groupBoxStatistics.Controls.Add(this.labelWarningCountTitle);
            this.groupBoxStatistics.Controls.Add(this.labelWarningCount);
            resources.ApplyResources(this.groupBoxStatistics, "groupBoxStatistics");
            this.groupBoxStatistics.Name = "groupBoxStatistics";
            this.groupBoxStatistics.TabStop = false;
            // 
            // groupBoxProgress
            // 
            this.groupBoxProgress.Controls.Add(this.labelElementsValidatedTitle);
            this.groupBoxProgress.Controls.Add(this.labelElementsValidated);
            resources.ApplyResources(this.groupBoxProgress, "groupBoxProgress");
            this.groupBoxProgress.Name = "groupBoxProgress";
            this.groupBoxProgress.TabStop = false;
            // 
            // ValidationProgressDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBoxProgress);
            this.Controls.Add(this.groupBoxStatistics);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ValidationProgressDialog";
            this.Load += new System.EventHandler(this.ValidationProgressDialog_Load);
            this.SizeChanged += new System.EventHandler(this.ValidationProgressDialog_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ValidationProgressDialog_FormClosing);
            this.LocationChanged += new System.EventHandler(this.ValidationProgressDialog_LocationChanged);
            this.groupBoxStatistics.ResumeLayout(false);
            this.groupBoxProgress.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Timer timerProgressBar;
        private System.Windows.Forms.Label labelElementsValidated;
        private System.Windows.Forms.Label labelElementsValidatedTitle;
        private System.Windows.Forms.Label labelErrorCountTitle;
        private System.Windows.Forms.Label labelErrorCount;
        private System.Windows.Forms.Label labelWarningCountTitle;
        private System.Windows.Forms.Label labelWarningCount;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label labelRulesCallCountTittle;
        private System.Windows.Forms.Label labelRulesCallCount;
        private System.Windows.Forms.GroupBox groupBoxStatistics;
        private System.Windows.Forms.GroupBox groupBoxProgress;
    }
}
