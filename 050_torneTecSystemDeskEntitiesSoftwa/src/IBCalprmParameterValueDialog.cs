/*
 * Edits a calibration parameter value through a working copy that the element pool hands out.
 * Setting DataObject opens that copy, wraps it, binds the Calibration tab fields, the access
 * dropdown, category and record layout to a binding source, and sets which controls are enabled
 * from calibration access, RTE support and whether synchronized properties are writable. Edits
 * change only the copy. Apply checks both wrappers and then commits through the pool, while OK and
 * Cancel end the pool session with CancelDialog. The other handlers read the fields that the
 * DataObject setter assigns, so that setter must run before the dialog is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using DevExpress.Data;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Dialog to edit the properties of a calibration parameter value.
    /// </summary>
    [EntityType(typeof(IBCalibrationParameterValue))]
    public class IBCalprmParameterValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="IBCalprmParameterValueDialog"/> class.
        /// </summary>
        public IBCalprmParameterValueDialog()
        {
            // Starts as true so IsValid reports a valid dialog until an Apply finds an invalid
            // wrapper.
            isValid = true;
            InitializeComponent();

            // With CausesValidation off, moving focus onto this form does not raise validation on
            // the control that lost focus.
            this.CausesValidation = false;

            // Add items to the access dropdown control
            this.dropDownAccess.AddRange(new object[] { CalibrationAccessKind.NotAccessible, CalibrationAccessKind.ReadOnly, CalibrationAccessKind.ReadWrite });
            // Every binding that completes successfully is switched to update its control on
            // property change; see the handler below.
            this.commonBindingSourceIBCalprmParameter.BindingComplete += new BindingCompleteEventHandler(this.OnIBCalprmParameter_BindingComplete);

            this.textButtonDataType.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.DatatypeSelectToolTip;
            this.textButtonDataType.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.DatatypeRemoveToolTip;

            this.textButtonInitValue.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.InitValueRemoveToolTip;
            this.textButtonInitValue.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.InitValueSelectToolTip;
            // The SwAddrMethod selection button shows a glyph with the default image of a project
            // library instead of the designer's ellipsis.
            this.textButtonSwAddrMethod.ButtonKind = ButtonPredefines.Glyph;
            this.textButtonSwAddrMethod.ButtonControl.Image =
                BaseElement.DefaultImageOfElement<ProjectLibrary>();
        }
        #endregion
        #region Private fields
        /// <summary>
        /// Working copy returned by the pool's OpenDialog; all edits go to this copy, not to the
        /// value that was passed in.
        /// </summary>
        private BaseElement entityCopy = null;
        /// <summary>
        /// Assigned in the DataObject setter; Apply, OK and Cancel use it to commit or end the pool
        /// session.
        /// </summary>
        private IPoolDialogHelper iPool = null;
        /// <summary>
        /// Wrapper around entityCopy that supplies the init value, its text, the dialog caption and
        /// the validity checked on Apply.
        /// </summary>
        private IBCalprmParameterValueEntityWrapper editableEntity = null;
        private DataTypeValuePropertiesEntityWrapper editableDataTypeProperties = null;
        /// <summary>
        /// Created in SetDataBinding and used as the binding source's data source; its ErrorList
        /// and IsValid take part in clearing and validation.
        /// </summary>
        private CalibrationArrayValueEntityWrapper editableCalArrayEntity = null;
        private IDialogManager dialogManager = null;
        private IValidationManager validationManager = null;
        private IHelpContext helpContext = null;
        /// <summary>
        /// Container for components such as the binding source and error provider; it is disposed
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        private TextButtonControl textButtonDataType;
        private TextControl textDisplayFormat;
        private TextControl textDisplayIdentifer;
        /// <summary>
        /// Binding source shared by the Calibration tab fields, the access dropdown, category and
        /// record layout.
        /// </summary>
        private CommonBindingSource commonBindingSourceIBCalprmParameter;
        private TextButtonControl textButtonSwAddrMethod;
        /// <summary>
        /// Error provider that reads its errors from the binding source and shows them next to the
        /// unique name and variable group fields.
        /// </summary>
        private CommonErrorProvider commonErrorProviderIBCalprmParameter;
        /// <summary>
        /// Shared control for the data type properties and array width; its DataChanged event
        /// refreshes the init value field.
        /// </summary>
        private DataTypeValuePropertiesUserControl dataTypeValueComplexUserControl;
        private LabelBaseControl labelBaseControl1;
        private LabelBaseControl labelBaseInitValue;
        private TextButtonControl textButtonInitValue;
        private TextControl categoryText;
        private LabelBaseControl labelBaseControl2;
        private TextControl recordLayoutText;
        #endregion

        #region Public properties

        /// <summary>
        /// Result of the last Apply check; IsValid returns it.
        /// </summary>
        private bool isValid;

        /// <summary>
        /// Initializes the dialog before it is shown.
        /// The <see cref="DataObject"/> should be set with the object on which the dialog should work.
        /// The initialization should be done in the setter of this property.
        /// </summary>
        [SuppressMessage("torneTec.GoldenMaster.CodeQualityViolations", "GP0601:Never swallow any exceptions", Justification = "(Suppress warning OK; torneTec, May 2013)")]
        public override object DataObject
        {
            // Acts only on an IBCalibrationParameterValue; any other value is ignored and
            // base.DataObject stays unset.
            set
            {
                if (value is IBCalibrationParameterValue)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    // When the pool returns no copy, nothing below runs and the dialog stays
                    // unbound.
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    if (entityCopy != null)
                    {
                        editableEntity = new IBCalprmParameterValueEntityWrapper(entityCopy as IBCalibrationParameterValue);
                        // The parameter is cast with as, so a parameter of another type gives null
                        // for the data type control.
                        CalibrationArrayValue calArrayValue = ((IBCalibrationParameterValue)entityCopy).CalibrationParameter as CalibrationArrayValue;
                        editableDataTypeProperties = new DataTypeValuePropertiesEntityWrapper(calArrayValue);

                        // The base dialog gets the wrapper, not the raw copy.
                        base.DataObject = editableEntity;

                        // SetDataBinding must run after this and before the lines that follow,
                        // because it creates editableCalArrayEntity, which the RTE checks below
                        // read.
                        this.dataTypeValueComplexUserControl.InitDialog(calArrayValue, this, DataTypeValuePropertiesUserControl.LayoutType.Calibration);

                        // Init databindings
                        this.SetDataBinding();

                        // Init sub controls
                        this.ActivateControls();

                        // Init init value control
                        this.ActivateInitValue();

                        // Enable the tab pages only for elements supported by the RTE
                        this.tabPageGeneral.Enabled = editableCalArrayEntity.EditableEntity.IsSupportedByRte();
                        // The tab pages at index 1 and 2 follow the same RTE support rule as the
                        // General page; when support is missing, the hint label below appears
                        // instead.
                        this.GetTabControl.TabPages[1].Enabled = editableCalArrayEntity.EditableEntity.IsSupportedByRte();
                        this.GetTabControl.TabPages[2].Enabled = editableCalArrayEntity.EditableEntity.IsSupportedByRte();
                        // To show the supportMessage edit control
                        this.supportHintLabel.Visible = !editableCalArrayEntity.EditableEntity.IsSupportedByRte();

                        // Each time DataObject is set with a valid value, another subscription is
                        // added; array width edits then drive the category text.
                        this.dataTypeValueComplexUserControl.ControlArrayWidth.TextChanged += new EventHandler(TextControlDataTypeArrayWidth_TextChanged);
                    }
                }
            }
        }

        /// <summary>
        /// For elements supported by the RTE, the category shown follows the array width: an empty
        /// width gives "VALUE", and any text, for example "4", gives "VAL_BLK". For unsupported
        /// elements nothing changes.
        /// </summary>
        private void TextControlDataTypeArrayWidth_TextChanged(object sender, EventArgs e)
        {
            // For management of Category After change ArrayWidth of this Element
            if (this.editableCalArrayEntity.EditableEntity.IsSupportedByRte())
            {
                // Removing the Category binding stops the bound property from overwriting the text
                // set here; it is added again only when SetDataBinding binds a new data source.
                this.categoryText.DataBindings.Clear();

                if (string.IsNullOrEmpty(this.dataTypeValueComplexUserControl.ControlArrayWidth.Text))
                {
                    this.categoryText.Text = "VALUE";
                }
                else
                {
                    this.categoryText.Text = "VAL_BLK";

                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has errors.
        /// </summary>
        /// <value>
        /// True, if this instance has errors; else, false.
        /// </value>
        public override bool IsValid
        {
            // Set by OnButtonApplyClicked: false after an Apply that found an invalid wrapper,
            // true after one that passed.
            get 
            {
                return this.isValid;        
            }
        }

        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        /// <value>The dialog manager.</value>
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
        /// <value>The validation manager.</value>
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

        #endregion

        #region Private Methods
        /// <summary>
        /// Returns at once when there is no entity, no array parameter, or the data source already
        /// equals the array parameter. Otherwise it wraps the parameter as the new data source and
        /// then adds every binding and handler.
        /// </summary>
        private void SetDataBinding()
        {
            if (editableEntity != null && editableEntity.CalibrationArrayParameter != null && commonBindingSourceIBCalprmParameter.DataSource != editableEntity.CalibrationArrayParameter)
            {
                editableCalArrayEntity = new CalibrationArrayValueEntityWrapper(editableEntity.CalibrationArrayParameter);
                this.commonBindingSourceIBCalprmParameter.DataSource = editableCalArrayEntity;

            }
            else
            {
                return;
            }

            // With a SwAddrMethod set, the open button is enabled and the select button is
            // disabled. Delete is allowed only while synchronized properties are writable.
            if (editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethod != null)
            {
                this.textButtonSwAddrMethod.Text = editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethod.Name;
                this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = true;
                this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
                this.textButtonSwAddrMethod.ButtonDelete.Enabled = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
            }

            // Any change to the SwAddrMethod text enables the Apply button.
            this.textButtonSwAddrMethod.TextChanged += new EventHandler(this.ActivateApply);

            // Passing true clears the four Calibration tab bindings and then adds them again.
            this.SetCalibrationBinding(true);
            // OnPropertyChanged writes each selection into the wrapper at once, before
            // OnDropDownAccessChanged reads the entity.
            this.dropDownAccess.DataBindings.Add("SelectedItem", commonBindingSourceIBCalprmParameter, "CalibrationAccess", true, DataSourceUpdateMode.OnPropertyChanged);
            this.dropDownAccess.SelectedIndexChanged += new EventHandler(this.OnDropDownAccessChanged);

            // For To show the Category and recordlayout after the update library
            this.categoryText.DataBindings.Add("Text", commonBindingSourceIBCalprmParameter, "Category", true, DataSourceUpdateMode.OnPropertyChanged);
            // Category and record layout are display-only fields, read-only in the designer.
            this.recordLayoutText.DataBindings.Add("Text", commonBindingSourceIBCalprmParameter, "BareRecordLayout", true, DataSourceUpdateMode.OnPropertyChanged);
            
        }

        /// <summary>
        /// Points the error provider at the binding source. A padding of -18 draws the icon 18
        /// pixels back over the right edge of the field.
        /// </summary>
        private void SetErrorProviderProperties()
        {
            // databindings for validation
            this.commonErrorProviderIBCalprmParameter.DataSource = commonBindingSourceIBCalprmParameter;
            this.commonErrorProviderIBCalprmParameter.SetIconPadding(this.textUniqueName, -18);
            this.commonErrorProviderIBCalprmParameter.SetIconPadding(this.textVariableGroup, -18);
        }

        /// <summary>
        /// Does nothing for false. For true it clears first, because WinForms rejects a second
        /// binding to the same control property. Each call also adds another ActivateApply
        /// subscription to the four TextChanged events.
        /// </summary>
        private void SetCalibrationBinding(bool doBindControls)
        {
            // Init databindings of the rest of the controls
            if (doBindControls)
            {
                this.ClearCalibrationBinding();
                this.SetErrorProviderProperties();

                this.textUniqueName.DataBindings.Add("Text", commonBindingSourceIBCalprmParameter, "UniqueName", true, DataSourceUpdateMode.OnPropertyChanged);
                this.textUniqueName.TextChanged += new EventHandler(this.ActivateApply);

                this.textVariableGroup.DataBindings.Add("Text", commonBindingSourceIBCalprmParameter, "VariableGroup", true, DataSourceUpdateMode.OnPropertyChanged);
                this.textVariableGroup.TextChanged += new EventHandler(this.ActivateApply);

                this.textDisplayIdentifer.DataBindings.Add("Text", commonBindingSourceIBCalprmParameter, "DisplayIdentifier", true, DataSourceUpdateMode.OnPropertyChanged);
                this.textDisplayIdentifer.TextChanged += new EventHandler(this.ActivateApply);

                this.textDisplayFormat.DataBindings.Add("Text", commonBindingSourceIBCalprmParameter, "Format", true, DataSourceUpdateMode.OnPropertyChanged);
                this.textDisplayFormat.TextChanged += new EventHandler(this.ActivateApply);
            }
        }

        /// <summary>
        /// Updates the UI after the library link status was changed.
        /// </summary>
        /// <remarks>
        /// Call this method from the dialog after the library link status was changed.
        /// This is implicitly done when the dialog is opened and when applying changes.
        /// A derived dialog may override this method to enable and disable elements.
        /// Thereby, <see cref="BaseElement.CheckIsSynchronizedPropertyWritable"/>
        /// can be used to check whether the dialog is read-only or not.
        /// In read-only mode, the dialog fields must not be editable.
        /// </remarks>
        public override void UpdateLibraryLinkStatus()
        {
            // When synchronized properties are not writable, the data type control becomes
            // read-only. For SwAddrMethod only the open button stays usable, and only if one is
            // set.
            if (!editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable())
            {
                dataTypeValueComplexUserControl.SetReadOnly();
                dataTypeValueComplexUserControl.ScalingControlIsEnabled = false;
                dataTypeValueComplexUserControl.DataTypeControlIsEnabled = false;

                this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
                this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethod != null;
                this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
            }

            // The init value field needs a data type. Delete needs a writable init value and an
            // existing one, and the select button needs only writability.
            this.textButtonInitValue.Enabled = IsInitValueEnabled();
            this.textButtonInitValue.ButtonDelete.Enabled =
                editableEntity.EditableEntity.CheckIsInitValueWriteable() &&
                editableEntity.InitValue != null;
            this.textButtonInitValue.ButtonControl.Enabled =
                editableEntity.EditableEntity.CheckIsInitValueWriteable();
            this.dropDownAccess.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
            // Reduces to "disabled or not writable". For example, an enabled field on a read-only
            // element is read-only, and a field disabled by NotAccessible access is read-only too.
            // The same rule applies to the next three fields.
            this.textUniqueName.ReadOnly = !this.textUniqueName.Enabled || (this.textUniqueName.Enabled && !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable());
            this.textVariableGroup.ReadOnly = !this.textVariableGroup.Enabled || (this.textVariableGroup.Enabled && !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable());
            this.textDisplayIdentifer.ReadOnly = !this.textDisplayIdentifer.Enabled || (this.textDisplayIdentifer.Enabled && !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable());
            this.textDisplayFormat.ReadOnly = !this.textDisplayFormat.Enabled || (this.textDisplayFormat.Enabled && !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable());

            // Runs after this dialog's own control states are set.
            base.UpdateLibraryLinkStatus();
        }

        /// <summary>
        /// Removes the bindings of the four Calibration tab fields and the error icons on the form.
        /// </summary>
        private void ClearCalibrationBinding()
        {
            this.textUniqueName.DataBindings.Clear();
            this.textVariableGroup.DataBindings.Clear();
            this.textDisplayIdentifer.DataBindings.Clear();
            this.textDisplayFormat.DataBindings.Clear();
            this.commonErrorProviderIBCalprmParameter.Clear();
        }

        /// <summary>
        /// ReadOnly and ReadWrite access both enable the four fields. NotAccessible, or a missing
        /// entity or parameter, disables them and clears their bindings, errors and text.
        /// </summary>
        private void ActivateControls()
        {
            // If no access is defined, the calibration controls are disabled,
            // their bindings and errors are removed and their texts are cleared.
            bool isAccessible = editableEntity != null && editableEntity.CalibrationArrayParameter != null &&
                ((CalMeasElementValue)editableEntity.CalibrationArrayParameter).CalibrationAccess != CalibrationAccessKind.NotAccessible;

            this.textUniqueName.Enabled = isAccessible;
            this.textVariableGroup.Enabled = isAccessible;
            this.textDisplayIdentifer.Enabled = isAccessible;
            this.textDisplayFormat.Enabled = isAccessible;

            if (!isAccessible)
            {
                this.ClearCalibrationBinding();
                if (editableCalArrayEntity != null)
                {
                    // Drops errors that belong to the fields now being cleared.
                    editableCalArrayEntity.ErrorList.Clear();
                }
                this.textUniqueName.Text = string.Empty;
                this.textVariableGroup.Text = string.Empty;
                this.textDisplayIdentifer.Text = string.Empty;
                this.textDisplayFormat.Text = string.Empty;
            }
        }

        private bool IsInitValueEnabled()
        {
            // True only when the entity exists and its array parameter has a data type.
            return (editableEntity != null && editableEntity.CalibrationArrayParameter.DataType != null);
        }
        
        /// <summary>
        /// Without a data type, the field is disabled and shows a resource message instead of the
        /// init value text.
        /// </summary>
        private void ActivateInitValue()
        {
            this.textButtonInitValue.Enabled = IsInitValueEnabled();

            bool hasDtv = editableEntity.CalibrationArrayParameter.DataType != null;
            this.textButtonInitValue.Text = hasDtv
                ? editableEntity.InitValueText
                : EntitiesSoftwareSystemsPresentationResources.InitValue_NoDataTypeDefined;
        }
        /// <summary>
        /// Shows a sub dialog for a sub element with the specified entity.
        /// </summary>
        /// <param name="entity">The entity for which the sub dialog should be shown.</param>
        /// <returns>
        /// The dialog result of the sub dialog.
        /// </returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Returns Cancel without showing anything when no dialog manager is set.
            if (this.DialogManager != null)
            {
                return dialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Gets called when the Cancel button was clicked.
        /// </summary>
        /// <param name="sender">Who sent the event.</param>
        /// <param name="e">The event argument.</param>
        public override void OnButtonCancelClicked(object sender, System.EventArgs e)
        {
            // The pool ends its session without committing before the base class closes the
            // dialog.
            this.iPool.CancelDialog();

            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Gets called when the OK button was clicked.
        /// </summary>
        /// <param name="sender">Who sent the event.</param>
        /// <param name="e">The event argument.</param>
        /// <returns>True, if the OK button process is ended; else, false.</returns>
        public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
        {
            // The base decides whether OK finishes. Only then is the pool session ended; on false
            // the copy stays open for further editing.
            bool returnValue = base.OnButtonAcceptClicked(sender, e);
            if (returnValue)
            {
                iPool.CancelDialog();
            }
            return returnValue;
        }

        /// <summary>
        /// Gets called when the Apply button was clicked.
        /// </summary>
        /// <param name="sender">Who sent the event.</param>
        /// <param name="e">The event argument.</param>
        [SuppressMessage("torneTec.GoldenMaster.CodeQualityViolations", "GP0211:Make sure that relevant controls are enabled only if subordinate controls are selected", Justification = "(Suppress warning OK; torneTec, May 2013)")]
        public override void OnButtonApplyClicked(object sender, System.EventArgs e)
        {

            // When either wrapper is invalid, the dialog is marked invalid, the base handler still
            // runs, and the pool commits nothing.
            if (!this.editableEntity.IsValid || (this.editableCalArrayEntity != null && !this.editableCalArrayEntity.IsValid))
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                this.isValid = true;
                // Shows a wait cursor while the pool commits; the finally block restores it even
                // if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                
                iPool.ApplyDialog();

                // Apply stays disabled until the next edit calls ActivateApply, and the caption is
                // refreshed from the committed entity.
                base.ButtonApply.Enabled = false;
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Gets called when the Help button was clicked.
        /// </summary>
        /// <param name="sender">Who sent the event.</param>
        /// <param name="e">The event argument.</param>
        public override void OnButtonHelpClicked(object sender, System.EventArgs e)
        {
            // The help key depends on the selected tab: General, Calibration, or any other page,
            // which also uses its own topic.
            int fileID = 101;
            int topicID = 730;
            int localKeyworldID = 0;

            // Set the help entry key of the selected tab page
            if (tabControlInternal.SelectedTab == tabPageGeneral)
            {
                localKeyworldID = 630;
            }
            else if (tabControlInternal.SelectedTab == tabPageCalibration)
            {
                localKeyworldID = 631;
            }
            else
            {
                topicID = 130;
                localKeyworldID = 361;
            }

            // The context is kept in a field and shown only when the help manager returns one.
            helpContext = HelpManager.CreateHelpContext(fileID, topicID, localKeyworldID);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Handles the BindingComplete event of the commonBindingSourceIBCalprmParameter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.BindingCompleteEventArgs"/> instance containing the event data.</param>
        [SuppressMessage("torneTec.GoldenMaster.CodeQualityViolations", "GP0403:Make Xml comments complete and correct", Justification = "(Suppress warning OK; torneTec, May 2013)")]
        private void OnIBCalprmParameter_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only for successful bindings that are active; the control is then refreshed on
            // property change, so error provider icons follow the values.
            if (e.Binding.IsBinding && e.BindingCompleteState == BindingCompleteState.Success)
            {
                // Fix to enforce update after the OnPropertyChanged for the ErrorProvider to work correctly
                e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
            }
        }

        /// <summary>
        /// Called when [init value button click].
        /// </summary>
        private void OnInitValue_ButtonClick()
        {
            // The init value is created or updated on the entity before it is read and handed to
            // the editor.
            editableEntity.EditableEntity.SetNewOrUpdateInitValue();

            ConstantValue tempInitValue = editableEntity.InitValue;
            DataTypeValue dataType = editableEntity.CalibrationArrayParameter.GetMergedDataType();

            string initName = editableEntity.EntityName;

            // The editor gets the current value, the merged data type and the entity name. Only OK
            // stores its result, but the text is refreshed either way.
            using (ConstantValueDialog dlg = new ConstantValueDialog(tempInitValue, dataType, initName))
            {
                if (dlg != null)
                {
                    dlg.Owner = this;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        editableEntity.InitValue = dlg.ReturnedValue;
                    }
                    textButtonInitValue.Text = editableEntity.InitValueText;
                }
            }
        }

        /// <summary>
        /// Marks Apply and pushes the new access to the entity. ActivateControls then reads that
        /// access, so the set must come first. Fields are rebound only when the access is not
        /// NotAccessible.
        /// </summary>
        private void OnDropDownAccessChanged(object sender, EventArgs e)
        {
            this.ActivateApply(sender, e);
            // for Management of unique name, variable group, display identifier and format correctly
            ((CalMeasElementValue)editableEntity.CalibrationArrayParameter).TrySetCalibrationAccess((CalibrationAccessKind)this.dropDownAccess.SelectedValue);
            ActivateControls();
            SetCalibrationBinding(((CalMeasElementValue)editableEntity.CalibrationArrayParameter).CalibrationAccess == CalibrationAccessKind.NotAccessible ? false : true);
        }

        /// <summary>
        /// Called when [ button delete element variable click].
        /// </summary>
        private void OnButtonDeleteElemntGroupClick()
        {
            // Clears the field, sets SwAddrMethod to null on the wrapped variable, and leaves only
            // the select button enabled.
            this.textButtonSwAddrMethod.Text = string.Empty;

            // Sets SwAddrMethod to "not set" (null).
            // Wrapping dataElement is used to obtain instance count 
            // of SwAddrMethod assignments.
            editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SetNewSwAddrMethodInstance(null);

            this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = false;
            this.textButtonSwAddrMethod.ButtonControl.Enabled = true;
            this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
        }

        /// <summary>
        /// Shows <see cref="LibraryElementSelectionDialog">selection dialog</see> for 
        /// SwAddrMethod, sets result if <see cref="TextButtonControl.Text"/> is not empty.
        /// </summary>
        private void OnButtonSelectElemntGroupClick()
        {
            // Lists the SwAddrMethods of the project library of the working copy.
            using (LibraryElementSelectionDialog selectionDialog = LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(
                entityCopy.GetProject().ProjectLibrary,
                null,
                this.DialogManager))
            {
                if (selectionDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // A new element is assigned only when none is set or a different one was
                    // chosen. Picking the current one changes nothing, and the buttons stay as
                    // they were.
                    if (
                        editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethod == null 
                        ||              
                       (editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethod != selectionDialog.SelectedElement))
                    {
                        editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SetNewSwAddrMethodInstance((SwAddrMethod)selectionDialog.SelectedElement);
                        this.textButtonSwAddrMethod.Text = editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethod.Name;
                        this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = true;
                        this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
                        this.textButtonSwAddrMethod.ButtonDelete.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Called when [ button  Dta type local element click].
        /// </summary>
        private void OnButtonSwAddrMethodLocalElementClick()
        {
            // Opens the assigned SwAddrMethod in its own dialog through the dialog manager, if one
            // is set.
            if (this.DialogManager != null)
            {
                this.DialogManager.ShowDialog(editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethod);
            }
        }


        /// <summary>
        /// Called when [ delete init value ].
        /// </summary>
        private void OnDeleteInitValueClick()
        {
            // Does nothing when there is no init value; otherwise it sets the value to null and
            // clears the text.
            if (editableEntity.InitValue != null)
            {
                editableEntity.InitValue = null;
                textButtonInitValue.Text = string.Empty;
            }
        }

        /// <summary>
        /// Called when [for updates the dialog when the data type properties changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDataTypePropertiesChanged(object sender, System.EventArgs e)
        {
            // A data type change can enable or disable the init value field and change its text.
            ActivateInitValue();
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on explicit disposal, then lets the base
            // class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IBCalprmParameterValueDialog));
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
            this.dataTypeValueComplexUserControl = new DataTypeValuePropertiesUserControl();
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
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.supportHintLabel);
            this.tabPageGeneral.Controls.Add(this.labelBaseControl2);
            this.tabPageGeneral.Controls.Add(this.recordLayoutText);
            this.tabPageGeneral.Controls.Add(this.labelBaseControl1);
            this.tabPageGeneral.Controls.Add(this.categoryText);
            this.tabPageGeneral.Controls.Add(this.textButtonInitValue);
            this.tabPageGeneral.Controls.Add(this.labelBaseInitValue);
            this.tabPageGeneral.Controls.Add(this.dataTypeValueComplexUserControl);
            this.tabPageGeneral.Controls.Add(this.textButtonSwAddrMethod);
            this.tabPageGeneral.Controls.Add(this.labelElementGroup);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 390);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelElementGroup, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonSwAddrMethod, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypeValueComplexUserControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseInitValue, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonInitValue, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.categoryText, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.recordLayoutText, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl2, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.supportHintLabel, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageCalibration);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageCalibration, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            this.tabControlInternal.Size = new System.Drawing.Size(542, 416);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 438);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 416);
            // 
            // tabPageCalibration
            // 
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
            // 
            // textButtonDataType
            // 
            this.textButtonDataType.AccessibleName = "dsTextButton";
            this.textButtonDataType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            // 
            // textDisplayFormat
            // 
            this.textDisplayFormat.AccessibleName = "dsText";
            this.textDisplayFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDisplayFormat.AutoSize = false;
            this.textDisplayFormat.Location = new System.Drawing.Point(144, 114);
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
            this.textDisplayIdentifer.Location = new System.Drawing.Point(144, 88);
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
            this.textVariableGroup.Location = new System.Drawing.Point(144, 62);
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
            this.textUniqueName.Location = new System.Drawing.Point(144, 36);
            this.textUniqueName.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textUniqueName.Name = "textUniqueName";
            this.textUniqueName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textUniqueName.Size = new System.Drawing.Size(370, 20);
            this.textUniqueName.TabIndex = 1;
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
            // 
            // labelCustomDataType
            // 
            this.labelCustomDataType.AccessibleName = "dsLabel";
            this.labelCustomDataType.Location = new System.Drawing.Point(6, 144);
            this.labelCustomDataType.Name = "labelCustomDataType";
            this.labelCustomDataType.Size = new System.Drawing.Size(92, 13);
            this.labelCustomDataType.TabIndex = 7;
            this.labelCustomDataType.Text = "Custom data type:";
            this.labelCustomDataType.Visible = false;
            // 
            // labelDisplayFormat
            // 
            this.labelDisplayFormat.AccessibleName = "dsLabel";
            this.labelDisplayFormat.Location = new System.Drawing.Point(6, 118);
            this.labelDisplayFormat.Name = "labelDisplayFormat";
            this.labelDisplayFormat.Size = new System.Drawing.Size(76, 13);
            this.labelDisplayFormat.TabIndex = 5;
            this.labelDisplayFormat.Text = "Display format:";
            // 
            // labelDisplayIdentifer
            // 
            this.labelDisplayIdentifer.AccessibleName = "dsLabel";
            this.labelDisplayIdentifer.Location = new System.Drawing.Point(6, 92);
            this.labelDisplayIdentifer.Name = "labelDisplayIdentifer";
            this.labelDisplayIdentifer.Size = new System.Drawing.Size(84, 13);
            this.labelDisplayIdentifer.TabIndex = 3;
            this.labelDisplayIdentifer.Text = "Display identifer:";
            // 
            // labelVariableGroup
            // 
            this.labelVariableGroup.AccessibleName = "dsLabel";
            this.labelVariableGroup.Location = new System.Drawing.Point(6, 66);
            this.labelVariableGroup.Name = "labelVariableGroup";
            this.labelVariableGroup.Size = new System.Drawing.Size(106, 13);
            this.labelVariableGroup.TabIndex = 2;
            this.labelVariableGroup.Text = "Variable group (A2L):";
            // 
            // labelUniqueName
            // 
            this.labelUniqueName.AccessibleName = "dsLabel";
            this.labelUniqueName.Location = new System.Drawing.Point(6, 40);
            this.labelUniqueName.Name = "labelUniqueName";
            this.labelUniqueName.Size = new System.Drawing.Size(101, 13);
            this.labelUniqueName.TabIndex = 1;
            this.labelUniqueName.Text = "Unique name (A2L):";
            // 
            // labelAccess
            // 
            this.labelAccess.AccessibleName = "dsLabel";
            this.labelAccess.Location = new System.Drawing.Point(6, 14);
            this.labelAccess.Name = "labelAccess";
            this.labelAccess.Size = new System.Drawing.Size(45, 13);
            this.labelAccess.TabIndex = 0;
            this.labelAccess.Text = "Access:";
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
            this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = false;
            this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
            this.textButtonSwAddrMethod.Enabled = true;
            this.textButtonSwAddrMethod.Location = new System.Drawing.Point(103, 263);
            this.textButtonSwAddrMethod.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonSwAddrMethod.Name = "textButtonElemntGroup";
            this.textButtonSwAddrMethod.ReadOnly = true;
            this.textButtonSwAddrMethod.ShowDeleteButton = true;
            this.textButtonSwAddrMethod.ShowLocalElementButton = true;
            this.textButtonSwAddrMethod.Size = new System.Drawing.Size(232, 20);
            this.textButtonSwAddrMethod.TabIndex = 6;
            this.textButtonSwAddrMethod.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonDeleteElemntGroupClick);
            this.textButtonSwAddrMethod.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSelectElemntGroupClick);
            this.textButtonSwAddrMethod.ButtonLocalElementClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSwAddrMethodLocalElementClick);
            // 
            // labelElementGroup
            // 
            this.labelElementGroup.AccessibleName = "dsLabel";
            this.labelElementGroup.Location = new System.Drawing.Point(9, 266);
            this.labelElementGroup.Name = "labelElementGroup";
            this.labelElementGroup.Size = new System.Drawing.Size(83, 13);
            this.labelElementGroup.TabIndex = 4;
            this.labelElementGroup.Text = "SwAddrMethod:";
            // 
            // commonErrorProviderIBCalprmParameter
            // 
            this.commonErrorProviderIBCalprmParameter.ContainerControl = this;
            // 
            // labelBaseInitValue
            // 
            this.labelBaseInitValue.AccessibleName = "dsLabel";
            this.labelBaseInitValue.Location = new System.Drawing.Point(9, 344);
            this.labelBaseInitValue.Name = "labelBaseInitValue";
            this.labelBaseInitValue.Size = new System.Drawing.Size(53, 13);
            this.labelBaseInitValue.TabIndex = 4;
            this.labelBaseInitValue.Text = "Init value:";
            // 
            // dataTypeValueComplexUserControl
            // 
            this.dataTypeValueComplexUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTypeValueComplexUserControl.ArrayControlIsEnabled = true;
            this.dataTypeValueComplexUserControl.Location = new System.Drawing.Point(3, 100);
            this.dataTypeValueComplexUserControl.MaxValueControlIsEnabled = true;
            this.dataTypeValueComplexUserControl.MinValueControlIsEnabled = true;
            this.dataTypeValueComplexUserControl.Name = "dataTypeValueComplexUserControl";
            this.dataTypeValueComplexUserControl.Size = new System.Drawing.Size(531, 163);
            this.dataTypeValueComplexUserControl.TabIndex = 13;
            this.dataTypeValueComplexUserControl.DataChanged += new System.EventHandler(this.OnDataTypePropertiesChanged);
            // 
            // textButtonInitValue
            // 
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
            this.textButtonInitValue.Size = new System.Drawing.Size(232, 20);
            this.textButtonInitValue.TabIndex = 5;
            this.textButtonInitValue.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonInitValue.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonInitValue.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonInitValue.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonInitValue.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnDeleteInitValueClick);
            this.textButtonInitValue.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnInitValue_ButtonClick);
            // 
            // labelBaseControl1
            // 
            this.labelBaseControl1.AccessibleName = "dsLabel";
            this.labelBaseControl1.Location = new System.Drawing.Point(9, 292);
            this.labelBaseControl1.Name = "labelBaseControl1";
            this.labelBaseControl1.Size = new System.Drawing.Size(52, 13);
            this.labelBaseControl1.TabIndex = 10;
            this.labelBaseControl1.Text = "Category:";
            // 
            // categoryText
            // 
            this.categoryText.AccessibleName = "dsTextButton";
            this.categoryText.AutoSize = false;
            this.categoryText.Location = new System.Drawing.Point(103, 289);
            this.categoryText.MaximumSize = new System.Drawing.Size(10000, 20);
            this.categoryText.Name = "categoryText";
            this.categoryText.ReadOnly = true;
            this.categoryText.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.categoryText.Size = new System.Drawing.Size(232, 20);
            this.categoryText.TabIndex = 3;
            this.categoryText.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.categoryText.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // labelBaseControl2
            // 
            this.labelBaseControl2.AccessibleName = "dsLabel";
            this.labelBaseControl2.Location = new System.Drawing.Point(9, 318);
            this.labelBaseControl2.Name = "labelBaseControl2";
            this.labelBaseControl2.Size = new System.Drawing.Size(76, 13);
            this.labelBaseControl2.TabIndex = 12;
            this.labelBaseControl2.Text = "Record layout:";
            // 
            // recordLayoutText
            // 
            this.recordLayoutText.AccessibleName = "dsTextButton";
            this.recordLayoutText.AutoSize = false;
            this.recordLayoutText.Location = new System.Drawing.Point(103, 315);
            this.recordLayoutText.MaximumSize = new System.Drawing.Size(10000, 20);
            this.recordLayoutText.Name = "recordLayoutText";
            this.recordLayoutText.ReadOnly = true;
            this.recordLayoutText.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.recordLayoutText.Size = new System.Drawing.Size(232, 20);
            this.recordLayoutText.TabIndex = 4;
            this.recordLayoutText.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.recordLayoutText.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // supportHintLabel
            // 
            this.supportHintLabel.AutoSize = true;
            this.supportHintLabel.Image = ((System.Drawing.Image)(resources.GetObject("supportHintLabel.Image")));
            this.supportHintLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.supportHintLabel.Location = new System.Drawing.Point(8, 366);
            this.supportHintLabel.Name = "supportHintLabel";
            this.supportHintLabel.Size = new System.Drawing.Size(412, 13);
            this.supportHintLabel.TabIndex = 18;
            this.supportHintLabel.Text = "Unsupported category, this element can\'t be edited, RTE generation is not possibl" +
    "e     ";
            this.supportHintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IBCalprmParameterValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 473);
            this.Name = "IBCalprmParameterValueDialog";
            this.Text = "IBCalprmParameterValueDialog";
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
        /// Visible only when the element is not supported by the RTE; set in the DataObject setter.
        /// </summary>
        private System.Windows.Forms.Label supportHintLabel;

    }
}
