/*
 * Properties dialog for a ModeDeclarationGroupPart that edits a working copy opened in the pool's
 * dialog session, never the live entity. Setting DataObject opens the copy, and InitDialog then
 * wraps it and hands the wrapper to the base dialog and to the binding source. A subclass sets
 * entityCopy itself and then calls InitDialog, so that order matters. Apply validates the wrapper
 * before calling the pool's ApplyDialog. Accept (when the base reports success) and Cancel both
 * close the pool session through CancelDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Properties dialog for entities of class ModeDeclarationGroupPart.
  /// </summary>
  [EntityType(typeof(ModeDeclarationGroupPart))]
  public class ModeDeclarationGroupPartDialog : GeneralAdvancedTabDialog, IPropertiesDialog
  {
    #region Private Instance Variables
    /// <summary>
    /// Only undef and part are ever assigned in this class.
    /// </summary>
    private enum EntityKind { undef, part, partPort, localValue, instanceValue };
    /// <summary>
    /// Protected so that a derived dialog can place its own copy here before calling InitDialog.
    /// </summary>
    protected BaseElement entityCopy;
    private ModeDeclarationGroupPartEntityWrapper editableEntity = null;
    private IDialogManager dialogManager;
    private IValidationManager validationManager;
    private IHelpContext helpContext = null;
    private EntityKind entityKind = EntityKind.undef;
    /// <summary>
    /// Set by Apply and reported through IsValid. It starts as true, so a dialog that has never
    /// been applied counts as valid.
    /// </summary>
    private bool isValid;
    #endregion

    #region Public Members

    /// <summary>
    /// Constructor
    /// </summary>
    public ModeDeclarationGroupPartDialog()
    {
      isValid = true;

      // This call is required by the Windows.Forms designer.
      InitializeComponent();

      // Set CausesValidation to false
      this.CausesValidation = false;

      this.commonBindingSourceModeSwitchGroups.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.OnModeDeclarartionGroups_BindingComplete);
    }
    /// <summary>
    /// Bind the dialog to a given object of type BaseElement.
    /// </summary>
    public override object DataObject
    {
      set
      {
        if (value != null)
        {
          // The value must be a BaseElement. If value is null, the previous copy is kept and
          // InitDialog still runs on it.
          this.entityCopy = ((IPoolDialogHelper)BaseElement.Pool).OpenDialog((IEntityId)(value as BaseElement)) as BaseElement;
        }
        InitDialog();
      }
    }
    protected void InitDialog()
    {
      // entityKind only becomes part here. Any other entity type leaves it unchanged, which
      // decides whether a wrapper is built below.
      if (this.entityCopy is ModeDeclarationGroupPart)
      {
        this.entityKind = EntityKind.part;
      }

      if (this.entityCopy != null)
      {
        var entityCopy = this.entityCopy;

        {
          if(this.entityKind == EntityKind.part)
          {
            // Each call builds a new wrapper around the copy, so earlier wrappers are no longer
            // bound.
            this.editableEntity = new ModeDeclarationGroupPartEntityWrapper(entityCopy as ModeDeclarationGroupPart);
          }

          else
          {
            this.editableEntity = null;
          }
        }
        // The base dialog receives the wrapper, or null when the copy is not a part.
        base.DataObject = this.editableEntity;
      }

      // Assigning the DataSource only when it differs avoids a needless rebind of the binding
      // source.
      if(this.editableEntity != null && this.commonBindingSourceModeSwitchGroups.DataSource != this.editableEntity)
      {
        this.commonBindingSourceModeSwitchGroups.DataSource = this.editableEntity;
      }
    }


    /// <summary>
    /// Returns a bool value which indicates whether data are valid and complete.
    /// </summary>
    public override bool IsValid
    {
      get
      {
        return isValid;
      }
    }

    /// <summary>
    /// Gets or sets the IDialogManager instance to be used
    /// to open subdialogs.
    /// </summary>
    public IDialogManager DialogManager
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

    /// <summary>
    /// Gets or sets the IValidationManager instance to be used.
    /// </summary>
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

    #region Event Handling
    /// <summary>
    /// Event handler for property changes.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnIsComSpecAvailable_CheckStateChanged(object sender, EventArgs e)
    {
      base.ActivateApply(sender, e);
    }

    /// <summary>
    /// Event handler for the completed binding of the mode declaration groups.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnModeDeclarartionGroups_BindingComplete(object sender,BindingCompleteEventArgs e)
    {

    }

    #endregion

    #region Overridden Base Class Methods
    /// <summary>
    /// Displays a modal subdialog with the owner set to 'this'.
    /// Overridden to avoid unnecessary additional message loops and control disposal.
    /// </summary>
    /// <param name="entity">Entity of the subdialog.</param>
    /// <returns>The DialogResult of the dialog displayed.</returns>
    public override DialogResult ShowSubDialog(object entity)
    {
      // Without a dialog manager, no subdialog opens and Cancel is reported to the caller.
      if (this.DialogManager != null)
      {
        return this.dialogManager.ShowDialog(entity, this);
      }
      else
      {
        return DialogResult.Cancel;
      }
    }

    public override void OnButtonCancelClicked(object sender, EventArgs e)
    {
      ((IPoolDialogHelper)BaseElement.Pool).CancelDialog();
      // The pool session is closed before the base cancel logic runs.
      base.OnButtonCancelClicked(sender, e);
    }

    public override bool OnButtonAcceptClicked(object sender, EventArgs e)
    {
      // The pool session is closed only after a successful accept. A failed accept leaves the copy
      // open so the user can keep editing.
      bool isValidated = base.OnButtonAcceptClicked(sender, e);
      if (isValidated)
      {
        ((IPoolDialogHelper)BaseElement.Pool).CancelDialog();
      }

      return isValidated;
    }

    public override void OnButtonApplyClicked(object sender, EventArgs e)
    {
      // An invalid wrapper marks the dialog invalid and defers to the base Apply. In that case the
      // pool's ApplyDialog is not called.
      if (!this.editableEntity.IsValid)
      {
        this.isValid = false;
        base.OnButtonApplyClicked(sender, e);
        return;
      }

      try
      {
        this.isValid = true;

        // The wait cursor covers the pool apply, and the finally block restores it even if
        // ApplyDialog throws.
        Cursor.Current = Cursors.WaitCursor;
        System.Windows.Forms.Cursor.Show();
        ((IPoolDialogHelper)BaseElement.Pool).ApplyDialog();
        // Apply stays disabled until the next data change calls ActivateApply.
        this.ButtonApply.Enabled = false;
        // The caption is refreshed from the wrapper, which may have changed after the apply.
        this.Text = this.editableEntity.DialogCaption;
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }


    /// <summary>
    /// Launches the help via the HelpManager.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public override void OnButtonHelpClicked(object sender, EventArgs e)
    {
      int m = (int)HelpTarget.DialogFoundation;
      int t = (int)torneTec.SystemDesk.DialogFoundation.DialogFoundation.TOPIC.Dialogs_BaseClasses;
      int c = 0;
      // The General tab shows the ModeDeclarationGroups context under the base-class topic. Every
      // other tab switches to the epilogue topic and context.
      if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
      {
        c = (int)torneTec.SystemDesk.Entities.SoftwareSystems.CONTEXT.ModeDeclarationGroups;
      }

      else
      {
        t = (int)torneTec.SystemDesk.Entities.EntityFoundation.EntityFoundation.TOPIC.Common_Dialogs_Epilogue;
        c = (int)torneTec.SystemDesk.Entities.EntityFoundation.EntityFoundation.CONTEXT.Epilog_BaseSetup;
      }

      helpContext = HelpManager.CreateHelpContext(m, t, c);
      // CreateHelpContext may return null, in which case no help is shown.
      if (helpContext != null)
      {
        helpContext.Show();
      }
    }

    #endregion

    #region Windows Forms Designer generated code
    private System.ComponentModel.IContainer components;
    private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceModeSwitchGroups;
    /// <summary>
    /// Binding errors are reported on this dialog because it is the provider's container control.
    /// </summary>
    private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProviderComSpec;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// InitializeComponent
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();

      this.commonBindingSourceModeSwitchGroups = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
      this.commonErrorProviderComSpec = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);


      this.tabPageGeneral.SuspendLayout();
      this.tabControlInternal.SuspendLayout();
      this.panelMain.SuspendLayout();
      this.panelContents.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModeSwitchGroups)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderComSpec)).BeginInit();
      this.SuspendLayout();


      // ===== 
      // == GeneralTabDialog
      // =====
      // tabPageGeneral
      this.tabPageGeneral.Size = new System.Drawing.Size(
        534, 340);
      // tabControlInternal
      this.tabControlInternal.Size = new System.Drawing.Size(542, 366);
      this.tabControlInternal.Controls.SetChildIndex(
        this.tabPageGeneral, 0);
      // panelMain
      this.panelMain.Size = new System.Drawing.Size(542, 388);
      // panelContents
      this.panelContents.Size = new System.Drawing.Size(542, 366);
      // ===== 
      // == CommonErrorProvider
      // =====
      this.commonErrorProviderComSpec.ContainerControl = this;

      // ===== 
      // == ModeDeclarationGroupPartDialog
      // =====
      this.ClientSize = new System.Drawing.Size(542, 423);
      this.Name = "ModeDeclarationGroupPartDialog";
      this.Text = "ModeDeclarationGroups";

      this.tabPageGeneral.ResumeLayout(false);
      this.tabControlInternal.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.panelContents.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModeSwitchGroups)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderComSpec)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
