/*
 * Edits an operation argument value through a working copy that the element pool hands out, so the
 * original element is untouched until Apply. Setting DataObject obtains the copy, wraps it, and
 * binds the direction and access drop-downs and the four measurement text boxes. It then checks
 * data-type consistency and sets which controls are enabled or read-only. Control changes enable
 * Apply through ActivateApply, and Apply commits through the pool. Cancel, and any Accept that
 * succeeds, end the pool session with CancelDialog. The measurement boxes use a second binding
 * source over the argument's MeasurementData, which is rebuilt whenever that object changes or the
 * access drop-down re-enables the boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Represents a dalog to edit an operation argument.
    /// </summary>
    [EntityType(typeof(OperationArgumentValue))]
    public class OperationArgumentValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Constructors

        /// <summary>
        /// Initializes new instance of OperationArgumentValueDialog class.
        /// </summary>
        public OperationArgumentValueDialog()
        {
            // Starts valid; only OnButtonApplyClicked changes it afterwards.
            isValid = true;
            InitializeComponent();
            this.CausesValidation = false;
            // The drop-down items are the enum values themselves, so the SelectedItem binding
            // added in SetDataBinding can exchange values with the wrapper's Direction without
            // conversion.
            this.dropDownDirection.AddRange(new object[] {ArgumentModeEnum.IN, ArgumentModeEnum.INOUT, ArgumentModeEnum.OUT});

            this.dropDownAccess.AddRange(new object[] {CalibrationAccessKind.NotAccessible, CalibrationAccessKind.ReadWrite, CalibrationAccessKind.ReadOnly });

            // Each binding on the argument source finishes through
            // OnOperationArgument_BindingComplete, which switches it to refresh the control
            // whenever the source property changes.
            this.commonBindingSourceOperationArgument.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.OnOperationArgument_BindingComplete);
            // This runs after InitializeComponent, so it overrides the Close button kind set by
            // the designer with a glyph showing the project library image.
            this.textButtonElementGroup.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.textButtonElementGroup.ButtonControl.Image = BaseElement.DefaultImageOfElement<ProjectLibrary>();
        }
        #endregion

        #region Fields

        /// <summary>
        /// Working copy returned by the pool; all edits and wrappers operate on it, not on the
        /// element passed to DataObject.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Null until DataObject receives an OperationArgumentValue; the Cancel, Accept and Apply
        /// handlers check it before use.
        /// </summary>
        private IPoolDialogHelper iPool;
        private OperationArgumentValueEntityWrapper editableEntity;
        private DataTypeValuePropertiesEntityWrapper editableDataTypeProperties;
        private MeasurementValueEntityWrapper editableMeasurementEntity;
        /// <summary>
        /// The MeasurementData object the measurement boxes are currently bound to;
        /// MeasurementDataBinding compares against it to avoid rebinding the same object.
        /// </summary>
        private object boundMeasurementData;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Defines whether the dialog contents are valid.
        /// </summary>
        private bool isValid;

        #endregion

        #region Properties

        /// <summary>
        /// Sets the entity bound to the dialog.
        /// </summary>
        public override object DataObject
        {
            set
            {
                // Values of any other type are ignored silently, and base.DataObject is left
                // unchanged.
                if (value is OperationArgumentValue)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    // If the pool returns no copy, nothing is wrapped or bound and the dialog
                    // stays empty.
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

                    if (entityCopy != null)
                    {
                        editableEntity = new OperationArgumentValueEntityWrapper(entityCopy as OperationArgumentValue);
                        this.editableDataTypeProperties = new DataTypeValuePropertiesEntityWrapper(entityCopy as IDataTypeValueProperties);

                        base.DataObject = editableEntity;

                        this.dataTypeValueComplexUserControl.InitDialog(entityCopy as IDataTypeValueProperties, this, DataTypeValuePropertiesUserControl.LayoutType.Default);

                        // Order matters: bindings must exist before UpdateDataTypeInfo resets
                        // them. ActivateMeasurementControls runs before UpdateLibraryLinkStatus,
                        // so the latter's Enabled and ReadOnly values for the measurement boxes
                        // are the ones that remain.
                        SetDataBinding();
                        UpdateDataTypeInfo();
                        ActivateMeasurementControls();
                        this.UpdateLibraryLinkStatus();
                    }
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the dialog contains an error neither in the general tab nor in the properties tab.
        /// </summary>
        public override bool IsValid
        {
            // Reflects only the outcome of the last Apply; it stays true until an Apply finds an
            // invalid wrapper.
            get { return this.isValid; }
        }

        /// <summary>
        /// Gets or sets the dialog manager associated with the dialog.
        /// </summary>
        public IDialogManager DialogManager
        {
            get { return dialogManager; }
            set { dialogManager = value; }
        }

        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        #endregion

        #region Methods

        #region IDialog Members

        /// <summary>
        /// Sets the data bindings for the dialog controls.
        /// </summary>
        private void SetDataBinding()
        {
            // Returns early when the wrapper is already the data source, so calling this again for
            // the same entity adds no bindings or handlers.
            if (editableEntity != null && this.commonBindingSourceOperationArgument.DataSource != editableEntity)
            {
                this.commonBindingSourceOperationArgument.DataSource = editableEntity;
            }
            else
            {
                return;
            }

            // WinForms throws if a second binding targets the same control property, hence the
            // count guard; the handler is attached together with the binding so it is added only
            // once.
            if (this.dropDownDirection.DataBindings.Count == 0)
            {
                this.dropDownDirection.DataBindings.Add("SelectedItem", commonBindingSourceOperationArgument, "Direction", true, DataSourceUpdateMode.OnPropertyChanged);
                this.dropDownDirection.SelectedIndexChanged += new EventHandler(this.ActivateApply);
            }

            // An existing SwAddrMethod is shown by name. The local-element button is enabled and
            // selection is disabled until it is deleted; deletion is allowed only when the
            // synchronized properties are writable.
            if (this.editableEntity.EditableEntity.SwAddrMethod != null)
            {
                this.textButtonElementGroup.Text = this.editableEntity.EditableEntity.SwAddrMethod.Name;
                this.textButtonElementGroup.ButtonLocalElementControl.Enabled = true;
                this.textButtonElementGroup.ButtonControl.Enabled = false;
                this.textButtonElementGroup.ButtonDelete.Enabled = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
            }

            this.textButtonElementGroup.TextChanged += new EventHandler(this.ActivateApply);

            if (this.dropDownAccess.DataBindings.Count == 0)
            {
                // This drop-down uses OnDropDownAccessChanged instead of plain ActivateApply,
                // because changing access also enables or disables and rebinds the measurement
                // boxes.
                this.dropDownAccess.DataBindings.Add("SelectedItem", commonBindingSourceOperationArgument, "CalibrationAccess", true, DataSourceUpdateMode.OnPropertyChanged);
                this.dropDownAccess.SelectedIndexChanged += new EventHandler(this.OnDropDownAccessChanged);
            }
            this.MeasurementDataBinding();
        }

        private void MeasurementDataBinding()
        {
            // Rebinds when MeasurementData is a different object than last time, or when the
            // unique-name box is enabled but unbound. For example, switching access to
            // NotAccessible clears the bindings, and switching back to ReadWrite enables the box
            // with zero bindings, so the same object is bound again.
            if (editableEntity != null && editableEntity.EditableEntity != null && editableEntity.EditableEntity.MeasurementData != null && (this.boundMeasurementData != editableEntity.EditableEntity.MeasurementData || (this.textUniqueName.DataBindings.Count == 0 && this.textUniqueName.Enabled)))
            {
                this.boundMeasurementData = editableEntity.EditableEntity.MeasurementData;
                this.editableMeasurementEntity = new MeasurementValueEntityWrapper(editableEntity.EditableEntity.MeasurementData);
                this.commonBindingSourceMeasurement.DataSource = editableMeasurementEntity;
            }
            else
            {
                return;
            }

            // Old bindings must go first, since adding a second Text binding to the same box
            // throws.
            ClearMeasurementBinding();
            SetErrorProviderProperties();
            this.textUniqueName.DataBindings.Add("Text", commonBindingSourceMeasurement, "UniqueName", true, DataSourceUpdateMode.OnPropertyChanged);
            // Removing before adding keeps exactly one subscription across repeated rebinds;
            // removing a delegate that was never added does nothing.
            this.textUniqueName.TextChanged -= new EventHandler(this.ActivateApply);
            this.textUniqueName.TextChanged += new EventHandler(this.ActivateApply);

            this.textVariableGroup.DataBindings.Add("Text", commonBindingSourceMeasurement, "VariableGroup", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textVariableGroup.TextChanged -= new EventHandler(this.ActivateApply);
            this.textVariableGroup.TextChanged += new EventHandler(this.ActivateApply);

            this.textDisplayIdentifer.DataBindings.Add("Text", commonBindingSourceMeasurement, "DisplayIdentifier", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textDisplayIdentifer.TextChanged -= new EventHandler(this.ActivateApply);
            this.textDisplayIdentifer.TextChanged += new EventHandler(this.ActivateApply);

            this.textDisplayFormat.DataBindings.Add("Text", commonBindingSourceMeasurement, "Format", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textDisplayFormat.TextChanged -= new EventHandler(this.ActivateApply);
            this.textDisplayFormat.TextChanged += new EventHandler(this.ActivateApply);
        }

        public override void UpdateLibraryLinkStatus()
        {
            // For a non-writable element the data-type editor becomes read-only, and SwAddrMethod
            // can be neither chosen nor deleted, only opened when one exists.
            if (!editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable())
            {
                this.dataTypeValueComplexUserControl.SetReadOnly();
                this.textButtonElementGroup.ButtonDelete.Enabled = false;
                this.textButtonElementGroup.ButtonLocalElementControl.Enabled = editableEntity.EditableEntity.SwAddrMethod != null;
                this.textButtonElementGroup.ButtonControl.Enabled = false;
            }

            this.dropDownDirection.ReadOnly = !this.editableEntity.EditableEntity.CheckIsArgumentModeWriteable();
            this.dropDownAccess.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();

            // The boxes are enabled only when the argument's own access is not NotAccessible.
            // ReadOnly reduces to "disabled or not writable": enabled but not writable gives
            // ReadOnly true.
            this.textUniqueName.Enabled = !(this.editableEntity.CalibrationAccess == CalibrationAccessKind.NotAccessible);
            this.textUniqueName.ReadOnly = !this.textUniqueName.Enabled || this.textUniqueName.Enabled && !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();

            // The other three measurement boxes copy both Enabled and ReadOnly from the
            // unique-name box, so it must be set first.
            this.textVariableGroup.Enabled = this.textUniqueName.Enabled;
            this.textVariableGroup.ReadOnly = !this.textUniqueName.Enabled || this.textUniqueName.Enabled && textUniqueName.ReadOnly;

            this.textDisplayIdentifer.Enabled = this.textUniqueName.Enabled;
            this.textDisplayIdentifer.ReadOnly = !this.textUniqueName.Enabled || this.textUniqueName.Enabled && this.textUniqueName.ReadOnly;

            this.textDisplayFormat.Enabled = this.textUniqueName.Enabled;
            this.textDisplayFormat.ReadOnly = !this.textUniqueName.Enabled || this.textUniqueName.Enabled && textUniqueName.ReadOnly;

            base.UpdateLibraryLinkStatus();
        }

        private void SetErrorProviderProperties()
        {
            // The error provider is pointed at the measurement source again after that source's
            // DataSource was replaced.
            this.commonErrorProviderMeasurement.DataSource = this.commonBindingSourceMeasurement;

            // A negative padding of 18 pixels pulls the error icon back over the right edge of the
            // text box.
            this.commonErrorProviderMeasurement.SetIconPadding(textUniqueName, -18);
            this.commonErrorProviderMeasurement.SetIconPadding(textVariableGroup, -18);
        }

        private void ClearMeasurementBinding()
        {
            this.textUniqueName.DataBindings.Clear();
            this.textVariableGroup.DataBindings.Clear();
            this.textDisplayIdentifer.DataBindings.Clear();
            this.textDisplayFormat.DataBindings.Clear();
            // Also drops any bindings on the SwAddrMethod box, and removes all error icons shown
            // for measurement fields.
            this.textButtonElementGroup.DataBindings.Clear();
            this.commonErrorProviderMeasurement.Clear();
        }

        private void OnDropDownAccessChanged(object sender, EventArgs e)
        {
            // Apply is enabled even when the new access value is not written back to the entity.
            this.ActivateApply(sender, e);

            if (editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable())
            {
                // SelectedValue holds one of the enum items added in the constructor, so the cast
                // matches what the drop-down offers.
                this.editableEntity.CalibrationAccess = (CalibrationAccessKind)(this.dropDownAccess.SelectedValue);
            }

            // Must run before MeasurementDataBinding, which rebinds only when it finds the
            // unique-name box enabled and unbound.
            ActivateMeasurementControls();
            MeasurementDataBinding();

        }

        private void ActivateMeasurementControls()
        {
            // Non-writable elements keep the states set by UpdateLibraryLinkStatus.
            if (editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable() == false)
            {
                return;
            }

            // The boxes are enabled only if neither the argument's access nor the measurement
            // data's own access is NotAccessible, and measurement data exists.
            bool parameterEnabled = editableEntity != null &&
                editableEntity.EditableEntity != null &&
                editableEntity.EditableEntity.CalibrationAccess != CalibrationAccessKind.NotAccessible &&
                editableEntity.EditableEntity.MeasurementData != null &&
                (((CalMeasElementValue)editableEntity.EditableEntity.MeasurementData).CalibrationAccess != CalibrationAccessKind.NotAccessible);

            this.textUniqueName.Enabled = parameterEnabled;
            this.textVariableGroup.Enabled = parameterEnabled;
            this.textDisplayIdentifer.Enabled = parameterEnabled;
            this.textDisplayFormat.Enabled = parameterEnabled;

            if (parameterEnabled == false)
            {
                // Bindings are removed before the texts are emptied, so the empty strings are not
                // pushed back into the measurement data through the OnPropertyChanged bindings.
                // Recorded errors are cleared along with them.
                ClearMeasurementBinding();
                if (editableMeasurementEntity != null)
                {
                    editableMeasurementEntity.ErrorList.Clear();
                }

                this.textUniqueName.Text = string.Empty;
                this.textVariableGroup.Text = string.Empty;
                this.textDisplayIdentifer.Text = string.Empty;
                this.textDisplayFormat.Text = string.Empty;
            }
        }

        private void UpdateDataTypeInfo()
        {
            if (editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable() == false)
            {
                return;
            }

            // On an inconsistent variable, the dialog is marked invalid and the message is shown,
            // then the element is synchronized to its data type.
            ElementCheckResult result = editableEntity.EditableEntity.CheckVariableConsitency();
            if (result == false)
            {
                base.IsValidData = false;
                result.Message.Submit().Display();
                editableEntity.EditableEntity.SynchronizeToDataType();
            }
            else
            {
                base.IsValidData = true;
            }

            // ResetBindings re-reads every bound value from the copy, so controls show any values
            // changed by SynchronizeToDataType.
            if (editableEntity != null && editableEntity.EditableEntity.DataType != null)
            {
                if (editableEntity.EditableEntity.DataType != null)
                {
                    this.commonBindingSourceOperationArgument.ResetBindings(false);
                }
            }
        }
        #endregion

        #region IPropertiesDialog Members

#pragma warning disable 108
        /// <summary>
        /// Shows a dialog.
        /// </summary>
        /// <param name="entity">The entity to show in the new dialog.</param>
        /// <returns>Dialog result of the opened dialog.</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a dialog manager no sub-dialog opens, and the caller sees Cancel.
            if (DialogManager != null)
            {
                return dialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }
#pragma warning restore 108

        #endregion

        #region Control Events

        /// <summary>
        /// Handles the click event of the cancel button.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Ends the pool session so the working copy's edits are discarded, before the base
            // handler closes the dialog.
            if (iPool != null)
            {
                iPool.CancelDialog();
            }

            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Handles the click event of the Accept button.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The pool session is ended only when the base accept succeeds; a failed accept leaves
            // the copy open for further editing.
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result && iPool != null)
            {
                iPool.CancelDialog();
            }
            return result;
        }

        /// <summary>
        /// Handles the click event of the Apply button.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // Invalid data in either the argument wrapper or the measurement wrapper blocks the
            // commit; the flag is cleared and the base handler takes over.
            if (editableEntity.IsValid == false || (editableMeasurementEntity != null && editableMeasurementEntity.IsValid == false))
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
            }
            else
            {
                try
                {
                    isValid = true;
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();

                    if (iPool != null)
                    {
                        // Commits the working copy through the pool, then disables Apply and
                        // refreshes the caption from the wrapper.
                        iPool.ApplyDialog();
                    }
                    this.ButtonApply.Enabled = false;
                    this.Text = editableEntity.DialogCaption;
                }
                finally
                {
                    // Restores the cursor even if ApplyDialog throws.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Handles the click event of the Help button.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The topic and context are fixed and the sub-context follows the selected tab; for
            // example, with the Measurement tab selected, the help context is created from 101,
            // 730 and 568. Any other tab uses 130 and 361.
            int helpTopic = 101;
            int contextID = 730;
            int contextSubID = 0;
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                contextSubID = 567;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageMeasurement)
            {
                contextSubID = 568;
            }
            else
            {
                contextID = 130;
                contextSubID = 361;
            }

            this.helpContext = HelpManager.CreateHelpContext(helpTopic, contextID, contextSubID);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        private void OnOperationArgument_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only bindings that are actually connected are switched to refresh their control on
            // source property changes.
            if (e.Binding.IsBinding)
            {
                e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
            }
        }

        private void OnButtonDeleteElemntGroupClick()
        {
            // Clears the SwAddrMethod on the copy and reverses the button states: selection
            // becomes possible, while the local and delete buttons are disabled.
            this.textButtonElementGroup.Text = string.Empty;
            this.editableEntity.EditableEntity.SetNewSwAddrMethodInstance(null);
            this.textButtonElementGroup.ButtonLocalElementControl.Enabled = false;
            this.textButtonElementGroup.ButtonControl.Enabled = true;
            this.textButtonElementGroup.ButtonDelete.Enabled = false;
        }

        private void OnButtonSelectElemntGroupClick()
        {
            // Offers the SwAddrMethod elements of the copy's project library; the dialog is
            // disposed whether or not a choice is made.
            using (LibraryElementSelectionDialog dlg = LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(this.entityCopy.GetProject().ProjectLibrary, null, this.DialogManager))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Only a different or first-time selection updates the entity and the buttons;
                    // picking the current element again changes nothing.
                    if (this.editableEntity.EditableEntity.SwAddrMethod == null || this.editableEntity.EditableEntity.SwAddrMethod != (dlg.SelectedElement))
                    {
                        this.editableEntity.EditableEntity.SetNewSwAddrMethodInstance((SwAddrMethod)dlg.SelectedElement);
                        this.textButtonElementGroup.Text = this.editableEntity.EditableEntity.SwAddrMethod.Name;
                        this.textButtonElementGroup.ButtonLocalElementControl.Enabled = true;
                        this.textButtonElementGroup.ButtonControl.Enabled = false;
                        this.textButtonElementGroup.ButtonDelete.Enabled = true;
                    }
                }
            }
        }

        private void OnButtonSwAddrMethodLocalElementClick()
        {
            // Opens the assigned SwAddrMethod in its own dialog; nothing happens without a dialog
            // manager.
            if (this.DialogManager != null)
            {
                this.DialogManager.ShowDialog(this.editableEntity.EditableEntity.SwAddrMethod);
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Cleans up the used resources.
        /// </summary>
        /// <param name="disposing">If true, unmanaged and managed resources are released.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components such as the binding sources and error providers before
            // the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion        

        #region InitializeComponent

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent method to initiate controls. Designer Generated.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labeDirection = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.dropDownDirection = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.commonBindingSourceOperationArgument = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabPageMeasurement = new System.Windows.Forms.TabPage();
            this.textButtonElementGroup = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.textDisplayFormat = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textDisplayIdentifer = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textVariableGroup = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textUniqueName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.dropDownAccess = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.labelDisplayFormat = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelElementGroup = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelDisplayIdentifer = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelVariableGroup = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelUniqueName = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelAccess = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonBindingSourceMeasurement = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tableLayoutPanelDirection = new System.Windows.Forms.TableLayoutPanel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.commonErrorProviderOperationArgument = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.commonErrorProviderMeasurement = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.dataTypeValueComplexUserControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.DataTypeValuePropertiesUserControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceOperationArgument)).BeginInit();
            this.tabPageMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceMeasurement)).BeginInit();
            this.tableLayoutPanelDirection.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderOperationArgument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderMeasurement)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.dataTypeValueComplexUserControl);
            this.tabPageGeneral.Controls.Add(this.tableLayoutPanelDirection);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 340);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.tableLayoutPanelDirection, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypeValueComplexUserControl, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageMeasurement);
            this.tabControlInternal.Size = new System.Drawing.Size(542, 366);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageMeasurement, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 388);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 366);
            // 
            // labeDirection
            // 
            this.labeDirection.AccessibleName = "dsLabel";
            this.labeDirection.Location = new System.Drawing.Point(0, 5);
            this.labeDirection.Name = "labeDirection";
            this.labeDirection.Size = new System.Drawing.Size(52, 13);
            this.labeDirection.TabIndex = 2;
            this.labeDirection.Text = "Direction:";
            // 
            // dropDownDirection
            // 
            this.dropDownDirection.AccessibleName = "dsDropDown";
            this.dropDownDirection.AutoSize = false;
            this.dropDownDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dropDownDirection.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownDirection.Location = new System.Drawing.Point(0, 0);
            this.dropDownDirection.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownDirection.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownDirection.Name = "dropDownDirection";
            this.dropDownDirection.ReadOnly = false;
            this.dropDownDirection.RegExMask = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownDirection.SelectedIndex = -1;
            this.dropDownDirection.SelectedItem = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownDirection.SelectedValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownDirection.Size = new System.Drawing.Size(228, 20);
            this.dropDownDirection.TabIndex = 1;
            this.dropDownDirection.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownDirection.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // tabPageMeasurement
            // 
            this.tabPageMeasurement.Controls.Add(this.textButtonElementGroup);
            this.tabPageMeasurement.Controls.Add(this.textDisplayFormat);
            this.tabPageMeasurement.Controls.Add(this.textDisplayIdentifer);
            this.tabPageMeasurement.Controls.Add(this.textVariableGroup);
            this.tabPageMeasurement.Controls.Add(this.textUniqueName);
            this.tabPageMeasurement.Controls.Add(this.dropDownAccess);
            this.tabPageMeasurement.Controls.Add(this.labelDisplayFormat);
            this.tabPageMeasurement.Controls.Add(this.labelElementGroup);
            this.tabPageMeasurement.Controls.Add(this.labelDisplayIdentifer);
            this.tabPageMeasurement.Controls.Add(this.labelVariableGroup);
            this.tabPageMeasurement.Controls.Add(this.labelUniqueName);
            this.tabPageMeasurement.Controls.Add(this.labelAccess);
            this.tabPageMeasurement.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeasurement.Name = "tabPageMeasurement";
            this.tabPageMeasurement.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMeasurement.Size = new System.Drawing.Size(534, 340);
            this.tabPageMeasurement.TabIndex = 2;
            this.tabPageMeasurement.Text = "Measurement";
            this.tabPageMeasurement.UseVisualStyleBackColor = true;
            // 
            // textButtonElementGroup
            // 
            this.textButtonElementGroup.AccessibleName = "dsTextButton";
            this.textButtonElementGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonElementGroup.AutoSize = false;
            this.textButtonElementGroup.ButtonCaption = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElementGroup.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
            this.textButtonElementGroup.ButtonLocalElementCaption = " L ";
            this.textButtonElementGroup.Location = new System.Drawing.Point(146, 140);
            this.textButtonElementGroup.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonElementGroup.Name = "textButtonElementGroup";
            this.textButtonElementGroup.ReadOnly = true;
            this.textButtonElementGroup.ShowDeleteButton = true;
            this.textButtonElementGroup.ShowLocalElementButton = true;
            this.textButtonElementGroup.Size = new System.Drawing.Size(370, 20);
            this.textButtonElementGroup.TabIndex = 5;
            this.textButtonElementGroup.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElementGroup.ToolTipForButtonDelete = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElementGroup.ToolTipForButtonEllipsis = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElementGroup.ToolTipForButtonLocalElement = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElementGroup.Visible = false;
            this.textButtonElementGroup.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonDeleteElemntGroupClick);
            this.textButtonElementGroup.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSelectElemntGroupClick);
            this.textButtonElementGroup.ButtonLocalElementClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSwAddrMethodLocalElementClick);
            // 
            // textDisplayFormat
            // 
            this.textDisplayFormat.AccessibleName = "dsText";
            this.textDisplayFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textDisplayFormat.AutoSize = false;
            this.textDisplayFormat.Location = new System.Drawing.Point(146, 114);
            this.textDisplayFormat.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textDisplayFormat.Name = "textDisplayFormat";
            this.textDisplayFormat.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textDisplayFormat.Size = new System.Drawing.Size(370, 20);
            this.textDisplayFormat.TabIndex = 4;
            this.textDisplayFormat.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayFormat.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textDisplayIdentifer
            // 
            this.textDisplayIdentifer.AccessibleName = "dsText";
            this.textDisplayIdentifer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textDisplayIdentifer.AutoSize = false;
            this.textDisplayIdentifer.Location = new System.Drawing.Point(146, 88);
            this.textDisplayIdentifer.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textDisplayIdentifer.Name = "textDisplayIdentifer";
            this.textDisplayIdentifer.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textDisplayIdentifer.Size = new System.Drawing.Size(370, 20);
            this.textDisplayIdentifer.TabIndex = 3;
            this.textDisplayIdentifer.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayIdentifer.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textVariableGroup
            // 
            this.textVariableGroup.AccessibleName = "dsText";
            this.textVariableGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textVariableGroup.AutoSize = false;
            this.textVariableGroup.Location = new System.Drawing.Point(146, 62);
            this.textVariableGroup.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textVariableGroup.Name = "textVariableGroup";
            this.textVariableGroup.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textVariableGroup.Size = new System.Drawing.Size(370, 20);
            this.textVariableGroup.TabIndex = 2;
            this.textVariableGroup.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textVariableGroup.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textUniqueName
            // 
            this.textUniqueName.AccessibleName = "dsText";
            this.textUniqueName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textUniqueName.AutoSize = false;
            this.textUniqueName.Location = new System.Drawing.Point(146, 36);
            this.textUniqueName.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textUniqueName.Name = "textUniqueName";
            this.textUniqueName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textUniqueName.Size = new System.Drawing.Size(370, 20);
            this.textUniqueName.TabIndex = 1;
            this.textUniqueName.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textUniqueName.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownAccess
            // 
            this.dropDownAccess.AccessibleName = "dsDropDown";
            this.dropDownAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownAccess.AutoSize = false;
            this.dropDownAccess.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownAccess.Location = new System.Drawing.Point(146, 10);
            this.dropDownAccess.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownAccess.MinimumSize = new System.Drawing.Size(100, 20);
            this.dropDownAccess.Name = "dropDownAccess";
            this.dropDownAccess.ReadOnly = false;
            this.dropDownAccess.RegExMask = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.SelectedIndex = -1;
            this.dropDownAccess.SelectedItem = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.SelectedValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.Size = new System.Drawing.Size(120, 20);
            this.dropDownAccess.TabIndex = 0;
            this.dropDownAccess.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // labelDisplayFormat
            // 
            this.labelDisplayFormat.AccessibleName = "dsLabel";
            this.labelDisplayFormat.Location = new System.Drawing.Point(8, 118);
            this.labelDisplayFormat.Name = "labelDisplayFormat";
            this.labelDisplayFormat.Size = new System.Drawing.Size(76, 13);
            this.labelDisplayFormat.TabIndex = 18;
            this.labelDisplayFormat.Text = "Display format:";
            // 
            // labelElementGroup
            // 
            this.labelElementGroup.AccessibleName = "dsLabel";
            this.labelElementGroup.Location = new System.Drawing.Point(8, 144);
            this.labelElementGroup.Name = "labelElementGroup";
            this.labelElementGroup.Size = new System.Drawing.Size(83, 13);
            this.labelElementGroup.TabIndex = 15;
            this.labelElementGroup.Text = "SwAddrMethod:";
            this.labelElementGroup.Visible = false;
            // 
            // labelDisplayIdentifer
            // 
            this.labelDisplayIdentifer.AccessibleName = "dsLabel";
            this.labelDisplayIdentifer.Location = new System.Drawing.Point(8, 92);
            this.labelDisplayIdentifer.Name = "labelDisplayIdentifer";
            this.labelDisplayIdentifer.Size = new System.Drawing.Size(84, 13);
            this.labelDisplayIdentifer.TabIndex = 13;
            this.labelDisplayIdentifer.Text = "Display identifer:";
            // 
            // labelVariableGroup
            // 
            this.labelVariableGroup.AccessibleName = "dsLabel";
            this.labelVariableGroup.Location = new System.Drawing.Point(8, 66);
            this.labelVariableGroup.Name = "labelVariableGroup";
            this.labelVariableGroup.Size = new System.Drawing.Size(106, 13);
            this.labelVariableGroup.TabIndex = 11;
            this.labelVariableGroup.Text = "Variable group (A2L):";
            // 
            // labelUniqueName
            // 
            this.labelUniqueName.AccessibleName = "dsLabel";
            this.labelUniqueName.Location = new System.Drawing.Point(8, 40);
            this.labelUniqueName.Name = "labelUniqueName";
            this.labelUniqueName.Size = new System.Drawing.Size(101, 13);
            this.labelUniqueName.TabIndex = 10;
            this.labelUniqueName.Text = "Unique name (A2L):";
            // 
            // labelAccess
            // 
            this.labelAccess.AccessibleName = "dsLabel";
            this.labelAccess.Location = new System.Drawing.Point(8, 14);
            this.labelAccess.Name = "labelAccess";
            this.labelAccess.Size = new System.Drawing.Size(45, 13);
            this.labelAccess.TabIndex = 7;
            this.labelAccess.Text = "Access:";
            // 
            // tableLayoutPanelDirection
            // 
            this.tableLayoutPanelDirection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelDirection.ColumnCount = 4;
            this.tableLayoutPanelDirection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanelDirection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelDirection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanelDirection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelDirection.Controls.Add(this.panel9, 0, 0);
            this.tableLayoutPanelDirection.Controls.Add(this.panel10, 1, 0);
            this.tableLayoutPanelDirection.Controls.Add(this.panel12, 3, 0);
            this.tableLayoutPanelDirection.Location = new System.Drawing.Point(6, 277);
            this.tableLayoutPanelDirection.Name = "tableLayoutPanelDirection";
            this.tableLayoutPanelDirection.RowCount = 1;
            this.tableLayoutPanelDirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelDirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDirection.Size = new System.Drawing.Size(521, 30);
            this.tableLayoutPanelDirection.TabIndex = 11;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.labeDirection);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(91, 24);
            this.panel9.TabIndex = 16;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.dropDownDirection);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(100, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(228, 24);
            this.panel10.TabIndex = 17;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(367, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(151, 24);
            this.panel12.TabIndex = 19;
            // 
            // commonErrorProviderOperationArgument
            // 
            this.commonErrorProviderOperationArgument.ContainerControl = this;
            this.commonErrorProviderOperationArgument.DataSource = this.commonBindingSourceOperationArgument;
            // 
            // commonErrorProviderMeasurement
            // 
            this.commonErrorProviderMeasurement.ContainerControl = this;
            this.commonErrorProviderMeasurement.DataSource = this.commonBindingSourceMeasurement;
            // 
            // dataTypeValueComplexUserControl
            // 
            this.dataTypeValueComplexUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTypeValueComplexUserControl.ArrayControlIsEnabled = true;
            this.dataTypeValueComplexUserControl.Location = new System.Drawing.Point(3, 109);
            this.dataTypeValueComplexUserControl.MaxValueControlIsEnabled = true;
            this.dataTypeValueComplexUserControl.MinValueControlIsEnabled = true;
            this.dataTypeValueComplexUserControl.Name = "dataTypeValueComplexUserControl";
            this.dataTypeValueComplexUserControl.Size = new System.Drawing.Size(528, 165);
            this.dataTypeValueComplexUserControl.TabIndex = 22;
            // 
            // OperationArgumentValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "OperationArgumentValueDialog";
            this.Text = "OperationArgumentValueDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceOperationArgument)).EndInit();
            this.tabPageMeasurement.ResumeLayout(false);
            this.tabPageMeasurement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceMeasurement)).EndInit();
            this.tableLayoutPanelDirection.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderOperationArgument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderMeasurement)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #endregion

        private LabelBaseControl labeDirection;
        private DropDownControl dropDownDirection;
        /// <summary>
        /// Bound to the argument wrapper; its error provider shows errors for direction and access.
        /// </summary>
        private CommonBindingSource commonBindingSourceOperationArgument;
        private TabPage tabPageMeasurement;
        private TextControl textDisplayFormat;
        private TextControl textDisplayIdentifer;
        private TextControl textVariableGroup;
        private TextControl textUniqueName;
        private DropDownControl dropDownAccess;
        private LabelBaseControl labelDisplayFormat;
        private LabelBaseControl labelElementGroup;
        private LabelBaseControl labelDisplayIdentifer;
        private LabelBaseControl labelVariableGroup;
        private LabelBaseControl labelUniqueName;
        private LabelBaseControl labelAccess;
        /// <summary>
        /// Bound to the measurement wrapper, replaced each time MeasurementDataBinding rebinds.
        /// </summary>
        private CommonBindingSource commonBindingSourceMeasurement;
        /// <summary>
        /// The designer makes this control and its label invisible; its three button events are
        /// still wired to the SwAddrMethod handlers.
        /// </summary>
        private TextButtonControl textButtonElementGroup;
        private TableLayoutPanel tableLayoutPanelDirection;
        private Panel panel9;
        private Panel panel10;
        private Panel panel12;
        private CommonErrorProvider commonErrorProviderOperationArgument;
        private CommonErrorProvider commonErrorProviderMeasurement;
        /// <summary>
        /// Initialized in DataObject with the working copy and the default layout;
        /// UpdateLibraryLinkStatus makes it read-only for non-writable elements.
        /// </summary>
        private DataTypeValuePropertiesUserControl dataTypeValueComplexUserControl;
    }
}
