using torneTec.SystemDesk.Components.ValidationManager.Properties;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    partial class PreferenceUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes all ressources.
        /// </summary>
        ///
        /// <param name="disposing">True if the managed ressources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreferenceUserControl));
            this.labelRuleConfigurationFileName = new System.Windows.Forms.Label();
            this.openFileDialogRuleConfiguration = new System.Windows.Forms.OpenFileDialog();
            this.buttonRuleConfigurationSelect = new System.Windows.Forms.Button();
            this.groupBoxRuleConfiguration = new System.Windows.Forms.GroupBox();
            this.buttonRuleConfigurationReset = new System.Windows.Forms.Button();
            this.buttonShowRuleConfiguration = new System.Windows.Forms.Button();
            this.buttonReloadPythonRules = new System.Windows.Forms.Button();
            this.labelRuleConfigurationPathName = new System.Windows.Forms.Label();
            this.groupBoxPythonRules = new System.Windows.Forms.GroupBox();
            this.checkBoxEnablePythonRules = new System.Windows.Forms.CheckBox();
            this.buttonRemovePath = new System.Windows.Forms.Button();
            this.buttonAddPath = new System.Windows.Forms.Button();
            this.listBoxPythonPath = new System.Windows.Forms.ListBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.buttonCopyAutomationElementName = new System.Windows.Forms.Button();
            this.saveFileDialogRuleConfiguration = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxPythonAutomationElements = new System.Windows.Forms.GroupBox();
            this.listBoxAutomationElements = new System.Windows.Forms.ListBox();
            this.groupBoxRuleConfiguration.SuspendLayout();
            this.groupBoxPythonRules.SuspendLayout();
            this.groupBoxPythonAutomationElements.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelRuleConfigurationFileName
            // 
            resources.ApplyResources(this.labelRuleConfigurationFileName, "labelRuleConfigurationFileName");
            this.labelRuleConfigurationFileName.AutoEllipsis = true;
            this.labelRuleConfigurationFileName.Name = "labelRuleConfigurationFileName";
            this.toolTip.SetToolTip(this.labelRuleConfigurationFileName, resources.GetString("labelRuleConfigurationFileName.ToolTip"));
            // 
            // openFileDialogRuleConfiguration
            // 
            this.openFileDialogRuleConfiguration.CheckFileExists = false;
            this.openFileDialogRuleConfiguration.DefaultExt = "xml";
            this.openFileDialogRuleConfiguration.FileName = "ValidationDefaultRuleConfiguration.xml";
            resources.ApplyResources(this.openFileDialogRuleConfiguration, "openFileDialogRuleConfiguration");
            this.openFileDialogRuleConfiguration.SupportMultiDottedExtensions = true;
            // 
            // buttonRuleConfigurationSelect
            // 
            resources.ApplyResources(this.buttonRuleConfigurationSelect, "buttonRuleConfigurationSelect");
            this.buttonRuleConfigurationSelect.Name = "buttonRuleConfigurationSelect";
            this.toolTip.SetToolTip(this.buttonRuleConfigurationSelect, resources.GetString("buttonRuleConfigurationSelect.ToolTip"));
            this.buttonRuleConfigurationSelect.UseVisualStyleBackColor = true;
            this.buttonRuleConfigurationSelect.Click += new System.EventHandler(this.ButtonRuleConfigurationSelectClick);
            // 
            // groupBoxRuleConfiguration
            // 
            resources.ApplyResources(this.groupBoxRuleConfiguration, "groupBoxRuleConfiguration");
            this.groupBoxRuleConfiguration.Controls.Add(this.buttonRuleConfigurationReset);
            this.groupBoxRuleConfiguration.Controls.Add(this.buttonShowRuleConfiguration);
            this.groupBoxRuleConfiguration.Controls.Add(this.buttonReloadPythonRules);
            this.groupBoxRuleConfiguration.Controls.Add(this.labelRuleConfigurationPathName);
            this.groupBoxRuleConfiguration.Controls.Add(this.labelRuleConfigurationFileName);
            this.groupBoxRuleConfiguration.Controls.Add(this.buttonRuleConfigurationSelect);
            this.groupBoxRuleConfiguration.Name = "groupBoxRuleConfiguration";
            this.groupBoxRuleConfiguration.TabStop = false;
            // 
            // buttonRuleConfigurationReset
            // 
            resources.ApplyResources(this.buttonRuleConfigurationReset, "buttonRuleConfigurationReset");
            this.buttonRuleConfigurationReset.Name = "buttonRuleConfigurationReset";
            this.toolTip.SetToolTip(this.buttonRuleConfigurationReset, resources.GetString("buttonRuleConfigurationReset.ToolTip"));
            this.buttonRuleConfigurationReset.UseVisualStyleBackColor = true;
            this.buttonRuleConfigurationReset.Click += new System.EventHandler(this.ButtonRuleConfigurationResetClick);
            // 
            // buttonShowRuleConfiguration
            // 
            resources.ApplyResources(this.buttonShowRuleConfiguration, "buttonShowRuleConfiguration");
            this.buttonShowRuleConfiguration.Name = "buttonShowRuleConfiguration";
            this.toolTip.SetToolTip(this.buttonShowRuleConfiguration, resources.GetString("buttonShowRuleConfiguration.ToolTip"));
            this.buttonShowRuleConfiguration.UseVisualStyleBackColor = true;
            this.buttonShowRuleConfiguration.Click += new System.EventHandler(this.ButtonShowRuleConfigurationClick);
            // 
            // buttonReloadPythonRules
            // 
            resources.ApplyResources(this.buttonReloadPythonRules, "buttonReloadPythonRules");
            this.buttonReloadPythonRules.Name = "buttonReloadPythonRules";
            this.toolTip.SetToolTip(this.buttonReloadPythonRules, resources.GetString("buttonReloadPythonRules.ToolTip"));
            this.buttonReloadPythonRules.UseVisualStyleBackColor = true;
            this.buttonReloadPythonRules.Click += new System.EventHandler(this.ButtonReloadPythonRulesClick);
            // 
            // labelRuleConfigurationPathName
            // 
            resources.ApplyResources(this.labelRuleConfigurationPathName, "labelRuleConfigurationPathName");
            this.labelRuleConfigurationPathName.AutoEllipsis = true;
            this.labelRuleConfigurationPathName.Name = "labelRuleConfigurationPathName";
            this.toolTip.SetToolTip(this.labelRuleConfigurationPathName, resources.GetString("labelRuleConfigurationPathName.ToolTip"));
            // 
            // groupBoxPythonRules
            // 
            resources.ApplyResources(this.groupBoxPythonRules, "groupBoxPythonRules");
            this.groupBoxPythonRules.Controls.Add(this.checkBoxEnablePythonRules);
            this.groupBoxPythonRules.Controls.Add(this.buttonRemovePath);
            this.groupBoxPythonRules.Controls.Add(this.buttonAddPath);
            this.groupBoxPythonRules.Controls.Add(this.listBoxPythonPath);
            this.groupBoxPythonRules.Name = "groupBoxPythonRules";
            this.groupBoxPythonRules.TabStop = false;
            // 
            // checkBoxEnablePythonRules
            // 
            resources.ApplyResources(this.checkBoxEnablePythonRules, "checkBoxEnablePythonRules");
            this.checkBoxEnablePythonRules.Name = "checkBoxEnablePythonRules";
            this.toolTip.SetToolTip(this.checkBoxEnablePythonRules, resources.GetString("checkBoxEnablePythonRules.ToolTip"));
            this.checkBoxEnablePythonRules.UseVisualStyleBackColor = true;
            this.checkBoxEnablePythonRules.CheckedChanged += new System.EventHandler(this.CheckBoxEnablePythonRulesCheckedChanged);
            // 
            // buttonRemovePath
            // 
            resources.ApplyResources(this.buttonRemovePath, "buttonRemovePath");
            this.buttonRemovePath.Name = "buttonRemovePath";
            this.toolTip.SetToolTip(this.buttonRemovePath, resources.GetString("buttonRemovePath.ToolTip"));
            this.buttonRemovePath.UseVisualStyleBackColor = true;
            this.buttonRemovePath.Click += new System.EventHandler(this.ButtonRemovePathClick);
            // 
            // buttonAddPath
            // 
            resources.ApplyResources(this.buttonAddPath, "buttonAddPath");
            this.buttonAddPath.Name = "buttonAddPath";
            this.toolTip.SetToolTip(this.buttonAddPath, resources.GetString("buttonAddPath.ToolTip"));
            this.buttonAddPath.UseVisualStyleBackColor = true;
            this.buttonAddPath.Click += new System.EventHandler(this.ButtonAddPathClick);
            // 
            // listBoxPythonPath
            // 
            resources.ApplyResources(this.listBoxPythonPath, "listBoxPythonPath");
            this.listBoxPythonPath.FormattingEnabled = true;
            this.listBoxPythonPath.Name = "listBoxPythonPath";
            this.toolTip.SetToolTip(this.listBoxPythonPath, resources.GetString("listBoxPythonPath.ToolTip"));
            // 
            // buttonCopyAutomationElementName
            // 
            resources.ApplyResources(this.buttonCopyAutomationElementName, "buttonCopyAutomationElementName");
            this.buttonCopyAutomationElementName.Name = "buttonCopyAutomationElementName";
            this.toolTip.SetToolTip(this.buttonCopyAutomationElementName, resources.GetString("buttonCopyAutomationElementName.ToolTip"));
            this.buttonCopyAutomationElementName.UseVisualStyleBackColor = true;
            this.buttonCopyAutomationElementName.Click += new System.EventHandler(this.ButtonCopyAutomationElementNameClick);
            // 
            // saveFileDialogRuleConfiguration
            // 
            this.saveFileDialogRuleConfiguration.DefaultExt = "xml";
            this.saveFileDialogRuleConfiguration.FileName = "ValidationDefaultRuleConfiguration.xml";
            resources.ApplyResources(this.saveFileDialogRuleConfiguration, "saveFileDialogRuleConfiguration");
            this.saveFileDialogRuleConfiguration.RestoreDirectory = true;
            this.saveFileDialogRuleConfiguration.SupportMultiDottedExtensions = true;
            // 
            // groupBoxPythonAutomationElements
            // 
            resources.ApplyResources(this.groupBoxPythonAutomationElements, "groupBoxPythonAutomationElements");
            this.groupBoxPythonAutomationElements.Controls.Add(this.buttonCopyAutomationElementName);
            this.groupBoxPythonAutomationElements.Controls.Add(this.listBoxAutomationElements);
            this.groupBoxPythonAutomationElements.Name = "groupBoxPythonAutomationElements";
            this.groupBoxPythonAutomationElements.TabStop = false;
            // 
            // listBoxAutomationElements
            // 
            resources.ApplyResources(this.listBoxAutomationElements, "listBoxAutomationElements");
            this.listBoxAutomationElements.FormattingEnabled = true;
            this.listBoxAutomationElements.Name = "listBoxAutomationElements";
            // 
            // PreferenceUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPythonAutomationElements);
            this.Controls.Add(this.groupBoxPythonRules);
            this.Controls.Add(this.groupBoxRuleConfiguration);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "PreferenceUserControl";
            this.groupBoxRuleConfiguration.ResumeLayout(false);
            this.groupBoxPythonRules.ResumeLayout(false);
            this.groupBoxPythonRules.PerformLayout();
            this.groupBoxPythonAutomationElements.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Label labelRuleConfigurationFileName;
        private OpenFileDialog openFileDialogRuleConfiguration;
        private Button buttonRuleConfigurationSelect;
        private GroupBox groupBoxRuleConfiguration;
        private GroupBox groupBoxPythonRules;
        private ListBox listBoxPythonPath;
        private Button buttonRemovePath;
        private Button buttonAddPath;
        private Button buttonReloadPythonRules;
        private CheckBox checkBoxEnablePythonRules;
        private FolderBrowserDialog folderBrowserDialog;
        private ToolTip toolTip;
        private Button buttonShowRuleConfiguration;
        private Label labelRuleConfigurationPathName;
        private SaveFileDialog saveFileDialogRuleConfiguration;
        private Button buttonRuleConfigurationReset;
        private GroupBox groupBoxPythonAutomationElements;
        private ListBox listBoxAutomationElements;
        private Button buttonCopyAutomationElementName;
    }
}
