/*
 * Supplies the edit dialog for a DataSendCompletedEvent on top of RteEventBaseDialog. Setting
 * DataObject obtains the pool as an IPoolDialogHelper, opens the dialog for the entity through it,
 * wraps the returned event in a DataSendCompletedEventEntityWrapper and binds the runnable text
 * box and the trees to that wrapper. The handlers share iPool and editableEntity, which only that
 * setter assigns, so DataObject must be set before any button is used. Picking a data access in
 * the tree sets the wrapper's DataSendPoint; Apply writes through iPool.ApplyDialog, and Cancel or
 * an accepted Accept call iPool.CancelDialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using IPoolDialogHelper = torneTec.SystemDesk.Components.Pool.IPoolDialogHelper;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
/// <summary>
/// Dialog for editing a data send completed event.
/// </summary>
[EntityType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEvent))]
public class DataSendCompletedEventDialog : RteEvents.RteEventBaseDialog
{
    /// <summary>
    /// Pool helper set in the DataObject setter and used unchecked by the Cancel, Accept and Apply
    /// handlers, which fail if they run before it is set.
    /// </summary>
    private IPoolDialogHelper iPool;
    /// <summary>
    /// Wrapper over the event returned by OpenDialog; it is the binding source's data and is also
    /// read for IsValid and DialogCaption.
    /// </summary>
    private DataSendCompletedEventEntityWrapper editableEntity;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    public DataSendCompletedEventDialog()
    {
        /// Required for Windows.Forms Class Composition Designer support
        InitializeComponent();
        CausesValidation = false;
    }
    #endregion

    # region Overrides
  /// <summary>
  /// Property DataObject
  /// </summary>
  public override object DataObject
  {
    set
    {
      // Values of any other type are ignored, so the dialog keeps its previous entity and
      // bindings.
      if (value is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEvent)
      {
         iPool = BaseElement.Pool as IPoolDialogHelper;
         // The controls edit the object handed back by OpenDialog rather than value; a pool that
         // is not an IPoolDialogHelper leaves iPool null and makes this line throw.
         entityCopy = (SoftwareSystems.InternalBehaviour.RteEvent)iPool.OpenDialog((IEntityId)((BaseElement)value), null);
         editableEntity = new DataSendCompletedEventEntityWrapper(entityCopy as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEvent);
         base.DataObject = editableEntity;

        // Must run after editableEntity is assigned, because SetDatabinding does nothing while the
        // wrapper is null.
        SetDatabinding();
        Text = editableEntity.DialogCaption;
      }
    }
  }
  #endregion

  #region SetDatabinding
  /// <summary>
  /// Binds the controls to editableEntity so that repeated calls add nothing twice: the data source
  /// changes only when it differs, and the Runnable binding and its TextChanged handler are added
  /// only while textRunnable has no bindings.
  /// </summary>
  private void SetDatabinding()
    {
      if (editableEntity != null)
      {
        // binding of general entity data
        if (commonBindingSource.DataSource != editableEntity)
        {
          commonBindingSource.DataSource = editableEntity;
        }
        if (textRunnable.DataBindings.Count == 0)
        {
          // Text tracks the wrapper's Runnable property with formatting on and is written back on
          // every change; the handler added next makes each edit call ActivateApply.
          textRunnable.DataBindings.Add("Text", commonBindingSource, "Runnable", true, DataSourceUpdateMode.OnPropertyChanged);
          textRunnable.TextChanged += new EventHandler(ActivateApply);
        }

        // The trees are rebuilt on every call: the selection tree from the wrapper first, then the
        // mode-disabling tree from the wrapped entity, and CheckNodesAfterLoad runs only after
        // both are loaded.
        CommonEventTreeOperations.InitTree(treeViewSelection, editableEntity);
        LoadModeDisablingTree(editableEntity.EditableEntity);
        CheckNodesAfterLoad();
      }
    }
  #endregion

    #region OnButtonCancelClicked
    /// <summary>
    /// Property  event handling for cancel button
    /// </summary>
    /// <param name="sender">event sender</param>
    /// <param name="e">event args</param>
    public override void OnButtonCancelClicked(object sender, System.EventArgs e)
    {
      // The pool is notified first, then the base cancel handling runs.
      iPool.CancelDialog();
      base.OnButtonCancelClicked(sender, e);
    }
    #endregion

    #region OnButtonAcceptClicked
    /// <summary>
    /// Property  event handling for ok button
    /// </summary>
    /// <param name="sender">event sender</param>
    /// <param name="e">event args</param>
    public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
    {
      // iPool.CancelDialog follows only an accepted result from the base handler; a refused accept
      // leaves the pool alone and returns false.
      bool isAccepted = base.OnButtonAcceptClicked(sender, e);
      if (isAccepted)
      {
        iPool.CancelDialog();
      }
      return isAccepted;
    }
    #endregion

    #region OnButtonApplyClicked
    /// <summary>
    /// Property  event handling for apply button
    /// </summary>
    /// <param name="sender">event sender</param>
    /// <param name="e">event args</param>
    public override void OnButtonApplyClicked(object sender, System.EventArgs e)
    {
      // Invalid data skips the pool: the base is marked invalid and its own Apply handling runs
      // instead.
      if (!editableEntity.IsValid)
      {
        base.isValid = false;
        base.OnButtonApplyClicked(sender, e);
        return;
      }

      try
      {
        base.isValid = true;
        Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        Cursor.Show();
        // The wait cursor covers ApplyDialog and is reset in the finally block even on an
        // exception, which also leaves ButtonApply enabled because the next line never runs.
        iPool.ApplyDialog();

        base.ButtonApply.Enabled = false;

        Text = editableEntity.DialogCaption; // maybe the name has changed
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
    #endregion

        #region OnButtonHelpClicked
        /// <summary>
        /// Property  event handling for help button
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event args</param>
        public override void OnButtonHelpClicked(object sender, System.EventArgs e)
        {
            // The topic is chosen by comparing the selected tab itself: the General tab gives 554,
            // the mode-disabling tab 555, any other tab 0; the page id stays fixed.
            int pageId = 730;
            int topicId = 0;


            if (tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                topicId = 554;

            }
            else if (tabControlInternal.SelectedTab == this.tabPageModeDisabling)
            {
                topicId = 555;
            }

            IHelpContext help = HelpManager.CreateHelpContext(101, pageId, topicId);
            // Nothing is shown when CreateHelpContext returns null.
            if (help != null) help.Show();
        }
        #endregion

    #region OnTreeViewSelectionNodeClicked
    protected override void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e)
    {
      if (editableEntity != null)
      {
        // Only nodes whose Tag is a DataAccessDetail set the send point; any other click returns
        // without calling ActivateApply.
        if (!(e.Node.Tag is DataAccessDetail))
          return;
        editableEntity.DataSendPoint = e.Node.Tag as DataAccessDetail;
        ActivateApply(null, null);
      }
    }
    #endregion

    #region Clean up any resources being used.
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Windows.Forms designer generated helper functions
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
      this.tabPageGeneral.SuspendLayout();
      this.tabControlInternal.SuspendLayout();
      this.panelMain.SuspendLayout();
      this.panelContents.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelSelectionTree
      // 
      this.labelSelectionTree.Size = new System.Drawing.Size(101, 13);
      this.labelSelectionTree.Text = "Select data access:";
      // 
      // tabPageGeneral
      // 
      this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
      // 
      // DataSendCompletedEventDialog
      //
	    this.ClientSize = new System.Drawing.Size(542, 416);
	    this.Name = "DataSendCompletedEventDialog";
	    this.Text = "Data Send Completed Event";
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
      this.tabPageGeneral.ResumeLayout(false);
      this.tabPageGeneral.PerformLayout();
      this.tabControlInternal.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.panelContents.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
