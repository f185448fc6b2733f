/*
 * Edits a data element value in a tabbed properties dialog. Setting DataObject asks the pool for a
 * copy of the entity, wraps it in a sender or receiver wrapper according to IsProvided, and binds
 * the General, Measurement and ComSpec tabs to that wrapper. Edits in child controls and bound
 * fields call ActivateApply. Apply checks both wrappers' IsValid before calling the pool's
 * ApplyDialog, and Cancel calls the pool's CancelDialog. The access drop-down drives the
 * measurement group: a change rebinds the measurement wrapper, then enables or blanks its four
 * fields, while UpdateLibraryLinkStatus makes synchronized and calibration fields read-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    [EntityType(typeof(DataElementValue))]
    public partial class DataElementValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Copy returned by the pool's OpenDialog; every edit goes to this object, and it also
        /// supplies the project whose library the SwAddrMethod selection dialog lists.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Set only when a non-null DataObject is assigned, so Apply, Accept and Cancel check it
        /// for null before use.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Sender or receiver wrapper around entityCopy; the main binding source, the init value
        /// control and the visible ComSpec control all take it as data source.
        /// </summary>
        private DataElementValueEntityWrapper editableEntity;
        private DataTypeValuePropertiesEntityWrapper editableDataTypeProperties;
        /// <summary>
        /// Created in MeasurementDataBinding and null until then; Apply validates it only once it
        /// exists.
        /// </summary>
        private MeasurementValueEntityWrapper editableMeasurementEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        /// <summary>
        /// Result of the last Apply validation, exposed through IsValid; it starts true, so a
        /// dialog that never ran Apply reports valid.
        /// </summary>
        private bool isValid;
        /// <summary>
        /// Read from IsProvided on the copy; true selects the sender wrapper and sender ComSpec
        /// control, false the receiver ones.
        /// </summary>
        private bool isSenderInterfaceElement;

        public DataElementValueDialog()
        {
            this.isValid = true;
            this.InitializeComponent();

            // Turns off focus-driven validation for the dialog itself; checks run in
            // OnButtonApplyClicked instead.
            CausesValidation = false;
            // The handler switches each successfully completed binding to update its control on
            // property change.
            this.commonBindingSourceDataElementValue.BindingComplete +=
                new BindingCompleteEventHandler(this.OnDataElementValue_BindingComplete);
            // Data changes in any of these child controls enable Apply.
            initValueControl.DataChanged += ActivateApply;
            senderComSpecControl.DataChanged += ActivateApply;
            receiverComSpecControl.DataChanged += ActivateApply;
            checkIsComSpecAvailable.CheckedChanged += new EventHandler(this.OnIsComSpecAvailable_CheckStateChanged);
            dataTypeValueComplexUserControl.DataChanged +=
                new EventHandler(this.dataTypeValueComplexUserControl_DataChanged);
            // Must follow InitializeComponent, which sets ButtonKind to Close; this replaces it
            // with a glyph showing the project library image.
            this.textButtonSwAddrMethod.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.textButtonSwAddrMethod.ButtonControl.Image = (Image)BaseElement.
                    DefaultImageOfElement<ProjectLibrary>();
        }

        //When complex data is changed, the value needs to be updated
        void dataTypeValueComplexUserControl_DataChanged(object sender, EventArgs e)
        {
            // Rebinding makes the init value control reread its value after the data type
            // properties on the General tab change.
            this.initValueControl.ResetBindings();
        }
        public override object DataObject
        {
            set
            {
                // For null, iPool and entityCopy keep earlier values; with nothing set before,
                // entityCopy stays null and only the InitDialog call below runs, with a null
                // argument.
                if (value != null)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    // OpenDialog hands back the copy this dialog edits in place of the passed
                    // entity.
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                }
                if (entityCopy != null)
                {
                    // The copy is cast to DataInterfaceElementValue here and to DataElementValue
                    // below, so it must be both.
                    this.isSenderInterfaceElement = ((DataInterfaceElementValue)entityCopy).IsProvided;

                    if (this.isSenderInterfaceElement)
                    {
                        editableEntity = new DataElementSenderValueEntityWrapper((DataElementValue)entityCopy);
                    }
                    else
                    {
                        editableEntity = new DataElementReceiverValueEntityWrapper((DataElementValue)entityCopy);
                    }
                    editableDataTypeProperties = new DataTypeValuePropertiesEntityWrapper(entityCopy as IDataTypeValueProperties);
                    // The base dialog receives the wrapper, not the raw copy.
                    base.DataObject = editableEntity;
                }

                // Runs even when entityCopy is null; the General tab control gets the copy as
                // IDataTypeValueProperties plus this dialog as owner.
                dataTypeValueComplexUserControl.InitDialog(entityCopy as IDataTypeValueProperties,this, DataTypeValuePropertiesUserControl.LayoutType.Default);

                if (editableEntity != null)
                {
                    // Assigning only on a different wrapper avoids resetting every binding when
                    // the same object is set again.
                    if (commonBindingSourceDataElementValue.DataSource != editableEntity)
                    {
                        commonBindingSourceDataElementValue.DataSource = editableEntity;
                    }
                    // ActivateMeasurementControls comes last because it reads CalibrationAccess,
                    // which the access binding set up just before exposes.
                    this.SetComspecBinding();
                    this.ConfigureComspecControl();
                    this.SetCalibrationAccessBinding();
                    this.ActivateMeasurementControls();
                }
            }
        }

        /// <summary>
        /// Reports only the outcome of the last Apply, not the current state of the fields.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return this.isValid;
            }
        }

        public IDialogManager DialogManager
        {
            get
            {
                return dialogManager;
            }
            set
            {
                // The receiver ComSpec control gets the same manager; the sender control does not
                // get one here.
                dialogManager = value;
                receiverComSpecControl.DialogManager = value;
            }
        }

        public IValidationManager ValidationManager
        {
            get
            {
                return this.validationManager;
            }
            set
            {
                validationManager = value;
            }
        }

        //Enables/disables the measurment group depending on the access option
        private void ActivateMeasurementControls()
        {
            // True only when wrapper, entity and measurement data exist and both the entity's
            // CalibrationAccess and the measurement data's (cast to CalMeasElementValue) differ
            // from NotAccessible; if either is NotAccessible the group is disabled.
            bool isEnabled = editableEntity != null
                && editableEntity.EditableEntity != null
                && editableEntity.EditableEntity.CalibrationAccess != CalibrationAccessKind.NotAccessible
                && editableEntity.EditableEntity.MeasurementData != null
                && ((CalMeasElementValue)editableEntity.EditableEntity.MeasurementData).CalibrationAccess
                != CalibrationAccessKind.NotAccessible;

            this.textUniqueName.Enabled = isEnabled;
            this.textVariableGroup.Enabled = isEnabled;
            this.textDisplayIdentifer.Enabled = isEnabled;
            this.textDisplayFormat.Enabled = isEnabled;

            // Bindings are removed before the boxes are blanked, so the empty texts are not
            // written back to the measurement wrapper, and its error list is cleared.
            if (!isEnabled)
            {
                this.ClearMeasurementBinding();
                if (this.editableMeasurementEntity != null)
                {
                    this.editableMeasurementEntity.ErrorList.Clear();
                }
                this.textUniqueName.Text = string.Empty;
                this.textVariableGroup.Text = string.Empty;
                this.textDisplayIdentifer.Text = string.Empty;
                this.textDisplayFormat.Text = string.Empty;
            }
        }

        // Configures the ComSpec UserControl depend on the sender or receiver side
        private void ConfigureComspecControl()
        {
            // Exactly one ComSpec control is visible; both fill the panel, so the hidden one takes
            // no extra space.
            this.senderComSpecControl.Visible = this.isSenderInterfaceElement;
            this.receiverComSpecControl.Visible = !this.isSenderInterfaceElement;
            this.senderComSpecControl.Dock = DockStyle.Fill;
            this.receiverComSpecControl.Dock = DockStyle.Fill;
        }

        //Sets the binding for the calibration access group
        private void SetCalibrationAccessBinding()
        {
            if (editableEntity != null)
            {
                // With a SwAddrMethod set, its name is shown, the local element button is on, the
                // select button off, and delete follows synchronized-property writability; without
                // one the buttons keep their current state.
                if (((DataInterfaceElementValue)editableEntity.EditableEntity).WrappedVariable.SwAddrMethod != null)
                {
                    this.textButtonSwAddrMethod.Text =
                        ((DataInterfaceElementValue)editableEntity.EditableEntity).WrappedVariable.SwAddrMethod.Name;
                    this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = true;
                    this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
                    this.textButtonSwAddrMethod.ButtonDelete.Enabled =
                           (bool)editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                }
                // Any text change in the SwAddrMethod box enables Apply.
                this.textButtonSwAddrMethod.TextChanged += new EventHandler(ActivateApply);

                // The item list, binding and change handler are added only while the drop-down has
                // no binding, so setting DataObject again does not duplicate them.
                if (this.dropDownAccess.DataBindings.Count == 0)
                {
                    // Items are all CalibrationAccessKind values; SelectedItem writes to
                    // CalibrationAccess at once, and the handler added next rebinds the
                    // measurement group.
                    this.dropDownAccess.AddRange(Enum.GetValues(typeof(CalibrationAccessKind)));
                    this.dropDownAccess.DataBindings.Add("SelectedItem",
                        this.commonBindingSourceDataElementValue, "CalibrationAccess", true,
                        DataSourceUpdateMode.OnPropertyChanged);
                    this.dropDownAccess.SelectedIndexChanged +=
                        new System.EventHandler(this.OnDropDownAccessChanged);
                }
            }
        }

        //Sets the binding of the measurement group
        private void MeasurementDataBinding()
        {
            // Without measurement data the method returns before touching any binding, keeping the
            // previous measurement wrapper.
            if (this.editableEntity != null && this.editableEntity.EditableEntity != null
                && this.editableEntity.EditableEntity.MeasurementData != null)
            {
                this.editableMeasurementEntity = new MeasurementValueEntityWrapper(
                                                              this.editableEntity.EditableEntity.MeasurementData);
                this.commonBindingSourceMeasurement.DataSource = this.editableMeasurementEntity;
            }
            else
            {
                return;
            }
            // Clearing before adding is required because adding a second binding for the same
            // control property throws; it also clears the SwAddrMethod box bindings and error
            // icons.
            this.ClearMeasurementBinding();
            // Must precede the bindings so the error provider watches the measurement source while
            // fields are bound.
            this.SetErrorProviderProperties();

            // Each of the four boxes binds Text to UniqueName, VariableGroup, DisplayIdentifier or
            // Format with immediate write-back, and its TextChanged enables Apply.
            this.textUniqueName.DataBindings.Add("Text",
                this.commonBindingSourceMeasurement, "UniqueName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textUniqueName.TextChanged += new EventHandler(ActivateApply);
            this.textVariableGroup.DataBindings.Add("Text",
                this.commonBindingSourceMeasurement, "VariableGroup", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textVariableGroup.TextChanged += new EventHandler(ActivateApply);
            this.textDisplayIdentifer.DataBindings.Add("Text",
                this.commonBindingSourceMeasurement, "DisplayIdentifier", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textDisplayIdentifer.TextChanged += new EventHandler(ActivateApply);
            this.textDisplayFormat.DataBindings.Add("Text",
                this.commonBindingSourceMeasurement, "Format", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textDisplayFormat.TextChanged += new EventHandler(ActivateApply);
        }

        //Sets the properties of error provider
        private void SetErrorProviderProperties()
        {
            this.commonErrorProviderMeasurement.DataSource = this.commonBindingSourceMeasurement;
            // The negative padding moves the error icon 18 pixels back from its default spot
            // beside the box, over the right end of the field.
            this.commonErrorProviderMeasurement.SetIconPadding(this.textUniqueName, -18);
            this.commonErrorProviderMeasurement.SetIconPadding(this.textVariableGroup, -18);
        }

        //Removes the bindings for the measurement group
        private void ClearMeasurementBinding()
        {
            this.textUniqueName.DataBindings.Clear();
            this.textVariableGroup.DataBindings.Clear();
            this.textDisplayIdentifer.DataBindings.Clear();
            this.textDisplayFormat.DataBindings.Clear();
            this.textButtonSwAddrMethod.DataBindings.Clear();
            this.commonErrorProviderMeasurement.Clear();
        }

        //set the checkbox "IsComSpecAvailable"
        //Set the dynamical content in the combobox of the ComSpec UserControl
        private void SetComspecBinding()
        {
            // The checkbox is enabled when either the provided or the required ComSpec
            // availability is writable; UpdateLibraryLinkStatus repeats this check.
            this.checkIsComSpecAvailable.Enabled =
                              (bool)((DataInterfaceElementValue)editableEntity.EditableEntity).
                                                CheckIsIsProvidedComSpecAvailableWriteable() ||
                              (bool)((DataInterfaceElementValue)editableEntity.EditableEntity).
                                                CheckIsIsRequiredComSpecAvailableWriteable();

            if (this.checkIsComSpecAvailable.DataBindings.Count.Equals(0))
            {
                // Added only once; the check writes to IsComSpecAvailable as soon as it changes,
                // without formatting.
                this.checkIsComSpecAvailable.DataBindings.Add("Checked", commonBindingSourceDataElementValue, "IsComSpecAvailable",
                    false, DataSourceUpdateMode.OnPropertyChanged);
            }

            // Only the ComSpec control for the current side receives the wrapper; the other keeps
            // whatever source it had.
            this.initValueControl.DataSource = this.editableEntity;

            if (this.isSenderInterfaceElement)
            {
                this.senderComSpecControl.DataSource = this.editableEntity;
            }
            else
            {
                this.receiverComSpecControl.DataSource = this.editableEntity;
            }
        }

        // Updates the component to disable/enable controll, where the data is stored in a library
        public override void UpdateLibraryLinkStatus()
        {
            // When synchronized properties are not writable, the General tab goes read-only and
            // SwAddrMethod can be neither deleted nor reselected; the local element button stays
            // on only if a SwAddrMethod exists, so it can still be opened.
            if (!(bool)editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable())
            {
                this.dataTypeValueComplexUserControl.SetReadOnly();
                this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
                this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled =
                    ((DataInterfaceElementValue)editableEntity.EditableEntity).WrappedVariable.SwAddrMethod != null;
                this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
            }

            // Each calibration field queries CheckIsCalibrationAccessWriteable separately and is
            // read-only when it returns false.
            this.dropDownAccess.ReadOnly = !(bool)editableEntity.EditableEntity.CheckIsCalibrationAccessWriteable();
            this.textUniqueName.ReadOnly = !(bool)editableEntity.EditableEntity.CheckIsCalibrationAccessWriteable();
            this.textVariableGroup.ReadOnly = !(bool)editableEntity.EditableEntity.CheckIsCalibrationAccessWriteable();
            this.textDisplayIdentifer.ReadOnly = !(bool)editableEntity.EditableEntity.CheckIsCalibrationAccessWriteable();
            this.textDisplayFormat.ReadOnly = !(bool)editableEntity.EditableEntity.CheckIsCalibrationAccessWriteable();
            this.checkIsComSpecAvailable.Enabled =
                              (bool)((DataInterfaceElementValue)editableEntity.EditableEntity).
                                                CheckIsIsProvidedComSpecAvailableWriteable() ||
                              (bool)((DataInterfaceElementValue)editableEntity.EditableEntity).
                                                CheckIsIsRequiredComSpecAvailableWriteable();

            // The base status update runs after this dialog's own controls are set.
            base.UpdateLibraryLinkStatus();
        }

        //Handles the event of the change of the drop down access
        private void OnDropDownAccessChanged(object sender, EventArgs e)
        {
            // The selected value is cast to CalibrationAccessKind because the drop-down holds the
            // enum values added in SetCalibrationAccessBinding.
            ActivateApply(sender, e);
            // The wrapper must hold the new access before ActivateMeasurementControls reads it;
            // the measurement group is bound again first, so that for an access without
            // calibration ActivateMeasurementControls then unbinds and blanks it.
            this.editableEntity.CalibrationAccess = (CalibrationAccessKind)this.dropDownAccess.SelectedValue;
            this.MeasurementDataBinding();
            this.ActivateMeasurementControls();
        }

        //Handles the event CheckStateChanged of IsComSpec checkbox
        private void OnIsComSpecAvailable_CheckStateChanged(Object sender, EventArgs e)
        {
            // The comparison skips the reset when the wrapper already holds the checked state; on
            // a real change the three ComSpec controls reread their bindings and Apply is enabled.
            if (editableEntity.IsComSpecAvailable!=checkIsComSpecAvailable.Checked)
            {
                editableEntity.IsComSpecAvailable = checkIsComSpecAvailable.Checked;
                initValueControl.ResetBindings();
                senderComSpecControl.ResetBindings();
                receiverComSpecControl.ResetBindings();
                ActivateApply(sender, e);
            }
        }

        //Handles the event BindingComplete to allow immediate updating of UI changes
        private void OnDataElementValue_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only completed binding operations that succeeded are switched; failed or unbinding
            // operations keep their update mode.
            if (e.Binding.IsBinding && e.BindingCompleteState == BindingCompleteState.Success)
            {
                e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
            }
        }

         public override DialogResult ShowSubDialog(object entity)
         {
             // Without a dialog manager no sub-dialog is shown and Cancel is returned.
             if (DialogManager != null)
             {
                 return dialogManager.ShowDialog(entity, this);
             }
             return DialogResult.Cancel;
         }

         public override void OnButtonCancelClicked(object sender, System.EventArgs e)
         {
             // The pool's CancelDialog runs before the base cancel handling, and only when a pool
             // was obtained.
             if(iPool!=null)
             {
                 iPool.CancelDialog();
             }
             base.OnButtonCancelClicked(sender, e);
         }

        public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
        {
            // The base accept runs first; the pool's CancelDialog is called only when it returns
            // true and a pool exists, and the base result is passed through unchanged.
            bool result = base.OnButtonAcceptClicked(sender, e);

            if (result&& iPool != null)
            {
                iPool.CancelDialog();
            }

            return result;
        }

        public override void OnButtonApplyClicked(object sender, System.EventArgs e)
        {
            // If either wrapper is invalid, isValid is set false and the base apply runs, but the
            // pool's ApplyDialog is skipped; the measurement wrapper counts only once created.
            if (!this.editableEntity.IsValid ||
                (this.editableMeasurementEntity != null && !this.editableMeasurementEntity.IsValid))
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;
                // The wait cursor covers ApplyDialog; the finally block restores the default
                // cursor even when ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                if (iPool != null)
                {
                    iPool.ApplyDialog();
                }

                // After a successful apply, Apply is disabled until the next change and the
                // caption is refreshed from the wrapper.
                this.ButtonApply.Enabled = false;
                Text = editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void OnButtonHelpClicked(object sender, System.EventArgs e)
        {
            // The object id is fixed while group and property ids depend on the selected tab; any
            // tab other than the three named ones also switches the group id.
            int idObject = 0x65;
            int idGroup = 0x2da;
            int idProperty = 0;
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                idProperty = 360; // TabName "General"
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageMeasurement)
            {
                idProperty = 371; // TabName "Measurement"
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageComSpec)
            {
                idProperty = 372; // TabName "ComSpec"
            }
            else
            {
                idGroup = 130;
                idProperty = 361; // TabName "Advanced"
            }
            // Nothing is shown when no help context is created.
            this.helpContext = HelpManager.CreateHelpContext(idObject, idGroup, idProperty);
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        private void OnButtonDeleteElemntGroupClick()
        {
            // Clears the shown name and sets the wrapped variable's SwAddrMethod to null, then
            // enables only the select button, the opposite state to a set SwAddrMethod.
            this.textButtonSwAddrMethod.Text = string.Empty;
            ((DataInterfaceElementValue)this.editableEntity.EditableEntity).WrappedVariable.
                                                    SetNewSwAddrMethodInstance(null);
            this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = false;
            this.textButtonSwAddrMethod.ButtonControl.Enabled = true;
            this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
        }

        private void OnButtonSelectElemntGroupClick()
        {
            // Lists SwAddrMethods from the project library of the edited copy; using disposes the
            // dialog.
            using (LibraryElementSelectionDialog dialog =
                LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog((
                    entityCopy.GetProject().ProjectLibrary), null, this.DialogManager))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only on OK, and only when no SwAddrMethod is set or the selection differs,
                    // is the new instance set; reselecting the current one changes nothing.
                    if (((DataInterfaceElementValue)editableEntity.EditableEntity).WrappedVariable.
                        SwAddrMethod == null || ((DataInterfaceElementValue)editableEntity.EditableEntity).
                        WrappedVariable.SwAddrMethod != dialog.SelectedElement)
                    {
                        ((DataInterfaceElementValue)this.editableEntity.EditableEntity).WrappedVariable.
                                    SetNewSwAddrMethodInstance((SwAddrMethod) dialog.SelectedElement);
                        // The name is read after the new instance is set; delete is enabled here
                        // unconditionally, unlike in SetCalibrationAccessBinding.
                        this.textButtonSwAddrMethod.Text =
                            ((DataInterfaceElementValue)this.editableEntity.EditableEntity).WrappedVariable.
                                SwAddrMethod.Name;
                        this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = true;
                        this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
                        this.textButtonSwAddrMethod.ButtonDelete.Enabled = true;
                    }
                }
            }
        }

        private void OnButtonSwAddrMethodLocalElementClick()
        {
            // Opens the current SwAddrMethod in its own dialog; without a dialog manager nothing
            // happens.
            if (this.DialogManager != null)
            {
                this.DialogManager.ShowDialog(((DataInterfaceElementValue)this.editableEntity.EditableEntity).
                    WrappedVariable.SwAddrMethod);
            }
        }

        /// <summary>
        /// Builds the layout; tab control, General tab, panels and the name control come from the
        /// base dialog. Each SetChildIndex call with index 0 moves a page to the front, so ComSpec,
        /// then Measurement, then General leaves the order General, Measurement, ComSpec. The
        /// SwAddrMethod box and its label start hidden, and the receiver ComSpec control starts
        /// hidden until ConfigureComspecControl picks a side.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPageMeasurement = new System.Windows.Forms.TabPage();
            this.textButtonSwAddrMethod = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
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
            this.initValueControl = new InitValueControl();
            this.dataTypeValueComplexUserControl = new DataTypeValuePropertiesUserControl();
            this.commonBindingSourceMeasurement = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonBindingSourceDataElementValue = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabPageComSpec = new System.Windows.Forms.TabPage();
            this.panelComspecInitValue = new System.Windows.Forms.Panel();
            this.checkIsComSpecAvailable = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.panelComspecProperties = new System.Windows.Forms.Panel();
            this.senderComSpecControl = new SenderComSpecControl();
            this.receiverComSpecControl = new ReceiverComSpecControl();
            this.commonErrorProviderMeasurement = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceMeasurement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDataElementValue)).BeginInit();
            this.tabPageComSpec.SuspendLayout();
            this.panelComspecInitValue.SuspendLayout();
            this.panelComspecProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderMeasurement)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.dataTypeValueComplexUserControl);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 340);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypeValueComplexUserControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageMeasurement);
            this.tabControlInternal.Controls.Add(this.tabPageComSpec);
            this.tabControlInternal.Size = new System.Drawing.Size(542, 366);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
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
            // tabPageMeasurement
            // 
            this.tabPageMeasurement.Controls.Add(this.textButtonSwAddrMethod);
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
            // textButtonSwAddrMethod
            // 
            this.textButtonSwAddrMethod.AccessibleName = "dsTextButton";
            this.textButtonSwAddrMethod.Anchor = ((System.Windows.Forms.AnchorStyles)
                        ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                         | System.Windows.Forms.AnchorStyles.Right));
            this.textButtonSwAddrMethod.AutoSize = false;
            this.textButtonSwAddrMethod.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
            this.textButtonSwAddrMethod.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.Location = new System.Drawing.Point(146, 140);
            this.textButtonSwAddrMethod.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonSwAddrMethod.Name = "textButtonSwAddrMethod";
            this.textButtonSwAddrMethod.ReadOnly = true;
            this.textButtonSwAddrMethod.ShowDeleteButton = true;
            this.textButtonSwAddrMethod.ShowLocalElementButton = true;
            this.textButtonSwAddrMethod.Size = new System.Drawing.Size(370, 20);
            this.textButtonSwAddrMethod.TabIndex = 11;
            this.textButtonSwAddrMethod.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.Visible = false;
            this.textButtonSwAddrMethod.ButtonDeleteClick +=
                new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(
                    this.OnButtonDeleteElemntGroupClick);
            this.textButtonSwAddrMethod.ButtonEllipsisClick +=
                new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(
                    this.OnButtonSelectElemntGroupClick);
            this.textButtonSwAddrMethod.ButtonLocalElementClick +=
                new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(
                    this.OnButtonSwAddrMethodLocalElementClick);
            // 
            // textDisplayFormat
            // 
            this.textDisplayFormat.AccessibleName = "dsText";
            this.textDisplayFormat.Anchor = ((System.Windows.Forms.AnchorStyles)
                        ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                         | System.Windows.Forms.AnchorStyles.Right));
            this.textDisplayFormat.AutoSize = false;
            this.textDisplayFormat.Location = new System.Drawing.Point(146, 114);
            this.textDisplayFormat.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textDisplayFormat.Name = "textDisplayFormat";
            this.textDisplayFormat.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textDisplayFormat.Size = new System.Drawing.Size(370, 20);
            this.textDisplayFormat.TabIndex = 9;
            this.textDisplayFormat.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayFormat.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textDisplayIdentifer
            // 
            this.textDisplayIdentifer.AccessibleName = "dsText";
            this.textDisplayIdentifer.Anchor = ((System.Windows.Forms.AnchorStyles)
                        ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                         | System.Windows.Forms.AnchorStyles.Right));
            this.textDisplayIdentifer.AutoSize = false;
            this.textDisplayIdentifer.Location = new System.Drawing.Point(146, 88);
            this.textDisplayIdentifer.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textDisplayIdentifer.Name = "textDisplayIdentifer";
            this.textDisplayIdentifer.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textDisplayIdentifer.Size = new System.Drawing.Size(370, 20);
            this.textDisplayIdentifer.TabIndex = 7;
            this.textDisplayIdentifer.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayIdentifer.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textVariableGroup
            // 
            this.textVariableGroup.AccessibleName = "dsText";
            this.textVariableGroup.Anchor = ((System.Windows.Forms.AnchorStyles)
                        ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                         | System.Windows.Forms.AnchorStyles.Right));
            this.textVariableGroup.AutoSize = false;
            this.textVariableGroup.Location = new System.Drawing.Point(146, 62);
            this.textVariableGroup.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textVariableGroup.Name = "textVariableGroup";
            this.textVariableGroup.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textVariableGroup.Size = new System.Drawing.Size(370, 20);
            this.textVariableGroup.TabIndex = 5;
            this.textVariableGroup.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textVariableGroup.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textUniqueName
            // 
            this.textUniqueName.AccessibleName = "dsText";
            this.textUniqueName.Anchor = ((System.Windows.Forms.AnchorStyles)
                        ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                         | System.Windows.Forms.AnchorStyles.Right));
            this.textUniqueName.AutoSize = false;
            this.textUniqueName.Location = new System.Drawing.Point(146, 36);
            this.textUniqueName.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textUniqueName.Name = "textUniqueName";
            this.textUniqueName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textUniqueName.Size = new System.Drawing.Size(370, 20);
            this.textUniqueName.TabIndex = 3;
            this.textUniqueName.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textUniqueName.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownAccess
            // 
            this.dropDownAccess.AccessibleName = "dsDropDown";
            this.dropDownAccess.Anchor = ((System.Windows.Forms.AnchorStyles)
                        ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                         | System.Windows.Forms.AnchorStyles.Right));
            this.dropDownAccess.AutoSize = false;
            this.dropDownAccess.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dropDownAccess.Location = new System.Drawing.Point(146, 10);
            this.dropDownAccess.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownAccess.MinimumSize = new System.Drawing.Size(100, 20);
            this.dropDownAccess.Name = "dropDownAccess";
            this.dropDownAccess.ReadOnly = false;
            this.dropDownAccess.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.SelectedIndex = -1;
            this.dropDownAccess.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.Size = new System.Drawing.Size(120, 20);
            this.dropDownAccess.TabIndex = 1;
            this.dropDownAccess.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // labelDisplayFormat
            // 
            this.labelDisplayFormat.AccessibleName = "dsLabel";
            this.labelDisplayFormat.Location = new System.Drawing.Point(8, 118);
            this.labelDisplayFormat.Name = "labelDisplayFormat";
            this.labelDisplayFormat.Size = new System.Drawing.Size(76, 13);
            this.labelDisplayFormat.TabIndex = 8;
            this.labelDisplayFormat.Text = "Display format:";
            // 
            // labelElementGroup
            // 
            this.labelElementGroup.AccessibleName = "dsLabel";
            this.labelElementGroup.Location = new System.Drawing.Point(8, 144);
            this.labelElementGroup.Name = "labelElementGroup";
            this.labelElementGroup.Size = new System.Drawing.Size(83, 13);
            this.labelElementGroup.TabIndex = 10;
            this.labelElementGroup.Text = "SwAddrMethod:";
            this.labelElementGroup.Visible = false;
            // 
            // labelDisplayIdentifer
            // 
            this.labelDisplayIdentifer.AccessibleName = "dsLabel";
            this.labelDisplayIdentifer.Location = new System.Drawing.Point(8, 92);
            this.labelDisplayIdentifer.Name = "labelDisplayIdentifer";
            this.labelDisplayIdentifer.Size = new System.Drawing.Size(84, 13);
            this.labelDisplayIdentifer.TabIndex = 6;
            this.labelDisplayIdentifer.Text = "Display identifer:";
            // 
            // labelVariableGroup
            // 
            this.labelVariableGroup.AccessibleName = "dsLabel";
            this.labelVariableGroup.Location = new System.Drawing.Point(8, 66);
            this.labelVariableGroup.Name = "labelVariableGroup";
            this.labelVariableGroup.Size = new System.Drawing.Size(106, 13);
            this.labelVariableGroup.TabIndex = 4;
            this.labelVariableGroup.Text = "Variable group (A2L):";
            // 
            // labelUniqueName
            // 
            this.labelUniqueName.AccessibleName = "dsLabel";
            this.labelUniqueName.Location = new System.Drawing.Point(8, 40);
            this.labelUniqueName.Name = "labelUniqueName";
            this.labelUniqueName.Size = new System.Drawing.Size(101, 13);
            this.labelUniqueName.TabIndex = 2;
            this.labelUniqueName.Text = "Unique name (A2L):";
            // 
            // labelAccess
            // 
            this.labelAccess.AccessibleName = "dsLabel";
            this.labelAccess.Location = new System.Drawing.Point(8, 14);
            this.labelAccess.Name = "labelAccess";
            this.labelAccess.Size = new System.Drawing.Size(45, 13);
            this.labelAccess.TabIndex = 0;
            this.labelAccess.Text = "Access:";
            //
            //initValueControl
            //
            this.initValueControl.Anchor = ((System.Windows.Forms.AnchorStyles)
            ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.initValueControl.AutoSize = false;
            this.initValueControl.Location = new System.Drawing.Point(0, 24);
            this.initValueControl.Margin = new System.Windows.Forms.Padding(0);
            this.initValueControl.Name = "initValueControl";
            this.initValueControl.Size = new System.Drawing.Size(540, 26);
            this.initValueControl.TabIndex = 0;

            //
            // dataTypeValueComplexUserControl
            //
            this.dataTypeValueComplexUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)
                        ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                         | System.Windows.Forms.AnchorStyles.Right));
            this.dataTypeValueComplexUserControl.ArrayControlIsEnabled = true;
            this.dataTypeValueComplexUserControl.Location = new System.Drawing.Point(3, 109);
            this.dataTypeValueComplexUserControl.MaxValueControlIsEnabled = true;
            this.dataTypeValueComplexUserControl.MinValueControlIsEnabled = true;
            this.dataTypeValueComplexUserControl.Name = "dataTypeValueComplexUserControl";
            this.dataTypeValueComplexUserControl.Size = new System.Drawing.Size(528, 169);
            this.dataTypeValueComplexUserControl.TabIndex = 22;
            // 
            // tabPageComSpec
            // 
            this.tabPageComSpec.Controls.Add(this.panelComspecInitValue);
            this.tabPageComSpec.Controls.Add(this.panelComspecProperties);
            this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
            this.tabPageComSpec.Name = "tabPageComSpec";
            this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComSpec.Size = new System.Drawing.Size(534, 333);
            this.tabPageComSpec.TabIndex = 3;
            this.tabPageComSpec.Text = "ComSpec";
            this.tabPageComSpec.UseVisualStyleBackColor = true;
            // 
            // panelComspecInitValue
            // 
            this.panelComspecInitValue.Controls.Add(this.initValueControl);
            this.panelComspecInitValue.Controls.Add(this.checkIsComSpecAvailable);
            this.panelComspecInitValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelComspecInitValue.Location = new System.Drawing.Point(3, 3);
            this.panelComspecInitValue.Margin = new System.Windows.Forms.Padding(0);
            this.panelComspecInitValue.Name = "panelComspecInitValue";

            this.panelComspecInitValue.Size = new System.Drawing.Size(534, 51);
            this.panelComspecInitValue.TabIndex = 0;
            // 
            // checkIsComSpecAvailable
            // 
            this.checkIsComSpecAvailable.AccessibleName = "dsCheckBox";
            this.checkIsComSpecAvailable.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkIsComSpecAvailable.Checked = false;
            this.checkIsComSpecAvailable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkIsComSpecAvailable.Location = new System.Drawing.Point(6, 9);
            this.checkIsComSpecAvailable.Name = "checkIsComSpecAvailable";
            this.checkIsComSpecAvailable.Size = new System.Drawing.Size(117, 17);
            this.checkIsComSpecAvailable.TabIndex = 0;
            this.checkIsComSpecAvailable.Text = "ComSpec available";
            // 
            // panelComspecProperties
            // 
            this.panelComspecProperties.Controls.Add(this.senderComSpecControl);
            this.panelComspecProperties.Controls.Add(this.receiverComSpecControl);
            this.panelComspecProperties.Location = new System.Drawing.Point(3, 53);
            this.panelComspecProperties.Name = "panelComspecProperties";
            this.panelComspecProperties.Size = new System.Drawing.Size(534, 281);
            this.panelComspecProperties.TabIndex = 5;
            // 
            // senderComSpecControl
            // 
            this.senderComSpecControl.Anchor = ((System.Windows.Forms.AnchorStyles)
                        ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                         | System.Windows.Forms.AnchorStyles.Right));
            this.senderComSpecControl.AutoSize = false;
            this.senderComSpecControl.Location = new System.Drawing.Point(0, 124);
            this.senderComSpecControl.Margin = new System.Windows.Forms.Padding(0);
            this.senderComSpecControl.MinimumSize = new System.Drawing.Size(250, 108);
            this.senderComSpecControl.Name = "senderComSpecControl";
            this.senderComSpecControl.Size = new System.Drawing.Size(534, 108);
            this.senderComSpecControl.TabIndex = 1;
            // 
            // receiverComSpecControl
            // 
            this.receiverComSpecControl.AutoSize = false;
            this.receiverComSpecControl.Location = new System.Drawing.Point(0, 0);
            this.receiverComSpecControl.Margin = new System.Windows.Forms.Padding(0);
            this.receiverComSpecControl.MinimumSize = new System.Drawing.Size(250, 118);
            this.receiverComSpecControl.Name = "receiverComSpecControl";
            this.receiverComSpecControl.Size = new System.Drawing.Size(534, 118);
            this.receiverComSpecControl.TabIndex = 0;
            this.receiverComSpecControl.Visible = false;
            // 
            // commonErrorProviderMeasurement
            // 
            this.commonErrorProviderMeasurement.ContainerControl = this;
            // 
            // DataElementValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "DataElementValueDialog";
            this.Text = "DataElementValueDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageMeasurement.ResumeLayout(false);
            this.tabPageMeasurement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceMeasurement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDataElementValue)).EndInit();
            this.tabPageComSpec.ResumeLayout(false);
            this.panelComspecInitValue.ResumeLayout(false);
            this.panelComspecInitValue.PerformLayout();
            this.panelComspecProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderMeasurement)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
