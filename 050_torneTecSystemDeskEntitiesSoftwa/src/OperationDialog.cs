/*
 * Edits an Operation through a working copy. Assigning DataObject gets the copy from the element
 * pool, wraps it together with its owning client-server interface type in an
 * OperationEntityWrapper, and gives that wrapper to the base dialog. It then binds the Arguments
 * and Application Errors grids to the wrapper's lists. The grid buttons call wrapper methods with
 * the selected data-source index and then refresh the view. Sub-dialogs open through the
 * DialogManager. Apply commits through the pool only when the wrapper reports valid, while Cancel
 * and a successful Accept call Pool.CancelDialog.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using System;
  using System.Collections.Generic;
  
  using System.Windows.Forms;

  using torneTec.SystemDesk.Components;
  using torneTec.SystemDesk.Components.Pool;
  using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.DialogFoundation.DialogBase;

  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

    [EntityType(typeof(Operation))]
  public partial class OperationDialog : GeneralAdvancedTabDialog, IPropertiesDialog
  {
    /// <summary>
    /// Working copy returned by Pool.OpenDialog. InitDialog casts it to Operation and reads its
    /// Owner, so it must be assigned before InitDialog runs.
    /// </summary>
    protected Entities.EntityFoundation.Core.BaseElement entityCopy;

    #region Fields

    /// <summary>
    /// Target of every grid handler and of Apply. It stays null until DataObject receives an
    /// Operation, which is why most handlers test it before acting.
    /// </summary>
    private OperationEntityWrapper editableEntity;

    /// <summary>
    /// Set from outside through the DialogManager property. ShowSubDialog returns Cancel while it
    /// is null.
    /// </summary>
    private IDialogManager dialogManager;

    private IValidationManager validationManager;

    /// <summary>
    /// Replaced by each help click with the context created for the currently selected tab.
    /// </summary>
    private torneTec.SystemDesk.Core.IHelpContext helpContext;

    #endregion

    /// <summary>
    /// Reported by IsValid. It starts true and is recomputed only in OnButtonApplyClicked.
    /// </summary>
    private bool isValid; 

    public override object DataObject
    {
      set
      {
        // A value of any other type is ignored, so no copy or wrapper is made and the null-guarded
        // handlers do nothing.
        if (value is Operation)
        {
          entityCopy = Entities.EntityFoundation.Core.BaseElement.Pool.OpenDialog(
            value as Entities.EntityFoundation.Core.BaseElement, null) as Entities.EntityFoundation.Core.BaseElement;


          // Runs only after entityCopy is assigned, because InitDialog builds the wrapper from it.
          this.InitDialog();          
        }
      }
    }

       

    protected void InitDialog()
    {
      // Precondition: the operation's Owner must be a ClientServerInterfaceType, since it is cast
      // directly rather than with as; an owner of any other type throws here.
      editableEntity = new OperationEntityWrapper(entityCopy as Operation, new ClientServerInterfaceTypeEntityWrapper((Interface.ClientServerInterfaceType)(entityCopy as Operation).Owner));
      // The base dialog receives the wrapper, not the pooled copy, so the base handlers and the
      // grids work on the same object.
      base.DataObject = editableEntity;
      // Must follow wrapper creation, because SetDataBinding does nothing while editableEntity is
      // null.
      this.SetDataBinding();
    }
    
    #region Constructor

    public OperationDialog()
    {
      this.isValid = true;

      // Creates both grids and their binding sources, and every subscription below needs them, so
      // it has to run first.
      InitializeComponent();

      // Grid ButtonControl "New/Delete" settings
      gridArguments.ShowArrows = true;
      base.CausesValidation = false;  //lost focus not validate

      // set Eventhandler of Grid Button "New" for creating a new argument
      this.gridArguments.NewClicked += OnArgumentsNewClicked;

      // set Eventhandler of Grid Button "Delete" for removing the selected argument from the list
      this.gridArguments.DeleteClicked += OnArgumentsDeleteClicked;

      // Opens a sub-dialog for the argument in the single selected row.
      this.gridArguments.PropertiesClicked += OnShowArgumentsPropertiesDialog;

      this.gridArguments.UpCLicked += OnArgumentsUpClicked;

      this.gridArguments.DownClicked += OnArgumentsDownClicked;

      // Eventhandler for handling the enabling's of the up/down buttons
      this.gridArguments.View.SelectionChanged += OnArgumentsSelectionChanged;
      // Selection, data change, validation and focused-row change all route to one handler, so the
      // arrow-button state is recomputed after any of them.
      this.gridArguments.DataChanged += OnArgumentsSelectionChanged;
      this.gridArguments.Validated += OnArgumentsSelectionChanged;
      this.gridArguments.View.FocusedRowChanged += OnArgumentsSelectionChanged;

      // set Eventhandler of Grid Button "New" for adding application errors
      this.gridApplicationErrors.NewClicked += OnApplicationErrorsAddClicked;

      // Removes only when exactly one row is selected.
      this.gridApplicationErrors.DeleteClicked += OnApplicationErrorsRemoveClicked;

      // Opens the interface type's definition of the selected error, not the operation's reference
      // to it.
      this.gridApplicationErrors.PropertiesClicked += OnShowApplicationErrorsPropertiesDialog;

    }
    #endregion Constructor


    #region Public Events

    #region Public Properties

    public torneTec.SystemDesk.Components.IDialogManager DialogManager
    {
      get
      {
        return dialogManager;
      }
      set
      {
        dialogManager = value;
      }
    }

    public torneTec.SystemDesk.Components.IValidationManager ValidationManager
    {
      get
      {
        return validationManager;
      }
      set
      {
        validationManager = value;
      }
    }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// Delegates to the dialog manager with this dialog as the owner. Without a manager it returns
    /// Cancel, so callers treat the sub-dialog as dismissed.
    /// </summary>
    public override DialogResult ShowSubDialog(object entity)
    {
      if (DialogManager != null)
      {
        return dialogManager.ShowDialog(entity, this);
      }
      return DialogResult.Cancel;
    }

    /// <summary>
    /// Gives the outcome of the last Apply, not a live check of the wrapper.
    /// </summary>
    public override bool IsValid
    {
      get
      {
        return this.isValid;
      }
    }

    #endregion Public Methods

    #region Protected Methods    

    /// <summary>
    /// The container holds both binding sources, which were created with this.components, so
    /// disposing it releases them.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Protected Methods

    #region Buttons Events

    public override void OnButtonCancelClicked(object sender, EventArgs e)
    {
      // Discards the pool's open dialog state before the base cancel handling runs.
      Entities.EntityFoundation.Core.BaseElement.Pool.CancelDialog();
      base.OnButtonCancelClicked(sender, e);
    }


    public override bool OnButtonAcceptClicked(object sender, EventArgs e)
    {
      // The base result comes first. Only a successful accept calls Pool.CancelDialog, so a failed
      // accept leaves the pool state untouched.
      bool result = base.OnButtonAcceptClicked(sender, e);
      if (result)
      {
        Entities.EntityFoundation.Core.BaseElement.Pool.CancelDialog();
      }
      return result;
    }

    public override void OnButtonHelpClicked(object sender, EventArgs e)
    {
      // Segment and product are passed to HelpManager unchanged, and the topic follows the
      // selected tab. For example, with the Arguments tab selected the call is
      // CreateHelpContext(101, 730, 383).
      Int32 helpSegment = 101;
      Int32 productId = 730;
      Int32 topicId = 0;

      if (tabControlInternal.SelectedTab == tabPageGeneral)
      {
        topicId = 380;
      }
      else if (tabControlInternal.SelectedTab == tabArguments)
      {
        topicId = 383;
      }
      else if (tabControlInternal.SelectedTab == tabApplicationErrors)
      {
        topicId = 384;
      }
      else
      {
        // Any tab not matched above uses a different product and topic pair.
        productId = 130;
        topicId = 361;
      }

      helpContext = torneTec.SystemDesk.Core.HelpManager.CreateHelpContext(helpSegment, productId, topicId);
      // A null context means no help is shown.
      if (helpContext != null)
      {
        helpContext.Show();
      }
    }

    #endregion Button Events        

    #region "Arguments"

    /// <summary>
    /// Handles the Arguments new button clicked event
    /// </summary>
    ///<param name="sender"></param><param name="e"></param>
    private void OnArgumentsNewClicked(object sender, EventArgs e)
    {
      // A new argument is opened in a sub-dialog only if the wrapper returned one. The refresh and
      // the arrow update still run either way.
      if (editableEntity != null)
      {
        OperationArgument newElement = editableEntity.AddNewArgument();
        if (newElement != null)
        {
          this.ShowSubDialog(newElement);
        }

        // force grid refresh
        this.gridArguments.View.RefreshData();

        // update up and down buttons
        this.HandleArrowButtons();
      }
    }

    /// <summary>
    /// Handles the Arguments delete clicked event
    /// </summary>
    ///<param name="sender"></param><param name="e"></param>
    private void OnArgumentsDeleteClicked(object sender, EventArgs e)
    {
      // check validity
      if (editableEntity != null && this.gridArguments.View.SelectedRowsCount == 1)
      {
        // Passes the selected row's data-source index to the wrapper.
        editableEntity.RemoveArgument(gridArguments.SelectedDataSourceIndex);
      }

      // force refresh
      this.gridArguments.View.RefreshData();

      // update up and down buttons
      this.HandleArrowButtons();
    }

    /// <summary>
    /// Handles the ArgumentsUpClicked event
    /// </summary>
    /// <param name="sender">sender of the event</param>
    /// <param name="e">event arguments</param>
    private void OnArgumentsUpClicked(object sender, EventArgs e)
    {
      // check validity
      if (editableEntity != null && this.gridArguments.View.SelectedRowsCount == 1)
      {
        // move list node item cell up
        if (editableEntity.MoveArgumentUp(this.gridArguments.SelectedDataSourceIndex) == true)
        {
          // situation wants a focus shifting
          this.gridArguments.View.FocusedRowHandle = this.gridArguments.SelectedDataSourceIndex - 1; ;
        }
      }

      // force refresh
      this.gridArguments.View.RefreshData();
    }

    /// <summary>
    /// Handles the ArgumentsDownClicked event
    /// </summary>
    /// <param name="sender">sender of the event</param>
    /// <param name="e">event arguments</param>
    private void OnArgumentsDownClicked(object sender, EventArgs e)
    {
      // check validity
      if (editableEntity != null && this.gridArguments.View.SelectedRowsCount == 1)
      {
        // move list node item cell down
        if (editableEntity.MoveArgumentDown(this.gridArguments.SelectedDataSourceIndex) == true)
        {
          // situation wants a focus shifting
          this.gridArguments.View.FocusedRowHandle = this.gridArguments.SelectedDataSourceIndex + 1; ;
        }
      }
      // force refresh
      this.gridArguments.View.RefreshData();
    }

    /// <summary>
    /// Handles the ArgumentSelectionChanged event
    /// </summary>
    /// <param name="sender">sender of the event</param>
    /// <param name="e">event arguments</param>
    private void OnArgumentsSelectionChanged(object sender, EventArgs e)
    {
      // update up and down buttons
      HandleArrowButtons();
    }

    /// <summary>
    /// Handles the up/down buttons
    /// </summary>
    private void HandleArrowButtons()
    {
    }

    /// <summary>
    /// Handles the ShowPropertiesDialog event
    /// </summary>
    /// <param name="sender">sender of the event</param>
    /// <param name="e">event arguments</param>
    private void OnShowArgumentsPropertiesDialog(object sender, EventArgs e)
    {
      // check validity
      if (this.gridArguments.View.SelectedRowsCount == 1)
      {
        // The wrapper resolves the argument at the selected data-source index. A null result skips
        // the sub-dialog, but the grid is still refreshed.
        OperationArgument selectedArgument = editableEntity.PropertiesOfOperationArgument(this.gridArguments.SelectedDataSourceIndex);
        if (selectedArgument != null)
        {
          this.ShowSubDialog(selectedArgument);
        }

        // force refresh
        this.gridArguments.View.RefreshData();
      }
    }
    #endregion "Arguments"

    #region "ApplicationErrors"

    /// <summary>
    /// Collects the errors the operation currently references. Each PossibleErrors entry is kept
    /// only if it is alive, its target resolves, and that target is an ApplicationError. For
    /// example, three references with one dead give a two-item list.
    /// </summary>
    private List<ApplicationError> GeneratePossibleErrorList()
    {
      List<ApplicationError> errorList = new List<Entities.SoftwareSystems.Interface.ApplicationError>();


      foreach (var error in this.editableEntity.EditableEntity.PossibleErrors)
      {
        if (error.IsAlive && error.CheckGetTarget() && error.Target != null &&
            error.Target is ApplicationError)
        {
          errorList.Add(error.Target as ApplicationError);
        }        
      }

      return errorList;
    }

    /// <summary>
    /// Handles the ApplicationErrors new/add button clicked event
    /// </summary>
    ///<param name="sender"></param><param name="e"></param>
    private void OnApplicationErrorsAddClicked(object sender, EventArgs e)
    {
      // The full set offered by the owning interface type. It is passed to the selection dialog
      // together with the operation's current errors from GeneratePossibleErrorList.
      IList<ApplicationError> errorList = this.editableEntity.OwnerWrapper.EditableEntity.PossibleErrors;

      // The using block keeps the dialog alive until CheckedNodes has been read, and disposes it
      // afterwards.
      using (var errorSelectionDlg = new ApplicationErrorsSelectionDialog(this.editableEntity, errorList, this.GeneratePossibleErrorList(), this.dialogManager))
      {
         errorSelectionDlg.StartPosition = FormStartPosition.CenterParent;

         DialogResult result = errorSelectionDlg.ShowDialog();

        if (result == DialogResult.OK)
        {
          // On OK the list is emptied and then refilled from the checked nodes, so the selection
          // replaces rather than merges. For example, if the operation had A and B and the user
          // checks B and C, the result is B and C.
          this.ClearApplicationErrors();
          
          this.AddNewApplicationErrorsFromSelectionDialog(errorSelectionDlg);          
        }

        // force refresh
        this.gridApplicationErrors.View.RefreshData();
      }
    }

    /// <summary>
    /// Repeatedly removes index 0 until Count reaches 0. An empty list is left as it is.
    /// </summary>
    private void ClearApplicationErrors()
    {
      while (this.editableEntity.ApplicationErrors.Count > 0)
        this.editableEntity.RemoveApplicationError(0);
    }

    /// <summary>
    /// Matches by Id against live references whose target resolves to an ApplicationError. It
    /// returns false when none match or the list is empty.
    /// </summary>
    private bool IsApplicationErrorAlreadyContained(ApplicationError applicationError)
    {
      foreach (var error in this.editableEntity.EditableEntity.PossibleErrors)
      {
        if (error.IsAlive && error.CheckGetTarget() && error.Target != null &&
            error.Target is ApplicationError && (error.Target as ApplicationError).Id == applicationError.Id)
          return true;

      }
      
      return false;
    }

    /// <summary>
    /// A null dialog or null CheckedNodes adds nothing.
    /// </summary>
    private void AddNewApplicationErrorsFromSelectionDialog(ApplicationErrorsSelectionDialog selectionDialog)
    {
      if (selectionDialog == null)
        return;

      if (selectionDialog.CheckedNodes != null)
      {
        foreach (System.Windows.Forms.TreeNode treeNode in selectionDialog.CheckedNodes)
        {
          // ignore anchor node
          if (treeNode.Tag != null && treeNode.Tag is ApplicationError)
          {
            // Errors are added in the order of CheckedNodes.
            this.editableEntity.AddApplicationError(treeNode.Tag as ApplicationError);
          }
        }
      }
    }

    /// <summary>
    /// Handles the ApplicationErrors delete button clicked event
    /// </summary>
    ///<param name="sender"></param><param name="e"></param>
    private void OnApplicationErrorsRemoveClicked(object sender, EventArgs e)
    {
      // check validity
      if (editableEntity != null && this.gridApplicationErrors.View.SelectedRowsCount == 1)
      {
        // Passes the selected row's data-source index to the wrapper.
        editableEntity.RemoveApplicationError(gridApplicationErrors.SelectedDataSourceIndex);
      }

      // force refresh
      this.gridApplicationErrors.View.RefreshData();
    }

    /// <summary>
    /// Handles the ApplicationErrorsPropertiesClicked event
    /// </summary>
    /// <param name="sender">sender of the event</param>
    /// <param name="e">event arguments</param>
    private void OnShowApplicationErrorsPropertiesDialog(object sender, EventArgs e)
    {
      // check validity
      if (this.gridApplicationErrors.View.SelectedRowsCount == 1)
      {
        // The grid row holds a reference, and its Target is cast to ApplicationError.
        ApplicationError errorUsed = this.editableEntity.PropertiesOfApplicationError(this.gridApplicationErrors.SelectedDataSourceIndex).Target as ApplicationError;

        // Looks up the owner's error with the same Name, so the sub-dialog edits the interface
        // type's definition.
        ApplicationError applicationError = this.editableEntity.OwnerWrapper.PropertiesOfApplicationError(errorUsed.Name);

        if (applicationError != null)
        {
          this.ShowSubDialog(applicationError);
        }

        // force refresh
        this.gridApplicationErrors.View.RefreshData();
      }
    }
    #endregion "ApplicationErrors"

    /// <summary>
    /// When the wrapper is invalid, isValid is set false and the base apply still runs, but the
    /// pool is not touched. Otherwise the pool commits, Apply is disabled until a grid DataChanged
    /// calls ActivateApply, and the caption is refreshed.
    /// </summary>
    public override void OnButtonApplyClicked(object sender, EventArgs e)
    {
      if (!editableEntity.IsValid)
      {
        this.isValid = false;
        base.OnButtonApplyClicked(sender, e);
        return;
      }
      try
      {
        this.isValid = true;

        // show wait cursor while applying
        Cursor.Current = Cursors.WaitCursor;
        Cursor.Show();

        // Commits the dialog's working copy through the element pool.
        Entities.EntityFoundation.Core.BaseElement.Pool.ApplyDialog();

        // "freeze" the apply button
        base.ButtonApply.Enabled = false;

        // Refreshed after the commit, since the caption may reflect the applied values.
        this.Text = editableEntity.DialogCaption;

      }
      catch
      {
      }
      finally
      {
        // Restores the default cursor whether or not the apply threw.
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Replaces the designer's type-only DataSource values with the wrapper's live lists. It hooks
    /// DataChanged on both grids to ActivateApply, so edits re-enable Apply after it has been
    /// disabled.
    /// </summary>
    private void SetDataBinding()
    {
      if (editableEntity != null)
      {
        this.commonBindingSourceArguments.DataSource = editableEntity.Arguments;

        this.commonBindingSourceApplicationErrors.DataSource = this.editableEntity.ApplicationErrors;

        this.gridArguments.DataChanged += base.ActivateApply;

        this.gridApplicationErrors.DataChanged += base.ActivateApply;

      }
    }


    #endregion Public Events 
  }
}
