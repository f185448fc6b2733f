/*
 * Shows the properties of a ClientServerInterfaceType: an is-service check box on the General tab,
 * plus grids of operations and application errors. Setting DataObject either asks the pool for a
 * working copy of the entity or uses the entity itself. It then wraps that object in a
 * ClientServerInterfaceTypeEntityWrapper, which the binding sources and grids read. The grids'
 * New, Delete and Properties buttons change the wrapper's lists and open sub-dialogs through the
 * dialog manager. Apply sends pool changes once the wrapper is valid, and Accept and Cancel both
 * call the pool's CancelDialog, so DataObject must be set before any button is used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Adds Operations and Application Errors tabs to the general/advanced tab dialog base.
  /// </summary>
  [EntityType(typeof(ClientServerInterfaceType))]
  public class ClientServerInterfaceTypeDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.GeneralAdvancedTabDialog,
    IPropertiesDialog
  {
    #region // Members

    /// <summary>
    /// Holds the pool's copy when canCopied is true; otherwise it holds the caller's own object, so
    /// edits then go straight to that object.
    /// </summary>
    private BaseElement entityCopy;
    /// <summary>
    /// Taken from BaseElement.Pool when DataObject is set and stays null until then. Cancel, Accept
    /// and Apply all call it.
    /// </summary>
    private IPoolDialogHelper iPool;

    /// <summary>
    /// The check box and both grids bind to this wrapper. The Operations New handler replaces it
    /// after its sub-dialog, so it must be rebound each time it changes.
    /// </summary>
    private ClientServerInterfaceTypeEntityWrapper editableEntity;

    private IDialogManager dialogManager;
    private IValidationManager validationManager;

    private IHelpContext helpContext;
    #endregion

    #region // Controls

    private IContainer components;

    private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkControlIsService;

    private TabPage tabPageApplicationErrors;
    private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControl1;
    private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceService;
    private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceApplicationErrors;

    #endregion

    private TabPage tabPageOperations;
    private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridOperations;
    private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceOperations;

    private GridColumn gridColumnOperationName;
    private GridColumn gridColumnOperationArguments;
    private GridColumn gridColumnApplicationErrors;
    private GridColumn gridColumnOperationDescription;
    private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridApplicationErrors;
    private GridColumn gridColumnApplicationErrorName;
    private GridColumn gridColumnApplicationErrorCode;
    private GridColumn gridColumnApplicationErrorKind;
    private GridColumn gridColumnApplicationErrorTemporalBehavior;
    private GridColumn gridColumnApplicationErrorDescription;
    private torneTec.SystemDesk.DialogFoundation.Controls.GridBaseControl GridBaseControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private GridColumn colIsService;
    private GridColumn colEntityName;
    private GridColumn colDescription;
    private GridColumn colAuthor;
    private GridColumn colIsLibraryEntity;
    private GridColumn colFileAttributeDataList;
    private GridColumn colStringAttributeDataList;
    private GridColumn colEditableEntity;
    private GridColumn colErrorList;
    private GridColumn colMessageContainer;
    private GridColumn colIsValid;
    private GridColumn colError;

    public ClientServerInterfaceTypeDialog()
    {
      InitializeComponent();
      // Turns off control validation events for the form; Apply checks validity through the
      // wrapper instead.
      CausesValidation = false;

      // Wires the grid buttons once, before any entity exists. Only the New and Delete handlers
      // check for a null wrapper.
      InitEvenHandlers();
    }

    /// <summary>
    /// Returned by IsValid. Apply sets it false when the wrapper is invalid and true when it is
    /// valid.
    /// </summary>
    private Boolean isValid = true;
    private Boolean canCopied = true;

    /// <summary>
    /// Passing false makes DataObject edit the given entity itself rather than a copy opened by the
    /// pool.
    /// </summary>
    public ClientServerInterfaceTypeDialog(Boolean canCopied)
      : this()
    {
      this.canCopied = canCopied;
    }

    #region // General utilities

    private void InitEvenHandlers()
    {
      gridOperations.NewClicked += OnOperationsNewClicked;
      gridOperations.DeleteClicked += OnOperationsDeleteClicked;
      gridOperations.PropertiesClicked += OnShowOperationsPropertiesDialog;

      gridApplicationErrors.NewClicked += OnApplicationErrorsNewClicked;
      gridApplicationErrors.DeleteClicked += OnApplicationErrorsDeleteClicked;
      gridApplicationErrors.PropertiesClicked += OnShowApplicationErrorsPropertiesDialog;
    }

    public override object DataObject
    {
      set
      {
        // Any value that is not a ClientServerInterfaceType is ignored, so the previous entity,
        // wrapper and bindings stay in place.
        if (value is ClientServerInterfaceType)
        {
          iPool = BaseElement.Pool as IPoolDialogHelper;
          if (canCopied)
          {
            // OpenDialog is called with a null second argument, and its result is cast to the
            // element that is edited.
            entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
          }
          else
          {
            entityCopy = value as BaseElement;
          }
          InitDialog();
        }
      }
    }

    /// <summary>
    /// The order matters: the wrapper must exist before the base receives it and before
    /// SetDataBinding reads its Operations and ApplicationErrors.
    /// </summary>
    private void InitDialog()
    {
      editableEntity = new ClientServerInterfaceTypeEntityWrapper(entityCopy as ClientServerInterfaceType);
      base.DataObject = editableEntity;
      SetDataBinding();
    }

    public override Boolean IsValid
    {
      get
      {
        return isValid;
      }
    }

    public TabControl GetTabControl
    {
      get
      {
        return tabControlInternal;
      }
    }

    /// <summary>
    /// Must be set for ShowSubDialog to open anything.
    /// </summary>
    public IDialogManager DialogManager
    {
      set { dialogManager = value; }
      get { return dialogManager; }
    }

    public IValidationManager ValidationManager
    {
      set { validationManager = value; }
      get { return validationManager; }
    }

    /// <summary>
    /// Without a dialog manager no sub-dialog is shown and Cancel is returned. The grid handlers
    /// ignore this result either way.
    /// </summary>
    public override DialogResult ShowSubDialog(object entity)
    {
      if (DialogManager != null)
        return dialogManager.ShowDialog(entity, this);
      return DialogResult.Cancel;
    }

    public override void OnButtonCancelClicked(object sender, EventArgs e)
    {
      // The pool's dialog is cancelled first, then the base cancel handler runs.
      iPool.CancelDialog();
      base.OnButtonCancelClicked(sender, e);
    }

    public override bool OnButtonAcceptClicked(object sender, EventArgs e)
    {
      // CancelDialog is called only when the base accept returns true; if it returns false, the
      // pool is left as it was.
      bool result = base.OnButtonAcceptClicked(sender, e);

      if (result)
        iPool.CancelDialog();
      return result;
    }

    public override void OnButtonApplyClicked(object sender, EventArgs e)
    {
      // An invalid wrapper goes to the base apply handler with isValid set false and never reaches
      // the pool. A valid one applies the pool, disables Apply and refreshes the caption, but does
      // not call the base handler.
      if (!editableEntity.IsValid)
      {
        isValid = false;
        base.OnButtonApplyClicked(sender, e);
        return;
      }

      try
      {
        isValid = true;
        Cursor.Current = Cursors.WaitCursor;
        Cursor.Show();

        iPool.ApplyDialog();

        ButtonApply.Enabled = false;
        Text = editableEntity.DialogCaption;
      }
      finally
      {
        // Runs in finally, so the default cursor comes back even if ApplyDialog throws.
        Cursor.Current = Cursors.Default;
      }
    }

    public override void OnButtonHelpClicked(object sender, EventArgs e)
    {
      // The control id follows the selected tab: General gives 310, Operations 311 and Application
      // Errors 312, all with dialog 730. Any other tab switches to dialog 130 and control 361. For
      // example, with Operations selected the context is (101, 730, 311).
      int page_id = 101;
      int dialog_id = 730;
      int control_id = 0;

      // select correct control touring dialog reference list and TAB
      if (tabControlInternal.SelectedTab == tabPageGeneral)
      {
        control_id = 310;
      }
      else if (tabControlInternal.SelectedTab == tabPageOperations)
      {
        control_id = 311;
      }
      else if (tabControlInternal.SelectedTab == tabPageApplicationErrors)
      {
        control_id = 312;
      }
      else
      {
        dialog_id = 130;
        control_id = 361;
      }

      helpContext = HelpManager.CreateHelpContext(page_id, dialog_id, control_id);
      // If CreateHelpContext returns null, no help is shown.
      if (helpContext != null)
        helpContext.Show();
    }

    #endregion

    #region // Event-Handler
    // 'New' clicked
    private void OnOperationsNewClicked(object sender, EventArgs e)
    {
      if (editableEntity != null)
      {
        // AddNewOperation may return null; then there is no sub-dialog and the grids are only
        // refreshed.
        Operation operation = editableEntity.AddNewOperation();
        if (operation != null)
        {
          gridOperations.View.RefreshData();
          ShowSubDialog(operation);
          // After the sub-dialog, a new wrapper is built from the old one's EditableEntity and
          // rebound, so the grids and the check box read fresh data.
          editableEntity = new ClientServerInterfaceTypeEntityWrapper(editableEntity.EditableEntity);
          SetDataBinding();
        }
        gridOperations.View.RefreshData();
        gridApplicationErrors.View.RefreshData();
      }
    }

    // 'Delete' clicked
    private void OnOperationsDeleteClicked(object sender, EventArgs e)
    {
      // Delete acts only when exactly one row is selected. The wrapper removes the item at the
      // grid's SelectedDataSourceIndex.
      if ((editableEntity != null) && (gridOperations.View.SelectedRowsCount == 1))
      {
        editableEntity.RemoveOperation(gridOperations.SelectedDataSourceIndex);
      }
      gridOperations.View.RefreshData();
    }

    // 'Properties' clicked
    private void OnShowOperationsPropertiesDialog(object sender, EventArgs e)
    {
      // Needs exactly one selected row. Both grids are refreshed, because editing an operation can
      // change what the errors grid shows.
      if (gridOperations.View.SelectedRowsCount == 1)
      {
        Operation operation = editableEntity.PropertiesOfOperation(gridOperations.SelectedDataSourceIndex);
        if (operation != null)
          ShowSubDialog(operation);
        gridOperations.View.RefreshData();
        gridApplicationErrors.View.RefreshData();
      }
    }

    // 'New' clicked
    private void OnApplicationErrorsNewClicked(object sender, EventArgs e)
    {
      if (editableEntity != null)
      {
        // Unlike operations, the wrapper is kept after this sub-dialog; only the errors grid is
        // refreshed.
        ApplicationError applicationError = editableEntity.AddNewApplicationError();
        if (applicationError != null)
        {
          gridApplicationErrors.View.RefreshData();
          ShowSubDialog(applicationError);
        }
        gridApplicationErrors.View.RefreshData();
      }
    }

    // 'Delete' clicked
    private void OnApplicationErrorsDeleteClicked(object sender, EventArgs e)
    {
      // Same single-row rule as the operation delete, applied to the wrapper's ApplicationErrors.
      if ((editableEntity != null) && (gridApplicationErrors.View.SelectedRowsCount == 1))
      {
        editableEntity.RemoveApplicationError(gridApplicationErrors.SelectedDataSourceIndex);
      }
      gridApplicationErrors.View.RefreshData();
    }

    // 'Properties' clicked
    private void OnShowApplicationErrorsPropertiesDialog(object sender, EventArgs e)
    {
      if (gridApplicationErrors.View.SelectedRowsCount == 1)
      {
        // The wrapper returns the error at the selected index; if it returns null, no sub-dialog
        // opens.
        ApplicationError applicationError = editableEntity.PropertiesOfApplicationError(gridApplicationErrors.SelectedDataSourceIndex);
        if (applicationError != null)
          ShowSubDialog(applicationError);
        gridApplicationErrors.View.RefreshData();
      }
    }

    #endregion

    #region // Data Binding

    private void SetDataBinding()
    {
      // Does nothing while no wrapper exists. Otherwise each binding source is pointed at the
      // current wrapper or one of its lists.
      if (editableEntity != null)
      {
        commonBindingSourceOperations.DataSource = editableEntity.Operations;
        commonBindingSourceApplicationErrors.DataSource = editableEntity.ApplicationErrors;
        commonBindingSourceService.DataSource = editableEntity;

        // Changes in either grid turn the Apply button on through ActivateApply.
        gridOperations.DataChanged += ActivateApply;
        gridApplicationErrors.DataChanged += ActivateApply;

        // Check,the property is IsService
        if (checkControlIsService.DataBindings.Count == 0)
        {
          // Added only when the check box has no bindings yet. It binds through
          // commonBindingSourceService, whose DataSource is swapped above on each rebinding.
          // OnPropertyChanged writes IsService to the wrapper on every click.
          checkControlIsService.DataBindings.Add("Checked", commonBindingSourceService, "IsService", false,
                                                 DataSourceUpdateMode.OnPropertyChanged);
          checkControlIsService.CheckStateChanged += ActivateApply;
        }
      }
    }

    #region Component Designer generated code

    /// <summary>
    /// Disposes the container holding the three binding sources before the base dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the tabs, grids and columns. Each column's FieldName must match a property name of
    /// the rows bound to it. The binding sources set as grid data sources here get their data only
    /// in SetDataBinding.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.checkControlIsService = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
      this.gridButtonControl1 = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
      this.tabPageApplicationErrors = new TabPage();
      this.gridApplicationErrors = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
      this.commonBindingSourceApplicationErrors = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
      this.gridColumnApplicationErrorName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnApplicationErrorCode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnApplicationErrorKind = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnApplicationErrorTemporalBehavior = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnApplicationErrorDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.commonBindingSourceService = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
      this.tabPageOperations = new TabPage();
      this.gridOperations = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
      this.commonBindingSourceOperations = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
      this.gridColumnOperationName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnOperationArguments = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnApplicationErrors = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnOperationDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.GridBaseControl = new torneTec.SystemDesk.DialogFoundation.Controls.GridBaseControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colIsService = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEntityName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAuthor = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIsLibraryEntity = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFileAttributeDataList = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colStringAttributeDataList = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEditableEntity = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colErrorList = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colMessageContainer = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tabPageGeneral.SuspendLayout();
      this.tabControlInternal.SuspendLayout();
      this.panelMain.SuspendLayout();
      this.panelContents.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl1.Grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl1.View)).BeginInit();
      this.tabPageApplicationErrors.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.Grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceApplicationErrors)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceService)).BeginInit();
      this.tabPageOperations.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridOperations.Grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridOperations.View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceOperations)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridBaseControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      this.SuspendLayout();
      // 
      // tabPageGeneral
      // 
      this.tabPageGeneral.Controls.Add(this.checkControlIsService);
      this.tabPageGeneral.Controls.SetChildIndex(this.checkControlIsService, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
      // 
      // tabControlInternal
      // 
      this.tabControlInternal.Controls.Add(this.tabPageOperations);
      this.tabControlInternal.Controls.Add(this.tabPageApplicationErrors);
      this.tabControlInternal.DoubleClick += OnShowApplicationErrorsPropertiesDialog;
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageApplicationErrors, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageOperations, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);

      // 
      // IsService
      // 
      this.checkControlIsService.AccessibleName = "dsCheckBox";
      this.checkControlIsService.Appearance = Appearance.Normal;
      this.checkControlIsService.Checked = false;
      this.checkControlIsService.CheckState = CheckState.Unchecked;
      this.checkControlIsService.Location = new System.Drawing.Point(103, 105);
      this.checkControlIsService.Name = "checkControlIsService";
      this.checkControlIsService.Size = new System.Drawing.Size(71, 17);
      this.checkControlIsService.TabIndex = 2;
      this.checkControlIsService.Text = "Is service";
      // 
      // gridButtonControl1
      // 
      this.gridButtonControl1.AutoSize = false;
      this.gridButtonControl1.Dock = DockStyle.Fill;
      this.gridButtonControl1.EnableGridMenu = true;

      // 
      // gridButtonControl1.Grid
      // 
      this.gridButtonControl1.Grid.Dock = DockStyle.Fill;
      this.gridButtonControl1.Grid.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.gridButtonControl1.Grid.Location = new System.Drawing.Point(0, 0);
      this.gridButtonControl1.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridButtonControl1.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridButtonControl1.Grid.Name = "GridBaseControl";
      this.gridButtonControl1.Grid.ShowOnlyPredefinedDetails = true;
      this.gridButtonControl1.Grid.Size = new System.Drawing.Size(528, 298);
      this.gridButtonControl1.Grid.TabIndex = 0;
      this.gridButtonControl1.Location = new System.Drawing.Point(3, 3);
      this.gridButtonControl1.Name = "gridButtonControl1";
      this.gridButtonControl1.ShowArrows = true;
      this.gridButtonControl1.ShowMenuItemDelete = true;
      this.gridButtonControl1.ShowMenuItemNew = true;
      this.gridButtonControl1.ShowMenuItemNew2 = false;
      this.gridButtonControl1.ShowMenuItemProperties = true;
      this.gridButtonControl1.ShowMenuItemTypeProperties = false;
      this.gridButtonControl1.Size = new System.Drawing.Size(528, 327);
      this.gridButtonControl1.TabIndex = 0;

      // 
      // gridButtonControl1.View
      // 
      this.gridButtonControl1.View.GridControl = gridButtonControl1.Grid;
      this.gridButtonControl1.View.Name = "GridMainView";
      this.gridButtonControl1.View.OptionsBehavior.Editable = false;
      this.gridButtonControl1.View.OptionsCustomization.AllowFilter = false;
      this.gridButtonControl1.View.OptionsMenu.EnableColumnMenu = false;
      this.gridButtonControl1.View.OptionsNavigation.UseTabKey = false;
      this.gridButtonControl1.View.OptionsView.ShowGroupPanel = false;
      this.gridButtonControl1.View.OptionsView.ShowIndicator = false;
      // 
      // tabPageApplicationErrors
      // 
      this.tabPageApplicationErrors.Controls.Add(this.gridApplicationErrors);
      this.tabPageApplicationErrors.Location = new System.Drawing.Point(4, 22);
      this.tabPageApplicationErrors.Name = "tabPageApplicationErrors";
      this.tabPageApplicationErrors.Padding = new Padding(3);
      this.tabPageApplicationErrors.Size = new System.Drawing.Size(534, 333);
      this.tabPageApplicationErrors.TabIndex = 6;
      this.tabPageApplicationErrors.Text = "Application Errors";
      this.tabPageApplicationErrors.UseVisualStyleBackColor = true;
      // 
      // gridApplicationErrors
      // 
      this.gridApplicationErrors.AutoSize = false;
      this.gridApplicationErrors.Dock = DockStyle.Fill;
      this.gridApplicationErrors.EnableGridMenu = true;

      // 
      // gridApplicationErrors.Grid
      // 
      this.gridApplicationErrors.Grid.DataMember = null;
      this.gridApplicationErrors.Grid.DataSource = commonBindingSourceApplicationErrors;
      this.gridApplicationErrors.Grid.Dock = DockStyle.Fill;
      this.gridApplicationErrors.Grid.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.gridApplicationErrors.Grid.Location = new System.Drawing.Point(0, 0);
      this.gridApplicationErrors.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridApplicationErrors.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridApplicationErrors.Grid.Name = "GridBaseControl";
      this.gridApplicationErrors.Grid.ShowOnlyPredefinedDetails = true;
      this.gridApplicationErrors.Grid.Size = new System.Drawing.Size(528, 298);
      this.gridApplicationErrors.Grid.TabIndex = 0;
      this.gridApplicationErrors.Location = new System.Drawing.Point(3, 3);
      this.gridApplicationErrors.Name = "gridApplicationErrors";
      this.gridApplicationErrors.ShowMenuItemDelete = true;
      this.gridApplicationErrors.ShowMenuItemNew = true;
      this.gridApplicationErrors.ShowMenuItemNew2 = false;
      this.gridApplicationErrors.ShowMenuItemProperties = true;
      this.gridApplicationErrors.ShowMenuItemTypeProperties = false;
      this.gridApplicationErrors.Size = new System.Drawing.Size(528, 327);
      this.gridApplicationErrors.TabIndex = 0;

      // 
      // gridApplicationErrors.View
      // 
      this.gridApplicationErrors.View.Columns.AddRange(new GridColumn[] {
            this.gridColumnApplicationErrorName,
            this.gridColumnApplicationErrorCode,
            this.gridColumnApplicationErrorKind,
            this.gridColumnApplicationErrorTemporalBehavior,
            this.gridColumnApplicationErrorDescription});
      this.gridApplicationErrors.View.GridControl = gridApplicationErrors.Grid;
      this.gridApplicationErrors.View.Name = "GridMainView";
      this.gridApplicationErrors.View.OptionsBehavior.Editable = false;
      this.gridApplicationErrors.View.OptionsCustomization.AllowFilter = false;
      this.gridApplicationErrors.View.OptionsMenu.EnableColumnMenu = false;
      this.gridApplicationErrors.View.OptionsNavigation.UseTabKey = false;
      this.gridApplicationErrors.View.OptionsView.ShowGroupPanel = false;
      this.gridApplicationErrors.View.OptionsView.ShowIndicator = false;
      // 
      // gridColumnApplicationErrorName
      // 
      this.gridColumnApplicationErrorName.Caption = "Name";
      this.gridColumnApplicationErrorName.FieldName = "EntityName";
      this.gridColumnApplicationErrorName.Name = "gridColumnApplicationErrorName";
      this.gridColumnApplicationErrorName.Visible = true;
      this.gridColumnApplicationErrorName.VisibleIndex = 0;
      // 
      // gridColumnApplicationErrorCode
      // 
      this.gridColumnApplicationErrorCode.Caption = "Code";
      this.gridColumnApplicationErrorCode.FieldName = "ApplicationErrorCode";
      this.gridColumnApplicationErrorCode.Name = "gridColumnApplicationErrorCode";
      this.gridColumnApplicationErrorCode.Visible = true;
      this.gridColumnApplicationErrorCode.VisibleIndex = 1;
      // 
      // gridColumnApplicationErrorKind
      // 
      this.gridColumnApplicationErrorKind.Caption = "Kind";
      this.gridColumnApplicationErrorKind.FieldName = "ApplicationErrorKind";
      this.gridColumnApplicationErrorKind.Name = "gridColumnApplicationErrorKind";
      this.gridColumnApplicationErrorKind.Visible = true;
      this.gridColumnApplicationErrorKind.VisibleIndex = 2;
      // 
      // gridColumnApplicationErrorTemporalBehavior
      // 
      this.gridColumnApplicationErrorTemporalBehavior.Caption = "Temporal Behavior";
      this.gridColumnApplicationErrorTemporalBehavior.FieldName = "ApplicationErrorTemporalBehavior";
      this.gridColumnApplicationErrorTemporalBehavior.Name = "gridColumnApplicationErrorTemporalBehavior";
      this.gridColumnApplicationErrorTemporalBehavior.Visible = true;
      this.gridColumnApplicationErrorTemporalBehavior.VisibleIndex = 3;
      // 
      // gridColumnApplicationErrorDescription
      // 
      this.gridColumnApplicationErrorDescription.Caption = "Description";
      this.gridColumnApplicationErrorDescription.FieldName = "Description";
      this.gridColumnApplicationErrorDescription.Name = "gridColumnApplicationErrorDescription";
      this.gridColumnApplicationErrorDescription.Visible = true;
      this.gridColumnApplicationErrorDescription.VisibleIndex = 4;
      // 
      // tabPageOperations
      // 
      this.tabPageOperations.Controls.Add(this.gridOperations);
      this.tabPageOperations.Location = new System.Drawing.Point(4, 22);
      this.tabPageOperations.Name = "tabPageOperations";
      this.tabPageOperations.Padding = new Padding(3);
      this.tabPageOperations.Size = new System.Drawing.Size(534, 333);
      this.tabPageOperations.TabIndex = 7;
      this.tabPageOperations.Text = "Operations";
      this.tabPageOperations.UseVisualStyleBackColor = true;
      // 
      // gridOperations
      // 
      this.gridOperations.AutoSize = false;
      this.gridOperations.Dock = DockStyle.Fill;
      this.gridOperations.EnableGridMenu = true;

      // 
      // gridOperations.Grid
      // 
      this.gridOperations.Grid.DataSource = commonBindingSourceOperations;
      this.gridOperations.Grid.Dock = DockStyle.Fill;
      this.gridOperations.Grid.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.gridOperations.Grid.Location = new System.Drawing.Point(0, 0);
      this.gridOperations.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridOperations.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridOperations.Grid.Name = "GridBaseControl";
      this.gridOperations.Grid.ShowOnlyPredefinedDetails = true;
      this.gridOperations.Grid.Size = new System.Drawing.Size(528, 298);
      this.gridOperations.Grid.TabIndex = 0;
      this.gridOperations.Location = new System.Drawing.Point(3, 3);
      this.gridOperations.Name = "gridOperations";
      this.gridOperations.ShowMenuItemDelete = true;
      this.gridOperations.ShowMenuItemNew = true;
      this.gridOperations.ShowMenuItemNew2 = false;
      this.gridOperations.ShowMenuItemProperties = true;
      this.gridOperations.ShowMenuItemTypeProperties = false;
      this.gridOperations.Size = new System.Drawing.Size(528, 327);
      this.gridOperations.TabIndex = 0;

      // 
      // gridOperations.View
      // 
      this.gridOperations.View.Columns.AddRange(new GridColumn[] {
            this.gridColumnOperationName,
            this.gridColumnOperationArguments,
            this.gridColumnApplicationErrors,
            this.gridColumnOperationDescription});
      this.gridOperations.View.GridControl = gridOperations.Grid;
      this.gridOperations.View.Name = "GridMainView";
      this.gridOperations.View.OptionsBehavior.Editable = false;
      this.gridOperations.View.OptionsCustomization.AllowFilter = false;
      this.gridOperations.View.OptionsMenu.EnableColumnMenu = false;
      this.gridOperations.View.OptionsNavigation.UseTabKey = false;
      this.gridOperations.View.OptionsView.ShowGroupPanel = false;
      this.gridOperations.View.OptionsView.ShowIndicator = false;
      // 
      // gridColumnOperationName
      // 
      this.gridColumnOperationName.Caption = "Name";
      this.gridColumnOperationName.FieldName = "EntityName";
      this.gridColumnOperationName.Name = "gridColumnOperationName";
      this.gridColumnOperationName.Visible = true;
      this.gridColumnOperationName.VisibleIndex = 0;
      // 
      // gridColumnOperationArguments
      // 
      this.gridColumnOperationArguments.Caption = "Arguments";
      this.gridColumnOperationArguments.FieldName = "OperationArguments";
      this.gridColumnOperationArguments.Name = "gridColumnOperationArguments";
      this.gridColumnOperationArguments.Visible = true;
      this.gridColumnOperationArguments.VisibleIndex = 1;
      // 
      // gridColumnApplicationErrors
      // 
      this.gridColumnApplicationErrors.Caption = "Application Errors";
      this.gridColumnApplicationErrors.FieldName = "OperationApplicationErrors";
      this.gridColumnApplicationErrors.Name = "gridColumnApplicationErrors";
      this.gridColumnApplicationErrors.Visible = true;
      this.gridColumnApplicationErrors.VisibleIndex = 2;
      // 
      // gridColumnOperationDescription
      // 
      this.gridColumnOperationDescription.Caption = "Description";
      this.gridColumnOperationDescription.FieldName = "Description";
      this.gridColumnOperationDescription.Name = "gridColumnOperationDescription";
      this.gridColumnOperationDescription.Visible = true;
      this.gridColumnOperationDescription.VisibleIndex = 3;
      // 
      // GridBaseControl
      // 
      this.GridBaseControl.DataSource = commonBindingSourceApplicationErrors;
      this.GridBaseControl.Dock = DockStyle.Fill;
      this.GridBaseControl.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.GridBaseControl.Location = new System.Drawing.Point(0, 0);
      this.GridBaseControl.LookAndFeel.UseDefaultLookAndFeel = false;
      this.GridBaseControl.LookAndFeel.UseWindowsXPTheme = true;
      this.GridBaseControl.MainView = this.gridView1;
      this.GridBaseControl.Name = "GridBaseControl";
      this.GridBaseControl.ShowOnlyPredefinedDetails = true;
      this.GridBaseControl.Size = new System.Drawing.Size(528, 298);
      this.GridBaseControl.TabIndex = 0;
      this.GridBaseControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
      this.GridBaseControl.DoubleClick += this.OnShowApplicationErrorsPropertiesDialog;
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colIsService,
            this.colEntityName,
            this.colDescription,
            this.colAuthor,
            this.colIsLibraryEntity,
            this.colFileAttributeDataList,
            this.colStringAttributeDataList,
            this.colEditableEntity,
            this.colErrorList,
            this.colMessageContainer,
            this.colIsValid,
            this.colError});
      this.gridView1.GridControl = this.GridBaseControl;
      this.gridView1.Name = "gridView1";
      // 
      // colIsService
      // 
      this.colIsService.Caption = "IsService";
      this.colIsService.FieldName = "IsService";
      this.colIsService.Name = "colIsService";
      this.colIsService.Visible = true;
      this.colIsService.VisibleIndex = 0;
      // 
      // colEntityName
      // 
      this.colEntityName.Caption = "EntityName";
      this.colEntityName.FieldName = "EntityName";
      this.colEntityName.Name = "colEntityName";
      this.colEntityName.Visible = true;
      this.colEntityName.VisibleIndex = 1;
      // 
      // colDescription
      // 
      this.colDescription.Caption = "Description";
      this.colDescription.FieldName = "Description";
      this.colDescription.Name = "colDescription";
      this.colDescription.Visible = true;
      this.colDescription.VisibleIndex = 2;
      // 
      // colAuthor
      // 
      this.colAuthor.Caption = "Author";
      this.colAuthor.FieldName = "Author";
      this.colAuthor.Name = "colAuthor";
      this.colAuthor.Visible = true;
      this.colAuthor.VisibleIndex = 3;
      // 
      // colIsLibraryEntity
      // 
      this.colIsLibraryEntity.Caption = "IsLibraryEntity";
      this.colIsLibraryEntity.FieldName = "IsLibraryEntity";
      this.colIsLibraryEntity.Name = "colIsLibraryEntity";
      this.colIsLibraryEntity.OptionsColumn.ReadOnly = true;
      this.colIsLibraryEntity.Visible = true;
      this.colIsLibraryEntity.VisibleIndex = 4;
      // 
      // colFileAttributeDataList
      // 
      this.colFileAttributeDataList.Caption = "FileAttributeDataList";
      this.colFileAttributeDataList.FieldName = "FileAttributeDataList";
      this.colFileAttributeDataList.Name = "colFileAttributeDataList";
      this.colFileAttributeDataList.Visible = true;
      this.colFileAttributeDataList.VisibleIndex = 5;
      // 
      // colStringAttributeDataList
      // 
      this.colStringAttributeDataList.Caption = "StringAttributeDataList";
      this.colStringAttributeDataList.FieldName = "StringAttributeDataList";
      this.colStringAttributeDataList.Name = "colStringAttributeDataList";
      this.colStringAttributeDataList.Visible = true;
      this.colStringAttributeDataList.VisibleIndex = 6;
      // 
      // colEditableEntity
      // 
      this.colEditableEntity.Caption = "EditableEntity";
      this.colEditableEntity.FieldName = "EditableEntity";
      this.colEditableEntity.Name = "colEditableEntity";
      this.colEditableEntity.OptionsColumn.ReadOnly = true;
      this.colEditableEntity.Visible = true;
      this.colEditableEntity.VisibleIndex = 7;
      // 
      // colErrorList
      // 
      this.colErrorList.Caption = "ErrorList";
      this.colErrorList.FieldName = "ErrorList";
      this.colErrorList.Name = "colErrorList";
      this.colErrorList.Visible = true;
      this.colErrorList.VisibleIndex = 8;
      // 
      // colMessageContainer
      // 
      this.colMessageContainer.Caption = "MessageContainer";
      this.colMessageContainer.FieldName = "MessageContainer";
      this.colMessageContainer.Name = "colMessageContainer";
      this.colMessageContainer.Visible = true;
      this.colMessageContainer.VisibleIndex = 9;
      // 
      // colIsValid
      // 
      this.colIsValid.Caption = "IsValid";
      this.colIsValid.FieldName = "IsValid";
      this.colIsValid.Name = "colIsValid";
      this.colIsValid.OptionsColumn.ReadOnly = true;
      this.colIsValid.Visible = true;
      this.colIsValid.VisibleIndex = 10;
      // 
      // colError
      // 
      this.colError.Caption = "Error";
      this.colError.FieldName = "Error";
      this.colError.Name = "colError";
      this.colError.OptionsColumn.ReadOnly = true;
      this.colError.Visible = true;
      this.colError.VisibleIndex = 11;
      // 
      // ClientServerInterfaceTypeDialog
      // 
      this.ClientSize = new System.Drawing.Size(542, 423);
      this.Name = "ClientServerInterfaceTypeDialog";
      this.tabPageGeneral.ResumeLayout(false);
      this.tabPageGeneral.PerformLayout();
      this.tabControlInternal.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.panelContents.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl1.Grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl1.View)).EndInit();
      this.tabPageApplicationErrors.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.Grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceApplicationErrors)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceService)).EndInit();
      this.tabPageOperations.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridOperations.Grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridOperations.View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceOperations)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridBaseControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
    #endregion
  }
}
