/*
 * Edits a calibration parameter in a tabbed properties dialog. All edits go to a copy taken from
 * the element pool, not to the live entity. Setting DataObject opens the pool copy and wraps it.
 * InitDialog then passes the data type part to an embedded user control and binds the calibration
 * array wrapper to the form's binding source. It also enables controls by access kind and RTE
 * support. Text fields and the access combo write through data binding, while SwAddrMethod and
 * init value are written directly by their button handlers. Apply validates both wrappers before
 * calling the pool's ApplyDialog. DataObject must be set before any button handler runs, because
 * they all use iPool and editableEntity.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

    /// <summary>Dialog for the properties of IBCalprmParameter</summary>
    [EntityType(typeof(IBCalibrationParameter))]
    public class IBCalprmParameter : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Copy of the edited element returned by the pool's OpenDialog. Every edit in this dialog
        /// targets this copy, and Apply hands it to iPool.ApplyDialog.
        /// </summary>
        private BaseElement entityCopy;

        /// <summary>
        /// Taken from BaseElement.Pool when DataObject is set and null before that. Apply, Accept
        /// and Cancel all call through it.
        /// </summary>
        private SystemDesk.Components.Pool.IPoolDialogHelper iPool;

        /// <summary>
        /// Wraps the copy; it becomes the base DataObject and supplies the init value, the dialog
        /// caption and one of the two validity checks on Apply.
        /// </summary>
        private IBCalprmParameterEntityWrapper editableEntity;

        /// <summary>
        /// Wraps the calibration array parameter and is the binding source's data source. Only
        /// SetDataBinding creates it, so it stays null when the copy has no calibration array
        /// parameter.
        /// </summary>
        private CalibrationArrayEntityWrapper editableCalArrayEntity;

        /// <summary>
        /// Set from outside. While it is null, ShowSubDialog returns Cancel; it is also handed to
        /// the SwAddrMethod selection dialog.
        /// </summary>
        private SystemDesk.Components.IDialogManager dialogManager;

        private SystemDesk.Components.IValidationManager validationManager;

        /// <summary>
        /// Holds the help context last created by the Help button.
        /// </summary>
        private Core.IHelpContext helpContext;

        /// <summary>
        /// Designer container for components such as the binding source and error provider; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="IBCalprmParameter" /> class.
        /// </summary>
        public IBCalprmParameter()
        {
            // Starts true so IsValid reports valid before any Apply; only OnButtonApplyClicked
            // changes it afterwards.
            this.isValid = true;

            this.InitializeComponent();

            // Validity is judged by the wrapper checks in OnButtonApplyClicked rather than by the
            // form's own validation.
            this.CausesValidation = false;

            // The combo's SelectedItem is bound to CalibrationAccess, so a bound value can only be
            // shown if it is one of these three items.
            this.dropDownAccess.AddRange(new object[] { CalibrationAccessKind.NotAccessible, CalibrationAccessKind.ReadOnly, CalibrationAccessKind.ReadWrite });

            // Lets every successful binding refresh its control as soon as the source property
            // changes.
            this.commonBindingSourceIBCalprmParameter.BindingComplete += new BindingCompleteEventHandler(this.OnIBCalprmParameter_BindingComplete);

            // data type user control changed events
            this.dataTypePropertiesUserControl.DataTypeChanged += this.DataTypePropertiesUserControl_DataTypeChanged;

            // These resource tooltips replace the UnSpecified placeholders the designer assigns.
            this.textButtonDataType.ToolTipForButtonDelete = Properties.EntitiesSoftwareSystemsPresentationResources.DatatypeSelectToolTip;
            this.textButtonDataType.ToolTipForButtonEllipsis = Properties.EntitiesSoftwareSystemsPresentationResources.DatatypeRemoveToolTip;
            this.textButtonInitValue.ToolTipForButtonDelete = Properties.EntitiesSoftwareSystemsPresentationResources.InitValueRemoveToolTip;
            this.textButtonInitValue.ToolTipForButtonEllipsis = Properties.EntitiesSoftwareSystemsPresentationResources.InitValueSelectToolTip;

            // init values
            this.textButtonSwAddrMethod.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            // With the button switched to a glyph, it shows the default image of project library
            // elements; the ellipsis handler picks a SwAddrMethod from the project library.
            this.textButtonSwAddrMethod.ButtonControl.Image = (System.Drawing.Image)BaseElement.DefaultImageOfElement<Projects.ProjectLibrary>();
        }

        /// <summary>
        /// Outcome of the last Apply check, returned by IsValid.
        /// </summary>
        private bool isValid;

        /// <summary>
        /// Sets the data depending on the editor
        /// </summary>
        public override object DataObject
        {
            // Only an IBCalibrationParameter initialises the dialog; any other value is ignored
            // and leaves every field unset.
            set
            {
                if (value is IBCalibrationParameter)
                {
                    // BaseElement.Pool must implement IPoolDialogHelper; otherwise the as cast
                    // gives null and the next call cannot run.
                    this.iPool = BaseElement.Pool as SystemDesk.Components.Pool.IPoolDialogHelper;

                    // get entity copy
                    this.entityCopy = this.iPool.OpenDialog((IBCalibrationParameter)value, null) as BaseElement;

                    // initialize dialog
                    this.InitDialog();
                }
            }
        }

        /// <summary>Initialize the dialog</summary>
        private void InitDialog()
        {
            // initialize editable entity
            this.editableEntity = new IBCalprmParameterEntityWrapper(this.entityCopy as IBCalibrationParameter);
            // The base dialog works on the wrapper, not on the raw copy.
            base.DataObject = this.editableEntity;

            // initialize calibration parameter dialog (data type and init value part)
            if (this.entityCopy is IBCalibrationParameter)
            {
                // The user control receives the parameter's data type properties with the
                // Calibration layout; its DataTypeChanged event, wired in the constructor, re-runs
                // ActivateInitValue.
                this.dataTypePropertiesUserControl.InitDialog(((IBCalibrationParameter)this.entityCopy).CalibrationParameter as IDataTypeProperties, this, DataTypePropertiesUserControl.LayoutType.Calibration);
            }

            // set data binding
            this.SetDataBinding();

            // activate controls
            this.ActivateControls();
            // Runs after SetDataBinding, as does ActivateControls above. When access is
            // NotAccessible, the calibration bindings that SetDataBinding just added are then
            // removed again, and the init value reflects the bound data type.
            this.ActivateInitValue();

            // False when no calibration array wrapper exists or the RTE check fails. The general
            // page and tab pages 1 and 2 are then disabled and the hint label is shown. Which
            // pages indexes 1 and 2 address depends on the base dialog's tab order.
            bool isSupported = editableCalArrayEntity != null && editableCalArrayEntity.EditableEntity.IsSupportedByRte();
            tabPageGeneral.Enabled = isSupported;
            GetTabControl.TabPages[1].Enabled = isSupported;
            GetTabControl.TabPages[2].Enabled = isSupported;
            supportHintLabel.Visible = !isSupported;

            //handle TextControlDataTypeArrayWidth_TextChanged to bind the TexControl in a proper manner
            this.dataTypePropertiesUserControl.ControlDataTypeArrayWidth.TextChanged += TextControlDataTypeArrayWidth_TextChanged;
        }

        /// <summary>
        /// Wired in InitDialog and active only for RTE-supported elements. It clears the Category
        /// binding and writes a fixed text: an empty array width gives "VALUE", any text such as
        /// "4" gives "VAL_BLK". Because the binding is removed first, this text stays in the
        /// control and is not pushed to the wrapper through that binding.
        /// </summary>
        private void TextControlDataTypeArrayWidth_TextChanged(object sender, EventArgs e)
        {
            if (editableCalArrayEntity.EditableEntity.IsSupportedByRte())
            {
                this.categoryText.DataBindings.Clear();
                if (string.IsNullOrEmpty(this.dataTypePropertiesUserControl.ControlDataTypeArrayWidth.Text))
                {
                    this.categoryText.Text = "VALUE";
                }
                else
                {
                    this.categoryText.Text = "VAL_BLK";
                }
            }
        }

        /// <summary>Gets a value indicating whether all control data is valid</summary>
        public override bool IsValid
        {
            // Returns the result of the last Apply check; true until an Apply finds a wrapper
            // invalid.
            get
            {
                return this.isValid;
            }
        }

        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        /// <value>
        /// The dialog manager, used to show sub dialogs.
        /// </value>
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
        /// Gets or sets the validation manager.
        /// </summary>
        /// <value>
        /// The validation manager used to validate entities.
        /// </value>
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
        /// Sets the data binding.
        /// </summary>
        private void SetDataBinding()
        {
            // set data binding and create data type entity wrapper
            if (this.editableEntity != null && this.editableEntity.CalibrationArrayParameter != null && this.commonBindingSourceIBCalprmParameter.DataSource != this.editableEntity.CalibrationArrayParameter)
            {
                // The binding source is pointed at this new wrapper, so every property name bound
                // below (CalibrationAccess, Category, UniqueName and so on) is resolved on it.
                this.editableCalArrayEntity = new CalibrationArrayEntityWrapper(this.editableEntity.CalibrationArrayParameter);
                this.commonBindingSourceIBCalprmParameter.DataSource = this.editableCalArrayEntity;
            }
            else
            {
                // Without a calibration array parameter nothing is bound, no handlers are attached
                // and editableCalArrayEntity stays null.
                return;
            }

            // set common properties
            if (this.editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef != null)
            {
                // Filled once from the reference's Name with no binding; later changes arrive only
                // through the select and delete button handlers.
                this.textButtonSwAddrMethod.Text = this.editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef.Name;
            }

            // set event handler
            this.textButtonSwAddrMethod.TextChanged += this.ActivateApply;

            // Always passes true here. When access is NotAccessible, ActivateControls, run later
            // by InitDialog, removes these bindings again.
            this.SetCalibrationBinding(true);

            // bind combobox
            this.dropDownAccess.DataBindings.Add("SelectedItem", this.commonBindingSourceIBCalprmParameter, "CalibrationAccess", true, DataSourceUpdateMode.OnPropertyChanged);
            // Attached after the SelectedItem binding is added, so later selections write
            // CalibrationAccess and re-evaluate the calibration fields.
            this.dropDownAccess.SelectedIndexChanged += new EventHandler(this.OnDropDownAccessChanged);
            // Read-only display of Category; TextControlDataTypeArrayWidth_TextChanged may later
            // remove this binding and set the text itself.
            this.categoryText.DataBindings.Add("Text", this.commonBindingSourceIBCalprmParameter, "Category", true, DataSourceUpdateMode.OnPropertyChanged);
            // Read-only display of BareRecordLayout.
            this.recordLayoutText.DataBindings.Add("Text", this.commonBindingSourceIBCalprmParameter, "BareRecordLayout", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Sets the error provider properties.
        /// </summary>
        private void SetErrorProviderProperties()
        {
            this.commonErrorProviderIBCalprmParameter.DataSource = this.commonBindingSourceIBCalprmParameter;
            // Negative padding moves the error icon 18 pixels left of its default spot, over the
            // right end of the text box.
            this.commonErrorProviderIBCalprmParameter.SetIconPadding(this.textUniqueName, -18);
            this.commonErrorProviderIBCalprmParameter.SetIconPadding(this.textVariableGroup, -18);
        }

        /// <summary>
        /// Sets the calibration binding.
        /// </summary>
        /// <param name="doBindControls">if set to <see langword="true" /> binds the calibration controls.</param>
        private void SetCalibrationBinding(bool doBindControls)
        {
            // With false nothing happens, so callers pass whether access differs from
            // NotAccessible.
            if (doBindControls)
            {
                // Clearing first matters: DataBindings.Add throws an ArgumentException when a
                // control property is already bound, and this method runs again on each access
                // change.
                this.ClearCalibrationBinding();
                this.SetErrorProviderProperties();
                this.textUniqueName.DataBindings.Add("Text", this.commonBindingSourceIBCalprmParameter, "UniqueName", true, DataSourceUpdateMode.OnPropertyChanged);
                this.textUniqueName.TextChanged += this.ActivateApply;
                this.textVariableGroup.DataBindings.Add("Text", this.commonBindingSourceIBCalprmParameter, "VariableGroup", true, DataSourceUpdateMode.OnPropertyChanged);
                this.textVariableGroup.TextChanged += this.ActivateApply;
                this.textDisplayIdentifer.DataBindings.Add("Text", this.commonBindingSourceIBCalprmParameter, "DisplayIdentifier", true, DataSourceUpdateMode.OnPropertyChanged);
                this.textDisplayIdentifer.TextChanged += this.ActivateApply;
                this.textDisplayFormat.DataBindings.Add("Text", this.commonBindingSourceIBCalprmParameter, "Format", true, DataSourceUpdateMode.OnPropertyChanged);
                this.textDisplayFormat.TextChanged += this.ActivateApply;
            }
        }

        /// <summary>
        /// Clears the calibration binding.
        /// </summary>
        private void ClearCalibrationBinding()
        {
            // Removes the four calibration bindings and also clears every error the error provider
            // shows.
            this.textUniqueName.DataBindings.Clear();
            this.textVariableGroup.DataBindings.Clear();
            this.textDisplayIdentifer.DataBindings.Clear();
            this.textDisplayFormat.DataBindings.Clear();
            this.commonErrorProviderIBCalprmParameter.Clear();
        }

        /// <summary>
        /// Activates the controls.
        /// </summary>
        private void ActivateControls()
        {
            // set activation
            var isCalibrationEnabled = this.editableEntity != null && this.editableEntity.CalibrationArrayParameter != null && !(this.editableEntity.CalibrationArrayParameter.CalibrationAccess == CalibrationAccessKind.NotAccessible);

            // The four fields are enabled only when a calibration array parameter exists and its
            // access is not NotAccessible.
            this.textUniqueName.Enabled = isCalibrationEnabled;
            this.textVariableGroup.Enabled = isCalibrationEnabled;
            this.textDisplayIdentifer.Enabled = isCalibrationEnabled;
            this.textDisplayFormat.Enabled = isCalibrationEnabled;

            // clear binding
            if (!isCalibrationEnabled)
            {
                // Bindings are cleared before the texts are emptied below, so the empty strings
                // stay in the controls and are not written to the wrapper. The wrapper's ErrorList
                // is emptied as well.
                this.ClearCalibrationBinding();

                if (this.editableCalArrayEntity != null)
                {
                    this.editableCalArrayEntity.ErrorList.Clear();
                }

                this.textUniqueName.Text = string.Empty;
                this.textVariableGroup.Text = string.Empty;
                this.textDisplayIdentifer.Text = string.Empty;
                this.textDisplayFormat.Text = string.Empty;
            }
        }

        /// <summary>
        /// Handles the data type changed event for data type user controls.
        /// </summary>
        private void DataTypePropertiesUserControl_DataTypeChanged()
        {
            // A new data type can change whether an init value may be chosen and how it is shown.
            this.ActivateInitValue();
        }

        /// <summary>
        /// Activates the init value.
        /// </summary>
        private void ActivateInitValue()
        {
            // Requires a data type on the calibration array parameter. Without one the button is
            // disabled and shows the "no data type defined" resource text instead of the value.
            bool isEnabled = this.editableEntity != null && this.editableEntity.CalibrationArrayParameter != null && this.editableEntity.CalibrationArrayParameter.DataType != null;
            this.textButtonInitValue.Enabled = isEnabled;
            // The label's enabled state follows the button.
            this.labelBaseInitValue.Enabled = this.textButtonInitValue.Enabled;

            this.textButtonInitValue.Text = isEnabled ? this.editableEntity.InitValueText : Properties.EntitiesSoftwareSystemsPresentationResources.InitValue_NoDataTypeDefined;
        }

        /// <summary>
        /// Shows sub dialogs.
        /// </summary>
        /// <param name="entity">Entity which should show it's dialog.</param>
        /// <returns>A <see cref="DialogResult" />.</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a dialog manager no sub dialog opens and Cancel is returned.
            return (this.DialogManager != null) ? this.dialogManager.ShowDialog(entity, this) : DialogResult.Cancel;
        }

        /// <summary>Override OnCancelClick event to handle the cancel of the dialog.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Discards the pool session before the base dialog closes.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>Override OnAcceptClick event to handle the accept of the dialog.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base accept runs first, and the pool session ends only if it succeeded; on false
            // the session stays open so the user can keep editing.
            bool result = base.OnButtonAcceptClicked(sender, e);

            if (result)
            {
                this.iPool.CancelDialog();
            }

            return result;
        }

        /// <summary>Override <see cref="GeneralTabDialog.OnButtonApplyClicked" /> event to handle the apply of the dialog.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // Check validation only on entity. Other validations works not very good, because the entities in pool modifies
            if (!this.editableEntity.IsValid || (this.editableCalArrayEntity != null && !this.editableCalArrayEntity.IsValid))
            {
                // Either wrapper being invalid marks the dialog invalid and hands control to the
                // base Apply.
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);            // show error dialog
            }
            else
            {
                try
                {
                    // Both wrappers passed, so the copy is committed through the pool with a wait
                    // cursor shown meanwhile.
                    this.isValid = true;

                    // set cursor for waiting
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();
                    this.iPool.ApplyDialog();
                    // After a successful apply the Apply button is disabled again, and the caption
                    // is refreshed from the wrapper.
                    this.ButtonApply.Enabled = false;
                    this.Text = this.editableEntity.DialogCaption;
                }
                finally
                {
                    // Resets the cursor even when ApplyDialog throws.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Override <see cref="GeneralTabDialog.OnButtonHelpClicked" /> event to handle the help of the dialog.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // Module and base ids are fixed. The screen id is chosen by tab: General gives 630 and
            // Calibration gives 631. Any other tab also switches the base id, giving base 130 and
            // screen 361.
            int moduleId = 101;
            int baseId = 730;
            int scrId = 0;

            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                scrId = 630;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageCalibration)
            {
                scrId = 631;
            }
            else
            {
                baseId = 130;
                scrId = 361;
            }

            // CreateHelpContext may return null, in which case nothing is shown.
            this.helpContext = HelpManager.CreateHelpContext(moduleId, baseId, scrId);
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        #region Events Handling

        /// <summary>
        /// Handle the binding completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.BindingCompleteEventArgs"/> instance containing the event data.</param>
        private void OnIBCalprmParameter_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only bindings that are active and completed successfully are switched to update on
            // property change; failed ones keep their mode.
            if (e.Binding.IsBinding && e.BindingCompleteState == BindingCompleteState.Success)
            {
                e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
            }
        }

        /// <summary>
        /// Called when init value button has been clicked.
        /// </summary>
        private void OnInitValueButtonClick()
        {
            // The current init value, the parameter's merged data type and the entity name are
            // passed into the constant value dialog.
            ConstantValue value = this.editableEntity.InitValue;

            DataType dataType = this.editableEntity.CalibrationArrayParameter.GetMergedDataType();

            string variableName = this.editableEntity.EntityName;

            // open constant value dialog
            using (var constantSelectionDialog = new ConstantValueDialog(value, dataType, variableName))
            {
                constantSelectionDialog.Owner = this;
                if (constantSelectionDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only OK writes the returned value back. The text below is refreshed in
                    // either case.
                    this.editableEntity.InitValue = constantSelectionDialog.ReturnedValue;
                }

                this.textButtonInitValue.Text = this.editableEntity.InitValueText;
            }
        }

        /// <summary>
        /// Called when the access of the calibration parameter is changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDropDownAccessChanged(object sender, EventArgs e)
        {
            // doing ActivateApply makes it possible to return without warning
            // and result to disable the texBox control
            this.ActivateApply(sender, e);
            // The chosen access is written straight to the parameter, then the fields are
            // re-enabled and rebound. Example: NotAccessible to ReadOnly enables the four fields
            // and binds them again, while ReadOnly to NotAccessible empties and disables them, and
            // the false argument then binds nothing.
            this.editableEntity.CalibrationArrayParameter.CalibrationAccess = (CalibrationAccessKind)this.dropDownAccess.SelectedValue;
            this.ActivateControls();

            // set calibration binding when ReadOnly should bind calibration controls except for CALIBRATION_CAMPAIGN_DOWNLOAD
            this.SetCalibrationBinding((this.editableEntity.CalibrationArrayParameter.CalibrationAccess != CalibrationAccessKind.NotAccessible));
        }

        /// <summary>
        /// Called when the element group button delete button has been clicked.
        /// </summary>
        private void OnButtonDeleteElemntGroupClick()
        {
            // Clears both the display and the SwAddrMethod reference on the wrapped variable of
            // the copy.
            this.textButtonSwAddrMethod.Text = string.Empty;
            this.editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef = null;
        }

        /// <summary>
        /// Called when the select element group button has been clicked.
        /// </summary>
        private void OnButtonSelectElemntGroupClick()
        {
            // The selection dialog lists SwAddrMethods of the copy's project library and is given
            // the current reference. The selection is cast to SwAddrMethod and shown by name only
            // after OK.
            using (var selectionDatatype = LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(this.entityCopy.GetProject().ProjectLibrary, this.editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef, this.DialogManager))
            {
                if (selectionDatatype.ShowDialog(this) == DialogResult.OK)
                {
                    this.editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef = (SwAddrMethod)selectionDatatype.SelectedElement;
                    this.textButtonSwAddrMethod.Text = this.editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef.Name;
                }
            }
        }

        /// <summary>
        /// Called when the delete init value button has been clicked.
        /// </summary>
        private void OnDeleteInitValueClick()
        {
            // With no init value set, the click changes nothing.
            if (this.editableEntity.InitValue != null)
            {
                this.editableEntity.InitValue = null;
                this.textButtonInitValue.Text = string.Empty;
            }
        }
        #endregion

        #region dispose components

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">if set to <see langword="true" /> managed resources should be disposed; otherwise, <see langword="false" />.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal; the base class handles
            // the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (IBCalprmParameter));
            this.tabPageCalibration = new System.Windows.Forms.TabPage();
            this.textButtonDataType = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.textDisplayFormat = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textDisplayIdentifer = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textVariableGroup = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textUniqueName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.dropDownAccess = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.labelCustomDataType = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelDisplayFormat = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelDisplayIdentifer = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelVariableGroup = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelUniqueName = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelAccess = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.textButtonSwAddrMethod = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.labelElementGroup = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonBindingSourceIBCalprmParameter = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonErrorProviderIBCalprmParameter = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.labelBaseInitValue = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.dataTypePropertiesUserControl = new DataTypePropertiesUserControl();
            this.textButtonInitValue = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.labelBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.categoryText = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.labelBaseControl2 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.recordLayoutText = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.supportHintLabel = new System.Windows.Forms.Label();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageCalibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceIBCalprmParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderIBCalprmParameter)).BeginInit();
            this.SuspendLayout();

            // tabPageGeneral
            this.tabPageGeneral.Controls.Add(this.supportHintLabel);
            this.tabPageGeneral.Controls.Add(this.labelBaseControl2);
            this.tabPageGeneral.Controls.Add(this.recordLayoutText);
            this.tabPageGeneral.Controls.Add(this.labelBaseControl1);
            this.tabPageGeneral.Controls.Add(this.categoryText);
            this.tabPageGeneral.Controls.Add(this.textButtonInitValue);
            this.tabPageGeneral.Controls.Add(this.labelBaseInitValue);
            this.tabPageGeneral.Controls.Add(this.dataTypePropertiesUserControl);
            this.tabPageGeneral.Controls.Add(this.labelElementGroup);
            this.tabPageGeneral.Controls.Add(this.textButtonSwAddrMethod);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 388);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonSwAddrMethod, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelElementGroup, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypePropertiesUserControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseInitValue, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonInitValue, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.categoryText, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.recordLayoutText, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl2, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.supportHintLabel, 0);

            // tabControlInternal
            this.tabControlInternal.Controls.Add(this.tabPageCalibration);
            this.tabControlInternal.Size = new System.Drawing.Size(542, 414);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageCalibration, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);

            // panelMain
            this.panelMain.Size = new System.Drawing.Size(542, 436);

            // panelContents
            this.panelContents.Size = new System.Drawing.Size(542, 414);

            // tabPageCalibration
            this.tabPageCalibration.Controls.Add(this.textButtonDataType);
            this.tabPageCalibration.Controls.Add(this.textDisplayFormat);
            this.tabPageCalibration.Controls.Add(this.textDisplayIdentifer);
            this.tabPageCalibration.Controls.Add(this.textVariableGroup);
            this.tabPageCalibration.Controls.Add(this.textUniqueName);
            this.tabPageCalibration.Controls.Add(this.dropDownAccess);
            this.tabPageCalibration.Controls.Add(this.labelCustomDataType);
            this.tabPageCalibration.Controls.Add(this.labelDisplayFormat);
            this.tabPageCalibration.Controls.Add(this.labelDisplayIdentifer);
            this.tabPageCalibration.Controls.Add(this.labelVariableGroup);
            this.tabPageCalibration.Controls.Add(this.labelUniqueName);
            this.tabPageCalibration.Controls.Add(this.labelAccess);
            this.tabPageCalibration.Location = new System.Drawing.Point(4, 22);
            this.tabPageCalibration.Name = "tabPageCalibration";
            this.tabPageCalibration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCalibration.Size = new System.Drawing.Size(534, 333);
            this.tabPageCalibration.TabIndex = 2;
            this.tabPageCalibration.Text = "Calibration";
            this.tabPageCalibration.UseVisualStyleBackColor = true;

            // textButtonDataType
            this.textButtonDataType.AccessibleName = "dsTextButton";
            this.textButtonDataType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textButtonDataType.AutoSize = false;
            this.textButtonDataType.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonDataType.ButtonLocalElementCaption = " L ";
            this.textButtonDataType.Location = new System.Drawing.Point(144, 140);
            this.textButtonDataType.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonDataType.Name = "textButtonDataType";
            this.textButtonDataType.ReadOnly = true;
            this.textButtonDataType.ShowDeleteButton = true;
            this.textButtonDataType.ShowLocalElementButton = false;
            this.textButtonDataType.Size = new System.Drawing.Size(370, 20);
            this.textButtonDataType.TabIndex = 5;
            this.textButtonDataType.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.Visible = false;

            // textDisplayFormat
            this.textDisplayFormat.AccessibleName = "dsText";
            this.textDisplayFormat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textDisplayFormat.AutoSize = false;
            this.textDisplayFormat.Location = new System.Drawing.Point(144, 114);
            this.textDisplayFormat.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textDisplayFormat.Name = "textDisplayFormat";
            this.textDisplayFormat.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textDisplayFormat.Size = new System.Drawing.Size(370, 20);
            this.textDisplayFormat.TabIndex = 4;
            this.textDisplayFormat.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayFormat.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;

            // textDisplayIdentifer
            this.textDisplayIdentifer.AccessibleName = "dsText";
            this.textDisplayIdentifer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textDisplayIdentifer.AutoSize = false;
            this.textDisplayIdentifer.Location = new System.Drawing.Point(144, 88);
            this.textDisplayIdentifer.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textDisplayIdentifer.Name = "textDisplayIdentifer";
            this.textDisplayIdentifer.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textDisplayIdentifer.Size = new System.Drawing.Size(370, 20);
            this.textDisplayIdentifer.TabIndex = 3;
            this.textDisplayIdentifer.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayIdentifer.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;

            // textVariableGroup
            this.textVariableGroup.AccessibleName = "dsText";
            this.textVariableGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textVariableGroup.AutoSize = false;
            this.textVariableGroup.Location = new System.Drawing.Point(144, 62);
            this.textVariableGroup.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textVariableGroup.Name = "textVariableGroup";
            this.textVariableGroup.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textVariableGroup.Size = new System.Drawing.Size(370, 20);
            this.textVariableGroup.TabIndex = 2;
            this.textVariableGroup.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textVariableGroup.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;

            // textUniqueName
            this.textUniqueName.AccessibleName = "dsText";
            this.textUniqueName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textUniqueName.AutoSize = false;
            this.textUniqueName.Location = new System.Drawing.Point(144, 36);
            this.textUniqueName.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textUniqueName.Name = "textUniqueName";
            this.textUniqueName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textUniqueName.Size = new System.Drawing.Size(370, 20);
            this.textUniqueName.TabIndex = 1;
            this.textUniqueName.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textUniqueName.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;

            // dropDownAccess
            this.dropDownAccess.AccessibleName = "dsDropDown";
            this.dropDownAccess.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dropDownAccess.AutoSize = false;
            this.dropDownAccess.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownAccess.Location = new System.Drawing.Point(144, 10);
            this.dropDownAccess.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownAccess.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownAccess.Name = "dropDownAccess";
            this.dropDownAccess.ReadOnly = false;
            this.dropDownAccess.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.SelectedIndex = -1;
            this.dropDownAccess.SelectedItem = null;
            this.dropDownAccess.SelectedValue = null;
            this.dropDownAccess.Size = new System.Drawing.Size(120, 20);
            this.dropDownAccess.TabIndex = 0;
            this.dropDownAccess.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;

            // labelCustomDataType
            this.labelCustomDataType.AccessibleName = "dsLabel";
            this.labelCustomDataType.Location = new System.Drawing.Point(6, 144);
            this.labelCustomDataType.Name = "labelCustomDataType";
            this.labelCustomDataType.Size = new System.Drawing.Size(92, 13);
            this.labelCustomDataType.TabIndex = 7;
            this.labelCustomDataType.Text = "Custom data type:";
            this.labelCustomDataType.Visible = false;

            // labelDisplayFormat
            this.labelDisplayFormat.AccessibleName = "dsLabel";
            this.labelDisplayFormat.Location = new System.Drawing.Point(6, 118);
            this.labelDisplayFormat.Name = "labelDisplayFormat";
            this.labelDisplayFormat.Size = new System.Drawing.Size(76, 13);
            this.labelDisplayFormat.TabIndex = 5;
            this.labelDisplayFormat.Text = "Display format:";

            // labelDisplayIdentifer
            this.labelDisplayIdentifer.AccessibleName = "dsLabel";
            this.labelDisplayIdentifer.Location = new System.Drawing.Point(6, 92);
            this.labelDisplayIdentifer.Name = "labelDisplayIdentifer";
            this.labelDisplayIdentifer.Size = new System.Drawing.Size(84, 13);
            this.labelDisplayIdentifer.TabIndex = 3;
            this.labelDisplayIdentifer.Text = "Display identifer:";

            // labelVariableGroup
            this.labelVariableGroup.AccessibleName = "dsLabel";
            this.labelVariableGroup.Location = new System.Drawing.Point(6, 66);
            this.labelVariableGroup.Name = "labelVariableGroup";
            this.labelVariableGroup.Size = new System.Drawing.Size(106, 13);
            this.labelVariableGroup.TabIndex = 2;
            this.labelVariableGroup.Text = "Variable group (A2L):";

            // labelUniqueName
            this.labelUniqueName.AccessibleName = "dsLabel";
            this.labelUniqueName.Location = new System.Drawing.Point(6, 40);
            this.labelUniqueName.Name = "labelUniqueName";
            this.labelUniqueName.Size = new System.Drawing.Size(101, 13);
            this.labelUniqueName.TabIndex = 1;
            this.labelUniqueName.Text = "Unique name (A2L):";

            // labelAccess
            this.labelAccess.AccessibleName = "dsLabel";
            this.labelAccess.Location = new System.Drawing.Point(6, 14);
            this.labelAccess.Name = "labelAccess";
            this.labelAccess.Size = new System.Drawing.Size(45, 13);
            this.labelAccess.TabIndex = 0;
            this.labelAccess.Text = "Access:";

            // textButtonSwAddrMethod
            this.textButtonSwAddrMethod.AccessibleName = "dsTextButton";
            this.textButtonSwAddrMethod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textButtonSwAddrMethod.AutoSize = false;
            this.textButtonSwAddrMethod.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonSwAddrMethod.ButtonLocalElementCaption = " L ";
            this.textButtonSwAddrMethod.Enabled = true;
            this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = false;
            this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
            this.textButtonSwAddrMethod.Location = new System.Drawing.Point(103, 263);
            this.textButtonSwAddrMethod.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonSwAddrMethod.Name = "textButtonElemntGroup";
            this.textButtonSwAddrMethod.ReadOnly = true;
            this.textButtonSwAddrMethod.ShowDeleteButton = true;
            this.textButtonSwAddrMethod.ShowLocalElementButton = false;
            this.textButtonSwAddrMethod.Size = new System.Drawing.Size(230, 20);
            this.textButtonSwAddrMethod.TabIndex = 3;
            this.textButtonSwAddrMethod.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonDeleteElemntGroupClick);
            this.textButtonSwAddrMethod.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSelectElemntGroupClick);

            // labelElementGroup
            this.labelElementGroup.AccessibleName = "dsLabel";
            this.labelElementGroup.Location = new System.Drawing.Point(9, 266);
            this.labelElementGroup.Name = "labelElementGroup";
            this.labelElementGroup.Size = new System.Drawing.Size(78, 13);
            this.labelElementGroup.TabIndex = 2;
            this.labelElementGroup.Text = "SwAddrMethod:";

            // commonErrorProviderIBCalprmParameter
            this.commonErrorProviderIBCalprmParameter.ContainerControl = this;

            // labelBaseInitValue
            this.labelBaseInitValue.AccessibleName = "dsLabel";
            this.labelBaseInitValue.Location = new System.Drawing.Point(9, 344);
            this.labelBaseInitValue.Name = "labelBaseInitValue";
            this.labelBaseInitValue.Size = new System.Drawing.Size(53, 13);
            this.labelBaseInitValue.TabIndex = 8;
            this.labelBaseInitValue.Text = "Init value:";

            // dataTypePropertiesUserControl
            this.dataTypePropertiesUserControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataTypePropertiesUserControl.Location = new System.Drawing.Point(3, 100);
            this.dataTypePropertiesUserControl.Name = "dataTypePropertiesUserControl";
            this.dataTypePropertiesUserControl.Size = new System.Drawing.Size(528, 163);
            this.dataTypePropertiesUserControl.TabIndex = 1;

            // textButtonInitValue
            this.textButtonInitValue.AccessibleName = "dsTextButton";
            this.textButtonInitValue.AutoSize = false;
            this.textButtonInitValue.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonInitValue.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonInitValue.ButtonLocalElementCaption = " L ";
            this.textButtonInitValue.Location = new System.Drawing.Point(103, 341);
            this.textButtonInitValue.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonInitValue.Name = "textButtonInitValue";
            this.textButtonInitValue.ReadOnly = true;
            this.textButtonInitValue.ShowDeleteButton = true;
            this.textButtonInitValue.ShowLocalElementButton = false;
            this.textButtonInitValue.Size = new System.Drawing.Size(230, 20);
            this.textButtonInitValue.TabIndex = 9;
            this.textButtonInitValue.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonInitValue.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonInitValue.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonInitValue.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonInitValue.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnDeleteInitValueClick);
            this.textButtonInitValue.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnInitValueButtonClick);

            // labelBaseControl1
            this.labelBaseControl1.AccessibleName = "dsLabel";
            this.labelBaseControl1.Location = new System.Drawing.Point(9, 292);
            this.labelBaseControl1.Name = "labelBaseControl1";
            this.labelBaseControl1.Size = new System.Drawing.Size(52, 13);
            this.labelBaseControl1.TabIndex = 4;
            this.labelBaseControl1.Text = "Category:";

            // categoryText
            this.categoryText.AccessibleName = "dsTextButton";
            this.categoryText.AutoSize = false;
            this.categoryText.Location = new System.Drawing.Point(103, 289);
            this.categoryText.MaximumSize = new System.Drawing.Size(10000, 20);
            this.categoryText.Name = "categoryText";
            this.categoryText.ReadOnly = true;
            this.categoryText.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.categoryText.Size = new System.Drawing.Size(230, 20);
            this.categoryText.TabIndex = 5;
            this.categoryText.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.categoryText.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;

            // labelBaseControl2
            this.labelBaseControl2.AccessibleName = "dsLabel";
            this.labelBaseControl2.Location = new System.Drawing.Point(9, 318);
            this.labelBaseControl2.Name = "labelBaseControl2";
            this.labelBaseControl2.Size = new System.Drawing.Size(76, 13);
            this.labelBaseControl2.TabIndex = 6;
            this.labelBaseControl2.Text = "Record layout:";

            // recordLayoutText
            this.recordLayoutText.AccessibleName = "dsTextButton";
            this.recordLayoutText.AutoSize = false;
            this.recordLayoutText.Location = new System.Drawing.Point(103, 315);
            this.recordLayoutText.MaximumSize = new System.Drawing.Size(10000, 20);
            this.recordLayoutText.Name = "recordLayoutText";
            this.recordLayoutText.ReadOnly = true;
            this.recordLayoutText.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.recordLayoutText.Size = new System.Drawing.Size(230, 20);
            this.recordLayoutText.TabIndex = 7;
            this.recordLayoutText.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.recordLayoutText.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;

            // supportHintLabel
            this.supportHintLabel.AutoSize = true;
            this.supportHintLabel.Image = ((System.Drawing.Image)(resources.GetObject("supportHintLabel.Image")));
            this.supportHintLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.supportHintLabel.Location = new System.Drawing.Point(8, 366);
            this.supportHintLabel.Name = "supportHintLabel";
            this.supportHintLabel.Size = new System.Drawing.Size(412, 13);
            this.supportHintLabel.TabIndex = 10;
            this.supportHintLabel.Text = "Unsupported category, this element can\'t be edited, RTE generation is not possibl" +
                "e     ";
            this.supportHintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // IBCalprmParameter
            this.ClientSize = new System.Drawing.Size(542, 471);
            this.Name = "IBCalprmParameter";
            this.Text = "IBCalprmParameter";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageCalibration.ResumeLayout(false);
            this.tabPageCalibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceIBCalprmParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderIBCalprmParameter)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Holds the access drop-down and the four calibration text fields enabled by
        /// ActivateControls.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageCalibration;
        private TextControl textVariableGroup;
        private TextControl textUniqueName;
        private DropDownControl dropDownAccess;
        private LabelBaseControl labelCustomDataType;
        private LabelBaseControl labelDisplayFormat;
        private LabelBaseControl labelElementGroup;
        private LabelBaseControl labelDisplayIdentifer;
        private LabelBaseControl labelVariableGroup;
        private LabelBaseControl labelUniqueName;
        private LabelBaseControl labelAccess;
        /// <summary>
        /// Hidden by the designer together with its label, though tooltips are still assigned in
        /// the constructor.
        /// </summary>
        private TextButtonControl textButtonDataType;
        private TextControl textDisplayFormat;
        private TextControl textDisplayIdentifer;
        private CommonBindingSource commonBindingSourceIBCalprmParameter;
        private TextButtonControl textButtonSwAddrMethod;
        private CommonErrorProvider commonErrorProviderIBCalprmParameter;
        private DataTypePropertiesUserControl dataTypePropertiesUserControl;
        private LabelBaseControl labelBaseControl1;
        private LabelBaseControl labelBaseInitValue;
        private TextButtonControl textButtonInitValue;
        /// <summary>
        /// Read-only; shows the bound Category unless the array width handler replaced its binding
        /// with a fixed text.
        /// </summary>
        private TextControl categoryText;
        private LabelBaseControl labelBaseControl2;
        private TextControl recordLayoutText;
        /// <summary>
        /// Shown only when InitDialog finds the element not supported by the RTE.
        /// </summary>
        private System.Windows.Forms.Label supportHintLabel;
    }
}
