/*
 * A WinForms property panel that edits a single CodeDependency taken from the first element of the
 * list assigned to DataObjects. Binding wires the file identifier, the tool name and the notation
 * of the dependency's FileURI object to the editors, maps the Usages enum onto the combo box, and
 * shows min/max version editors only for library dependencies. Most edit handlers change the
 * shared file object, assign it back to FileURI and then invoke the DataChanged callback. The tool
 * dialog works only when ContainerObject is an IServiceProvider that supplies an IDialogManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using DevExpress.XtraEditors.Controls;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.Projects;
using System.IO;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class CodeDependencyGeneralControl : UserControl, IPropertyUserControl
    {
        /// <summary>
        /// Holds the list passed to DataObjects; only element 0 is ever read.
        /// </summary>
        private List<object> objectList;
        /// <summary>
        /// Callback supplied by the host; handlers invoke it with null sender and null arguments
        /// after they change the dependency.
        /// </summary>
        private EventHandler dataChanged;
        private object containerObject;
        /// <summary>
        /// The dependency being edited, set by BindToDataSources; null until a CodeDependency has
        /// been bound.
        /// </summary>
        private CodeDependency codeDependency;
        private SoftwareSystemToolDescription toolDescription;
        /// <summary>
        /// Working file object shared by all handlers: the dependency's existing FileURI, or a new
        /// empty one when it had none. Handlers change it and then assign it back to FileURI.
        /// </summary>
        private XSoftwareSystemFile file;

        private CommonBindingSource generalBindingSource;
        private CommonBindingSource fileBindingSource;
        private CommonBindingSource toolBindingSource;
        private System.ComponentModel.IContainer components;
        private ComboBox usageComboBox;
        private Label usageLabel;
        private Label maxVersionLabel;
        private Label minVersionLabel;
        private TextBox notationTextBox;
        private Label label3;
        private Label label2;
        private Label fileLabel;
        private DevExpress.XtraEditors.ButtonEdit toolButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit fileTextBox;
        private VersionControl maxVersionControl;
        private VersionControl minVersionControl;

        public CodeDependencyGeneralControl()
        {
            InitializeComponent();
        }

        #region IPropertyUserControl Members
        /// <summary>
        /// Null values are ignored. A list that is not a List&lt;object&gt; leaves objectList null,
        /// so binding returns early and nothing is shown.
        /// </summary>
        public System.Collections.IList DataObjects
        {
            get
            {
                return objectList;
            }
            set
            {
                if (value != null)
                {
                    objectList = value as List<object>;
                    BindToDataSources();
                }
            }
        }

        public EventHandler DataChanged
        {
            get
            {
                return dataChanged;
            }
            set
            {
                dataChanged = value;
            }
        }

        public object ContainerObject
        {
            set { containerObject = value; }
        }

        /// <summary>
        /// Valid when the dependency reports an empty IDataErrorInfo.Error. It reads codeDependency
        /// directly, so a CodeDependency must already have been bound.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return (string.IsNullOrEmpty(((IDataErrorInfo)codeDependency).Error));
            }
        }

        /// <summary>
        /// Matches BindToDataSources, which edits only the first data object.
        /// </summary>
        public bool SupportsMultiEdit
        {
            get { return false; }
        }
        #endregion

        #region Helpers
        private void BindToDataSources()
        {
            if (objectList == null)
            {
                return;
            }
            // Any other type in slot 0 leaves the controls unbound.
            codeDependency = objectList[0] as CodeDependency;
            if (codeDependency != null)
            {
                BindToControls();
            }
        }

        private void BindToControls()
        {
            if (codeDependency == null)
            {
                return;
            }

            generalBindingSource = new CommonBindingSource();
            generalBindingSource.BeginInit();
            generalBindingSource.DataSource = codeDependency;
            generalBindingSource.EndInit();

            // Data binding is set up only when a FileURI exists. Otherwise the fresh file object
            // is used, and the first edit assigns it to the dependency.
            if (((FileDependency)codeDependency).FileURI != null)
            {
                file = ((FileDependency)codeDependency).FileURI;

                fileBindingSource = new CommonBindingSource();
                fileBindingSource.BeginInit();
                fileBindingSource.DataSource = ((FileDependency)codeDependency).FileURI;
                fileBindingSource.EndInit();

                fileTextBox.DataBindings.Add("Text", fileBindingSource, "URIdentifierGui", false, DataSourceUpdateMode.OnPropertyChanged);

                // The tool box is bound only when a tool exists. Typing a name later creates the
                // tool through ToolEditBox_Changed.
                if (((FileDependency)codeDependency).FileURI.ToolGui != null)
                {
                    toolBindingSource = new CommonBindingSource();
                    toolBindingSource.BeginInit();
                    toolBindingSource.DataSource = ((FileDependency)codeDependency).FileURI.ToolGui;
                    toolBindingSource.EndInit();

                    toolButtonEdit.DataBindings.Add("Text", toolBindingSource, "NameGui", false, DataSourceUpdateMode.OnPropertyChanged);
                }
                notationTextBox.DataBindings.Add("Text", fileBindingSource, "NotationGui", false, DataSourceUpdateMode.OnPropertyChanged);
            }
            else
            {
                file = new XSoftwareSystemFile();
            }
            // Maps the enum to the combo index in the order of the designer's item list: Build 0,
            // Compile 1, Execute 2, Link 3. Any other value leaves the selection unchanged.
            // Setting SelectedIndex fires usageComboBox_SelectedIndexChanged, which writes the
            // same value back.
            if (codeDependency.Usages == DependencyUsageEnum.Build)
                usageComboBox.SelectedIndex = 0;
            if (codeDependency.Usages == DependencyUsageEnum.Compile)
                usageComboBox.SelectedIndex = 1;
            if (codeDependency.Usages == DependencyUsageEnum.Execute)
                usageComboBox.SelectedIndex = 2;
            if (codeDependency.Usages == DependencyUsageEnum.Link)
                usageComboBox.SelectedIndex = 3;

            // The library check comes first, so library dependencies get the version editors,
            // loaded from MinVersionGui and MaxVersionGui.
            if (codeDependency is LibraryDependency)
            {
                ControlsVisibility(true);
                maxVersionControl.ToolVersion = ((LibraryDependency)codeDependency).MaxVersionGui;
                minVersionControl.ToolVersion = ((LibraryDependency)codeDependency).MinVersionGui;
            }
            else if (codeDependency is FileDependency)
            {
                ControlsVisibility(false);
            }
        }

        /// <summary>
        /// The flag switches the caption between "Library:" and "File:" and shows or hides both
        /// version labels and editors together.
        /// </summary>
        private void ControlsVisibility(bool isVisible)
        {
            if (isVisible)
            {
                fileLabel.Text = "Library:";
            }
            else
            {
                fileLabel.Text = "File:";
            }
            maxVersionLabel.Visible = isVisible;
            minVersionLabel.Visible = isVisible;
            maxVersionControl.Visible = isVisible;
            minVersionControl.Visible = isVisible;
        }

        /// <summary>
        /// The reverse of the mapping in BindToControls. An index of -1 (no selection) leaves
        /// Usages unchanged. No DataChanged call is made here.
        /// </summary>
        private void usageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (usageComboBox.SelectedIndex == 0)
                codeDependency.Usages = DependencyUsageEnum.Build;
            if (usageComboBox.SelectedIndex == 1)
                codeDependency.Usages = DependencyUsageEnum.Compile;
            if (usageComboBox.SelectedIndex == 2)
                codeDependency.Usages = DependencyUsageEnum.Execute;
            if (usageComboBox.SelectedIndex == 3)
                codeDependency.Usages = DependencyUsageEnum.Link;
        }

        /// <summary>
        /// Returns without doing anything when the container is not a service provider or the
        /// description is null. The description is passed as the only element of the parameter
        /// list. The field is updated only on OK, but DataChanged fires whatever the result, as
        /// long as a dialog manager was found.
        /// </summary>
        private void Open_ToolDescriptionDialog(SoftwareSystemToolDescription toolDescription)
        {
            IServiceProvider provider = containerObject as IServiceProvider;
            if (provider == null)
            {
                return;
            }
            if (toolDescription == null)
            {
                return;
            }

            IDialogManager dialogManager = provider.GetService(typeof(IDialogManager)) as IDialogManager;
            if (dialogManager != null)
            {
                List<object> dialogParams = new List<object>(1);
                dialogParams.Add(toolDescription);
                if (dialogManager.ShowDialog(dialogParams) == DialogResult.OK)
                {
                    this.toolDescription = toolDescription;                    
                }
                if (dataChanged != null)
                {
                    dataChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Fires on every keystroke and on the binding's own updates, copying the text into the
        /// file's notation.
        /// </summary>
        private void notationTextBox_TextChanged(object sender, EventArgs e)
        {
            file.NotationGui = notationTextBox.Text;
            ((FileDependency)codeDependency).FileURI = file;
            if (dataChanged != null)
            {
                dataChanged(null, null);
            }
        }

        /// <summary>
        /// Edits the file's existing tool, or a new empty description when there is none.
        /// </summary>
        private void Show_ToolDescriptionProperties(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (file != null && file.ToolGui != null)
            {
                toolDescription = file.ToolGui;
            }
            else
            {
                toolDescription = new SoftwareSystemToolDescription();
            }

            Open_ToolDescriptionDialog(toolDescription);

            // Assigned whatever the dialog result was, so a new empty description becomes the
            // file's tool even when the dialog was not confirmed.
            file.ToolGui = toolDescription;
            if (file.ToolGui != null)
            {
                toolButtonEdit.Text = file.ToolGui.NameGui;
            }
            ((FileDependency)codeDependency).FileURI = file;
        }

        /// <summary>
        /// Trimmed text drives the tool. Empty text removes the existing tool. Text such as "  gcc
        /// " creates a tool if needed and sets its name to "gcc".
        /// </summary>
        private void ToolEditBox_Changed(object sender, EventArgs e)
        {
            string value = ((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim();
            if (value == string.Empty && file != null && file.ToolGui != null)
            {
                file.ToolGui = null;
            }
            else if (value != string.Empty && file != null)
            {
                if (file.ToolGui == null)
                {
                    file.ToolGui = new SoftwareSystemToolDescription();
                }
                
                file.ToolGui.NameGui = value;
                
            }
            ((FileDependency)codeDependency).FileURI = file;
            if (dataChanged != null)
            {
                dataChanged(null, null);
            }
        }

        /// <summary>
        /// The dialog starts in the directory of the root project's file. If the box already has
        /// text, it starts in that path's directory instead.
        /// </summary>
        private void Open_FileDialog(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            string baseUri = Path.GetDirectoryName(Project.RootProject.File);
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "All files (*.*)|*.*";
            fileDialog.FilterIndex = 1;
            fileDialog.InitialDirectory = baseUri;
            if (!string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim()))
            {
                fileDialog.InitialDirectory = Path.GetDirectoryName(((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim());
            }

            DialogResult result = fileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The trailing separator makes the prefix test match whole directories only and
                // makes Substring drop the separator. With base C:\proj, choosing
                // C:\proj\lib\a.dll stores the relative "lib\a.dll", while C:\project2\a.dll does
                // not match and stays absolute. StartsWith is case-sensitive here.
                baseUri += "\\";
                new Uri(baseUri);
                Uri chosenFile = new Uri(fileDialog.FileName);

                Uri normalizedUri = null;
                if (fileDialog.FileName.StartsWith(baseUri))
                {
                    normalizedUri = new Uri(fileDialog.FileName.Substring(baseUri.Length), UriKind.RelativeOrAbsolute);
                }
                else
                {
                    normalizedUri = chosenFile;
                }

                file.URIdentifierGui = normalizedUri;
                fileTextBox.Text = normalizedUri.OriginalString;
                ((FileDependency)codeDependency).FileURI = file;
            }           
        }

        /// <summary>
        /// Runs when the box loses focus. Empty text clears the identifier; other text is parsed as
        /// a relative or absolute Uri.
        /// </summary>
        private void FileTextBox_LostFocus(object sender, EventArgs e)
        {
            string value = ((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim();
                       
            if (value == string.Empty && file != null && file.URIdentifierGui != null)
            {
                file.URIdentifierGui = null;
            }
            else if (value != string.Empty && file != null)
            {
                try
                {
                    // Text starting with "www" is given the literal scheme prefix, and the changed
                    // text is written back to the box.
                    if (value.StartsWith("www"))
                    {
                        value = "http:\\\\" + value;
                        ((DevExpress.XtraEditors.ButtonEdit)sender).Text = value;
                    }

                    // A parse failure is swallowed and the previous identifier is kept. FileURI is
                    // still reassigned and DataChanged still fires.
                    file.URIdentifierGui = new Uri(value, UriKind.RelativeOrAbsolute);
                }
                catch
                { }
            }
            ((FileDependency)codeDependency).FileURI = file;

            if (dataChanged != null)
            {
                dataChanged(null, null);
            }
        
        }

        /// <summary>
        /// Assumes a LibraryDependency; the version editors are visible only in that case.
        /// </summary>
        private void MaxVersion_Changed(object sender, EventArgs e)
        {
            ((LibraryDependency)codeDependency).MaxVersionGui = maxVersionControl.ToolVersion;
            if (dataChanged != null)
            {
                dataChanged(null, null);
            }
        }

        /// <summary>
        /// Same as MaxVersion_Changed, but for the lower bound.
        /// </summary>
        private void MinVersion_Changed(object sender, EventArgs e)
        {
            ((LibraryDependency)codeDependency).MinVersionGui = minVersionControl.ToolVersion;
            if (dataChanged != null)
            {
                dataChanged(null, null);
            }
        }
        #endregion

        /// <summary>
        /// Fires on every edit of the file box, so the identifier follows the typed text before
        /// LostFocus runs.
        /// </summary>
        private void fileTextBox_EditValueChanged(object sender, EventArgs e)
        {
            if (file != null)
            {
                string value = ((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim();
                file.URIdentifierGui = new Uri(value, UriKind.RelativeOrAbsolute);
                ((FileDependency)codeDependency).FileURI = file;
            }
            if (dataChanged != null)
            {
                dataChanged(null, null);
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout and event wiring. The combo items must keep the order Build, Compile,
        /// Execute, Link for the index mapping to work. The initial version values are loaded from
        /// the control's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeDependencyGeneralControl));
            this.usageComboBox = new System.Windows.Forms.ComboBox();
            this.usageLabel = new System.Windows.Forms.Label();
            this.maxVersionLabel = new System.Windows.Forms.Label();
            this.minVersionLabel = new System.Windows.Forms.Label();
            this.notationTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.fileLabel = new System.Windows.Forms.Label();
            this.toolButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.fileTextBox = new DevExpress.XtraEditors.ButtonEdit();
            this.minVersionControl = new VersionControl();
            this.maxVersionControl = new VersionControl();
            ((System.ComponentModel.ISupportInitialize)(this.toolButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTextBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // usageComboBox
            // 
            this.usageComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.usageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.usageComboBox.FormattingEnabled = true;
            this.usageComboBox.Items.AddRange(new object[] {
            "Build",
            "Compile",
            "Execute",
            "Link"});
            this.usageComboBox.Location = new System.Drawing.Point(80, 84);
            this.usageComboBox.Name = "usageComboBox";
            this.usageComboBox.Size = new System.Drawing.Size(101, 21);
            this.usageComboBox.TabIndex = 4;
            this.usageComboBox.SelectedIndexChanged += new System.EventHandler(this.usageComboBox_SelectedIndexChanged);
            // 
            // usageLabel
            // 
            this.usageLabel.AutoSize = true;
            this.usageLabel.Location = new System.Drawing.Point(3, 87);
            this.usageLabel.Name = "usageLabel";
            this.usageLabel.Size = new System.Drawing.Size(41, 13);
            this.usageLabel.Text = "Usage:";
            // 
            // maxVersionLabel
            // 
            this.maxVersionLabel.AutoSize = true;
            this.maxVersionLabel.Location = new System.Drawing.Point(3, 140);
            this.maxVersionLabel.Name = "maxVersionLabel";
            this.maxVersionLabel.Size = new System.Drawing.Size(71, 13);
            this.maxVersionLabel.Text = "Max. Version:";
            // 
            // minVersionLabel
            // 
            this.minVersionLabel.AutoSize = true;
            this.minVersionLabel.Location = new System.Drawing.Point(3, 114);
            this.minVersionLabel.Name = "minVersionLabel";
            this.minVersionLabel.Size = new System.Drawing.Size(68, 13);
            this.minVersionLabel.Text = "Min. Version:";
            // 
            // notationTextBox
            // 
            this.notationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.notationTextBox.Location = new System.Drawing.Point(80, 58);
            this.notationTextBox.Name = "notationTextBox";
            this.notationTextBox.Size = new System.Drawing.Size(412, 20);
            this.notationTextBox.TabIndex = 3;
            this.notationTextBox.TextChanged += new System.EventHandler(this.notationTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.Text = "Notation:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.Text = "Tool:";
            // 
            // fileLabel
            // 
            this.fileLabel.AutoSize = true;
            this.fileLabel.Location = new System.Drawing.Point(3, 9);
            this.fileLabel.Name = "fileLabel";
            this.fileLabel.Size = new System.Drawing.Size(26, 13);
            this.fileLabel.Text = "File:";
            // 
            // toolButtonEdit
            // 
            this.toolButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toolButtonEdit.Location = new System.Drawing.Point(80, 32);
            this.toolButtonEdit.Name = "toolButtonEdit";
            this.toolButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.toolButtonEdit.Size = new System.Drawing.Size(412, 20);
            this.toolButtonEdit.TabIndex = 2;
            this.toolButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_ToolDescriptionProperties);
            this.toolButtonEdit.EditValueChanged += new System.EventHandler(this.ToolEditBox_Changed);
            // 
            // fileTextBox
            // 
            this.fileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fileTextBox.Location = new System.Drawing.Point(80, 6);
            this.fileTextBox.Name = "fileTextBox";
            this.fileTextBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fileTextBox.Size = new System.Drawing.Size(412, 20);
            this.fileTextBox.TabIndex = 1;
            this.fileTextBox.LostFocus += new System.EventHandler(this.FileTextBox_LostFocus);
            this.fileTextBox.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Open_FileDialog);
            this.fileTextBox.EditValueChanged += new System.EventHandler(this.fileTextBox_EditValueChanged);
            // 
            // minVersionControl
            // 
            this.minVersionControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.minVersionControl.Build = 0;
            this.minVersionControl.Location = new System.Drawing.Point(80, 111);
            this.minVersionControl.Major = 0;
            this.minVersionControl.Minor = 0;
            this.minVersionControl.Name = "minVersionControl";
            this.minVersionControl.Revision = 0;
            this.minVersionControl.Size = new System.Drawing.Size(225, 20);
            this.minVersionControl.TabIndex = 5;
            this.minVersionControl.ToolVersion = ((System.Version)(resources.GetObject("minVersionControl.ToolVersion")));
            this.minVersionControl.VersionDataChanged += new VersionDataChanged_Delegate(this.MinVersion_Changed);
            // 
            // maxVersionControl
            // 
            this.maxVersionControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.maxVersionControl.Build = 0;
            this.maxVersionControl.Location = new System.Drawing.Point(80, 137);
            this.maxVersionControl.Major = 0;
            this.maxVersionControl.Minor = 0;
            this.maxVersionControl.Name = "maxVersionControl";
            this.maxVersionControl.Revision = 0;
            this.maxVersionControl.Size = new System.Drawing.Size(225, 20);
            this.maxVersionControl.TabIndex = 6;
            this.maxVersionControl.ToolVersion = ((System.Version)(resources.GetObject("maxVersionControl.ToolVersion")));
            this.maxVersionControl.VersionDataChanged += new VersionDataChanged_Delegate(this.MaxVersion_Changed);
            // 
            // CodeDependencyGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.minVersionControl);
            this.Controls.Add(this.maxVersionControl);
            this.Controls.Add(this.fileTextBox);
            this.Controls.Add(this.toolButtonEdit);
            this.Controls.Add(this.notationTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.usageComboBox);
            this.Controls.Add(this.minVersionLabel);
            this.Controls.Add(this.maxVersionLabel);
            this.Controls.Add(this.usageLabel);
            this.Name = "CodeDependencyGeneralControl";
            this.Size = new System.Drawing.Size(508, 325);
            ((System.ComponentModel.ISupportInitialize)(this.toolButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTextBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    } //CodeDependencyGeneralControl


}
