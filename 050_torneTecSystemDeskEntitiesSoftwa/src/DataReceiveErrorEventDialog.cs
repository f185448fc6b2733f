/*
 * Supplies the edit dialog for a DataReceiveErrorEvent, built on RteEventBaseDialog. Assigning
 * DataObject drives the whole setup: it takes the pool as an IPoolDialogHelper, asks it to open
 * the dialog for the given entity, wraps the returned event in a
 * DataReceiveErrorEventEntityWrapper and binds the controls to that wrapper. iPool and
 * editableEntity are set only in that setter, so the button handlers rely on DataObject having
 * been assigned first. Apply sends edits through iPool.ApplyDialog and keeps the dialog open,
 * while Cancel, and Accept when the base accepts, call iPool.CancelDialog.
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
/// Dialog for editing a data receive error event.
/// </summary>
[EntityType(typeof(DataReceiveErrorEvent))]
public class DataReceiveErrorEventDialog : RteEvents.RteEventBaseDialog
{
    /// <summary>
    /// Pool helper taken from BaseElement.Pool in the DataObject setter; it stays null until then,
    /// and the Cancel, Accept and Apply handlers use it without a null check.
    /// </summary>
    private IPoolDialogHelper iPool;
    /// <summary>
    /// Wrapper around the event returned by iPool.OpenDialog; it becomes the binding source's data
    /// and supplies IsValid and DialogCaption to the handlers.
    /// </summary>
    private DataReceiveErrorEventEntityWrapper editableEntity;

    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private Container components = null;

    #region Constructor
    ///<summary>
    /// Constructor
    ///</summary>
    /// 
    public DataReceiveErrorEventDialog()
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
      // Any value that is not a DataReceiveErrorEvent is ignored: the pool is not opened,
      // base.DataObject is left as it was and the existing bindings stay.
      if (value is DataReceiveErrorEvent)
      {
         iPool = BaseElement.Pool as IPoolDialogHelper;
         // The object returned by OpenDialog, not value itself, is what the controls edit; if the
         // pool does not implement IPoolDialogHelper, iPool is null and this call throws.
         entityCopy = (SoftwareSystems.InternalBehaviour.RteEvent)iPool.OpenDialog((IEntityId)((BaseElement)value), null);
         editableEntity = new DataReceiveErrorEventEntityWrapper(entityCopy as DataReceiveErrorEvent);
        base.DataObject = editableEntity;

        // Binding has to come after the wrapper is assigned, because SetDatabinging reads
        // editableEntity and does nothing while it is null.
        SetDatabinging();
        Text = editableEntity.DialogCaption;
      }
    }
  }
  #endregion

  #region SetDatabinding
  /// <summary>
  /// Connects the controls to editableEntity and can be called again without duplicating anything:
  /// the data source is reassigned only when it differs, and the textRunnable binding and its
  /// TextChanged handler are added only while the control has no bindings.
  /// </summary>
  private void SetDatabinging()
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
          // Text is bound to the wrapper's Runnable property with formatting enabled and each
          // change is written to the source at once; the TextChanged hook makes every edit call
          // ActivateApply, the same call a tree click makes.
          textRunnable.DataBindings.Add("Text", commonBindingSource, "Runnable", true, DataSourceUpdateMode.OnPropertyChanged);
          textRunnable.TextChanged += new EventHandler(ActivateApply);
        }

        // Unlike the guarded bindings above, the tree setup runs on every call: the selection tree
        // is filled from the wrapper, then the mode-disabling tree from the wrapped entity, and
        // CheckNodesAfterLoad runs last, once both trees are loaded.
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
      // The pool is told before the base cancel handling runs.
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
      // The base handler decides acceptance; iPool.CancelDialog is called only when it accepts,
      // and the base result is returned unchanged either way.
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
      // With invalid data the base is marked invalid and its Apply handling runs, but the pool is
      // not touched and the caption is not refreshed.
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
        // ApplyDialog runs under a wait cursor, and the finally block restores the default cursor
        // even if it throws; in that case the line that disables ButtonApply is skipped.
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
            // The topic follows the selected tab index: 0 gives 558, 1 gives 559, and any other
            // index keeps 0; the page id and the first argument stay fixed.
            int pageId = 730;
            int topicId = 0;
            int index = 0;

            index = tabControlInternal.SelectedIndex;
            if (index == 0)
            {
                topicId = 558;

            }
            else if (index == 1)
            {
                topicId = 559;
            }

            IHelpContext help = HelpManager.CreateHelpContext(101, pageId, topicId);
            // CreateHelpContext can return null, in which case nothing is shown.
            if (help != null) help.Show();
        }
        #endregion

    #region OnTreeViewSelectionNodeClicked
    protected override void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e)
    {
      if (editableEntity != null)
      {
        // Only nodes tagged with an InterfaceDataInterfaceElementContainer change the association;
        // clicks on any other node return without calling ActivateApply.
        if (!(e.Node.Tag is EntityWrappers.InterfaceDataInterfaceElementContainer))
          return;
        editableEntity.AssociatedInterfaceElementContainer =
            (EntityWrappers.InterfaceDataInterfaceElementContainer)e.Node.Tag;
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
      this.labelSelectionTree.Size = new System.Drawing.Size(191, 13);
      this.labelSelectionTree.Text = "Select data elements/event messages:";
      // 
      // tabPageGeneral
      // 
      this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
      this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
      // 
      // DataReceiveErrorEventDialog
      //
	    this.ClientSize = new System.Drawing.Size(542, 416);
	    this.Name = "DataReceiveErrorEventDialog";
	    this.Text = "Data Receive Error Event";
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
