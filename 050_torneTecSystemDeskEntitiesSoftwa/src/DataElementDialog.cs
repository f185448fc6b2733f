/*
 * Edits a data element in a tabbed properties dialog. Assigning DataObject asks the element pool
 * for a working copy, wraps it, and binds the General tab (data type properties) and the
 * Measurement tab (calibration access, unique name, variable group, display identifier, format) to
 * that wrapper. Each change of the access drop-down enables or disables the measurement fields and
 * rebinds them to a new measurement wrapper. Apply first drops min/max values that equal the data
 * type's, then checks both wrappers and commits through the pool. Cancel, and Accept when the base
 * reports valid data, call CancelDialog on the pool to close the session that OpenDialog started.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation {
    [EntityType(typeof (DataElement))]
    public class DataElementDialog : GeneralAdvancedTabDialog, IPropertiesDialog {
        /// <summary>
        /// Working copy returned by the pool's OpenDialog. It is set only when a non-null
        /// DataObject is assigned, so a later null assignment keeps the previous copy and
        /// InitDialog reuses it.
        /// </summary>
        protected BaseElement entityCopy;


        /// <summary>
        /// Wrapper around the working copy; it is the data source of
        /// commonBindingSourceDataElementPart and the base DataObject. Apply and the SwAddrMethod
        /// button handlers use it directly, so they rely on InitDialog having run with a copy.
        /// </summary>
        private DataElementPartEntityWrapper editableEntity;
        /// <summary>
        /// Created only in MeasurementDataBinding, which runs from the access drop-down's change
        /// handler. While it is null, Apply checks only editableEntity for validity.
        /// </summary>
        private MeasurementEntityWrapper editableMeasurementEntity;
        private IDialogManager dialogManager;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPageMeasurement;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl textButtonSwAddrMethod;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textDisplayFormat;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textDisplayIdentifer;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textVariableGroup;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textUniqueName;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownAccess;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelDisplayFormat;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelElementGroup;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelDisplayIdentifer;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelVariableGroup;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelUniqueName;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelAccess;
        /// <summary>
        /// Two binding sources: the measurement one feeds the four Measurement text boxes and the
        /// error provider, and the element-part one feeds the access drop-down.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceMeasurement;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceDataElementPart;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProviderMeasurement;
        /// <summary>
        /// Sits on the General tab and is initialized in InitDialog with the working copy as
        /// IDataTypeProperties and the Default layout.
        /// </summary>
        protected DataTypePropertiesUserControl dataTypePropertiesUserControl;


        /// <summary>
        /// isValid starts true, so IsValid reports success until an Apply finds invalid data. The
        /// BindingComplete handler switches each successful element-part binding to update its
        /// control on property changes.
        /// </summary>
        public DataElementDialog() {
            isValid = true;
            InitializeComponent();
            CausesValidation = false;
            commonBindingSourceDataElementPart.BindingComplete += OnDataElementPart_BindingComplete;
            textButtonSwAddrMethod.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            textButtonSwAddrMethod.ButtonControl.Image = BaseElement.DefaultImageOfElement<ProjectLibrary>();
        }


        #region IPropertiesDialog

        private bool isValid;

        /// <summary>
        /// Any value that is not a BaseElement reaches OpenDialog as null through the 'as' cast.
        /// InitDialog runs on every assignment, including null.
        /// </summary>
        public override object DataObject {
            set {
                if (value != null) {
                    entityCopy = ((IPoolDialogHelper) BaseElement.Pool).OpenDialog(value as BaseElement, null) as BaseElement;
                }

                InitDialog();
            }
        }

        /// <summary>
        /// Initialize Dialog.
        /// </summary>
        protected void InitDialog() {
            // The order matters: the binding source gets its data before SetDataPartBinding adds
            // bindings, and ActivateMeasurementControls runs last because it reads the
            // CalibrationAccess values that are now bound.
            if (entityCopy != null) {
                commonBindingSourceDataElementPart.DataSource =
                    editableEntity = new DataElementPartEntityWrapper(entityCopy as DataElement);
                base.DataObject = editableEntity;
                dataTypePropertiesUserControl.InitDialog(entityCopy as IDataTypeProperties, this,
                                                         DataTypePropertiesUserControl.LayoutType.Default);
                SetDataPartBinding();
                UpdateDataTypeInfo();
                ActivateMeasurementControls();
            }
        }

        /// <summary>
        /// Reports the result of the most recent Apply, not a fresh validation of the current
        /// input.
        /// </summary>
        public override bool IsValid {
            get { return isValid; }
        }

        /// <summary>
        /// Gets or sets the DialogManager.
        /// </summary>
        /// <value>The DialogManager.</value>
        public virtual IDialogManager DialogManager {
            get { return dialogManager; }
            set { dialogManager = value; }
        }

        /// <summary>
        /// Stored for callers; nothing in this class reads it.
        /// </summary>
        public IValidationManager ValidationManager { get; set; }

        #endregion

        #region Private Helper functions

        /// <summary>
        /// Activate Measurement Controls.
        /// </summary>
        private void ActivateMeasurementControls() {
            // Both the element's own access and its measurement data's access must be something
            // other than NotAccessible. For example, if the element is accessible but
            // MeasurementData is null, all four measurement fields are disabled and blanked.
            bool enable = editableEntity != null &&
                          editableEntity.EditableEntity != null &&
                          editableEntity.EditableEntity.CalibrationAccess != CalibrationAccessKind.NotAccessible &&
                          editableEntity.EditableEntity.MeasurementData != null &&
                          editableEntity.EditableEntity.MeasurementData.CalibrationAccess !=
                          CalibrationAccessKind.NotAccessible;

            textUniqueName.Enabled = enable;
            textVariableGroup.Enabled = enable;
            textDisplayIdentifer.Enabled = enable;
            textDisplayFormat.Enabled = enable;

            // Bindings are cleared before the texts are blanked. Otherwise, with OnPropertyChanged
            // updates, the empty strings would be written back into the measurement wrapper.
            if (!enable) {
                ClearMeasurementBinding();
                if (editableMeasurementEntity != null) {
                    editableMeasurementEntity.ErrorList.Clear();
                }
                textUniqueName.Text = string.Empty;
                textVariableGroup.Text = string.Empty;
                textDisplayIdentifer.Text = string.Empty;
                textDisplayFormat.Text = string.Empty;
            }
        }

        /// <summary>
        /// Set Data Part Binding.
        /// </summary>
        private void SetDataPartBinding() {
            // The DataBindings.Count check makes the enum values, the binding and both handlers
            // get added only once, even when DataObject is assigned again and InitDialog runs
            // twice.
            if (editableEntity != null && dropDownAccess.DataBindings.Count == 0) {
                dropDownAccess.AddRange((Enum.GetValues(typeof (CalibrationAccessKind))));
                dropDownAccess.DataBindings.Add("SelectedItem", commonBindingSourceDataElementPart,
                                                "CalibrationAccess", true,
                                                DataSourceUpdateMode.OnPropertyChanged);
                dropDownAccess.SelectedIndexChanged += OnDropDownAccessChanged;
                // The SwAddrMethod text box is hidden by the designer settings. Its text is filled
                // only when the wrapped variable has a reference, and text changes later enable
                // Apply.
                if (editableEntity.EditableEntity.WrappedVariable.SwAddrMethodRef != null) {
                    textButtonSwAddrMethod.Text = editableEntity.EditableEntity.WrappedVariable.SwAddrMethodRef.Name;
                }
                textButtonSwAddrMethod.TextChanged += ActivateApply;
            }
        }

        /// <summary>
        /// Measurement data Binding.
        /// </summary>
        private void MeasurementDataBinding() {
            // When there is no measurement data, the method returns without touching the existing
            // bindings or the binding source.
            if (editableEntity != null && editableEntity.EditableEntity != null &&
                editableEntity.EditableEntity.MeasurementData != null) {
                editableMeasurementEntity =
                    new MeasurementEntityWrapper(editableEntity.EditableEntity.MeasurementData);
                commonBindingSourceMeasurement.DataSource = editableMeasurementEntity;
            }
            else {
                return;
            }

            // Clearing is needed because this runs on every access change, and WinForms rejects a
            // second binding to the same control property. The error provider is attached only
            // after the clear, so errors from the previous wrapper are gone first.
            ClearMeasurementBinding();
            SetErrorProviderProperties();

            textUniqueName.DataBindings.Add("Text",
                                            commonBindingSourceMeasurement,
                                            "UniqueName", true,
                                            DataSourceUpdateMode.OnPropertyChanged);
            textUniqueName.TextChanged += ActivateApply;
            textVariableGroup.DataBindings.Add("Text",
                                               commonBindingSourceMeasurement,
                                               "VariableGroup", true,
                                               DataSourceUpdateMode.OnPropertyChanged);
            textVariableGroup.TextChanged += ActivateApply;
            textDisplayIdentifer.DataBindings.Add("Text",
                                                  commonBindingSourceMeasurement,
                                                  "DisplayIdentifier", true,
                                                  DataSourceUpdateMode.OnPropertyChanged);
            textDisplayIdentifer.TextChanged += ActivateApply;
            textDisplayFormat.DataBindings.Add("Text",
                                               commonBindingSourceMeasurement,
                                               "Format", true,
                                               DataSourceUpdateMode.OnPropertyChanged);
            textDisplayFormat.TextChanged += ActivateApply;
        }

        /// <summary>
        /// Set ErrorProvider Properties.
        /// </summary>
        private void SetErrorProviderProperties() {
            // The error provider tracks the measurement binding source. The negative padding draws
            // the icon over the right edge of the unique name and variable group boxes instead of
            // beside them.
            commonErrorProviderMeasurement.DataSource = commonBindingSourceMeasurement;

            commonErrorProviderMeasurement.SetIconPadding(textUniqueName, -18);
            commonErrorProviderMeasurement.SetIconPadding(textVariableGroup, -18);
        }

        /// <summary>
        /// Clear Measurement Binding.
        /// </summary>
        private void ClearMeasurementBinding() {
            // Also clears the hidden SwAddrMethod box's bindings and any shown measurement errors.
            // Both the disable path and every rebinding call this.
            textUniqueName.DataBindings.Clear();
            textVariableGroup.DataBindings.Clear();
            textDisplayIdentifer.DataBindings.Clear();
            textDisplayFormat.DataBindings.Clear();
            textButtonSwAddrMethod.DataBindings.Clear();
            commonErrorProviderMeasurement.Clear();
        }

        /// <summary>
        /// Updates Datatype Info.
        /// </summary>
        private void UpdateDataTypeInfo() {
            // ElementCheckResult is tested as a boolean. On failure the message is shown before
            // the variable is synchronized to its data type, and IsValidData stays false until
            // this method runs again.
            ElementCheckResult result =
                editableEntity.EditableEntity.VariableChecks.CheckVariableConsitency();

            if (!result) {
                IsValidData = false;
                result.Message.Submit().Display();
                editableEntity.EditableEntity.VariableChecks.SynchronizeToDataType();
                return;
            }

            IsValidData = true;
        }

        /// <summary>
        /// If there is a datatype associated with this variable, check if the local Minimum and Maximum values
        /// are the same as the corresponding values in the datatype, if so set the value to null
        /// => retain only local deviations.
        /// </summary>
        private void CheckLocalMinMaxValue() {
            // Runs only when a data type exists and both local min and max can be read. Example:
            // local min 0 and type min 0 makes MinValue null, while local max 100 against type max
            // 255 keeps 100.
            if (editableEntity != null && editableEntity.DataType != null &&
                editableEntity.EditableEntity.CheckGetMinValue() &&
                editableEntity.EditableEntity.CheckGetMaxValue()) {

                if (editableEntity.MinValue == editableEntity.DataType.MinValue) {
                    editableEntity.MinValue = null;
                }

                if (editableEntity.MaxValue == editableEntity.DataType.MaxValue) {
                    editableEntity.MaxValue = null;
                }
            }
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// The selection is written to the wrapper explicitly, in addition to the binding. The
        /// fields are then enabled or disabled for the new access, and the measurement bindings are
        /// rebuilt. The cast relies on the drop-down holding only CalibrationAccessKind values, as
        /// added in SetDataPartBinding.
        /// </summary>
        private void OnDropDownAccessChanged(object sender, EventArgs e) {
            ActivateApply(sender, e);
            editableEntity.CalibrationAccess = (CalibrationAccessKind) dropDownAccess.SelectedValue;
            ActivateMeasurementControls();
            MeasurementDataBinding();
        }

        /// <summary>
        /// After a successful push to a control, later property changes in the wrapper refresh that
        /// control at once.
        /// </summary>
        private void OnDataElementPart_BindingComplete(object sender, BindingCompleteEventArgs e) {
            if (e.Binding.IsBinding && e.BindingCompleteState == BindingCompleteState.Success) {
                e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
            }
        }

        #endregion

        #region GeneralDialog Members

        // handlers for the dialog-buttons
        public override DialogResult ShowSubDialog(object entity) {
            // Without a DialogManager no sub-dialog can open, and the result is Cancel.
            if (DialogManager != null) {
                return DialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Handles the cancel action.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Further event arguments.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e) {
            ((IPoolDialogHelper) BaseElement.Pool).CancelDialog();
            // The pool session is ended before the base cancel handling runs.
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Handles the accept action.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Further event arguments.</param>
        /// <returns>true, if ok, false otherwise.</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e) {
            // CancelDialog is called only when the base accepts the data. If the data is invalid,
            // the pool session stays open so the user can keep editing the same copy.
            bool isValidData = base.OnButtonAcceptClicked(sender, e);
            if (isValidData) {
                ((IPoolDialogHelper) BaseElement.Pool).CancelDialog();
            }
            return isValidData;
        }

        public override void OnButtonApplyClicked(object sender, EventArgs e) {
            // Matching min/max values are nulled before validation and commit, so only local
            // deviations from the data type are applied. If either wrapper is invalid, isValid
            // becomes false, the base Apply handles it, and nothing is committed.
            CheckLocalMinMaxValue();
            if (!editableEntity.IsValid || (editableMeasurementEntity != null && !editableMeasurementEntity.IsValid)) {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            // After a successful ApplyDialog, Apply is disabled and the caption is refreshed from
            // the wrapper. The finally block restores the cursor even if ApplyDialog throws.
            try {
                isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                ((IPoolDialogHelper) BaseElement.Pool).ApplyDialog();
                ButtonApply.Enabled = false;
                Text = editableEntity.DialogCaption;
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Changes the help context in dependency of the active tab.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Further event arguments.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e) {
            // The General and Measurement tabs share the entity context and differ only in the
            // page value. Any other tab uses a different entity and page value.
            int contextType = 101;
            int contextEnt = 0x0002da;
            int dotTabPage = 0;

            if (tabControlInternal.SelectedTab == tabPageGeneral) {
                dotTabPage = 0x000168;
            }
            else if (tabControlInternal.SelectedTab == tabPageMeasurement) {
                dotTabPage = 0x000173;
            }
            else {
                contextEnt = 0x000082;
                dotTabPage = 0x000169;
            }

            IHelpContext context = HelpManager.CreateHelpContext(contextType, contextEnt, dotTabPage);

            if (context != null) {
                context.Show();
            }
        }

        /// <summary>
        /// The reference is cleared on the wrapped variable directly, not through a binding.
        /// Blanking the text fires the TextChanged handler from SetDataPartBinding, which enables
        /// Apply.
        /// </summary>
        private void OnButtonDeleteElemntGroupClick() {
            textButtonSwAddrMethod.Text = string.Empty;
            textButtonSwAddrMethod.ButtonDelete.Enabled = false;

            editableEntity.EditableEntity.WrappedVariable.SwAddrMethodRef = null;
        }

        /// <summary>
        /// Create a SwAddrMethod selection dialog.
        /// </summary>
        private void OnButtonSelectElemntGroupClick() {
            // The picker lists the working copy's project library, with the current reference
            // preselected. Only OK replaces the reference, and the cast assumes SelectedElement is
            // a SwAddrMethod. The using block disposes the picker after either result.
            using (LibraryElementSelectionDialog LibraryElementSelectionDialog =
                LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(entityCopy.GetProject().ProjectLibrary,
                                                                                editableEntity.EditableEntity.
                                                                                    WrappedVariable.SwAddrMethodRef,
                                                                                DialogManager)) {
                if (LibraryElementSelectionDialog.ShowDialog(this) == DialogResult.OK) {
                    editableEntity.EditableEntity.WrappedVariable.SwAddrMethodRef =
                        (SwAddrMethod) LibraryElementSelectionDialog.SelectedElement;
                    textButtonSwAddrMethod.Text =
                        editableEntity.EditableEntity.WrappedVariable.SwAddrMethodRef.Name;
                }
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container, which owns both binding sources and the error
            // provider.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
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
            this.commonBindingSourceMeasurement = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonBindingSourceDataElementPart = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonErrorProviderMeasurement = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.dataTypePropertiesUserControl = new DataTypePropertiesUserControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceMeasurement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDataElementPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderMeasurement)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.dataTypePropertiesUserControl);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 340);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypePropertiesUserControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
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
            this.textButtonSwAddrMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonSwAddrMethod.AutoSize = false;
            this.textButtonSwAddrMethod.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonSwAddrMethod.ButtonLocalElementCaption = " L ";
            this.textButtonSwAddrMethod.Location = new System.Drawing.Point(146, 140);
            this.textButtonSwAddrMethod.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonSwAddrMethod.Name = "textButtonSwAddrMethod";
            this.textButtonSwAddrMethod.ReadOnly = true;
            this.textButtonSwAddrMethod.ShowDeleteButton = true;
            this.textButtonSwAddrMethod.ShowLocalElementButton = false;
            this.textButtonSwAddrMethod.Size = new System.Drawing.Size(370, 20);
            this.textButtonSwAddrMethod.TabIndex = 11;
            this.textButtonSwAddrMethod.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.Visible = false;
            this.textButtonSwAddrMethod.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonDeleteElemntGroupClick);
            this.textButtonSwAddrMethod.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSelectElemntGroupClick);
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
            this.textDisplayFormat.TabIndex = 9;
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
            this.textDisplayIdentifer.TabIndex = 7;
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
            this.textVariableGroup.TabIndex = 5;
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
            this.textUniqueName.TabIndex = 3;
            this.textUniqueName.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textUniqueName.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
            // commonErrorProviderMeasurement
            // 
            this.commonErrorProviderMeasurement.ContainerControl = this;
            // 
            // dataTypePropertiesUserControl
            // 
            this.dataTypePropertiesUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTypePropertiesUserControl.Location = new System.Drawing.Point(3, 100);
            this.dataTypePropertiesUserControl.Name = "dataTypePropertiesUserControl";
            this.dataTypePropertiesUserControl.Size = new System.Drawing.Size(528, 163);
            this.dataTypePropertiesUserControl.TabIndex = 1;
            // 
            // DataElementDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "DataElementDialog";
            this.Text = "DataElementDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageMeasurement.ResumeLayout(false);
            this.tabPageMeasurement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceMeasurement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDataElementPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderMeasurement)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
