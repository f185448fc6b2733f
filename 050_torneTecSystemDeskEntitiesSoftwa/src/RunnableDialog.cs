/*
 * Edits a Runnable through a working copy held in a pool session. Setting DataObject gathers the
 * runnable's related entities, opens the session on them, wraps the returned copy in a
 * RunnableEntityWrapper and binds that wrapper to the General tab and seven grids. Each grid's
 * New, Delete and Properties buttons go to handlers that change the wrapper's lists, or open
 * selection dialogs and sub-dialogs through the dialog manager, and then refresh the grid and the
 * read-only category text. Combo editors in three grids turn a selected index into the string
 * stored on the row. Apply commits the session only when the wrapper is valid, and Cancel or a
 * successful Accept ends the session through CancelDialog. DataObject must be set first, and
 * DialogManager before any sub-dialog, because the handlers read editableEntity, iPool and
 * dialogManager.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using DevExpress.Utils;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Base;
  using torneTec.SystemDesk.Components;
  using torneTec.SystemDesk.Components.Pool;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.DialogFoundation.ComplexControls;
  using torneTec.SystemDesk.DialogFoundation.Controls;
  using torneTec.SystemDesk.DialogFoundation.DialogBase;
  using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
  using torneTec.SystemDesk.Entities.Projects;
  using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
  using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
  using EntityFoundation.Core;

  /// <summary>Dialog to edit runnable.</summary>
  [EntityType(typeof(Runnable))]
  public class RunnableDialog : GeneralAdvancedTabDialog, IPropertiesDialog
  {
    /// <summary>
    /// The pool's working copy of the runnable, returned by OpenDialog in the DataObject setter.
    /// InitDialog wraps it, and the SwAddrMethod selection uses it to reach the project library.
    /// </summary>
    private BaseElement entityCopy;
    /// <summary>
    /// The static BaseElement.Pool cast to IPoolDialogHelper, set in the DataObject setter. Apply,
    /// Accept and Cancel all call it, so those buttons need DataObject to have been set first.
    /// </summary>
    private IPoolDialogHelper iPool;
    /// <summary>
    /// The wrapper around entityCopy. Every grid binding list and every handler below reads it, and
    /// many handlers use it without a null check once their guard has passed.
    /// </summary>
    private RunnableEntityWrapper editableEntity;
    /// <summary>
    /// Supplied from outside through the DialogManager property. ShowSubDialog returns Cancel
    /// without opening anything while it is null.
    /// </summary>
    private IDialogManager dialogManager;
    /// <summary>
    /// Only stored and returned by the ValidationManager property; nothing in this class reads it.
    /// </summary>
    private IValidationManager validationManager;

    /// <summary>
    /// Holds the context created by the last Help click, which is then shown.
    /// </summary>
    private IHelpContext helpContext;

    /// <summary>
    /// Combo editors built in CreateComboBoxEdits. The order of their items fixes the
    /// index-to-value mapping used by the EditValueChanged handlers.
    /// </summary>
    private RepositoryItemComboBox dataAccessEditAccessType;
    private RepositoryItemComboBox dataAccessEditDirection;
    private RepositoryItemComboBox operationEditMode;
    private RepositoryItemComboBox exlusiveAreaEditType;

    #region Ctor and dtor

    /// <summary>
    /// Creates new dialog.
    /// </summary>
    public RunnableDialog()
    {
      // Starts as valid, so IsValid reports true until an Apply finds the wrapper invalid.
      isValid = true;
      // All controls used below are created here, so this call must come before any of them is
      // touched.
      InitializeComponent();

      // Switches off CausesValidation for the dialog itself. Symbol errors reach the user through
      // errorProviderSymbol, which is bound in SetDataBinding.
      CausesValidation = false;
      // Subscribed before any binding exists, so every binding created later on this source gets
      // its update mode changed in OnBindingSourceGeneral_BindingComplete.
      bindingSourceGeneral.BindingComplete += OnBindingSourceGeneral_BindingComplete;

      // set the DataSource
      bindingSourceGeneral.DataSource = typeof(RunnableEntityWrapper);
      // Assigning a Type gives each binding source a schema, so the grid column FieldNames resolve
      // while no list exists yet. SetDataBinding later swaps in the wrapper's real lists, and its
      // non-null check on bindingSourceGeneral.DataSource passes because of these assignments.
      bindingSourceDataAccess.DataSource = typeof(DataAccessElementWrapper);
      bindingSourceTriggers.DataSource = typeof(RteEventEntityWrapper);
      bindingSourceWaitPoints.DataSource = typeof(WaitPointEntityWrapper);
      bindingSourceOperations.DataSource = typeof(OperationAccessDetailEntityWrapper);

      // Links each grid to its binding source. OnShowPropertyDialog and OnRemoveClicked depend on
      // this, since they cast Grid.DataSource back to CommonBindingSource.
      gridDataAccess.Grid.DataSource = bindingSourceDataAccess;
      gridTriggers.Grid.DataSource = bindingSourceTriggers;
      gridWaitPoints.Grid.DataSource = bindingSourceWaitPoints;
      gridOperations.Grid.DataSource = bindingSourceOperations;
      gridModeSwitchAccess.Grid.DataSource = bindingModeSwitchAccess;
      gridExclAreas.Grid.DataSource = bindingSourceExclAreas;
      gridCalibration.Grid.DataSource = bindingSourceCalibration;

      // Replaces the Close button kind set in InitializeComponent with a glyph showing the default
      // image for ProjectLibrary elements.
      textButtonSwAddrMethod.ButtonKind = ButtonPredefines.Glyph;
      textButtonSwAddrMethod.ButtonControl.Image = (Image)BaseElement.DefaultImageOfElement<ProjectLibrary>();

      // set default state for UserFormEditButton
      this.gridTriggers.ButtonContent = ButtonContentState.EditAndDelete;
      // Each grid shows edit and delete buttons. The matching PropertiesClicked and DeleteClicked
      // events are wired in AttachEventHandlers.
      this.gridModeSwitchAccess.ButtonContent = ButtonContentState.EditAndDelete;
      this.gridOperations.ButtonContent = ButtonContentState.EditAndDelete;
      this.gridExclAreas.ButtonContent = ButtonContentState.EditAndDelete;
      this.gridDataAccess.ButtonContent = ButtonContentState.EditAndDelete;
      this.gridCalibration.ButtonContent = ButtonContentState.EditAndDelete;

      //set localization
      labelCategory.Text = EntitiesSoftwareSystemsPresentationResources.CategoryLabel;
      labelSymbol.Text = EntitiesSoftwareSystemsPresentationResources.SymbolLabel;
      checkCanbeInvokedConcurrently.Text = EntitiesSoftwareSystemsPresentationResources.InvokedConcurrentlyCheckBoxLabel;

      // InitializeComponent leaves every grid non-editable. These five are opened for in-place
      // editing, and per-column AllowEdit flags then decide which cells can actually change. The
      // triggers and wait points grids stay read-only.
      this.gridDataAccess.View.OptionsBehavior.Editable = true;
      this.gridOperations.View.OptionsBehavior.Editable = true;
      this.gridModeSwitchAccess.View.OptionsBehavior.Editable = true;
      this.gridCalibration.View.OptionsBehavior.Editable = true;
      this.gridExclAreas.View.OptionsBehavior.Editable = true;

      // Must run before AttachEventHandlers, which subscribes to the EditValueChanged events of
      // the combo items created here. Swapping the two calls would subscribe to null fields.
      CreateComboBoxEdits();
      this.AttachEventHandlers();
    }

    #endregion

    #region Event handler implementation
    /// <summary>
    /// Set by OnButtonApplyClicked: false when the wrapper reported itself invalid, true once an
    /// apply goes ahead. IsValid returns it.
    /// </summary>
    private bool isValid;

    /// <summary>
    /// Once a binding has finished successfully while active, its control update mode is switched
    /// to OnPropertyChanged. A property change on the wrapper then shows up in the control
    /// immediately.
    /// </summary>
    private void OnBindingSourceGeneral_BindingComplete(object sender, BindingCompleteEventArgs e)
    {
      if (e.Binding.IsBinding && e.BindingCompleteState == BindingCompleteState.Success)
      {
        // We want to validate on property changed
        e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
      }
    } // END OnBindingSourceGeneral_BindingComplete

    /// <summary>
    /// Enables or disables edit buttons depending on the access type.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void GridDataAccess_FocusedRowChanged(object sender, EventArgs e)
    {
      // Decides which of the Access and Direction cells can be edited for the newly focused row.
      // If the index is out of range or no list is bound, the flags keep the values they had for
      // the previous row.
      int i = gridDataAccess.SelectedDataSourceIndex;
      if (editableEntity != null && editableEntity.DataAccessList != null && i >= 0 && i < editableEntity.DataAccessList.Count)
      {
        DataAccessElementWrapper elementWrapper = editableEntity.DataAccessList[i];
        // Both columns stay locked unless the row has an accessed element that is not an
        // EventMessage and whose detail is writeable.
        if ( elementWrapper.AccessedElement != null && !((elementWrapper.AccessedElement) is EventMessage)
             && elementWrapper.AccessedDetail.IsWriteable)
        {
          // Data rows may change only Access, and all other kinds only Direction. Example:
          // focusing a writeable DataElement row of kind Data enables Access and locks Direction.
          if (elementWrapper.WrappedEntityType == DataAccessType.Data)
          {
            gridDataAccessType.OptionsColumn.AllowEdit = true;
            gridDataAccessDirection.OptionsColumn.AllowEdit = false;
          }
          else
          {
            gridDataAccessType.OptionsColumn.AllowEdit = false;
            gridDataAccessDirection.OptionsColumn.AllowEdit = true;
          }
        }
        else
        {
          gridDataAccessType.OptionsColumn.AllowEdit = false;
          gridDataAccessDirection.OptionsColumn.AllowEdit = false;
        }
      }
    }

    private void DataAccessEditAccessType_EditValueChanged(object sender, EventArgs e)
    {
      // Uses the combo's selected index, not its text, together with the focused row index.
      // Example: index 2 on a Data row stores "Explicit, Implicit". Rows of any other kind, or
      // indices outside 0 to 2, are left unchanged.
      int i = gridDataAccess.SelectedDataSourceIndex;
      int j = (sender as ComboBoxEdit).SelectedIndex;
      if (editableEntity != null && editableEntity.DataAccessList != null && i >= 0 && i < editableEntity.DataAccessList.Count)
      {
        List<DataAccessElementWrapper> accessDetails = editableEntity.DataAccessList;
        if (accessDetails[i].WrappedEntityType == DataAccessType.Data)
        {
          if (j == 0)
          {
            accessDetails[i].Access = "Explicit";
          }
          else if (j == 1)
          {
            accessDetails[i].Access = "Implicit";
          }
          else if (j == 2)
          {
            accessDetails[i].Access = "Explicit, Implicit";
          }
        }
      }
      // Runs whether or not the guard above passed, so editableEntity must already be set. It
      // copies the wrapper's current category into the read-only text box and redraws the rows.
      textControlCategory.Text = editableEntity.Category;
      this.gridDataAccess.View.RefreshData();
    }

    private void DataAccessEditDirection_EditValueChanged(object sender, EventArgs e)
    {
      // Mirrors the access-type handler, but only for InterRunnableVariable rows: index 0 stores
      // "Read", 1 stores "Write" and 2 stores "Read, Write". These positions match the items added
      // in CreateComboBoxEdits.
      int i = gridDataAccess.SelectedDataSourceIndex;
      int j = (sender as ComboBoxEdit).SelectedIndex;
      if (editableEntity != null && editableEntity.DataAccessList != null && i >= 0 && i < editableEntity.DataAccessList.Count)
      {
        List<DataAccessElementWrapper> accessDetails = editableEntity.DataAccessList;
        if (accessDetails[i].WrappedEntityType == DataAccessType.InterRunnableVariable)
        {
          if (j == 0)
          {
            accessDetails[i].Direction = "Read";
          }
          else if (j == 1)
          {
            accessDetails[i].Direction = "Write";
          }
          else if (j == 2)
          {
            accessDetails[i].Direction = "Read, Write";
          }
        }
      }
    }

    private void ExclAreasType_EditValueChanged(object sender, EventArgs e)
    {
      int i = gridExclAreas.SelectedDataSourceIndex;
      // The combo holds UsesString at index 0 and RunsInString at index 1. These are stored as the
      // names of ExclusiveAreaUsageEnum.CanEnter and Within, and any other index leaves Type as it
      // was.
      int j = (sender as ComboBoxEdit).SelectedIndex;
      if (this.editableEntity != null && this.editableEntity.ExlusiveAreas != null && i >= 0 && i < editableEntity.ExlusiveAreas.Count)
      {
        List<UsedExclusiveAreaDetailEntityWrapper> exclAreasDetails = editableEntity.ExlusiveAreas;
        if (j == 0)
        {
          exclAreasDetails[i].Type = ExclusiveAreaUsageEnum.CanEnter.ToString();
        }
        else if (j == 1)
        {
          exclAreasDetails[i].Type = ExclusiveAreaUsageEnum.Within.ToString();
        }
      }
    }

    private void OperationsMode_EditValueChanged(object sender, EventArgs e)
    {
      int i = gridOperations.SelectedDataSourceIndex;
      // Index 0 stores Asynchronous, and every other index stores Synchronous, including -1 when
      // nothing is selected. Example: j = -1 gives "Synchronous".
      int j = (sender as ComboBoxEdit).SelectedIndex;
      if (this.editableEntity != null && this.editableEntity.Operations != null && i >= 0 && i < editableEntity.Operations.Count)
      {
        List<OperationAccessDetailEntityWrapper> operationsAccessDetails = editableEntity.Operations;
        if (j == 0)
        {
          operationsAccessDetails[i].Invocation = OperationAccessTypeEnum.Asynchronous.ToString();
        }
        else
        {
          operationsAccessDetails[i].Invocation = OperationAccessTypeEnum.Synchronous.ToString();
        }
      }
      // Outside the guard, so editableEntity must already be set. It refreshes the category text
      // after the invocation change.
      textControlCategory.Text = editableEntity.Category;
    }

    /// <summary>
    /// Shows the property dialog of the selected trigger event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnShowTriggerPropertyDialog(object sender, EventArgs e)
    {
      // There can only be one trigger, display it.
      if (gridTriggers.View.SelectedRowsCount == 1)
      {
        // The wrapper maps the grid row index to the RteEvent itself, and that event is what the
        // sub-dialog edits. The grid is redrawn even when no event was found.
        RteEvent currentTriggerEvent = editableEntity.PropertiesOfRteEvent(gridTriggers.SelectedDataSourceIndex);
        if (currentTriggerEvent != null)
        {
          ShowSubDialog(currentTriggerEvent);
        }
        gridTriggers.View.RefreshData();
      }
    }

    /// <summary>
    /// Generic Properties handler that works out the list from the sender grid. In
    /// AttachEventHandlers only gridModeSwitchAccess is wired to it.
    /// </summary>
    private void OnShowPropertyDialog(object sender, EventArgs e)
    {
      // General function for all smaller dialogs that call one property dialog
      GridButtonControl grid = sender as GridButtonControl;
      if (grid != null)
      {
        // There can only be one trigger, display it.
        if (grid.View.SelectedRowsCount == 1)
        {
          // While the binding source still holds a Type instead of a list, the cast to IList
          // yields null and nothing happens.
          IList list = ((CommonBindingSource)grid.Grid.DataSource).DataSource as IList;
          // Each list item must implement IDialogAvailable. Its ObjectForDialog, not the row
          // wrapper, is passed to the sub-dialog.
          if (list != null && list.Count > grid.SelectedDataSourceIndex)
          {
            // Call the base function which can show the specialized dialog (depending on dialog's type)
            this.ShowSubDialog(((IDialogAvailable)list[grid.SelectedDataSourceIndex]).ObjectForDialog);
          }
        }
      }
    }

    private void OnShowDataAccessPropertyDialog(object sender, EventArgs e)
    {
      // There can only be one trigger, display it.
      if (this.gridDataAccess.View.SelectedRowsCount == 1)
      {
        int selectedRowIndex = gridDataAccess.SelectedDataSourceIndex;
        DataAccessType? wrapperType;
        BaseElement accessedElementByIndex = null;

        // The wrapper returns the accessed element for the row and, through the out parameter, the
        // row's access kind. That kind decides which sub-dialog path is taken.
        accessedElementByIndex = editableEntity.PropertiesOfAccessedElement(selectedRowIndex, out wrapperType);
        
        if (accessedElementByIndex != null)
        {
          BaseElement interfaceElement;
          InterRunnableVariable internalBehaviorElement;
          // Data rows open the element's dialog as returned. InterRunnableVariable rows open only
          // if the element really is an InterRunnableVariable. A null or other kind opens nothing.
          if (wrapperType == DataAccessType.Data)
          {
            interfaceElement = accessedElementByIndex;
            if (interfaceElement != null)
            {
              ShowSubDialog(interfaceElement);
            }
          }
          else
          {
            if (wrapperType == DataAccessType.InterRunnableVariable)
            {
              internalBehaviorElement = accessedElementByIndex as InterRunnableVariable;
              if (internalBehaviorElement != null)
              {
                ShowSubDialog(internalBehaviorElement);
              }
            }
          }
        }
        // Refreshed after the sub-dialog closes, because edits made there can change the category
        // and row values shown here.
        textControlCategory.Text = editableEntity.Category;
        this.gridDataAccess.View.RefreshData();
      }
    }

    private void OnShowWaitPointPropertyDialog(object sender, EventArgs e)
    {
      // There can only be one trigger, display it.
      if (this.gridWaitPoints.View.SelectedRowsCount == 1)
      {
        // Opens the dialog of the wait point behind the selected row, then refreshes the category
        // and the grid even if none was found.
        WaitPoint itemProperties = editableEntity.PropertiesOfWaitPoint(gridWaitPoints.SelectedDataSourceIndex);
        if (itemProperties != null)
        {
          ShowSubDialog(itemProperties);
        }
        textControlCategory.Text = editableEntity.Category;
        this.gridWaitPoints.View.RefreshData();
      }
    }

    private void OnShowOperationsPropertyDialog(object sender, EventArgs e)
    {
      // There can only be one trigger, display it.
      if (this.gridOperations.View.SelectedRowsCount == 1 && editableEntity != null)
      {
        OperationAccessDetail internalBehaviorElement;
        int selectedRowIndex = gridOperations.SelectedDataSourceIndex;
        // The wrapper returns the access detail for the row. The sub-dialog is opened on the
        // operation it points to, not on the detail.
        internalBehaviorElement = editableEntity.PropertiesOfOperation(selectedRowIndex);
        if (internalBehaviorElement != null)
        {
          ShowSubDialog(internalBehaviorElement.AssociatedOperation);
        }
        this.gridOperations.View.RefreshData();
      }
      // Outside the guard, so editableEntity must already be set when Properties is clicked on
      // this grid.
      textControlCategory.Text = editableEntity.Category;
    }

    private void OnShowCalibrationAccessPropertyDialog(object sender, EventArgs e)
    {
      if (editableEntity != null && this.gridCalibration.View.SelectedRowsCount == 1)
      {
        int index = gridCalibration.SelectedDataSourceIndex;
        CalibrationAccessDetail calibrationAccess = null;
        CalibrationParameterType? calType = null;
        // calType starts null and is filled through ref. If it stays null, or the detail is not of
        // the expected subclass, no dialog opens.
        calibrationAccess = editableEntity.PropertiesOfCalibrationAccess(index, ref calType);

        PortCalibrationAccessDetail portCalibrationAccessDetail;
        CalibrationElement calibrationElement;
        IBCalibrationAccessDetail iBCalibrationAccessDetail;
        IBCalibrationParameter internalBehaviourElement;
        // A Data kind opens the calibration parameter behind a port access detail. An
        // InternalBehaviour kind opens the internal-behaviour parameter of an IB detail. This grid
        // is not refreshed afterwards.
        if (calType == CalibrationParameterType.Data)
        {
          portCalibrationAccessDetail = calibrationAccess as PortCalibrationAccessDetail;
          calibrationElement = null;
          if (portCalibrationAccessDetail != null && portCalibrationAccessDetail.AssociatedCalibrationParameter != null)
          {
            calibrationElement = portCalibrationAccessDetail.AssociatedCalibrationParameter;
          }
          if (calibrationElement != null)
          {
            ShowSubDialog(calibrationElement);
          }
        }
        else if (calType == CalibrationParameterType.InternalBehaviour)
        {
          iBCalibrationAccessDetail = calibrationAccess as IBCalibrationAccessDetail;
          if (iBCalibrationAccessDetail != null)
          {
            internalBehaviourElement = iBCalibrationAccessDetail.AssociatedCalibrationParameter;
            if (internalBehaviourElement != null)
            {
              ShowSubDialog(internalBehaviourElement);
            }
          }
        }
      }
    }

    private void OnShowExclusiveAreaPropertyDialog(object sender, EventArgs e)
    {
      // There can only be one trigger, display it.
      if (this.gridExclAreas.View.SelectedRowsCount == 1 && editableEntity != null)
      {
        ExclusiveArea itemProperties;
        int selectedRowIndex = gridExclAreas.SelectedDataSourceIndex;
        // Opens the ExclusiveArea for the selected row and redraws the grid after the dialog
        // closes.
        itemProperties = editableEntity.PropertiesOfExclusiveArea(selectedRowIndex);
        if (itemProperties != null)
        {
          ShowSubDialog(itemProperties);
        }
        this.gridExclAreas.View.RefreshData();
      }
    }

    private void OnAddTriggerClicked(object sender, EventArgs e)
    {
      if (this.editableEntity != null)
      {
        // The selection dialog works on the runnable copy and is filtered to trigger events. It is
        // disposed when the using block ends.
        using (TriggerEventSelectionDialog dlg = new TriggerEventSelectionDialog(this.editableEntity.EditableEntity,
                                                                                 null, this.dialogManager,
                                                                                 TriggerEventSelectionDialog.SelectedEventFilter.TriggerEvents))
        {
          dlg.StartPosition = FormStartPosition.Manual;
          // Places the child dialog 25 pixels right of and below this dialog's top-left corner.
          // The other selection dialogs in this class use the same offset.
          dlg.Location = new Point(this.Location.X + 25, this.Location.Y + 25);

          dlg.ShowDialog();

          // Trigger events are handed to the wrapper only on OK with a non-null selection. The
          // grid is redrawn in every case.
          if (dlg.DialogResult == DialogResult.OK && dlg.SelectedEntityObjects != null)
          {
            this.editableEntity.SetTriggerEvents(dlg.SelectedEntityObjects);
          }
          this.gridTriggers.View.RefreshData();
        }
      }
    }

    private void OnAddModeDeclarationGroupAccessClicked(object sender, EventArgs e)
    {
      if (this.editableEntity != null)
      {
        // The dialog is built with a fixed numeric argument, and its tree is then filled from an
        // AccessDetailTreeBuilder for provided mode declaration groups of the runnable copy.
        using (AccessDetailSelectionDialog dlg = new AccessDetailSelectionDialog(575))
        {
          AccessDetailTreeBuilder treeBuilder = new AccessDetailTreeBuilder(editableEntity.EditableEntity, AccessDetailType.ProvidedModeDeclarationGroup);

          dlg.Text = EntitiesSoftwareSystemsPresentationResources.ModeDeclarationGroupTypeSelection;
          dlg.TreeView.ImageList = treeBuilder.TreeNodeImageList;
          // Every top-level node under the builder's root is fully expanded and moved into the
          // dialog's tree, so the user sees the whole hierarchy at once.
          foreach (TreeNode currentRootNode in treeBuilder.RootNode.Nodes)
          {
            currentRootNode.ExpandAll();
            dlg.TreeView.Nodes.Add(currentRootNode);
          }
          dlg.StartPosition = FormStartPosition.Manual;
          dlg.Location = new Point(this.Location.X + 25, this.Location.Y + 25);

          DialogResult dialogResult = dlg.ShowDialog();

          if (dialogResult == DialogResult.OK)
          {
            List<InterfaceElementContainer<BaseElement, InterfacePart>> list = dlg.GetSelectedElements();
            if (list != null)
            {
              // Only an OK result with a non-null selection reaches the wrapper. The grid refresh
              // below runs even when editableEntity is null.
              editableEntity.SetSetModeDeclarationAccessDetails(list);
            }
          }
        }
      }
      this.gridModeSwitchAccess.View.RefreshData();
    }

    private void OnAddDataAccessClicked(object sender, EventArgs e)
    {
      if (this.editableEntity != null)
      {
        using (AccessDetailSelectionDialog dlg = new AccessDetailSelectionDialog(533))
        {
          // Same flow as the mode declaration picker, but the tree lists data interface elements
          // and the result goes to SetDataAccessesDetails.
          AccessDetailTreeBuilder treeBuilder = new AccessDetailTreeBuilder(editableEntity.EditableEntity, AccessDetailType.DataInterfaceElement);

          dlg.Text = EntitiesSoftwareSystemsPresentationResources.DataElementSelectDialogCaption;
          dlg.TreeView.ImageList = treeBuilder.TreeNodeImageList;
          foreach (TreeNode currentRootNode in treeBuilder.RootNode.Nodes)
          {
            currentRootNode.ExpandAll();
            dlg.TreeView.Nodes.Add(currentRootNode);
          }
          dlg.StartPosition = FormStartPosition.Manual;
          dlg.Location = new Point(this.Location.X + 25, this.Location.Y + 25);

          DialogResult dialogResult = dlg.ShowDialog();

          if (dialogResult == DialogResult.OK)
          {
            List<InterfaceElementContainer<BaseElement, InterfacePart>> list = dlg.GetSelectedElements();
            if (list != null)
            {
              editableEntity.SetDataAccessesDetails(list);
            }
          }
        }
      }
      // Outside the null guard, so editableEntity must already be set. It refreshes the category
      // because new data accesses are shown together with it.
      textControlCategory.Text = editableEntity.Category;
      this.gridDataAccess.View.RefreshData();
    }

    private void OnAddCalibrationParamClicked(object sender, EventArgs eventArgs)
    {
      if (this.editableEntity != null)
      {
        using (AccessDetailSelectionDialog dlg = new AccessDetailSelectionDialog(542))
        {
          // Same flow again, with a tree of calibration elements whose selection goes to
          // SetCalibrationAccesses. The grid is redrawn inside the using block.
          AccessDetailTreeBuilder treeBuilder = new AccessDetailTreeBuilder(editableEntity.EditableEntity, AccessDetailType.CalibrationElement);

          dlg.Text = EntitiesSoftwareSystemsPresentationResources.CalprmElementsDialogCaption;
          dlg.TreeView.ImageList = treeBuilder.TreeNodeImageList;
          foreach (TreeNode currentRootNode in treeBuilder.RootNode.Nodes)
          {
            currentRootNode.ExpandAll();
            dlg.TreeView.Nodes.Add(currentRootNode);
          }
          dlg.StartPosition = FormStartPosition.Manual;
          dlg.Location = new Point(this.Location.X + 25, this.Location.Y + 25);

          DialogResult dialogResult = dlg.ShowDialog();

          if (dialogResult == DialogResult.OK)
          {
            List<InterfaceElementContainer<BaseElement, InterfacePart>> list = dlg.GetSelectedElements();
            if (list != null)
            {
              editableEntity.SetCalibrationAccesses(list);
            }
          }
          this.gridCalibration.View.RefreshData();
        }
      }
    }

    private void OnNewWaitPointClicked(object sender, EventArgs e)
    {
      WaitPoint itemProperties = null;
      if (this.editableEntity != null)
      {
        // The wrapper creates the wait point and returns it. The property dialog then opens
        // straight away on that new wait point.
        itemProperties = this.editableEntity.AddNewWaitPoint();
      }
      if (itemProperties != null)
      {
        ShowSubDialog(itemProperties);
      }
      // editableEntity must already be set, because this line and the grid refresh run even when
      // no wait point was created.
      textControlCategory.Text = editableEntity.Category;
      this.gridWaitPoints.View.RefreshData();
    }

    /// <summary>
    /// Opens the operation selection dialog and adds the selected operation accesses.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnAddOperation(object sender, EventArgs e)
    {
      using (AccessDetailSelectionDialog dlg = new AccessDetailSelectionDialog(536))
      {
        // Unlike the other Add handlers, there is no null check on editableEntity here, so
        // DataObject must have been set before New is clicked on the operations grid.
        AccessDetailTreeBuilder treeBuilder = new AccessDetailTreeBuilder(editableEntity.EditableEntity, AccessDetailType.OperationElement);

        dlg.Text = EntitiesSoftwareSystemsPresentationResources.OperationSelectDialogCaption;
        dlg.TreeView.ImageList = treeBuilder.TreeNodeImageList;
        foreach (TreeNode currentRootNode in treeBuilder.RootNode.Nodes)
        {
          currentRootNode.ExpandAll();
          dlg.TreeView.Nodes.Add(currentRootNode);
        }
        dlg.StartPosition = FormStartPosition.Manual;
        dlg.Location = new Point(this.Location.X + 25, this.Location.Y + 25);

        DialogResult dialogResult = dlg.ShowDialog();

        if (dialogResult == DialogResult.OK)
        {
          List<InterfaceElementContainer<BaseElement, InterfacePart>> list = dlg.GetSelectedElements();
          if (list != null)
          {
            // The selected operations are handed to the wrapper only on OK with a non-null list.
            // The category and grid are refreshed in every case.
            editableEntity.SetOperationAccesses(list);
          }
        }
        textControlCategory.Text = editableEntity.Category;
        this.gridOperations.View.RefreshData();
      }
    }

    private void OnAddExclusiveAreaDetailClicked(object sender, EventArgs eventArgs)
    {
      if (this.editableEntity != null)
      {
        // The selection dialog receives the runnable copy and the dialog manager. Its result
        // replaces the whole set of used exclusive areas.
        using (ExclusiveAreaSelectionDialog dlg = new ExclusiveAreaSelectionDialog(this.editableEntity.EditableEntity, this.dialogManager))
        {
          dlg.StartPosition = FormStartPosition.Manual;
          dlg.Location = new Point(Location.X + 25, Location.Y + 25);

          dlg.ShowDialog();

          if (dlg.DialogResult == DialogResult.OK)
          {
            // On OK, the details are first cleared on the entity and in the wrapper list, then
            // each non-null selection is added back. Example: areas A and B were used and only B
            // is selected, so afterwards only B remains. Cancel keeps the existing set.
            this.editableEntity.EditableEntity.ClearUsedExclusiveAreaDetails();
            editableEntity.ExlusiveAreas.Clear();
            foreach (ExclusiveArea currentExclusiveArea in dlg.SelectedExclusiveAreas)
            {
              if (currentExclusiveArea != null)
              {
                editableEntity.AddUsedExclusiveAreaDetail(currentExclusiveArea);
              }
            }
          }
          // Reloads the whole data source, because the bound list was emptied and rebuilt, not
          // just edited in place.
          this.gridExclAreas.Grid.RefreshDataSource();
        }
      }
    }

    private void OnRemoveTriggerClicked(object sender, EventArgs eventArgs)
    {
      if (this.editableEntity != null)
      {
        int selectedRowIndex = this.gridTriggers.SelectedDataSourceIndex;
        // The focused index is passed to the wrapper without checking how many rows are selected.
        this.editableEntity.RemoveTrigger(selectedRowIndex);
      }
      this.gridTriggers.View.RefreshData();
    }

    private void OnDeleteWaitPointClicked(object sender, EventArgs eventArgs)
    {
      if (this.editableEntity != null && this.gridWaitPoints.View.SelectedRowsCount == 1)
      {
        // Only one selected row is removed, and the category is re-read afterwards, because
        // removing a wait point can change it.
        editableEntity.RemoveWaitPoint(gridWaitPoints.SelectedDataSourceIndex);
      }
      textControlCategory.Text = editableEntity.Category;
      this.gridWaitPoints.View.RefreshData();
    }

    private void OnRemoveOperationClicked(object sender, EventArgs eventArgs)
    {
      if (this.editableEntity != null && this.gridOperations.View.SelectedRowsCount == 1)
      {
        // Removes the selected operation access through the wrapper, then refreshes the category
        // and the grid.
        editableEntity.RemoveOperation(gridOperations.SelectedDataSourceIndex);
      }
      textControlCategory.Text = editableEntity.Category;
      this.gridOperations.View.RefreshData();
    }

    /// <summary>
    /// Generic Delete handler that finds the list through the sender grid and lets the wrapper
    /// remove the child at the selected index. Only gridModeSwitchAccess is wired to it, which is
    /// why that grid is the one refreshed.
    /// </summary>
    private void OnRemoveClicked(object sender, EventArgs eventArgs)
    {
      // General function for all smaller dialogs that call one property dialog
      GridButtonControl grid = sender as GridButtonControl;
      if (grid != null)
      {
        // There can only be one trigger, display it.
        if (grid.View.SelectedRowsCount == 1)
        {
          IList list = ((CommonBindingSource)grid.Grid.DataSource).DataSource as IList;
          if (list != null && list.Count > grid.SelectedDataSourceIndex)
          {
            editableEntity.DeleteListChild(grid.SelectedDataSourceIndex, list);
            this.gridModeSwitchAccess.View.RefreshData();
          }
        }
      }
    }

    private void OnRemoveAccessClicked(object sender, EventArgs eventArgs)
    {
      if (this.editableEntity != null && this.gridDataAccess.View.SelectedRowsCount == 1)
      {
        int selectedRowIndex = gridDataAccess.SelectedDataSourceIndex;
        // Removes the selected data access. The category text is refreshed afterwards because it
        // can depend on the remaining accesses.
        editableEntity.RemoveAccessDetail(selectedRowIndex);
      }
      textControlCategory.Text = editableEntity.Category;
      this.gridDataAccess.View.RefreshData();
    }

    private void OnRemoveExclusiveAreaDetailClicked(object sender, EventArgs eventArgs)
    {
      if (this.editableEntity != null && gridExclAreas.View.SelectedRowsCount == 1)
      {
        int selectedRowIndex = this.gridExclAreas.SelectedDataSourceIndex;
        // Removes the selected exclusive area detail by row index through the wrapper.
        this.editableEntity.RemoveExclusiveAreaDetail(selectedRowIndex);
      }
      this.gridExclAreas.View.RefreshData();
    }

    private void OnRemoveCalibrationAccessClicked(object sender, EventArgs eventArgs)
    {
      if (editableEntity != null && this.gridCalibration.View.SelectedRowsCount == 1)
      {
        int selectedRowIndex = this.gridCalibration.SelectedDataSourceIndex;
        // Removes the selected calibration access by row index through the wrapper.
        this.editableEntity.RemoveCalibrationAccessDetail(selectedRowIndex);
      }
      this.gridCalibration.View.RefreshData();
    }
    #endregion

    #region IPropertiesDialog Members

    /// <summary>
    /// Sets the runnable edited by this dialog.
    /// </summary>
    /// <value>The data object of this dialog.</value>
    public override object DataObject
    {
      // Any value that is not a Runnable is ignored, leaving the dialog's current state unchanged.
      set
      {
        // get the correct entity type
        Runnable value2 = value as Runnable;
        if (value2 == null)
        {
          return;
        }

        // The cast fails with an exception if the static pool does not implement
        // IPoolDialogHelper.
        this.iPool = (IPoolDialogHelper)BaseElement.Pool;

        /* get the entity-original to collect all entities which will be copied
         * because open dialog closes the editorpanels of this entity.
         * We want to open subdialogs so the editorpanel shouldnt be close.
         * OpenDialogWork is the better way, but we need to know everything we 
         * need to copy.
         */

        Runnable entityOriginal = (Runnable)this.iPool.GetOriginalForPrefetch(value2);
        // Collects the entities that OpenDialog copies together with the runnable, so that
        // sub-dialogs opened from this one can work within the same session.
        List<IEntityId> iEntityToCopyList = new List<IEntityId>();

        // If the pool has no original, the list stays empty and OpenDialog receives only the
        // runnable itself.
        if (entityOriginal != null)
        {
          // Entities reached through the internal behaviour are added only when the runnable's
          // owner really is an InternalBehaviourEntity.
          InternalBehaviourEntity internalBehaviour = entityOriginal.Owner as InternalBehaviourEntity;
          if (internalBehaviour != null)
          {
              // InternalBehaviour
              iEntityToCopyList.Add(internalBehaviour);
              // Owner of the InternalBehaviour
              iEntityToCopyList.Add(internalBehaviour.Owner);
              // ExclusiveAreas
              iEntityToCopyList.AddRange(internalBehaviour.ExclusiveAreas);
              // RteEvents
              iEntityToCopyList.AddRange(internalBehaviour.RteEvents);

              // For each RTE event, its disabled-mode references and the mode declarations they
              // point to through AliveTargets are added as well.
              foreach (RteEvent currentRteEvent in internalBehaviour.RteEvents)
              {
                  // DisabledModes
                  iEntityToCopyList.AddRange(currentRteEvent.DisabledModes);
                  foreach (DependentOnModeIRef currentModeDependency in currentRteEvent.DisabledModes.AliveTargets)
                  {
                      // ModeDeclarations
                      iEntityToCopyList.Add(currentModeDependency.ModeDeclaration);
                  }
              }
              
              // SharedCalibrationParameters
              iEntityToCopyList.AddRange(internalBehaviour.SharedCalibrationParameters);
              // For each shared calibration parameter, its calibration array and that array's
              // wrapped variable are added. The per-instance parameters below follow the same
              // pattern.
              foreach (IBCalibrationParameter currentSharedCalibrationParameters in internalBehaviour.SharedCalibrationParameters)
              {
                // CalibrationArray and ArrayImpl
                iEntityToCopyList.Add(currentSharedCalibrationParameters.CalibrationArray);
                
                // Maybe WrappedVariable
                iEntityToCopyList.Add(currentSharedCalibrationParameters.CalibrationArray.WrappedVariable);
              }
              
              // PerInstanceCalibrationParameters
              iEntityToCopyList.AddRange(internalBehaviour.PerInstanceCalibrationParameters);
              foreach (IBCalibrationParameter currentInstanceCalibrationParameter in internalBehaviour.PerInstanceCalibrationParameters)
              {
                // CalibrationArray and ArrayImpl
                iEntityToCopyList.Add(currentInstanceCalibrationParameter.CalibrationArray);
                // Maybe WrappedVariable
                iEntityToCopyList.Add(currentInstanceCalibrationParameter.CalibrationArray.WrappedVariable);
              }
          }

          // DataAccess
          iEntityToCopyList.AddRange(entityOriginal.DataAccess);
          // For each data access, the interface part, its owning interface, the data interface
          // element, the element's wrapped variable and its data type are added.
          foreach (DataAccessDetail currentDataAccess in entityOriginal.DataAccess)
          {
            // SenderReceiverInterfacePart
            iEntityToCopyList.Add(currentDataAccess.AssociatedSenderReceiverInterfacePart);
            // SenderReceiverInterface
            iEntityToCopyList.Add(currentDataAccess.AssociatedSenderReceiverInterfacePart.Owner);
            // DataInterfaceElement
            iEntityToCopyList.Add(currentDataAccess.AssociatedLibraryDataInterfaceElement);
            //Maybe WrappedVariable of element
            iEntityToCopyList.Add(currentDataAccess.AssociatedLibraryDataInterfaceElement.WrappedVariable);
            //Maybe DataType
            iEntityToCopyList.Add(currentDataAccess.AssociatedLibraryDataInterfaceElement.DataType);

            // if it is not a EventMessage, anaylze further
            DataElement dataElement = currentDataAccess.AssociatedLibraryDataInterfaceElement as DataElement;
            // Only DataElement instances add their MeasurementData. Other element kinds, such as
            // event messages, stop at the data type.
            if (dataElement != null)
            {
              // MeasurementInformations and RefinedEnumerationTypes
              // to avoid a deadlock in the pool (out of bounds with enums)
              iEntityToCopyList.Add(dataElement.MeasurementData);
            }
          }

          // TriggerEvents
          iEntityToCopyList.AddRange(entityOriginal.TriggerEvents.AliveTargets); // trigger events are in rte events, they are alive by themselfs

          // WaitPoints
          iEntityToCopyList.AddRange(entityOriginal.WaitPoints);

          // OperationAccess
          iEntityToCopyList.AddRange(entityOriginal.OperationAccess);
          // For each operation access, the called operation, the client-server interface part and
          // its owning interface are added.
          foreach (OperationAccessDetail currentOperationAccess in entityOriginal.OperationAccess)
          {
            // AssociatedOperation
            iEntityToCopyList.Add(currentOperationAccess.AssociatedOperation);
            // ClientServerInterfacePart
            iEntityToCopyList.Add(currentOperationAccess.AssociatedClientServerInterfacePart);
            // ClientServerInterface
            iEntityToCopyList.Add(currentOperationAccess.AssociatedClientServerInterfacePart.Owner);
          }

          // UsedExclusiveAreasDetails
          iEntityToCopyList.AddRange(entityOriginal.UsedExclusiveAreasDetails);

          // CalibrationAccess
          iEntityToCopyList.AddRange(entityOriginal.CalibrationAccess);
          // Port and internal-behaviour calibration accesses each add their parameter, its array,
          // the wrapped variable and the data type. The port kind also adds the interface part and
          // its owner. A detail of neither kind is present only through the AddRange above.
          foreach (CalibrationAccessDetail currentCalibrationAccess in entityOriginal.CalibrationAccess)
          {
            PortCalibrationAccessDetail portCalibrationAccessDetail = currentCalibrationAccess as PortCalibrationAccessDetail;
            if (portCalibrationAccessDetail != null)
            {
              // AssociatedCalibrationParameter
              iEntityToCopyList.Add(portCalibrationAccessDetail.AssociatedCalibrationParameter);
              // CalibrationInterfacePart
              iEntityToCopyList.Add(portCalibrationAccessDetail.AssociatedCalibrationInterfacePart);
              // CalibrationInterface
              iEntityToCopyList.Add(portCalibrationAccessDetail.AssociatedCalibrationInterfacePart.Owner);
              // Calibration
              iEntityToCopyList.Add(portCalibrationAccessDetail.AssociatedCalibrationParameter.CalibrationArray);
              // Maybe WrappedVariable
              iEntityToCopyList.Add(portCalibrationAccessDetail.AssociatedCalibrationParameter.CalibrationArray.WrappedVariable);
              // DataType
              iEntityToCopyList.Add(portCalibrationAccessDetail.AssociatedCalibrationParameter.CalibrationArray.DataType);
            }

            IBCalibrationAccessDetail internalCalibrationAccessDetail = currentCalibrationAccess as IBCalibrationAccessDetail;
            if (internalCalibrationAccessDetail != null)
            {
              // AssociatedCalibrationParameter
              iEntityToCopyList.Add(internalCalibrationAccessDetail.AssociatedCalibrationParameter);
              // Calibration
              iEntityToCopyList.Add(internalCalibrationAccessDetail.AssociatedCalibrationParameter.CalibrationArray);
              // Maybe WrappedVariable
              iEntityToCopyList.Add(internalCalibrationAccessDetail.AssociatedCalibrationParameter.CalibrationArray.WrappedVariable);
              // DataType
              iEntityToCopyList.Add(internalCalibrationAccessDetail.AssociatedCalibrationParameter.CalibrationArray.DataType);
            }
          }

          // ModeDeclarationGroupAccess
          iEntityToCopyList.AddRange(entityOriginal.ModeDeclarationGroupAccess);
          // For each mode declaration group access, the group, the mode switch interface part and
          // its owner are added.
          foreach (ModeDeclarationGroupAccessDetail currentModeDeclarationGroupAccess in entityOriginal.ModeDeclarationGroupAccess)
          {
            // AssociatedModeDeclarationGroup
            iEntityToCopyList.Add(currentModeDeclarationGroupAccess.AssociatedModeDeclarationGroup);
            // ModeSwitchInterfacePart
            iEntityToCopyList.Add(currentModeDeclarationGroupAccess.AssociatedModeSwitchInterfacePart);
            // ModeSwitchInterface
            iEntityToCopyList.Add(currentModeDeclarationGroupAccess.AssociatedModeSwitchInterfacePart.Owner);
          }

          // UsedInterRunnableVariablesDetail
          iEntityToCopyList.AddRange(entityOriginal.UsedInterRunnableVariablesDetail);
          //SubDialog for the SwAddrMethod
          iEntityToCopyList.Add(entityOriginal.SwAddrMethodRef);
        }
        // From here on, the dialog edits the copy returned by the pool, not value2, so nothing
        // reaches the original until Apply calls ApplyDialog.
        this.entityCopy = this.iPool.OpenDialog(value2, iEntityToCopyList) as Runnable;
        
        this.InitDialog();
      }
    }

    void InitDialog()
    {
      // Builds the wrapper around the copy, makes it the base DataObject, binds all controls to it
      // and takes the window caption from it, in that order.
      editableEntity = new RunnableEntityWrapper(entityCopy as Runnable);
      
      base.DataObject = this.editableEntity;
      
      this.SetDataBinding();
      Text = editableEntity.DialogCaption;
    }
    /// <summary>
    /// Gets if the current entity is valid or not.
    /// </summary>
    public override bool IsValid
    {
      // Reflects the outcome of the last Apply rather than re-checking the wrapper each time.
      get
      {
        return this.isValid;
      }
    }

    /// <summary>
    /// Gets or sets the dialog manager of this dialog. Needed for sub dialogs.
    /// </summary>
    /// <value>The dialog manager.</value>
    public IDialogManager DialogManager
    {
      // Must be assigned before sub-dialogs are used. ShowSubDialog checks it, while the selection
      // dialogs simply receive it as it stands.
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
    /// Gets or sets the validation manager of this dialog. Needed for sub dialogs.
    /// </summary>
    /// <value>The validation manager.</value>
    public IValidationManager ValidationManager
    {
      // Plain pass-through storage; nothing in this class reads the value.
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

    #region BaseDialog Members
    /// <summary>
    /// Shows a sub dialog for an entity (e.g. the property dialog of a port). All allowed dialogs are shown depending on the given entity type.
    /// </summary>
    /// <param name="entity">The entity, for which dialog should be shown.</param>
    /// <returns>DialogResult of the dialog return by calling ShowDialog.
    /// If entity is null, DialogResult.Cancel is returned. If DialogManager is null, DialogResult.Cancel is returned.</returns>
    public override DialogResult ShowSubDialog(object entity)
    {
      // Both the entity and the dialog manager must be non-null. The manager chooses the dialog
      // for the entity's type, with this dialog as owner.
      if (entity != null && DialogManager != null)
      {
        return this.dialogManager.ShowDialog(entity, this);
      }

      return DialogResult.Cancel;
    }
    #endregion

    #region Dialog button handling for pool operations
    /// <summary>
    /// Transaction will be cancelled and the dialog will DialogResult.Cancel.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public override void OnButtonCancelClicked(object sender, EventArgs e)
    {
      // Ends the pool session first, then lets the base class close the dialog with Cancel.
      this.iPool.CancelDialog();
      base.OnButtonCancelClicked(sender, e);
    }

    /// <summary>
    /// Accepts the changes and closes the pool dialog.
    /// </summary>
    public override bool OnButtonAcceptClicked(object sender, EventArgs e)
    {
      // Runs the base accept first. The pool session is closed only when that returns true, so a
      // failed accept leaves the copy open for further editing.
      bool result = base.OnButtonAcceptClicked(sender, e);
      // if entities are accepted, close the pool dialog
      if (result) iPool.CancelDialog();
      return result;
    }

    /// <summary>
    /// Apply changes. all referenced dialogs are committed in this transaction too.
    /// </summary>
    public override void OnButtonApplyClicked(object sender, EventArgs e)
    {
      // An invalid wrapper marks the dialog invalid and lets the base class handle the click, but
      // nothing is committed to the pool.
      if (!this.editableEntity.IsValid)
      {
        this.isValid = false;
        base.OnButtonApplyClicked(sender, e);
        return;
      }

      try
      {
        this.isValid = true;
        Cursor.Current = Cursors.WaitCursor;
        Cursor.Show();
        // Commits the session's changes, including those made in sub-dialogs opened from here.
        // Apply is then disabled until ActivateApply enables it again, and the caption is re-read
        // from the wrapper.
        iPool.ApplyDialog();
        base.ButtonApply.Enabled = false;
        Text = editableEntity.DialogCaption;
      }
      finally
      {
        // Make sure that the cursor is updated even when an exception occurs during Apply
        Cursor.Current = Cursors.Default;
      }
    }
    #endregion

    #region Help button handling

    /// <summary>
    /// Opens context sensitive help.
    /// </summary>
    public override void OnButtonHelpClicked(object sender, EventArgs e)
    {
      // The category and entity indices are fixed. The element index comes from the selected tab,
      // and any tab not listed below switches to a different entity and element pair.
      int categoryIndex = 101;
      int entityIndex = 730;
      int elementIndex = 0;

      if (this.tabControlInternal.SelectedTab == base.tabPageGeneral)
      {
        elementIndex = 530;
      }
      else if (this.tabControlInternal.SelectedTab == this.tabPageTriggers)
      {
        elementIndex = 531;
      }
      else if (this.tabControlInternal.SelectedTab == this.tabPageDataAccesses)
      {
        elementIndex = 532;
      }
      else if (this.tabControlInternal.SelectedTab == this.tabPageCalibration)
      {
        elementIndex = 541;
      }
      else if (this.tabControlInternal.SelectedTab == this.tabPageOperations)
      {
        elementIndex = 535;
      }
      else if (this.tabControlInternal.SelectedTab == this.tabModSwitchAccess)
      {
        elementIndex = 574;
      }
      else if (this.tabControlInternal.SelectedTab == this.tabPageWaitPoints)
      {
        elementIndex = 537;
      }
      else if (this.tabControlInternal.SelectedTab == this.tabPageExclusiveAreas)
      {
        elementIndex = 539;
      }
      else
      {
        entityIndex = 130;
        elementIndex = 361;
      }

      // If the help manager returns no context, the click does nothing.
      this.helpContext = HelpManager.CreateHelpContext(categoryIndex, entityIndex, elementIndex);
      if (this.helpContext != null)
      {
        this.helpContext.Show();
      }
    }

    #endregion

    /// <summary>
    /// Called once from the constructor. The mode switch grid uses the generic Properties and
    /// Delete handlers, while every other grid has its own. A second call would subscribe each
    /// handler twice.
    /// </summary>
    void AttachEventHandlers()
    {
      this.gridTriggers.PropertiesClicked += this.OnShowTriggerPropertyDialog;
      this.gridWaitPoints.PropertiesClicked += this.OnShowWaitPointPropertyDialog;
      this.gridDataAccess.PropertiesClicked += this.OnShowDataAccessPropertyDialog;
      this.gridModeSwitchAccess.PropertiesClicked += this.OnShowPropertyDialog;
      this.gridOperations.PropertiesClicked += this.OnShowOperationsPropertyDialog;
      this.gridCalibration.PropertiesClicked += this.OnShowCalibrationAccessPropertyDialog;
      this.gridExclAreas.PropertiesClicked += this.OnShowExclusiveAreaPropertyDialog;

      this.gridWaitPoints.NewClicked += this.OnNewWaitPointClicked;
      this.gridOperations.NewClicked += this.OnAddOperation;
      this.gridDataAccess.NewClicked += this.OnAddDataAccessClicked;
      this.gridModeSwitchAccess.NewClicked += this.OnAddModeDeclarationGroupAccessClicked;
      this.gridTriggers.NewClicked += this.OnAddTriggerClicked;
      this.gridExclAreas.NewClicked += this.OnAddExclusiveAreaDetailClicked;
      this.gridCalibration.NewClicked += this.OnAddCalibrationParamClicked;

      this.gridWaitPoints.DeleteClicked += this.OnDeleteWaitPointClicked;
      this.gridOperations.DeleteClicked += this.OnRemoveOperationClicked;
      this.gridDataAccess.DeleteClicked += this.OnRemoveAccessClicked;
      this.gridModeSwitchAccess.DeleteClicked += this.OnRemoveClicked;
      this.gridTriggers.DeleteClicked += this.OnRemoveTriggerClicked;
      this.gridExclAreas.DeleteClicked += this.OnRemoveExclusiveAreaDetailClicked;
      this.gridCalibration.DeleteClicked += this.OnRemoveCalibrationAccessClicked;

      this.gridDataAccess.View.FocusedRowChanged += new FocusedRowChangedEventHandler(this.GridDataAccess_FocusedRowChanged);
      this.dataAccessEditAccessType.EditValueChanged += new EventHandler(this.DataAccessEditAccessType_EditValueChanged);
      this.dataAccessEditDirection.EditValueChanged += new EventHandler(this.DataAccessEditDirection_EditValueChanged);
      this.exlusiveAreaEditType.EditValueChanged += new EventHandler(this.ExclAreasType_EditValueChanged);
      this.operationEditMode.EditValueChanged += new EventHandler(this.OperationsMode_EditValueChanged);
    }
    /// <summary>
    /// The first combo is created directly and registered, while the others are created by name
    /// through RepositoryItems.Add. DisableTextEditor makes a list pick the only possible input, so
    /// the selected index always points at one of these items.
    /// </summary>
    void CreateComboBoxEdits()
    {
      this.dataAccessEditAccessType = new RepositoryItemComboBox();
      // The item order Explicit, Implicit, both must match the indices 0 to 2 in
      // DataAccessEditAccessType_EditValueChanged, and the same applies to each list below and its
      // handler.
      this.dataAccessEditAccessType.Items.AddRange(new object[] { CommunicationApproachType.Explicit.ToString(), CommunicationApproachType.Implicit.ToString(), "Explicit, Implicit" });
      this.dataAccessEditAccessType.TextEditStyle = TextEditStyles.DisableTextEditor;
      this.gridDataAccess.Grid.RepositoryItems.Add(this.dataAccessEditAccessType);
      this.gridDataAccessType.ColumnEdit = this.dataAccessEditAccessType;

      this.dataAccessEditDirection = this.gridDataAccess.Grid.RepositoryItems.Add("ComboBoxEdit") as RepositoryItemComboBox;
      this.dataAccessEditDirection.TextEditStyle = TextEditStyles.DisableTextEditor;
      this.dataAccessEditDirection.Items.AddRange(new object[] { "Read", "Write", "Read, Write" });
      this.gridDataAccessDirection.ColumnEdit = this.dataAccessEditDirection;


      this.operationEditMode = this.gridOperations.Grid.RepositoryItems.Add("ComboBoxEdit") as RepositoryItemComboBox;
      this.operationEditMode.TextEditStyle = TextEditStyles.DisableTextEditor;
      this.operationEditMode.Items.AddRange(new object[] { OperationAccessTypeEnum.Asynchronous.ToString(),
                                                           OperationAccessTypeEnum.Synchronous.ToString() });
      this.gridOpsInvocation.ColumnEdit = this.operationEditMode;


      this.exlusiveAreaEditType = this.gridExclAreas.Grid.RepositoryItems.Add("ComboBoxEdit") as RepositoryItemComboBox;
      this.exlusiveAreaEditType.TextEditStyle = TextEditStyles.DisableTextEditor;
      this.exlusiveAreaEditType.Items.AddRange(new object[] { UsedExclusiveAreaDetailEntityWrapper.UsesString, UsedExclusiveAreaDetailEntityWrapper.RunsInString });
      this.gridExclAreasType.ColumnEdit = this.exlusiveAreaEditType;
    }
    /// <summary>
    /// Binds the General tab and all grids to the current wrapper. It does nothing until
    /// editableEntity is set, which InitDialog does before calling it.
    /// </summary>
    void SetDataBinding()
    {
      if (this.editableEntity != null)
      {
        // The constructor set this to a Type, so the check passes on the first call.
        if (this.bindingSourceGeneral.DataSource != null)
        {
          this.bindingSourceGeneral.DataSource = this.editableEntity;

          // Add ActivateApply EventHandler
          this.textControlSymbolName.TextChanged += ActivateApply;
          this.textControlCategory.TextChanged += ActivateApply;
          this.checkCanbeInvokedConcurrently.CheckStateChanged += ActivateApply;

          // set data
          if (this.textControlSymbolName.DataBindings.Count == 0)
          { this.textControlSymbolName.DataBindings.Add("Text", bindingSourceGeneral, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged); }
          // Category is copied once rather than bound. The handlers above copy it again after
          // every change that can affect it.
          this.textControlCategory.Text = editableEntity.Category;

          if (this.checkCanbeInvokedConcurrently.DataBindings.Count == 0)
          { this.checkCanbeInvokedConcurrently.DataBindings.Add("Checked", bindingSourceGeneral, "CanBeInvokedConcurrently", true, DataSourceUpdateMode.OnPropertyChanged); }

          // Symbol check
          this.errorProviderSymbol.DataSource = this.bindingSourceGeneral;
        }

        // Each list is bound only when the wrapper provides one; otherwise the binding source
        // keeps its Type schema and the grid shows no rows.
        if (this.bindingSourceDataAccess != null && editableEntity.DataAccessList != null)
        {
          this.bindingSourceDataAccess.DataSource = editableEntity.DataAccessList;
        }


        // another list for mode switch access, because there is the modedeclaration and the modeswitchpoint as input needed and no property dialog is needed
        this.bindingModeSwitchAccess.DataSource = editableEntity.ModeDeclarationGroupAccessDetails;

        if (this.bindingSourceTriggers != null && this.editableEntity.TriggerEventsList != null)
        {
          this.bindingSourceTriggers.DataSource = this.editableEntity.TriggerEventsList;
        }
        if (this.bindingSourceWaitPoints != null && this.editableEntity.WaitPoints != null)
        {
          this.bindingSourceWaitPoints.DataSource = this.editableEntity.WaitPoints;
        }
        if (this.bindingSourceOperations != null && this.editableEntity.Operations != null)
        {
          this.bindingSourceOperations.DataSource = this.editableEntity.Operations;
        }
        if (this.bindingSourceExclAreas != null && this.editableEntity.ExlusiveAreas != null)
        {
          this.bindingSourceExclAreas.DataSource = this.editableEntity.ExlusiveAreas;
        }
        if (this.bindingSourceCalibration != null && this.editableEntity.CalibrationAccessList != null)
        {
          this.bindingSourceCalibration.DataSource = this.editableEntity.CalibrationAccessList;
        }

        // Shows the name of the referenced SwAddrMethod, if one is set, in the read-only text
        // button.
        if (editableEntity.EditableEntity.SwAddrMethodRef != null)
        {
          this.textButtonSwAddrMethod.Text = editableEntity.EditableEntity.SwAddrMethodRef.Name;
        }

        
        // Add DataChanged EventHandlers
        this.textButtonSwAddrMethod.TextChanged += ActivateApply; 
        // Any data change in a grid enables the Apply button through ActivateApply.
        this.gridDataAccess.DataChanged += ActivateApply;
        this.gridWaitPoints.DataChanged += ActivateApply;
        this.gridTriggers.DataChanged += ActivateApply;
        this.gridOperations.DataChanged += ActivateApply;
        this.gridModeSwitchAccess.DataChanged += ActivateApply;
        this.gridExclAreas.DataChanged += ActivateApply;
        this.gridCalibration.DataChanged += ActivateApply;
      }
    }


    /// <summary>
    /// Clears both the displayed name and the reference on the copy, so the change is committed
    /// only on Apply.
    /// </summary>
    private void OnButtonDeleteElemntGroupClick()
    {
      textButtonSwAddrMethod.Text = String.Empty;
      editableEntity.EditableEntity.SwAddrMethodRef = null;
    }

    private void OnButtonSelectElemntGroupClick()
    {
      // The picker lists the SwAddrMethods in the copy's project library, with the current
      // reference preselected.
      using (LibraryElementSelectionDialog libDialog = LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(this.entityCopy.GetProject().ProjectLibrary,
                                                                                                  this.editableEntity.EditableEntity.SwAddrMethodRef, this.DialogManager))
      {
        if (libDialog.ShowDialog(this) == DialogResult.OK)
        {
          // On OK, the selected element is cast to SwAddrMethod, stored on the copy, and its name
          // is shown.
          this.editableEntity.EditableEntity.SwAddrMethodRef = (SwAddrMethod)libDialog.SelectedElement;
          this.textButtonSwAddrMethod.Text = editableEntity.EditableEntity.SwAddrMethodRef.Name;
        }
      }
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Owns the binding sources and the error provider created in InitializeComponent; Dispose
    /// releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private CommonBindingSource bindingSourceGeneral;
    private LabelBaseControl labelSymbol;
    private TextControl textControlCategory;
    private LabelBaseControl labelCategory;
    private TextControl textControlSymbolName;
    private CheckControl checkCanbeInvokedConcurrently;
    private TabPage tabPageTriggers;
    private CommonBindingSource bindingSourceTriggers;
    private GridButtonControl gridTriggers;
    private GridColumn gridTriggerColName;
    private GridColumn gridTriggerColType;
    private GridColumn gridTriggerColModeDisabling;
    private GridColumn gridTriggerColDescription;
    private TabPage tabPageDataAccesses;
    private GridButtonControl gridDataAccess;
    private GridColumn gridDataAccessImage;
    private GridColumn gridDataAccessElementName;
    private GridColumn gridDataAccessType;
    private GridColumn gridDataAccessDirection;
    private GridColumn gridDataAccessDataType;
    private GridColumn gridDataAccessDescription;
    private CommonBindingSource bindingSourceDataAccess;
    private RepositoryItemPictureEdit reposItemTriggerImage;
    private RepositoryItemPictureEdit reposItemDataAccessImage;
    private RepositoryItemPictureEdit reposItemOperationsImage;
    private RepositoryItemPictureEdit reposItemCalibrationAccessImage;
    private GridColumn gridTriggerColImage;
    private TabPage tabPageCalibration;
    private TabPage tabPageOperations;
    private TabPage tabPageWaitPoints;
    private TabPage tabPageExclusiveAreas;
    private GridButtonControl gridWaitPoints;
    private GridColumn gridWaitPointsName;
    private GridColumn gridWaitPointsTrigger;
    private GridColumn gridWaitPointsTimeout;
    private GridColumn gridWaitPointsDescription;
    private CommonBindingSource bindingSourceWaitPoints;
    private GridButtonControl gridOperations;
    private GridColumn gridOpsImage;
    private GridColumn gridOpsCalledOps;
    private GridColumn gridOpsInvocation;
    private GridColumn gridOpsTimeOut;
    private GridColumn gridOpsDescription;
    private CommonBindingSource bindingSourceOperations;
    private CommonErrorProvider errorProviderSymbol;
    private GridButtonControl gridCalibration;
    private GridColumn gridCalibrationImage;
    private GridColumn gridCalibrationElementName;
    private GridColumn gridCalibrationDataType;
    private GridColumn gridCalibrationDescription;
    private GridButtonControl gridExclAreas;
    private CommonBindingSource bindingSourceCalibration;
    private GridColumn gridExclAreasName;
    private GridColumn gridExclAreasType;
    private GridColumn gridExclAreasDescription;
    private CommonBindingSource bindingSourceExclAreas;
    private GridColumn gridDataAccessPort;
    private GridColumn gridOpsPort;
    private GridColumn gridCalprmPort;
    private TabPage tabModSwitchAccess;
    private CommonBindingSource bindingModeSwitchAccess;
    private GridButtonControl gridModeSwitchAccess;
    private GridColumn gridModeDeclarationAccessImage;
    private GridColumn gridModeDeclarationAccessPort;
    private GridColumn gridModeDeclarationAccessElement;
    private GridColumn gridModeDeclarationAccessDescription;
    private GridColumn gridDataAccessName;
    private GridColumn gridCalibrationName;
    private GridColumn gridOpsName;
    private GridColumn gridModeDeclarationAccessName;
    private System.Windows.Forms.Label label1;
    private TextButtonControl textButtonSwAddrMethod;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Disposes the components container only for an explicit dispose, then lets the base class
      // release the rest.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: the General tab fields and seven grid tabs with their columns. Every grid
    /// starts non-editable, and the constructor afterwards opens five of them. Each SuspendLayout
    /// and BeginInit near the start is matched by a ResumeLayout or EndInit at the end.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.bindingSourceGeneral = new CommonBindingSource(this.components);
      this.textButtonSwAddrMethod = new TextButtonControl();
      this.textControlSymbolName = new TextControl();
      this.checkCanbeInvokedConcurrently = new CheckControl();
      this.labelSymbol = new LabelBaseControl();
      this.labelCategory = new LabelBaseControl();
      this.textControlCategory = new TextControl();
      this.reposItemTriggerImage = new RepositoryItemPictureEdit();
      this.reposItemDataAccessImage = new RepositoryItemPictureEdit();
      this.reposItemOperationsImage = new RepositoryItemPictureEdit();
      this.reposItemCalibrationAccessImage = new RepositoryItemPictureEdit();
      this.tabPageTriggers = new TabPage();
      this.gridTriggers = new GridButtonControl();
      this.gridTriggerColImage = new GridColumn();
      this.gridTriggerColName = new GridColumn();
      this.gridTriggerColType = new GridColumn();
      this.gridTriggerColModeDisabling = new GridColumn();
      this.gridTriggerColDescription = new GridColumn();
      this.bindingSourceTriggers = new CommonBindingSource(this.components);
      this.tabPageDataAccesses = new TabPage();
      this.gridDataAccess = new GridButtonControl();
      this.bindingSourceDataAccess = new CommonBindingSource(this.components);
      this.gridDataAccessImage = new GridColumn();
      this.gridDataAccessName = new GridColumn();
      this.gridDataAccessPort = new GridColumn();
      this.gridDataAccessElementName = new GridColumn();
      this.gridDataAccessType = new GridColumn();
      this.gridDataAccessDirection = new GridColumn();
      this.gridDataAccessDataType = new GridColumn();
      this.gridDataAccessDescription = new GridColumn();
      this.tabPageCalibration = new TabPage();
      this.gridCalibration = new GridButtonControl();
      this.gridCalibrationImage = new GridColumn();
      this.gridCalibrationName = new GridColumn();
      this.gridCalprmPort = new GridColumn();
      this.gridCalibrationElementName = new GridColumn();
      this.gridCalibrationDataType = new GridColumn();
      this.gridCalibrationDescription = new GridColumn();
      this.tabPageOperations = new TabPage();
      this.gridOperations = new GridButtonControl();
      this.gridOpsImage = new GridColumn();
      this.gridOpsName = new GridColumn();
      this.gridOpsPort = new GridColumn();
      this.gridOpsCalledOps = new GridColumn();
      this.gridOpsInvocation = new GridColumn();
      this.gridOpsTimeOut = new GridColumn();
      this.gridOpsDescription = new GridColumn();
      this.tabPageWaitPoints = new TabPage();
      this.gridWaitPoints = new GridButtonControl();
      this.gridWaitPointsName = new GridColumn();
      this.gridWaitPointsTrigger = new GridColumn();
      this.gridWaitPointsTimeout = new GridColumn();
      this.gridWaitPointsDescription = new GridColumn();
      this.tabPageExclusiveAreas = new TabPage();
      this.gridExclAreas = new GridButtonControl();
      this.gridExclAreasName = new GridColumn();
      this.gridExclAreasType = new GridColumn();
      this.gridExclAreasDescription = new GridColumn();
      this.bindingSourceWaitPoints = new CommonBindingSource(this.components);
      this.bindingSourceOperations = new CommonBindingSource(this.components);
      this.errorProviderSymbol = new CommonErrorProvider(this.components);
      this.bindingSourceCalibration = new CommonBindingSource(this.components);
      this.bindingSourceExclAreas = new CommonBindingSource(this.components);
      this.bindingModeSwitchAccess = new CommonBindingSource(this.components);
      this.tabModSwitchAccess = new TabPage();
      this.gridModeSwitchAccess = new GridButtonControl();
      this.gridModeDeclarationAccessImage = new GridColumn();
      this.gridModeDeclarationAccessName = new GridColumn();
      this.gridModeDeclarationAccessPort = new GridColumn();
      this.gridModeDeclarationAccessElement = new GridColumn();
      this.gridModeDeclarationAccessDescription = new GridColumn();
      this.label1 = new System.Windows.Forms.Label();
      this.tabPageGeneral.SuspendLayout();
      this.tabControlInternal.SuspendLayout();
      this.panelMain.SuspendLayout();
      this.panelContents.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGeneral)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.reposItemTriggerImage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.reposItemDataAccessImage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.reposItemOperationsImage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.reposItemCalibrationAccessImage)).BeginInit();
      this.tabPageTriggers.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTriggers)).BeginInit();
      this.tabPageDataAccesses.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDataAccess)).BeginInit();
      this.tabPageCalibration.SuspendLayout();
      this.tabPageOperations.SuspendLayout();
      this.tabPageWaitPoints.SuspendLayout();
      this.tabPageExclusiveAreas.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWaitPoints)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOperations)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderSymbol)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCalibration)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExclAreas)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingModeSwitchAccess)).BeginInit();
      this.tabModSwitchAccess.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabPageGeneral
      // 
      this.tabPageGeneral.Controls.Add(this.label1);
      this.tabPageGeneral.Controls.Add(this.textControlCategory);
      this.tabPageGeneral.Controls.Add(this.labelCategory);
      this.tabPageGeneral.Controls.Add(this.checkCanbeInvokedConcurrently);
      this.tabPageGeneral.Controls.Add(this.textControlSymbolName);
      this.tabPageGeneral.Controls.Add(this.labelSymbol);
      this.tabPageGeneral.Controls.Add(this.textButtonSwAddrMethod);
      this.tabPageGeneral.Size = new Size(557, 341);
      this.tabPageGeneral.Controls.SetChildIndex(this.textButtonSwAddrMethod, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.labelSymbol, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.textControlSymbolName, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.checkCanbeInvokedConcurrently, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.labelCategory, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.textControlCategory, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.label1, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
      // 
      // nameDescriptionControl
      // 
      this.nameDescriptionControl.Size = new Size(554, 100);
      // 
      // tabControlInternal
      // 
      this.tabControlInternal.Controls.Add(this.tabPageTriggers);
      this.tabControlInternal.Controls.Add(this.tabPageDataAccesses);
      this.tabControlInternal.Controls.Add(this.tabPageCalibration);
      this.tabControlInternal.Controls.Add(this.tabPageOperations);
      this.tabControlInternal.Controls.Add(this.tabModSwitchAccess);
      this.tabControlInternal.Controls.Add(this.tabPageWaitPoints);
      this.tabControlInternal.Controls.Add(this.tabPageExclusiveAreas);
      this.tabControlInternal.Size = new Size(565, 367);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageExclusiveAreas, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageWaitPoints, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabModSwitchAccess, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageOperations, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageCalibration, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageDataAccesses, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageTriggers, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
      // 
      // panelMain
      // 
      this.panelMain.Size = new Size(565, 389);
      // 
      // panelContents
      // 
      this.panelContents.Size = new Size(565, 367);
      // 
      // textButtonSwAddrMethod
      // 
      this.textButtonSwAddrMethod.AccessibleName = "dsTextButton";
      this.textButtonSwAddrMethod.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
      this.textButtonSwAddrMethod.AutoSize = false;
      this.textButtonSwAddrMethod.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonSwAddrMethod.ButtonKind = ButtonPredefines.Close;
      this.textButtonSwAddrMethod.ButtonLocalElementCaption = " L ";
      this.textButtonSwAddrMethod.Location = new Point(103, 183);
      this.textButtonSwAddrMethod.MaximumSize = new Size(10000, 20);
      this.textButtonSwAddrMethod.Name = "textButtonSwAddrMethod";
      this.textButtonSwAddrMethod.ReadOnly = true;
      this.textButtonSwAddrMethod.ShowDeleteButton = true;
      this.textButtonSwAddrMethod.ShowLocalElementButton = false;
      this.textButtonSwAddrMethod.Size = new Size(245, 20);
      this.textButtonSwAddrMethod.TabIndex = 7;
      this.textButtonSwAddrMethod.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonSwAddrMethod.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonSwAddrMethod.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonSwAddrMethod.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonSwAddrMethod.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDeleteElemntGroupClick);
      this.textButtonSwAddrMethod.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnButtonSelectElemntGroupClick);
      // 
      // textControlSymbolName
      // 
      this.textControlSymbolName.AccessibleName = "dsText";
      this.textControlSymbolName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
      this.textControlSymbolName.AutoSize = false;
      this.textControlSymbolName.Location = new Point(103, 105);
      this.textControlSymbolName.MaximumSize = new Size(10000, 20);
      this.textControlSymbolName.Name = "textControlSymbolName";
      this.textControlSymbolName.ReadOnlyBackColor = SystemColors.Control;
      this.textControlSymbolName.Size = new Size(245, 20);
      this.textControlSymbolName.TabIndex = 2;
      this.textControlSymbolName.Text = "textControl1";
      this.textControlSymbolName.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textControlSymbolName.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      // 
      // checkCanbeInvokedConcurrently
      // 
      this.checkCanbeInvokedConcurrently.AccessibleName = "dsCheckBox";
      this.checkCanbeInvokedConcurrently.Appearance = System.Windows.Forms.Appearance.Normal;
      this.checkCanbeInvokedConcurrently.Checked = false;
      this.checkCanbeInvokedConcurrently.CheckState = CheckState.Unchecked;
      this.checkCanbeInvokedConcurrently.Location = new Point(103, 157);
      this.checkCanbeInvokedConcurrently.Name = "checkCanbeInvokedConcurrently";
      this.checkCanbeInvokedConcurrently.Size = new Size(185, 17);
      this.checkCanbeInvokedConcurrently.TabIndex = 5;
      this.checkCanbeInvokedConcurrently.Text = "checkCanbeInvokedConcurrently";
      // 
      // labelSymbol
      // 
      this.labelSymbol.AccessibleName = "dsLabel";
      this.labelSymbol.Location = new Point(5, 109);
      this.labelSymbol.Name = "labelSymbol";
      this.labelSymbol.Size = new Size(63, 13);
      this.labelSymbol.TabIndex = 1;
      this.labelSymbol.Text = "labelSymbol";
      // 
      // labelCategory
      // 
      this.labelCategory.AccessibleName = "dsLabel";
      this.labelCategory.Location = new Point(5, 135);
      this.labelCategory.Name = "labelCategory";
      this.labelCategory.Size = new Size(71, 13);
      this.labelCategory.TabIndex = 3;
      this.labelCategory.Text = "labelCategory";
      // 
      // textControlCategory
      // 
      this.textControlCategory.AccessibleName = "dsText";
      this.textControlCategory.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
      this.textControlCategory.AutoSize = false;
      this.textControlCategory.Location = new Point(103, 131);
      this.textControlCategory.MaximumSize = new Size(10000, 20);
      this.textControlCategory.Name = "textControlCategory";
      this.textControlCategory.ReadOnly = true;
      this.textControlCategory.ReadOnlyBackColor = SystemColors.Control;
      this.textControlCategory.Size = new Size(245, 20);
      this.textControlCategory.TabIndex = 4;
      this.textControlCategory.Text = "textControl2";
      this.textControlCategory.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textControlCategory.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      // 
      // reposItemTriggerImage
      // 
      this.reposItemTriggerImage.Name = "reposItemTriggerImage";
      // 
      // reposItemDataAccessImage
      // 
      this.reposItemDataAccessImage.Name = "reposItemDataAccessImage";
      // 
      // reposItemOperationsImage
      // 
      this.reposItemOperationsImage.Name = "reposItemOperationsImage";
      // 
      // reposItemCalibrationAccessImage
      // 
      this.reposItemCalibrationAccessImage.Name = "reposItemCalibrationAccessImage";
      // 
      // tabPageTriggers
      // 
      this.tabPageTriggers.Controls.Add(this.gridTriggers);
      this.tabPageTriggers.Location = new Point(4, 22);
      this.tabPageTriggers.Name = "tabPageTriggers";
      this.tabPageTriggers.Padding = new Padding(3);
      this.tabPageTriggers.Size = new Size(534, 333);
      this.tabPageTriggers.TabIndex = 2;
      this.tabPageTriggers.Text = "Triggers";
      this.tabPageTriggers.UseVisualStyleBackColor = true;
      // 
      // gridTriggers
      // 
      this.gridTriggers.AutoSize = false;
      this.gridTriggers.Dock = DockStyle.Fill;
      this.gridTriggers.EnableGridMenu = true;
      this.gridTriggers.Grid.Dock = DockStyle.Fill;
      this.gridTriggers.Grid.Location = new Point(0, 0);
      this.gridTriggers.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridTriggers.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridTriggers.Grid.Name = "GridBaseControl";
      this.gridTriggers.Grid.ShowOnlyPredefinedDetails = true;
      this.gridTriggers.Grid.Size = new Size(528, 298);
      this.gridTriggers.Grid.TabIndex = 0;
      this.gridTriggers.Location = new Point(3, 3);
      this.gridTriggers.Name = "gridTriggers";
      this.gridTriggers.ShowMenuItemDelete = true;
      this.gridTriggers.ShowMenuItemNew = true;
      this.gridTriggers.ShowMenuItemNew2 = false;
      this.gridTriggers.ShowMenuItemProperties = true;
      this.gridTriggers.ShowMenuItemTypeProperties = false;
      this.gridTriggers.Size = new Size(528, 327);
      this.gridTriggers.TabIndex = 0;
      this.gridTriggers.View.Columns.AddRange(new GridColumn[] {
            this.gridTriggerColImage,
            this.gridTriggerColName,
            this.gridTriggerColType,
            this.gridTriggerColModeDisabling,
            this.gridTriggerColDescription});
      this.gridTriggers.View.GridControl = this.gridTriggers.Grid;
      this.gridTriggers.View.Name = "GridMainView";
      this.gridTriggers.View.OptionsBehavior.Editable = false;
      this.gridTriggers.View.OptionsCustomization.AllowFilter = false;
      this.gridTriggers.View.OptionsMenu.EnableColumnMenu = false;
      this.gridTriggers.View.OptionsNavigation.UseTabKey = false;
      this.gridTriggers.View.OptionsView.ShowGroupPanel = false;
      this.gridTriggers.View.OptionsView.ShowIndicator = false;
      // 
      // gridTriggerColImage
      // 
      this.gridTriggerColImage.ColumnEdit = this.reposItemTriggerImage;
      this.gridTriggerColImage.FieldName = "Image";
      this.gridTriggerColImage.Name = "gridTriggerColImage";
      this.gridTriggerColImage.OptionsColumn.ShowCaption = false;
      this.gridTriggerColImage.Visible = true;
      this.gridTriggerColImage.VisibleIndex = 0;
      this.gridTriggerColImage.Width = 20;
      // 
      // gridTriggerColName
      // 
      this.gridTriggerColName.Caption = "Name";
      this.gridTriggerColName.FieldName = "Name";
      this.gridTriggerColName.Name = "gridTriggerColName";
      this.gridTriggerColName.Visible = true;
      this.gridTriggerColName.VisibleIndex = 1;
      this.gridTriggerColName.Width = 117;
      // 
      // gridTriggerColType
      // 
      this.gridTriggerColType.Caption = "Event Type";
      this.gridTriggerColType.FieldName = "EventType";
      this.gridTriggerColType.Name = "gridTriggerColType";
      this.gridTriggerColType.Visible = true;
      this.gridTriggerColType.VisibleIndex = 2;
      this.gridTriggerColType.Width = 132;
      // 
      // gridTriggerColModeDisabling
      // 
      this.gridTriggerColModeDisabling.Caption = "Mode Disabling Dependencies";
      this.gridTriggerColModeDisabling.FieldName = "DisabledModes";
      this.gridTriggerColModeDisabling.Name = "gridTriggerColModeDisabling";
      this.gridTriggerColModeDisabling.Visible = true;
      this.gridTriggerColModeDisabling.VisibleIndex = 3;
      this.gridTriggerColModeDisabling.Width = 183;
      // 
      // gridTriggerColDescription
      // 
      this.gridTriggerColDescription.Caption = "Description";
      this.gridTriggerColDescription.FieldName = "Description";
      this.gridTriggerColDescription.Name = "gridTriggerColDescription";
      this.gridTriggerColDescription.Visible = true;
      this.gridTriggerColDescription.VisibleIndex = 4;
      this.gridTriggerColDescription.Width = 84;
      // 
      // tabPageDataAccesses
      // 
      this.tabPageDataAccesses.Controls.Add(this.gridDataAccess);
      this.tabPageDataAccesses.Location = new Point(4, 22);
      this.tabPageDataAccesses.Name = "tabPageDataAccesses";
      this.tabPageDataAccesses.Padding = new Padding(3);
      this.tabPageDataAccesses.Size = new Size(534, 333);
      this.tabPageDataAccesses.TabIndex = 3;
      this.tabPageDataAccesses.Text = "Data Access";
      this.tabPageDataAccesses.UseVisualStyleBackColor = true;
      // 
      // gridDataAccess
      // 
      this.gridDataAccess.AutoSize = false;
      this.gridDataAccess.Dock = DockStyle.Fill;
      this.gridDataAccess.EnableGridMenu = true;
      this.gridDataAccess.Grid.DataSource = this.bindingSourceDataAccess;
      this.gridDataAccess.Grid.Dock = DockStyle.Fill;
      this.gridDataAccess.Grid.Location = new Point(0, 0);
      this.gridDataAccess.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridDataAccess.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridDataAccess.Grid.Name = "GridBaseControl";
      this.gridDataAccess.Grid.ShowOnlyPredefinedDetails = true;
      this.gridDataAccess.Grid.Size = new Size(528, 298);
      this.gridDataAccess.Grid.TabIndex = 0;
      this.gridDataAccess.Location = new Point(3, 3);
      this.gridDataAccess.Name = "gridDataAccess";
      this.gridDataAccess.ShowMenuItemDelete = true;
      this.gridDataAccess.ShowMenuItemNew = true;
      this.gridDataAccess.ShowMenuItemNew2 = false;
      this.gridDataAccess.ShowMenuItemProperties = true;
      this.gridDataAccess.ShowMenuItemTypeProperties = false;
      this.gridDataAccess.Size = new Size(528, 327);
      this.gridDataAccess.TabIndex = 0;
      this.gridDataAccess.View.Columns.AddRange(new GridColumn[] {
            this.gridDataAccessImage,
            this.gridDataAccessName,
            this.gridDataAccessPort,
            this.gridDataAccessElementName,
            this.gridDataAccessType,
            this.gridDataAccessDirection,
            this.gridDataAccessDataType,
            this.gridDataAccessDescription});
      this.gridDataAccess.View.GridControl = this.gridDataAccess.Grid;
      this.gridDataAccess.View.Name = "GridMainView";
      this.gridDataAccess.View.OptionsBehavior.Editable = false;
      this.gridDataAccess.View.OptionsCustomization.AllowFilter = false;
      this.gridDataAccess.View.OptionsMenu.EnableColumnMenu = false;
      this.gridDataAccess.View.OptionsNavigation.UseTabKey = false;
      this.gridDataAccess.View.OptionsView.ColumnAutoWidth = false;
      this.gridDataAccess.View.OptionsView.ShowGroupPanel = false;
      this.gridDataAccess.View.OptionsView.ShowIndicator = false;
      // 
      // gridDataAccessImage
      // 
      this.gridDataAccessImage.ColumnEdit = this.reposItemDataAccessImage;
      this.gridDataAccessImage.FieldName = "Image";
      this.gridDataAccessImage.Name = "gridDataAccessImage";
      this.gridDataAccessImage.OptionsColumn.AllowEdit = false;
      this.gridDataAccessImage.OptionsColumn.ShowCaption = false;
      this.gridDataAccessImage.Visible = true;
      this.gridDataAccessImage.VisibleIndex = 0;
      this.gridDataAccessImage.Width = 20;
      // 
      // gridDataAccessName
      // 
      this.gridDataAccessName.Caption = "Name";
      this.gridDataAccessName.FieldName = "EntityName";
      this.gridDataAccessName.Name = "gridDataAccessName";
      this.gridDataAccessName.Visible = true;
      this.gridDataAccessName.VisibleIndex = 1;
      this.gridDataAccessName.Width = 94;
      // 
      // gridDataAccessPort
      // 
      this.gridDataAccessPort.Caption = "Port";
      this.gridDataAccessPort.FieldName = "Port";
      this.gridDataAccessPort.Name = "gridDataAccessPort";
      this.gridDataAccessPort.OptionsColumn.AllowEdit = false;
      this.gridDataAccessPort.Visible = true;
      this.gridDataAccessPort.VisibleIndex = 2;
      this.gridDataAccessPort.Width = 42;
      // 
      // gridDataAccessElementName
      // 
      this.gridDataAccessElementName.Caption = "Element";
      this.gridDataAccessElementName.FieldName = "ElementName";
      this.gridDataAccessElementName.Name = "gridDataAccessElementName";
      this.gridDataAccessElementName.OptionsColumn.AllowEdit = false;
      this.gridDataAccessElementName.Visible = true;
      this.gridDataAccessElementName.VisibleIndex = 3;
      this.gridDataAccessElementName.Width = 78;
      // 
      // gridDataAccessType
      // 
      this.gridDataAccessType.Caption = "Access";
      this.gridDataAccessType.FieldName = "Access";
      this.gridDataAccessType.Name = "gridDataAccessType";
      this.gridDataAccessType.Visible = true;
      this.gridDataAccessType.VisibleIndex = 4;
      this.gridDataAccessType.Width = 71;
      // 
      // gridDataAccessDirection
      // 
      this.gridDataAccessDirection.Caption = "Direction";
      this.gridDataAccessDirection.FieldName = "Direction";
      this.gridDataAccessDirection.Name = "gridDataAccessDirection";
      this.gridDataAccessDirection.Visible = true;
      this.gridDataAccessDirection.VisibleIndex = 5;
      this.gridDataAccessDirection.Width = 54;
      // 
      // gridDataAccessDataType
      // 
      this.gridDataAccessDataType.Caption = "Data Type";
      this.gridDataAccessDataType.FieldName = "DataType";
      this.gridDataAccessDataType.Name = "gridDataAccessDataType";
      this.gridDataAccessDataType.OptionsColumn.AllowEdit = false;
      this.gridDataAccessDataType.OptionsColumn.ReadOnly = true;
      this.gridDataAccessDataType.Visible = true;
      this.gridDataAccessDataType.VisibleIndex = 6;
      this.gridDataAccessDataType.Width = 128;
      // 
      // gridDataAccessDescription
      // 
      this.gridDataAccessDescription.Caption = "Description";
      this.gridDataAccessDescription.FieldName = "Description";
      this.gridDataAccessDescription.Name = "gridDataAccessDescription";
      this.gridDataAccessDescription.Visible = true;
      this.gridDataAccessDescription.VisibleIndex = 7;
      this.gridDataAccessDescription.Width = 150;
      // 
      // tabPageCalibration
      // 
      this.tabPageCalibration.Controls.Add(this.gridCalibration);
      this.tabPageCalibration.Location = new Point(4, 22);
      this.tabPageCalibration.Name = "tabPageCalibration";
      this.tabPageCalibration.Padding = new Padding(3);
      this.tabPageCalibration.Size = new Size(534, 333);
      this.tabPageCalibration.TabIndex = 4;
      this.tabPageCalibration.Text = "Calibration Access";
      this.tabPageCalibration.UseVisualStyleBackColor = true;
      // 
      // gridCalibration
      // 
      this.gridCalibration.AutoSize = false;
      this.gridCalibration.Dock = DockStyle.Fill;
      this.gridCalibration.EnableGridMenu = true;
      this.gridCalibration.Grid.Dock = DockStyle.Fill;
      this.gridCalibration.Grid.Location = new Point(0, 0);
      this.gridCalibration.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridCalibration.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridCalibration.Grid.Name = "GridBaseControl";
      this.gridCalibration.Grid.ShowOnlyPredefinedDetails = true;
      this.gridCalibration.Grid.Size = new Size(528, 298);
      this.gridCalibration.Grid.TabIndex = 0;
      this.gridCalibration.Location = new Point(3, 3);
      this.gridCalibration.Name = "gridCalibration";
      this.gridCalibration.ShowMenuItemDelete = true;
      this.gridCalibration.ShowMenuItemNew = true;
      this.gridCalibration.ShowMenuItemNew2 = false;
      this.gridCalibration.ShowMenuItemProperties = true;
      this.gridCalibration.ShowMenuItemTypeProperties = false;
      this.gridCalibration.Size = new Size(528, 327);
      this.gridCalibration.TabIndex = 0;
      this.gridCalibration.View.Columns.AddRange(new GridColumn[] {
            this.gridCalibrationImage,
            this.gridCalibrationName,
            this.gridCalprmPort,
            this.gridCalibrationElementName,
            this.gridCalibrationDataType,
            this.gridCalibrationDescription});
      this.gridCalibration.View.GridControl = this.gridCalibration.Grid;
      this.gridCalibration.View.Name = "GridMainView";
      this.gridCalibration.View.OptionsBehavior.Editable = false;
      this.gridCalibration.View.OptionsCustomization.AllowFilter = false;
      this.gridCalibration.View.OptionsMenu.EnableColumnMenu = false;
      this.gridCalibration.View.OptionsNavigation.UseTabKey = false;
      this.gridCalibration.View.OptionsView.ShowGroupPanel = false;
      this.gridCalibration.View.OptionsView.ShowIndicator = false;
      // 
      // gridCalibrationImage
      // 
      this.gridCalibrationImage.ColumnEdit = this.reposItemCalibrationAccessImage;
      this.gridCalibrationImage.FieldName = "Image";
      this.gridCalibrationImage.Name = "gridCalibrationImage";
      this.gridCalibrationImage.OptionsColumn.AllowEdit = false;
      this.gridCalibrationImage.OptionsColumn.ShowCaption = false;
      this.gridCalibrationImage.Visible = true;
      this.gridCalibrationImage.VisibleIndex = 0;
      this.gridCalibrationImage.Width = 20;
      // 
      // gridCalibrationName
      // 
      this.gridCalibrationName.Caption = "Name";
      this.gridCalibrationName.FieldName = "EntityName";
      this.gridCalibrationName.Name = "gridCalibrationName";
      this.gridCalibrationName.Visible = true;
      this.gridCalibrationName.VisibleIndex = 1;
      this.gridCalibrationName.Width = 122;
      // 
      // gridCalprmPort
      // 
      this.gridCalprmPort.Caption = "Port";
      this.gridCalprmPort.FieldName = "Port";
      this.gridCalprmPort.Name = "gridCalprmPort";
      this.gridCalprmPort.OptionsColumn.AllowEdit = false;
      this.gridCalprmPort.Visible = true;
      this.gridCalprmPort.VisibleIndex = 2;
      this.gridCalprmPort.Width = 81;
      // 
      // gridCalibrationElementName
      // 
      this.gridCalibrationElementName.Caption = "Element";
      this.gridCalibrationElementName.FieldName = "Name";
      this.gridCalibrationElementName.Name = "gridCalibrationElementName";
      this.gridCalibrationElementName.OptionsColumn.AllowEdit = false;
      this.gridCalibrationElementName.Visible = true;
      this.gridCalibrationElementName.VisibleIndex = 3;
      this.gridCalibrationElementName.Width = 135;
      // 
      // gridCalibrationDataType
      // 
      this.gridCalibrationDataType.Caption = "Data Type";
      this.gridCalibrationDataType.FieldName = "DataType";
      this.gridCalibrationDataType.Name = "gridCalibrationDataType";
      this.gridCalibrationDataType.OptionsColumn.AllowEdit = false;
      this.gridCalibrationDataType.Visible = true;
      this.gridCalibrationDataType.VisibleIndex = 4;
      this.gridCalibrationDataType.Width = 114;
      // 
      // gridCalibrationDescription
      // 
      this.gridCalibrationDescription.Caption = "Description";
      this.gridCalibrationDescription.FieldName = "Description";
      this.gridCalibrationDescription.Name = "gridCalibrationDescription";
      this.gridCalibrationDescription.Visible = true;
      this.gridCalibrationDescription.VisibleIndex = 5;
      this.gridCalibrationDescription.Width = 77;
      // 
      // tabPageOperations
      // 
      this.tabPageOperations.Controls.Add(this.gridOperations);
      this.tabPageOperations.Location = new Point(4, 22);
      this.tabPageOperations.Name = "tabPageOperations";
      this.tabPageOperations.Padding = new Padding(3);
      this.tabPageOperations.Size = new Size(534, 333);
      this.tabPageOperations.TabIndex = 5;
      this.tabPageOperations.Text = "Operations";
      this.tabPageOperations.UseVisualStyleBackColor = true;
      // 
      // gridOperations
      // 
      this.gridOperations.AutoSize = false;
      this.gridOperations.Dock = DockStyle.Fill;
      this.gridOperations.EnableGridMenu = true;
      this.gridOperations.Grid.BackgroundImageLayout = ImageLayout.None;
      this.gridOperations.Grid.Dock = DockStyle.Fill;
      this.gridOperations.Grid.Location = new Point(0, 0);
      this.gridOperations.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridOperations.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridOperations.Grid.Name = "GridBaseControl";
      this.gridOperations.Grid.ShowOnlyPredefinedDetails = true;
      this.gridOperations.Grid.Size = new Size(528, 298);
      this.gridOperations.Grid.TabIndex = 0;
      this.gridOperations.Location = new Point(3, 3);
      this.gridOperations.Name = "gridOperations";
      this.gridOperations.ShowMenuItemDelete = true;
      this.gridOperations.ShowMenuItemNew = true;
      this.gridOperations.ShowMenuItemNew2 = false;
      this.gridOperations.ShowMenuItemProperties = true;
      this.gridOperations.ShowMenuItemTypeProperties = false;
      this.gridOperations.Size = new Size(528, 327);
      this.gridOperations.TabIndex = 0;
      this.gridOperations.View.Columns.AddRange(new GridColumn[] {
            this.gridOpsImage,
            this.gridOpsName,
            this.gridOpsPort,
            this.gridOpsCalledOps,
            this.gridOpsInvocation,
            this.gridOpsTimeOut,
            this.gridOpsDescription});
      this.gridOperations.View.GridControl = this.gridOperations.Grid;
      this.gridOperations.View.Name = "GridMainView";
      this.gridOperations.View.OptionsBehavior.Editable = false;
      this.gridOperations.View.OptionsCustomization.AllowFilter = false;
      this.gridOperations.View.OptionsMenu.EnableColumnMenu = false;
      this.gridOperations.View.OptionsNavigation.UseTabKey = false;
      this.gridOperations.View.OptionsView.ColumnAutoWidth = false;
      this.gridOperations.View.OptionsView.ShowGroupPanel = false;
      this.gridOperations.View.OptionsView.ShowIndicator = false;
      // 
      // gridOpsImage
      // 
      this.gridOpsImage.Caption = " ";
      this.gridOpsImage.ColumnEdit = this.reposItemOperationsImage;
      this.gridOpsImage.FieldName = "Image";
      this.gridOpsImage.Name = "gridOpsImage";
      this.gridOpsImage.OptionsColumn.AllowEdit = false;
      this.gridOpsImage.OptionsColumn.ReadOnly = true;
      this.gridOpsImage.OptionsColumn.ShowCaption = false;
      this.gridOpsImage.Visible = true;
      this.gridOpsImage.VisibleIndex = 0;
      this.gridOpsImage.Width = 20;
      // 
      // gridOpsName
      // 
      this.gridOpsName.Caption = "Name";
      this.gridOpsName.FieldName = "EntityName";
      this.gridOpsName.Name = "gridOpsName";
      this.gridOpsName.Visible = true;
      this.gridOpsName.VisibleIndex = 1;
      this.gridOpsName.Width = 116;
      // 
      // gridOpsPort
      // 
      this.gridOpsPort.Caption = "Port";
      this.gridOpsPort.FieldName = "Port";
      this.gridOpsPort.Name = "gridOpsPort";
      this.gridOpsPort.OptionsColumn.AllowEdit = false;
      this.gridOpsPort.Visible = true;
      this.gridOpsPort.VisibleIndex = 2;
      this.gridOpsPort.Width = 73;
      // 
      // gridOpsCalledOps
      // 
      this.gridOpsCalledOps.Caption = "Operation";
      this.gridOpsCalledOps.FieldName = "OperationCalled";
      this.gridOpsCalledOps.Name = "gridOpsCalledOps";
      this.gridOpsCalledOps.OptionsColumn.AllowEdit = false;
      this.gridOpsCalledOps.OptionsColumn.ReadOnly = true;
      this.gridOpsCalledOps.Visible = true;
      this.gridOpsCalledOps.VisibleIndex = 3;
      this.gridOpsCalledOps.Width = 116;
      // 
      // gridOpsInvocation
      // 
      this.gridOpsInvocation.Caption = "Invocation";
      this.gridOpsInvocation.FieldName = "Invocation";
      this.gridOpsInvocation.Name = "gridOpsInvocation";
      this.gridOpsInvocation.Visible = true;
      this.gridOpsInvocation.VisibleIndex = 4;
      this.gridOpsInvocation.Width = 114;
      // 
      // gridOpsTimeOut
      // 
      this.gridOpsTimeOut.Caption = "Timeout (s)";
      this.gridOpsTimeOut.FieldName = "Timeout";
      this.gridOpsTimeOut.Name = "gridOpsTimeOut";
      this.gridOpsTimeOut.Visible = true;
      this.gridOpsTimeOut.VisibleIndex = 5;
      this.gridOpsTimeOut.Width = 71;
      // 
      // gridOpsDescription
      // 
      this.gridOpsDescription.Caption = "Description";
      this.gridOpsDescription.FieldName = "Description";
      this.gridOpsDescription.Name = "gridOpsDescription";
      this.gridOpsDescription.Visible = true;
      this.gridOpsDescription.VisibleIndex = 6;
      this.gridOpsDescription.Width = 132;
      // 
      // tabPageWaitPoints
      // 
      this.tabPageWaitPoints.Controls.Add(this.gridWaitPoints);
      this.tabPageWaitPoints.Location = new Point(4, 22);
      this.tabPageWaitPoints.Name = "tabPageWaitPoints";
      this.tabPageWaitPoints.Padding = new Padding(3);
      this.tabPageWaitPoints.Size = new Size(534, 333);
      this.tabPageWaitPoints.TabIndex = 6;
      this.tabPageWaitPoints.Text = "Wait Points";
      this.tabPageWaitPoints.UseVisualStyleBackColor = true;
      // 
      // gridWaitPoints
      // 
      this.gridWaitPoints.AutoSize = false;
      this.gridWaitPoints.Dock = DockStyle.Fill;
      this.gridWaitPoints.EnableGridMenu = true;
      this.gridWaitPoints.Grid.Dock = DockStyle.Fill;
      this.gridWaitPoints.Grid.Location = new Point(0, 0);
      this.gridWaitPoints.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridWaitPoints.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridWaitPoints.Grid.Name = "GridBaseControl";
      this.gridWaitPoints.Grid.ShowOnlyPredefinedDetails = true;
      this.gridWaitPoints.Grid.Size = new Size(528, 298);
      this.gridWaitPoints.Grid.TabIndex = 0;
      this.gridWaitPoints.Location = new Point(3, 3);
      this.gridWaitPoints.Name = "gridWaitPoints";
      this.gridWaitPoints.ShowMenuItemDelete = true;
      this.gridWaitPoints.ShowMenuItemNew = true;
      this.gridWaitPoints.ShowMenuItemNew2 = false;
      this.gridWaitPoints.ShowMenuItemProperties = true;
      this.gridWaitPoints.ShowMenuItemTypeProperties = false;
      this.gridWaitPoints.Size = new Size(528, 327);
      this.gridWaitPoints.TabIndex = 0;
      this.gridWaitPoints.View.Columns.AddRange(new GridColumn[] {
            this.gridWaitPointsName,
            this.gridWaitPointsTrigger,
            this.gridWaitPointsTimeout,
            this.gridWaitPointsDescription});
      this.gridWaitPoints.View.GridControl = this.gridWaitPoints.Grid;
      this.gridWaitPoints.View.Name = "GridMainView";
      this.gridWaitPoints.View.OptionsBehavior.Editable = false;
      this.gridWaitPoints.View.OptionsCustomization.AllowFilter = false;
      this.gridWaitPoints.View.OptionsMenu.EnableColumnMenu = false;
      this.gridWaitPoints.View.OptionsNavigation.UseTabKey = false;
      this.gridWaitPoints.View.OptionsView.ShowGroupPanel = false;
      this.gridWaitPoints.View.OptionsView.ShowIndicator = false;
      // 
      // gridWaitPointsName
      // 
      this.gridWaitPointsName.Caption = "Name";
      this.gridWaitPointsName.FieldName = "Name";
      this.gridWaitPointsName.Name = "gridWaitPointsName";
      this.gridWaitPointsName.Visible = true;
      this.gridWaitPointsName.VisibleIndex = 0;
      // 
      // gridWaitPointsTrigger
      // 
      this.gridWaitPointsTrigger.Caption = "RTE Event";
      this.gridWaitPointsTrigger.FieldName = "TriggerEventName";
      this.gridWaitPointsTrigger.Name = "gridWaitPointsTrigger";
      this.gridWaitPointsTrigger.Visible = true;
      this.gridWaitPointsTrigger.VisibleIndex = 1;
      // 
      // gridWaitPointsTimeout
      // 
      this.gridWaitPointsTimeout.Caption = "Timeout (s)";
      this.gridWaitPointsTimeout.FieldName = "Timeout";
      this.gridWaitPointsTimeout.Name = "gridWaitPointsTimeout";
      this.gridWaitPointsTimeout.Visible = true;
      this.gridWaitPointsTimeout.VisibleIndex = 2;
      // 
      // gridWaitPointsDescription
      // 
      this.gridWaitPointsDescription.Caption = "Description";
      this.gridWaitPointsDescription.FieldName = "Description";
      this.gridWaitPointsDescription.Name = "gridWaitPointsDescription";
      this.gridWaitPointsDescription.Visible = true;
      this.gridWaitPointsDescription.VisibleIndex = 3;
      // 
      // tabPageExclusiveAreas
      // 
      this.tabPageExclusiveAreas.Controls.Add(this.gridExclAreas);
      this.tabPageExclusiveAreas.Location = new Point(4, 22);
      this.tabPageExclusiveAreas.Name = "tabPageExclusiveAreas";
      this.tabPageExclusiveAreas.Padding = new Padding(3);
      this.tabPageExclusiveAreas.Size = new Size(534, 333);
      this.tabPageExclusiveAreas.TabIndex = 7;
      this.tabPageExclusiveAreas.Text = "Exclusive Areas";
      this.tabPageExclusiveAreas.UseVisualStyleBackColor = true;
      // 
      // gridExclAreas
      // 
      this.gridExclAreas.AutoSize = false;
      this.gridExclAreas.Dock = DockStyle.Fill;
      this.gridExclAreas.EnableGridMenu = true;
      this.gridExclAreas.Grid.Dock = DockStyle.Fill;
      this.gridExclAreas.Grid.Location = new Point(0, 0);
      this.gridExclAreas.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridExclAreas.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridExclAreas.Grid.Name = "GridBaseControl";
      this.gridExclAreas.Grid.ShowOnlyPredefinedDetails = true;
      this.gridExclAreas.Grid.Size = new Size(528, 298);
      this.gridExclAreas.Grid.TabIndex = 0;
      this.gridExclAreas.Location = new Point(3, 3);
      this.gridExclAreas.Name = "gridExclAreas";
      this.gridExclAreas.ShowMenuItemDelete = true;
      this.gridExclAreas.ShowMenuItemNew = true;
      this.gridExclAreas.ShowMenuItemNew2 = false;
      this.gridExclAreas.ShowMenuItemProperties = true;
      this.gridExclAreas.ShowMenuItemTypeProperties = false;
      this.gridExclAreas.Size = new Size(528, 327);
      this.gridExclAreas.TabIndex = 0;
      this.gridExclAreas.View.Columns.AddRange(new GridColumn[] {
            this.gridExclAreasName,
            this.gridExclAreasType,
            this.gridExclAreasDescription});
      this.gridExclAreas.View.GridControl = this.gridExclAreas.Grid;
      this.gridExclAreas.View.Name = "GridMainView";
      this.gridExclAreas.View.OptionsBehavior.Editable = false;
      this.gridExclAreas.View.OptionsCustomization.AllowFilter = false;
      this.gridExclAreas.View.OptionsMenu.EnableColumnMenu = false;
      this.gridExclAreas.View.OptionsNavigation.UseTabKey = false;
      this.gridExclAreas.View.OptionsView.ShowGroupPanel = false;
      this.gridExclAreas.View.OptionsView.ShowIndicator = false;
      // 
      // gridExclAreasName
      // 
      this.gridExclAreasName.Caption = "Name";
      this.gridExclAreasName.FieldName = "Name";
      this.gridExclAreasName.Name = "gridExclAreasName";
      this.gridExclAreasName.OptionsColumn.AllowEdit = false;
      this.gridExclAreasName.OptionsColumn.ReadOnly = true;
      this.gridExclAreasName.Visible = true;
      this.gridExclAreasName.VisibleIndex = 0;
      // 
      // gridExclAreasType
      // 
      this.gridExclAreasType.AppearanceCell.Options.UseTextOptions = true;
      this.gridExclAreasType.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
      this.gridExclAreasType.Caption = "Data Type";
      this.gridExclAreasType.FieldName = "Type";
      this.gridExclAreasType.Name = "gridExclAreasType";
      this.gridExclAreasType.Visible = true;
      this.gridExclAreasType.VisibleIndex = 1;
      // 
      // gridExclAreasDescription
      // 
      this.gridExclAreasDescription.Caption = "Description";
      this.gridExclAreasDescription.FieldName = "Description";
      this.gridExclAreasDescription.Name = "gridExclAreasDescription";
      this.gridExclAreasDescription.OptionsColumn.AllowEdit = false;
      this.gridExclAreasDescription.OptionsColumn.ReadOnly = true;
      this.gridExclAreasDescription.Visible = true;
      this.gridExclAreasDescription.VisibleIndex = 2;
      // 
      // errorProviderSymbol
      // 
      this.errorProviderSymbol.ContainerControl = this;
      // 
      // tabModSwitchAccess
      // 
      this.tabModSwitchAccess.Controls.Add(this.gridModeSwitchAccess);
      this.tabModSwitchAccess.Location = new Point(4, 22);
      this.tabModSwitchAccess.Name = "tabModSwitchAccess";
      this.tabModSwitchAccess.Padding = new Padding(3);
      this.tabModSwitchAccess.Size = new Size(534, 333);
      this.tabModSwitchAccess.TabIndex = 8;
      this.tabModSwitchAccess.Text = "Mode Switch Access";
      this.tabModSwitchAccess.UseVisualStyleBackColor = true;
      // 
      // gridModeSwitchAccess
      // 
      this.gridModeSwitchAccess.AutoSize = false;
      this.gridModeSwitchAccess.Dock = DockStyle.Fill;
      this.gridModeSwitchAccess.EnableGridMenu = true;
      this.gridModeSwitchAccess.Grid.Dock = DockStyle.Fill;
      this.gridModeSwitchAccess.Grid.Location = new Point(0, 0);
      this.gridModeSwitchAccess.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridModeSwitchAccess.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridModeSwitchAccess.Grid.Name = "GridBaseControl";
      this.gridModeSwitchAccess.Grid.ShowOnlyPredefinedDetails = true;
      this.gridModeSwitchAccess.Grid.Size = new Size(528, 298);
      this.gridModeSwitchAccess.Grid.TabIndex = 0;
      this.gridModeSwitchAccess.Location = new Point(3, 3);
      this.gridModeSwitchAccess.Name = "gridModeSwitchAccess";
      this.gridModeSwitchAccess.ShowMenuItemDelete = true;
      this.gridModeSwitchAccess.ShowMenuItemNew = true;
      this.gridModeSwitchAccess.ShowMenuItemNew2 = false;
      this.gridModeSwitchAccess.ShowMenuItemProperties = true;
      this.gridModeSwitchAccess.ShowMenuItemTypeProperties = false;
      this.gridModeSwitchAccess.Size = new Size(528, 327);
      this.gridModeSwitchAccess.TabIndex = 0;
      this.gridModeSwitchAccess.View.Columns.AddRange(new GridColumn[] {
            this.gridModeDeclarationAccessImage,
            this.gridModeDeclarationAccessName,
            this.gridModeDeclarationAccessPort,
            this.gridModeDeclarationAccessElement,
            this.gridModeDeclarationAccessDescription});
      this.gridModeSwitchAccess.View.GridControl = this.gridModeSwitchAccess.Grid;
      this.gridModeSwitchAccess.View.Name = "GridMainView";
      this.gridModeSwitchAccess.View.OptionsBehavior.Editable = false;
      this.gridModeSwitchAccess.View.OptionsCustomization.AllowFilter = false;
      this.gridModeSwitchAccess.View.OptionsMenu.EnableColumnMenu = false;
      this.gridModeSwitchAccess.View.OptionsNavigation.UseTabKey = false;
      this.gridModeSwitchAccess.View.OptionsView.ShowGroupPanel = false;
      this.gridModeSwitchAccess.View.OptionsView.ShowIndicator = false;
      // 
      // gridModeDeclarationAccessImage
      // 
      this.gridModeDeclarationAccessImage.AppearanceHeader.Options.UseImage = true;
      this.gridModeDeclarationAccessImage.ColumnEdit = this.reposItemOperationsImage;
      this.gridModeDeclarationAccessImage.FieldName = "Image";
      this.gridModeDeclarationAccessImage.Name = "gridModeDeclarationAccessImage";
      this.gridModeDeclarationAccessImage.OptionsColumn.AllowEdit = false;
      this.gridModeDeclarationAccessImage.OptionsColumn.ShowCaption = false;
      this.gridModeDeclarationAccessImage.Visible = true;
      this.gridModeDeclarationAccessImage.VisibleIndex = 0;
      this.gridModeDeclarationAccessImage.Width = 20;
      // 
      // gridModeDeclarationAccessName
      // 
      this.gridModeDeclarationAccessName.Caption = "Name";
      this.gridModeDeclarationAccessName.FieldName = "EntityName";
      this.gridModeDeclarationAccessName.Name = "gridModeDeclarationAccessName";
      this.gridModeDeclarationAccessName.Visible = true;
      this.gridModeDeclarationAccessName.VisibleIndex = 1;
      this.gridModeDeclarationAccessName.Width = 134;
      // 
      // gridModeDeclarationAccessPort
      // 
      this.gridModeDeclarationAccessPort.Caption = "Port";
      this.gridModeDeclarationAccessPort.FieldName = "Port";
      this.gridModeDeclarationAccessPort.Name = "gridModeDeclarationAccessPort";
      this.gridModeDeclarationAccessPort.OptionsColumn.AllowEdit = false;
      this.gridModeDeclarationAccessPort.Visible = true;
      this.gridModeDeclarationAccessPort.VisibleIndex = 2;
      this.gridModeDeclarationAccessPort.Width = 63;
      // 
      // gridModeDeclarationAccessElement
      // 
      this.gridModeDeclarationAccessElement.Caption = "Mode Declaration Group";
      this.gridModeDeclarationAccessElement.FieldName = "ModeDeclarationGroup";
      this.gridModeDeclarationAccessElement.Name = "gridModeDeclarationAccessElement";
      this.gridModeDeclarationAccessElement.OptionsColumn.AllowEdit = false;
      this.gridModeDeclarationAccessElement.Visible = true;
      this.gridModeDeclarationAccessElement.VisibleIndex = 3;
      this.gridModeDeclarationAccessElement.Width = 183;
      // 
      // gridModeDeclarationAccessDescription
      // 
      this.gridModeDeclarationAccessDescription.Caption = "Description";
      this.gridModeDeclarationAccessDescription.FieldName = "Description";
      this.gridModeDeclarationAccessDescription.Name = "gridModeDeclarationAccessDescription";
      this.gridModeDeclarationAccessDescription.Visible = true;
      this.gridModeDeclarationAccessDescription.VisibleIndex = 4;
      this.gridModeDeclarationAccessDescription.Width = 149;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(5, 187);
      this.label1.Name = "label1";
      this.label1.Size = new Size(83, 13);
      this.label1.TabIndex = 6;
      this.label1.Text = "SwAddrMethod:";
      // 
      // RunnableDialog
      // 
      this.ClientSize = new Size(565, 424);
      this.Name = "RunnableDialog";
      this.Text = "RunnableDialog";
      this.tabPageGeneral.ResumeLayout(false);
      this.tabPageGeneral.PerformLayout();
      this.tabControlInternal.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.panelContents.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGeneral)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.reposItemTriggerImage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.reposItemDataAccessImage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.reposItemOperationsImage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.reposItemCalibrationAccessImage)).EndInit();
      this.tabPageTriggers.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTriggers)).EndInit();
      this.tabPageDataAccesses.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDataAccess)).EndInit();
      this.tabPageCalibration.ResumeLayout(false);
      this.tabPageOperations.ResumeLayout(false);
      this.tabPageWaitPoints.ResumeLayout(false);
      this.tabPageExclusiveAreas.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWaitPoints)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOperations)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderSymbol)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCalibration)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExclAreas)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingModeSwitchAccess)).EndInit();
      this.tabModSwitchAccess.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
