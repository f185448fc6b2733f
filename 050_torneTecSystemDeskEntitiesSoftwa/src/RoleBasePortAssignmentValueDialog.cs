/*
 * A Windows Forms properties dialog for editing role-based provided and required port assignment
 * values: the referenced interface and the role. Setting DataObject must come first; it gets an
 * editable copy from the pool through IPoolDialogHelper.OpenDialog, wraps it and binds it to the
 * controls. Every button handler below relies on the pool helper and wrapper that this step
 * stores. Edits go to the copy: Apply pushes them through ApplyDialog, and Cancel or a successful
 * Accept ends the pool session with CancelDialog. The interface is picked in a
 * PortPrototypeValueSelectionDialog, and the role text is written back through the binding source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// The dialog is declared for both the provided and the required kind of role-based port
  /// assignment value.
  /// </summary>
  [EntityType(typeof(RoleBasedProvidedPortAssignmentValue))]
  [EntityType(typeof(RoleBasedRequiredPortAssignmentValue))]
  public class RoleBasePortAssignmentValueDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.GenericDialog, IPropertiesDialog
  {
    /// <summary>
    /// Starts true and is updated only by the Apply handler; IsValid returns it.
    /// </summary>
    private bool isValid = true;
    /// <summary>
    /// The copy returned by the pool's OpenDialog; the controls edit this object, not the value
    /// passed to DataObject.
    /// </summary>
    private BaseElement entityCopy;
    private IPoolDialogHelper iPool;
    private RoleBasedPortAssignmentValueWrapper editableEntity;
    /// <summary>
    /// True when the wrapped entity is a required assignment; it is passed to the interface
    /// selection dialog.
    /// </summary>
    private bool isRequired;
    IDialogManager dialogManager;
    private IValidationManager validationManager;
    private IHelpContext helpContext;

    private System.ComponentModel.IContainer components;
    private TextButtonControl textButtonRequeredInterface;
    private TextControl textControlRole;
    private LabelBaseControl labelRole;
    private LabelBaseControl labelRequiredPort;
    private CommonBindingSource commonBindingRoleBasedPortAssignment;
    private CommonErrorProvider commonErrorProvider1;

    /// <summary>
    /// Initializes a new instance of the <see cref="RoleBasePortAssignmentValueDialog"/> class.
    /// </summary>
    public RoleBasePortAssignmentValueDialog()
    {
      this.InitializeComponent();

      // Set after InitializeComponent, because that method assigns placeholder tooltips that would
      // otherwise replace these.
      this.textButtonRequeredInterface.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.ReferencedInterfaceRemoveToolTip;
      this.textButtonRequeredInterface.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.ReferencedInterfaceSelectToolTip;
    }

    /// <summary>
    /// Sets the data object for the dialog.
    /// </summary>
    /// <value>The data object.</value>
    public override object DataObject
    {
      set
      {
        // Any other value is ignored, so the pool helper and wrapper stay null and the dialog is
        // left without data.
        if (value is RoleBasedPortAssignmentValue)
        {
          this.iPool = BaseElement.Pool as IPoolDialogHelper;
          // The "as" casts turn a result that is not a BaseElement into null.
          this.entityCopy = this.iPool.OpenDialog(value as BaseElement, null) as BaseElement;
          this.InitDialog();
        }
      }
    }

    private void InitDialog()
    {
      this.editableEntity = (RoleBasedPortAssignmentValueWrapper)(this.entityCopy as RoleBasedPortAssignmentValue);
      base.DataObject = editableEntity;
      SetDataBinding();

      // Decides whether the selection dialog is opened in required or provided mode.
      this.isRequired = editableEntity.EditableEntity is RoleBasedRequiredPortAssignmentValue;

      // One writability check gates the interface buttons and the role field; a non-writable
      // entity leaves all three locked.
      this.textButtonRequeredInterface.ButtonControl.Enabled = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();

      this.textButtonRequeredInterface.ButtonDelete.Enabled = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
      this.textControlRole.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
    } // initDialog

    /// <summary>
    /// Gets a value indicating whether the content of the dialog is valid.
    /// </summary>
    /// <value><c>true</c> if the content of the dialog is valid; otherwise, <c>false</c>.</value>
    public override bool IsValid
    {
      get
      {
        return isValid;
      }
    }


    /// <summary>
    /// Gets or sets the dialog manager interface for the dialog.
    /// </summary>
    /// <value>The dialog manager interface.</value>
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

    /// <summary>
    /// Gets or sets the <see cref="IValidationManager"/> for the dialog.
    /// </summary>
    /// <value>The <see cref="IValidationManager"/>.</value>
    public IValidationManager ValidationManager
    {
      get { return this.validationManager; }
      set { this.validationManager = value; }
    }

    void SetDataBinding()
    {
      // Binding only when the source actually changes keeps repeated initialisation with the same
      // wrapper from doing anything.
      if ((editableEntity != null) && (this.commonBindingRoleBasedPortAssignment.DataSource != editableEntity))
      {
        this.commonBindingRoleBasedPortAssignment.DataSource = editableEntity;

        // add the referenced interface of the port
        if (this.editableEntity.EditableEntity.ReferencedInterface != null)
        {
          // The text is filled before the TextChanged handler is attached below, so loading the
          // entity does not enable Apply.
          textButtonRequeredInterface.Text = (string)this.editableEntity.EditableEntity.ReferencedInterface.QualifiedName;
        }
        else
        {
          textButtonRequeredInterface.Text = string.Empty;
        }
        textButtonRequeredInterface.TextChanged += new EventHandler(this.ActivateApply);

        // The binding points at the binding source, not the entity, so it is added only once and
        // follows later DataSource changes. OnPropertyChanged writes the role back on each
        // keystroke.
        if (this.textControlRole.DataBindings.Count == 0)
        {
          this.textControlRole.DataBindings.Add("Text", this.commonBindingRoleBasedPortAssignment, "Role", true, DataSourceUpdateMode.OnPropertyChanged);
          this.textControlRole.TextChanged += new EventHandler(this.ActivateApply); 
        }        
      } // if
    } // SetDataBinding

    /// <summary>
    /// Handles the cancel button click event.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    public override void OnButtonCancelClicked(object sender, EventArgs e)
    {
      // The pool discards the copy before the base class closes the dialog.
      this.iPool.CancelDialog();
      base.OnButtonCancelClicked(sender, e);
    } // OnButtonCancelClicked

    /// <summary>
    /// Called when the accept button was clicked.
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    /// <returns><c>true</c> in case of accepting the dialog, otherwise <c>false</c>.</returns>
    public override bool OnButtonAcceptClicked(object sender, EventArgs e)
    {
      // The base class decides acceptance first. The pool session is ended only when it accepts; a
      // rejected accept keeps the copy for further editing.
      bool result = base.OnButtonAcceptClicked(sender, e);

      if (result)
      {
        this.iPool.CancelDialog();
      }

      return result;
    }

    /// <summary>
    /// Called when the apply button was clicked.
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    public override void OnButtonApplyClicked(object sender, EventArgs e)
    {
      // An invalid wrapper marks the dialog invalid and hands off to the base class without
      // touching the pool.
      if (!this.editableEntity.IsValid)
      {
        this.isValid = false;
        base.OnButtonApplyClicked(sender, e);
        return;
      }

      try
      {
        this.isValid = true;
        // A wait cursor covers ApplyDialog, and the finally block restores the default cursor even
        // if the apply throws.
        Cursor.Current = Cursors.WaitCursor;
        Cursor.Show();
        // The copy's changes are pushed through the pool. Apply then stays disabled until
        // ActivateApply sees another text change, and the title is refreshed from the wrapper's
        // caption.
        this.iPool.ApplyDialog();
        // disable the apply button till a real change is done
        this.ButtonApply.Enabled = false;

        //Set Title
        this.Text = this.editableEntity.DialogCaption;
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Called when the help button event
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    public override void OnButtonHelpClicked(object sender, EventArgs e)
    {
      int helpEntity = 101;
      int helpTopic = 730;
      int helpWidth = 625;
      // The three values are passed as entity, topic and width; when no context comes back,
      // nothing is shown.
      helpContext = HelpManager.CreateHelpContext(helpEntity, helpTopic, helpWidth);

      if (helpContext != null)
      {
        helpContext.Show();
      }
    } // OnButtonHelpClicked    

    /// <summary>
    /// Called when the button on portButton was clicked.  
    /// Select a new Interface for the Port.
    /// </summary>
    void OnPortButtonClick()
    {
      // Without a loaded entity the button does nothing.
      if (editableEntity != null && editableEntity.EditableEntity != null)
      {

        object referencedInterface = null;
        if (this.editableEntity.EditableEntity.ReferencedInterface != null)
          referencedInterface = this.editableEntity.EditableEntity.ReferencedInterface;

        // The current interface, or null, is passed so the selection can start from it; the dialog
        // is disposed when the block ends.
        using (PortPrototypeValueSelectionDialog dlg = new PortPrototypeValueSelectionDialog(this.editableEntity.EditableEntity, this.isRequired, referencedInterface))
        {
          dlg.StartPosition = FormStartPosition.Manual;
          // Places the picker 25 pixels right of and below this dialog, e.g. a dialog at (100,
          // 200) opens it at (125, 225).
          dlg.Location = new Point(this.Location.X + 25, this.Location.Y + 25);

          if (dlg.ShowDialog() == DialogResult.OK)
          {
            if (dlg.SelectedNode != null)
            {
              // A node with no Tag stands for "no interface" and clears both the text and the
              // reference. A picked tag that is not an InterfaceValue becomes a null reference
              // through the "as" cast.
              if (dlg.SelectedNode.Tag == null)
              {
                this.textButtonRequeredInterface.Text = string.Empty;
                this.editableEntity.EditableEntity.ReferencedInterface = null;
              }
              else
              {
                this.editableEntity.EditableEntity.ReferencedInterface = dlg.SelectedNode.Tag as InterfaceValue;
                this.textButtonRequeredInterface.Text = (string)(dlg.SelectedNode.Tag as NamedEntity).QualifiedName;
              }
            }
          }
        } // using
      } // if
    }

    /// <summary>
    /// Unlike the ellipsis path, deleting clears both the client-server and the sender-receiver
    /// reference on the wrapper. Clearing the text raises TextChanged, which enables Apply.
    /// </summary>
    void OnPortButtonDeleteClick()
    {
      if (editableEntity != null)
      {
        editableEntity.ReferencedClientServerInterface = null;
        editableEntity.ReferencedSenderReceiverInterface = null;
        this.textButtonRequeredInterface.Text = string.Empty;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Only managed designer components are disposed here; the base class releases the rest.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.labelRequiredPort = new LabelBaseControl();
      this.labelRole = new LabelBaseControl();
      this.textControlRole = new TextControl();
      this.textButtonRequeredInterface = new TextButtonControl();
      this.commonBindingRoleBasedPortAssignment = new CommonBindingSource(this.components);
      this.commonErrorProvider1 = new CommonErrorProvider(this.components);
      this.panelMain.SuspendLayout();
      this.panelContents.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingRoleBasedPortAssignment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider1)).BeginInit();
      this.SuspendLayout();
      // 
      // panelMain
      // 
      this.panelMain.Size = new Size(442, 91);
      // 
      // panelContents
      // 
      this.panelContents.Controls.Add(this.textButtonRequeredInterface);
      this.panelContents.Controls.Add(this.textControlRole);
      this.panelContents.Controls.Add(this.labelRole);
      this.panelContents.Controls.Add(this.labelRequiredPort);
      this.panelContents.Size = new Size(442, 69);
      // 
      // labelRequiredPort
      // 
      this.labelRequiredPort.AccessibleName = "dsLabel";
      this.labelRequiredPort.Location = new Point(4, 16);
      this.labelRequiredPort.Name = "labelRequiredPort";
      this.labelRequiredPort.Size = new Size(110, 13);
      this.labelRequiredPort.TabIndex = 0;
      this.labelRequiredPort.Text = "Referenced interface:";
      // 
      // labelRole
      // 
      this.labelRole.AccessibleName = "dsLabel";
      this.labelRole.Location = new Point(4, 42);
      this.labelRole.Name = "labelRole";
      this.labelRole.Size = new Size(32, 13);
      this.labelRole.TabIndex = 2;
      this.labelRole.Text = "Role:";
      // 
      // textControlRole
      // 
      this.textControlRole.AccessibleName = "dsText";
      this.textControlRole.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.textControlRole.AutoSize = false;
      this.commonErrorProvider1.SetIconPadding(this.textControlRole, -18);
      this.textControlRole.Location = new Point(120, 38);
      this.textControlRole.MaximumSize = new Size(10000, 20);
      this.textControlRole.Name = "textControlRole";
      this.textControlRole.ReadOnlyBackColor = SystemColors.Control;
      this.textControlRole.Size = new Size(315, 20);
      this.textControlRole.TabIndex = 3;
      this.textControlRole.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textControlRole.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      // 
      // textButtonRequeredInterface
      // 
      this.textButtonRequeredInterface.AccessibleName = "dsTextButton";
      this.textButtonRequeredInterface.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.textButtonRequeredInterface.AutoSize = false;
      this.textButtonRequeredInterface.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonRequeredInterface.ButtonKind = ButtonPredefines.Close;
      this.textButtonRequeredInterface.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonRequeredInterface.Location = new Point(120, 12);
      this.textButtonRequeredInterface.MaximumSize = new Size(10000, 20);
      this.textButtonRequeredInterface.Name = "textButtonRequeredInterface";
      this.textButtonRequeredInterface.ReadOnly = true;
      this.textButtonRequeredInterface.ShowDeleteButton = true;
      this.textButtonRequeredInterface.ShowLocalElementButton = false;
      this.textButtonRequeredInterface.Size = new Size(315, 20);
      this.textButtonRequeredInterface.TabIndex = 1;
      this.textButtonRequeredInterface.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonRequeredInterface.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonRequeredInterface.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonRequeredInterface.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonRequeredInterface.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnPortButtonDeleteClick);
      this.textButtonRequeredInterface.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnPortButtonClick);
      // 
      // commonErrorProvider1
      // 
      this.commonErrorProvider1.ContainerControl = this;
      this.commonErrorProvider1.DataSource = this.commonBindingRoleBasedPortAssignment;
      // 
      // RoleBasePortAssignmentValueDialog
      // 
      this.MinimumSize = new Size(350, 170);
      this.Size = new Size(450, 170);
      this.Name = "RoleBasePortAssignmentValueDialog";
      this.Text = "RoleBasedPortAssignmentDialog";
      this.panelMain.ResumeLayout(false);
      this.panelContents.ResumeLayout(false);
      this.panelContents.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingRoleBasedPortAssignment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider1)).EndInit();
      this.ResumeLayout(false);
    }
  }//class RoleBasePortAssignmentValueDialog
}//namespace
