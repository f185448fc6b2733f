/*
 * Edits the communication-specification settings of an event message as seen through one interface
 * part. When it receives an InterfaceEventMessageContainer, it opens a copy of the interface part
 * through the pool and finds the matching event message in that copy by Id. It then wraps both in
 * a sender wrapper when the interface mode is Provided, and in a receiver wrapper otherwise. Only
 * the matching control stays visible, and it shares the wrapper with the binding source behind the
 * checkbox. Any other data object goes to the base dialog, and edits in either control or the
 * checkbox enable Apply.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
[EntityType (typeof(InterfaceEventMessageContainer))]
public class EventMessageComSpecDialog : EventMessageDialog
{
    //////////////////////////////////////////////////////////////////////
    // .ctor
    //////////////////////////////////////////////////////////////////////

    public EventMessageComSpecDialog() : base()
    {
        //
        // Required for Windows Form Designer support.
        //
        InitializeComponent();
        // The designer places the controls at y=26 and y=52; moving the receiver onto the sender's
        // spot lets whichever control stays visible appear in the same place.
        eventMessageReceiverControl.Location = eventMessageSenderControl.Location;
        // A data change in either control, visible or not, calls ActivateApply.
        eventMessageSenderControl.DataChanged += ActivateApply;
        eventMessageReceiverControl.DataChanged += ActivateApply;
    }
    
    //////////////////////////////////////////////////////////////////////
    // DataObject
    //////////////////////////////////////////////////////////////////////
    
    public override object DataObject
    {
        set
        {
            if (value is InterfaceEventMessageContainer)
            {
                InterfaceEventMessageContainer container = (InterfaceEventMessageContainer)value;
                // The pool's dialog helper supplies a copy of the interface part; a null
                // InterfacePart gives a null copy, and no dialog is opened.
                SenderReceiverInterfacePart interfaceCopy = container.InterfacePart == null ? null : (SenderReceiverInterfacePart)
                    ((IPoolDialogHelper)BaseElement.Pool).OpenDialog(container.InterfacePart, null);
                // The element is looked up again inside the copy, so edits go to the copy's event
                // message rather than container.Element; this is null when either input is null or
                // no Id matches.
                entityCopy = (interfaceCopy == null || container.Element == null) ? null : IterateToDataElement(interfaceCopy, container.Element);
                InitDialog();
                // If Element or InterfacePart is null, the setter ends after InitDialog without a
                // wrapper, data source or checkbox binding.
                if (container.Element != null && container.InterfacePart != null)
                {
                    // Only Provided selects the sender side; every other mode takes the receiver
                    // branch.
                    if (interfaceCopy.InterfaceMode == InterfaceClass.Provided)
                    {
                        wrapper = new EventMessageSenderPartEntityWrapper((EventMessage)entityCopy, interfaceCopy);
                        eventMessageReceiverControl.Visible = false;
                        // The chained assignment hands the same wrapper to the binding source and
                        // to the visible control.
                        commonBindingSource.DataSource = eventMessageSenderControl.DataSource = wrapper;
                    }
                    else
                    {
                        wrapper = new EventMessageReceiverPartEntityWrapper((EventMessage)entityCopy, interfaceCopy);
                        eventMessageSenderControl.Visible = false;
                        commonBindingSource.DataSource = eventMessageReceiverControl.DataSource = wrapper;
                    }
                    // The checkbox bindings are cleared first, so setting DataObject again does
                    // not add a second "Checked" binding.
                    checkComSpecAvailable.DataBindings.Clear();
                    // Never means the binding only reads IsComSpecAvailable; user clicks are
                    // written back by checkComSpecAvailable_CheckedChanged.
                    checkComSpecAvailable.DataBindings.Add("Checked", commonBindingSource, "IsComSpecAvailable", false, DataSourceUpdateMode.Never);
                    // Returning here keeps the base dialog from ever receiving the container.
                    return;
                }
            }
            else
            {
                base.DataObject = value;
            }
        }
    }

    //////////////////////////////////////////////////////////////////////
    // Private/protected methods
    //////////////////////////////////////////////////////////////////////

    private BaseElement IterateToDataElement(SenderReceiverInterfacePart interfaceCopy, EventMessage eventMessage)
    {
        // An interface type other than SenderReceiverInterfaceType yields null.
        SenderReceiverInterfaceType senderReceiverType = interfaceCopy.TypeElement as SenderReceiverInterfaceType;
        if (senderReceiverType != null)
        {
            foreach (EventMessage eventMessageDataType in senderReceiverType.OwnedDataInterfaceElements.OfType<EventMessage>())
            {
                // The first owned EventMessage whose Id equals the given message's Id is returned;
                // later duplicates are ignored.
                if (eventMessageDataType.Id == eventMessage.Id)
                {
                    return eventMessageDataType;
                }
            }
        }
        return null;
    }

    //////////////////////////////////////////////////////////////////////
    // OnButtonHelpClicked
    //////////////////////////////////////////////////////////////////////
    
    public override void OnButtonHelpClicked(object sender, System.EventArgs e)
    {
        // Only the ComSpec tab uses its own help context; every other tab falls back to the base
        // help.
        if (tabControlInternal.SelectedTab == tabPageComSpec)
        {
			IHelpContext helpContext = HelpManager.CreateHelpContext(101, 730, 391);
			// CreateHelpContext may return null, in which case the click shows nothing.
			if(helpContext != null)
			{
				helpContext.Show();
			}
        }
        else
        {
            base.OnButtonHelpClicked (sender, e);
        }
    }
    //////////////////////////////////////////////////////////////////////
    // CheckControl_CheckedChanged
    //////////////////////////////////////////////////////////////////////

    private void checkComSpecAvailable_CheckedChanged(object sender, EventArgs e)
    {
        ((DataInterfaceElementPartEntityWrapper)wrapper).IsComSpecAvailable = checkComSpecAvailable.Checked;
        // Both controls refresh even though one is hidden, so each reflects the new
        // IsComSpecAvailable value.
        eventMessageSenderControl.ResetBindings();
        eventMessageReceiverControl.ResetBindings();
        ActivateApply(sender, e);
    }

    //////////////////////////////////////////////////////////////////////
    // DialogManager - Pass DialogManager property to control.
    //////////////////////////////////////////////////////////////////////

    public override IDialogManager DialogManager
    {
        get
        {
            return base.DialogManager;
        }
        set
        {
            // The base class gets the manager before the controls do.
            base.DialogManager = value;
            // Both controls receive the DialogManager here.
            this.eventMessageReceiverControl.DialogManager = value;
            this.eventMessageSenderControl.DialogManager = value;
        }
    }

    //////////////////////////////////////////////////////////////////////
    // Code generated by design methods.
    //////////////////////////////////////////////////////////////////////

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components holds designer-created components such as commonBindingSource.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    // NOTE! Regenerating the code may cause bindings to be deleted.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.tabPageComSpec = new System.Windows.Forms.TabPage();
        this.eventMessageReceiverControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.EventMessageReceiverControl();
        this.eventMessageSenderControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.EventMessageSenderControl();
        this.checkComSpecAvailable = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
        this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
        this.tabPageGeneral.SuspendLayout();
        this.tabControlInternal.SuspendLayout();
        this.panelMain.SuspendLayout();
        this.panelContents.SuspendLayout();
        this.tabPageComSpec.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
        this.SuspendLayout();
        // 
        // tabControlInternal
        // 
        this.tabControlInternal.Controls.Add(this.tabPageComSpec);
        this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
        this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
        // 
        // tabPageComSpec
        // 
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
        // eventMessageReceiverControl
        // 
        this.eventMessageReceiverControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.eventMessageReceiverControl.AutoSize = false;
        this.eventMessageReceiverControl.BackColor = System.Drawing.Color.Transparent;
        this.eventMessageReceiverControl.DataMember = "";
        this.eventMessageReceiverControl.DataSource = null;
        this.eventMessageReceiverControl.DialogManager = null;
        this.eventMessageReceiverControl.Location = new System.Drawing.Point(3, 52);
        this.eventMessageReceiverControl.Margin = new System.Windows.Forms.Padding(0);
        this.eventMessageReceiverControl.Name = "eventMessageReceiverControl";
        this.eventMessageReceiverControl.Size = new System.Drawing.Size(528, 52);
        this.eventMessageReceiverControl.TabIndex = 2;
        // 
        // eventMessageSenderControl
        // 
        this.eventMessageSenderControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.eventMessageSenderControl.AutoSize = false;
        this.eventMessageSenderControl.BackColor = System.Drawing.Color.Transparent;
        this.eventMessageSenderControl.DataMember = "";
        this.eventMessageSenderControl.DataSource = null;
        this.eventMessageSenderControl.DialogManager = null;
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
        this.checkComSpecAvailable.CheckedChanged += new System.EventHandler(this.checkComSpecAvailable_CheckedChanged);
        // 
        // EventMessageComSpecDialog
        // 
        this.ClientSize = new System.Drawing.Size(542, 423);
        this.Name = "EventMessageComSpecDialog";
        this.tabPageGeneral.ResumeLayout(false);
        this.tabPageGeneral.PerformLayout();
        this.tabControlInternal.ResumeLayout(false);
        this.panelMain.ResumeLayout(false);
        this.panelContents.ResumeLayout(false);
        this.tabPageComSpec.ResumeLayout(false);
        this.tabPageComSpec.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    //////////////////////////////////////////////////////////////////////
    // Member fields
    //////////////////////////////////////////////////////////////////////
    private EventMessageEntityWrapper wrapper;

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TabPage tabPageComSpec;
    /// <summary>
    /// This control and the sender control overlap after construction; DataObject hides one of
    /// them.
    /// </summary>
    private EventMessageReceiverControl eventMessageReceiverControl;
    private EventMessageSenderControl eventMessageSenderControl;
    private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkComSpecAvailable;
    /// <summary>
    /// This binding source is shared by the checkbox binding and the visible control's data source.
    /// </summary>
    private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
}
}
