using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.DotNetAdapter;
using torneTec.Common.MessageHandler.MessageClient;

namespace torneTec.Veos.Common.Components.MessageBrowserPanel.Internal.Controls
{
    internal sealed partial class MessageBrowserPanelControl : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel browserPanel;
        private ToolStrip toolStrip1;
        private ToolStripButton hideErrorsToolStripButton;
        private ToolStripButton hideWarningsToolStripButton;
        private ToolStripButton hideInfosToolStripButton;
        private ToolStripButton RefreshToolStripButton;
        private ToolStripButton clearToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton historyUpToolStripButton;
        private ToolStripButton historyDownToolStripButton;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel currentHistoryToolStripLabel;
        private ToolStripLabel historyToolStripLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageBrowserPanelControl));
            this.browserPanel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.hideErrorsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.hideWarningsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.hideInfosToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.RefreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.clearToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.historyToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.historyUpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.currentHistoryToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.historyDownToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // browserPanel
            // 
            resources.ApplyResources(this.browserPanel, "browserPanel");
            this.browserPanel.Name = "browserPanel";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hideErrorsToolStripButton,
            this.toolStripSeparator3,
            this.hideWarningsToolStripButton,
            this.toolStripSeparator5,
            this.hideInfosToolStripButton,
            this.toolStripSeparator1,
            this.RefreshToolStripButton,
            this.clearToolStripButton,
            this.toolStripSeparator2,
            this.historyToolStripLabel,
            this.historyUpToolStripButton,
            this.currentHistoryToolStripLabel,
            this.historyDownToolStripButton,
            this.toolStripSeparator4});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // hideErrorsToolStripButton
            // 
            this.hideErrorsToolStripButton.CheckOnClick = true;
            this.hideErrorsToolStripButton.Image = global::torneTec.Veos.Common.Components.MessageBrowserPanel.Properties.Resources.Error;
            resources.ApplyResources(this.hideErrorsToolStripButton, "hideErrorsToolStripButton");
            this.hideErrorsToolStripButton.Name = "hideErrorsToolStripButton";
            this.hideErrorsToolStripButton.Click += new System.EventHandler(this.HideButtonClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // hideWarningsToolStripButton
            // 
            this.hideWarningsToolStripButton.CheckOnClick = true;
            this.hideWarningsToolStripButton.Image = global::torneTec.Veos.Common.Components.MessageBrowserPanel.Properties.Resources.Warning;
            resources.ApplyResources(this.hideWarningsToolStripButton, "hideWarningsToolStripButton");
            this.hideWarningsToolStripButton.Name = "hideWarningsToolStripButton";
            this.hideWarningsToolStripButton.Click += new System.EventHandler(this.HideButtonClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // hideInfosToolStripButton
            // 
            this.hideInfosToolStripButton.CheckOnClick = true;
            this.hideInfosToolStripButton.Image = global::torneTec.Veos.Common.Components.MessageBrowserPanel.Properties.Resources.Info;
            resources.ApplyResources(this.hideInfosToolStripButton, "hideInfosToolStripButton");
            this.hideInfosToolStripButton.Name = "hideInfosToolStripButton";
            this.hideInfosToolStripButton.Click += new System.EventHandler(this.HideButtonClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // RefreshToolStripButton
            // 
            this.RefreshToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshToolStripButton.Image = global::torneTec.Veos.Common.Components.MessageBrowserPanel.Properties.Resources.Refresh;
            resources.ApplyResources(this.RefreshToolStripButton, "RefreshToolStripButton");
            this.RefreshToolStripButton.Name = "RefreshToolStripButton";
            this.RefreshToolStripButton.Click += new System.EventHandler(this.RefreshButtonClick);
            // 
            // clearToolStripButton
            // 
            this.clearToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.clearToolStripButton.Image = global::torneTec.Veos.Common.Components.MessageBrowserPanel.Properties.Resources.Delete;
            resources.ApplyResources(this.clearToolStripButton, "clearToolStripButton");
            this.clearToolStripButton.Name = "clearToolStripButton";
            this.clearToolStripButton.Click += new System.EventHandler(this.ClearButtonClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // historyToolStripLabel
            // 
            this.historyToolStripLabel.Name = "historyToolStripLabel";
            this.historyToolStripLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            resources.ApplyResources(this.historyToolStripLabel, "historyToolStripLabel");
            // 
            // historyUpToolStripButton
            // 
            this.historyUpToolStripButton.Image = global::torneTec.Veos.Common.Components.MessageBrowserPanel.Properties.Resources.Plus;
            resources.ApplyResources(this.historyUpToolStripButton, "historyUpToolStripButton");
            this.historyUpToolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, -4, 2);
            this.historyUpToolStripButton.Name = "historyUpToolStripButton";
            this.historyUpToolStripButton.Click += new System.EventHandler(this.HistoryUpClicked);
            // 
            // currentHistoryToolStripLabel
            // 
            this.currentHistoryToolStripLabel.Name = "currentHistoryToolStripLabel";
            this.currentHistoryToolStripLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            resources.ApplyResources(this.currentHistoryToolStripLabel, "currentHistoryToolStripLabel");
            // 
            // historyDownToolStripButton
            // 
            this.historyDownToolStripButton.Image = global::torneTec.Veos.Common.Components.MessageBrowserPanel.Properties.Resources.Minus;
            resources.ApplyResources(this.historyDownToolStripButton, "historyDownToolStripButton");
            this.historyDownToolStripButton.Margin = new System.Windows.Forms.Padding(-4, 1, 0, 2);
            this.historyDownToolStripButton.Name = "historyDownToolStripButton";
            this.historyDownToolStripButton.Click += new System.EventHandler(this.HistoryDownClicked);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // MessageBrowserPanelControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.browserPanel);
            this.Name = "MessageBrowserPanelControl";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
