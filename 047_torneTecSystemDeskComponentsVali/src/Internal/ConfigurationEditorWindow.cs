/*
 * Runs a modal Windows Forms dialog that lists the rules held by a ConfigurationEditor in a grid,
 * shows one rule's details, and lets the user switch rules on or off one at a time, all at once or
 * back to their defaults. The constructor builds the editor from the known rules and the XML path,
 * then fills the grid once; from then on the text in each row's ID column is the only link back to
 * the rule objects in RuleConfiguration. Every change to enabled status passes through
 * ChangeRuleEnableStatusMethod, which updates the editor and the grid cell together and sets the
 * configurationChanged flag. ShowEditor blocks until the form closes and returns that flag. A
 * separate flag, RuleConfiguration.Changed, decides whether closing asks the user to save, discard
 * or stay open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using torneTec.SystemDesk.Components.ValidationManager.Messages;
using torneTec.SystemDesk.Core;
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// User interface class for editing validation rule configurations.
    /// </summary>
    internal class ConfigurationEditorWindow : Form
    {
        #region Private Fields

        /// <summary>
        /// Configuration editor handling configurable rules
        /// </summary>
        private readonly ConfigurationEditor configurationEditor;

        /// <summary>
        /// Configuration manager handling configuration persistence and sharing
        /// </summary>
        private readonly ConfigurationManager configurationManager;

        /// <summary>
        /// File path of configuration in editor
        /// </summary>
        private string configurationFilePath;

        /// <summary>
        /// Flag which indicates that configuration has changed in editor
        /// </summary>
        private bool configurationChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationEditorWindow"/> class.
        /// </summary>
        /// <param name="configurationManager">The configurationManager.</param>
        /// <param name="allknownrules">The allknownrules.</param>
        /// <param name="xmlpath">The xmlpath.</param>
        internal ConfigurationEditorWindow(ConfigurationManager configurationManager, ValidationRuleCollection allknownrules, string xmlpath)
        {
            // The designer method must run first, because it creates the labels and the grid that
            // the lines below write to; touching them earlier would throw NullReferenceException.
            InitializeComponent();
            this.configurationManager = configurationManager;
            this.configurationEditor = new ConfigurationEditor(allknownrules, xmlpath);
            this.configurationFilePath = xmlpath;
            // The path labels change only when the file already exists; otherwise they keep their
            // designer placeholder text.
            if (File.Exists(xmlpath))
            {
                FileInfo fileInfo = new FileInfo(xmlpath);
                // Splits the path over two labels, with a trailing backslash on the folder, e.g.
                // C:\cfg\rules.xml gives "C:\cfg\" and "rules.xml".
                this.labelConfigurationPath.Text = fileInfo.DirectoryName + "\\";
                this.labelConfigurationFileName.Text = fileInfo.Name;
            }
            // Runs after the editor is built, since it reads the editor's RuleConfiguration.
            this.ShowRules();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Shows the rules as configured.
        /// </summary>
        private void ShowRules()
        {
            string ruleName;

            // Rows are added in the order of RuleConfiguration.Rules, and each row's values follow
            // the designer's column order: Enabled, ID, Severity, Name.
            foreach (ConfigurationEditorRule rule in this.configurationEditor.RuleConfiguration.Rules)
            {
                ruleName = rule.Name;

                // Remove ID if ID is included in name
                if (ruleName.StartsWith(rule.ID + " "))
                {
                    ruleName = ruleName.Substring(rule.ID.Length);
                }
                datagridviewRuleList.Rows.Add(rule.Enabled, rule.ID, rule.Severity, ruleName);
            }
        }

        /// <summary>
        /// Shows the details.
        /// </summary>
        /// <param name="rowIndex">Index of the row.</param>
        private void ShowDetails(int rowIndex)
        {
            // Looks the rule up by the ID text in the grid row, so the details come from the
            // editor's rule object rather than from the grid cells.
            string id = this.GetRuleIDfromDataGridView(rowIndex);
            ConfigurationEditorRule rule = this.configurationEditor.RuleConfiguration[id];
            this.textBoxDescription.Text = rule.Description;
            this.listboxElementTypes.Items.Clear();

            foreach (string elementType in rule.ElementTypes)
            {
                // Keeps the text before the first "(", e.g. "Block (Type)" becomes "Block ". For
                // an entry without "(", IndexOf returns -1, and Remove rejects that with
                // ArgumentOutOfRangeException.
                this.listboxElementTypes.Items.Add(elementType.Remove(elementType.IndexOf("(")));
            }

            // Custom rules show their path, class and module with those controls enabled. Other
            // rules show a resource text in the path box, blank the other two boxes and grey out
            // all six controls. The boxes are read-only in the designer, so enabling them does not
            // make them editable.
            if (rule.CustomRule)
            {
                this.textboxCustomRulePath.Text = rule.CustomRulePath;
                this.textboxClassName.Text = rule.CustomRuleClass;
                this.textboxModuleName.Text = rule.CustomRuleModule;
                this.textboxCustomRulePath.Enabled = true;
                this.textboxClassName.Enabled = true;
                this.textboxModuleName.Enabled = true;
                this.labelClassName.Enabled = true;
                this.labelCustomRulePath.Enabled = true;
                this.labelModulName.Enabled = true;
            }
            else
            {
                this.textboxCustomRulePath.Text = Properties.Resources.ConfigurationEditorRuleIsInternalName;
                this.textboxClassName.Text = string.Empty;
                this.textboxModuleName.Text = string.Empty;
                this.textboxCustomRulePath.Enabled = false;
                this.textboxClassName.Enabled = false;
                this.textboxModuleName.Enabled = false;
                this.labelClassName.Enabled = false;
                this.labelCustomRulePath.Enabled = false;
                this.labelModulName.Enabled = false;
            }
        }

        /// <summary>
        /// Changes the rule enable status method.
        /// </summary>
        /// <param name="rowIndex">Index of the row to change.</param>
        /// <param name="newEnableStatus">New enable status.</param>
        private void ChangeRuleEnableStatusMethod(int rowIndex, bool newEnableStatus)
        {
            if (this.configurationEditor != null)
            {
                // The editor is updated first. The new value is then written back into the Enabled
                // cell, so the grid matches even when the call comes from a button rather than a
                // click. Last, the flag returned by ShowEditor is set; this happens even when the
                // new value equals the old one.
                string id = this.GetRuleIDfromDataGridView(rowIndex);
                this.configurationEditor.ChangeRuleEnableStatus(id, newEnableStatus);
                this.datagridviewRuleList.Rows[rowIndex].Cells[ColumnNames.columnEnabled].Value = newEnableStatus;
                this.configurationChanged = true;
            }
        }

        /// <summary>
        /// Toggles all rules.
        /// </summary>
        /// <param name="status">The status.</param>
        private void ToggleAll(bool status)
        {
            // Visits every row. The grid has AllowUserToAddRows false, so there is no empty
            // new-row placeholder here that would lack an ID.
            foreach (DataGridViewRow row in this.datagridviewRuleList.Rows)
            {
                this.ChangeRuleEnableStatusMethod(row.Index, status);
            }
        }

        /// <summary>
        /// Gets the rule IDfrom data grid view.
        /// </summary>
        /// <param name="rowIndex">Index of the row.</param>
        /// <returns>the ID of a row in the datagridview</returns>
        private string GetRuleIDfromDataGridView(int rowIndex)
        {
            // Returns the ID cell's value as text. The ID column is read-only in the designer, so
            // this value stays as ShowRules wrote it. A null cell value would throw here.
            return this.datagridviewRuleList.Rows[rowIndex].Cells[ColumnNames.columnID].Value.ToString();
        }

        /// <summary>
        /// Changetoes the defaul values.
        /// </summary>
        private void ChangetoDefaulValues()
        {
            string id;
            // For each row, asks the editor for the default enabled state of that ID and routes it
            // through ChangeRuleEnableStatusMethod, so the editor, the grid and the change flag
            // all update together.
            foreach (DataGridViewRow row in this.datagridviewRuleList.Rows)
            {
                id = this.GetRuleIDfromDataGridView(row.Index);
                this.ChangeRuleEnableStatusMethod(row.Index, this.configurationEditor.GetDefaultValue(id));
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Shows the editor modal.
        /// </summary>
        /// <returns>True, if configuration is changed</returns>
        internal bool ShowEditor()
        {
            // ShowDialog blocks until the form has closed, FormClosing included. The result
            // reports only enable-status changes made in this window, whether or not they were
            // saved.
            this.ShowDialog();
            return this.configurationChanged;
        }

        #endregion

        #region Event-Handler

        /// <summary>
        /// Cells the enter in DataGridView.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="dataGridViewCellEventArgs">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void datagridviewRuleList_CellEnter(object sender, DataGridViewCellEventArgs dataGridViewCellEventArgs)
        {
            // Fires whenever the current cell moves, by mouse or keyboard, so the details panel
            // follows the current row.
            this.ShowDetails(dataGridViewCellEventArgs.RowIndex);
        }

        /// <summary>
        /// Cells the content click in DataGridView.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="dataGridViewCellEventArgs">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void datagridviewRuleList_CellContentClick(object sender, DataGridViewCellEventArgs dataGridViewCellEventArgs)
        {
            // The designer wires this handler to both CellContentClick and CellContentDoubleClick.
            // It acts only on the Enabled column and skips the header row, whose RowIndex is -1.
            if (this.datagridviewRuleList.Columns[dataGridViewCellEventArgs.ColumnIndex].Name == ColumnNames.columnEnabled && dataGridViewCellEventArgs.RowIndex != -1)
            {
                // Commits the pending checkbox edit, so the cell's Value already holds the toggled
                // bool when it is read on the next line.
                this.datagridviewRuleList.EndEdit();
                // Reads the value from the first selected row rather than the event's row. With
                // FullRowSelect and MultiSelect false, clicking a cell selects that row, so both
                // point to the same rule.
                this.ChangeRuleEnableStatusMethod(dataGridViewCellEventArgs.RowIndex, (bool)this.datagridviewRuleList.SelectedRows[0].Cells["clmEnabled"].Value);
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where unsaved changes are handled. This button is also the
            // form's CancelButton, so pressing Escape reaches the same path.
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the buttonEnableAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonEnableAll_Click(object sender, EventArgs e)
        {
            // Enables every row through the shared status method.
            this.ToggleAll(true);
        }

        /// <summary>
        /// Handles the Click event of the buttonDisableAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonDisableAll_Click(object sender, EventArgs e)
        {
            // Disables every row through the shared status method.
            this.ToggleAll(false);
        }

        /// <summary>
        /// Handles the Click event of the buttonSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Saves to the current path, which is either the constructor's path or the last Save
            // As target. The success result is not checked here.
            this.configurationEditor.SaveCurrentConfiguration(this.configurationFilePath);
        }

        /// <summary>
        /// Handles the Click event of the buttonSaveAs control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            // With AddExtension and DefaultExt set, a name typed without an extension gets ".xml"
            // added.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = ".xml";
            dialog.Filter = "XML Configuration File (*.xml)|*.xml";
            dialog.AddExtension = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The field takes the new path before the save is attempted, so later Save clicks
                // and the closing prompt use this file.
                this.configurationFilePath = dialog.FileName;
                if (!String.IsNullOrEmpty(this.configurationFilePath))
                {
                    // Only after a successful save is the file registered with the configuration
                    // manager and the path labels refreshed, using the same two-label split as the
                    // constructor.
                    if (this.configurationEditor.SaveCurrentConfiguration(this.configurationFilePath))
                    {
                        this.configurationManager.AddConfiguration(this.configurationFilePath, false);
                        if (File.Exists(this.configurationFilePath))
                        {
                            FileInfo fileInfo = new FileInfo(this.configurationFilePath);
                            this.labelConfigurationPath.Text = fileInfo.DirectoryName + "\\";
                            this.labelConfigurationFileName.Text = fileInfo.Name;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonDefault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonDefault_Click(object sender, EventArgs e)
        {
            this.ChangetoDefaulValues();
        }

        /// <summary>
        /// Handles the FormClosing event of the ConfigurationEditorWindow control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void ConfigurationEditorWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This checks the editor's own Changed flag, not configurationChanged, so it controls
            // only the save prompt, not ShowEditor's result.
            if (this.configurationEditor.RuleConfiguration.Changed)
            {
                // The warning names the current file; Display returns the user's choice as a
                // DialogResultCode.
                RawMessage message = new ValidationChangesNotSavedWarnMessage(this.configurationFilePath);
                DialogResultCode dialogResultCode = message.Submit().Display();
                switch (dialogResultCode)
                {
                    case DialogResultCode.Yes:
                        // Yes saves to the current path. If SaveCurrentConfiguration returns
                        // false, the close is cancelled and the window stays open.
                        if (!this.configurationEditor.SaveCurrentConfiguration(this.configurationFilePath))
                        {
                            // Canceled by user in save file dialog
                            e.Cancel = true; 
                        }
                        break;
                    case DialogResultCode.No:
                        // No clears Changed so the edits are dropped from the prompt's view; the
                        // close goes on, and a later close will not ask again.
                        this.configurationEditor.RuleConfiguration.Changed = false;
                        break;
                    case DialogResultCode.Cancel:
                        // Cancel keeps the window open with its edits intact.
                        e.Cancel = true;
                        break;
                    // Any other result lets the close go on without saving.
                    default:
                        break;
                }
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the ToolTip created in InitializeComponent, so
            // disposing it also releases the ToolTip. The controls themselves are disposed through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region User Interface Properties

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Button for saving the configuration in new file
        /// </summary>
        private Button buttonSaveAs;

        /// <summary>
        /// Button for saving the current configuration
        /// </summary>
        private Button buttonSave;

        /// <summary>
        /// Button for setting the rule configuration to the default values
        /// </summary>
        private Button buttonDefault;

        /// <summary>
        /// Button for enabling all rules
        /// </summary>
        private Button buttonEnableAll;

        /// <summary>
        /// DataGridView which lists the rules
        /// </summary>
        private DataGridView datagridviewRuleList;

        /// <summary>
        /// GroupBox which contains the rule information
        /// </summary>
        private GroupBox groupboxDetails;

        /// <summary>
        /// Label for the Rule-description
        /// </summary>
        private Label labelDescription;

        /// <summary>
        /// Label for the Element-Types of the rule
        /// </summary>
        private Label labelElementTypes;

        /// <summary>
        /// Label for the path of the custom rule
        /// </summary>
        private Label labelCustomRulePath;

        /// <summary>
        /// Textbox for the path of the custom rule
        /// </summary>
        private TextBox textboxCustomRulePath;

        /// <summary>
        /// Button for closing the configuration editor
        /// </summary>
        private Button buttonClose;

        /// <summary>
        /// Label for the path of the validation configuration
        /// </summary>
        private Label labelConfigurationPath;

        /// <summary>
        /// ListBox for the rule element-types
        /// </summary>
        private ListBox listboxElementTypes;

        /// <summary>
        /// ToolTip for all Buttons
        /// </summary>
        private ToolTip tlTpButtonToolTip;

        /// <summary>
        ///  Textbox for the module name of the custom rule
        /// </summary>
        private TextBox textboxModuleName;

        /// <summary>
        /// Label for the module name of the custom rule
        /// </summary>
        private Label labelModulName;

        /// <summary>
        /// GroupBox for the custom rule
        /// </summary>
        private GroupBox groupboxCustomRule;

        /// <summary>
        /// Label for the class name of the custom rule
        /// </summary>
        private Label labelClassName;

        /// <summary>
        /// Textbox for the class name of the custom rule
        /// </summary>
        private TextBox textboxClassName;

        /// <summary>
        /// Button for set all rules to disabled
        /// </summary>
        private Button buttonDisableAll;

        /// <summary>
        /// Groupbox for the path of the validation configuration
        /// </summary>
        private GroupBox groupboxPath;

        /// <summary>
        /// Label for the file-name of the validation configuration
        /// </summary>
        private Label labelConfigurationFileName;

        /// <summary>
        /// Textbox which contains the rule description
        /// </summary>
        private TextBox textBoxDescription;

        /// <summary>
        /// DataGridView-Column which contains the enable status of the rule
        /// </summary>
        private DataGridViewCheckBoxColumn clmEnabled;

        /// <summary>
        /// DataGridView-Column which contains the rule ID
        /// </summary>
        private DataGridViewTextBoxColumn clmID;

        /// <summary>
        /// DataGridView-Column which contains the rule severity
        /// </summary>
        private DataGridViewTextBoxColumn clmSeverity;

        /// <summary>
        /// DataGridView-Column which contains the rule name
        /// </summary>
        private DataGridViewTextBoxColumn clmName;



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonSaveAs = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.buttonEnableAll = new System.Windows.Forms.Button();
            this.datagridviewRuleList = new System.Windows.Forms.DataGridView();
            this.clmEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSeverity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupboxDetails = new System.Windows.Forms.GroupBox();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.listboxElementTypes = new System.Windows.Forms.ListBox();
            this.labelElementTypes = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.groupboxCustomRule = new System.Windows.Forms.GroupBox();
            this.labelClassName = new System.Windows.Forms.Label();
            this.textboxClassName = new System.Windows.Forms.TextBox();
            this.textboxModuleName = new System.Windows.Forms.TextBox();
            this.labelModulName = new System.Windows.Forms.Label();
            this.labelCustomRulePath = new System.Windows.Forms.Label();
            this.textboxCustomRulePath = new System.Windows.Forms.TextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelConfigurationPath = new System.Windows.Forms.Label();
            this.tlTpButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.buttonDisableAll = new System.Windows.Forms.Button();
            this.groupboxPath = new System.Windows.Forms.GroupBox();
            this.labelConfigurationFileName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewRuleList)).BeginInit();
            this.groupboxDetails.SuspendLayout();
            this.groupboxCustomRule.SuspendLayout();
            this.groupboxPath.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveAs.Location = new System.Drawing.Point(405, 8);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveAs.TabIndex = 0;
            this.buttonSaveAs.Text = "Save &As...";
            this.tlTpButtonToolTip.SetToolTip(this.buttonSaveAs, "Save current Configuration in new File");
            this.buttonSaveAs.UseVisualStyleBackColor = true;
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(405, 37);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "&Save";
            this.tlTpButtonToolTip.SetToolTip(this.buttonSave, "Save current Configuration");
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonDefault
            // 
            this.buttonDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDefault.Location = new System.Drawing.Point(405, 162);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(75, 23);
            this.buttonDefault.TabIndex = 5;
            this.buttonDefault.Text = "De&fault";
            this.tlTpButtonToolTip.SetToolTip(this.buttonDefault, "Set all Rules to default Status");
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // buttonEnableAll
            // 
            this.buttonEnableAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEnableAll.Location = new System.Drawing.Point(405, 104);
            this.buttonEnableAll.Name = "buttonEnableAll";
            this.buttonEnableAll.Size = new System.Drawing.Size(75, 23);
            this.buttonEnableAll.TabIndex = 3;
            this.buttonEnableAll.Text = "&Enable All";
            this.tlTpButtonToolTip.SetToolTip(this.buttonEnableAll, "Enable all Rules");
            this.buttonEnableAll.UseVisualStyleBackColor = true;
            this.buttonEnableAll.Click += new System.EventHandler(this.buttonEnableAll_Click);
            // 
            // datagridviewRuleList
            // 
            this.datagridviewRuleList.AllowUserToAddRows = false;
            this.datagridviewRuleList.AllowUserToDeleteRows = false;
            this.datagridviewRuleList.AllowUserToResizeRows = false;
            this.datagridviewRuleList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.datagridviewRuleList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridviewRuleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridviewRuleList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmEnabled,
            this.clmID,
            this.clmSeverity,
            this.clmName});
            this.datagridviewRuleList.Location = new System.Drawing.Point(4, 63);
            this.datagridviewRuleList.MultiSelect = false;
            this.datagridviewRuleList.Name = "datagridviewRuleList";
            this.datagridviewRuleList.RowHeadersVisible = false;
            this.datagridviewRuleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridviewRuleList.Size = new System.Drawing.Size(395, 122);
            this.datagridviewRuleList.TabIndex = 6;
            this.datagridviewRuleList.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewRuleList_CellContentClick);
            this.datagridviewRuleList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewRuleList_CellEnter);
            this.datagridviewRuleList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewRuleList_CellContentClick);
            // 
            // clmEnabled
            // 
            this.clmEnabled.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clmEnabled.HeaderText = "Enabled";
            this.clmEnabled.MinimumWidth = 70;
            this.clmEnabled.Name = "clmEnabled";
            this.clmEnabled.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmEnabled.Width = 70;
            // 
            // clmID
            // 
            this.clmID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmID.HeaderText = "ID";
            this.clmID.MinimumWidth = 80;
            this.clmID.Name = "clmID";
            this.clmID.ReadOnly = true;
            this.clmID.Width = 80;
            // 
            // clmSeverity
            // 
            this.clmSeverity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmSeverity.HeaderText = "Severity";
            this.clmSeverity.MinimumWidth = 100;
            this.clmSeverity.Name = "clmSeverity";
            this.clmSeverity.ReadOnly = true;
            // 
            // clmName
            // 
            this.clmName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmName.HeaderText = "Name";
            this.clmName.MinimumWidth = 400;
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            this.clmName.Width = 400;
            // 
            // groupboxDetails
            // 
            this.groupboxDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupboxDetails.Controls.Add(this.textBoxDescription);
            this.groupboxDetails.Controls.Add(this.listboxElementTypes);
            this.groupboxDetails.Controls.Add(this.labelElementTypes);
            this.groupboxDetails.Controls.Add(this.labelDescription);
            this.groupboxDetails.Location = new System.Drawing.Point(4, 191);
            this.groupboxDetails.Name = "groupboxDetails";
            this.groupboxDetails.Size = new System.Drawing.Size(395, 224);
            this.groupboxDetails.TabIndex = 7;
            this.groupboxDetails.TabStop = false;
            this.groupboxDetails.Text = "Details";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDescription.Location = new System.Drawing.Point(91, 19);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDescription.Size = new System.Drawing.Size(298, 124);
            this.textBoxDescription.TabIndex = 5;
            // 
            // listboxElementTypes
            // 
            this.listboxElementTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listboxElementTypes.BackColor = System.Drawing.SystemColors.Control;
            this.listboxElementTypes.FormattingEnabled = true;
            this.listboxElementTypes.Location = new System.Drawing.Point(91, 149);
            this.listboxElementTypes.Name = "listboxElementTypes";
            this.listboxElementTypes.Size = new System.Drawing.Size(298, 69);
            this.listboxElementTypes.TabIndex = 7;
            // 
            // labelElementTypes
            // 
            this.labelElementTypes.AutoSize = true;
            this.labelElementTypes.Location = new System.Drawing.Point(6, 149);
            this.labelElementTypes.Name = "labelElementTypes";
            this.labelElementTypes.Size = new System.Drawing.Size(77, 13);
            this.labelElementTypes.TabIndex = 6;
            this.labelElementTypes.Text = "Element Types";
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(6, 19);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(60, 13);
            this.labelDescription.TabIndex = 4;
            this.labelDescription.Text = "Description";
            // 
            // groupboxCustomRule
            // 
            this.groupboxCustomRule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupboxCustomRule.Controls.Add(this.labelClassName);
            this.groupboxCustomRule.Controls.Add(this.textboxClassName);
            this.groupboxCustomRule.Controls.Add(this.textboxModuleName);
            this.groupboxCustomRule.Controls.Add(this.labelModulName);
            this.groupboxCustomRule.Controls.Add(this.labelCustomRulePath);
            this.groupboxCustomRule.Controls.Add(this.textboxCustomRulePath);
            this.groupboxCustomRule.Location = new System.Drawing.Point(4, 421);
            this.groupboxCustomRule.Name = "groupboxCustomRule";
            this.groupboxCustomRule.Size = new System.Drawing.Size(395, 97);
            this.groupboxCustomRule.TabIndex = 8;
            this.groupboxCustomRule.TabStop = false;
            this.groupboxCustomRule.Text = "Custom Rule";
            // 
            // labelClassName
            // 
            this.labelClassName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelClassName.AutoSize = true;
            this.labelClassName.Location = new System.Drawing.Point(6, 71);
            this.labelClassName.Name = "labelClassName";
            this.labelClassName.Size = new System.Drawing.Size(63, 13);
            this.labelClassName.TabIndex = 4;
            this.labelClassName.Text = "Class Name";
            // 
            // textboxClassName
            // 
            this.textboxClassName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textboxClassName.Location = new System.Drawing.Point(91, 68);
            this.textboxClassName.Name = "textboxClassName";
            this.textboxClassName.ReadOnly = true;
            this.textboxClassName.Size = new System.Drawing.Size(298, 20);
            this.textboxClassName.TabIndex = 5;
            // 
            // textboxModuleName
            // 
            this.textboxModuleName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textboxModuleName.Location = new System.Drawing.Point(91, 42);
            this.textboxModuleName.Name = "textboxModuleName";
            this.textboxModuleName.ReadOnly = true;
            this.textboxModuleName.Size = new System.Drawing.Size(298, 20);
            this.textboxModuleName.TabIndex = 3;
            // 
            // labelModulName
            // 
            this.labelModulName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelModulName.AutoSize = true;
            this.labelModulName.Location = new System.Drawing.Point(6, 45);
            this.labelModulName.Name = "labelModulName";
            this.labelModulName.Size = new System.Drawing.Size(73, 13);
            this.labelModulName.TabIndex = 2;
            this.labelModulName.Text = "Module Name";
            // 
            // labelCustomRulePath
            // 
            this.labelCustomRulePath.AutoSize = true;
            this.labelCustomRulePath.Location = new System.Drawing.Point(6, 19);
            this.labelCustomRulePath.Name = "labelCustomRulePath";
            this.labelCustomRulePath.Size = new System.Drawing.Size(29, 13);
            this.labelCustomRulePath.TabIndex = 0;
            this.labelCustomRulePath.Text = "Path";
            // 
            // textboxCustomRulePath
            // 
            this.textboxCustomRulePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textboxCustomRulePath.Location = new System.Drawing.Point(91, 16);
            this.textboxCustomRulePath.Name = "textboxCustomRulePath";
            this.textboxCustomRulePath.ReadOnly = true;
            this.textboxCustomRulePath.Size = new System.Drawing.Size(298, 20);
            this.textboxCustomRulePath.TabIndex = 1;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(405, 66);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "&Close";
            this.tlTpButtonToolTip.SetToolTip(this.buttonClose, "Close Configuration Editor");
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelConfigurationPath
            // 
            this.labelConfigurationPath.AutoSize = true;
            this.labelConfigurationPath.Location = new System.Drawing.Point(6, 16);
            this.labelConfigurationPath.Name = "labelConfigurationPath";
            this.labelConfigurationPath.Size = new System.Drawing.Size(101, 13);
            this.labelConfigurationPath.TabIndex = 0;
            this.labelConfigurationPath.Text = "lblConfigurationPath";
            // 
            // buttonDisableAll
            // 
            this.buttonDisableAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDisableAll.Location = new System.Drawing.Point(405, 133);
            this.buttonDisableAll.Name = "buttonDisableAll";
            this.buttonDisableAll.Size = new System.Drawing.Size(75, 23);
            this.buttonDisableAll.TabIndex = 4;
            this.buttonDisableAll.Text = "&Disable All";
            this.tlTpButtonToolTip.SetToolTip(this.buttonDisableAll, "Disable all Rules");
            this.buttonDisableAll.UseVisualStyleBackColor = true;
            this.buttonDisableAll.Click += new System.EventHandler(this.buttonDisableAll_Click);
            // 
            // groupboxPath
            // 
            this.groupboxPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupboxPath.Controls.Add(this.labelConfigurationFileName);
            this.groupboxPath.Controls.Add(this.labelConfigurationPath);
            this.groupboxPath.Location = new System.Drawing.Point(4, 2);
            this.groupboxPath.Name = "groupboxPath";
            this.groupboxPath.Size = new System.Drawing.Size(395, 55);
            this.groupboxPath.TabIndex = 9;
            this.groupboxPath.TabStop = false;
            this.groupboxPath.Text = "Rule configuration file";
            // 
            // labelConfigurationFileName
            // 
            this.labelConfigurationFileName.AutoSize = true;
            this.labelConfigurationFileName.Location = new System.Drawing.Point(6, 35);
            this.labelConfigurationFileName.Name = "labelConfigurationFileName";
            this.labelConfigurationFileName.Size = new System.Drawing.Size(123, 13);
            this.labelConfigurationFileName.TabIndex = 1;
            this.labelConfigurationFileName.Text = "lblConfigurationFileName";
            // 
            // ConfigurationEditorWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(492, 541);
            this.Controls.Add(this.groupboxCustomRule);
            this.Controls.Add(this.groupboxPath);
            this.Controls.Add(this.buttonDisableAll);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupboxDetails);
            this.Controls.Add(this.datagridviewRuleList);
            this.Controls.Add(this.buttonEnableAll);
            this.Controls.Add(this.buttonDefault);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonSaveAs);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 575);
            this.Name = "ConfigurationEditorWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Configuration Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigurationEditorWindow_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewRuleList)).EndInit();
            this.groupboxDetails.ResumeLayout(false);
            this.groupboxDetails.PerformLayout();
            this.groupboxCustomRule.ResumeLayout(false);
            this.groupboxCustomRule.PerformLayout();
            this.groupboxPath.ResumeLayout(false);
            this.groupboxPath.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
