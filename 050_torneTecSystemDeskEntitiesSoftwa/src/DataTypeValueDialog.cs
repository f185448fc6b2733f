using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Components.Pool;

using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.Controls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// This is the main dialog for handling data type elements
    /// </summary>
    [EntityType(typeof(DataTypeValue))]
    public partial class DataTypeValueDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Private Fields

        private BaseElement entityCopy = null;
        private IPoolDialogHelper iPool;
        private DataTypeValueEntityWrapper editableEntity;

        private IDialogManager dialogManager;
        private IValidationManager validationManager;

        /// <summary>
        /// Help
        /// </summary>
        private IHelpContext helpContext;

        private Boolean isValid;

        private bool canCopied;

        #endregion

        #region constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public DataTypeValueDialog()
        {
            this.isValid = true;
            this.canCopied = true;

            InitializeComponent();
            this.CausesValidation = false;

            // the CommonBindingSource is created in the GUI editor

            // The items for the base type dropdown control
            this.dropDownBaseType.AddRange(DataTypeEntityWrapper.BaseTypeStrings);

            // Events for the TextButton control for the scaling
            this.dataTypeSimpleProperties.textButtonScaling.TextChanged += new EventHandler(this.ActivateApply);
            this.dataTypeSimpleProperties.textButtonScaling.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnScalingClick);
            this.dataTypeSimpleProperties.textButtonScaling.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDeleteScalingClicked);

            // Events for the grid button control for the struct elements
            this.dataTypeStructure.gridButtonStructure.NewClicked += new EventHandler(this.OnNewStructElementClicked);
            this.dataTypeStructure.gridButtonStructure.DeleteClicked += new EventHandler(this.OnDeleteStructElementClicked);
            this.dataTypeStructure.gridButtonStructure.PropertiesClicked += new EventHandler(this.OnShowStructElementPropertyClicked);
            this.dataTypeStructure.gridButtonStructure.UpCLicked += new EventHandler(this.OnButtonUpClicked);
            this.dataTypeStructure.gridButtonStructure.DownClicked += new EventHandler(this.OnButtonDownClicked);

            // Buttons for the LE and CDS buttons
            this.dataTypeSimpleProperties.textButtonScaling.ShowLocalElementButton = true;
            this.dataTypeSimpleProperties.textButtonScaling.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.dataTypeSimpleProperties.textButtonScaling.ButtonControl.Image = BaseElement.DefaultImageOfElement<ProjectLibrary>();
            this.dataTypeSimpleProperties.textButtonScaling.ButtonLocalElementClick += new TextButtonControl.ButtonClickHandler(this.OnButtonLocalScalingElementClick);
        }

        public DataTypeValueDialog(bool canCopied) : this()
        {
            this.canCopied = canCopied;
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Set the editable copy to the dialog and create a copy for editable copy and bind it to the dialog by calling InitDialog()
        /// </summary>
        public override object DataObject
        {
            set
            {
                if (value is DataTypeValue)
                {
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;
					// Get a copy of the select element for editing => Editable
                    if (canCopied)
                        this.entityCopy = this.iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    else
                        this.entityCopy = value as BaseElement;

                    // Set the slider for the accuracy
                    this.dataTypeSimpleProperties.SetDataTypeValue(entityCopy as DataTypeValue);

                    // Binding
                    this.InitDialog();
                }
            }
        }

        /// <summary>
        /// Sets the editable copy created by pool processing to the correct type which is a DataTypeValueEntityWrapper,
        /// and set it as DataObject, which is the editable version of the selected data type element
        /// </summary>
        private void InitDialog()
        {
            // entityCopy is either a pool copy or, when canCopied is false, the caller's own
            // element, so edits may go straight to the original in that case.
            this.editableEntity = (DataTypeValueEntityWrapper)(this.entityCopy as DataTypeValue);

            // For dialog and control Binding we have to use the editableEntity
            base.DataObject = editableEntity;

            // Bind the source
            SetDataBinding();
            this.Text = this.editableEntity.DialogCaption;

            // The browse button is enabled only while no scaling is assigned; a scaling has to be
            // deleted before another one can be picked.
            this.dataTypeSimpleProperties.textButtonScaling.ButtonControl.Enabled = (this.editableEntity.Scaling == null);
        }

        #endregion Public Properties

        #region Public Properties
        /// <summary>
        /// Returns the current valid state => (Data is corrct at the state)
        /// </summary>
        public override Boolean IsValid
        {
            get
            {
                return isValid;
            }
        }
        /// <summary>
        /// Gets or sets the DialogManager
        /// </summary>
        public IDialogManager DialogManager
        {
            get { return dialogManager; }
            set { dialogManager = value; }
        }

        /// <summary>
        /// Gets or sets the ValidationManager
        /// </summary>
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        #endregion

        #region Private Utilities

        /// <summary>
        /// This method sets the formatting to numerical and bind the state of the dialog 
        /// or sub dialog to the controls
        /// </summary>
        private void SetDataBinding()
        {
            if (this.editableEntity != null)
            {
                this.commonBindingSourceDataType.Clear();
                // Bindings are cleared before the data source is replaced so that the count check
                // below always re-adds the base type binding for the new entity.
                this.dropDownBaseType.DataBindings.Clear();
                this.commonBindingSourceDataType.DataSource = this.editableEntity;

                // Baseype binding
                if (this.dropDownBaseType.DataBindings.Count == 0)
                {
                    this.dropDownBaseType.DataBindings.Add(new Binding("SelectedItem", this.commonBindingSourceDataType, "StringBaseType", true, DataSourceUpdateMode.OnPropertyChanged));
                    // DataChanged is subscribed again each time the binding is rebuilt, so after
                    // several rebinds the handler can run more than once per change.
                    this.dropDownBaseType.DataChanged += new System.EventHandler(this.OnBaseType_SelectedIndexChanged);
                }

                // Struct types show the element grid and no simple property bindings, because the
                // properties that control edits do not apply to them.
                if (this.editableEntity.BaseType == BaseTypeEnum.structure)
                    this.RebindDataTypeStructElements();
                else
                    this.SetDataBindingOfSimpleDataTypeProperties();

                this.commonErrorProviderDataType.DataSource = this.commonBindingSourceDataType;
            }
        }

        private void SetDataBindingOfSimpleDataTypeProperties()
        {
            // Only the four numeric controls are cleared; the number of bits, array element type
            // and encoding bindings stay in place, so their Count guards skip re-adding them.
            this.ClearControlsBinding();

            // 1. Data binding for string selection

            if (this.editableEntity.Scaling != null)
            {
                if (!this.editableEntity.Scaling.IsFaulty)
                    this.dataTypeSimpleProperties.textButtonScaling.Text = this.editableEntity.Scaling.Name;
                else
                    this.dataTypeSimpleProperties.textButtonScaling.Text = EntitiesSoftwareSystemsPresentationResources.ScalingNotAvailable;
            }
            else
            {
                this.dataTypeSimpleProperties.textButtonScaling.Text = string.Empty;
            }

            // - not String  : ArrayWidth NumericBox"" (UnSigned 32)
            if (this.dataTypeSimpleProperties.numericUIntArrayWidth.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.numericUIntArrayWidth.DataBindings.Add("Text", this.commonBindingSourceDataType, "ArrayWidth", true, DataSourceUpdateMode.OnPropertyChanged);
                this.dataTypeSimpleProperties.numericUIntArrayWidth.TextChanged += new EventHandler(this.ActivateApply);
                // The PropertyChanged handler is attached here and again for the number of bits
                // binding, so a first bind can subscribe it twice; it only updates control state,
                // so repeated calls give the same result.
                this.editableEntity.EditableEntity.PropertyChanged += new PropertyChangedEventHandler(EditableEntity_PropertyChanged);
            }

            // - NumberOfBits Bit Field (UnSigned 8)
            if (this.dataTypeSimpleProperties.numberOfBits.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.numberOfBits.DataBindings.Add("NumericValue", this.commonBindingSourceDataType, "NumberOfBits", true, DataSourceUpdateMode.OnPropertyChanged);
                this.editableEntity.EditableEntity.PropertyChanged += new PropertyChangedEventHandler(EditableEntity_PropertyChanged);
            }

            // - float and fixed MinValue NumericBox
            if (this.dataTypeSimpleProperties.numericFloatMinValue.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.numericFloatMinValue.DataBindings.Add("Text", this.commonBindingSourceDataType, "MinValue", true, DataSourceUpdateMode.OnPropertyChanged);
                this.dataTypeSimpleProperties.numericFloatMinValue.TextChanged += new EventHandler(this.ActivateApply);
            }

            // - float and fixed MaxValue NumericBox
            if (this.dataTypeSimpleProperties.numericFloatMaxValue.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.numericFloatMaxValue.DataBindings.Add("Text", this.commonBindingSourceDataType, "MaxValue", true, DataSourceUpdateMode.OnPropertyChanged);
                this.dataTypeSimpleProperties.numericFloatMaxValue.TextChanged += new EventHandler(this.ActivateApply);
            }

            // - float and fixed invalid explicit Value NumericBox
            if (this.dataTypeSimpleProperties.numericFloatInvalidValue.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.numericFloatInvalidValue.DataBindings.Add("Text", this.commonBindingSourceDataType, "InvalidValue", true, DataSourceUpdateMode.OnPropertyChanged);
                this.dataTypeSimpleProperties.numericFloatInvalidValue.TextChanged += new EventHandler(this.ActivateApply);
                // Leave rather than TextChanged re-evaluates array width, so the lock takes effect
                // once focus leaves the invalid value box.
                this.dataTypeSimpleProperties.numericFloatInvalidValue.Leave += new EventHandler(this.OnInvalidValueChanged);
            }

            if (this.dataTypeSimpleProperties.textAutosarArrayType.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.textAutosarArrayType.DataBindings.Add("Text", this.commonBindingSourceDataType,
                    "AutosarArrayElementType", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (this.dataTypeSimpleProperties.textEncoding.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.textEncoding.DataBindings.Add("Text", this.commonBindingSourceDataType,
                    "Encoding", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            
            this.ActivateDataTypePropertiesControls(this.editableEntity.BaseType);
        }

        private void RebindDataTypeStructElements()
        {
            // Binding of the grid
            this.dataTypeStructure.gridButtonStructure.Grid.DataSource = null;
            this.dataTypeStructure.gridButtonStructure.Grid.DataSource = this.editableEntity.EditableEntity.DataTypeStructElements;
        }

        /// <summary>
        /// Scaling ButtonState is set to false if LE is enabled
        /// </summary>
        private bool ScalingControlIsEnabled
        {
            set
            {
                // When a scaling exists, delete and browse are disabled; without one, local
                // element and browse are disabled. A false value changes nothing.
                if (value && this.editableEntity.Scaling != null)
                {
                    this.dataTypeSimpleProperties.textButtonScaling.ButtonDelete.Enabled = false;
                    this.dataTypeSimpleProperties.textButtonScaling.ButtonControl.Enabled = false;
                }
                else if (value && this.editableEntity.Scaling == null)
                {
                    this.dataTypeSimpleProperties.textButtonScaling.ButtonLocalElementControl.Enabled = false;
                    this.dataTypeSimpleProperties.textButtonScaling.ButtonControl.Enabled = false;
                }
            }
        }

        /// <summary>
        /// This method disables all controls after the project is linked to library
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            // This assignment is overwritten a few lines below with the negated check whenever
            // dataTypeSimpleProperties is not null, so only the negated form takes effect on the
            // usual path.
            this.dropDownBaseType.ReadOnly = this.editableEntity.EditableEntity.CheckIsBaseTypeWriteable();

            if (this.dataTypeSimpleProperties != null)
            {
                this.dropDownBaseType.ReadOnly = !this.editableEntity.EditableEntity.CheckIsBaseTypeWriteable();
                this.dataTypeSimpleProperties.numberOfBits.ReadOnly = !this.editableEntity.EditableEntity.CheckIsArrayWidthWriteable();
                this.dataTypeSimpleProperties.numericUIntArrayWidth.ReadOnly = !this.editableEntity.EditableEntity.CheckIsArrayWidthWriteable();
                this.dataTypeSimpleProperties.numericFloatMinValue.ReadOnly = !this.editableEntity.EditableEntity.CheckIsMinValueWriteable();
                this.dataTypeSimpleProperties.numericFloatMaxValue.ReadOnly = !this.editableEntity.EditableEntity.CheckIsMaxValueWriteable();
                // Invalid value is editable only while the control is enabled (no array width and
                // a type that allows it) and the synchronized property may be written; in every
                // other case it is read-only.
                this.dataTypeSimpleProperties.numericFloatInvalidValue.ReadOnly = this.dataTypeSimpleProperties.numericFloatInvalidValue.Enabled && this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable() ? false : true;
                this.dataTypeSimpleProperties.textAutosarArrayType.ReadOnly = this.dataTypeSimpleProperties.textAutosarArrayType.Enabled && this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable() ? false : true;
                this.dataTypeSimpleProperties.textEncoding.ReadOnly = this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable() ? false : true;
                // The setter only reacts to true, so scaling buttons are disabled when scaling is
                // not writeable; passing false leaves the buttons as they are.
                this.ScalingControlIsEnabled = this.editableEntity.EditableEntity.CheckIsScalingWriteable() ? false : true;
            }

            if (this.dataTypeStructure != null && !this.editableEntity.EditableEntity.CheckAreDataTypeStructElementsWriteable())
            {
                this.dataTypeStructure.SetReadOnly();
            }

            base.UpdateLibraryLinkStatus();
        }

        /// <summary>
        /// Enables or disables controls if necessary, dependent on the selected base type
        /// </summary>
        /// <param name="baseType">Selected base type</param>
        private void ActivateDataTypePropertiesControls(BaseTypeEnum baseType)
        {
            VariableBaseTypePropertyStatus status = new VariableBaseTypePropertyStatus(baseType);

            // The working copy is synchronized to its base type only when the synchronized
            // properties are writeable, so a library-locked type keeps its linked values.
            if (this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable()) 
			{ 
				this.editableEntity.EditableEntity.SynchronizeToBaseType();
			}
			
            this.dataTypeSimpleProperties.textButtonScaling.Enabled = status.ScalingAllowed;
            // Array width and invalid value exclude each other: each control is enabled only while
            // the other value is empty. For example, with ArrayWidth "4" the invalid value box is
            // disabled, and with InvalidValue "0" the array width box is disabled.
            this.dataTypeSimpleProperties.numericUIntArrayWidth.Enabled = status.ArrayWidthAllowed && string.IsNullOrEmpty(this.editableEntity.InvalidValue);
            this.dataTypeSimpleProperties.numericFloatMinValue.Enabled = status.MinValueAllowed;
            this.dataTypeSimpleProperties.numericFloatMaxValue.Enabled = status.MaxValueAllowed;
            this.dataTypeSimpleProperties.numericFloatInvalidValue.Enabled = status.InvalidValueAllowed && string.IsNullOrEmpty(this.editableEntity.ArrayWidth);
            this.dataTypeSimpleProperties.textAutosarArrayType.Enabled = this.editableEntity.EditableEntity.CheckIsAutosarArrayElementTypeWriteable();
        }

        /// <summary>
        /// If scaling is not null and removable well do it
        /// </summary>
        private void OnButtonDeleteScalingClicked()
        {
            if (this.editableEntity.Scaling != null)
            {
                ElementCheckResult result = this.editableEntity.EditableEntity.CheckRemoveScaling();
                // The check result converts to bool; on failure its message is submitted and
                // shown, and the scaling is kept.
                if (((bool)result) == true)
                {
                    this.editableEntity.EditableEntity.RemoveScaling();
                    this.dataTypeSimpleProperties.textButtonScaling.Text = string.Empty;
                }
                else
                {
                    result.Message
                        .Submit()
                        .Display();
                }
                this.dataTypeSimpleProperties.UpdatePhysicalButton();
            }
            // Browse is enabled even when no scaling was present, matching the rule that browse is
            // available only without a scaling.
            this.dataTypeSimpleProperties.textButtonScaling.ButtonControl.Enabled = true;
        }

        private void ClearControlsBinding()
        {
            this.dataTypeSimpleProperties.numericUIntArrayWidth.DataBindings.Clear();
            this.dataTypeSimpleProperties.numericFloatMinValue.DataBindings.Clear();
            this.dataTypeSimpleProperties.numericFloatMaxValue.DataBindings.Clear();
            this.dataTypeSimpleProperties.numericFloatInvalidValue.DataBindings.Clear();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// shows any sub dialog with the dialog manager of the ES.Manager which is possibly different
        /// from the dialog manager of the data type dialog
        /// </summary>
        /// <param name="entity">Entity of type BaseElement</param>
        /// <returns>Returns the result of the ShowDialog function</returns>
        public override DialogResult ShowSubDialog(Object entity)
        {
            if (DialogManager != null)
                return this.dialogManager.ShowDialog(entity, this);
            else
                return DialogResult.Cancel;
        }

        #endregion

        #region event handlers for cancel, accept, apply, help, changed value of the basetype dropdown

        /// <summary>
        /// Handles the Cancel button. Calls the pool helper to cancel the copy and close the dialog
        /// </summary>
        public override void OnButtonCancelClicked(Object sender, EventArgs e)
        {
            // Cancel => delete the temporate object
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// This method handles the OK button. Calls the pool helper to copy the data from the origin to the new object 
        /// and close the dialog
        /// Return the states if the data are written into the orginal or not
        /// </summary>
        public override Boolean OnButtonAcceptClicked(Object sender, EventArgs e)
        {
            // get the isApplyed information from the GeneralDialog
            Boolean applyed = base.OnButtonAcceptClicked(sender, e);

            // If data is wrtiten [Errors, Warning, secure to loose ...], the temporary Object may be deleted
            if (applyed == true)
                this.iPool.CancelDialog();
            return applyed;
        }

        /// <summary>
        /// Handles the Apply Button. Calls the pool helper to apply the changes and set Caption
        /// </summary>
        public override void OnButtonApplyClicked(Object sender, EventArgs e)
        {
            //Validation currently works correct, if activepage isn't changed
            if (!this.editableEntity.IsValid)
            {
                this.isValid = false;

                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;
                // The finally block restores the default cursor even when ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                // Write the values into the orginal data object
                this.iPool.ApplyDialog();

                // Disable the Apply Button
                this.ButtonApply.Enabled = false;

                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This methode is overrided to show the help topic of the selected tabPage
        /// </summary>
        public override void OnButtonHelpClicked(Object sender, EventArgs e)
        {
            // on each tabPage the same HelpKey is used, only the toc index and the index value differ
            const Int32 helpKeyParam = 101;
            Int32 _tocIndexParam = 730;
            Int32 _indexValueParam = 0;

            // General tabPage
            if (this.tabControlInternal.SelectedIndex == 0)
            {
                _indexValueParam = 330;
            }
            else if (this.tabControlInternal.SelectedIndex == 1)
            {
                _tocIndexParam = 130;

                _indexValueParam = 361;
            }

            this.helpContext = HelpManager.
                                            CreateHelpContext(helpKeyParam, _tocIndexParam, _indexValueParam);
            if (this.helpContext != null)
                this.helpContext.Show();
        }

        /// <summary>
        /// This method handles all actions that should be processed after the selected type is changed,
        /// that can only be done after SelectedIndex is committed
        /// 
        /// </summary>
        private void OnBaseType_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // CanFocus keeps this from firing while the form is not yet shown or is being bound;
            // with no binding yet there is nothing to write back. The visibility switch below
            // still runs in both cases.
            if (this.CanFocus && this.dropDownBaseType.DataBindings.Count != 0)
            {
                // The new base type is written to the working copy first, because
                // ActivateDataTypePropertiesControls and the branches below read
                // editableEntity.BaseType and would otherwise still see the old type.
                this.dropDownBaseType.DataBindings["SelectedItem"].WriteValue();
                this.ActivateDataTypePropertiesControls(this.editableEntity.BaseType);

                this.ActivateApply(null, null);
            }

            // The visibility switch also runs when the binding write above was skipped, so the
            // panels always match the current base type.
            if (this.editableEntity.BaseType == BaseTypeEnum.structure)
            {
                this.dataTypeSimpleProperties.Visible = false;
                this.dataTypeStructure.Visible = true;

                this.RebindDataTypeStructElements();

            }
            else if (this.editableEntity.BaseType == BaseTypeEnum.String)
            {
                this.dataTypeSimpleProperties.Visible = true;
                this.dataTypeStructure.Visible = false;

                // Init of properties (this should happen after selecting base type)
                this.SetDataBindingOfSimpleDataTypeProperties();
                // String types hide the non-string controls; every other simple type shows them.
                this.dataTypeSimpleProperties.HideNonStringControls(true);
            }
            else if(this.editableEntity.BaseType == BaseTypeEnum.bitfield)
            {
                this.dataTypeSimpleProperties.Visible = true;
                this.dataTypeStructure.Visible = false;
                this.SetDataBindingOfSimpleDataTypeProperties();
                this.dataTypeSimpleProperties.HideNonStringControls(false);
                this.dataTypeSimpleProperties.SetBitfieldMode(true);
                // Bitfield is the only branch that re-reads NumberOfBits from the entity after
                // rebinding, so a value changed by the base type switch shows up in the control
                // before the user edits it.
                this.dataTypeSimpleProperties.numberOfBits.DataBindings["NumericValue"].ReadValue();    // refresh the value of the number of bits control

            }
            else
            {
                this.dataTypeSimpleProperties.Visible = true;
                this.dataTypeStructure.Visible = false;

                // Init of properties (this should happen after selecting base type)
                this.SetDataBindingOfSimpleDataTypeProperties();
                this.dataTypeSimpleProperties.HideNonStringControls(false);
            }

            this.dataTypeStructure.gridButtonStructure.Grid.Refresh();
        }

        /// <summary>
        /// Shows LibraryElementSelectionDialog
        /// </summary>
        private void OnScalingClick()
        {
            // The selection offers scalings from the project library of the entity being edited;
            // only OK assigns the chosen element.
            using (LibraryElementSelectionDialog dlg =
                LibraryElementSelectionDialog.CreateScalingSelectionDialog(this.editableEntity.EditableEntity.GetProject().ProjectLibrary,
                                                                           null, this.DialogManager))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.editableEntity.EditableEntity.SetScalingInstance((ScalingElement)dlg.SelectedElement);
                    this.dataTypeSimpleProperties.textButtonScaling.Text = this.editableEntity.EditableEntity.Scaling.Name;
                    this.dataTypeSimpleProperties.textButtonScaling.ButtonControl.Enabled = false;
                    this.dataTypeSimpleProperties.UpdatePhysicalButton();
                }
            }
        }

        /// <summary>
        /// handle the local scaling (CDS,LE) click
        /// </summary>
        private void OnButtonLocalScalingElementClick()
        {
            if (this.editableEntity.Scaling != null)
            {
                this.DialogManager.ShowDialog(this.editableEntity.Scaling);

                // Enable the Apply Button
                this.ActivateApply(null, null);
            }
            else
            {
                ScalingValue tempScaling = null;
                // A new local scaling is created only when the check passes; otherwise tempScaling
                // stays null and is passed to ShowDialog as it is.
                ElementCheckResult result = this.editableEntity.EditableEntity.CheckSetNewScaling();
                if ((Boolean)result == true)
                {
                    tempScaling = this.editableEntity.EditableEntity.SetNewScaling();
                }

                // if OK is pressed in the local scaling dialog the Binding of the dialog has to be changed
                if (this.DialogManager.ShowDialog(tempScaling) == DialogResult.OK)
                    this.dataTypeSimpleProperties.textButtonScaling.Text = tempScaling.Name;
                else
                {
                    // Any result other than OK drops the local scaling again, so an abandoned
                    // local scaling is not kept on the working copy.
                    this.editableEntity.EditableEntity.Scaling = null;
                    this.dataTypeSimpleProperties.textButtonScaling.Text = string.Empty;
                }
            }

            this.dataTypeSimpleProperties.textButtonScaling.ButtonControl.Enabled = (this.editableEntity.Scaling == null);
        }

        /// <summary>
        /// Returns if scaling is locale
        /// </summary>
        private Boolean IsLocalScaling
        {
            get
            {
                // A scaling counts as local when it has no library link or its link is not
                // synchronized; with no entity or no scaling the result is false.
                if (this.editableEntity != null && this.editableEntity.Scaling != null)
                {
                    if (this.editableEntity.Scaling.LibraryElementLink == null)
                        return true;

                    else if (this.editableEntity.Scaling.LibraryLinkStatus != LibraryLinkStatusEnum.Enabled)
                        return true;
                }
                else
                    return false;

                return false;
            }
        }

        /// <summary>
        /// set the read only index of ArrayWidth property when the invalidate value was changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnInvalidValueChanged(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty here, unlike the IsNullOrEmpty checks on the
            // entity values elsewhere.
            this.dataTypeSimpleProperties.numericUIntArrayWidth.Enabled = string.IsNullOrEmpty(this.dataTypeSimpleProperties.numericFloatInvalidValue.Text.Trim());

            this.dataTypeSimpleProperties.numericUIntArrayWidth.ReadOnly = this.dataTypeSimpleProperties.numericUIntArrayWidth.Enabled && this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable() ? false : true;
        }

        #region Private Methods

        private void EditableEntity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // we want to be aware of property changes of an array width

            if (e.PropertyName == "ArrayWidth")
            {
                // Bitfield and boolean types never allow an invalid value, and a non-empty array
                // width disables it as well.
                this.dataTypeSimpleProperties.numericFloatInvalidValue.Enabled = string.IsNullOrEmpty(this.editableEntity.ArrayWidth)
                    && this.editableEntity.BaseType != BaseTypeEnum.bitfield
                    && this.editableEntity.BaseType != BaseTypeEnum.boolean;

                this.dataTypeSimpleProperties.numericFloatInvalidValue.ReadOnly = this.dataTypeSimpleProperties.numericFloatInvalidValue.Enabled && this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable() ? false : true;

                // The array element type is only meaningful for arrays, so it is enabled only
                // while ArrayWidth has a value.
                this.dataTypeSimpleProperties.textAutosarArrayType.Enabled = !String.IsNullOrEmpty(this.editableEntity.ArrayWidth);
                this.dataTypeSimpleProperties.textAutosarArrayType.ReadOnly = this.dataTypeSimpleProperties.textAutosarArrayType.Enabled && this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable() ? false : true;
                // When the array width is cleared and the synchronized properties are writeable,
                // the element type text is cleared too, so no stale type remains for a non-array.
                if (!this.dataTypeSimpleProperties.textAutosarArrayType.Enabled && this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable())
                {
                    this.dataTypeSimpleProperties.textAutosarArrayType.Text = null;
                }
            }
        }
        #endregion Private Methods



        #endregion

        #region Methods for the StructElements of the DataType (STRUCT)

        /// <summary>
        /// Gets the selected row index and shows the properties dialog for the STRUCT element if the dialog
        /// returns DialogResult.OK the grid will be rebinded
        /// </summary>
        private void OnShowStructElementPropertyClicked(object sender, EventArgs e)
        {
            // Single selection is required because SelectedDataSourceIndex addresses one element
            // of the working copy's list.
            if (this.dataTypeStructure.gridButtonStructure.View.SelectedRowsCount == 1 &&
                this.ShowSubDialog(this.editableEntity.EditableEntity.DataTypeStructElements[this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex]) == DialogResult.OK)
            {
                this.RebindDataTypeStructElements();
                this.dataTypeStructure.gridButtonStructure.View.RefreshData();
            }
        }

        /// <summary>
        /// Gets the selected row index and deletes the STRUCT element
        /// </summary>
        private void OnDeleteStructElementClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null && this.dataTypeStructure.gridButtonStructure.View.SelectedRowsCount == 1)
            {
                this.editableEntity.EditableEntity.DataTypeStructElements[this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex].Delete();
                this.RebindDataTypeStructElements();
                this.dataTypeStructure.gridButtonStructure.View.RefreshData();
            }
        }

        /// <summary>
        /// Creates a new STRUCT elements for the editable copy and shows the properties dialog for it
        /// </summary>
        private void OnNewStructElementClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null && this.editableEntity.EditableEntity.CheckAddNewDataTypeStructElement())
            {
                DataTypeStructElementValue newElement = this.editableEntity.EditableEntity.AddNewDataTypeStructElement();
                // The element is already added before its dialog opens, so cancelling that sub
                // dialog still leaves the new element in the list.
                if (newElement != null)
                    this.ShowSubDialog(newElement);
                this.RebindDataTypeStructElements();
                this.dataTypeStructure.gridButtonStructure.View.RefreshData();
            }
        }

        /// <summary>
        /// Moves the selected STRUCT element row up
        /// </summary>
        private void OnButtonUpClicked(object sender, EventArgs e)
        {
            // Index 0 cannot move up, and the down handler stops at Count - 1, so both moves stay
            // within the list bounds.
            if (this.dataTypeStructure.gridButtonStructure.View.SelectedRowsCount == 1 && this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex > 0)
            {
                this.editableEntity.EditableEntity.MoveDataTypeStructElement(this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex,
                                                         (this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex - 1));
                // The focused row follows the moved element, so repeated clicks keep moving the
                // same element.
                this.dataTypeStructure.gridButtonStructure.View.FocusedRowHandle = this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex - 1;
                this.ActivateApply(null, null);

                this.dataTypeStructure.gridButtonStructure.View.RefreshData();
            }
        }

        /// <summary>
        /// Moves the selected STRUCT element row down
        /// </summary>
        private void OnButtonDownClicked(object sender, EventArgs e)
        {
            if (this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex < (this.editableEntity.EditableEntity.DataTypeStructElements.Count - 1)
                && this.dataTypeStructure.gridButtonStructure.View.SelectedRowsCount == 1)
            {
                this.editableEntity.EditableEntity.MoveDataTypeStructElement(this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex,
                                                          (this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex + 1));
                this.dataTypeStructure.gridButtonStructure.View.FocusedRowHandle = this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex + 1;
                this.ActivateApply(null, null);

                this.dataTypeStructure.gridButtonStructure.View.RefreshData();
            }
        }

        #endregion
    }
}
