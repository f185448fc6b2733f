/*
 * Edits the properties of a DataType element in a Windows Forms tabbed dialog. Setting DataObject
 * takes the element to edit from the pool helper, or the passed object when copying is off, and
 * binds a binding source and the controls to it. The base-type drop-down then decides two things:
 * whether the simple-properties panel or the structure-element grid is shown, and which simple
 * controls are enabled. Grid buttons add, delete, reorder and open struct elements through
 * sub-dialogs from DialogManager. Apply pushes the edits through the pool helper. DataObject must
 * be set before any button or handler runs, because iPool and editableEntity are assigned only
 * there.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

using DialogResult = System.Windows.Forms.DialogResult;

#endregion Using Directives

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Base type properties dialog
    /// </summary>
    [EntityType(typeof(DataType))]
    public class DataTypeDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Element actually being edited: the object returned by the pool helper's OpenDialog, or
        /// the caller's own object when canCopied is false.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Pool helper taken from BaseElement.Pool when DataObject is set. Its OpenDialog,
        /// ApplyDialog and CancelDialog frame the edit session.
        /// </summary>
        private torneTec.SystemDesk.Components.Pool.IPoolDialogHelper iPool;

        /// <summary>
        /// Wrapper over entityCopy that the binding source, the enablement rules and the
        /// struct-element handlers all read and write.
        /// </summary>
        private DataTypeEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        /// <summary>
        /// Result of the last Apply, exposed through IsValid. It starts true and becomes false only
        /// when Apply finds the wrapper invalid.
        /// </summary>
        private bool isValid = true;
        private IHelpContext helpContext;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Error provider pointed at the data-type binding source at the end of each SetDataBinding
        /// call.
        /// </summary>
        private CommonErrorProvider errorProviderSymbol;
        /// <summary>
        /// Chooses how DataObject obtains the element: true goes through the pool's OpenDialog,
        /// false edits the passed object in place.
        /// </summary>
        private readonly bool canCopied = true;

        #region Controls for basetypes

        private DropDownControl dropDownBaseType;

        private DataTypeSimplePropertiesControl dataTypeSimpleProperties;
        private DataTypeStructureControl dataTypeStructure;
        private LabelBaseControl labelBaseType;
        private CommonBindingSource commonBindingSourceDataType;
        private CommonErrorProvider commonErrorProviderDataType;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DataTypeDialog">Base type properties</see> class. 
        /// </summary>
        public DataTypeDialog()
            : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // we do not want component to autovalidate
            CausesValidation = false;

            // Load items into dropdown
            this.dropDownBaseType.AddRange(DataTypeEntityWrapper.BaseTypeStrings);

            // register for events
            this.dataTypeSimpleProperties.textButtonScaling.TextChanged += new EventHandler(ActivateApply);
            // The ellipsis button opens the scaling selection, and the delete button removes the
            // current scaling after a check.
            this.dataTypeSimpleProperties.textButtonScaling.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnScalingClick);
            this.dataTypeSimpleProperties.textButtonScaling.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDeleteScalingClicked);
            // Struct-grid buttons map one-to-one onto the add, delete, properties and move
            // handlers further down.
            this.dataTypeStructure.gridButtonStructure.NewClicked += new EventHandler(this.OnNewStructElementClicked);
            this.dataTypeStructure.gridButtonStructure.DeleteClicked += new EventHandler(this.OnDeleteStructElementClicked);
            this.dataTypeStructure.gridButtonStructure.PropertiesClicked += new EventHandler(this.OnShowStructElementPropertyClicked);
            this.dataTypeStructure.gridButtonStructure.UpCLicked += new EventHandler(this.OnButtonUpClicked);
            this.dataTypeStructure.gridButtonStructure.DownClicked += new EventHandler(this.OnButtonDownClicked);
            this.dataTypeSimpleProperties.textButtonScaling.ButtonKind = ButtonPredefines.Glyph;
            this.dataTypeSimpleProperties.textButtonScaling.ButtonControl.Image = BaseElement.DefaultImageOfElement<ProjectLibrary>();
        }

        
        /// <summary>
        /// Same dialog, but lets the caller turn off the OpenDialog step so that edits go straight
        /// to the object handed in.
        /// </summary>
        public DataTypeDialog(bool canCopied)
            : this()
        {
            this.canCopied = canCopied;
        }

        #endregion
        #region IPropertiesDialog Members

        /// <summary>
        /// Set the DataObject
        /// </summary>
        public override object DataObject
        {
            // Anything that is not a DataType is ignored, so the dialog keeps its previous state
            // and nothing is bound.
            set
            {
                if ((value is DataType))
                {
                    // The cast uses as, so iPool ends up null if the pool does not implement the
                    // helper interface.
                    this.iPool = BaseElement.Pool as SystemDesk.Components.Pool.IPoolDialogHelper;
                    if(canCopied)
                        this.entityCopy = this.iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    else
                        this.entityCopy = value as BaseElement;
                    // The simple-properties panel gets the element before binding starts, so that
                    // its own controls already know the data type.
                    this.dataTypeSimpleProperties.SetDataType((DataType)this.entityCopy);
                    this.InitDialog();
                }
            }
        }

        /// <summary>
        /// Init the Dialog
        /// </summary>
        private void InitDialog()
        {
            // The element is stored as the wrapper that all later binding and handlers use, and it
            // is also handed to the base dialog.
            this.editableEntity = this.entityCopy as DataType;
            base.DataObject = this.editableEntity;

            this.SetDataBinding();

            // The caption comes from the wrapper, and Apply refreshes it again after a successful
            // apply.
            this.Text = editableEntity.DialogCaption;
        }

        #region IPropertiesDialog Members

        /// <summary>
        /// Gets a flag for the validity of the instance
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public override bool IsValid
        {
            // Set only by OnButtonApplyClicked, so it reports the outcome of the last Apply rather
            // than a live check.
            get { return isValid; }
        }

        /// <summary>
        /// Gets/Sets the dialog manager
        /// </summary>
        public IDialogManager DialogManager
        {
            get { return this.dialogManager; }
            set { this.dialogManager = value; }
        }

        public SystemDesk.Components.IValidationManager ValidationManager { get; set; }

        #endregion
        /// <summary>
        /// Databinding to the underlying object
        /// </summary>
        private void SetDataBinding()
        {
            // Nothing is bound until DataObject has supplied an element.
            if ((this.editableEntity == null))
                return;

            // The binding source and the drop-down bindings are emptied before the new data source
            // is assigned, so a repeated call starts from an empty binding list.
            this.commonBindingSourceDataType.Clear();
            this.dropDownBaseType.DataBindings.Clear();
            this.commonBindingSourceDataType.DataSource = this.editableEntity;

            // set dataBinding only once
            if (dropDownBaseType.DataBindings.Count == 0)
            {
                // OnPropertyChanged writes the selected base-type string into the entity as soon
                // as the selection changes, instead of waiting for validation.
                this.dropDownBaseType.DataBindings.Add("SelectedItem", commonBindingSourceDataType, "StringBaseType",
                    true, DataSourceUpdateMode.OnPropertyChanged);
                this.dropDownBaseType.DataChanged += new EventHandler(OnBaseType_SelectedIndexChanged);
            }
            // A structure base type needs only the element grid, while every other type binds the
            // simple-property controls.
            if (editableEntity.BaseType == BaseTypeEnum.structure)
            {
                this.RebindDataTypeStructElements();
            }
            else
            {
                this.SetDataBindingOfSimpleDataTypeProperties();
            }
            // refresh the error
            this.errorProviderSymbol.DataSource = this.commonBindingSourceDataType;
        }

        /// <summary>
        /// Set the DataBinding for the simple dataType properties
        /// </summary>
        private void SetDataBindingOfSimpleDataTypeProperties()
        {
            // Clears the array-width, min, max, invalid-value and encoding bindings so the Count
            // checks below rebind them against the current source. Number of bits and the AUTOSAR
            // array type are not cleared, so their existing bindings are kept.
            this.ClearControlsBinding();

            // show scaling and invoke change
            if (editableEntity.Scaling !=null)
            {
                // A faulty scaling shows the resource text instead of its name. No scaling at all
                // leaves the box empty.
                if (!editableEntity.Scaling.IsFaulty)
                {
                    this.dataTypeSimpleProperties.textButtonScaling.Text = editableEntity.Scaling.Name;
                }
                else
                {
                    this.dataTypeSimpleProperties.textButtonScaling.Text = EntitiesSoftwareSystemsPresentationResources.ScalingNotAvailable;
                }
            }
            else
            {
                this.dataTypeSimpleProperties.textButtonScaling.Text = string.Empty;
            }

            if (dataTypeSimpleProperties.numericUIntArrayWidth.DataBindings.Count == 0)
            {
                // These controls use OnValidation, so a typed value reaches the entity only when
                // the control validates, not on every keystroke.
                this.dataTypeSimpleProperties.numericUIntArrayWidth.DataBindings.Add("Text", commonBindingSourceDataType, "ArrayWidth", true, DataSourceUpdateMode.OnValidation);
                // Listening to the entity is how the ArrayWidth and invalid-value exclusion is
                // kept when the array width changes through binding.
                editableEntity.EditableEntity.PropertyChanged += new PropertyChangedEventHandler(EditableEntity_PropertyChanged);
            }

            if (dataTypeSimpleProperties.numberOfBits.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.numberOfBits.DataBindings.Add("NumericValue", commonBindingSourceDataType, "NumberOfBits", true, DataSourceUpdateMode.OnValidation);
                editableEntity.EditableEntity.PropertyChanged += new PropertyChangedEventHandler(EditableEntity_PropertyChanged);
            }

            if (dataTypeSimpleProperties.numericFloatMinValue.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.numericFloatMinValue.DataBindings.Add("Text", commonBindingSourceDataType, "MinValue", true, DataSourceUpdateMode.OnValidation);
                // Text changes in the min, max and invalid-value boxes enable Apply, because those
                // values are written back only on validation.
                this.dataTypeSimpleProperties.numericFloatMinValue.TextChanged += new EventHandler(ActivateApply);
            }

            if (dataTypeSimpleProperties.numericFloatMaxValue.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.numericFloatMaxValue.DataBindings.Add("Text", commonBindingSourceDataType, "MaxValue", true, DataSourceUpdateMode.OnValidation);
                this.dataTypeSimpleProperties.numericFloatMaxValue.TextChanged += new EventHandler(ActivateApply);
            }

            if (dataTypeSimpleProperties.numericFloatInvalidValue.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.numericFloatInvalidValue.DataBindings.Add("Text", commonBindingSourceDataType, "InvalidValue", true, DataSourceUpdateMode.OnValidation);
                this.dataTypeSimpleProperties.numericFloatInvalidValue.TextChanged += new EventHandler(ActivateApply);
                // Leaving the invalid-value box re-evaluates whether an array width may be
                // entered.
                this.dataTypeSimpleProperties.numericFloatInvalidValue.Leave += OnInvalidValueChanged;
            }

            if (dataTypeSimpleProperties.textAutosarArrayType.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.textAutosarArrayType.DataBindings.Add("Text", this.commonBindingSourceDataType, "AutosarArrayElementType", true, DataSourceUpdateMode.OnValidation);                
            }

            if (dataTypeSimpleProperties.textEncoding.DataBindings.Count == 0)
            {
                this.dataTypeSimpleProperties.textEncoding.DataBindings.Add("Text", this.commonBindingSourceDataType, "Encoding", true, DataSourceUpdateMode.OnValidation);
            }

            // The enablement is applied after binding, so it uses the values that are bound now.
            this.ActivateDataTypePropertiesControls(editableEntity.BaseType);
        }

        private void EditableEntity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only an ArrayWidth change matters here. Other property changes leave the controls
            // alone.
            if (e.PropertyName == "ArrayWidth")
            {
                // An array width and an invalid value exclude each other, and 64-bit integer types
                // never allow an invalid value. For example, an ArrayWidth of "4" disables the
                // invalid value and enables the AUTOSAR array type. An empty width on a uint64
                // keeps the invalid value disabled.
                dataTypeSimpleProperties.numericFloatInvalidValue.Enabled = string.IsNullOrEmpty(this.editableEntity.ArrayWidth) && editableEntity.BaseType != BaseTypeEnum.sint64 && editableEntity.BaseType != BaseTypeEnum.uint64;
                dataTypeSimpleProperties.textAutosarArrayType.Enabled = !string.IsNullOrEmpty(this.editableEntity.ArrayWidth);

                if (!dataTypeSimpleProperties.textAutosarArrayType.Enabled)
                {
                    // Once there is no array width, the AUTOSAR element type is emptied so that no
                    // stale value stays behind a disabled box.
                    dataTypeSimpleProperties.textAutosarArrayType.Text = null;
                }

            }
        }

        /// <summary>
        /// Rebind the Datasource of the structElement Passing
        /// </summary>
        private void RebindDataTypeStructElements()
        {
            // Setting the grid source to null first makes the grid drop and reload the collection,
            // even when the same list reference is assigned again after elements were added,
            // removed or moved.
            this.dataTypeStructure.gridButtonStructure.Grid.DataSource = null;
            this.dataTypeStructure.gridButtonStructure.Grid.DataSource = this.editableEntity.EditableEntity.DataTypeStructElements;
        }

        /// <summary>
        /// Sets the Readonly-Value of the PropertiesControl depending on BaseType
        /// </summary>
        /// <param name="baseType">BaseTypeEnumeration-Value of user-input</param>
        private void ActivateDataTypePropertiesControls(BaseTypeEnum baseType)
        {
            // The status object turns the base type into allow flags for each control. The entity
            // is synchronized first, so the values and the writeable flag read below match the new
            // type.
            VariableBaseTypePropertyStatus status = new VariableBaseTypePropertyStatus(baseType);

            editableEntity.EditableEntity.SynchronizeToBaseType();           

            this.dataTypeSimpleProperties.textButtonScaling.Enabled = status.ScalingAllowed;
            // Array width is allowed by the type and only while no invalid value is set, mirroring
            // the reverse rule for the invalid-value box.
            this.dataTypeSimpleProperties.numericUIntArrayWidth.Enabled = status.ArrayWidthAllowed && string.IsNullOrEmpty(editableEntity.InvalidValue);
            this.dataTypeSimpleProperties.numericFloatMinValue.Enabled = status.MinValueAllowed;
            this.dataTypeSimpleProperties.numericFloatMaxValue.Enabled = status.MaxValueAllowed;
            this.dataTypeSimpleProperties.numericFloatInvalidValue.Enabled = status.InvalidValueAllowed && string.IsNullOrEmpty(editableEntity.ArrayWidth);
            // The AUTOSAR array type follows the entity's own writeable flag instead of the status
            // object.
            this.dataTypeSimpleProperties.textAutosarArrayType.Enabled = editableEntity.EditableEntity.IsAutosarArrayElementTypeWriteable;
        }

        /// <summary>
        /// Remove the Scaling and Update the PhysicalButton
        /// </summary>
        private void OnButtonDeleteScalingClicked()
        {
            // Without a scaling the click does nothing, not even a button update.
            if (editableEntity.Scaling != null)
            {
                // The check result is used directly as a condition. When removal is refused, its
                // message is shown and the scaling stays.
                ElementCheckResult result = editableEntity.EditableEntity.CheckRemoveScaling();

                if (result)
                {
                    editableEntity.EditableEntity.RemoveScaling();
                    this.dataTypeSimpleProperties.textButtonScaling.Text = string.Empty;
                }
                else
                {
                    result.Message.Submit().Display();
                }

                // The physical button is refreshed after both outcomes.
                this.dataTypeSimpleProperties.UpdatePhysicalButton();
            }
        }

        /// <summary>
        /// clear all controls Binding
        /// </summary>
        private void ClearControlsBinding()
        {
            // Number of bits and the AUTOSAR array type are not cleared here, so they keep their
            // bindings across calls.
            dataTypeSimpleProperties.numericUIntArrayWidth.DataBindings.Clear();
            dataTypeSimpleProperties.numericFloatMinValue.DataBindings.Clear();
            dataTypeSimpleProperties.numericFloatMaxValue.DataBindings.Clear();
            dataTypeSimpleProperties.numericFloatInvalidValue.DataBindings.Clear();
            dataTypeSimpleProperties.textEncoding.DataBindings.Clear();
        }
        #endregion

        #region event handlers

        /// <summary>
        /// Sub-dialogs go through the injected DialogManager. Without one, Cancel is returned, so
        /// the struct handlers treat it as not confirmed.
        /// </summary>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }

        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool session is cancelled before the base dialog closes, which discards the
            // unapplied edits made to the element.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base accept runs first. Only when it reports success is the pool session ended
            // with CancelDialog.
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result)
                this.iPool.CancelDialog();
            return result;
        }

        /// <summary>
        /// Applies the dialog.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"></see> instance containing the event data.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper marks the dialog invalid and passes control to the base apply,
            // and the pool is not applied.
            if (!this.editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                isValid = true;
                // A wait cursor is shown for the duration of the pool apply, and the finally block
                // restores the default even if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                this.iPool.ApplyDialog();

                // Apply stays disabled until ActivateApply fires again on the next edit, and the
                // caption is reread because the applied element may now differ.
                this.ButtonApply.Enabled = false;
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Show the help content
        /// </summary>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The help item depends on the active tab. Tab 0 gives topic 730 and item 330, tab 1
            // gives topic 130 and item 361, and any other tab keeps topic 730 with item 0.
            int topic = 730;
            int item = 0;

            if (this.tabControlInternal.SelectedIndex == 0)
            {
                item = 330;
            }
            else if (this.tabControlInternal.SelectedIndex == 1)
            {
                topic = 130;
                item = 361;
            }
            this.helpContext = HelpManager.CreateHelpContext(101, topic, item);
            // If no help context is created, nothing is shown.
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        /// <summary>
        /// Set the ActivateDataTypePropertiesControls and displays the correct panel (struct or simple) if the index changed
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"></see> instance containing the event data.</param>
        private void OnBaseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is attached both to SelectedIndexChanged and to the binding's
            // DataChanged. The write-through and Apply activation run only once the dialog can
            // take focus and the drop-down is bound, which keeps setup-time changes from enabling
            // Apply.
            if (CanFocus && dropDownBaseType.DataBindings.Count != 0)
            {
                // Writing the binding explicitly pushes the new base type into the entity before
                // the enablement and panel choices below read it.
                dropDownBaseType.DataBindings["SelectedItem"].WriteValue();
                ActivateDataTypePropertiesControls(editableEntity.BaseType);
                this.ActivateApply(null, null);
            }

            // The panel switch runs on every call, even when the guard above skipped the
            // write-through.
            if (editableEntity.BaseType == BaseTypeEnum.structure)
            {
                dataTypeSimpleProperties.Visible = false;
                dataTypeStructure.Visible = true;
                RebindDataTypeStructElements();
            }
            else if (editableEntity.BaseType == BaseTypeEnum.String)
            {
                dataTypeSimpleProperties.Visible = true;
                dataTypeStructure.Visible = false;
                SetDataBindingOfSimpleDataTypeProperties();
                // A String base type keeps the simple panel visible but hides the controls that do
                // not apply to strings.
                dataTypeSimpleProperties.HideNonStringControls(true);
            }
            else if (editableEntity.BaseType == BaseTypeEnum.sint64)
            {
                dataTypeSimpleProperties.Visible = true;
                dataTypeStructure.Visible = false;
                SetDataBindingOfSimpleDataTypeProperties();
                dataTypeSimpleProperties.HideNonStringControls(false);
                // sint64 turns on bitfield mode and rereads the number of bits from the entity.
                // That binding exists because SetDataBindingOfSimpleDataTypeProperties ran just
                // before. Other types, uint64 included, fall to the last branch with bitfield mode
                // off.
                this.dataTypeSimpleProperties.SetBitfieldMode(true);
                dataTypeSimpleProperties.numberOfBits.DataBindings["NumericValue"].ReadValue();
            }
            else
            {
                dataTypeSimpleProperties.Visible = true;
                dataTypeStructure.Visible = false;
                SetDataBindingOfSimpleDataTypeProperties();
                dataTypeSimpleProperties.HideNonStringControls(false);
                this.dataTypeSimpleProperties.SetBitfieldMode(false);
             }

            dataTypeStructure.gridButtonStructure.Grid.Refresh();
        }

        /// <summary>
        /// Shows Dilaog for Scaling
        /// </summary>
        private void OnScalingClick()
        {
            // The selection dialog lists the scaling elements of the project library with the
            // current scaling element preselected, and using disposes it when it closes.
            using (LibraryElementSelectionDialog selectionDialog = LibraryElementSelectionDialog.CreateScalingSelectionDialog(this.editableEntity.EditableEntity.GetProject().ProjectLibrary, this.editableEntity.EditableEntity.ScalingElement, DialogManager))
            {
                if (selectionDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only confirming with OK replaces the scaling. Cancelling leaves the scaling
                    // and the text box unchanged.
                    this.editableEntity.EditableEntity.SetScalingInstance((ScalingType)selectionDialog.SelectedElement);

                    this.dataTypeSimpleProperties.textButtonScaling.Text = this.editableEntity.EditableEntity.Scaling.Name;
                    this.dataTypeSimpleProperties.UpdatePhysicalButton();
                }
            }
        }

        /// <summary>
        /// Set Enable from Controls which depend on value in InvalidValueControl
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"></see> instance containing the event data.</param>
        private void OnInvalidValueChanged(object sender, EventArgs e)
        {
            // Runs when focus leaves the invalid-value box. Array width is enabled only if that
            // box is blank after trimming, so a value of "  " still enables it.
            this.dataTypeSimpleProperties.numericUIntArrayWidth.Enabled = String.IsNullOrEmpty(this.dataTypeSimpleProperties.numericFloatInvalidValue.Text.Trim());
        }

        /// <summary>
        /// Opens the dialog of all struct Elements
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"></see> instance containing the event data.</param>
        private void OnShowStructElementPropertyClicked(object sender, EventArgs e)
        {
            // Exactly one row must be selected, and the && stops the sub-dialog from opening
            // otherwise. The selected grid index is used directly as the index into the struct
            // element list.
            if (this.dataTypeStructure.gridButtonStructure.View.SelectedRowsCount == 1 && this.ShowSubDialog(this.editableEntity.EditableEntity.DataTypeStructElements[this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex]) == DialogResult.OK)
            {
                // Rebinding happens only after OK, so that changes made in the sub-dialog appear
                // in the grid.
                this.RebindDataTypeStructElements();
                this.dataTypeStructure.gridButtonStructure.View.RefreshData();
            }
        }

        /// <summary>
        /// Deletes the DataTypeStructElement
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"></see> instance containing the event data.</param>
        private void OnDeleteStructElementClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null && this.dataTypeStructure.gridButtonStructure.View.SelectedRowsCount == 1)
            {
                // The element removes itself through its own Delete call, and nothing here asks
                // for confirmation.
                this.editableEntity.EditableEntity.DataTypeStructElements[this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex].Delete();
            }

            // The grid is rebound and refreshed even when nothing was deleted.
            this.RebindDataTypeStructElements();
            this.dataTypeStructure.gridButtonStructure.View.RefreshData();
        }

        /// <summary>
        /// create new DataTypeStructElement
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"></see> instance containing the event data.</param>
        private void OnNewStructElementClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // The element is created in the entity first and then opened for editing. The
                // sub-dialog's result is ignored, so the new element stays even if the user
                // cancels.
                DataTypeStructElement dataTypeStructElement = this.editableEntity.EditableEntity.AddNewDataTypeStructElement();
                if (dataTypeStructElement != null)
                {
                    this.ShowSubDialog(dataTypeStructElement);
                }

                this.RebindDataTypeStructElements();
                this.dataTypeStructure.gridButtonStructure.View.RefreshData();
            }
        }

        /// <summary>
        /// Move DataTypeStructElement Up
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"></see> instance containing the event data.</param>
        private void OnButtonUpClicked(object sender, EventArgs e)
        {
            // The first row cannot move up. For example, a selection at index 2 is moved to index
            // 1, and the focused row handle is set from the selected index minus one.
            if (this.dataTypeStructure.gridButtonStructure.View.SelectedRowsCount == 1 && this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex > 0)
            {
                this.editableEntity.EditableEntity.MoveDataTypeStructElement(this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex, this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex - 1);
                this.dataTypeStructure.gridButtonStructure.View.FocusedRowHandle = this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex - 1;
                // Reordering goes through the entity directly and not through a binding, so Apply
                // is enabled by hand.
                this.ActivateApply(null, null);
                this.dataTypeStructure.gridButtonStructure.View.RefreshData();
            }
        }

        /// <summary>
        /// Move DataTypeStructElement Down
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"></see> instance containing the event data.</param>
        private void OnButtonDownClicked(object sender, EventArgs e)
        {
            // The last row cannot move down. With three elements, index 1 moves to 2, while index
            // 2 is rejected because it is not below Count - 1.
            if (this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex < this.editableEntity.EditableEntity.DataTypeStructElements.Count - 1 && this.dataTypeStructure.gridButtonStructure.View.SelectedRowsCount == 1)
            {
                this.editableEntity.EditableEntity.MoveDataTypeStructElement(this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex, this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex + 1);
                this.dataTypeStructure.gridButtonStructure.View.FocusedRowHandle = this.dataTypeStructure.gridButtonStructure.SelectedDataSourceIndex + 1;
                this.ActivateApply(null, null);
                this.dataTypeStructure.gridButtonStructure.View.RefreshData();
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container owns the binding source and error providers created with it, so
            // disposing it releases them before the base dialog is disposed.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dropDownBaseType = new DropDownControl();
            this.labelBaseType = new LabelBaseControl();
            this.dataTypeSimpleProperties = new DataTypeSimplePropertiesControl();
            this.dataTypeStructure = new DataTypeStructureControl();
            this.errorProviderSymbol = new CommonErrorProvider(this.components);
            this.commonBindingSourceDataType = new CommonBindingSource(this.components);
            this.commonErrorProviderDataType = new CommonErrorProvider(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSymbol)).BeginInit();
            this.SuspendLayout();
            //
            // tabPageGeneral
            //
            this.tabPageGeneral.Controls.Add(this.dropDownBaseType);
            this.tabPageGeneral.Controls.Add(this.labelBaseType);
            this.tabPageGeneral.Controls.Add(this.dataTypeSimpleProperties);
            this.tabPageGeneral.Controls.Add(this.dataTypeStructure);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypeStructure, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypeSimpleProperties, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownBaseType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            //
            // dropDownBaseType
            //
            this.dropDownBaseType.AccessibleName = "dsDropDown";
            this.dropDownBaseType.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dropDownBaseType.AutoSize = false;
            this.dropDownBaseType.DropDownStyle = TextEditStyles.DisableTextEditor;
            this.dropDownBaseType.Location = new Point(103, 105);
            this.dropDownBaseType.MaximumSize = new Size(10000, 20);
            this.dropDownBaseType.MinimumSize = new Size(30, 20);
            this.dropDownBaseType.Name = "dropDownBaseType";
            this.dropDownBaseType.ReadOnly = false;
            this.dropDownBaseType.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownBaseType.SelectedIndex = -1;
            this.dropDownBaseType.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownBaseType.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownBaseType.Size = new Size(422, 20);
            this.dropDownBaseType.TabIndex = 1;
            this.dropDownBaseType.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownBaseType.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownBaseType.SelectedIndexChanged += new EventHandler(this.OnBaseType_SelectedIndexChanged);
            //
            // labelBaseType
            //
            this.labelBaseType.AccessibleName = "dsLabel";
            this.labelBaseType.Location = new Point(6, 109);
            this.labelBaseType.Name = "labelBaseType";
            this.labelBaseType.Size = new Size(57, 13);
            this.labelBaseType.TabIndex = 4;
            this.labelBaseType.Text = "Base type:";
            //
            // dataTypeSimpleProperties
            //
            this.dataTypeSimpleProperties.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataTypeSimpleProperties.Location = new Point(3, 128);
            this.dataTypeSimpleProperties.Name = "dataTypeSimpleProperties";
            this.dataTypeSimpleProperties.Size = new Size(528, 160);
            this.dataTypeSimpleProperties.TabIndex = 2;
            //
            // dataTypeStructure
            //
            this.dataTypeStructure.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataTypeStructure.Location = new Point(3, 128);
            this.dataTypeStructure.Name = "dataTypeStructure";
            this.dataTypeStructure.Size = new Size(528, 200);
            this.dataTypeStructure.TabIndex = 3;
            this.dataTypeStructure.Visible = false;
            //
            // commonErrorProviderDataType
            //
            this.commonErrorProviderDataType.ContainerControl = this;
            //
            // DataTypeDialog
            //
            this.ClientSize = new Size(542, 416);
            this.Name = "DataTypeDialog";
            this.Text = "DataTypeDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.errorProviderSymbol.ContainerControl = this;
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSymbol)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
