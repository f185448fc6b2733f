/*
 * A property dialog for a calibration element value that edits the element through a pool session.
 * Setting DataObject opens a working copy through the pool helper and wraps it in entity wrappers.
 * A binding source then connects the Calibration and General controls to the calibration array
 * wrapper, and the ComSpec controls bind directly to the element wrapper. Access-kind changes,
 * library-link writability and RTE support decide which controls are enabled or read-only. Apply
 * pushes the copy back through the pool, while Accept and Cancel end the session. DataObject must
 * be set before any edit or button handler runs, because all of them use the wrappers it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// <see cref="CalibrationElementValue"/> dialog class.
  /// </summary>
  [EntityType(typeof(CalibrationElementValue))]
  public class CalibrationElementValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
  {
    /// <summary>
    /// Working element returned by the pool's OpenDialog; this dialog edits it instead of the
    /// element it was given.
    /// </summary>
    private BaseElement entityCopy;
    /// <summary>
    /// Pool helper kept from DataObject so that Apply, Accept and Cancel reach the same pool
    /// session.
    /// </summary>
    private IPoolDialogHelper iPool;
    /// <summary>
    /// Wrapper around the element copy; it is also handed to the base class and is the data source
    /// for the ComSpec controls.
    /// </summary>
    private CalibrationElementValueEntityWrapper editableEntity;
    private DataTypeValuePropertiesEntityWrapper editableDataTypeProperties;
    /// <summary>
    /// Wrapper around the calibration array parameter that serves as the data source of
    /// commonBindingSourceCalibrationArray; it is replaced only when SetDataBinding finds it stale.
    /// </summary>
    private CalibrationArrayValueEntityWrapper editableCalArrayEntity;
    private IDialogManager dialogManager;
    private IValidationManager validationManager;
    private IHelpContext helpContext;
    /// <summary>
    /// Result of the last Apply check, reported through IsValid; it starts true so a dialog that
    /// was never applied counts as valid.
    /// </summary>
    private bool isValid;
    private System.ComponentModel.IContainer components;
    private TabPage tabPageCalibration;
    private TextControl textVariableGroup;
    private TextControl textUniqueName;
    private DropDownControl dropDownAccess;
    private LabelBaseControl labelCustomDataType;
    private LabelBaseControl labelDisplayFormat;
    private LabelBaseControl labelSwAddrMethod;
    private LabelBaseControl labelDisplayIdentifer;
    private LabelBaseControl labelVariableGroup;
    private LabelBaseControl labelUniqueName;
    private LabelBaseControl labelAccess;
    private TextButtonControl textButtonDataType;
    private TextControl textDisplayFormat;
    private TextControl textDisplayIdentifer;
    private CommonBindingSource commonBindingSourceCalibrationArray;
    private TextButtonControl textButtonSwAddrMethod;
    private CommonErrorProvider commonErrorProviderCalibrationArray;
    private DataTypeValuePropertiesUserControl dataTypeValuePropertiesUserControl;
    private TabPage tabPageComSpec;
    private InitValueControl initValueControl;
    private CheckControl checkIsComSpecAvailable;
    private LabelBaseControl labelBaseControl1;
    private TextControl categoryText;
    private LabelBaseControl labelBaseControl2;
    private TextControl recordLayoutText;
    private Label supportHintLabel;

    /// <summary>
    /// Initializes a new instance of the <see cref="CalibrationElementValueDialog"/> class.
    /// </summary>
    /// <remarks>Supported by the SystemDesk Automation Interface.</remarks>
    public CalibrationElementValueDialog()
    {
      this.isValid = true;
      this.InitializeComponent();

      this.CausesValidation = false;

      // Edits in the init value control only enable the Apply button.
      this.initValueControl.DataChanged += this.ActivateApply;

      // The access drop-down offers these three kinds in this order; the SelectedItem binding
      // added in SetDataBinding selects among these boxed enum values.
      this.dropDownAccess.AddRange(new object[]
                                        {
                                          CalibrationAccessKind.NotAccessible,
                                          CalibrationAccessKind.ReadOnly,
                                          CalibrationAccessKind.ReadWrite
                                        });

      // Makes each binding switch to property-changed control updates once it first succeeds.
      this.commonBindingSourceCalibrationArray.BindingComplete += new BindingCompleteEventHandler(this.OnCalibrationArray_BindingComplete);
      this.checkIsComSpecAvailable.CheckedChanged += this.OnIsComSpecAvailable_CheckStateChanged;
      this.dataTypeValuePropertiesUserControl.DataChanged += this.dataTypeValueComplexUserControl_DataChanged;
      this.textButtonSwAddrMethod.ButtonKind = ButtonPredefines.Glyph;
      // The selection button shows the default image of a project library element, because
      // SwAddrMethod candidates are picked from the project library.
      this.textButtonSwAddrMethod.ButtonControl.Image = BaseElement.DefaultImageOfElement<torneTec.SystemDesk.Entities.Projects.ProjectLibrary>();
    }

    private void dataTypeValueComplexUserControl_DataChanged(object sender, System.EventArgs e)
    {
      // A change in the data type value properties can alter what the init value control shows, so
      // its bindings are re-read.
      this.initValueControl.ResetBindings();
    }

    private void TextControlDataTypeArrayWidth_TextChanged(Object sender, EventArgs e)
    {
      // The category is only rewritten for elements the RTE supports. Its binding is cleared first
      // so that the Category binding cannot overwrite the text set here. For example, an empty
      // array width gives "VALUE" and a width such as "4" gives "VAL_BLK".
      if (this.editableCalArrayEntity.EditableEntity.IsSupportedByRte())
      {
        this.categoryText.DataBindings.Clear();
        if (string.IsNullOrEmpty(this.dataTypeValuePropertiesUserControl.ControlArrayWidth.Text))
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
    /// Sets the data object.
    /// </summary>
    /// <remarks>Supported by the SystemDesk AutomationInterface.</remarks>
    public override object DataObject
    {
      set
      {
        IPoolDialogHelper poolDialogHelper = BaseElement.Pool as IPoolDialogHelper;
        // The pool returns the element the dialog will edit. If the result is not a BaseElement,
        // entityCopy is null and the whole setup below is skipped.
        this.entityCopy = poolDialogHelper.OpenDialog(value as BaseElement, null) as BaseElement;
        this.iPool = poolDialogHelper;

        if (this.entityCopy != null)
        {
          // base.DataObject receives this provided-value wrapper, so the base dialog's general
          // controls bind to the same wrapper used here.
          this.editableEntity = new CalibrationElementProvidedValueEntityWrapper(this.entityCopy as CalibrationElementValue);
          // The calibration parameter, taken as an array value, feeds both the data type
          // properties wrapper and the data type value user control.
          CalibrationArrayValue calArray = ((entityCopy as CalibrationElementValue).CalibrationParameter as CalibrationArrayValue);

          this.editableDataTypeProperties = new DataTypeValuePropertiesEntityWrapper(calArray as IDataTypeValueProperties);
          base.DataObject = this.editableEntity;

          //DataType Value
          this.dataTypeValuePropertiesUserControl.InitDialog(calArray, this, DataTypeValuePropertiesUserControl.LayoutType.Calibration);

          this.SetDataBinding();
          this.ActivateControls();
          this.SetComspecBinding();

          // An element the RTE does not support gets the General tab and tab pages 1 to 3
          // disabled. The supportHintLabel on the General tab then explains why editing is
          // blocked.
          this.tabPageGeneral.Enabled = calArray.IsSupportedByRte();
          this.GetTabControl.TabPages[1].Enabled = calArray.IsSupportedByRte();
          this.GetTabControl.TabPages[2].Enabled = calArray.IsSupportedByRte();
          this.GetTabControl.TabPages[3].Enabled = calArray.IsSupportedByRte();

          this.supportHintLabel.Visible = !this.editableCalArrayEntity.EditableEntity.IsSupportedByRte();
        }
      }
    }

    /// <summary>
    /// Gets information about whether the data entered by the user is valid.
    /// </summary>
    /// <remarks>Supported by the SystemDesk AutomationInterface.</remarks>
    public override bool IsValid
    {
      get
      {
        return this.isValid;
      }
    }

    /// <summary>
    /// Gets or sets the dialog manager.
    /// </summary>
    /// <remarks>Supported by the SystemDesk AutomationInterface.</remarks>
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
    /// <remarks>Supported by the SystemDesk AutomationInterface.</remarks>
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

    private void SetDataBinding()
    {
      // A new array wrapper and new bindings are built only when no wrapper exists yet, when the
      // binding source points at a different object, or when the wrapper wraps a different
      // parameter. In every other case the method returns early, so bindings are never added twice
      // for the same wrapper.
      if ((this.editableEntity != null) && (this.editableEntity.CalibrationArrayParameter != null) && ((this.editableCalArrayEntity == null) || (this.commonBindingSourceCalibrationArray.DataSource != this.editableCalArrayEntity) || ((object)this.editableCalArrayEntity.EditableEntity != this.editableEntity.CalibrationArrayParameter)))
      {
        this.editableCalArrayEntity = new CalibrationArrayValueEntityWrapper(this.editableEntity.CalibrationArrayParameter);
        this.commonBindingSourceCalibrationArray.DataSource = this.editableCalArrayEntity;
        
        // With an SwAddrMethod already set, its name is shown and the local-element button is
        // enabled while selection is disabled. Delete depends on whether the synchronized property
        // may be written. Without one, the designer defaults keep the local-element and delete
        // buttons disabled.
        if (this.editableEntity.CalibrationArrayParameter.WrappedVariable.SwAddrMethod != null)
        {
          this.textButtonSwAddrMethod.Text = this.editableEntity.CalibrationArrayParameter.WrappedVariable.SwAddrMethod.Name;
          this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = true;
          this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
          this.textButtonSwAddrMethod.ButtonDelete.Enabled = this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
        }

        this.textButtonSwAddrMethod.TextChanged += this.ActivateApply;
      }
      else
      {
        return;
      }

      // CalibrationAccess
      this.dropDownAccess.DataBindings.Add("SelectedItem", this.commonBindingSourceCalibrationArray, "CalibrationAccess", true, DataSourceUpdateMode.OnPropertyChanged);
      // Subscribed after the SelectedItem binding exists, so an access change is written to the
      // entity and then re-evaluates the calibration controls.
      this.dropDownAccess.SelectedIndexChanged += this.OnDropDownAccessChanged;

      // Catagory
      this.categoryText.DataBindings.Add("Text", this.commonBindingSourceCalibrationArray, "Category", true, DataSourceUpdateMode.OnPropertyChanged);

      //Barelayout
      this.recordLayoutText.DataBindings.Add("Text", this.commonBindingSourceCalibrationArray, "BareRecordLayout", true, DataSourceUpdateMode.OnPropertyChanged);

      // Binds the four calibration text boxes; ActivateControls may later clear them again if
      // access is NotAccessible.
      this.SetCalibrationBinding(true);

      // Keeps the RTE category text in step with the array width typed in the data type control.
      dataTypeValuePropertiesUserControl.ControlArrayWidth.TextChanged += TextControlDataTypeArrayWidth_TextChanged;
    }

    /// <summary>
    /// Updates the link status.
    /// </summary>
    public override void UpdateLibraryLinkStatus()
    {
      if (this.editableCalArrayEntity != null)
      {
        // When synchronized properties are not writable, the data type controls become read-only
        // and selection and delete are disabled. The local-element button stays usable only if an
        // SwAddrMethod exists, so it can still be opened for viewing.
        if (!this.editableCalArrayEntity.EditableEntity.CheckIsSynchronizedPropertyWritable())
        {
          this.dataTypeValuePropertiesUserControl.SetReadOnly();
          this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
          this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = !(this.editableEntity.EditableEntity.CalibrationArrayValue.WrappedVariable.SwAddrMethod == null);
          this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
        }

        this.dropDownAccess.ReadOnly = !this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();

        // The calibration text boxes are usable only while access is not NotAccessible.
        this.textUniqueName.Enabled = !(this.editableCalArrayEntity.EditableEntity.CalibrationAccess == CalibrationAccessKind.NotAccessible);
        // A box is read-only if it is disabled, or if it is enabled but the array's synchronized
        // properties are not writable. For example, ReadOnly access on a non-writable array gives
        // Enabled true and ReadOnly true.
        this.textUniqueName.ReadOnly = (!this.textUniqueName.Enabled || (this.textUniqueName.Enabled && (!this.editableCalArrayEntity.EditableEntity.CheckIsSynchronizedPropertyWritable())));
        
        this.textVariableGroup.Enabled = this.textUniqueName.Enabled;
        // The remaining three text boxes copy the enabled and read-only state just computed for
        // the unique name box.
        this.textVariableGroup.ReadOnly = (!this.textUniqueName.Enabled || (this.textUniqueName.Enabled && this.textUniqueName.ReadOnly));

        this.textDisplayIdentifer.Enabled = this.textUniqueName.Enabled;
        this.textDisplayIdentifer.ReadOnly = (!this.textUniqueName.Enabled || (this.textUniqueName.Enabled && this.textUniqueName.ReadOnly));

        this.textDisplayFormat.Enabled = this.textUniqueName.Enabled;
        this.textDisplayFormat.ReadOnly = (!this.textUniqueName.Enabled || (this.textUniqueName.Enabled && this.textUniqueName.ReadOnly));
      }

      base.UpdateLibraryLinkStatus();
    }

    private void SetErrorProviderProperties()
    {
      this.commonErrorProviderCalibrationArray.DataSource = this.commonBindingSourceCalibrationArray;
      // A negative padding of 18 pixels draws the error icon over the right end of the text box
      // instead of beside it.
      this.commonErrorProviderCalibrationArray.SetIconPadding(this.textUniqueName, -18);
      this.commonErrorProviderCalibrationArray.SetIconPadding(this.textVariableGroup, -18);
    }

    private void SetCalibrationBinding(bool doBindControls)
    {
      if (doBindControls)
      {
        // Existing bindings are removed first, because adding a second binding for the same
        // control property makes WinForms throw. This lets the method be called again after an
        // access change.
        this.ClearCalibrationBinding();
        this.SetErrorProviderProperties();

        // Unique name
        this.textUniqueName.DataBindings.Add("Text", this.commonBindingSourceCalibrationArray, "UniqueName", true, DataSourceUpdateMode.OnPropertyChanged);
        this.textUniqueName.TextChanged += this.ActivateApply;

        // Variable Group
        this.textVariableGroup.DataBindings.Add("Text", this.commonBindingSourceCalibrationArray, "VariableGroup", true, DataSourceUpdateMode.OnPropertyChanged);
        this.textVariableGroup.TextChanged += this.ActivateApply;

        // Display identifier
        this.textDisplayIdentifer.DataBindings.Add("Text", this.commonBindingSourceCalibrationArray, "DisplayIdentifier", true, DataSourceUpdateMode.OnPropertyChanged);
        this.textDisplayIdentifer.TextChanged += this.ActivateApply;

        // Format
        this.textDisplayFormat.DataBindings.Add("Text", this.commonBindingSourceCalibrationArray, "Format", true, DataSourceUpdateMode.OnPropertyChanged);
        this.textDisplayFormat.TextChanged += this.ActivateApply;
      }
    }

    private void SetComspecBinding()
    {
      // The ComSpec checkbox can only be toggled when the element reports its provided ComSpec as
      // writable.
      this.checkIsComSpecAvailable.Enabled = (bool)(this.editableEntity.EditableEntity.CheckIsProvidedComSpecWriteable() || this.editableEntity.EditableEntity.CheckIsProvidedComSpecWriteable());
      // The Checked binding is added only once, so repeated calls do not bind the property twice.
      if (this.checkIsComSpecAvailable.DataBindings.Count == 0)
      {
        this.checkIsComSpecAvailable.DataBindings.Add("Checked", this.editableEntity, "IsComSpecAvailable", false, DataSourceUpdateMode.OnPropertyChanged);
      }

      // The init value control reads from the element wrapper, whose IsComSpecAvailable is set by
      // the checkbox handler.
      this.initValueControl.DataSource = this.editableEntity;
    }

    private void ClearCalibrationBinding()
    {
      this.textUniqueName.DataBindings.Clear();
      this.textVariableGroup.DataBindings.Clear();
      this.textDisplayIdentifer.DataBindings.Clear();
      this.textDisplayFormat.DataBindings.Clear();
      // Also clears error icons left on the unbound text boxes.
      this.commonErrorProviderCalibrationArray.Clear();
    }

    private void ActivateControls()
    {
      // The controls are enabled only when the element and its array parameter exist and access is
      // not NotAccessible. For example, ReadWrite enables all four boxes, and NotAccessible
      // disables and empties them.
      bool activate = ((this.editableEntity != null) && (this.editableEntity.CalibrationArrayParameter != null) && !(this.editableEntity.CalibrationArrayParameter.CalibrationAccess == CalibrationAccessKind.NotAccessible));

      this.textUniqueName.Enabled = activate;
      this.textVariableGroup.Enabled = activate;
      this.textDisplayIdentifer.Enabled = activate;
      this.textDisplayFormat.Enabled = activate;

      // The bindings are dropped before the boxes are emptied, so writing String.Empty does not
      // push empty values into the array wrapper. The wrapper's error list is cleared as well, so
      // no stale validation errors remain.
      if (!activate)
      {
        this.ClearCalibrationBinding();

        if (this.editableCalArrayEntity != null)
        {
          this.editableCalArrayEntity.ErrorList.Clear();
        }

        this.textUniqueName.Text = String.Empty;
        this.textVariableGroup.Text = String.Empty;
        this.textDisplayIdentifer.Text = String.Empty;
        this.textDisplayFormat.Text = String.Empty;
      }
    }

    /// <summary>
    /// Shows a subdialog.
    /// </summary>
    /// <param name="entity">The element on which the subdialog is based.</param>
    /// <returns>The DialogResult.</returns>
    /// <remarks>Supported by the SystemDesk AutomationInterface.</remarks>
    public override DialogResult ShowSubDialog(object entity)
    {
      // Without a dialog manager no subdialog opens and the call reports Cancel.
      if (this.DialogManager != null)
      {
        return this.dialogManager.ShowDialog(entity, this);
      }

      return DialogResult.Cancel;
    }

    /// <summary>
    /// Handles the Cancel button event.
    /// </summary>
    /// <param name="sender">Event source.</param>
    /// <param name="e">Event arguments.</param>
    public override void OnButtonCancelClicked(object sender, System.EventArgs e)
    {
      if (this.iPool != null)
      {
        // Discards the pool's working copy before the base class closes the dialog.
        this.iPool.CancelDialog();
      }

      base.OnButtonCancelClicked(sender, e);
    }

    /// <summary>
    /// Handles the Accept button event.
    /// </summary>
    /// <param name="sender">Event source.</param>
    /// <param name="e">Event arguments.</param>
    /// <returns><b>True</b>, if no errors are detected, otherwise <b>False</b>.</returns>
    public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
    {
      // The pool session is ended only after a successful accept; on failure it stays open so the
      // user can correct the input.
      bool success = base.OnButtonAcceptClicked(sender, e);
      if (success)
      {
        if (this.iPool != null)
        {
          this.iPool.CancelDialog();
        }
      }

      return success;
    }

    /// <summary>
    /// Handles the Apply button event.
    /// </summary>
    /// <param name="sender">Event source.</param>
    /// <param name="e">Event arguments.</param>
    public override void OnButtonApplyClicked(object sender, System.EventArgs e)
    {
      // If either wrapper reports invalid data, isValid is set to false and the base handler runs
      // without the copy being applied to the pool.
      if (!this.editableEntity.IsValid || ((this.editableCalArrayEntity != null) && !this.editableCalArrayEntity.IsValid))
      {
        this.isValid = false;

        base.OnButtonApplyClicked(sender, e);
        return;
      }

      try
      {
        this.isValid = true;
        // Shows a wait cursor while the pool applies the copy; the finally block restores it even
        // if ApplyDialog throws.
        Cursor.Current = Cursors.WaitCursor;
        Cursor.Show();

        if (this.iPool != null)
        {
          this.iPool.ApplyDialog();
        }

        // Apply stays disabled until an edit calls ActivateApply again.
        this.ButtonApply.Enabled = false;

        //update name & caption
        this.Text = this.editableEntity.DialogCaption;
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Handles the Help button event.
    /// </summary>
    /// <param name="sender">Event source.</param>
    /// <param name="e">Event arguments.</param>
    public override void OnButtonHelpClicked(object sender, System.EventArgs e)
    {
      // These are the default selectors for HelpManager; the selected tab decides the context
      // value, and an unmatched tab also switches the page value.
      int helpFileSelector = 101;
      int pageSelector = 730;
      int contextSelector = 0;

      if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
      {
        contextSelector = 400;
      }
      else if (this.tabControlInternal.SelectedTab == this.tabPageCalibration)
      {
        contextSelector = 401;
      }
      else if (this.tabControlInternal.SelectedTab == this.tabPageComSpec)
      {
        contextSelector = 679;
      }
      else
      {
        pageSelector = 130;
        contextSelector = 361;
      }

      // Help is shown only if HelpManager produced a context for these selectors.
      this.helpContext = HelpManager.CreateHelpContext(helpFileSelector, pageSelector, contextSelector);
      if (this.helpContext != null)
      {
        this.helpContext.Show();
      }
    }

    private void OnCalibrationArray_BindingComplete(Object sender, BindingCompleteEventArgs e)
    {
      if (e.Binding.IsBinding && (e.BindingCompleteState == BindingCompleteState.Success))
      {
        // After a successful first push, the control refreshes whenever the source raises a
        // property change.
        e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
      }
    }

    private void OnDropDownAccessChanged(object sender, System.EventArgs e)
    {
      // The order matters: Apply is enabled, the chosen kind is tried on the entity, the controls
      // are re-evaluated, and the boxes are rebound only when the resulting access is not
      // NotAccessible.
      this.ActivateApply(sender, e);

      // set calibrationAccess to entity and chenge write protection
      this.editableEntity.CalibrationArrayParameter.TrySetCalibrationAccess((CalibrationAccessKind)this.dropDownAccess.SelectedValue);
      // The access kind is read back from the entity after TrySetCalibrationAccess, so a value the
      // entity refuses does not drive the enabling.
      this.ActivateControls();
      this.SetCalibrationBinding(this.editableEntity.CalibrationArrayParameter.CalibrationAccess != CalibrationAccessKind.NotAccessible);
    }

    private void OnIsComSpecAvailable_CheckStateChanged(Object sender, EventArgs e)
    {
      // The element wrapper is updated first, so ResetBindings shows the init value for the new
      // availability.
      this.editableEntity.IsComSpecAvailable = this.checkIsComSpecAvailable.Checked;
      this.initValueControl.ResetBindings();
      this.ActivateApply(sender, e);
    }

    private void OnButtonDeleteElemntGroupClick()
    {
      // Deleting removes the SwAddrMethod from the wrapped variable and leaves only the selection
      // button enabled.
      this.textButtonSwAddrMethod.Text = String.Empty;
      (this.editableEntity.EditableEntity as CalibrationElementValue).CalibrationArrayValue.WrappedVariable.SetNewSwAddrMethodInstance(null);
      this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = false;
      this.textButtonSwAddrMethod.ButtonControl.Enabled = true;
      this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
    }

    private void OnButtonSelectElemntGroupClick()
    {
      // Candidates come from the project library of the edited copy; the using block disposes the
      // selection dialog after it closes.
      using (LibraryElementSelectionDialog selDlg = LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(this.entityCopy.GetProject().ProjectLibrary, null, this.DialogManager))
      {
        if (selDlg.ShowDialog(this) == DialogResult.OK)
        {
          // A new instance is set only when none exists or a different element was chosen;
          // re-selecting the current one changes nothing.
          if ((this.editableEntity.EditableEntity.CalibrationArrayValue.WrappedVariable.SwAddrMethod == null) || (this.editableEntity.EditableEntity.CalibrationArrayValue.WrappedVariable.SwAddrMethod != selDlg.SelectedElement))
          {
            this.editableEntity.EditableEntity.CalibrationArrayValue.WrappedVariable.SetNewSwAddrMethodInstance(selDlg.SelectedElement as SwAddrMethod);
            this.textButtonSwAddrMethod.Text = this.editableEntity.EditableEntity.CalibrationArrayValue.WrappedVariable.SwAddrMethod.Name;
            this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = true;
            this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
            this.textButtonSwAddrMethod.ButtonDelete.Enabled = true;
          }
        }
      }
    }

    private void OnButtonSwAddrMethodLocalElementClick()
    {
      // Opens the referenced SwAddrMethod in its own dialog; nothing happens without a dialog
      // manager.
      if (this.DialogManager != null)
      {
        this.DialogManager.ShowDialog(this.editableEntity.EditableEntity.CalibrationArrayValue.WrappedVariable.SwAddrMethod);
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The components container owns the binding source and error provider created in
      // InitializeComponent.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Initializes the dialog.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalibrationElementValueDialog));
      this.tabPageCalibration = new System.Windows.Forms.TabPage();
      this.textButtonDataType = new TextButtonControl();
      this.textDisplayFormat = new TextControl();
      this.textDisplayIdentifer = new TextControl();
      this.textVariableGroup = new TextControl();
      this.textUniqueName = new TextControl();
      this.dropDownAccess = new DropDownControl();
      this.labelCustomDataType = new LabelBaseControl();
      this.labelDisplayFormat = new LabelBaseControl();
      this.labelDisplayIdentifer = new LabelBaseControl();
      this.labelVariableGroup = new LabelBaseControl();
      this.labelUniqueName = new LabelBaseControl();
      this.labelAccess = new LabelBaseControl();
      this.textButtonSwAddrMethod = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
      this.labelSwAddrMethod = new LabelBaseControl();
      this.checkIsComSpecAvailable = new CheckControl();
      this.tabPageComSpec = new TabPage();
      this.initValueControl = new InitValueControl();
      this.commonBindingSourceCalibrationArray = new CommonBindingSource(this.components);
      this.commonErrorProviderCalibrationArray = new CommonErrorProvider(this.components);
      this.labelBaseControl1 = new LabelBaseControl();
      this.categoryText = new TextControl();
      this.labelBaseControl2 = new LabelBaseControl();
      this.recordLayoutText = new TextControl();
      this.dataTypeValuePropertiesUserControl = new DataTypeValuePropertiesUserControl();
      this.supportHintLabel = new Label();
      this.tabPageGeneral.SuspendLayout();
      this.tabControlInternal.SuspendLayout();
      this.panelMain.SuspendLayout();
      this.panelContents.SuspendLayout();
      this.tabPageCalibration.SuspendLayout();
      this.tabPageComSpec.SuspendLayout();
      ((ISupportInitialize)(this.commonBindingSourceCalibrationArray)).BeginInit();
      ((ISupportInitialize)(this.commonErrorProviderCalibrationArray)).BeginInit();
      this.SuspendLayout();
      // 
      // tabPageGeneral
      // 
      this.tabPageGeneral.Controls.Add(this.supportHintLabel);
      this.tabPageGeneral.Controls.Add(this.labelBaseControl2);
      this.tabPageGeneral.Controls.Add(this.recordLayoutText);
      this.tabPageGeneral.Controls.Add(this.labelBaseControl1);
      this.tabPageGeneral.Controls.Add(this.categoryText);
      this.tabPageGeneral.Controls.Add(this.dataTypeValuePropertiesUserControl);
      this.tabPageGeneral.Controls.Add(this.textButtonSwAddrMethod);
      this.tabPageGeneral.Controls.Add(this.labelSwAddrMethod);
      this.tabPageGeneral.Size = new System.Drawing.Size(534, 366);
      this.tabPageGeneral.Controls.SetChildIndex(this.labelSwAddrMethod, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.textButtonSwAddrMethod, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.dataTypeValuePropertiesUserControl, 0);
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
      this.tabControlInternal.Controls.Add(this.tabPageComSpec);
      this.tabControlInternal.Size = new System.Drawing.Size(542, 392);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageCalibration, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
      // 
      // panelMain
      // 
      this.panelMain.Size = new System.Drawing.Size(542, 414);
      // 
      // panelContents
      // 
      this.panelContents.Size = new System.Drawing.Size(542, 392);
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
      this.dropDownAccess.MinimumSize = new System.Drawing.Size(100, 20);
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
      this.textButtonSwAddrMethod.Location = new System.Drawing.Point(103, 262);
      this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = false;
      this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
      this.textButtonSwAddrMethod.MaximumSize = new System.Drawing.Size(10000, 20);
      this.textButtonSwAddrMethod.Name = "textButtonSwAddrMethod";
      this.textButtonSwAddrMethod.ReadOnly = true;
      this.textButtonSwAddrMethod.ShowDeleteButton = true;
      this.textButtonSwAddrMethod.ShowLocalElementButton = true;
      this.textButtonSwAddrMethod.Size = new System.Drawing.Size(230, 20);
      this.textButtonSwAddrMethod.TabIndex = 5;
      this.textButtonSwAddrMethod.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonSwAddrMethod.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonSwAddrMethod.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonSwAddrMethod.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonSwAddrMethod.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonDeleteElemntGroupClick);
      this.textButtonSwAddrMethod.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSelectElemntGroupClick);
      this.textButtonSwAddrMethod.ButtonLocalElementClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSwAddrMethodLocalElementClick);
      // 
      // labelSwAddrMethod
      // 
      this.labelSwAddrMethod.AccessibleName = "dsLabel";
      this.labelSwAddrMethod.Location = new System.Drawing.Point(7, 266);
      this.labelSwAddrMethod.Name = "labelSwAddrMethod";
      this.labelSwAddrMethod.Size = new System.Drawing.Size(83, 13);
      this.labelSwAddrMethod.TabIndex = 4;
      this.labelSwAddrMethod.Text = "SwAddrMethod:";
      // 
      // checkIsComSpecAvailable
      // 
      this.checkIsComSpecAvailable.AccessibleName = "dsCheckBox";
      this.checkIsComSpecAvailable.Appearance = System.Windows.Forms.Appearance.Normal;
      this.checkIsComSpecAvailable.Checked = false;
      this.checkIsComSpecAvailable.CheckState = System.Windows.Forms.CheckState.Unchecked;
      this.checkIsComSpecAvailable.Location = new System.Drawing.Point(9, 12);
      this.checkIsComSpecAvailable.Name = "checkIsComSpecAvailable";
      this.checkIsComSpecAvailable.Size = new System.Drawing.Size(117, 17);
      this.checkIsComSpecAvailable.TabIndex = 0;
      this.checkIsComSpecAvailable.Text = "ComSpec available";
      // 
      // tabPageComSpec
      // 
      this.tabPageComSpec.Controls.Add(this.checkIsComSpecAvailable);
      this.tabPageComSpec.Controls.Add(this.initValueControl);
      this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
      this.tabPageComSpec.Name = "tabPageComSpec";
      this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageComSpec.Size = new System.Drawing.Size(534, 333);
      this.tabPageComSpec.TabIndex = 3;
      this.tabPageComSpec.Text = "ComSpec";
      this.tabPageComSpec.UseVisualStyleBackColor = true;
      // 
      // initValueControl
      // 
      this.initValueControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.initValueControl.AutoSize = false;
      this.initValueControl.Location = new System.Drawing.Point(3, 30);
      this.initValueControl.Margin = new System.Windows.Forms.Padding(0);
      this.initValueControl.Name = "initValueControl";
      this.initValueControl.Size = new System.Drawing.Size(534, 26);
      this.initValueControl.TabIndex = 0;
      // 
      // commonErrorProviderCalibrationArray
      // 
      this.commonErrorProviderCalibrationArray.ContainerControl = this;
      this.commonErrorProviderCalibrationArray.DataSource = this.commonBindingSourceCalibrationArray;
      // 
      // labelBaseControl1
      // 
      this.labelBaseControl1.AccessibleName = "dsLabel";
      this.labelBaseControl1.Location = new System.Drawing.Point(6, 292);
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
      this.categoryText.Size = new System.Drawing.Size(230, 20);
      this.categoryText.TabIndex = 3;
      this.categoryText.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.categoryText.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      // 
      // labelBaseControl2
      // 
      this.labelBaseControl2.AccessibleName = "dsLabel";
      this.labelBaseControl2.Location = new System.Drawing.Point(6, 318);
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
      this.recordLayoutText.Size = new System.Drawing.Size(230, 20);
      this.recordLayoutText.TabIndex = 4;
      this.recordLayoutText.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.recordLayoutText.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      // 
      // dataTypeValuePropertiesUserControl
      // 
      this.dataTypeValuePropertiesUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dataTypeValuePropertiesUserControl.ArrayControlIsEnabled = true;
      this.dataTypeValuePropertiesUserControl.Location = new System.Drawing.Point(3, 100);
      this.dataTypeValuePropertiesUserControl.MaxValueControlIsEnabled = true;
      this.dataTypeValuePropertiesUserControl.MinValueControlIsEnabled = true;
      this.dataTypeValuePropertiesUserControl.Name = "dataTypeValuePropertiesUserControl";
      this.dataTypeValuePropertiesUserControl.Size = new System.Drawing.Size(528, 160);
      this.dataTypeValuePropertiesUserControl.TabIndex = 1;
      // 
      // supportHintLabel
      // 
      this.supportHintLabel.AutoSize = true;
      this.supportHintLabel.Image = ((System.Drawing.Image)(resources.GetObject("supportHintLabel.Image")));
      this.supportHintLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.supportHintLabel.Location = new System.Drawing.Point(6, 338);
      this.supportHintLabel.Name = "supportHintLabel";
      this.supportHintLabel.Size = new System.Drawing.Size(262, 13);
      this.supportHintLabel.TabIndex = 18;
      this.supportHintLabel.Text = "Unsupported category, this element can\'t be edited     ";
      this.supportHintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CalibrationElementValueDialog
      // 
      this.ClientSize = new System.Drawing.Size(542, 449);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "CalibrationElementValueDialog";
      this.Text = "Calibration Element";
      this.tabPageGeneral.ResumeLayout(false);
      this.tabPageGeneral.PerformLayout();
      this.tabControlInternal.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.panelContents.ResumeLayout(false);
      this.tabPageCalibration.ResumeLayout(false);
      this.tabPageCalibration.PerformLayout();
      this.tabPageComSpec.ResumeLayout(false);
      this.tabPageComSpec.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibrationArray)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderCalibrationArray)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
