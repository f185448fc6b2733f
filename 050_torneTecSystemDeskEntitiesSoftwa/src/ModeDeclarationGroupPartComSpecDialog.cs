/*
 * Edits the ComSpec settings of a mode declaration group part as seen through a mode switch
 * interface part. When the dialog receives a container, it opens the container's interface part in
 * the pool's dialog session. It then finds the group with the same Id in that copy's interface
 * type. It wraps that group together with the interface part, so the check box and the sender and
 * receiver controls all edit one shared object. Any other value goes to the base dialog. Every
 * edit, including toggling the check box, enables Apply through the base class.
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
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// ModeDeclarationGroupPartComSpecDialog
  /// </summary>
  [EntityType(typeof(InterfaceModeDeclarationGroupPartContainer))]
  public class ModeDeclarationGroupPartComSpecDialog : ModeDeclarationGroupPartDialog
  {
    /// <summary>
    /// Created only when an InterfaceModeDeclarationGroupPartContainer with an interface part is
    /// bound; the check box handler does nothing while it is null.
    /// </summary>
    ModeDeclarationGroupProvidedPartEntityWrapper wrapper;

    public ModeDeclarationGroupPartComSpecDialog()
    {
      // This call is required by the Windows.Forms designer.
      InitializeComponent();
      // Edits in either message control enable the Apply button of the base dialog.
      this.eventMessageSenderControl.DataChanged += new EventHandler(base.ActivateApply);
      this.eventMessageReceiverControl.DataChanged += new EventHandler(base.ActivateApply);
    }

    public override object DataObject
    {
      set
      {
        if (value is InterfaceModeDeclarationGroupPartContainer)
        {
          InterfaceModeDeclarationGroupPartContainer container = (InterfaceModeDeclarationGroupPartContainer)value;
          // The pool returns a working copy of the interface part. Edits go to this copy, and they
          // reach the model only when the base dialog calls ApplyDialog.
          ModeSwitchInterfacePart interfacePart = (ModeSwitchInterfacePart)((IPoolDialogHelper)(BaseElement.Pool)).OpenDialog(container.InterfacePart);
          // The group is looked up inside the copied interface rather than taken from
          // container.Element, so the edited group belongs to the same copy. The result is null if
          // the open returned null or if no group Id matches.
          entityCopy = interfacePart != null ? IterateToModeDeclarationGroup(interfacePart, container.Element) : null;
          InitDialog();

          // The wrapper is built only when both a matching group and an interface part exist.
          // Otherwise the ComSpec controls stay unbound.
          if (entityCopy != null && container.InterfacePart != null)
          {
            wrapper = new ModeDeclarationGroupProvidedPartEntityWrapper(entityCopy as ModeDeclarationGroupPart, interfacePart);
            object dataobj = wrapper;
            // The chained assignment gives one wrapper instance to the binding source and to both
            // message controls.
            this.commonBindingSource.DataSource = this.eventMessageSenderControl.DataSource = eventMessageReceiverControl.DataSource = dataobj;

            // Bindings are cleared first because DataObject can be set again, and Windows Forms
            // rejects a second binding on the same "Checked" property.
            this.checkComSpecAvailable.DataBindings.Clear();
            // With DataSourceUpdateMode.Never, values flow only from the wrapper to the check box.
            // The CheckedChanged handler writes them back.
            this.checkComSpecAvailable.DataBindings.Add("Checked", this.commonBindingSource, "IsComSpecAvailable", false, DataSourceUpdateMode.Never);
          }
        }
        else
        {
          base.DataObject = value;
        }
      }
    }
    /// <summary>
    /// Returns the first group in the interface type's ModeDeclarationGroupInterfaceElements whose
    /// Id equals the given part's Id. It returns null when TypeElement is not a
    /// ModeSwitchInterfaceType or when no Id matches.
    /// </summary>
    private BaseElement IterateToModeDeclarationGroup(ModeSwitchInterfacePart interfaceCopy, ModeDeclarationGroupPart modeDecalrationGroupPart)
    {
      ModeSwitchInterfaceType interfaceType = interfaceCopy.TypeElement as ModeSwitchInterfaceType;

      if (interfaceType != null)
      {
        foreach (ModeDeclarationGroupPart itemGroup in interfaceType.ModeDeclarationGroupInterfaceElements)
        {
          if (itemGroup.Id == modeDecalrationGroupPart.Id) return itemGroup as BaseElement;
        }
      }

      return null;
    }


    /// <summary>
    /// Launches the help via the HelpManager. For all tabs other than the ComSpec tab
    /// the OnButtonHelpClicked-method of the base class is executed.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public override void OnButtonHelpClicked(object sender, EventArgs e)
    {
      IHelpContext helpContext = null;

      // The ComSpec tab uses its own fixed help identifiers, and every other tab falls back to the
      // base class help.
      if (this.tabControlInternal.SelectedTab == this.tabPageComSpec)
      {
        int m = 101;
        int t = 730;
        int c = 411;
        helpContext = HelpManager.CreateHelpContext(m, t, c);
        if (helpContext != null)
        {
          helpContext.Show();
        }
      }

      else
      {
        base.OnButtonHelpClicked(sender, e);
      }
    }

    private void checkComSpecAvailable_CheckedChanged(object sender, EventArgs e)
    {
      // The wrapper is null until a container with an interface part has been bound, so toggles
      // made before then change nothing.
      if (this.wrapper == null) return;
      this.wrapper.IsComSpecAvailable = this.checkComSpecAvailable.Checked;
      // Both controls re-read the wrapper because IsComSpecAvailable has just changed on it.
      this.eventMessageSenderControl.ResetBindings();
      this.eventMessageReceiverControl.ResetBindings();
      base.ActivateApply(sender, e);
    }

    #region Windows Forms Designer generated code
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TabPage tabPageComSpec;
    private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkComSpecAvailable;
    private EventMessageReceiverControl eventMessageReceiverControl;
    private EventMessageSenderControl eventMessageSenderControl;
    private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;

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

      this.tabPageComSpec = new System.Windows.Forms.TabPage();

      this.eventMessageReceiverControl = new EventMessageReceiverControl();
      this.eventMessageSenderControl = new EventMessageSenderControl();
      this.checkComSpecAvailable = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();

      this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);


      this.tabPageGeneral.SuspendLayout();
      this.tabControlInternal.SuspendLayout();
      this.panelMain.SuspendLayout();
      this.panelContents.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
      this.tabPageComSpec.SuspendLayout();
      this.SuspendLayout();

      // ===== 
      // == ExtendedTabDialog
      // =====
      // tabControlInternal
      this.tabControlInternal.Controls.Add(this.tabPageComSpec);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
      // tabPageComSpec
      this.tabPageComSpec.Controls.Add(this.eventMessageReceiverControl);
      this.tabPageComSpec.Controls.Add(this.eventMessageSenderControl);
      this.tabPageComSpec.Controls.Add(this.checkComSpecAvailable);
      this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
      this.tabPageComSpec.Name = "tabPageComSpec";
      this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageComSpec.Size = new System.Drawing.Size(534, 340);
      this.tabPageComSpec.TabIndex = 3;
      this.tabPageComSpec.Text = "ComSpec";
      this.tabPageComSpec.UseVisualStyleBackColor = true;

      // 
      // checkComSpecAvailable
      // 
      this.checkComSpecAvailable.CheckedChanged += new System.EventHandler(checkComSpecAvailable_CheckedChanged);


      this.eventMessageReceiverControl.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
      this.eventMessageReceiverControl.AutoSize = false;
      this.eventMessageReceiverControl.Location = new System.Drawing.Point(3, 52);
      this.eventMessageReceiverControl.Margin = new System.Windows.Forms.Padding(0);
      this.eventMessageReceiverControl.Name = "eventMessageReceiverControl";
      this.eventMessageReceiverControl.Size = new System.Drawing.Size(528, 52);
      this.eventMessageReceiverControl.TabIndex = 2;
      // 
      // eventMessageSenderControl
      // 
      this.eventMessageSenderControl.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
      this.eventMessageSenderControl.AutoSize = false;
      this.eventMessageSenderControl.Location = new System.Drawing.Point(3, 26);
      this.eventMessageSenderControl.Margin = new System.Windows.Forms.Padding(0);
      this.eventMessageSenderControl.Name = "eventMessageSenderControl";
      this.eventMessageSenderControl.Size = new System.Drawing.Size(528, 26);
      this.eventMessageSenderControl.TabIndex = 1;

      // 
      // checkComSpecAvailable
      // 
      this.checkComSpecAvailable.AccessibleName = "dsCheckBox";
      this.checkComSpecAvailable.Appearance = System.Windows.Forms.Appearance.Normal;
      this.checkComSpecAvailable.Checked = false;
      this.checkComSpecAvailable.CheckState = System.Windows.Forms.CheckState.Unchecked;
      this.checkComSpecAvailable.Location = new System.Drawing.Point(6, 6);
      this.checkComSpecAvailable.Name = "checkComSpecAvailable";
      this.checkComSpecAvailable.Size = new System.Drawing.Size(117, 17);
      this.checkComSpecAvailable.TabIndex = 0;
      this.checkComSpecAvailable.Text = "ComSpec available";
      this.checkComSpecAvailable.Width = 117;
      // 
      // ModeDeclarationGroupPartComSpecDialog
      // 
      this.ClientSize = new System.Drawing.Size(542, 423);
      this.Name = "ModeDeclarationGroupPartComSpecDialog";

      this.tabPageGeneral.ResumeLayout(false);
      this.tabControlInternal.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.panelContents.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
      this.tabPageComSpec.ResumeLayout(false);
      this.tabPageComSpec.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
