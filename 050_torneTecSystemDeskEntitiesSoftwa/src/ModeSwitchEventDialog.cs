/*
 * Supplies the edit dialog for a ModeSwitchEvent, built on RteEventBaseDialog. The DataObject
 * setter gets an IPoolDialogHelper from the pool, opens the entity through it, wraps the returned
 * event in a ModeSwitchEventEntityWrapper and then binds the runnable text, an activation
 * drop-down and the trees to that wrapper. iPool and editableEntity are assigned only there, so
 * the button handlers need DataObject set first. A tree click on a mode declaration passes that
 * mode with its parent and grandparent node tags to the entity's SetAccessedMode; Apply writes
 * through iPool.ApplyDialog, and Cancel or an accepted Accept call iPool.CancelDialog.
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
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using IPoolDialogHelper = torneTec.SystemDesk.Components.Pool.IPoolDialogHelper;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
/// <summary>
/// Dialog for editing a mode switch event.
/// </summary>
[EntityType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEvent))]
public class ModeSwitchEventDialog : RteEvents.RteEventBaseDialog
{
    /// <summary>
    /// Pool helper set only in the DataObject setter; the Cancel, Accept and Apply handlers
    /// dereference it without checking for null.
    /// </summary>
    private IPoolDialogHelper iPool;
    /// <summary>
    /// Wrapper around the event returned by OpenDialog; it is the binding source's data and
    /// provides IsValid, DialogCaption and the wrapped entity for SetAccessedMode.
    /// </summary>
    private ModeSwitchEventEntityWrapper editableEntity;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    public ModeSwitchEventDialog()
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
      // Non-ModeSwitchEvent values are ignored and leave the current entity and bindings in place.
      if (value is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEvent)
      {
          iPool = BaseElement.Pool as IPoolDialogHelper;
          // The object returned by OpenDialog, not value, is what gets edited; if the pool is not
          // an IPoolDialogHelper, iPool is null and this call throws.
          entityCopy =
              (SoftwareSystems.InternalBehaviour.RteEvent) iPool.OpenDialog((IEntityId) ((BaseElement) value), null);
          editableEntity = new ModeSwitchEventEntityWrapper(entityCopy as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEvent);
          base.DataObject = editableEntity;
        
          // Runs after the wrapper is assigned; SetDatabinding here has no null check of its own
          // and relies on that order.
          SetDatabinding();
          Text = editableEntity.DialogCaption;
      }
    }
  }
  #endregion

  #region SetDatabinding
  /// <summary>
  /// Binds the controls to editableEntity; the source swap and the textRunnable and
  /// dropDownActivation bindings are guarded so a second call does not duplicate them.
  /// </summary>
  private void SetDatabinding()
    {
      if (commonBindingSource.DataSource != editableEntity)
      {
        commonBindingSource.DataSource = editableEntity;
      }
      if (textRunnable.DataBindings.Count == 0)
      {
        // Text is bound to the wrapper's Runnable property with formatting on and written back at
        // once; the TextChanged hook makes each edit call ActivateApply.
        textRunnable.DataBindings.Add("Text", commonBindingSource, "Runnable", true, DataSourceUpdateMode.OnPropertyChanged);
        textRunnable.TextChanged += new EventHandler(ActivateApply);
      }

      // init dropDownControl activation
      dropDownActivation.Items.Clear();
      // The items are cleared and refilled on every call, so repeated calls do not stack
      // duplicates; Enum.GetValues lists the ModeActivationKind values sorted by their underlying
      // value.
      dropDownActivation.AddRange(Enum.GetValues(typeof (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeActivationKind)));
      if (dropDownActivation.DataBindings.Count == 0)
      {
        // SelectedItem is bound to the wrapper's Activation property; the items are the enum
        // values themselves, so the bound value can match an item directly.
        dropDownActivation.DataBindings.Add("SelectedItem", commonBindingSource, "Activation", true, DataSourceUpdateMode.OnPropertyChanged);
      }

      // Tree setup runs on every call: first the selection tree from the wrapper, then the
      // mode-disabling tree from the wrapped entity, and CheckNodesAfterLoad comes last, once both
      // trees are loaded.
      CommonEventTreeOperations.InitTree(treeViewSelection, editableEntity);
       LoadModeDisablingTree(editableEntity.EditableEntity);
      CheckNodesAfterLoad();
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
      // iPool.CancelDialog runs only when the base handler accepts, and its result is passed back
      // unchanged.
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
      // Invalid data bypasses the pool: the base is flagged invalid and handles Apply itself.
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
        // The finally block resets the cursor even when ApplyDialog throws; ButtonApply then stays
        // enabled because the next line is skipped.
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
            int pageId = 730;
            int topicId = 0;


            // Tab-based topic choice: General gives 556, the mode-disabling tab 557, any other tab
            // 0, with the page id fixed.
            if (tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                topicId = 556;

            }
            else if (tabControlInternal.SelectedTab == this.tabPageModeDisabling)
            {
                topicId = 557;
            }

            IHelpContext help = HelpManager.CreateHelpContext(101, pageId, topicId);
            // A null help context shows nothing.
            if (help != null) help.Show();
        }
        #endregion

    #region OnTreeViewSelectionNodeClicked
    protected override void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e)
    {
      if (editableEntity != null)
      {
        // Only mode-declaration nodes count; for other nodes the method returns without calling
        // ActivateApply.
        if (!(e.Node.Tag is ModeDeclaration))
          return;
        // Assumes the tree nests interface part, then group part, then declaration: the parent's
        // Tag must be a ModeDeclarationGroupPart and the grandparent's a ModeSwitchInterfacePart,
        // otherwise the casts throw, and a node with no parent or grandparent throws as well.
        editableEntity.EditableEntity.SetAccessedMode(
            (ModeSwitchInterfacePart)e.Node.Parent.Parent.Tag
            , (ModeDeclarationGroupPart) e.Node.Parent.Tag, (ModeDeclaration) e.Node.Tag);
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
        this.dropDownActivation = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
        torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelActivation = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
        ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
        this.tabPageGeneral.SuspendLayout();
        this.tabControlInternal.SuspendLayout();
        this.panelMain.SuspendLayout();
        this.panelContents.SuspendLayout();
        this.SuspendLayout();
        // 
        // textRunnable
        // 
        this.textRunnable.TabIndex = 1;
        // 
        // labelSelectionTree
        // 
        this.labelSelectionTree.Location = new System.Drawing.Point(8, 160);
        this.labelSelectionTree.Size = new System.Drawing.Size(74, 13);
        this.labelSelectionTree.Text = "Select modes:";
        // 
        // treeViewSelection
        // 
        this.treeViewSelection.Location = new System.Drawing.Point(6, 179);
        this.treeViewSelection.Size = new System.Drawing.Size(522, 148);
        this.treeViewSelection.TabIndex = 3;
        // 
        // tabPageGeneral
        // 
        this.tabPageGeneral.Controls.Add(labelActivation);
        this.tabPageGeneral.Controls.Add(this.dropDownActivation);
        this.tabPageGeneral.Controls.SetChildIndex(this.dropDownActivation, 0);
        this.tabPageGeneral.Controls.SetChildIndex(labelActivation, 0);
        this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
        this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
        this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
        this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
        // 
        // labelActivation
        // 
        labelActivation.AccessibleName = "dsLabel";
        labelActivation.Location = new System.Drawing.Point(8, 135);
        labelActivation.Name = "labelActivation";
        labelActivation.Size = new System.Drawing.Size(57, 13);
        labelActivation.TabIndex = 5;
        labelActivation.Text = "Activation:";
        // 
        // dropDownActivation
        // 
        this.dropDownActivation.AccessibleName = "dsDropDown";
        this.dropDownActivation.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.dropDownActivation.AutoSize = false;
        this.dropDownActivation.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.dropDownActivation.Location = new System.Drawing.Point(103, 131);
        this.dropDownActivation.MaximumSize = new System.Drawing.Size(10000, 20);
        this.dropDownActivation.MinimumSize = new System.Drawing.Size(30, 20);
        this.dropDownActivation.Name = "dropDownActivation";
        this.dropDownActivation.ReadOnly = false;
        this.dropDownActivation.RegExMask = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
        this.dropDownActivation.SelectedIndex = -1;
        this.dropDownActivation.SelectedItem = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
        this.dropDownActivation.SelectedValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
        this.dropDownActivation.Size = new System.Drawing.Size(210, 20);
        this.dropDownActivation.TabIndex = 2;
        // 
        // ModeSwitchEventDialog
        // 
        this.ClientSize = new System.Drawing.Size(542, 416);
        this.Name = "ModeSwitchEventDialog";
        ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
        this.tabPageGeneral.ResumeLayout(false);
        this.tabPageGeneral.PerformLayout();
        this.tabControlInternal.ResumeLayout(false);
        this.panelMain.ResumeLayout(false);
        this.panelContents.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion
    /// <summary>
    /// Created in InitializeComponent; its label there is a local variable, so the drop-down is the
    /// only one of the two kept as a field.
    /// </summary>
    private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownActivation;

  }
}
