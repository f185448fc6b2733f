/*
 * Edits one element, which may be an XSoftwareSystemFile, a LibraryDependency or a FileDependency,
 * in a tabbed properties dialog. Setting DataObject asks the shared pool for an editable object,
 * and InitDialog wraps it in the matching wrapper, shows or hides the version and usage controls,
 * and binds every field through commonBindingSource1. Later handlers pick their branch from
 * whichever wrapper field is non-null. Control changes call ActivateApply to enable Apply. Apply
 * pushes edits through iPool.ApplyDialog, while Accept and Cancel end the pool session with
 * iPool.CancelDialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Core;
using System.IO;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// A dialog for XSoftwareSystemFile, LibraryDependency, and FileDependency elements
	/// </summary>
    [EntityType(typeof(XSoftwareSystemFile))]
    [EntityType(typeof(FileDependency))]
    [EntityType(typeof(LibraryDependency))]
    public class ImplementationFileDialog : GeneralEmptyAdvancedTabDialog, IPropertiesDialog
    {
		#region Fields and Constructor
		/// <summary>
		/// Object returned by the pool's OpenDialog; every writability check in the dialog asks
		/// this object, not the wrappers.
		/// </summary>
		private BaseElement entityCopy;
		/// <summary>
		/// Set only in the DataObject setter; the Cancel, Accept and Apply handlers use it without
		/// a null check, so DataObject must be assigned before any button is pressed.
		/// </summary>
		private IPoolDialogHelper iPool;
		/// <summary>
		/// At most one of these three wrappers is filled by a single InitDialog call; the handlers
		/// test them in turn and take the first non-null one.
		/// </summary>
		private XSoftwareSystemFileWrapper editableEntityXSoftwareSystemFile;
		private FileDependencyWrapper editableEntityFileDependency;
        private LibraryDependencyWrapper editableEntityLibraryDependency;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        /// <summary>
        /// Starts true and is cleared only by an Apply whose wrapper reports invalid; the next
        /// Apply that passes that check sets it back to true.
        /// </summary>
        private bool isValid;
        private System.ComponentModel.IContainer components;
        private LabelBaseControl labelBaseFileAndLibrary;
        private TextButtonControl textButtonTool;
        private TextControl textNotation;
        private DropDownControl dropDownUsage;
        private LabelBaseControl labelbaseUsage;
        private CommonBindingSource commonBindingSource1;
        private LabelBaseControl labelBaseMaxVersion;
        private LabelBaseControl labelBaseMinVersion;
        private VersionControl versionControlMaxVersion;
        private VersionControl versionControlMinVersion;
        private TextButtonControl textButtonFileAndLibrary;

        /// <summary>
        /// Constructor to initialize internal fields for getting started with controls etc.
        /// </summary>
        public ImplementationFileDialog()
        {
            // Set before InitializeComponent so IsValid reports true even if no Apply ever runs.
            this.isValid = true;
            this.InitializeComponent();
            
            this.CausesValidation = false;

            //apply changes if text field leaves focus
            this.textButtonFileAndLibrary.Leave += new EventHandler(this.ActivateApply);            
            
            // Tool, notation and usage edits enable Apply on every change, while the file field
            // enables it only when it loses focus.
            this.textButtonTool.TextChanged +=new EventHandler(this.ActivateApply);
            this.textNotation.TextChanged += new EventHandler(this.ActivateApply);                               
            this.dropDownUsage.DataChanged +=new EventHandler(this.ActivateApply);
            
            //apply changes if button setting for text field is clicked            
            this.textButtonFileAndLibrary.ButtonClick += new ButtonPressedEventHandler(this.ActivateApply);
            // These ActivateApply handlers are added before the subdialog handlers below, so on a
            // click Apply is enabled first, whether or not the subdialog is later cancelled.
            this.textButtonTool.ButtonClick += new ButtonPressedEventHandler(this.ActivateApply);
            
            //call the subdialogs for element types
            this.textButtonFileAndLibrary.ButtonClick += new ButtonPressedEventHandler(this.OnTextButtonFileAndLibraryClicked);            
            // The ellipsis buttons open the sub-editors: a file picker for the file field and the
            // tool subdialog for the tool field.
            this.textButtonTool.ButtonClick += new ButtonPressedEventHandler(this.OnTextButtonToolClicked);           

            // The author control of the base dialog is hidden for all three element kinds.
            base.VisibleAuthorControl = false;
		}
        #endregion						

        #region Implementation of public members
        /// <summary>
        /// This dialog works with element type XSoftwareSystemFile, LibraryDependency, and FileDependency
        /// </summary>
        public override object DataObject
        {
            set
            {
                // The `as` cast yields null when the pool is not an IPoolDialogHelper, and the
                // next line would then fail; the pool must implement that interface.
                this.iPool = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.Pool as IPoolDialogHelper;
                
                // The dialog edits the object OpenDialog returns, not value itself; changes reach
                // the model only through ApplyDialog.
                this.entityCopy = this.iPool.OpenDialog(value as BaseElement, null) as BaseElement;
  
                this.InitDialog();
            }
        }		
        #endregion

        #region Implementation of private members
        /// <summary>
        /// initialize the dialog based upon the element types and the version of the element being edited with the dialog
        /// </summary>
        private void InitDialog()
        {
            // If the object matches none of the three types, no wrapper is created and
            // base.DataObject keeps its old value, but binding and the read-only settings below
            // still run.
            if (this.entityCopy is XSoftwareSystemFile)
            {
                this.editableEntityXSoftwareSystemFile = new XSoftwareSystemFileWrapper(this.entityCopy as XSoftwareSystemFile);
                // The wrapper, not the raw element, becomes the base DataObject and the binding
                // source, so edits flow through its properties.
                base.DataObject = this.editableEntityXSoftwareSystemFile;
                this.Text = this.editableEntityXSoftwareSystemFile.DialogCaption;

                // A plain implementation file has no version range or usage, so those labels and
                // editors are hidden.
                this.labelBaseMinVersion.Visible = false;
                this.labelBaseMaxVersion.Visible = false;
                this.versionControlMaxVersion.Visible = false;
                this.versionControlMinVersion.Visible = false;
                this.dropDownUsage.Visible = false;
                this.labelbaseUsage.Visible = false;

                // The tool button stays usable when the element is writable or already has a tool.
                // For example, a read-only file with a tool can still open it, but a read-only
                // file without one cannot, because clicking would create a new tool via
                // SetNewTool.
                if (this.entityCopy.CheckIsSynchronizedPropertyWritable() ||
                    (this.entityCopy as XSoftwareSystemFile).Tool != null)
                {
                    this.textButtonTool.ButtonControl.Enabled = true;
                }
                else
                {
                    this.textButtonTool.ButtonControl.Enabled = false;
                }
            }
            else if (this.entityCopy is LibraryDependency)
            {
                this.editableEntityLibraryDependency = new LibraryDependencyWrapper(this.entityCopy as LibraryDependency);
                base.DataObject = this.editableEntityLibraryDependency;
                this.Text = this.editableEntityLibraryDependency.DialogCaption;

                this.labelBaseMinVersion.Visible = true;
                this.labelBaseMaxVersion.Visible = true;
                this.versionControlMaxVersion.Visible = true;
                this.versionControlMinVersion.Visible = true;
                this.dropDownUsage.Visible = true;
                this.labelbaseUsage.Visible = true;
                // Only this branch changes the label; the designer sets it to "File:" for the
                // other two kinds.
                this.labelBaseFileAndLibrary.Text = "Library:";


                // FileURI is checked for null before its Tool is read, because the tool of a
                // dependency hangs off its file URI.
                if (this.entityCopy.CheckIsSynchronizedPropertyWritable() ||
                    ((this.entityCopy as LibraryDependency).FileURI != null &&
                     (this.entityCopy as LibraryDependency).FileURI.Tool != null))
                {
                    this.textButtonTool.ButtonControl.Enabled = true;
                }
                else
                {
                    this.textButtonTool.ButtonControl.Enabled = false;
                }
            }
            else if (this.entityCopy is FileDependency)
            {
                this.editableEntityFileDependency = new FileDependencyWrapper(this.entityCopy as FileDependency);
                base.DataObject = this.editableEntityFileDependency;
                this.Text = this.editableEntityFileDependency.DialogCaption;

                this.labelBaseMinVersion.Visible = false;
                this.labelBaseMaxVersion.Visible = false;
                this.versionControlMaxVersion.Visible = false;
                this.versionControlMinVersion.Visible = false;
                // A file dependency shows usage but not the version range, which only library
                // dependencies use.
                this.dropDownUsage.Visible = true;
                this.labelbaseUsage.Visible = true;

                if (this.entityCopy.CheckIsSynchronizedPropertyWritable() ||
                    ((this.entityCopy as FileDependency).FileURI != null &&
                     (this.entityCopy as FileDependency).FileURI.Tool != null))
                {
                    this.textButtonTool.ButtonControl.Enabled = true;
                }
                else
                {
                    this.textButtonTool.ButtonControl.Enabled = false;
                }
            }
            // Runs after the wrapper is chosen, because SetDataBinding selects the binding source
            // from whichever wrapper is now non-null.
            this.SetDataBinding();

            // The file picker and all plain editors follow the same writability flag; the tool
            // button was already decided per type above.
            this.textButtonFileAndLibrary.ButtonControl.Enabled = this.entityCopy.CheckIsSynchronizedPropertyWritable();

            this.versionControlMinVersion.ReadOnly = !this.entityCopy.CheckIsSynchronizedPropertyWritable();
            this.versionControlMaxVersion.ReadOnly = !this.entityCopy.CheckIsSynchronizedPropertyWritable();
            this.textNotation.ReadOnly = !this.entityCopy.CheckIsSynchronizedPropertyWritable();
            this.dropDownUsage.ReadOnly = !this.entityCopy.CheckIsSynchronizedPropertyWritable();

            // Called last, after every enabled and read-only setting in this method has been made.
            this.UpdateLibraryLinkStatusForBasicControls();
        }

        /// <summary>
        /// initialize the controls with data binding
        /// </summary>
        private void SetDataBinding()
        {
            // Each binding is added only when the control has none yet, because Windows Forms
            // throws if a second binding targets the same control property. OnPropertyChanged
            // writes each keystroke straight to the wrapper.
            if (this.textButtonTool.DataBindings.Count == 0)
            {

                this.textButtonTool.DataBindings.Add("Text", this.commonBindingSource1,
                                                    "ToolName", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (this.textNotation.DataBindings.Count == 0)
            {

                this.textNotation.DataBindings.Add("Text", this.commonBindingSource1,
                                                    "Notation", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            if (this.textButtonFileAndLibrary.DataBindings.Count == 0)
            {
                this.textButtonFileAndLibrary.DataBindings.Add("Text", this.commonBindingSource1,
                                                    "File", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            
            if (this.editableEntityXSoftwareSystemFile != null)
            {
                // The data source is reassigned only when it differs, so a repeated call does not
                // reset bindings that already point at this wrapper.
                if (this.commonBindingSource1.DataSource != this.editableEntityXSoftwareSystemFile)
                {
                    this.commonBindingSource1.DataSource = this.editableEntityXSoftwareSystemFile;
                }               
            }
            else if (this.editableEntityFileDependency != null)
            {
                if (this.commonBindingSource1.DataSource != this.editableEntityFileDependency)
                {
                    this.commonBindingSource1.DataSource = this.editableEntityFileDependency;                    
                }
                // The usage list is filled with the DependencyUsageEnum values, so the
                // SelectedItem bound below holds an enum value that maps directly to the Usage
                // property.
                this.dropDownUsage.AddRange(Enum.GetValues(typeof(DependencyUsageEnum)));
            
            
                if (this.dropDownUsage.DataBindings.Count == 0)
                {

                    // Usage binding is added only for the two dependency kinds, since a plain file
                    // hides the usage controls.
                    this.dropDownUsage.DataBindings.Add("SelectedItem", this.commonBindingSource1,
                                                        "Usage", true, DataSourceUpdateMode.OnPropertyChanged);
                }                
            }
            else if (this.editableEntityLibraryDependency != null)
            {
                if (this.commonBindingSource1.DataSource != this.editableEntityLibraryDependency)
                {
                    this.commonBindingSource1.DataSource = this.editableEntityLibraryDependency;
                }
                
                // Filled the same way as for file dependencies, so both dependency kinds offer the
                // same usage choices.
                this.dropDownUsage.AddRange(Enum.GetValues(typeof(DependencyUsageEnum)));

                if (this.dropDownUsage.DataBindings.Count == 0)
                {

                    this.dropDownUsage.DataBindings.Add("SelectedItem", this.commonBindingSource1,
                                                        "Usage", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                                
                if (this.versionControlMaxVersion.DataBindings.Count == 0)
                {

                    // The min and max version editors bind only for library dependencies, matching
                    // the controls InitDialog makes visible.
                    this.versionControlMaxVersion.DataBindings.Add("ToolVersion", this.commonBindingSource1,
                                                        "MaxVersion", true, DataSourceUpdateMode.OnPropertyChanged);
                    // The change handler is attached together with the first binding, so repeated
                    // calls never subscribe it twice.
                    this.versionControlMaxVersion.VersionDataChanged += this.ActivateApply;
                }

                if (this.versionControlMinVersion.DataBindings.Count == 0)
                {

                    this.versionControlMinVersion.DataBindings.Add("ToolVersion", this.commonBindingSource1,
                                                        "MinVersion", true, DataSourceUpdateMode.OnPropertyChanged);
                    this.versionControlMinVersion.VersionDataChanged += this.ActivateApply;
                }       
            }
        } 
        #endregion

        #region Local subdialogs for catalog entity editing
        /// <summary>
        /// IsValid
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // Reflects the result of the last Apply attempt only; it is not recomputed from
                // the wrappers here.
                return isValid;
            }
        }

        /// <summary>
        ///  dialog manager member
        /// </summary>
        public IDialogManager DialogManager
        {
            get
            {
                return this.dialogManager;
            }
            set
            {
                this.dialogManager = value;
            }
        }

        /// <summary>
        ///  validation manager member
        /// </summary>
        public IValidationManager ValidationManager
        {
            get
            {
                return this.validationManager;
            }
            set
            {
                this.validationManager = value;
            }
        }

        /// <summary>
        ///  store the result of subdialog invocation 
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a dialog manager the subdialog counts as cancelled, so callers such as the
            // tool button leave their field unchanged.
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }
            return System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// click on cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool session is cancelled before the base handler runs, so edits that were never
            // applied are dropped.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// click on accept button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base accept runs first; the pool session is closed only when it succeeds, so a
            // rejected accept leaves the edit state in place.
            bool result = base.OnButtonAcceptClicked(sender, e);

            if (result)
            {
                this.iPool.CancelDialog();
            }

            return result;
        }

        /// <summary>
        /// click on apply button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // A read-only element makes Apply do nothing: isValid, the pool and the base handler
            // are not touched.
            if (!this.entityCopy.CheckIsSynchronizedPropertyWritable())
            {
                return;
            }

            // && binds tighter than ||, so each pair reads "this wrapper exists and is invalid";
            // any one such wrapper blocks the apply.
            if (this.editableEntityXSoftwareSystemFile != null && !this.editableEntityXSoftwareSystemFile.IsValid ||
                this.editableEntityFileDependency != null && !this.editableEntityFileDependency.IsValid ||
                this.editableEntityLibraryDependency != null && !this.editableEntityLibraryDependency.IsValid)
            {
                this.isValid = false;
                // The base apply still runs after isValid is cleared, and ApplyDialog is skipped.
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;
                // A wait cursor is shown while the pool applies; the finally block restores the
                // default cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                this.iPool.ApplyDialog();
                if (this.editableEntityXSoftwareSystemFile != null)
                {
                    // The caption is read again after applying, so the title matches the applied
                    // data.
                    this.Text = this.editableEntityXSoftwareSystemFile.DialogCaption;
                }
                else if (this.editableEntityFileDependency != null)
                {
                    this.Text = this.editableEntityFileDependency.DialogCaption;
                }
                else if (this.editableEntityLibraryDependency != null)
                {
                    this.Text = this.editableEntityLibraryDependency.DialogCaption;
                }
                // Apply stays disabled until a control change calls ActivateApply again.
                this.ButtonApply.Enabled = false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// contextsensitive help 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // These are the help defaults. On the general tab a file uses topic 527 and both
            // dependency kinds use 526. On the last tab the minor value becomes 130 and the topic
            // 361. Any other tab keeps topic 0 with 101/730.
            int majorContents = 101;
            int minorContents = 730;
            int topicID = 0;

            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                // for the general tab topic id is different between implementation file or library link property values
                if (this.editableEntityXSoftwareSystemFile != null)
                {
                    topicID = 527;
                }
                else
                {
                    topicID = 526;
                }

            }
            else
            {
                // topic ids for the advanced tab.
                if (this.tabControlInternal.SelectedIndex == this.tabControlInternal.TabCount - 1)
                {
                    minorContents = 130;
                    topicID = 361;
                }
            }
            this.helpContext = HelpManager.CreateHelpContext(majorContents,
                minorContents, topicID);

            // CreateHelpContext may return null, in which case no help is shown.
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        /// <summary>
        /// call button settings for file field
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTextButtonFileAndLibraryClicked(object sender, ButtonPressedEventArgs e)
        {
            // Variable to hold rootpath
            string rootPath = "";            
            
            // Get rootpath according to which element type it is
            if (this.editableEntityXSoftwareSystemFile != null)
            {
                // The root path comes from the active wrapper; with no wrapper it stays an empty
                // string.
                rootPath = this.editableEntityXSoftwareSystemFile.GetRootPath();
            }
            else if (this.editableEntityFileDependency != null)
            {
                rootPath = this.editableEntityFileDependency.GetRootPath();
            }
            else if (this.editableEntityLibraryDependency != null)
            {
                rootPath = this.editableEntityLibraryDependency.GetRootPath();
            }

            //create and initialize the existing file that should be replaced with a new file.            
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "All files (*.*)|*.*";
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = false;

                // The picker starts in the root path, unless the field already holds text, in
                // which case it starts in that path's directory. For example, "lib\x.dll" starts
                // in "lib".
                dialog.InitialDirectory = rootPath;
                if (!string.IsNullOrEmpty(((ButtonEdit)sender).Text.Trim()))
                    dialog.InitialDirectory = Path.GetDirectoryName(((ButtonEdit)sender).Text.Trim());

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The trailing backslash makes the root read as a directory when the chosen
                    // file is made relative to it.
                    Uri appURI = UriTools.GetFileUri(rootPath + "\\");

                    if (this.editableEntityXSoftwareSystemFile != null)
                    {
                        // The wrapper stores a relative URI, so the element keeps a path relative
                        // to its root path rather than an absolute one.
                        this.editableEntityXSoftwareSystemFile.FileUri = UriTools.GetRelativeUri(appURI, dialog.FileName);
                    }
                    else if (this.editableEntityFileDependency != null)
                    {
                        this.editableEntityFileDependency.FileUri = UriTools.GetRelativeUri(appURI, dialog.FileName);
                    }
                    else if (this.editableEntityLibraryDependency != null)
                    {
                        this.editableEntityLibraryDependency.FileUri = UriTools.GetRelativeUri(appURI, dialog.FileName);
                    }
                    // The field text is also set directly, to the relative file name from the same
                    // root.
                    this.textButtonFileAndLibrary.Text = UriTools.GetRelativeFileName(appURI, dialog.FileName);                    
                }
            }            
        }

        /// <summary>
        /// call subdialog for tool button pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTextButtonToolClicked(object sender, EventArgs e)
        {
            // Stays null if no wrapper is set, and that null is then passed to the subdialog.
            SoftwareSystemToolDescription editableEntity = null;            
            
            
            if (this.editableEntityXSoftwareSystemFile != null)
            {

                if (this.editableEntityXSoftwareSystemFile.Tool == null)
                {
                    // A tool is created before the subdialog opens, so the subdialog always edits
                    // an existing object.
                    this.editableEntityXSoftwareSystemFile.EditableEntity.SetNewTool();
                }

                editableEntity = this.editableEntityXSoftwareSystemFile.Tool;
            }
            else if (this.editableEntityFileDependency != null)
            {
                if (this.editableEntityFileDependency.EditableEntity.FileURI == null)
                {
                    // Dependencies keep their tool on the file URI, so a missing FileURI must be
                    // created before its Tool can be checked or created.
                    this.editableEntityFileDependency.EditableEntity.SetNewFileURI();
                }                

                if (this.editableEntityFileDependency.EditableEntity.FileURI.Tool == null)
                {
                    this.editableEntityFileDependency.EditableEntity.FileURI.SetNewTool();
                }
                
                editableEntity = this.editableEntityFileDependency.EditableEntity.FileURI.Tool;
            }
            else if (this.editableEntityLibraryDependency != null)
            {
                if (this.editableEntityLibraryDependency.EditableEntity.FileURI == null)
                {
                    this.editableEntityLibraryDependency.EditableEntity.SetNewFileURI();
                }                

                if (this.editableEntityLibraryDependency.EditableEntity.FileURI.Tool == null)
                {
                    this.editableEntityLibraryDependency.EditableEntity.FileURI.SetNewTool();
                }
                
                editableEntity = this.editableEntityLibraryDependency.EditableEntity.FileURI.Tool;
            }

            // Only an OK result copies the tool's name into the field.
            if (this.ShowSubDialog(editableEntity) == DialogResult.OK)
            {
                this.textButtonTool.Text = ((NamedEntity)editableEntity).Name;
            }
        }        
        #endregion

        #region class generated code from VS.NET GUI Editor

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container owns commonBindingSource1, which was created with it, so
            // disposing the container releases the binding source too.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImplementationFileDialog));
            this.labelBaseMinVersion = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelBaseMaxVersion = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelBaseFileAndLibrary = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.textButtonTool = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.textNotation = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.labelbaseUsage = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.dropDownUsage = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.commonBindingSource1 = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);

            this.versionControlMinVersion = new VersionControl();
            this.versionControlMaxVersion = new VersionControl();
            this.textButtonFileAndLibrary = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseTool = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelbaseNotation = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();            
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource1)).BeginInit();
            this.SuspendLayout();            
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.textButtonFileAndLibrary);
            this.tabPageGeneral.Controls.Add(this.versionControlMaxVersion);
            this.tabPageGeneral.Controls.Add(this.versionControlMinVersion);
            this.tabPageGeneral.Controls.Add(this.labelBaseMaxVersion);
            this.tabPageGeneral.Controls.Add(this.labelBaseMinVersion);
            this.tabPageGeneral.Controls.Add(this.dropDownUsage);
            this.tabPageGeneral.Controls.Add(this.labelbaseUsage);            
            this.tabPageGeneral.Controls.Add(this.textNotation);
            this.tabPageGeneral.Controls.Add(this.textButtonTool);
            this.tabPageGeneral.Controls.Add(labelbaseNotation);
            this.tabPageGeneral.Controls.Add(labelBaseTool);
            this.tabPageGeneral.Controls.Add(this.labelBaseFileAndLibrary);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 335);
            
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Size = new System.Drawing.Size(542, 361);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 383);            
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 361);
            // 
            // labelBaseTool
            // 
            labelBaseTool.AccessibleName = "dsLabel";
            labelBaseTool.Location = new System.Drawing.Point(6, 38);
            labelBaseTool.Name = "labelBaseTool";
            labelBaseTool.Size = new System.Drawing.Size(31, 13);
            labelBaseTool.TabIndex = 1;
            labelBaseTool.Text = "Tool:";
            // 
            // labelbaseNotation
            // 
            labelbaseNotation.AccessibleName = "dsLabel";
            labelbaseNotation.Location = new System.Drawing.Point(6, 64);
            labelbaseNotation.Name = "labelbaseNotation";
            labelbaseNotation.Size = new System.Drawing.Size(50, 13);
            labelbaseNotation.TabIndex = 2;
            labelbaseNotation.Text = "Notation:";
            // 
            // labelBaseMinVersion
            // 
            this.labelBaseMinVersion.AccessibleName = "dsLabel";
            this.labelBaseMinVersion.Location = new System.Drawing.Point(6, 116);
            this.labelBaseMinVersion.Name = "labelBaseMinVersion";
            this.labelBaseMinVersion.Size = new System.Drawing.Size(67, 13);
            this.labelBaseMinVersion.TabIndex = 9;
            this.labelBaseMinVersion.Text = "Min. version:";
            // 
            // labelBaseMaxVersion
            // 
            this.labelBaseMaxVersion.AccessibleName = "dsLabel";
            this.labelBaseMaxVersion.Location = new System.Drawing.Point(6, 142);
            this.labelBaseMaxVersion.Name = "labelBaseMaxVersion";
            this.labelBaseMaxVersion.Size = new System.Drawing.Size(70, 13);
            this.labelBaseMaxVersion.TabIndex = 10;
            this.labelBaseMaxVersion.Text = "Max. version:";
            // 
            // labelBaseFileAndLibrary
            // 
            this.labelBaseFileAndLibrary.AccessibleName = "dsLabel";
            this.labelBaseFileAndLibrary.Location = new System.Drawing.Point(6, 12);
            this.labelBaseFileAndLibrary.Name = "labelBaseFileAndLibrary";
            this.labelBaseFileAndLibrary.Size = new System.Drawing.Size(26, 13);
            this.labelBaseFileAndLibrary.TabIndex = 0;
            this.labelBaseFileAndLibrary.Text = "File:";
            // 
            // textButtonTool
            //            
            this.textButtonTool.AccessibleName = "dsTextButton";
            this.textButtonTool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)); 

            this.textButtonTool.AutoSize = false;
            this.textButtonTool.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonTool.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonTool.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonTool.Location = new System.Drawing.Point(88, 34);
            this.textButtonTool.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonTool.Name = "textButtonTool";
            this.textButtonTool.ShowDeleteButton = false;
            this.textButtonTool.ShowLocalElementButton = false;
            this.textButtonTool.Size = new System.Drawing.Size(438, 20);
            this.textButtonTool.TabIndex = 1;
            this.textButtonTool.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonTool.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonTool.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonTool.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;            
            // 
            // textNotation
            // 
            this.textNotation.AccessibleName = "dsText";
            this.textNotation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right));
            this.textNotation.AutoSize = false;
            this.textNotation.Location = new System.Drawing.Point(88, 60);
            this.textNotation.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textNotation.Name = "textNotation";
            this.textNotation.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textNotation.Size = new System.Drawing.Size(438, 20);
            this.textNotation.TabIndex = 2;
            this.textNotation.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textNotation.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            //  labelbaseUsage
            // 
            this.labelbaseUsage.AccessibleName = "dsLabel";
            this.labelbaseUsage.Location = new System.Drawing.Point(6, 90);
            this.labelbaseUsage.Name = "labelbaseUsage";
            this.labelbaseUsage.Size = new System.Drawing.Size(41, 13);
            this.labelbaseUsage.TabIndex = 7;
            this.labelbaseUsage.Text = "Usage:";
            // 
            // dropDownUsage
            // 
            this.dropDownUsage.AccessibleName = "dsDropDown";
            this.dropDownUsage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                        | System.Windows.Forms.AnchorStyles.Right));
            this.dropDownUsage.AutoSize = false;
            this.dropDownUsage.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dropDownUsage.Location = new System.Drawing.Point(88, 86);
            this.dropDownUsage.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownUsage.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownUsage.Name = "dropDownUsage";
            this.dropDownUsage.ReadOnly = false;
            this.dropDownUsage.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownUsage.SelectedIndex = -1;
            this.dropDownUsage.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownUsage.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownUsage.Size = new System.Drawing.Size(219, 20);
            this.dropDownUsage.TabIndex = 3;
            this.dropDownUsage.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownUsage.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;

            // 
            // versionControlMinVersion
            // 
            this.versionControlMinVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right));
            this.versionControlMinVersion.Build = 0;

            this.versionControlMinVersion.Location = new System.Drawing.Point(88, 112);
            this.versionControlMinVersion.Major = 0;
            this.versionControlMinVersion.Minor = 0;
            this.versionControlMinVersion.Name = "versionControlMinVersion";
            this.versionControlMinVersion.ReadOnly = false;
            this.versionControlMinVersion.Revision = 0;
            this.versionControlMinVersion.Size = new System.Drawing.Size(219, 20);
            this.versionControlMinVersion.TabIndex = 4;
            this.versionControlMinVersion.ToolVersion = ((System.Version)(resources.GetObject("versionControlMinVersion.ToolVersion")));
            // 
            // versionControlMaxVersion
            // 
            this.versionControlMaxVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right));
            this.versionControlMaxVersion.Build = 0;

            this.versionControlMaxVersion.Location = new System.Drawing.Point(88, 138);
            this.versionControlMaxVersion.Major = 0;
            this.versionControlMaxVersion.Minor = 0;
            this.versionControlMaxVersion.Name = "versionControlMaxVersion";
            this.versionControlMaxVersion.ReadOnly = false;
            this.versionControlMaxVersion.Revision = 0;
            this.versionControlMaxVersion.Size = new System.Drawing.Size(219, 20);
            this.versionControlMaxVersion.TabIndex = 5;
            this.versionControlMaxVersion.ToolVersion = ((System.Version)(resources.GetObject("versionControlMaxVersion.ToolVersion")));
            // 
            // textButtonFileAndLibrary
            // 
            this.textButtonFileAndLibrary.AccessibleName = "dsTextButton";
            this.textButtonFileAndLibrary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));

            this.textButtonFileAndLibrary.AutoSize = false;
            this.textButtonFileAndLibrary.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonFileAndLibrary.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonFileAndLibrary.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonFileAndLibrary.Location = new System.Drawing.Point(88, 8);
            this.textButtonFileAndLibrary.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonFileAndLibrary.Name = "textButtonFileAndLibrary";
            this.textButtonFileAndLibrary.ShowDeleteButton = false;
            this.textButtonFileAndLibrary.ShowLocalElementButton = false;
            this.textButtonFileAndLibrary.Size = new System.Drawing.Size(438, 20);
            this.textButtonFileAndLibrary.TabIndex = 0;
            this.textButtonFileAndLibrary.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonFileAndLibrary.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonFileAndLibrary.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonFileAndLibrary.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;            
            // 
            // ImplementationFileDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "ImplementationFileDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion 
    }
}
