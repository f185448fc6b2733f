/*
 * Edits an OperationArgument in a tabbed dialog that works on a copy handed out by the element
 * pool, never on the object passed in. Setting DataObject opens a pool dialog session, wraps the
 * copy and binds the General tab (direction, datatype properties) and the Measurement tab (access,
 * unique name, group, display identifier, format). The measurement text fields are enabled and
 * bound only while both the argument and its measurement data have an access other than
 * NotAccessible, and a change of access re-evaluates this. Apply trims redundant min/max values,
 * validates both wrappers and then calls ApplyDialog on the pool; Cancel and a successful Accept
 * end the session through CancelDialog. DataObject must be set before any button handler runs,
 * because iPool and editableEntity are assigned only there.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Components;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Components.Pool;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Dialog for editing an OperationArgument entity
  /// </summary>
  [EntityTypeAttribute(typeof(OperationArgument))]
  public class OperationArgumentDialog : GeneralAdvancedTabDialog, IPropertiesDialog
  {
    /// <summary>
    /// Copy returned by the pool's OpenDialog; every edit in this dialog goes to this object.
    /// </summary>
    private BaseElement entityCopy;
    /// <summary>
    /// Assigned only in the DataObject setter; the Cancel, Accept and Apply handlers dereference it
    /// without a check.
    /// </summary>
    private IPoolDialogHelper iPool;
    /// <summary>
    /// Wrapper around entityCopy and the data source of commonBindingSourceOperationArgument; null
    /// until InitDialog runs.
    /// </summary>
    private OperationArgumentEntityWrapper editableEntity;
    /// <summary>
    /// Created only when MeasurementDataBinding binds measurement data; while null, Apply treats
    /// the measurement side as valid.
    /// </summary>
    private MeasurementEntityWrapper editableMeasurementEntity;

    /// <summary>
    /// Model to dialog constructor
    /// </summary>
    public OperationArgumentDialog()
    {
      // Starts as valid so IsValid reports true before Apply has run; only OnButtonApplyClicked
      // changes it afterwards.
      isValid = true;
      InitializeComponent();

      // With CausesValidation off, moving focus onto the form itself does not raise validation on
      // the control that loses focus.
      CausesValidation = false;

      // These arrays fix the choices and their order; the bound Direction and CalibrationAccess
      // values must be among them to show as selected.
      dropDownDirection.AddRange(new object[] { ArgumentModeEnum.IN, ArgumentModeEnum.INOUT, ArgumentModeEnum.OUT });
      dropDownAccess.AddRange(new object[] { CalibrationAccessKind.NotAccessible, CalibrationAccessKind.ReadOnly, CalibrationAccessKind.ReadWrite });
      // Every binding on the argument source is switched to OnPropertyChanged control updates once
      // it completes, so wrapper changes reach the controls at once.
      commonBindingSourceOperationArgument.BindingComplete += new BindingCompleteEventHandler(OnOperationArgument_BindingComplete);

      // init button control image
      textButtonElementGroup.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
      // Runs after InitializeComponent, so it replaces the designer's Close glyph with the image
      // of a ProjectLibrary element.
      textButtonElementGroup.ButtonControl.Image = BaseElement.DefaultImageOfElement<ProjectLibrary>();
    }

    /// <summary>
    /// Default global state
    /// </summary>
    private bool isValid;

    /// <summary>
    /// Gets or sets the wrapped data object
    /// </summary>
    public override object DataObject
    {
      set
      {
        // Any other value is ignored, and the dialog then stays without an entity, pool or
        // bindings.
        if (value is OperationArgument)
        {
          iPool = BaseElement.Pool as IPoolDialogHelper;
          // Opens the pool editing session; the copy it returns is what InitDialog wraps and what
          // ApplyDialog or CancelDialog later commit or discard.
          entityCopy = iPool.OpenDialog((BaseElement)value, null) as BaseElement;
          InitDialog();
        }
      }
    }

    /// <summary>
    /// Initializes the dialog
    /// </summary>
    private void InitDialog()
    {
      // One assignment both stores the wrapper and makes it the binding source, so the controls
      // and editableEntity always refer to the same instance.
      commonBindingSourceOperationArgument.DataSource = editableEntity = new OperationArgumentEntityWrapper(entityCopy as OperationArgument);

      // The base dialog receives the wrapper, not the raw copy, so its own controls edit through
      // the same wrapper.
      base.DataObject = editableEntity;

      // The 'as' cast passes null if the copy does not implement IDataTypeProperties.
      dataTypePropertiesUserControl.InitDialog(entityCopy as IDataTypeProperties, this, DataTypePropertiesUserControl.LayoutType.Default);
      // Bindings are set up first; UpdateDataTypeInfo may then repair the entity, and
      // ActivateMeasurementControls runs last so it can remove measurement bindings that
      // SetDataBinding made for inaccessible data.
      SetDataBinding();
      UpdateDataTypeInfo();
      ActivateMeasurementControls();
    }

    /// <summary>
    /// Gets the global state
    /// </summary>
    public override bool IsValid
    {
      // Reflects the outcome of the last Apply, or true if Apply has not run.
      get { return isValid; }
    }

    /// <summary>
    /// Gets or sets the dialog manager for calles from the foreground
    /// </summary>
    public IDialogManager DialogManager { get; set; }

    public IValidationManager ValidationManager { get; set; }

    #region Section: Binding

    /// <summary>
    /// Applies the data bindings for all controls
    /// </summary>
    private void SetDataBinding()
    {
      // Without an entity nothing is bound and the controls keep their designer values.
      if (editableEntity != null)
      {
        #region Direction and/or access

        // The count check keeps repeated calls from adding a second binding or a second
        // SelectedIndexChanged handler.
        if (dropDownDirection.DataBindings.Count == 0)
        {
          // With OnPropertyChanged, each new selection is written straight into the wrapper's
          // Direction.
          dropDownDirection.DataBindings.Add("SelectedItem", commonBindingSourceOperationArgument, "Direction", true, DataSourceUpdateMode.OnPropertyChanged);
          dropDownDirection.SelectedIndexChanged += new EventHandler(ActivateApply);
        }

        if (dropDownAccess.DataBindings.Count == 0)
        {
          dropDownAccess.DataBindings.Add("SelectedItem", commonBindingSourceOperationArgument, "CalibrationAccess", true, DataSourceUpdateMode.OnPropertyChanged);
          // Access gets its own handler, because a change must also enable or disable the
          // measurement fields and rebind them.
          dropDownAccess.SelectedIndexChanged += new EventHandler(OnDropDownAccessChanged);
        }
        #endregion

        // SwAddrMethod
        if (editableEntity.EditableEntity.SwAddrMethodRef != null)
          textButtonElementGroup.Text = editableEntity.EditableEntity.SwAddrMethodRef.Name;
        // Measurement fields are bound whenever measurement data exists, whatever the access;
        // ActivateMeasurementControls decides afterwards whether they stay bound.
        MeasurementDataBinding();
      }
    }

    /// <summary>
    /// Applies the data binding for the measurement data
    /// </summary>
    private void MeasurementDataBinding()
    {
      // Any missing link in the chain leaves the measurement controls as they are.
      if (editableEntity != null && editableEntity.EditableEntity != null && editableEntity.EditableEntity.MeasurementData != null)
      {
        // A new wrapper is created only when the source differs from the entity's current
        // measurement data; otherwise the method returns and leaves the existing bindings in
        // place.
        if (commonBindingSourceMeasurement.DataSource != editableEntity.EditableEntity.MeasurementData)
        {
          editableMeasurementEntity = new MeasurementEntityWrapper(editableEntity.EditableEntity.MeasurementData);
          commonBindingSourceMeasurement.DataSource = editableMeasurementEntity;
        }
        else
        { 
          return; 
        }

        // Old bindings are cleared before new ones are added, because WinForms throws
        // ArgumentException when a second binding targets the same control property.
        ClearMeasurementBinding();
        SetErrorProviderProperties();

        // UniqueName
        textUniqueName.DataBindings.Add("Text", commonBindingSourceMeasurement, "UniqueName", true, DataSourceUpdateMode.OnPropertyChanged);
        // Editing any measurement text enables the Apply button through ActivateApply.
        textUniqueName.TextChanged += new EventHandler(ActivateApply);

        // VariableGroup
        textVariableGroup.DataBindings.Add("Text", commonBindingSourceMeasurement, "VariableGroup", true, DataSourceUpdateMode.OnPropertyChanged);
        textVariableGroup.TextChanged += new EventHandler(ActivateApply);

        // DisplayIdentifer
        textDisplayIdentifer.DataBindings.Add("Text", commonBindingSourceMeasurement, "DisplayIdentifier", true, DataSourceUpdateMode.OnPropertyChanged);
        textDisplayIdentifer.TextChanged += new EventHandler(ActivateApply);

        // DisplayFormat
        textDisplayFormat.DataBindings.Add("Text", commonBindingSourceMeasurement, "Format", true, DataSourceUpdateMode.OnPropertyChanged);
        textDisplayFormat.TextChanged += new EventHandler(ActivateApply);
      }
    }

    /// <summary>
    /// Sets the datasource in order to be able to specify which component catches the validation error
    /// </summary>
    private void SetErrorProviderProperties()
    {
      // The measurement error provider is pointed at the measurement source, so wrapper errors
      // show beside these fields rather than on the General tab.
      commonErrorProviderMeasurement.DataSource = commonBindingSourceMeasurement;
      // A negative padding of 18 pixels places the error icon inside the right edge of the text
      // box instead of beside it.
      commonErrorProviderMeasurement.SetIconPadding(textUniqueName, -18);
      commonErrorProviderMeasurement.SetIconPadding(textVariableGroup, -18);
    }

    /// <summary>
    /// Clears the control binding for measurement data
    /// </summary>
    private void ClearMeasurementBinding()
    {
      // Removes the bindings and any shown error icons, but not the TextChanged handlers attached
      // in MeasurementDataBinding.
      textUniqueName.DataBindings.Clear();
      textVariableGroup.DataBindings.Clear();
      textDisplayIdentifer.DataBindings.Clear();
      textDisplayFormat.DataBindings.Clear();
      textButtonElementGroup.DataBindings.Clear();
      commonErrorProviderMeasurement.Clear();
    }

    /// <summary>
    /// Handles the changing of the access control
    /// </summary>
    private void OnDropDownAccessChanged(object sender, EventArgs e)
    {
      // Order matters: Apply is enabled, the new access is written to the wrapper, enablement is
      // recomputed from that value, and only then are the measurement fields bound again.
      ActivateApply(sender, e);
      editableEntity.CalibrationAccess = (CalibrationAccessKind)dropDownAccess.SelectedValue;
      ActivateMeasurementControls();
      MeasurementDataBinding();
    }

    /// <summary>
    /// Handles the activate/ deactivate of the MeasurementData controls
    /// </summary>
    private void ActivateMeasurementControls()
    {
      // True only if all five conditions hold. Example: argument access ReadWrite but measurement
      // data access NotAccessible gives false, so the four fields are disabled.
      bool bActivated = (editableEntity != null && editableEntity.EditableEntity != null && editableEntity.EditableEntity.CalibrationAccess != CalibrationAccessKind.NotAccessible && editableEntity.EditableEntity.MeasurementData != null && (editableEntity.EditableEntity.MeasurementData).CalibrationAccess != CalibrationAccessKind.NotAccessible);

      textUniqueName.Enabled = bActivated;
      textVariableGroup.Enabled = bActivated;
      textDisplayIdentifer.Enabled = bActivated;
      textDisplayFormat.Enabled = bActivated;

      if (bActivated == false)
      {
        // Bindings are removed before the texts are blanked, so the empty strings below are not
        // pushed into the measurement wrapper; its errors are dropped so they no longer belong to
        // disabled fields.
        ClearMeasurementBinding();
        if (editableMeasurementEntity != null)
          editableMeasurementEntity.ErrorList.Clear();
        textUniqueName.Text = string.Empty;
        textVariableGroup.Text = string.Empty;
        textDisplayIdentifer.Text = string.Empty;
        textDisplayFormat.Text = string.Empty;
      }
    }

    #endregion

    #region Section: DataType helper

    /// <summary>
    /// Udates the datatype infos
    /// </summary>
    private void UpdateDataTypeInfo()
    {
      // The check result converts to bool; false means the variable does not match its datatype.
      ElementCheckResult result = editableEntity.EditableEntity.CheckVariableConsitency();
      if (!result)
      {
        base.IsValidData = false; // set false to command the later error disply
        // The message is shown first, and SynchronizeToDataType then realigns the variable with
        // its datatype.
        result.Message.Submit().Display();
        editableEntity.EditableEntity.SynchronizeToDataType();
      }
      else
        base.IsValidData = true;
    }

    /// <summary>
    /// Checks the datavalues of the local min and max values
    /// </summary>
    private void CheckLocalMinMaxValue()
    {
      // A local limit equal to the datatype's own limit is stored as null, so only real overrides
      // are kept. Example: datatype MinValue 0 and local MinValue 0 gives null, while local
      // MinValue 5 is kept.
      if (editableEntity != null && editableEntity.DataType != null)
      {
        if (editableEntity.MinValue == editableEntity.DataType.MinValue)
          editableEntity.MinValue = null;

        if (editableEntity.MaxValue == editableEntity.DataType.MaxValue)
          editableEntity.MaxValue = null;
      }
    }

    #endregion

    #region Sectione: Events

    /// <summary>
    /// Shows a sub dialog
    /// </summary>
    /// <param name="entity">Entity to edit</param>
    /// <returns>The result of the dialog</returns>
    public override DialogResult ShowSubDialog(object entity)
    {
      // Without a DialogManager no sub dialog is shown and Cancel is reported.
      if (DialogManager != null)
        return DialogManager.ShowDialog(entity, this);
      return DialogResult.Cancel;
    }

    /// <summary>
    /// Closes the dialog and rolls back the changes
    /// </summary>
    /// <param name="sender">The sender</param>
    /// <param name="e">Eventdata</param>
    public override void OnButtonCancelClicked(object sender, EventArgs e)
    {
      // The pool session is discarded before the base closes the dialog, so none of the copy's
      // edits are kept.
      iPool.CancelDialog();
      base.OnButtonCancelClicked(sender, e);
    }

    /// <summary>
    /// Accepts the changes and ends the dialog session of the pool if the accept is successful
    /// </summary>
    /// <param name="sender">The sender</param>
    /// <param name="e">Eventdata</param>
    public override bool OnButtonAcceptClicked(object sender, EventArgs e)
    {
      bool bAccepted = base.OnButtonAcceptClicked(sender, e);

      // The session is closed only after a successful accept; after a failed accept it stays open
      // so the user can keep editing.
      if (bAccepted)
        iPool.CancelDialog();

      return bAccepted;
    }

    /// <summary>
    /// Submit and commit the OperationArgument object to the database
    /// </summary>
    /// <param name="sender">The sender</param>
    /// <param name="e">Eventdata</param>
    public override void OnButtonApplyClicked(object sender, EventArgs e)
    {
      // Trimming runs before validation, so the values that are checked are the values that are
      // applied.
      CheckLocalMinMaxValue();
      if (!editableEntity.IsValid || (editableMeasurementEntity != null && !editableMeasurementEntity.IsValid))
      {
        // With IsValid false, the base handler processes the Apply with the failed state, and
        // nothing is pushed to the pool.
        isValid = false;
        base.OnButtonApplyClicked(sender, e);
      }
      else
      {
        try
        {
          isValid = true;
          // The wait cursor covers ApplyDialog; the finally block restores the default cursor even
          // if ApplyDialog throws.
          Cursor.Current = Cursors.WaitCursor;
          Cursor.Show();

          iPool.ApplyDialog();

          // Apply stays disabled until a change handler calls ActivateApply again; the caption is
          // refreshed from the wrapper after the apply.
          ButtonApply.Enabled = false;
          Text = editableEntity.DialogCaption;
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
      }
    }

    /// <summary>
    /// opens the context sensitive help dialig 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public override void OnButtonHelpClicked(object sender, EventArgs e)
    {
      // The General and Measurement tabs use help file 730 with their own page, and any other tab
      // falls back to file 130, page 361.
      int idFile = 730;

      int topicID = 101;
      int pageID = 0;
      if (this.tabControlInternal.SelectedTab == tabPageGeneral)
        pageID = 567;
      else if (this.tabControlInternal.SelectedTab == tabPageMeasurement)
        pageID = 568;
      else
      {
        idFile = 130;
        pageID = 361;
      }

      IHelpContext helpContext = HelpManager.CreateHelpContext(topicID, idFile, pageID);

      // If no help context is created, nothing is shown.
      if (helpContext != null)
      {
        helpContext.Show();
      }
    }

    /// <summary>
    /// Handles the binding complete event in order to refresh the databinding
    /// </summary>
    /// <param name="sender">The sender</param>
    /// <param name="e">The eventdata</param>
    private void OnOperationArgument_BindingComplete(object sender, BindingCompleteEventArgs e)
    {
      // Only bindings that are currently active are switched to immediate control updates.
      if (e.Binding.IsBinding)
        e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
    }

    /// <summary>
    /// Handles the text button delete click event
    /// </summary>
    private void OnButtonDeleteElemntGroupClick()
    {
      // Clears both the shown name and the reference on the copy; the change becomes lasting only
      // through Apply or Accept.
      textButtonElementGroup.Text = string.Empty;
      editableEntity.EditableEntity.SwAddrMethodRef = null;
    }

    /// <summary>
    /// Handles the text button ellipsis click event
    /// </summary>
    private void OnButtonSelectElemntGroupClick()
    {
      // The selection dialog lists the project library of the copy and starts from the current
      // reference; 'using' disposes it after it closes.
      using (LibraryElementSelectionDialog addrMethodSelectionDialogNew = LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(entityCopy.GetProject().ProjectLibrary, editableEntity.EditableEntity.SwAddrMethodRef, DialogManager))
      {
        // Only OK changes the reference; any other result leaves it and the text unchanged.
        if (addrMethodSelectionDialogNew.ShowDialog(this) == DialogResult.OK)
        {
          editableEntity.EditableEntity.SwAddrMethodRef = (SwAddrMethod)addrMethodSelectionDialogNew.SelectedElement;
          textButtonElementGroup.Text = editableEntity.EditableEntity.SwAddrMethodRef.Name;
        }
      }
    }
    #endregion

    #region Designer

    /// <summary>
    /// Owns the binding sources and error providers created in InitializeComponent, so Dispose
    /// releases them together.
    /// </summary>
    private IContainer components;
    private DropDownControl dropDownDirection;
    private LabelBaseControl labeDirection;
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
    private CommonBindingSource commonBindingSourceMeasurement;
    private TextButtonControl textButtonElementGroup;
    private CommonErrorProvider commonErrorProviderOperationArgument;
    private CommonErrorProvider commonErrorProviderMeasurement;
    private DataTypePropertiesUserControl dataTypePropertiesUserControl;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on an explicit dispose; the base class then frees its
      // own resources.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.labeDirection = new LabelBaseControl();
      this.dropDownDirection = new DropDownControl();
      this.commonBindingSourceOperationArgument = new CommonBindingSource(this.components);
      this.tabPageMeasurement = new TabPage();
      this.textButtonElementGroup = new TextButtonControl();
      this.textDisplayFormat = new TextControl();
      this.textDisplayIdentifer = new TextControl();
      this.textVariableGroup = new TextControl();
      this.textUniqueName = new TextControl();
      this.dropDownAccess = new DropDownControl();
      this.labelDisplayFormat = new LabelBaseControl();
      this.labelElementGroup = new LabelBaseControl();
      this.labelDisplayIdentifer = new LabelBaseControl();
      this.labelVariableGroup = new LabelBaseControl();
      this.labelUniqueName = new LabelBaseControl();
      this.labelAccess = new LabelBaseControl();
      this.commonBindingSourceMeasurement = new CommonBindingSource(this.components);
      this.commonErrorProviderOperationArgument = new CommonErrorProvider(this.components);
      this.commonErrorProviderMeasurement = new CommonErrorProvider(this.components);
      this.dataTypePropertiesUserControl = new DataTypePropertiesUserControl();
      this.tabPageGeneral.SuspendLayout();
      this.tabControlInternal.SuspendLayout();
      this.panelMain.SuspendLayout();
      this.panelContents.SuspendLayout();
      ((ISupportInitialize)(this.commonBindingSourceOperationArgument)).BeginInit();
      this.tabPageMeasurement.SuspendLayout();
      ((ISupportInitialize)(this.commonBindingSourceMeasurement)).BeginInit();
      ((ISupportInitialize)(this.commonErrorProviderOperationArgument)).BeginInit();
      ((ISupportInitialize)(this.commonErrorProviderMeasurement)).BeginInit();
      this.SuspendLayout();
      // 
      // tabPageGeneral
      // 
      this.tabPageGeneral.Controls.Add(this.dataTypePropertiesUserControl);
      this.tabPageGeneral.Controls.Add(this.dropDownDirection);
      this.tabPageGeneral.Controls.Add(this.labeDirection);
      this.tabPageGeneral.Size = new Size(534, 340);
      this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.labeDirection, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.dropDownDirection, 0);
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
      // labeDirection
      // 
      this.labeDirection.AccessibleName = "dsLabel";
      this.labeDirection.Location = new Point(8, 267);
      this.labeDirection.Name = "labeDirection";
      this.labeDirection.Size = new Size(52, 13);
      this.labeDirection.TabIndex = 2;
      this.labeDirection.Text = "Direction:";
      // 
      // dropDownDirection
      // 
      this.dropDownDirection.AccessibleName = "dsDropDown";
      this.dropDownDirection.AutoSize = false;
      this.dropDownDirection.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.dropDownDirection.Location = new Point(103, 263);
      this.dropDownDirection.MaximumSize = new Size(10000, 20);
      this.dropDownDirection.MinimumSize = new Size(30, 20);
      this.dropDownDirection.Name = "dropDownDirection";
      this.dropDownDirection.ReadOnly = false;
      this.dropDownDirection.RegExMask = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.dropDownDirection.SelectedIndex = -1;
      this.dropDownDirection.SelectedItem = "1";
      this.dropDownDirection.SelectedValue = "1";
      this.dropDownDirection.Size = new Size(231, 20);
      this.dropDownDirection.TabIndex = 3;
      this.dropDownDirection.Text = "1";
      this.dropDownDirection.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.dropDownDirection.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
      this.tabPageMeasurement.Location = new Point(4, 22);
      this.tabPageMeasurement.Name = "tabPageMeasurement";
      this.tabPageMeasurement.Padding = new Padding(3);
      this.tabPageMeasurement.Size = new Size(534, 340);
      this.tabPageMeasurement.TabIndex = 2;
      this.tabPageMeasurement.Text = "Measurement";
      this.tabPageMeasurement.UseVisualStyleBackColor = true;
      // 
      // textButtonElementGroup
      // 
      this.textButtonElementGroup.AccessibleName = "dsTextButton";
      this.textButtonElementGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.textButtonElementGroup.AutoSize = false;
      this.textButtonElementGroup.ButtonCaption = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonElementGroup.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
      this.textButtonElementGroup.ButtonLocalElementCaption = " L ";
      this.textButtonElementGroup.Location = new Point(146, 140);
      this.textButtonElementGroup.MaximumSize = new Size(10000, 20);
      this.textButtonElementGroup.Name = "textButtonElementGroup";
      this.textButtonElementGroup.ReadOnly = true;
      this.textButtonElementGroup.ShowDeleteButton = true;
      this.textButtonElementGroup.ShowLocalElementButton = false;
      this.textButtonElementGroup.Size = new Size(370, 20);
      this.textButtonElementGroup.TabIndex = 5;
      this.textButtonElementGroup.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonElementGroup.ToolTipForButtonDelete = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonElementGroup.ToolTipForButtonEllipsis = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonElementGroup.ToolTipForButtonLocalElement = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonElementGroup.Visible = false;
      this.textButtonElementGroup.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDeleteElemntGroupClick);
      this.textButtonElementGroup.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnButtonSelectElemntGroupClick);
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
      this.textDisplayFormat.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textDisplayFormat.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
      this.textDisplayIdentifer.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textDisplayIdentifer.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
      this.textVariableGroup.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textVariableGroup.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
      this.textUniqueName.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textUniqueName.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      // 
      // dropDownAccess
      // 
      this.dropDownAccess.AccessibleName = "dsDropDown";
      this.dropDownAccess.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.dropDownAccess.AutoSize = false;
      this.dropDownAccess.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.dropDownAccess.Location = new Point(146, 10);
      this.dropDownAccess.MaximumSize = new Size(10000, 20);
      this.dropDownAccess.MinimumSize = new Size(100, 20);
      this.dropDownAccess.Name = "dropDownAccess";
      this.dropDownAccess.ReadOnly = false;
      this.dropDownAccess.RegExMask = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.dropDownAccess.SelectedIndex = -1;
      this.dropDownAccess.SelectedItem = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.dropDownAccess.SelectedValue = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.dropDownAccess.Size = new Size(120, 20);
      this.dropDownAccess.TabIndex = 0;
      this.dropDownAccess.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.dropDownAccess.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      // 
      // labelDisplayFormat
      // 
      this.labelDisplayFormat.AccessibleName = "dsLabel";
      this.labelDisplayFormat.Location = new Point(8, 118);
      this.labelDisplayFormat.Name = "labelDisplayFormat";
      this.labelDisplayFormat.Size = new Size(76, 13);
      this.labelDisplayFormat.TabIndex = 18;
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
      this.labelDisplayIdentifer.TabIndex = 13;
      this.labelDisplayIdentifer.Text = "Display identifer:";
      // 
      // labelVariableGroup
      // 
      this.labelVariableGroup.AccessibleName = "dsLabel";
      this.labelVariableGroup.Location = new Point(8, 66);
      this.labelVariableGroup.Name = "labelVariableGroup";
      this.labelVariableGroup.Size = new Size(106, 13);
      this.labelVariableGroup.TabIndex = 11;
      this.labelVariableGroup.Text = "Variable group (A2L):";
      // 
      // labelUniqueName
      // 
      this.labelUniqueName.AccessibleName = "dsLabel";
      this.labelUniqueName.Location = new Point(8, 40);
      this.labelUniqueName.Name = "labelUniqueName";
      this.labelUniqueName.Size = new Size(101, 13);
      this.labelUniqueName.TabIndex = 10;
      this.labelUniqueName.Text = "Unique name (A2L):";
      // 
      // labelAccess
      // 
      this.labelAccess.AccessibleName = "dsLabel";
      this.labelAccess.Location = new Point(8, 14);
      this.labelAccess.Name = "labelAccess";
      this.labelAccess.Size = new Size(45, 13);
      this.labelAccess.TabIndex = 7;
      this.labelAccess.Text = "Access:";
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
      // dataTypePropertiesUserControl
      // 
      this.dataTypePropertiesUserControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.dataTypePropertiesUserControl.Location = new Point(3, 100);
      this.dataTypePropertiesUserControl.Name = "dataTypePropertiesUserControl";
      this.dataTypePropertiesUserControl.Size = new Size(528, 163);
      this.dataTypePropertiesUserControl.TabIndex = 1;
      // 
      // OperationArgumentDialog
      // 
      this.ClientSize = new Size(542, 423);
      this.Name = "OperationArgumentDialog";
      this.Text = "OperationArgument";
      this.tabPageGeneral.ResumeLayout(false);
      this.tabPageGeneral.PerformLayout();
      this.tabControlInternal.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.panelContents.ResumeLayout(false);
      ((ISupportInitialize)(this.commonBindingSourceOperationArgument)).EndInit();
      this.tabPageMeasurement.ResumeLayout(false);
      this.tabPageMeasurement.PerformLayout();
      ((ISupportInitialize)(this.commonBindingSourceMeasurement)).EndInit();
      ((ISupportInitialize)(this.commonErrorProviderOperationArgument)).EndInit();
      ((ISupportInitialize)(this.commonErrorProviderMeasurement)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
