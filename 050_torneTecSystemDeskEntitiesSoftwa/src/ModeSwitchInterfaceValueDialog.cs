/*
 * Edits a ModeSwitchInterfaceValue in a tabbed dialog. Setting DataObject picks the element to
 * edit and wraps it in a ModeSwitchInterfaceValueEntityWrapper. That element is either a working
 * copy from the pool's OpenDialog or the passed element itself. The wrapper is then bound to the
 * AUTOSAR name text, the interface mode drop-down, the service check box and the mode declaration
 * group grid. The grid buttons add, create, remove or open group values through the wrapper, then
 * refresh the grid and pass the updated group list to the ComSpec control. Apply writes through
 * the pool's ApplyDialog after the wrapper validates, while Accept and Cancel call CancelDialog,
 * so DataObject must be set before those buttons are used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Dialog for <see cref="ModeSwitchInterfaceValue"/> elements.
    /// </summary>
    [EntityType(typeof(ModeSwitchInterfaceValue))]
    public class ModeSwitchInterfaceValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Private fields
        /// <summary>
        /// Element under edit: the pool's working copy when canCopied is true, otherwise the
        /// element passed to DataObject; the Add handler reads its project.
        /// </summary>
        private BaseElement entityCopy;

        /// <summary>
        /// Pool cast to IPoolDialogHelper, captured when DataObject is set; Apply calls ApplyDialog
        /// on it, and Accept and Cancel call CancelDialog.
        /// </summary>
        private IPoolDialogHelper iPool;

        /// <summary>
        /// Wrapper around entityCopy; it is the base DataObject and the binding source, and it owns
        /// the mode declaration group list the grid and ComSpec control show.
        /// </summary>
        private ModeSwitchInterfaceValueEntityWrapper editableEntity;

        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;

        /// <summary>
        /// Starts true and is recomputed on every Apply from the wrapper's IsValid; the IsValid
        /// property returns it unchanged.
        /// </summary>
        private bool isValid;
        /// <summary>
        /// Chooses in the DataObject setter between editing a pool copy (true, the default) and the
        /// element itself (false).
        /// </summary>
        private bool canCopied;

        /// <summary>
        /// Created in the constructor and attached to commonBindingSource in SetDataBinding, so
        /// entity errors show next to the AUTOSAR name box.
        /// </summary>
        private CommonErrorProvider errProvider;

        private IContainer components;
        private TabPage tabPageModeDeclarationGroups;
        private CommonBindingSource commonBindingSource;
        private CommonBindingSource commonBindingSourceModeDeclarations;
        private GridButtonControl gridButtonControlModeDeclaration;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private TextControl textAutosarName;
        private DropDownControl dropDownInterfaceMode;
        private CheckControl checkControlIsService;
        private TabPage tabPageComSpec;
        private InterfaceValueComSpecControl interfaceValueComSpecControl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchInterfaceValueDialog"/>.
        /// </summary>
        public ModeSwitchInterfaceValueDialog()
        {
            this.isValid = true;
            this.canCopied = true;
            InitializeComponent();

            CausesValidation = false;

            // Overrides the designer's AddDelete button setting on the grid control.
            gridButtonControlModeDeclaration.ButtonContent = ButtonContentState.PropertiesOnly;
            // The grid's New_2 event goes to the "create new" handler, and its New event goes to
            // the handler that selects an existing group.
            gridButtonControlModeDeclaration.New_2Clicked += new EventHandler(OnGridButtonControlModeDeclaration_NewClicked);
            gridButtonControlModeDeclaration.NewClicked += new EventHandler(OnGridButtonControlModeDeclaration_AddClicked);
            gridButtonControlModeDeclaration.DeleteClicked += new EventHandler(OnGridButtonControlModeDeclaration_RemoveClicked);
            gridButtonControlModeDeclaration.PropertiesClicked += new EventHandler(OnGridButtonControlModeDeclaration_PropertiesClicked);
            
            // Only the two InterfaceClass values are offered; the control is disabled, so the
            // bound InterfaceMode is shown but cannot be changed here.
            this.dropDownInterfaceMode.AddRange(new object[] { InterfaceClass.Provided, InterfaceClass.Required });
            this.dropDownInterfaceMode.Enabled = false;

            // ComSpec edits enable the Apply button through the same handler the bound controls
            // use.
            this.interfaceValueComSpecControl.DataChanged += new EventHandler(ActivateApply);

            // Passing the components container means Dispose releases the error provider together
            // with the binding sources.
            this.errProvider = new CommonErrorProvider(this.components);
            this.errProvider.ContainerControl = this;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchInterfaceValueDialog"/>.
        /// </summary>
        /// <param name="canCopied"><see langword="True"/>, if the dialog uses a copy
        /// of the currently selected element; <see langword="False"/>else.</param>
        public ModeSwitchInterfaceValueDialog(bool canCopied)
            : this()
        {
            // With false, the DataObject setter edits the given element directly instead of
            // opening a pool copy.
            this.canCopied = canCopied;
        }
        #region DialogBase overrides

        /// <summary>
        /// Setting the data object for this dialog
        /// </summary>
        public override object DataObject
        {
            set
            {
                // Values of any other type are ignored, leaving the dialog unbound and iPool
                // unset.
                if (value is ModeSwitchInterfaceValue)
                {
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;

                    if (this.canCopied)
                    {
                        // copy the original element selected in the navigator
                        this.entityCopy = iPool.OpenDialog((ModeSwitchInterfaceValue)value, null) as BaseElement;
                    }
                    else
                    {
                        this.entityCopy = value as BaseElement;
                    }

                    // Runs only after entityCopy is set, because InitDialog wraps it.
                    InitDialog();
                }
            }
        }

        private void InitDialog()
        {
            this.editableEntity = new ModeSwitchInterfaceValueEntityWrapper(this.entityCopy as ModeSwitchInterfaceValue);
            // The base dialog sees the wrapper, not the raw element, so its shared fields edit the
            // same object the bindings use.
            base.DataObject = this.editableEntity;

            SetDataBinding();

            // A required interface value has no ComSpec, so that tab is removed entirely; a
            // provided one receives the group list for its ComSpec control.
            if (this.editableEntity.EditableEntity.InterfaceMode == InterfaceClass.Required)
            {
                this.tabControlInternal.Controls.Remove(this.tabPageComSpec);
            }
            else
            {
                this.interfaceValueComSpecControl.ModeDeclarationGroupValues = this.editableEntity.ModeDeclarationGroups;
            }
        }

        /// <summary>
        /// Sets all bindings between this dialog and the underlying entity.
        /// </summary>
        private void SetDataBinding()
        {
            // The guarded Count == 0 checks below keep a repeated call from adding a second
            // binding or a second ActivateApply subscription to the same control.
            if (this.editableEntity != null)
            {
                this.commonBindingSource.DataSource = this.editableEntity;
                this.commonBindingSourceModeDeclarations.DataSource = this.editableEntity.ModeDeclarationGroups;
                gridButtonControlModeDeclaration.DataChanged += new EventHandler(ActivateApply);

                this.errProvider.DataSource = this.commonBindingSource;

                this.errProvider.SetIconAlignment(textAutosarName, ErrorIconAlignment.MiddleRight);
                // A negative padding of 18 draws the error icon over the right end of the text box
                // instead of beside it.
                this.errProvider.SetIconPadding(textAutosarName, -18);

                if (this.textAutosarName.DataBindings.Count == 0)
                {
                    // OnPropertyChanged pushes each keystroke into ARPortName at once, so
                    // validation and the error icon follow typing without leaving the field.
                    this.textAutosarName.DataBindings.Add("Text", this.commonBindingSource, "ARPortName",
                        true, DataSourceUpdateMode.OnPropertyChanged);
                    this.textAutosarName.TextChanged += new EventHandler(ActivateApply);
                }

                if (this.dropDownInterfaceMode.DataBindings.Count == 0)
                {
                    this.dropDownInterfaceMode.DataBindings.Add("SelectedItem", this.commonBindingSource, "InterfaceMode",
                        true, DataSourceUpdateMode.OnPropertyChanged);
                    this.dropDownInterfaceMode.SelectedIndexChanged += new EventHandler(ActivateApply);
                }

                if (this.checkControlIsService.DataBindings.Count == 0)
                {
                    // Formatting is off here because Checked is a plain bool mapped directly to
                    // IsService.
                    this.checkControlIsService.DataBindings.Add("Checked", this.commonBindingSource, "IsService",
                        false, DataSourceUpdateMode.OnPropertyChanged);
                    this.checkControlIsService.CheckStateChanged += new EventHandler(ActivateApply);
                }
            }
        }

        /// <summary>
        /// Updates the status of the library link(s).
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            // Each control's enabled state follows the entity's own writability check; the grid
            // turns read-only when the group values are not writable, and the base update runs
            // last.
            this.textAutosarName.Enabled = this.editableEntity.EditableEntity.CheckIsARPortNameWriteable();
            this.checkControlIsService.Enabled = this.editableEntity.EditableEntity.CheckIsIsServiceWriteable();

            this.gridButtonControlModeDeclaration.ReadOnlyState(!this.editableEntity.EditableEntity.CheckAreModeDeclarationGroupValuesWritable());

            base.UpdateLibraryLinkStatus();
        }
        #endregion

        #region GridButtonControl events handling
        /// <summary>
        /// Performs predefined actions when the "Properties" button of the <see cref="GridButtonControl"/> is clicked.
        /// A sub-dialog of the associated <see cref="ModeDeclarationGroupValue"/> is displayed.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Information about the event</param>
        private void OnGridButtonControlModeDeclaration_PropertiesClicked(object sender, EventArgs e)
        {
            // Acts only on a single selected row; SelectedDataSourceIndex is the row's position in
            // the wrapper's group list.
            if (this.gridButtonControlModeDeclaration.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                ModeDeclarationGroupValue mdgv = this.editableEntity.GetModeDesclarationGroupValueAt(
                    this.gridButtonControlModeDeclaration.SelectedDataSourceIndex);
                if (mdgv != null)
                {
                    ShowSubDialog(mdgv);
                }

                // The grid and the ComSpec list are refreshed whatever the sub-dialog result,
                // since the sub-dialog may have changed the group value.
                this.gridButtonControlModeDeclaration.View.RefreshData();
                this.interfaceValueComSpecControl.ModeDeclarationGroupValues = this.editableEntity.ModeDeclarationGroups;
            }
        }

        /// <summary>
        /// Performs predefined actions when the "Remove" button of the <see cref="GridButtonControl"/> is clicked.
        /// The selected mode declaration group value will be removed. 
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Information about the event.</param>
        private void OnGridButtonControlModeDeclaration_RemoveClicked(object sender, EventArgs e)
        {
            if (this.gridButtonControlModeDeclaration.View.SelectedRowsCount == 1
                && this.editableEntity != null)
            {
                // Apply is enabled only when the wrapper reports that a value was removed; the
                // refresh runs in either case.
                if (this.editableEntity.RemoveModeDeclarationGroupValue(this.gridButtonControlModeDeclaration.SelectedDataSourceIndex))
                {
                    ActivateApply(null, null);
                }

                this.gridButtonControlModeDeclaration.View.RefreshData();
                this.interfaceValueComSpecControl.ModeDeclarationGroupValues = this.editableEntity.ModeDeclarationGroups;
            }
        }

        /// <summary>
        /// Performs predefined actions when the "Add" button of the <see cref="GridButtonControl"/> is clicked.
        /// A dialog to select an ModeDeclarationGroup will be opended.  The ModeDeclarationGroups belongs to the same Project as the
        /// ModeSwitchInterface does.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Information about the event.</param>
        private void OnGridButtonControlModeDeclaration_AddClicked(object sender, EventArgs e)
        {
            // The project of the edited element is handed to the selection dialog, which offers
            // mode declaration groups from it.
            Project project = this.entityCopy.GetProject();
            using (ModeDeclarationGroupSelectionDialog dialog =
                    new ModeDeclarationGroupSelectionDialog(this, null, this.dialogManager, project))
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The wrapper turns the selected group type into a group value; a null result
                    // leaves Apply untouched, but the views are still refreshed.
                    ModeDeclarationGroupValue mdgv =
                        this.editableEntity.AddExistingModeDesclarationGroupValue(dialog.SelectedElement as ModeDeclarationGroupType);
                    if (mdgv != null)
                    {
                        ActivateApply(null, null);
                    }

                    this.gridButtonControlModeDeclaration.View.RefreshData();
                    this.interfaceValueComSpecControl.ModeDeclarationGroupValues = this.editableEntity.ModeDeclarationGroups;
                }
            }
        }

        /// <summary>
        /// Performs predefined actions when the "Create new" button of the <see cref="GridButtonControl"/> is clicked.
        /// 
        /// A new ModeDeclarationGroupValue will automatically created.  The ModeDeclarationGroupValue will point to a newly created 
        /// ModeDeclarationGroup stored in the same Project as this ModeSwitchInterface belongs to.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Information about the event.</param>
        private void OnGridButtonControlModeDeclaration_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // The wrapper creates the value; its sub-dialog opens immediately, and the views
                // refresh only when creation returned a value.
                ModeDeclarationGroupValue mdgv = this.editableEntity.AddNewModeDesclarationGroupValue();
                if (mdgv != null)
                {
                    ShowSubDialog(mdgv);

                    this.gridButtonControlModeDeclaration.View.RefreshData();
                    this.interfaceValueComSpecControl.ModeDeclarationGroupValues = this.editableEntity.ModeDeclarationGroups;
                }
            }
        }
        #endregion

        #region IPropertiesDialog Members

        /// <summary>
        /// <see langword="True"/>, if all entries on all pages of the dialog are valid.
        /// Otherwise <see langword="False"/>.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return this.isValid;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="IDialogManager"/> used.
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
                // The ComSpec control gets the same manager; ShowSubDialog and the Add selection
                // dialog also depend on it, so it must be set before the grid buttons are used.
                this.interfaceValueComSpecControl.DialogManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="IValidationManager"/> used.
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

        #region IDialogBase Members

        /// <summary>
        /// Shows a sub-dialog.
        /// </summary>
        /// <param name="entity">The entity to show the sub-dialog for.</param>
        /// <returns>The show-result of the sub-dialog.</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a dialog manager nothing is shown and Cancel is returned, as though the user
            // had dismissed the sub-dialog.
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }
        #endregion

        #region IApplyableDialog Members
        /// <summary>
        /// Closes the dialog box when the cancel button is clicked without saving the data
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Information about the event.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool session opened by DataObject is ended before the base class closes the
            // dialog.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }
        /// <summary>
        /// Sets the values in the dialog box to the selected element, returns keyboard input focus to the last visited control
        /// and then closes the dialog box.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Information about the event.</param>
        /// <returns>a <see cref="bool"/> value indicating whether an entry is valid or not</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // CancelDialog runs only when the base accept succeeds; on false the dialog stays open
            // and the pool session remains active.
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result)
            {
                this.iPool.CancelDialog();
            }
            return result;
        }
        /// <summary>
        /// It sets the values in the dialog box to the selected element without closing the dialog box
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Information about the event.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper sets isValid false and defers to the base handler, and
            // ApplyDialog is not called.
            if (!this.editableEntity.IsValid)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;
                // Wait cursor while the pool applies the changes; the finally block restores it
                // even if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                this.iPool.ApplyDialog();
                // Apply stays disabled until a bound control or the grid raises ActivateApply
                // again.
                this.ButtonApply.Enabled = false;

                // The caption is reread because applied changes such as a rename can alter it.
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// To display the appropriate topic from the help file for this dialog when the help button is clicked.
        /// </summary>
        /// <param name="sender">Sender of this event</param>
        /// <param name="e">information about the event.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // Topic 101 is fixed and window 730 is the default. General gives tab 325, Mode
            // Declaration Groups 326 and ComSpec 671. Any other tab switches to window 130 with
            // tab 361, so the ComSpec tab gives (101, 730, 671).
            int topicId = 101;
            int windowId = 730;
            int tabId = 0;

            // If general tab is active
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                tabId = 325;
            }
            // ModeDeclarationGroup tab is active
            else if (this.tabControlInternal.SelectedTab == this.tabPageModeDeclarationGroups)
            {
                tabId = 326;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageComSpec)
            {
                tabId = 671;
            }
            else
            {
                windowId = 130;
                tabId = 361;
            }

            // The stored context is reused across clicks; when the help manager returns null,
            // nothing is shown.
            helpContext = HelpManager.CreateHelpContext(topicId, windowId, tabId);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }
        #endregion
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the error provider and both binding sources, so
            // disposing it releases them before the base dialog is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for the Designer support - do not
        /// modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPageModeDeclarationGroups = new System.Windows.Forms.TabPage();
            this.gridButtonControlModeDeclaration = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceModeDeclarations = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.interfaceValueComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfaceValueComSpecControl();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.textAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.dropDownInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.checkControlIsService = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.tabPageComSpec = new System.Windows.Forms.TabPage();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageModeDeclarationGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModeDeclaration.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModeDeclaration.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModeDeclarations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.textAutosarName);
            this.tabPageGeneral.Controls.Add(this.dropDownInterfaceMode);
            this.tabPageGeneral.Controls.Add(labelInterfaceMode);
            this.tabPageGeneral.Controls.Add(labelAutosarName);
            this.tabPageGeneral.Controls.Add(this.checkControlIsService);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 335);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkControlIsService, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelAutosarName, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelInterfaceMode, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownInterfaceMode, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textAutosarName, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageModeDeclarationGroups);
            this.tabControlInternal.Controls.Add(this.tabPageComSpec);
            this.tabControlInternal.Size = new System.Drawing.Size(542, 361);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageModeDeclarationGroups, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 383);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 361);
            // 
            // labelInterfaceMode
            // 
            labelInterfaceMode.AccessibleName = "dsLabel";
            labelInterfaceMode.Location = new System.Drawing.Point(6, 135);
            labelInterfaceMode.Name = "labelInterfaceMode";
            labelInterfaceMode.Size = new System.Drawing.Size(81, 13);
            labelInterfaceMode.TabIndex = 20;
            labelInterfaceMode.Text = "Interface mode:";
            // 
            // labelAutosarName
            // 
            labelAutosarName.AccessibleName = "dsLabel";
            labelAutosarName.Location = new System.Drawing.Point(6, 109);
            labelAutosarName.Name = "labelAutosarName";
            labelAutosarName.Size = new System.Drawing.Size(91, 13);
            labelAutosarName.TabIndex = 19;
            labelAutosarName.Text = "AUTOSAR name:";
            // 
            // tabPageModeDeclarationGroups
            // 
            this.tabPageModeDeclarationGroups.Controls.Add(this.gridButtonControlModeDeclaration);
            this.tabPageModeDeclarationGroups.Location = new System.Drawing.Point(4, 22);
            this.tabPageModeDeclarationGroups.Name = "tabPageModeDeclarationGroups";
            this.tabPageModeDeclarationGroups.Size = new System.Drawing.Size(534, 335);
            this.tabPageModeDeclarationGroups.TabIndex = 2;
            this.tabPageModeDeclarationGroups.Text = "Mode Declaration Groups";
            this.tabPageModeDeclarationGroups.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlModeDeclaration
            // 
            this.gridButtonControlModeDeclaration.AutoSize = false;
            this.gridButtonControlModeDeclaration.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.AddDelete;
            this.gridButtonControlModeDeclaration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlModeDeclaration.EnableGridMenu = true;
            // 
            // gridButtonControlModeDeclaration.EmbeddedNavigator
            // 
            this.gridButtonControlModeDeclaration.Grid.DataSource = this.commonBindingSourceModeDeclarations;
            this.gridButtonControlModeDeclaration.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlModeDeclaration.Grid.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlModeDeclaration.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlModeDeclaration.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlModeDeclaration.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlModeDeclaration.Grid.Name = "GridBaseControl";
            this.gridButtonControlModeDeclaration.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlModeDeclaration.Grid.Size = new System.Drawing.Size(534, 306);
            this.gridButtonControlModeDeclaration.Grid.TabIndex = 0;
            this.gridButtonControlModeDeclaration.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlModeDeclaration.Name = "gridButtonControlModeDeclaration";
            this.gridButtonControlModeDeclaration.ShowMenuItemDelete = true;
            this.gridButtonControlModeDeclaration.ShowMenuItemNew = true;
            this.gridButtonControlModeDeclaration.ShowMenuItemNew2 = false;
            this.gridButtonControlModeDeclaration.ShowMenuItemProperties = true;
            this.gridButtonControlModeDeclaration.ShowMenuItemTypeProperties = false;
            this.gridButtonControlModeDeclaration.Size = new System.Drawing.Size(534, 335);
            this.gridButtonControlModeDeclaration.TabIndex = 0;
            // 
            // gridButtonControlModeDeclaration.View
            // 
            this.gridButtonControlModeDeclaration.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4});
            this.gridButtonControlModeDeclaration.View.GridControl = this.gridButtonControlModeDeclaration.Grid;
            this.gridButtonControlModeDeclaration.View.Name = "GridMainView";
            this.gridButtonControlModeDeclaration.View.OptionsBehavior.Editable = false;
            this.gridButtonControlModeDeclaration.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlModeDeclaration.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlModeDeclaration.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlModeDeclaration.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlModeDeclaration.View.OptionsView.ShowIndicator = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Name";
            this.gridColumn3.FieldName = "EntityName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Modes";
            this.gridColumn1.FieldName = "Modes";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Description";
            this.gridColumn4.FieldName = "Description";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // interfaceValueComSpecControl
            // 
            this.interfaceValueComSpecControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfaceValueComSpecControl.Location = new System.Drawing.Point(3, 3);
            this.interfaceValueComSpecControl.Name = "interfaceValueComSpecControl";
            this.interfaceValueComSpecControl.Size = new System.Drawing.Size(528, 327);
            this.interfaceValueComSpecControl.TabIndex = 0;
            // 
            // textAutosarName
            // 
            this.textAutosarName.AccessibleName = "dsText";
            this.textAutosarName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textAutosarName.AutoSize = false;
            this.textAutosarName.Location = new System.Drawing.Point(103, 105);
            this.textAutosarName.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textAutosarName.Name = "textAutosarName";
            this.textAutosarName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textAutosarName.Size = new System.Drawing.Size(422, 20);
            this.textAutosarName.TabIndex = 2;
            this.textAutosarName.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textAutosarName.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownInterfaceMode
            // 
            this.dropDownInterfaceMode.AccessibleName = "dsDropDown";
            this.dropDownInterfaceMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownInterfaceMode.AutoSize = false;
            this.dropDownInterfaceMode.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownInterfaceMode.Location = new System.Drawing.Point(103, 131);
            this.dropDownInterfaceMode.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownInterfaceMode.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownInterfaceMode.Name = "dropDownInterfaceMode";
            this.dropDownInterfaceMode.ReadOnly = false;
            this.dropDownInterfaceMode.RegExMask = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedIndex = -1;
            this.dropDownInterfaceMode.SelectedItem = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.Size = new System.Drawing.Size(133, 20);
            this.dropDownInterfaceMode.TabIndex = 18;
            this.dropDownInterfaceMode.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // checkControlIsService
            // 
            this.checkControlIsService.AccessibleName = "dsCheckBox";
            this.checkControlIsService.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkControlIsService.Checked = false;
            this.checkControlIsService.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkControlIsService.Location = new System.Drawing.Point(103, 157);
            this.checkControlIsService.Name = "checkControlIsService";
            this.checkControlIsService.Size = new System.Drawing.Size(73, 17);
            this.checkControlIsService.TabIndex = 16;
            this.checkControlIsService.Text = "Is service";
            // 
            // tabPageComSpec
            // 
            this.tabPageComSpec.Controls.Add(this.interfaceValueComSpecControl);
            this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
            this.tabPageComSpec.Name = "tabPageComSpec";
            this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComSpec.Size = new System.Drawing.Size(534, 333);
            this.tabPageComSpec.TabIndex = 3;
            this.tabPageComSpec.Text = "ComSpec";
            this.tabPageComSpec.UseVisualStyleBackColor = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Library Element";
            this.gridColumn2.FieldName = "LibraryElementName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // ModeSwitchInterfaceValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "ModeSwitchInterfaceValueDialog";
            this.Text = "ModeSwitchInterfaceValueDailog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageModeDeclarationGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModeDeclaration.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModeDeclaration.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModeDeclarations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
