/*
 * Adds a ComSpec tab to the operation dialog, where the user can turn the "ComSpec available" flag
 * of an operation on or off. When DataObject receives an InterfaceOperationContainer, it gets an
 * interface copy from the pool, finds the operation copy with the same Id and initializes the
 * dialog. If both are found, it wraps them in one OperationServerEntityWrapper, which the binding
 * source and the event message receiver control share. Any other data object goes to the base
 * dialog. Checkbox changes are written to the wrapper, refresh the receiver control and enable
 * Apply.
 */
using System;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System.Windows.Forms;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

    [EntityType(typeof(InterfaceOperationContainer))]
    public class OperationComSpecDialog : OperationDialog
    {
        /// <summary>
        /// Stays null until DataObject finds both the interface copy and the matching operation;
        /// the checkbox handler relies on that.
        /// </summary>
        private OperationServerEntityWrapper wrapper;

        #region designer generated code


        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tabPageComSpec;
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkComSpecAvailable;
        private EventMessageReceiverControl eventMessageReceiverControl;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;

        public OperationComSpecDialog() : base()
        {

            this.InitializeComponent();
            // Edits in the receiver control enable Apply through the same handler the checkbox
            // path ends in.
            this.eventMessageReceiverControl.DataChanged += new EventHandler(this.ActivateApply);
		}


        public override object DataObject
        {

            set
            {
                if (value is InterfaceOperationContainer)
                {


                    // get interface copy from pool 
                    InterfaceOperationContainer container = (InterfaceOperationContainer)value;

                    // The pool result is cast to ClientServerInterfacePart, so a different
                    // non-null type would throw here.
                    ClientServerInterfacePart clientServerInterfacePart = (ClientServerInterfacePart)((IPoolDialogHelper)BaseElement.Pool).OpenDialog(container.InterfacePart, null);

                    // get operation copy from interface copy
                    this.entityCopy = this.IterateToOperation(clientServerInterfacePart, container.Element);

                    // init dialogs
                    this.InitDialog();

                    // entityCopy is null when no operation in the copy has the container element's
                    // Id; in that case no wrapper is built and the tab's controls stay unbound.
                    if (this.entityCopy is Operation && clientServerInterfacePart != null)
                    {

                        this.wrapper = new OperationServerEntityWrapper((Operation)this.entityCopy, clientServerInterfacePart, null);
						
                        // Both consumers get the same wrapper instance, so a flag change is seen
                        // by the receiver control after its bindings reset.
                        this.commonBindingSource.DataSource = this.eventMessageReceiverControl.DataSource = this.wrapper;

                        // Clearing first keeps a repeated DataObject set from adding a second
                        // "Checked" binding, which the binding collection rejects.
                        this.checkComSpecAvailable.DataBindings.Clear();
                        // With DataSourceUpdateMode.Never the binding only pushes the wrapper
                        // value into the checkbox; writing back is left to
                        // checkComSpecAvailable_CheckedChanged.
                        this.checkComSpecAvailable.DataBindings.Add("Checked", commonBindingSource, "IsComSpecAvailable", false, DataSourceUpdateMode.Never);
                    }
                }
                else
                {
                    base.DataObject = value;
                }
            }
        }

        /// <summary>
        /// The match is by Id, not by reference, because the container holds the pool's source
        /// element rather than the copy. Returns the first match, or null when the type element is
        /// not a ClientServerInterfaceType or no Id matches.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement IterateToOperation(ClientServerInterfacePart interfaceCopy, Operation dataElement)
        {
            ClientServerInterfaceType csType = interfaceCopy.TypeElement as ClientServerInterfaceType;

            if (csType != null)
            {
                foreach (Operation operationCopy in csType.OwnedOperations)
                {
                    if (operationCopy.Id == dataElement.Id)
                    {
                        return operationCopy;
                    }
                }
            }

            return null;
        }

        public override void OnButtonHelpClicked(object sender, System.EventArgs e)
        {
            // Only the ComSpec tab gets its own help context; every other tab uses the base
            // dialog's help.
            if (this.tabControlInternal.SelectedTab == tabPageComSpec)
            {
                IHelpContext helpContext = torneTec.SystemDesk.Core.HelpManager.CreateHelpContext(
                    101, 
                    730,
                    382);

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
            // wrapper is assigned only when DataObject set a matching operation; without it there
            // is nothing to update.
            if (this.wrapper == null)
            {
                return;
            }
            this.wrapper.IsComSpecAvailable = this.checkComSpecAvailable.Checked;
            // Makes the receiver control re-read the wrapper after the flag change.
            this.eventMessageReceiverControl.ResetBindings();
            this.ActivateApply(sender, e);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns the binding source, which was created with this container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPageComSpec = new System.Windows.Forms.TabPage();
            this.eventMessageReceiverControl = new EventMessageReceiverControl();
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
            this.tabPageComSpec.Controls.Add(this.checkComSpecAvailable);
            this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
            this.tabPageComSpec.Name = "tabPageComSpec";
            this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComSpec.Size = new System.Drawing.Size(528, 333);
            this.tabPageComSpec.TabIndex = 4;
            this.tabPageComSpec.Text = "ComSpec";
            this.tabPageComSpec.UseVisualStyleBackColor = true;
            // 
            // eventMessageReceiverControl
            // 
            this.eventMessageReceiverControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.eventMessageReceiverControl.AutoSize = false;
            this.eventMessageReceiverControl.Location = new System.Drawing.Point(3, 26);
            this.eventMessageReceiverControl.Margin = new System.Windows.Forms.Padding(0);
            this.eventMessageReceiverControl.Name = "eventMessageReceiverControl";
            this.eventMessageReceiverControl.Size = new System.Drawing.Size(522, 52);
            this.eventMessageReceiverControl.TabIndex = 1;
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
            // OperationComSpecDialog
            // 
            this.ClientSize = new System.Drawing.Size(536, 423);
            this.Name = "OperationComSpecDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageComSpec.ResumeLayout(false);
            this.tabPageComSpec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
