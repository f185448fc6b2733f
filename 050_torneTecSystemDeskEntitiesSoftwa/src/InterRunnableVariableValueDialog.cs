/*
 * Edits an inter-runnable variable value in a tabbed dialog by working on a copy that the pool
 * hands out, never on the object passed in. Setting DataObject opens the pool session, wraps the
 * copy, and binds controls through two binding sources: one for the variable itself and one for
 * its measurement data. Apply writes the copy back through the pool, while Cancel and a successful
 * Accept end the session. The measurement fields are editable only while both the variable and its
 * measurement data have a calibration access other than NotAccessible. The button handlers and
 * UpdateLibraryLinkStatus read editableEntity directly, so DataObject must be set before they run.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;

   using torneTec.SystemDesk.Components;
   using torneTec.SystemDesk.Components.Pool;
   using torneTec.SystemDesk.Core;
   using torneTec.SystemDesk.DialogFoundation.DialogBase;
   using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
   using torneTec.SystemDesk.Entities.EntityFoundation;
   using torneTec.SystemDesk.Entities.EntityFoundation.Core;
   using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
   using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
   using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
   using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
   using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
   using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
   using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
   using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

    /// <summary>
    /// Marks this dialog with the entity type it edits.
    /// </summary>
    [EntityType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariableValue))]
    public class InterRunnableVariableValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Fields

        /// <summary>
        /// The copy returned by the pool's OpenDialog; every edit, the wrappers and the data-type
        /// user control work on it, and it also supplies the project whose library the
        /// element-group selection shows.
        /// </summary>
        private BaseElement entityCopy;

        /// <summary>
        /// Set only when DataObject receives an InterRunnableVariableValue; Cancel, Accept and
        /// Apply check it for null before calling into the pool.
        /// </summary>
        private torneTec.SystemDesk.Components.Pool.IPoolDialogHelper iPool;
        /// <summary>
        /// Wraps entityCopy and is the data source of commonBindingSourceInterrunnableVariable; its
        /// EditableEntity exposes the underlying entity for the checks used throughout.
        /// </summary>
        private InterRunnableVariableValueEntityWrapper editableEntity;

        private DataTypeValuePropertiesEntityWrapper editableDataTypeProperties;
        /// <summary>
        /// Stays null until MeasurementDataBinding finds measurement data, and is replaced by a new
        /// wrapper on every call; when present, its IsValid also gates Apply.
        /// </summary>
        private MeasurementValueEntityWrapper editableMeasurementEntity;

        private IDialogManager dialogManager;
        private IValidationManager validationManager;

        /// <summary>
        /// Holds the context created by the most recent Help click.
        /// </summary>
        private IHelpContext helpContext;

        private System.ComponentModel.IContainer components;
        private TabPage tabPageMeasurement;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl textButtonElemntGroup;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textDisplayFormat;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textDisplayIdentifer;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textVariableGroup;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textUniqueName;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownMeasurementAccess;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelDisplayFormat;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelElementGroup;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelDisplayIdentifer;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelVariableGroup;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelUniqueName;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelMeasurementAccess;
        private CommonBindingSource commonBindingSourceMeasurement;
        private CommonBindingSource commonBindingSourceInterrunnableVariable;
        private CommonErrorProvider commonErrorProviderMeasurement;
        private CommonErrorProvider commonErrorProviderInterrunnableVariable;
        private torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.DataTypeValuePropertiesUserControl dataTypeValuePropertiesUserControl;
        private TableLayoutPanel tableLayoutPanelMinMax;
        private Panel panel9;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelAccess;
        private Panel panel10;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownCommunicationApproach;
        private Panel panel12;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// InitializeComponent must run first, because the drop-downs filled and the events hooked
        /// below are only created there.
        /// </summary>
        public InterRunnableVariableValueDialog()
        {
            this.isValid = true;

            this.InitializeComponent();

            this.CausesValidation = false;

            // Both drop-downs hold every value of their enum, so the SelectedItem bindings added
            // later can select whatever value the entity carries.
            this.dropDownMeasurementAccess.AddRange(Enum.GetValues(typeof(CalibrationAccessKind)));
            this.dropDownCommunicationApproach.AddRange(Enum.GetValues(typeof(CommunicationApproachType)));
                       
            // Each binding on the variable source is switched to OnPropertyChanged once it
            // completes, in OnInterrunnableVariable_BindingComplete.
            this.commonBindingSourceInterrunnableVariable.BindingComplete += new BindingCompleteEventHandler(this.OnInterrunnableVariable_BindingComplete);

            // Replaces the Ellipsis kind set by the designer with a glyph button showing the
            // default image of a project library element.
            this.textButtonElemntGroup.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.textButtonElemntGroup.ButtonControl.Image = (System.Drawing.Image)torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement
                .DefaultImageOfElement<torneTec.SystemDesk.Entities.Projects.ProjectLibrary>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Starts true, is set false when Apply meets an invalid wrapper, and becomes true again
        /// when Apply proceeds; IsValid reports it.
        /// </summary>
        private bool isValid;

        /// <summary>
        /// Any value that is not an InterRunnableVariableValue is ignored, and if the pool returns
        /// no copy nothing is wrapped or bound, so the dialog keeps its previous state.
        /// </summary>
        public override object DataObject
        {
            set
            {
                if (value is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariableValue)
                {
                    this.iPool = BaseElement.Pool as torneTec.SystemDesk.Components.Pool.IPoolDialogHelper;

                    this.entityCopy = this.iPool.OpenDialog(value as BaseElement, null) as BaseElement;

                    if (this.entityCopy != null)
                    {
                        this.editableEntity = new InterRunnableVariableValueEntityWrapper(this.entityCopy as InterRunnableVariableValue);

                        this.editableDataTypeProperties = new DataTypeValuePropertiesEntityWrapper(
                            this.entityCopy as IDataTypeValueProperties);

                        // The base dialog receives the wrapper rather than the raw copy, so the
                        // shared name and description parts edit through the same wrapper the
                        // bindings use.
                        base.DataObject = this.editableEntity;

                        // The data-type control gets the copy itself, so its edits land on the
                        // same object the wrapper exposes.
                        this.dataTypeValuePropertiesUserControl.InitDialog(this.entityCopy as IDataTypeValueProperties, this, DataTypeValuePropertiesUserControl.LayoutType.Interrunnbale);

                        // Bindings are made before the consistency check and the enabling pass,
                        // because ActivateMeasurementControls may then remove the measurement
                        // bindings that SetDataBinding just created.
                        this.SetDataBinding();
                        this.UpdateDataTypeInfo();                       

                        // Enable the measurement controls if CalibrationAccess is not "no access"
                        this.ActivateMeasurementControls();
                    }
                }
            }
        }

        public override bool IsValid { get { return this.isValid; } }

        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        /// <value>The dialog manager.</value>
        public IDialogManager DialogManager { get { return this.dialogManager; } set { this.dialogManager = value; } }

        /// <summary>
        /// Gets or sets the validation manager.
        /// </summary>
        /// <value>The validation manager.</value>
        public IValidationManager ValidationManager { get { return this.validationManager; } set { this.validationManager = value; } }

        #endregion

        #region Methods

        private void ActivateMeasurementControls() 
        {
            // True only when the wrapper, its entity and the measurement data all exist and
            // neither access value is NotAccessible. For example, a variable with any other access
            // whose measurement data is NotAccessible still yields false.
            bool enabled = (editableEntity != null) &&
                (editableEntity.EditableEntity != null) &&
                (editableEntity.EditableEntity.CalibrationAccess != torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationAccessKind.NotAccessible) &&
                (editableEntity.EditableEntity.MeasurementData != null) &&
                (((torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalMeasElementValue)(editableEntity.EditableEntity.MeasurementData)).CalibrationAccess !=
                    torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationAccessKind.NotAccessible);

            this.textUniqueName.Enabled = enabled;
            this.textVariableGroup.Enabled = enabled;
            this.textDisplayIdentifer.Enabled = enabled;
            this.textDisplayFormat.Enabled = enabled;

            // The bindings are cleared before the texts are emptied; since they update the source
            // on property change, emptying bound text boxes would write empty strings into the
            // measurement data.
            if (!enabled)
            {
                this.ClearMeasurementBinding();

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
        
        private void ActivateControlsOfDataTypePart()
        {           
        }

        /// <summary>
        /// The guard on DataSource skips all of this when the same wrapper is already bound.
        /// </summary>
        private void SetDataBinding()
        {
            if (this.editableEntity != null)
            {
                if (this.commonBindingSourceInterrunnableVariable.DataSource != (object)this.editableEntity)
                {
                    this.commonBindingSourceInterrunnableVariable.DataSource = this.editableEntity;
                    // The element-group text is filled only when a SwAddrMethod exists, and its
                    // delete button is enabled only while the synchronized property is writable.
                    if (this.editableEntity.EditableEntity.SwAddrMethod != null)
                    {
                        this.textButtonElemntGroup.Text = this.editableEntity.EditableEntity.SwAddrMethod.Name;
                        this.textButtonElemntGroup.ButtonLocalElementControl.Enabled = true;
                        this.textButtonElemntGroup.ButtonControl.Enabled = false;
                        this.textButtonElemntGroup.ButtonDelete.Enabled = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    }
                    this.textButtonElemntGroup.TextChanged += new EventHandler(this.ActivateApply);

                    // Each drop-down binding is added only once. Because the access drop-down is
                    // bound here to the variable's CalibrationAccess, the guarded binding to the
                    // measurement source in MeasurementDataBinding is skipped on this path.
                    if (this.dropDownCommunicationApproach.DataBindings.Count == 0)
                    {
                        this.dropDownCommunicationApproach.DataBindings.Add("SelectedItem", this.commonBindingSourceInterrunnableVariable, "CommunicationApproach", true, DataSourceUpdateMode.OnPropertyChanged);
                        this.dropDownCommunicationApproach.SelectedIndexChanged += new EventHandler(OnDropDownCommunicationApproachChanged);
                    }

                    if (this.dropDownMeasurementAccess.DataBindings.Count == 0)
                    {
                        this.dropDownMeasurementAccess.DataBindings.Add("SelectedItem", this.commonBindingSourceInterrunnableVariable, "CalibrationAccess", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                        this.dropDownMeasurementAccess.SelectedIndexChanged += new EventHandler(OnDropDownMeasurementAccessChanged);
                    }

                    // Measurement bindings follow the variable bindings so that the access
                    // drop-down already has its binding when MeasurementDataBinding checks its
                    // count.
                    this.MeasurementDataBinding();
                }
            }
        }

        /// <summary>
        /// When the synchronized property is not writable, the data-type part becomes read-only and
        /// only the local-element button stays usable, and only if a SwAddrMethod is set.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            bool isIdentity = (bool)this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();

            if (!isIdentity)
            {
                this.dataTypeValuePropertiesUserControl.SetReadOnly();
                this.dataTypeValuePropertiesUserControl.ScalingControlIsEnabled = false;
                this.dataTypeValuePropertiesUserControl.DataTypeControlIsEnabled = false;
                this.textButtonElemntGroup.ButtonDelete.Enabled = false;
                this.textButtonElemntGroup.ButtonLocalElementControl.Enabled = !(this.editableEntity.EditableEntity.SwAddrMethod == null);
                this.textButtonElemntGroup.ButtonControl.Enabled = false;
            }

            this.dropDownMeasurementAccess.ReadOnly = !this.editableEntity.EditableEntity.CheckIsCalibrationAccessWriteable();
            // For each text field the expression reduces to "not enabled or access not writable".
            // For example, an enabled field whose calibration access is not writable is read-only,
            // and a disabled field is read-only whatever the access.
            this.textUniqueName.ReadOnly =! this.textUniqueName.Enabled || (this.textUniqueName.Enabled && !editableEntity.EditableEntity.CheckIsCalibrationAccessWriteable());
            this.textVariableGroup.ReadOnly = !this.textVariableGroup.Enabled || (this.textVariableGroup.Enabled && !editableEntity.EditableEntity.CheckIsCalibrationAccessWriteable());
            this.textDisplayIdentifer.ReadOnly = !this.textDisplayIdentifer.Enabled || (this.textDisplayIdentifer.Enabled && !editableEntity.EditableEntity.CheckIsCalibrationAccessWriteable());
            this.textDisplayFormat.ReadOnly = !this.textDisplayFormat.Enabled || (this.textDisplayFormat.Enabled && !editableEntity.EditableEntity.CheckIsCalibrationAccessWriteable());
            this.dropDownCommunicationApproach.ReadOnly = !this.editableEntity.EditableEntity.CheckIsCommunicationApproachWriteable();            

            base.UpdateLibraryLinkStatus();
        }

        private void UpdateDataTypePartControls()
        {
            
        }

        private void MeasurementDataBinding()
        {
            // Without measurement data the method returns before touching any binding, so the
            // measurement fields keep whatever state they had.
            if ((editableEntity != null) && (editableEntity.EditableEntity != null) && (editableEntity.EditableEntity.MeasurementData != null))
            {
                this.editableMeasurementEntity = new MeasurementValueEntityWrapper(this.editableEntity.EditableEntity.MeasurementData);

                // create a BindingSource for the measurement data
                this.commonBindingSourceMeasurement.DataSource = this.editableMeasurementEntity;
            }
            else { return; }

            // Old text bindings are removed before new ones are added, because Windows Forms
            // rejects a second binding to the same control property.
            this.ClearMeasurementBinding();

            this.SetErrorProviderProperties();

            // Unique name, Variable group, Display identifer, Display format
            if (this.dropDownMeasurementAccess.DataBindings.Count == 0) 
            {
                this.dropDownMeasurementAccess.DataBindings.Add("SelectedItem", this.commonBindingSourceMeasurement, "CalibrationAccess", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                this.dropDownMeasurementAccess.SelectedIndexChanged += new System.EventHandler(this.ActivateApply);
            }
            this.textUniqueName.DataBindings.Add("Text", this.commonBindingSourceMeasurement, "UniqueName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.textUniqueName.TextChanged += new System.EventHandler(this.ActivateApply);
            this.textVariableGroup.DataBindings.Add("Text", this.commonBindingSourceMeasurement, "VariableGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.textVariableGroup.TextChanged += new System.EventHandler(this.ActivateApply);
            this.textDisplayIdentifer.DataBindings.Add("Text", this.commonBindingSourceMeasurement, "DisplayIdentifier", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.textDisplayIdentifer.TextChanged += new System.EventHandler(this.ActivateApply);
            this.textDisplayFormat.DataBindings.Add("Text", this.commonBindingSourceMeasurement, "Format", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.textDisplayFormat.TextChanged += new System.EventHandler(this.ActivateApply);
        }

        private void SetErrorProviderProperties()
        {
            // Errors for the measurement fields are read from the measurement binding source; the
            // negative padding draws the icon 18 pixels closer to the unique-name and
            // variable-group boxes.
            this.commonErrorProviderMeasurement.DataSource = this.commonBindingSourceMeasurement;
            this.commonErrorProviderMeasurement.SetIconPadding(this.textUniqueName, -18);
            this.commonErrorProviderMeasurement.SetIconPadding(this.textVariableGroup, -18);
        }

        private void ClearMeasurementBinding()
        {
            // Only the four text bindings are removed; the access drop-down keeps its binding, and
            // the error icons for the measurement fields are cleared as well.
            this.textUniqueName.DataBindings.Clear();
            this.textVariableGroup.DataBindings.Clear();
            this.textDisplayIdentifer.DataBindings.Clear();
            this.textDisplayFormat.DataBindings.Clear();

            this.commonErrorProviderMeasurement.Clear();
        }

        private void UpdateDataTypeInfo()
        {
            // When the synchronized property is not writable, the check is skipped and IsValidData
            // is left as it was.
            bool isNotSynchronized = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
            if (isNotSynchronized) { return; }

            ElementCheckResult res = this.editableEntity.EditableEntity.CheckVariableConsitency();

            // The check result is tested as a boolean. On failure the message is shown and the
            // entity is synchronized to its data type, but IsValidData stays false for this pass.
            if (!res)
            {
                this.IsValidData = false;
                res.Message.Submit().Display();

                this.editableEntity.EditableEntity.SynchronizeToDataType();
            }
            else
            {
                this.IsValidData = true;
            }

            this.UpdateDataTypePartControls();
            this.ActivateControlsOfDataTypePart();
        }

        /// <summary>
        /// Without a dialog manager no sub-dialog opens and Cancel is returned.
        /// </summary>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }

            return DialogResult.Cancel;
        }

        /// <summary>
        /// The pool session is ended before the base class handles the cancel.
        /// </summary>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            if (this.iPool != null)
            {
                this.iPool.CancelDialog();
            }           

            base.OnButtonCancelClicked(sender, e);
        }

        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base class decides whether accepting succeeded; only then is the pool session
            // ended, and the base result is returned unchanged.
            bool ret = base.OnButtonAcceptClicked(sender, e);

            if (ret)
            {
                if (this.iPool != null)
                {
                    this.iPool.CancelDialog();
                }
            }

            return ret;
        }

        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // If the variable wrapper is invalid, or the measurement wrapper exists and is
            // invalid, the base apply still runs but the pool is not asked to apply.
            if (!this.editableEntity.IsValid || (this.editableMeasurementEntity != null && !this.editableMeasurementEntity.IsValid))
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);

                return;
            }

            try
            {
                this.isValid = true;
                // The wait cursor is shown while the pool applies, and the finally block restores
                // the default cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                if (this.iPool != null)
                {
                    this.iPool.ApplyDialog();
                }

                // ...then disable button Apply
                base.ButtonApply.Enabled = false;
                // The caption is refreshed from the wrapper after applying, and Apply stays
                // disabled until a change handler enables it again.
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
                      
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The selected tab chooses the help id. Any tab other than General or Measurement is
            // treated as the data type tab, which also changes the tab id passed to the help
            // manager.
            int calledFromDialog = 101;
            int calledFromTab = 730;
            int helpID = 0;

            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                helpID = 570;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageMeasurement)
            {
                helpID = 571;
            }
            else // data type tab
            {
                calledFromTab = 130;
                helpID = 361;
            }

            this.helpContext = HelpManager.CreateHelpContext(calledFromDialog, calledFromTab, helpID);

            // If the help manager returns no context, nothing is shown.
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        private void OnInterrunnableVariable_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only bindings that are currently active are switched to update the control on each
            // property change.
            if (e.Binding.IsBinding)
            {
                e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
            }
        }

        /// <summary>
        /// Changing the communication approach only re-enables Apply; the binding itself writes the
        /// value to the wrapper.
        /// </summary>
        private void OnDropDownCommunicationApproachChanged(object sender, EventArgs e)
        {
            ActivateApply(sender, e);            
        }
        
        private void OnDropDownMeasurementAccessChanged(object sender, EventArgs e)
        {
            this.ActivateApply(sender, e);

            // The selection is copied into the wrapper's CalibrationAccess only while the
            // synchronized property is writable; Apply is enabled either way.
            if (editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable())
            {
                editableEntity.CalibrationAccess =
                    (torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationAccessKind)this.dropDownMeasurementAccess.SelectedValue;
            }

            // The measurement fields are rebound first, and the controls are enabled or disabled
            // afterwards, so that for NO_ACCESS the fields end unbound and cleared.
            this.MeasurementDataBinding();
            this.ActivateMeasurementControls();
        }

        /// <summary>
        /// Removes the SwAddrMethod from the entity and leaves only the ellipsis button usable, so
        /// a new one can be picked.
        /// </summary>
        private void OnButtonDeleteElemntGroupClick()
        {
            this.textButtonElemntGroup.Text = string.Empty;
            this.editableEntity.EditableEntity.SetNewSwAddrMethodInstance(null);
            this.textButtonElemntGroup.ButtonLocalElementControl.Enabled = false;
            this.textButtonElemntGroup.ButtonControl.Enabled = true;
            this.textButtonElemntGroup.ButtonDelete.Enabled = false;
        }
         
        private void OnButtonSelectElemntGroupClick()
        {
            // The selection dialog lists the SwAddrMethods of the copy's project library and is
            // disposed when the using block ends.
            using (LibraryElementSelectionDialog dialog =
                LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(
                this.entityCopy.GetProject().ProjectLibrary, null, this.DialogManager))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The entity changes only on OK and only if the selection differs from the
                    // current SwAddrMethod or none is set; choosing the same element again does
                    // nothing.
                    if (this.editableEntity.EditableEntity.SwAddrMethod == null
                        || this.editableEntity.EditableEntity.SwAddrMethod != dialog.SelectedElement)
                    {                       
                        this.editableEntity.EditableEntity.SetNewSwAddrMethodInstance((SwAddrMethod)dialog.SelectedElement);
                        this.textButtonElemntGroup.Text = this.editableEntity.EditableEntity.SwAddrMethod.Name;
                        this.textButtonElemntGroup.ButtonLocalElementControl.Enabled = true;
                        this.textButtonElemntGroup.ButtonControl.Enabled = false;
                        this.textButtonElemntGroup.ButtonDelete.Enabled = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Opens the current SwAddrMethod in its own dialog; nothing happens without a dialog
        /// manager.
        /// </summary>
        private void OnButtonSwAddrMethodLocalElementClick()
        {
            if (this.DialogManager != null)
            {
                this.DialogManager.ShowDialog(this.editableEntity.EditableEntity.SwAddrMethod);
            }
        }
        
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the remaining cleanup is left to the
            // base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPageMeasurement = new System.Windows.Forms.TabPage();
            this.textButtonElemntGroup = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.textDisplayFormat = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textDisplayIdentifer = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textVariableGroup = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textUniqueName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.dropDownMeasurementAccess = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.labelDisplayFormat = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelElementGroup = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelDisplayIdentifer = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelVariableGroup = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelUniqueName = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelMeasurementAccess = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonBindingSourceMeasurement = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonBindingSourceInterrunnableVariable = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonErrorProviderMeasurement = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.commonErrorProviderInterrunnableVariable = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.dataTypeValuePropertiesUserControl = new DataTypeValuePropertiesUserControl();
            this.tableLayoutPanelMinMax = new System.Windows.Forms.TableLayoutPanel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labelAccess = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.panel10 = new System.Windows.Forms.Panel();
            this.dropDownCommunicationApproach = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceMeasurement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceInterrunnableVariable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderMeasurement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderInterrunnableVariable)).BeginInit();
            this.tableLayoutPanelMinMax.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.tableLayoutPanelMinMax);
            this.tabPageGeneral.Controls.Add(this.dataTypeValuePropertiesUserControl);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 357);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypeValuePropertiesUserControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.tableLayoutPanelMinMax, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageMeasurement);
            this.tabControlInternal.Size = new System.Drawing.Size(542, 383);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageMeasurement, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 405);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 383);
            // 
            // tabPageMeasurement
            // 
            this.tabPageMeasurement.Controls.Add(this.textButtonElemntGroup);
            this.tabPageMeasurement.Controls.Add(this.textDisplayFormat);
            this.tabPageMeasurement.Controls.Add(this.textDisplayIdentifer);
            this.tabPageMeasurement.Controls.Add(this.textVariableGroup);
            this.tabPageMeasurement.Controls.Add(this.textUniqueName);
            this.tabPageMeasurement.Controls.Add(this.dropDownMeasurementAccess);
            this.tabPageMeasurement.Controls.Add(this.labelDisplayFormat);
            this.tabPageMeasurement.Controls.Add(this.labelElementGroup);
            this.tabPageMeasurement.Controls.Add(this.labelDisplayIdentifer);
            this.tabPageMeasurement.Controls.Add(this.labelVariableGroup);
            this.tabPageMeasurement.Controls.Add(this.labelUniqueName);
            this.tabPageMeasurement.Controls.Add(this.labelMeasurementAccess);
            this.tabPageMeasurement.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeasurement.Name = "tabPageMeasurement";
            this.tabPageMeasurement.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMeasurement.Size = new System.Drawing.Size(534, 357);
            this.tabPageMeasurement.TabIndex = 2;
            this.tabPageMeasurement.Text = "Measurement";
            this.tabPageMeasurement.UseVisualStyleBackColor = true;
            // 
            // textButtonElemntGroup
            // 
            this.textButtonElemntGroup.AccessibleName = "dsTextButton";
            this.textButtonElemntGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonElemntGroup.AutoSize = false;
            this.textButtonElemntGroup.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonElemntGroup.ButtonLocalElementCaption = @" L ";
            this.textButtonElemntGroup.Location = new System.Drawing.Point(146, 140);
            this.textButtonElemntGroup.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonElemntGroup.Name = "textButtonElemntGroup";
            this.textButtonElemntGroup.ReadOnly = true;
            this.textButtonElemntGroup.ShowDeleteButton = true;
            this.textButtonElemntGroup.ShowLocalElementButton = true;
            this.textButtonElemntGroup.Size = new System.Drawing.Size(370, 20);
            this.textButtonElemntGroup.TabIndex = 5;
            this.textButtonElemntGroup.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.Visible = false;
            this.textButtonElemntGroup.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonDeleteElemntGroupClick);
            this.textButtonElemntGroup.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSelectElemntGroupClick);
            this.textButtonElemntGroup.ButtonLocalElementClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSwAddrMethodLocalElementClick);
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
            this.textDisplayFormat.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayFormat.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
            this.textDisplayIdentifer.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayIdentifer.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
            this.textVariableGroup.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textVariableGroup.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
            this.textUniqueName.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textUniqueName.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownMeasurementAccess
            // 
            this.dropDownMeasurementAccess.AccessibleName = "dsDropDown";
            this.dropDownMeasurementAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownMeasurementAccess.AutoSize = false;
            this.dropDownMeasurementAccess.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownMeasurementAccess.Location = new System.Drawing.Point(146, 10);
            this.dropDownMeasurementAccess.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownMeasurementAccess.MinimumSize = new System.Drawing.Size(100, 20);
            this.dropDownMeasurementAccess.Name = "dropDownMeasurementAccess";
            this.dropDownMeasurementAccess.ReadOnly = false;
            this.dropDownMeasurementAccess.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownMeasurementAccess.SelectedIndex = -1;
            this.dropDownMeasurementAccess.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownMeasurementAccess.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownMeasurementAccess.Size = new System.Drawing.Size(120, 20);
            this.dropDownMeasurementAccess.TabIndex = 0;
            this.dropDownMeasurementAccess.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownMeasurementAccess.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // labelDisplayFormat
            // 
            this.labelDisplayFormat.AccessibleName = "dsLabel";
            this.labelDisplayFormat.Location = new System.Drawing.Point(8, 118);
            this.labelDisplayFormat.Name = "labelDisplayFormat";
            this.labelDisplayFormat.Size = new System.Drawing.Size(76, 13);
            this.labelDisplayFormat.TabIndex = 33;
            this.labelDisplayFormat.Text = "Display format:";
            // 
            // labelElementGroup
            // 
            this.labelElementGroup.AccessibleName = "dsLabel";
            this.labelElementGroup.Location = new System.Drawing.Point(8, 144);
            this.labelElementGroup.Name = "labelElementGroup";
            this.labelElementGroup.Size = new System.Drawing.Size(83, 13);
            this.labelElementGroup.TabIndex = 32;
            this.labelElementGroup.Text = "SwAddrMethod:";
            this.labelElementGroup.Visible = false;
            // 
            // labelDisplayIdentifer
            // 
            this.labelDisplayIdentifer.AccessibleName = "dsLabel";
            this.labelDisplayIdentifer.Location = new System.Drawing.Point(8, 92);
            this.labelDisplayIdentifer.Name = "labelDisplayIdentifer";
            this.labelDisplayIdentifer.Size = new System.Drawing.Size(84, 13);
            this.labelDisplayIdentifer.TabIndex = 31;
            this.labelDisplayIdentifer.Text = "Display identifer:";
            // 
            // labelVariableGroup
            // 
            this.labelVariableGroup.AccessibleName = "dsLabel";
            this.labelVariableGroup.Location = new System.Drawing.Point(8, 66);
            this.labelVariableGroup.Name = "labelVariableGroup";
            this.labelVariableGroup.Size = new System.Drawing.Size(106, 13);
            this.labelVariableGroup.TabIndex = 30;
            this.labelVariableGroup.Text = "Variable group (A2L):";
            // 
            // labelUniqueName
            // 
            this.labelUniqueName.AccessibleName = "dsLabel";
            this.labelUniqueName.Location = new System.Drawing.Point(8, 40);
            this.labelUniqueName.Name = "labelUniqueName";
            this.labelUniqueName.Size = new System.Drawing.Size(101, 13);
            this.labelUniqueName.TabIndex = 29;
            this.labelUniqueName.Text = "Unique name (A2L):";
            // 
            // labelMeasurementAccess
            // 
            this.labelMeasurementAccess.AccessibleName = "dsLabel";
            this.labelMeasurementAccess.Location = new System.Drawing.Point(8, 14);
            this.labelMeasurementAccess.Name = "labelMeasurementAccess";
            this.labelMeasurementAccess.Size = new System.Drawing.Size(45, 13);
            this.labelMeasurementAccess.TabIndex = 28;
            this.labelMeasurementAccess.Text = "Access:";
            // 
            // commonErrorProviderMeasurement
            // 
            this.commonErrorProviderMeasurement.ContainerControl = this;
            this.commonErrorProviderMeasurement.DataSource = this.commonBindingSourceMeasurement;

            //
            // commonErrorProviderInterrunnableVariable
            // 
            this.commonErrorProviderInterrunnableVariable.ContainerControl = this;
            this.commonErrorProviderInterrunnableVariable.DataSource = this.commonBindingSourceInterrunnableVariable;
            // 
            // dataTypeValuePropertiesUserControl
            // 
            this.dataTypeValuePropertiesUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTypeValuePropertiesUserControl.ArrayControlIsEnabled = true;
            this.dataTypeValuePropertiesUserControl.Location = new System.Drawing.Point(3, 110);
            this.dataTypeValuePropertiesUserControl.MaxValueControlIsEnabled = true;
            this.dataTypeValuePropertiesUserControl.MinValueControlIsEnabled = true;
            this.dataTypeValuePropertiesUserControl.Name = "dataTypeValuePropertiesUserControl";
            this.dataTypeValuePropertiesUserControl.Size = new System.Drawing.Size(528, 162);
            this.dataTypeValuePropertiesUserControl.TabIndex = 17;
            // 
            // tableLayoutPanelMinMax
            // 
            this.tableLayoutPanelMinMax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMinMax.ColumnCount = 4;
            this.tableLayoutPanelMinMax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanelMinMax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelMinMax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanelMinMax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelMinMax.Controls.Add(this.panel9, 0, 0);
            this.tableLayoutPanelMinMax.Controls.Add(this.panel10, 1, 0);
            this.tableLayoutPanelMinMax.Controls.Add(this.panel12, 3, 0);
            this.tableLayoutPanelMinMax.Location = new System.Drawing.Point(6, 277);
            this.tableLayoutPanelMinMax.Name = "tableLayoutPanelMinMax";
            this.tableLayoutPanelMinMax.RowCount = 1;
            this.tableLayoutPanelMinMax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelMinMax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMinMax.Size = new System.Drawing.Size(521, 29);
            this.tableLayoutPanelMinMax.TabIndex = 18;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.labelAccess);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(88, 23);
            this.panel9.TabIndex = 16;
            // 
            // labelAccess
            // 
            this.labelAccess.AccessibleName = "dsLabel";
            this.labelAccess.Location = new System.Drawing.Point(0, 5);
            this.labelAccess.Name = "labelAccess";
            this.labelAccess.Size = new System.Drawing.Size(45, 13);
            this.labelAccess.TabIndex = 2;
            this.labelAccess.Text = "Access:";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.dropDownCommunicationApproach);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(97, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(230, 23);
            this.panel10.TabIndex = 17;
            // 
            // dropDownCommunicationApproach
            // 
            this.dropDownCommunicationApproach.AccessibleName = "dsDropDown";
            this.dropDownCommunicationApproach.AutoSize = false;
            this.dropDownCommunicationApproach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dropDownCommunicationApproach.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownCommunicationApproach.Location = new System.Drawing.Point(0, 0);
            this.dropDownCommunicationApproach.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownCommunicationApproach.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownCommunicationApproach.Name = "dropDownCommunicationApproach";
            this.dropDownCommunicationApproach.ReadOnly = false;
            this.dropDownCommunicationApproach.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownCommunicationApproach.SelectedIndex = -1;
            this.dropDownCommunicationApproach.SelectedItem = null;
            this.dropDownCommunicationApproach.SelectedValue = null;
            this.dropDownCommunicationApproach.Size = new System.Drawing.Size(230, 20);
            this.dropDownCommunicationApproach.TabIndex = 6;
            this.dropDownCommunicationApproach.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownCommunicationApproach.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(366, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(152, 23);
            this.panel12.TabIndex = 19;
            // 
            // InterRunnableVariableValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 440);
            this.Name = "InterRunnableVariableValueDialog";
            this.Text = "InterrunnableVariableValueDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageMeasurement.ResumeLayout(false);
            this.tabPageMeasurement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceMeasurement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceInterrunnableVariable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderMeasurement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderInterrunnableVariable)).EndInit();
            this.tableLayoutPanelMinMax.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
