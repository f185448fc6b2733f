using System.ComponentModel;
using System;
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
  /// Derived dialog class to edit the attributes of an entity of class ModeDeclarationValue.
  /// </summary>
  [EntityType(typeof(ModeDeclarationValue))]
  public class ModeDeclarationValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
  {
    #region Private Instance Variables
    private BaseElement entityCopy;
    /// <summary>
    /// Kept after OpenDialog so Cancel, Accept and Apply use the same pool helper; it stays null
    /// until a ModeDeclarationValue is bound.
    /// </summary>
    private IPoolDialogHelper iPool = null;
    private ModeDeclarationValueEntityWrapper editableEntity = null;
    private IDialogManager dialogManager;
    private IValidationManager validationManager;
    private IHelpContext helpContext = null;
    private bool isValid;
    #endregion

    #region Public Members

    /// <summary>
    /// Constructor
    /// </summary>
    public ModeDeclarationValueDialog()
    {
      isValid = true;

      // This call is required by the Windows.Forms designer.
      InitializeComponent();

      this.CausesValidation = false;
    }

    /// <summary>
    /// Bind the dialog to a given object of type BaseElement.
    /// </summary>
    public override object DataObject
    {
      set
      {
        // Values of any other type are ignored, leaving any earlier copy bound.
        if (value is ModeDeclarationValue)
        {
          this.iPool = BaseElement.Pool as IPoolDialogHelper;
          // Edits go to this pool copy until Apply writes them back.
          this.entityCopy = this.iPool.OpenDialog((IEntityId)(value as BaseElement)) as BaseElement;
          InitDialog();
        }
      }
    }
    private void InitDialog()
    {
      // Relies on a conversion from ModeDeclarationValue to the wrapper; a copy that is not a
      // ModeDeclarationValue gives null here.
      this.editableEntity = (ModeDeclarationValueEntityWrapper)(this.entityCopy as ModeDeclarationValue);
      base.DataObject = editableEntity;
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

    #region Overridden Base Class Methods
    /// <summary>
    /// Displays a modal subdialog with the owner set to 'this'.
    /// Overridden to avoid unnecessary additional message loops and control disposal.
    /// </summary>
    /// <param name="entity">Entity of the subdialog.</param>
    /// <returns>The DialogResult of the dialog displayed.</returns>
    public override DialogResult ShowSubDialog(object entity)
    {
      // Without a dialog manager no subdialog opens and Cancel is returned.
      if (DialogManager != null)
      {
        return dialogManager.ShowDialog(entity, this);
      }
      else
      {
        return DialogResult.Cancel;
      }
    }

    public override void OnButtonCancelClicked(object sender, EventArgs e)
    {
      // iPool is null if no ModeDeclarationValue was ever bound, so these buttons need a bound
      // value.
      this.iPool.CancelDialog();
      base.OnButtonCancelClicked(sender, e);
    }

    public override bool OnButtonAcceptClicked(object sender, EventArgs e)
    {
      // The pool dialog is only closed after the base accept validated; otherwise the copy stays
      // open.
      bool isValidated = base.OnButtonAcceptClicked(sender, e);
      if (isValidated)
      {
        this.iPool.CancelDialog();
      }

      return isValidated;
    }

    public override void OnButtonApplyClicked(object sender, EventArgs e)
    {
      // On invalid data nothing is written to the pool and the base handler sees isValid false.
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
        // Shows the wait cursor while ApplyDialog writes to the model.
        System.Windows.Forms.Cursor.Show();
        this.iPool.ApplyDialog();
        // Apply stays disabled until the next change, and the caption is refreshed since applying
        // can rename the value.
        this.ButtonApply.Enabled = false;
        this.Text = this.editableEntity.DialogCaption;
      }
      finally
      {
        // Restored in finally so the cursor resets even when ApplyDialog throws.
        Cursor.Current = Cursors.Default;
      }
    }


    public override void OnButtonHelpClicked(object sender, EventArgs e)
    {
      int m = (int)HelpTarget.DialogFoundation;
      int t = (int)torneTec.SystemDesk.DialogFoundation.DialogFoundation.TOPIC.Dialogs_BaseClasses;
      int c = 0;
      // The General tab opens the mode declaration value topic; other tabs use the common epilogue
      // topic and context.
      if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
      {
        c = (int)torneTec.SystemDesk.Entities.SoftwareSystems.CONTEXT.ModeDeclarationValues;
      }

      else
      {
        t = (int)torneTec.SystemDesk.Entities.EntityFoundation.EntityFoundation.TOPIC.Common_Dialogs_Epilogue;
        c = (int)torneTec.SystemDesk.Entities.EntityFoundation.EntityFoundation.CONTEXT.Epilog_BaseSetup;
      }

      helpContext = HelpManager.CreateHelpContext(m, t, c);
      if (helpContext != null)
      {
        helpContext.Show();
      }
    }

    #endregion

    #region Windows Forms Designer generated code
    private System.ComponentModel.IContainer components;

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
    }
    #endregion
  }
}
