/*
 * Edits an atomic or adapter software component value in a tabbed property dialog with a general
 * tab (kind drop-down), a Ports grid and an Internal Behaviours grid. Setting DataObject
 * prefetches the related entities, opens an editable copy through the pool and binds the wrapped
 * copy to the controls, so every edit goes to that copy. Apply pushes the copy back with
 * ApplyDialog, while a successful Accept and a Cancel both release it with CancelDialog. The
 * grids' New and Properties actions open nested property dialogs through the dialog manager, and
 * any data change enables Apply.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Property Dialog of the AtomicSoftwareComponentValue Entity.
  /// </summary>
  [EntityType(typeof(AtomicSoftwareComponentValue))]
  [EntityType(typeof(AdapterSoftwareComponentValue))]
  public class AtomicSoftwareComponentValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
  {
    /// <summary>
    /// Editable copy returned by the pool's OpenDialog; the wrapper in editableEntity is built from
    /// it.
    /// </summary>
    private BaseElement entityCopy;

    /// <summary>
    /// Pool cast to its dialog helper role; it is set in the DataObject setter, so Cancel, Accept
    /// and Apply rely on DataObject having been assigned first.
    /// </summary>
    private IPoolDialogHelper iPool;

    /// <summary>
    /// Wrapper over the editable copy; it is the data source of all three binding sources and
    /// performs the add, remove and lookup for both grids.
    /// </summary>
    private AtomicSoftwareComponentValueEntityWrapper editableEntity;

    /// <summary>
    /// The dialog manager.
    /// </summary>
    private IDialogManager dialogManager;

    /// <summary>
    /// The validation manager.
    /// </summary>
    private IValidationManager validationManager;

    /// <summary>
    /// Help context from the last Help click, kept so it can be shown after creation.
    /// </summary>
    private IHelpContext helpContext;

    private System.ComponentModel.IContainer components;

    private TabPage tabPagePorts;

    private TabPage tabPageInternalBehaviour;

    private LabelBaseControl labelKind;

    private DropDownControl dropDownKind;

    private GridButtonControl gridButtonPorts;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortName;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortInterfaces;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortDescription;

    private GridButtonControl gridButtonInternalBehaviour;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumnInternalBehaviourName;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumnInternalBehaviourDescription;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortImage;

    /// <summary>
    /// Binds the drop-down to the wrapper itself, unlike the other two sources, which bind to its
    /// Ports and InternalBehaviours lists.
    /// </summary>
    private CommonBindingSource commonBindingSourceAtomicSWC;

    private CommonBindingSource commonBindingSourcePorts;

    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;

    private CommonBindingSource commonBindingSourceInternalBehaviour;

    public AtomicSoftwareComponentValueDialog()
    {
      // Set before any Apply runs, so IsValid reports true until an Apply finds the entity
      // invalid.
      this.isValid = true;

      this.InitializeComponent();
      this.CausesValidation = false;

      // The drop-down's SelectedItem is bound to BasicSoftwareComponentKind, so these enum values
      // are the only kinds a user can pick.
      dropDownKind.AddRange(new object[] {
        BasicSoftwareComponentKind.ApplicationSoftwareComponent,
        BasicSoftwareComponentKind.ComplexDeviceDriverComponent,
        BasicSoftwareComponentKind.EcuAbstractionComponent,
        BasicSoftwareComponentKind.SensorActuatorSoftwareComponent,
        BasicSoftwareComponentKind.ServiceComponent});

      // The grid actions are wired once here, while the DataChanged handlers are wired later in
      // SetDataBinding when an entity exists.
      gridButtonInternalBehaviour.NewClicked += OnNewInternalBehaviourClicked;
      gridButtonInternalBehaviour.DeleteClicked += OnDeleteInternalBehaviourClicked;
      gridButtonInternalBehaviour.PropertiesClicked += OnShowInternalBehaviourPropertyClicked;

      gridButtonPorts.NewClicked += OnNewPortClicked;
      gridButtonPorts.DeleteClicked += OnDeletePortClicked;
      gridButtonPorts.PropertiesClicked += OnShowPortPropertyClicked;
    }

    /// <summary>
    /// Result of the last Apply: false when the wrapper reported invalid data, true otherwise.
    /// </summary>
    private bool isValid;

    public override object DataObject
    {
      set
      {
        // Any value that is not an AtomicSoftwareComponentValue is ignored, so no copy is opened
        // and earlier state is left unchanged.
        AtomicSoftwareComponentValue swcValue = value as AtomicSoftwareComponentValue;
        if (swcValue == null)
        {
          return;
        }

        this.iPool = (IPoolDialogHelper)BaseElement.Pool;
        // prefetch all necessary data to improve performance
        AtomicSoftwareComponentValue prefetchedSWC = (AtomicSoftwareComponentValue)this.iPool.GetOriginalForPrefetch(swcValue);
        List<IEntityId> prefetchEntityIds = new List<IEntityId>();
        if (prefetchedSWC != null)
        {
          // Prefetch library element links
          if (prefetchedSWC.HasLibraryLink)
          {
            prefetchEntityIds.Add(prefetchedSWC.LibraryElementLink);
            // The part element link is only needed when the link covers more than the type.
            if (!prefetchedSWC.IsTypeOnlySynchronized)
            {
              prefetchEntityIds.Add(prefetchedSWC.PartElementLink);
            }
          }
          prefetchEntityIds.AddRange(prefetchedSWC.PortValues);

          // prefetch Link of Interface Value if provided
          foreach (PortValue portValue in prefetchedSWC.PortValues)
          {
            torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue interfaceValue = portValue.InterfaceValue;
            // A port without an interface adds only its own id.
            if (interfaceValue != null)
            {
              prefetchEntityIds.Add(portValue.InterfaceValue);
              // prefetch library element links
              if (interfaceValue.HasLibraryLink)
              {
                prefetchEntityIds.Add(portValue.InterfaceValue.LibraryElementLink);
              }
            }
          }

          // prefech internal behaviour entity values
          prefetchEntityIds.AddRange(prefetchedSWC.InternalBehaviours);
        }
        // From here on the dialog works on this copy; the original is changed only through
        // ApplyDialog.
        this.entityCopy = (AtomicSoftwareComponentValue)this.iPool.OpenDialog(swcValue, prefetchEntityIds);

        this.InitDialog();
      }

    }

    /// <summary>
    /// Must run after entityCopy is set, because base.DataObject and the bindings both take the
    /// wrapper built here.
    /// </summary>
    private void InitDialog()
    {
      // The value of DataObject contains the checked out editable entity
      this.editableEntity = (AtomicSoftwareComponentValueEntityWrapper)(this.entityCopy as AtomicSoftwareComponentValue);
      // Hands the wrapper, not the raw copy, to the base dialog.
      base.DataObject = this.editableEntity;

      this.SetDataBinding();
    }

    #region IPropertiesDialog Members

    public override bool IsValid
    {
      get
      {
        return this.isValid;
      }
    }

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

    /// <summary>
    /// Sets the data binding for all controls of the dialog.
    /// </summary>
    private void SetDataBinding()
    {
      // Without an entity nothing is bound and the grids stay on their design-time item types.
      if (this.editableEntity != null)
      {        
        this.commonBindingSourcePorts.DataSource = this.editableEntity.Ports;        
        // Adding or removing ports marks the dialog dirty so Apply becomes enabled.
        this.gridButtonPorts.DataChanged += base.ActivateApply;

        this.commonBindingSourceInternalBehaviour.DataSource = this.editableEntity.InternalBehaviours;
        this.gridButtonInternalBehaviour.DataChanged += base.ActivateApply;

        this.commonBindingSourceAtomicSWC.DataSource = this.editableEntity;

        // Binding between ListBoxControls and their datasources        
        if (this.dropDownKind.DataBindings.Count < 1)
        {
          this.dropDownKind.DataBindings.Add("SelectedItem", this.commonBindingSourceAtomicSWC, "BasicSoftwareComponentKind", false, DataSourceUpdateMode.OnPropertyChanged);
          this.dropDownKind.DataChanged += base.ActivateApply;
        }
      }
    }

    /// <summary>
    /// Handles the input elements and buttons according to changes in LibraryLink properties.
    /// </summary>
    public override void UpdateLibraryLinkStatus()
    {
      // Each control becomes read-only when the library link makes its part of the entity
      // non-writeable; the base call then handles the shared controls.
      this.dropDownKind.ReadOnly = !this.editableEntity.EditableEntity.CheckIsBasicSoftwareComponentKindWriteable();
      this.gridButtonPorts.ReadOnlyState(!this.editableEntity.EditableEntity.CheckArePortValuesWriteable());
      this.gridButtonInternalBehaviour.ReadOnlyState(!this.editableEntity.EditableEntity.CheckAreInternalBehavioursWriteable());
      base.UpdateLibraryLinkStatus();
    }

    private void OnShowPortPropertyClicked(object sender, EventArgs e)
    {
      // Acts only on exactly one selected row. SelectedDataSourceIndex indexes the bound list
      // rather than the visible row order.
      if (this.gridButtonPorts.View.SelectedRowsCount == 1)
      {
        PortValue value = this.editableEntity.PropertiesOfPortValue(this.gridButtonPorts.SelectedDataSourceIndex);
        if (value != null)
        {
          this.ShowSubDialog(value);
        }
        // Refreshes even after a cancelled sub-dialog, so changed names or interfaces show in the
        // grid.
        this.gridButtonPorts.View.RefreshData();
      }
    }

    private void OnDeletePortClicked(object sender, EventArgs e)
    {
      if (this.editableEntity != null && this.gridButtonPorts.View.SelectedRowsCount == 1)
      {
        this.editableEntity.RemovePortValue(this.gridButtonPorts.SelectedDataSourceIndex);
      }
      // Refreshes even when nothing was selected or removed.
      this.gridButtonPorts.View.RefreshData();
    }

    private void OnNewPortClicked(object sender, System.EventArgs e)
    {
      if (this.editableEntity != null)
      {
        // The wrapper adds the new port first, then its dialog opens; when the wrapper returns
        // null, no dialog is shown and only the grid is refreshed.
        PortValue newPortValue = this.editableEntity.AddNewPortValue();
        if (newPortValue != null)
        {
          this.ShowSubDialog(newPortValue);
        }
        this.gridButtonPorts.View.RefreshData();
      }
    }

    private void OnShowInternalBehaviourPropertyClicked(object sender, EventArgs e)
    {
      if (this.gridButtonInternalBehaviour.View.SelectedRowsCount == 1)
      {
        InternalBehaviourEntityValue entityValue = this.editableEntity.PropertiesOfInternalBehaviourValue(this.gridButtonInternalBehaviour.SelectedDataSourceIndex);
        if (entityValue != null)
        {
          this.ShowSubDialog(entityValue);
        }
        this.gridButtonInternalBehaviour.View.RefreshData();
      }
    }

    private void OnDeleteInternalBehaviourClicked(object sender, EventArgs e)
    {
      if (this.editableEntity != null && this.gridButtonInternalBehaviour.View.SelectedRowsCount == 1)
      {
        this.editableEntity.RemoveInternalBehaviourValue(this.gridButtonInternalBehaviour.SelectedDataSourceIndex);
      }
      this.gridButtonInternalBehaviour.View.RefreshData();
    }

    private void OnNewInternalBehaviourClicked(object sender, System.EventArgs e)
    {
      if (this.editableEntity != null)
      {
        // Same add-then-edit flow as for ports, using the internal behaviour list.
        InternalBehaviourEntityValue newValue = this.editableEntity.AddNewInternalBehaviourValue();
        if (newValue != null)
        {
          this.ShowSubDialog(newValue);
        }
        this.gridButtonInternalBehaviour.View.RefreshData();
      }
    }

    /// <summary>
    /// Invoke a base entities property dialog.
    /// </summary>
    /// <param name="entity">The base entity.</param>
    /// <returns>the dialog result</returns>
    public override System.Windows.Forms.DialogResult ShowSubDialog(object entity)
    {
      // Without a dialog manager no sub-dialog is shown and Cancel is reported.
      if (this.DialogManager != null)
      {
        return this.dialogManager.ShowDialog(entity, this);
      }
      return DialogResult.Cancel;
    }

    /// <summary>
    /// Called if the cancel button is clicked.
    /// </summary>
    /// <param name="sender">The Cancel button object.</param>
    /// <param name="e">EventArgs.</param>
    public override void OnButtonCancelClicked(object sender, System.EventArgs e)
    {
      // Drops the editable copy so unapplied edits are discarded before the base closes the
      // dialog.
      this.iPool.CancelDialog();
      base.OnButtonCancelClicked(sender, e);
    }

    /// <summary>
    /// Called if the ok button is clicked.
    /// </summary>
    /// <param name="sender">The Accept button object.</param>
    /// <param name="e">EventArgs.</param>
    public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
    {
      // The copy is kept when the base refuses to close, so the user can go on editing.
      bool retValue = base.OnButtonAcceptClicked(sender, e);
      if (retValue)
      {
        // dialog will be closed, so remove entity copy from pool
        this.iPool.CancelDialog();
      }
      return retValue;
    }

    /// <summary>
    /// The occurrence of the Apply button click event.
    /// </summary>
    /// <param name="sender">The Apply button object.</param>
    /// <param name="e">EventArgs object.</param>
    public override void OnButtonApplyClicked(object sender, System.EventArgs e)
    {
      // Invalid data skips ApplyDialog entirely; the flag lets callers read the failure through
      // IsValid.
      if (!this.editableEntity.IsValid)
      {
        this.isValid = false;
        base.OnButtonApplyClicked(sender, e);
        return;
      }

      try
      {
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
        Cursor.Show();        
        this.isValid = true;
        // Writes the copy back through the pool while the wait cursor shows.
        this.iPool.ApplyDialog();
        // Nothing is pending after a successful apply, so Apply stays disabled until the next
        // DataChanged.
        base.ButtonApply.Enabled = false;
        // Caption is re-read because the applied data, such as the name, may change it.
        this.Text = this.editableEntity.DialogCaption;
      }
      finally
      {
        // Restores the cursor even when ApplyDialog throws.
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Called if the HelpButton is clicked.
    /// </summary>
    /// <param name="sender">sender object.</param>
    /// <param name="e">EventArgs object.</param>
    public override void OnButtonHelpClicked(object sender, EventArgs e)
    {
      // The general, ports and internal-behaviour tabs keep this topic and each select their own
      // page id; any other selected tab switches to a different topic and page.
      int parentId = 101;
      int topicId = 730;
      int tabPageId = 0;

      if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
      {
        tabPageId = 440;
      }
      else if (this.tabControlInternal.SelectedTab == this.tabPagePorts)
      {
        tabPageId = 441;
      }
      else if (this.tabControlInternal.SelectedTab == this.tabPageInternalBehaviour)
      {
        tabPageId = 442;
      }
      else
      {
        topicId = 130;
        tabPageId = 361;
      }

      this.helpContext = HelpManager.CreateHelpContext(parentId, topicId, tabPageId);

      // CreateHelpContext may return null, in which case the click has no effect.
      if (this.helpContext != null)
      {
        this.helpContext.Show();
      }
    }

    /// <summary>
    /// The dispose method.
    /// </summary>
    /// <param name="disposing">A Boolean that indicates whether the 
    /// method call comes from a Dispose method (true) or from a 
    /// finalizer (false).</param>
    protected override void Dispose(bool disposing)
    {
      // Designer components are disposed only on an explicit Dispose, never from the finalizer.
      if (disposing && (components != null))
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
      this.components = new System.ComponentModel.Container();

      this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      this.tabPagePorts = new System.Windows.Forms.TabPage();
      this.gridButtonPorts = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
      commonBindingSourcePorts = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
      this.gridColumnPortImage = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPortName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPortInterfaces = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPortDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tabPageInternalBehaviour = new System.Windows.Forms.TabPage();
      this.gridButtonInternalBehaviour = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
      commonBindingSourceInternalBehaviour = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
      this.gridColumnInternalBehaviourName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnInternalBehaviourDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.labelKind = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
      this.dropDownKind = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
      commonBindingSourceAtomicSWC = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
      this.tabPageGeneral.SuspendLayout();
      this.tabControlInternal.SuspendLayout();
      this.panelMain.SuspendLayout();
      this.panelContents.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
      this.tabPagePorts.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.Grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(commonBindingSourcePorts)).BeginInit();
      this.tabPageInternalBehaviour.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonInternalBehaviour.Grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonInternalBehaviour.View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(commonBindingSourceInternalBehaviour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(commonBindingSourceAtomicSWC)).BeginInit();
      this.SuspendLayout();
      // 
      // tabPageGeneral
      // 
      this.tabPageGeneral.Controls.Add(this.dropDownKind);
      this.tabPageGeneral.Controls.Add(this.labelKind);
      this.tabPageGeneral.Controls.SetChildIndex(this.labelKind, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.dropDownKind, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
      // 
      // tabControlInternal
      // 
      this.tabControlInternal.Controls.Add(this.tabPagePorts);
      this.tabControlInternal.Controls.Add(this.tabPageInternalBehaviour);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageInternalBehaviour, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPagePorts, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);

      // 
      // repositoryItemPictureEdit1
      // 
      this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
      // 
      // tabPagePorts
      // 
      this.tabPagePorts.Controls.Add(this.gridButtonPorts);
      this.tabPagePorts.Location = new System.Drawing.Point(4, 22);
      this.tabPagePorts.Name = "tabPagePorts";
      this.tabPagePorts.Padding = new System.Windows.Forms.Padding(3);
      this.tabPagePorts.Size = new System.Drawing.Size(534, 333);
      this.tabPagePorts.TabIndex = 2;
      this.tabPagePorts.Text = "Ports";
      this.tabPagePorts.UseVisualStyleBackColor = true;
      // 
      // gridButtonPorts
      // 
      this.gridButtonPorts.AutoSize = false;
      this.gridButtonPorts.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridButtonPorts.EnableGridMenu = true;
      this.gridButtonPorts.Grid.DataSource = commonBindingSourcePorts;
      this.gridButtonPorts.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridButtonPorts.Grid.Location = new System.Drawing.Point(0, 0);
      // 
      // gridButtonPorts.Grid.LookAndFeel
      // 
      this.gridButtonPorts.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridButtonPorts.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridButtonPorts.Grid.Name = "GridBaseControl";
      this.gridButtonPorts.Grid.ShowOnlyPredefinedDetails = true;
      this.gridButtonPorts.Grid.Size = new System.Drawing.Size(528, 298);
      this.gridButtonPorts.Grid.TabIndex = 0;
      // 
      // gridButtonPorts
      // 
      this.gridButtonPorts.Location = new System.Drawing.Point(3, 3);
      this.gridButtonPorts.Name = "gridButtonPorts";
      this.gridButtonPorts.ShowMenuItemDelete = true;
      this.gridButtonPorts.ShowMenuItemNew = true;
      this.gridButtonPorts.ShowMenuItemNew2 = false;
      this.gridButtonPorts.ShowMenuItemProperties = true;
      this.gridButtonPorts.ShowMenuItemTypeProperties = false;
      this.gridButtonPorts.Size = new System.Drawing.Size(528, 327);
      this.gridButtonPorts.TabIndex = 0;
      // 
      // gridButtonPorts.View
      // 
      this.gridButtonPorts.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.gridColumnPortImage,
        this.gridColumnPortName,
        this.gridColumnPortInterfaces,
        this.gridColumnPortDescription});
      this.gridButtonPorts.View.GridControl = this.gridButtonPorts.Grid;
      this.gridButtonPorts.View.Name = "GridMainView";
      this.gridButtonPorts.View.OptionsBehavior.Editable = false;
      this.gridButtonPorts.View.OptionsCustomization.AllowFilter = false;
      this.gridButtonPorts.View.OptionsMenu.EnableColumnMenu = false;
      this.gridButtonPorts.View.OptionsNavigation.UseTabKey = false;
      this.gridButtonPorts.View.OptionsView.ShowGroupPanel = false;
      this.gridButtonPorts.View.OptionsView.ShowIndicator = false;
      // 
      // commonBindingSourcePorts
      // 
      commonBindingSourcePorts.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.PortValueEntityWrapper);
      // 
      // gridColumnPortImage
      // 
      this.gridColumnPortImage.ColumnEdit = this.repositoryItemPictureEdit1;
      this.gridColumnPortImage.FieldName = "PortValueImage";
      this.gridColumnPortImage.Name = "gridColumnPortImage";
      this.gridColumnPortImage.Visible = true;
      this.gridColumnPortImage.OptionsColumn.ShowCaption = false;
      this.gridColumnPortImage.VisibleIndex = 0;
      this.gridColumnPortImage.Width = 21;
      // 
      // gridColumnPortName
      // 
      this.gridColumnPortName.Caption = "Name";
      this.gridColumnPortName.FieldName = "PortValueName";
      this.gridColumnPortName.Name = "gridColumnPortName";
      this.gridColumnPortName.Visible = true;
      this.gridColumnPortName.VisibleIndex = 1;
      this.gridColumnPortName.Width = 107;
      // 
      // gridColumnPortInterfaces
      // 
      this.gridColumnPortInterfaces.Caption = "Interface";
      this.gridColumnPortInterfaces.FieldName = "PortValueInterfaceName";
      this.gridColumnPortInterfaces.Name = "gridColumnPortInterfaces";
      this.gridColumnPortInterfaces.Visible = true;
      this.gridColumnPortInterfaces.VisibleIndex = 2;
      this.gridColumnPortInterfaces.Width = 200;
      // 
      // gridColumnPortDescription
      // 
      this.gridColumnPortDescription.Caption = "Description";
      this.gridColumnPortDescription.FieldName = "PortValueDescription";
      this.gridColumnPortDescription.Name = "gridColumnPortDescription";
      this.gridColumnPortDescription.Visible = true;
      this.gridColumnPortDescription.VisibleIndex = 3;
      this.gridColumnPortDescription.Width = 198;
      // 
      // tabPageInternalBehaviour
      // 
      this.tabPageInternalBehaviour.Controls.Add(this.gridButtonInternalBehaviour);
      this.tabPageInternalBehaviour.Location = new System.Drawing.Point(4, 22);
      this.tabPageInternalBehaviour.Name = "tabPageInternalBehaviour";
      this.tabPageInternalBehaviour.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageInternalBehaviour.Size = new System.Drawing.Size(534, 333);
      this.tabPageInternalBehaviour.TabIndex = 3;
      this.tabPageInternalBehaviour.Text = "Internal Behaviors";

      this.tabPageInternalBehaviour.UseVisualStyleBackColor = true;
      // 
      // gridButtonInternalBehaviour
      // 
      this.gridButtonInternalBehaviour.AutoSize = false;
      this.gridButtonInternalBehaviour.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridButtonInternalBehaviour.EnableGridMenu = true;
      this.gridButtonInternalBehaviour.Grid.DataSource = commonBindingSourceInternalBehaviour;
      this.gridButtonInternalBehaviour.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridButtonInternalBehaviour.Grid.Location = new System.Drawing.Point(0, 0);
      // 
      // gridButtonInternalBehaviour.Grid.LookAndFeel
      // 
      this.gridButtonInternalBehaviour.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridButtonInternalBehaviour.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridButtonInternalBehaviour.Grid.Name = "GridBaseControl";
      this.gridButtonInternalBehaviour.Grid.ShowOnlyPredefinedDetails = true;
      this.gridButtonInternalBehaviour.Grid.Size = new System.Drawing.Size(528, 298);
      this.gridButtonInternalBehaviour.Grid.TabIndex = 0;
      // 
      // gridButtonInternalBehaviour
      // 
      this.gridButtonInternalBehaviour.Location = new System.Drawing.Point(3, 3);
      this.gridButtonInternalBehaviour.Name = "gridButtonInternalBehaviour";
      this.gridButtonInternalBehaviour.ShowMenuItemDelete = true;
      this.gridButtonInternalBehaviour.ShowMenuItemNew = true;
      this.gridButtonInternalBehaviour.ShowMenuItemNew2 = false;
      this.gridButtonInternalBehaviour.ShowMenuItemProperties = true;
      this.gridButtonInternalBehaviour.ShowMenuItemTypeProperties = false;
      this.gridButtonInternalBehaviour.Size = new System.Drawing.Size(528, 327);
      this.gridButtonInternalBehaviour.TabIndex = 0;
      this.gridButtonInternalBehaviour.ButtonContent = ButtonContentState.ContentDefault;
      // 
      // gridButtonInternalBehaviour.View
      // 
      this.gridButtonInternalBehaviour.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.gridColumnInternalBehaviourName,
        this.gridColumnInternalBehaviourDescription});
      this.gridButtonInternalBehaviour.View.GridControl = this.gridButtonInternalBehaviour.Grid;
      this.gridButtonInternalBehaviour.View.Name = "GridMainView";
      this.gridButtonInternalBehaviour.View.OptionsBehavior.Editable = false;
      this.gridButtonInternalBehaviour.View.OptionsCustomization.AllowFilter = false;
      this.gridButtonInternalBehaviour.View.OptionsMenu.EnableColumnMenu = false;
      this.gridButtonInternalBehaviour.View.OptionsNavigation.UseTabKey = false;
      this.gridButtonInternalBehaviour.View.OptionsView.ShowGroupPanel = false;
      this.gridButtonInternalBehaviour.View.OptionsView.ShowIndicator = false;
      // 
      // commonBindingSourceInternalBehaviour
      // 
      commonBindingSourceInternalBehaviour.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.InternalBehaviourEntityValueWrapper);
      // 
      // gridColumnInternalBehaviourName
      // 
      this.gridColumnInternalBehaviourName.Caption = "Name";
      this.gridColumnInternalBehaviourName.FieldName = "InternalBehaviourEntityValueName";
      this.gridColumnInternalBehaviourName.Name = "gridColumnInternalBehaviourName";
      this.gridColumnInternalBehaviourName.Visible = true;
      this.gridColumnInternalBehaviourName.VisibleIndex = 0;
      this.gridColumnInternalBehaviourName.Width = 180;
      // 
      // gridColumnInternalBehaviourDescription
      // 
      this.gridColumnInternalBehaviourDescription.Caption = "Description";
      this.gridColumnInternalBehaviourDescription.FieldName = "InternalBehaviourEntityValueDescription";
      this.gridColumnInternalBehaviourDescription.Name = "gridColumnInternalBehaviourDescription";
      this.gridColumnInternalBehaviourDescription.Visible = true;
      this.gridColumnInternalBehaviourDescription.VisibleIndex = 1;
      this.gridColumnInternalBehaviourDescription.Width = 346;
      // 
      // labelKind
      // 
      this.labelKind.AccessibleName = "dsLabel";
      this.labelKind.Location = new System.Drawing.Point(8, 109);
      this.labelKind.Name = "labelKind";
      this.labelKind.Size = new System.Drawing.Size(31, 13);
      this.labelKind.TabIndex = 1;
      this.labelKind.Text = "Kind:";
      // 
      // dropDownKind
      // 
      this.dropDownKind.AccessibleName = "dsDropDown";
      this.dropDownKind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dropDownKind.AutoSize = false;
      this.dropDownKind.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.dropDownKind.Location = new System.Drawing.Point(103, 105);
      this.dropDownKind.MaximumSize = new System.Drawing.Size(10000, 20);
      this.dropDownKind.MinimumSize = new System.Drawing.Size(30, 20);
      this.dropDownKind.Name = "dropDownKind";
      this.dropDownKind.ReadOnly = false;
      this.dropDownKind.RegExMask = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.dropDownKind.SelectedIndex = -1;
      this.dropDownKind.SelectedItem = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.dropDownKind.SelectedValue = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.dropDownKind.Size = new System.Drawing.Size(191, 20);
      this.dropDownKind.TabIndex = 2;
      this.dropDownKind.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.dropDownKind.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      // 
      // AtomicSoftwareComponentValueDialog
      // 
      this.ClientSize = new System.Drawing.Size(542, 416);
      this.Name = "AtomicSoftwareComponentValueDialog";
      this.Text = "AtomicSoftwareComponentValueDialog";
      this.tabPageGeneral.ResumeLayout(false);
      this.tabPageGeneral.PerformLayout();
      this.tabControlInternal.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.panelContents.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
      this.tabPagePorts.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.Grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(commonBindingSourcePorts)).EndInit();
      this.tabPageInternalBehaviour.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonInternalBehaviour.Grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridButtonInternalBehaviour.View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(commonBindingSourceInternalBehaviour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(commonBindingSourceAtomicSWC)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
