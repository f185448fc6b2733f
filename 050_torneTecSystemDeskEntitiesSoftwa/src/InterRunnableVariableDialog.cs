/*
 * Implements the properties dialog for an inter-runnable variable. The General tab holds the data
 * type and communication approach; the Measurement tab holds calibration access and four A2L text
 * fields. Setting DataObject opens a pool dialog session, and InitDialog binds the element it
 * returns through a wrapper and binds its measurement data through a second wrapper. It also
 * checks data type consistency and enables or clears the measurement fields. Edits flow through
 * two binding sources in OnPropertyChanged mode, and changes enable Apply. Apply checks both
 * wrappers before calling the pool's ApplyDialog, while Cancel and a successful Accept call
 * CancelDialog on the pool.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using DevExpress.XtraEditors.Controls;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// This class implements a properties dialog for an inter runnable variable.
    /// </summary>
    [EntityType(typeof(InterRunnableVariable))]
    public class InterRunnableVariableDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="InterRunnableVariableDialog"/> class.
        /// </summary>
        public InterRunnableVariableDialog()
        {
            // The dialog counts as valid until an Apply finds an invalid wrapper.
            isValid = true;
            // This must run before any control is touched, because every control field is created
            // inside InitializeComponent and is null before it.
            InitializeComponent();
            this.CausesValidation = false;

            // The drop-downs are filled with the raw enum values so that the bound SelectedItem,
            // an enum value from the entity, matches one of the items.
            this.dropDownMeasurementAccess.AddRange(Enum.GetValues(typeof(CalibrationAccessKind)));
            this.dropDownCommunicationApproach.AddRange(Enum.GetValues(typeof(CommunicationApproachType)));

            // The handler switches each binding of the variable's source to update its control
            // when the property changes, once the binding completes.
            this.commonBindingSourceInterrunnableVariable.BindingComplete += new BindingCompleteEventHandler(OnInterrunnableVariable_BindingComplete);

            // This replaces the Close button kind set in InitializeComponent with a glyph showing
            // the project library image.
            this.textButtonElemntGroup.ButtonKind = ButtonPredefines.Glyph;
            this.textButtonElemntGroup.ButtonControl.Image = BaseElement.DefaultImageOfElement<ProjectLibrary>();
        }

        #region Fields

        /// <summary>
        /// Set by OnButtonApplyClicked and returned by IsValid; starts as true.
        /// </summary>
        private bool isValid;
        /// <summary>
        /// The element returned by the pool's OpenDialog, which the dialog edits and binds instead
        /// of the object passed to DataObject.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Captured in the DataObject setter; the Apply, Accept and Cancel handlers use it, so
        /// DataObject must be set before any of them runs.
        /// </summary>
        private IPoolDialogHelper iPool;
        private InterRunnableVariableEntityWrapper editableEntity;
        /// <summary>
        /// Stays null while the variable has no measurement data; MeasurementDataBinding replaces
        /// it with a new wrapper on each rebinding.
        /// </summary>
        private MeasurementEntityWrapper editableMeasurementEntity;

        #endregion

        #region PropertiesDialog

        /// <summary>
        /// Gets a fallback object to manage dialogs independently.
        /// </summary>
        /// <value>
        /// The dialog manager.
        /// </value>
        public IDialogManager DialogManager { get; set; }

        /// <summary>
        /// Gets a fallback object to manage validation checks independently.
        /// </summary>
        /// <value>
        /// The validation manager.
        /// </value>
        public IValidationManager ValidationManager { get; set; }

        /// <summary>
        /// Sets the dialog object which provides all data for the
        /// dialog.
        /// </summary>
        /// <value>
        /// The data object.
        /// </value>
        public override object DataObject
        {
            set
            {
                // Any other kind of value is ignored, which leaves the dialog unbound and iPool
                // null.
                if (value is InterRunnableVariable)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    // The pool opens a dialog session for the element's id and returns the element
                    // to edit; the dialog works only on that returned element.
                    this.entityCopy = iPool.OpenDialog((IEntityId)(value as BaseElement), null) as BaseElement;
                    InitDialog();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether dialog is valid or not.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public override bool IsValid
        {
            get { return isValid; }
        }

        #endregion

        #region Init

        /// <summary>
        /// Initializes the dialog.
        /// </summary>
        private void InitDialog()
        {
            // The cast turns the edited element into its wrapper, which the binding source, the
            // base dialog and the validity checks all use.
            this.editableEntity = (InterRunnableVariableEntityWrapper)(entityCopy as InterRunnableVariable);
            this.commonBindingSourceInterrunnableVariable.DataSource = editableEntity;
            base.DataObject = editableEntity;
            // The data type user control gets the raw element and this dialog, laid out for an
            // inter-runnable variable.
            this.dataTypePropertiesUserControl.InitDialog(entityCopy as IDataTypeProperties, this, 
                                                          DataTypePropertiesUserControl.LayoutType.Interrunnbale);
            // Binding comes before the consistency check and the enable pass, because
            // ActivateMeasurementControls may clear the measurement bindings that SetDataBinding
            // has just created.
            SetDataBinding();

            UpdateDataTypeInfo();
            ActivateMeasurementControls();
        }

        /// <summary>
        /// Activates the measurement controls.
        /// </summary>
        private void ActivateMeasurementControls()
        {
            bool measurementControlsEnable = false;

            // Both the variable's own calibration access and that of its measurement data must
            // differ from NotAccessible. A missing wrapper, entity or measurement data also leaves
            // the fields disabled.
            if ((null != editableEntity) &&
                (null != editableEntity.EditableEntity) &&
                (editableEntity.EditableEntity.CalibrationAccess != CalibrationAccessKind.NotAccessible) &&
                (null != editableEntity.EditableEntity.MeasurementData) &&
                (CalibrationAccessKind.NotAccessible != editableEntity.EditableEntity.MeasurementData.CalibrationAccess))
            {
                measurementControlsEnable = true;
            }

            this.textUniqueName.Enabled = measurementControlsEnable;
            this.textVariableGroup.Enabled = measurementControlsEnable;
            this.textDisplayIdentifer.Enabled = measurementControlsEnable;
            this.textDisplayFormat.Enabled = measurementControlsEnable;

            if (measurementControlsEnable == false)
            {
                // Bindings are removed before the texts are blanked, so that writing empty strings
                // does not push them into the measurement wrapper.
                ClearMeasurementBinding();

                if (null != this.editableMeasurementEntity)
                {
                    // Old validation errors are dropped so that a disabled field cannot keep the
                    // wrapper invalid during Apply.
                    this.editableMeasurementEntity.ErrorList.Clear();
                }

                this.textUniqueName.Text = string.Empty;
                this.textVariableGroup.Text = string.Empty;
                this.textDisplayIdentifer.Text = string.Empty;
                this.textDisplayFormat.Text = string.Empty;
            }
        }

        /// <summary>
        /// Sets the data binding.
        /// </summary>
        private void SetDataBinding()
        {
            if (null != this.editableEntity)
            {
                // Communication Approach
                if (this.dropDownCommunicationApproach.DataBindings.Count == 0)
                {
                    // The selection is written to the wrapper's CommunicationApproach as soon as
                    // it changes.
                    this.dropDownCommunicationApproach.DataBindings.Add("SelectedItem", this.commonBindingSourceInterrunnableVariable,
                        "CommunicationApproach", true, DataSourceUpdateMode.OnPropertyChanged);
                    this.dropDownCommunicationApproach.SelectedIndexChanged += new EventHandler(OnDropDownCommunicationApproachChanged);
                }

                // Measurement Access
                if (this.dropDownMeasurementAccess.DataBindings.Count == 0)
                {
                    // The selection is bound to the wrapper's CalibrationAccess, which
                    // ActivateMeasurementControls reads to decide whether the measurement fields
                    // are enabled.
                    this.dropDownMeasurementAccess.DataBindings.Add("SelectedItem", this.commonBindingSourceInterrunnableVariable,
                        "CalibrationAccess", true, DataSourceUpdateMode.OnPropertyChanged);
                    this.dropDownMeasurementAccess.SelectedIndexChanged += new EventHandler(OnDropDownMeasurementAccessChanged);
                }

                // ElementGroup
                if (this.editableEntity.EditableEntity.SwAddrMethodRef != null)
                {
                    this.textButtonElemntGroup.Text = this.editableEntity.EditableEntity.SwAddrMethodRef.Name;
                }
                // Any later text change, including those made by the select and delete buttons,
                // enables Apply.
                this.textButtonElemntGroup.TextChanged += new EventHandler(ActivateApply);

                MeasurementDataBinding();
            }
        }

        /// <summary>
        /// Bindings the measurement data controls.
        /// </summary>
        private void MeasurementDataBinding()
        {
            // A new wrapper is created on every call, so the text boxes always bind to the current
            // measurement data of the variable.
            if ((null != this.editableEntity) &&
                (null != this.editableEntity.EditableEntity) &&
                (null != this.editableEntity.EditableEntity.MeasurementData))
            {
                this.editableMeasurementEntity = new MeasurementEntityWrapper(this.editableEntity.EditableEntity.MeasurementData);
                this.commonBindingSourceMeasurement.DataSource = this.editableMeasurementEntity;
            }
            else
            {
                // Without measurement data nothing is bound and editableMeasurementEntity keeps
                // its previous value.
                return;
            }

            // Existing bindings must be removed first, because the text boxes may already be bound
            // to the previous wrapper and a duplicate Text binding would throw.
            ClearMeasurementBinding();

            SetErrorProviderProperties();

            // UniqeName
            this.textUniqueName.DataBindings.Add("Text", this.commonBindingSourceMeasurement, "UniqueName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textUniqueName.TextChanged += new EventHandler(ActivateApply);

            // VariableGrop
            this.textVariableGroup.DataBindings.Add("Text", this.commonBindingSourceMeasurement, "VariableGroup", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textVariableGroup.TextChanged += new EventHandler(ActivateApply);

            // DisplayIdentifer
            this.textDisplayIdentifer.DataBindings.Add("Text", this.commonBindingSourceMeasurement, "DisplayIdentifier", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textDisplayIdentifer.TextChanged += new EventHandler(ActivateApply);

            // DisplayFormat
            this.textDisplayFormat.DataBindings.Add("Text", this.commonBindingSourceMeasurement, "Format", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textDisplayFormat.TextChanged += new EventHandler(ActivateApply);
        }

        /// <summary>
        /// Sets the properties of the error provider.
        /// </summary>
        private void SetErrorProviderProperties()
        {
            // The error provider reads its errors from the measurement binding source, so the
            // wrapper's validation errors appear beside the bound text boxes.
            commonErrorProviderMeasurement.DataSource = this.commonBindingSourceMeasurement;
            // A padding of -18 draws the error icon 18 pixels inside the right edge of the text
            // box rather than beside it.
            commonErrorProviderMeasurement.SetIconPadding(this.textUniqueName, -18);
            commonErrorProviderMeasurement.SetIconPadding(this.textVariableGroup, -18);
        }

        /// <summary>
        /// Clears the DataBinding of the MeasurementData for the textControls
        /// </summary>
        private void ClearMeasurementBinding()
        {
            this.textUniqueName.DataBindings.Clear();
            this.textVariableGroup.DataBindings.Clear();
            this.textDisplayIdentifer.DataBindings.Clear();
            this.textDisplayFormat.DataBindings.Clear();
            // The error icons for the measurement fields are removed along with the bindings.
            commonErrorProviderMeasurement.Clear();
        }

        /// <summary>
        /// This function updates the data type info
        /// </summary>
        private void UpdateDataTypeInfo()
        {
            // The check result converts to bool, where false means the variable does not match its
            // data type.
            ElementCheckResult checkResult = this.editableEntity.EditableEntity.CheckVariableConsitency();

            if (!checkResult)
            {
                // The dialog is marked as having invalid data, the check message is shown, and
                // then the variable is synchronized back to its data type.
                this.IsValidData = false;
                checkResult.Message.Submit().Display();
                this.editableEntity.EditableEntity.SynchronizeToDataType();
            }
            else
            {
                // Only a consistent variable sets the flag back to true.
                this.IsValidData = true;
            }
        }

        /// <summary>
        /// This function checks min and max value.
        /// </summary>
        private void CheckLocalMinMaxValue()
        {
            // Bounds that equal the data type's own bounds are stored as null, not as a copy. For
            // example, a data type with minimum 0 and a local minimum of 0 leaves MinValue null,
            // while a local minimum of 5 stays.
            if (this.editableEntity != null && 
                this.editableEntity.DataType != null )
            {
                if (this.editableEntity.MinValue == this.editableEntity.DataType.MinValue)
                {
                    this.editableEntity.MinValue = null;
                }
                if (this.editableEntity.MaxValue == this.editableEntity.DataType.MaxValue)
                {
                    this.editableEntity.MaxValue = null;
                }
            }
        }

        #endregion

        #region Events

        #region Subdialog.
        /// <summary>
        /// Shows a subdialog for a data object.
        /// </summary>
        /// <param name="entity">
        /// The data object for which the subdialog is to be displayed.
        /// </param>
        /// <returns>
        /// The dialog result.
        /// </returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a dialog manager no subdialog is shown, and Cancel is returned.
            if (null != this.DialogManager)
            {
                return DialogManager.ShowDialog(entity, this);
            }

            return DialogResult.Cancel;
        }
        #endregion

        #region ButtonEvents

        /// <summary>
        /// Called when the Dialog is closed.
        /// </summary>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool session is cancelled before the base handler runs.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Called when Accept button is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.
        /// </param>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The pool session is cancelled only when the base accept succeeds; on failure
            // CancelDialog is not called and the session stays open.
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result)
            {
                this.iPool.CancelDialog();
            }
            return result;
        }

        /// <summary>
        /// Called when Apply push button is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // Bounds are normalised first, so a bound equal to the data type's bound is applied as
            // null.
            CheckLocalMinMaxValue();

            // Either wrapper being invalid stops the apply: only the base handler runs, and the
            // pool's ApplyDialog is not called.
            if (!this.editableEntity.IsValid ||
                (null != this.editableMeasurementEntity && !this.editableMeasurementEntity.IsValid))
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;

                // The wait cursor covers ApplyDialog, and the finally block restores the default
                // cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                this.iPool.ApplyDialog();

                // Apply stays disabled until the next change calls ActivateApply, and the caption
                // is refreshed from the wrapper after applying.
                this.ButtonApply.Enabled = false;
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Called when Help button is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The main topic starts at its default, and the selected tab picks the sub topic; any
            // tab other than General and Measurement also switches the main topic.
            int guid = 101;
            int mainTopicID = 730;
            int subTopicID = 0;

            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                subTopicID = 570;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageMeasurement)
            {
                subTopicID = 571;
            }
            else
            {
                mainTopicID = 130;
                subTopicID = 361;
            }
            IHelpContext helpContext = HelpManager.CreateHelpContext(guid, mainTopicID, subTopicID);

            // When no help context can be created, nothing is shown.
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        #endregion

        #region Update values

        /// <summary>
        /// Initialization of a Control which is bound to a Measurement, SwFcnCallArgument or InterRunnableVariable.
        /// This method is called when a binding is activated the first time.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.BindingCompleteEventArgs"/> instance containing the event data.</param>
        private void OnInterrunnableVariable_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // This applies only to bindings that are active; the control then refreshes whenever
            // the bound property changes.
            if (e.Binding.IsBinding)
            {
                e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
            }
        }

        /// <summary>
        /// Called when the dropDownCommunicationApproach selected value is changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnDropDownCommunicationApproachChanged(object sender, EventArgs e)
        {
            this.ActivateApply(sender, e);
        }

        /// <summary>
        /// Called when the dropDownMeasurementAccess selected value is changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnDropDownMeasurementAccessChanged(object sender, EventArgs e)
        {
            this.ActivateApply(sender, e);
            // The selected value is written to the wrapper directly, so
            // ActivateMeasurementControls sees the new access kind even if the binding has not
            // pushed it yet.
            this.editableEntity.CalibrationAccess = (CalibrationAccessKind)this.dropDownMeasurementAccess.SelectedValue;
            // First the fields are enabled or cleared for the new access kind. Then, if
            // measurement data exists, the four text boxes are rebound to a fresh wrapper.
            ActivateMeasurementControls();
            MeasurementDataBinding();
        }

        /// <summary>
        /// Called when the SW-ADDR-METHOD reference is deleted.
        /// </summary>
        private void OnButtonDeleteElemntGroupClick()
        {
            // Clearing the text raises TextChanged and enables Apply before the reference is
            // removed.
            this.textButtonElemntGroup.Text = string.Empty;
            this.editableEntity.EditableEntity.SwAddrMethodRef = null;
        }

        private static IList<NamedEntity> GetFolderContents(LibraryFolder folder)
        {
            return new List<NamedEntity>(folder.SwAddrMethods);
        }

        private static NamedEntity CreateNewSwAddrMethod(LibraryFolder folder)
        {
            return folder.AddNewSwAddrMethod();
        }

        /// <summary>
        /// Called when the target SW-ADDR-METHOD is selected.
        /// </summary>
        private void OnButtonSelectElemntGroupClick()
        {
            // The selection dialog starts from the project library of the edited element and the
            // current reference, and the using block disposes it.
            using (LibraryElementSelectionDialog dialog = LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(this.entityCopy.GetProject().ProjectLibrary, this.editableEntity.EditableEntity.SwAddrMethodRef, this.DialogManager))
            {
                // Any result other than OK leaves the reference and the text unchanged.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.editableEntity.EditableEntity.SwAddrMethodRef = (SwAddrMethod)dialog.SelectedElement;
                    // Setting the text raises TextChanged, which enables Apply.
                    this.textButtonElemntGroup.Text = this.editableEntity.EditableEntity.SwAddrMethodRef.Name;
                }
            }
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Holds the binding sources and error providers created in InitializeComponent, so
        /// disposing it disposes them too.
        /// </summary>
        private IContainer components;
        private LabelBaseControl labelAccess;
        private DropDownControl dropDownCommunicationApproach;
        private TabPage tabPageMeasurement;
        private TextButtonControl textButtonElemntGroup;
        private TextControl textDisplayFormat;
        private TextControl textDisplayIdentifer;
        private TextControl textVariableGroup;
        private TextControl textUniqueName;
        private DropDownControl dropDownMeasurementAccess;
        private LabelBaseControl labelDisplayFormat;
        private LabelBaseControl labelElementGroup;
        private LabelBaseControl labelDisplayIdentifer;
        private LabelBaseControl labelVariableGroup;
        private LabelBaseControl labelUniqueName;
        private LabelBaseControl labelMeasurementAccess;
        /// <summary>
        /// The measurement source is bound to MeasurementEntityWrapper instances and the variable
        /// source to the InterRunnableVariableEntityWrapper.
        /// </summary>
        private CommonBindingSource commonBindingSourceMeasurement;
        private CommonBindingSource commonBindingSourceInterrunnableVariable;
        private CommonErrorProvider commonErrorProviderMeasurement;
        private CommonErrorProvider commonErrorProviderInterrunnableVariable;
        private DataTypePropertiesUserControl dataTypePropertiesUserControl;

        /// <summary>
        /// Releases the used resources.
        /// </summary>
        /// <param name="disposing">true to release managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer, and only
            // if InitializeComponent created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the controls of the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelAccess = new LabelBaseControl();
            this.dropDownCommunicationApproach = new DropDownControl();
            this.tabPageMeasurement = new TabPage();
            this.textButtonElemntGroup = new TextButtonControl();
            this.textDisplayFormat = new TextControl();
            this.textDisplayIdentifer = new TextControl();
            this.textVariableGroup = new TextControl();
            this.textUniqueName = new TextControl();
            this.dropDownMeasurementAccess = new DropDownControl();
            this.labelDisplayFormat = new LabelBaseControl();
            this.labelElementGroup = new LabelBaseControl();
            this.labelDisplayIdentifer = new LabelBaseControl();
            this.labelVariableGroup = new LabelBaseControl();
            this.labelUniqueName = new LabelBaseControl();
            this.labelMeasurementAccess = new LabelBaseControl();
            this.commonBindingSourceMeasurement = new CommonBindingSource(this.components);
            this.commonBindingSourceInterrunnableVariable = new CommonBindingSource(this.components);
            this.commonErrorProviderMeasurement = new CommonErrorProvider(this.components);
            this.commonErrorProviderInterrunnableVariable = new CommonErrorProvider(this.components);
            this.dataTypePropertiesUserControl = new DataTypePropertiesUserControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageMeasurement.SuspendLayout();
            ((ISupportInitialize)(this.commonBindingSourceMeasurement)).BeginInit();
            ((ISupportInitialize)(this.commonBindingSourceInterrunnableVariable)).BeginInit();
            ((ISupportInitialize)(this.commonErrorProviderMeasurement)).BeginInit();
            ((ISupportInitialize)(this.commonErrorProviderInterrunnableVariable)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.dataTypePropertiesUserControl);
            this.tabPageGeneral.Controls.Add(this.dropDownCommunicationApproach);
            this.tabPageGeneral.Controls.Add(this.labelAccess);
            this.tabPageGeneral.Size = new Size(534, 340);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelAccess, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownCommunicationApproach, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypePropertiesUserControl, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageMeasurement);
            this.tabControlInternal.Size = new Size(542, 366);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageMeasurement, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new Size(542, 388);
            // 
            // panelContents
            // 
            this.panelContents.Size = new Size(542, 366);
            // 
            // labelAccess
            // 
            this.labelAccess.AccessibleName = "dsLabel";
            this.labelAccess.Location = new Point(8, 267);
            this.labelAccess.Name = "labelAccess";
            this.labelAccess.Size = new Size(45, 13);
            this.labelAccess.TabIndex = 2;
            this.labelAccess.Text = "Access:";
            // 
            // dropDownCommunicationApproach
            // 
            this.dropDownCommunicationApproach.AccessibleName = "dsDropDown";
            this.dropDownCommunicationApproach.AutoSize = false;
            this.dropDownCommunicationApproach.DropDownStyle = TextEditStyles.DisableTextEditor;
            this.dropDownCommunicationApproach.Location = new Point(103, 263);
            this.dropDownCommunicationApproach.MaximumSize = new Size(10000, 20);
            this.dropDownCommunicationApproach.MinimumSize = new Size(30, 20);
            this.dropDownCommunicationApproach.Name = "dropDownCommunicationApproach";
            this.dropDownCommunicationApproach.ReadOnly = false;
            this.dropDownCommunicationApproach.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownCommunicationApproach.SelectedIndex = -1;
            this.dropDownCommunicationApproach.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownCommunicationApproach.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownCommunicationApproach.Size = new Size(231, 20);
            this.dropDownCommunicationApproach.TabIndex = 3;
            this.dropDownCommunicationApproach.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownCommunicationApproach.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
            this.tabPageMeasurement.Location = new Point(4, 22);
            this.tabPageMeasurement.Name = "tabPageMeasurement";
            this.tabPageMeasurement.Padding = new Padding(3);
            this.tabPageMeasurement.Size = new Size(534, 340);
            this.tabPageMeasurement.TabIndex = 2;
            this.tabPageMeasurement.Text = "Measurement";
            this.tabPageMeasurement.UseVisualStyleBackColor = true;
            // 
            // textButtonElemntGroup
            // 
            this.textButtonElemntGroup.AccessibleName = "dsTextButton";
            this.textButtonElemntGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textButtonElemntGroup.AutoSize = false;
            this.textButtonElemntGroup.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ButtonKind = ButtonPredefines.Close;
            this.textButtonElemntGroup.ButtonLocalElementCaption = " L ";
            this.textButtonElemntGroup.Location = new Point(146, 140);
            this.textButtonElemntGroup.MaximumSize = new Size(10000, 20);
            this.textButtonElemntGroup.Name = "textButtonElemntGroup";
            this.textButtonElemntGroup.ReadOnly = true;
            this.textButtonElemntGroup.ShowDeleteButton = true;
            this.textButtonElemntGroup.ShowLocalElementButton = false;
            this.textButtonElemntGroup.Size = new Size(370, 20);
            this.textButtonElemntGroup.TabIndex = 5;
            this.textButtonElemntGroup.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.Visible = false;
            this.textButtonElemntGroup.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDeleteElemntGroupClick);
            this.textButtonElemntGroup.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnButtonSelectElemntGroupClick);
            // 
            // textDisplayFormat
            // 
            this.textDisplayFormat.AccessibleName = "dsText";
            this.textDisplayFormat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textDisplayFormat.AutoSize = false;
            this.textDisplayFormat.Location = new Point(146, 114);
            this.textDisplayFormat.MaximumSize = new Size(10000, 20);
            this.textDisplayFormat.Name = "textDisplayFormat";
            this.textDisplayFormat.ReadOnlyBackColor = SystemColors.Control;
            this.textDisplayFormat.Size = new Size(370, 20);
            this.textDisplayFormat.TabIndex = 4;
            this.textDisplayFormat.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayFormat.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textDisplayIdentifer
            // 
            this.textDisplayIdentifer.AccessibleName = "dsText";
            this.textDisplayIdentifer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textDisplayIdentifer.AutoSize = false;
            this.textDisplayIdentifer.Location = new Point(146, 88);
            this.textDisplayIdentifer.MaximumSize = new Size(10000, 20);
            this.textDisplayIdentifer.Name = "textDisplayIdentifer";
            this.textDisplayIdentifer.ReadOnlyBackColor = SystemColors.Control;
            this.textDisplayIdentifer.Size = new Size(370, 20);
            this.textDisplayIdentifer.TabIndex = 3;
            this.textDisplayIdentifer.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayIdentifer.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textVariableGroup
            // 
            this.textVariableGroup.AccessibleName = "dsText";
            this.textVariableGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textVariableGroup.AutoSize = false;
            this.textVariableGroup.Location = new Point(146, 62);
            this.textVariableGroup.MaximumSize = new Size(10000, 20);
            this.textVariableGroup.Name = "textVariableGroup";
            this.textVariableGroup.ReadOnlyBackColor = SystemColors.Control;
            this.textVariableGroup.Size = new Size(370, 20);
            this.textVariableGroup.TabIndex = 2;
            this.textVariableGroup.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textVariableGroup.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textUniqueName
            // 
            this.textUniqueName.AccessibleName = "dsText";
            this.textUniqueName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textUniqueName.AutoSize = false;
            this.textUniqueName.Location = new Point(146, 36);
            this.textUniqueName.MaximumSize = new Size(10000, 20);
            this.textUniqueName.Name = "textUniqueName";
            this.textUniqueName.ReadOnlyBackColor = SystemColors.Control;
            this.textUniqueName.Size = new Size(370, 20);
            this.textUniqueName.TabIndex = 1;
            this.textUniqueName.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textUniqueName.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownMeasurementAccess
            // 
            this.dropDownMeasurementAccess.AccessibleName = "dsDropDown";
            this.dropDownMeasurementAccess.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dropDownMeasurementAccess.AutoSize = false;
            this.dropDownMeasurementAccess.DropDownStyle = TextEditStyles.DisableTextEditor;
            this.dropDownMeasurementAccess.Location = new Point(146, 10);
            this.dropDownMeasurementAccess.MaximumSize = new Size(10000, 20);
            this.dropDownMeasurementAccess.MinimumSize = new Size(100, 20);
            this.dropDownMeasurementAccess.Name = "dropDownMeasurementAccess";
            this.dropDownMeasurementAccess.ReadOnly = false;
            this.dropDownMeasurementAccess.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownMeasurementAccess.SelectedIndex = -1;
            this.dropDownMeasurementAccess.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownMeasurementAccess.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownMeasurementAccess.Size = new Size(120, 20);
            this.dropDownMeasurementAccess.TabIndex = 0;
            this.dropDownMeasurementAccess.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownMeasurementAccess.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // labelDisplayFormat
            // 
            this.labelDisplayFormat.AccessibleName = "dsLabel";
            this.labelDisplayFormat.Location = new Point(8, 118);
            this.labelDisplayFormat.Name = "labelDisplayFormat";
            this.labelDisplayFormat.Size = new Size(76, 13);
            this.labelDisplayFormat.TabIndex = 33;
            this.labelDisplayFormat.Text = "Display format:";
            // 
            // labelElementGroup
            // 
            this.labelElementGroup.AccessibleName = "dsLabel";
            this.labelElementGroup.Location = new Point(8, 144);
            this.labelElementGroup.Name = "labelElementGroup";
            this.labelElementGroup.Size = new Size(83, 13);
            this.labelElementGroup.TabIndex = 32;
            this.labelElementGroup.Text = "SwAddrMethod:";
            this.labelElementGroup.Visible = false;
            // 
            // labelDisplayIdentifer
            // 
            this.labelDisplayIdentifer.AccessibleName = "dsLabel";
            this.labelDisplayIdentifer.Location = new Point(8, 92);
            this.labelDisplayIdentifer.Name = "labelDisplayIdentifer";
            this.labelDisplayIdentifer.Size = new Size(84, 13);
            this.labelDisplayIdentifer.TabIndex = 31;
            this.labelDisplayIdentifer.Text = "Display identifer:";
            // 
            // labelVariableGroup
            // 
            this.labelVariableGroup.AccessibleName = "dsLabel";
            this.labelVariableGroup.Location = new Point(8, 66);
            this.labelVariableGroup.Name = "labelVariableGroup";
            this.labelVariableGroup.Size = new Size(106, 13);
            this.labelVariableGroup.TabIndex = 30;
            this.labelVariableGroup.Text = "Variable group (A2L):";
            // 
            // labelUniqueName
            // 
            this.labelUniqueName.AccessibleName = "dsLabel";
            this.labelUniqueName.Location = new Point(8, 40);
            this.labelUniqueName.Name = "labelUniqueName";
            this.labelUniqueName.Size = new Size(101, 13);
            this.labelUniqueName.TabIndex = 29;
            this.labelUniqueName.Text = "Unique name (A2L):";
            // 
            // labelMeasurementAccess
            // 
            this.labelMeasurementAccess.AccessibleName = "dsLabel";
            this.labelMeasurementAccess.Location = new Point(8, 14);
            this.labelMeasurementAccess.Name = "labelMeasurementAccess";
            this.labelMeasurementAccess.Size = new Size(45, 13);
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
            // dataTypePropertiesUserControl
            // 
            this.dataTypePropertiesUserControl.Location = new Point(3, 100);
            this.dataTypePropertiesUserControl.Name = "dataTypePropertiesUserControl";
            this.dataTypePropertiesUserControl.Size = new Size(528, 163);
            this.dataTypePropertiesUserControl.TabIndex = 1;
            // 
            // InterRunnableVariableDialog
            // 
            this.ClientSize = new Size(542, 423);
            this.Name = "InterRunnableVariableDialog";
            this.Text = "InterrunnableVariableDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageMeasurement.ResumeLayout(false);
            this.tabPageMeasurement.PerformLayout();
            ((ISupportInitialize)(this.commonBindingSourceMeasurement)).EndInit();
            ((ISupportInitialize)(this.commonBindingSourceInterrunnableVariable)).EndInit();
            ((ISupportInitialize)(this.commonErrorProviderMeasurement)).EndInit();
            ((ISupportInitialize)(this.commonErrorProviderInterrunnableVariable)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
