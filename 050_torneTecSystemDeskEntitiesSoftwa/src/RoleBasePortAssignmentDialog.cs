/*
 * Edits a role-based required or provided port assignment in a properties dialog. Setting
 * DataObject asks the pool's dialog helper to open the given entity, wraps the returned element,
 * binds the Role text box to the wrapper and shows the referenced interface's qualified name. The
 * ellipsis button opens a PortPrototypeSelectionDialog to pick an interface, and the delete button
 * clears it. Apply checks the wrapper and then calls ApplyDialog on the pool. Accept and Cancel
 * end with CancelDialog on the same pool. DataObject must be set before any button handler runs,
 * because iPool and editableEntity stay null until then.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Summary description for RoleBasePortAssignmentDialog.
	/// </summary>
    [EntityType(typeof(RoleBasedRequiredPortAssignment))]
    [EntityType(typeof(RoleBasedProvidedPortAssignment))]
    public class RoleBasePortAssignmentDialog : GenericDialog, IPropertiesDialog
	{
        /// <summary>
        /// Element returned by iPool.OpenDialog for the entity passed to DataObject; the wrapper
        /// and the bindings work on it, and ApplyDialog or CancelDialog on iPool ends the session.
        /// </summary>
        torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entityCopy;
        torneTec.SystemDesk.Components.Pool.IPoolDialogHelper iPool;
        RoleBasedPortAssignmentWrapper editableEntity;
        /// <summary>
        /// True only when the edited entity is a RoleBasedRequiredPortAssignment; it is passed to
        /// the selection dialog to tell required from provided.
        /// </summary>
        bool isRequired;
        /// <summary>
        /// Starts true, becomes false when Apply finds the wrapper invalid, and is set back to true
        /// by the next valid Apply; IsValid reports it.
        /// </summary>
        bool isValid = true;
        IDialogManager dialogManager;
        IValidationManager validationManager;
        private System.ComponentModel.IContainer components;
        IHelpContext helpContext;

		public RoleBasePortAssignmentDialog()
		{
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();

            this.MinimumSize = new System.Drawing.Size(350, 150);
            this.Size = new System.Drawing.Size(450, 150);

            // Replaces the tooltip resources that the designer code assigns.
            textButtonRequeredInterface.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.ReferencedInterfaceRemoveToolTip;
            textButtonRequeredInterface.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.ReferencedInterfaceSelectToolTip;
		}

        public override object DataObject
        {
            set
            {
                // Any other value is ignored, so iPool and editableEntity stay null.
                if (value is RoleBasedPortAssignment)
                {
                    // An 'as' cast: if the pool is not an IPoolDialogHelper, iPool is null and the
                    // next line throws.
                    iPool = BaseElement.Pool as torneTec.SystemDesk.Components.Pool.IPoolDialogHelper;
                    entityCopy = iPool.OpenDialog(value as EntityFoundation.Core.BaseElement, null) as BaseElement;
                    InitDialog();
                }
            }
        }


        void InitDialog()
        {
            editableEntity = new RoleBasedPortAssignmentWrapper(entityCopy as RoleBasedPortAssignment);
            base.DataObject = editableEntity;
            SetDataBinding();
            // Checked on the wrapped entity's runtime type, so a provided assignment gives false.
            this.isRequired = editableEntity.EditableEntity is RoleBasedRequiredPortAssignment ? true : false;
        } 

        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }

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

        public IValidationManager ValidationManager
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

        void SetDataBinding()
        {
            // Skips rebinding when the same wrapper is already the binding source.
            if (editableEntity != null && commonBindingRoleBasedPortAssignment.DataSource != editableEntity)
            {
                commonBindingRoleBasedPortAssignment.DataSource = editableEntity;

                if (editableEntity.EditableEntity.ReferencedInterface != null)
                {
                    this.textButtonRequeredInterface.Text = editableEntity.EditableEntity.ReferencedInterface.QualifiedName;
                }
                else
                {
                    this.textButtonRequeredInterface.Text = string.Empty;
                }
                // Subscribed after the initial text is set, so filling the box here does not
                // enable Apply.
                textButtonRequeredInterface.TextChanged +=new EventHandler(base.ActivateApply);

                // The binding source is reused, so the Role binding and its handler are added only
                // once. OnPropertyChanged writes each keystroke into the wrapper's Role.
                if(this.textControlRole.DataBindings.Count == 0)
                {
                    this.textControlRole.DataBindings.Add("Text", commonBindingRoleBasedPortAssignment , "Role" , true,System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                    this.textControlRole.TextChanged += new EventHandler(base.ActivateApply);
                }
            }
        } 

        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base class decides acceptance, and the pool session is closed only when it
            // succeeds. A failed accept leaves the dialog and the pool session open.
            bool returnValue = base.OnButtonAcceptClicked(sender, e);
            if (returnValue)
            {
                iPool.CancelDialog();
            }
            return returnValue;
        } 

        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // For an invalid wrapper the base Apply handler still runs, but nothing is applied to
            // the pool.
            if(!editableEntity.IsValid ) 
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // If ApplyDialog throws, the finally block restores the cursor and the exception
                // propagates, leaving Apply enabled and the caption unchanged.
                iPool.ApplyDialog(); // apply ==> Transaction ...
                base.ButtonApply.Enabled = false;
                // Refreshes the window title from the wrapper after a successful apply.
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Show help for this dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int helpID = 101 ;
            int HelpNamespaceID = 730;
            int HelpViewID = 625;

            helpContext = HelpManager.CreateHelpContext(helpID, HelpNamespaceID, HelpViewID);
            // Help is shown only when HelpManager returns a context.
            if (helpContext != null) 
            {
                helpContext.Show();
            }
        }  

        private void OnPortButtonClick()
        {
            if (this.editableEntity != null &&  this.editableEntity.EditableEntity != null )
            {
                // Stays null when no interface is referenced, and is passed that way to the
                // selection dialog.
                object referencedInterface = null;
                if (editableEntity.EditableEntity.ReferencedInterface != null)
                {
                    referencedInterface = editableEntity.EditableEntity.ReferencedInterface;
                }
                using (PortPrototypeSelectionDialog dialog = new PortPrototypeSelectionDialog(editableEntity.EditableEntity , isRequired , referencedInterface))
                {
                    dialog.StartPosition = FormStartPosition.Manual;

                    // Places the selection dialog 25 pixels right of and below this dialog; for
                    // example, a dialog at (100, 200) opens it at (125, 225).
                    dialog.Location = new Point(this.Location.X + 25, this.Location.Y + 25);
                    // Nothing changes when the user cancels or selects no node.
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && dialog.SelectedNode != null)
                    {
                        // A node without a tag stands for "no interface" and clears the reference.
                        if(dialog.SelectedNode.Tag == null)
                        {            
                            this.textButtonRequeredInterface.Text = string.Empty;
                            editableEntity.EditableEntity.ReferencedInterface = null;
                        }
                        else
                        {
                            // Only sender-receiver and client-server interface parts are assigned
                            // to the reference.
                            if(dialog.SelectedNode.Tag is SenderReceiverInterfacePart)
                            {
                                this.editableEntity.EditableEntity.ReferencedInterface = dialog.SelectedNode.Tag as SenderReceiverInterfacePart;
                            }
                            else if(dialog.SelectedNode.Tag is ClientServerInterfacePart )
                            {
                                editableEntity.EditableEntity.ReferencedInterface = dialog.SelectedNode.Tag as ClientServerInterfacePart ;
                            }
                            // The text box always shows the selected tag's qualified name.
                            this.textButtonRequeredInterface.Text = (dialog.SelectedNode.Tag as NamedEntity).QualifiedName;
                        }
                    }
                }
            }
        }

        private void OnPortButtonDeleteClick()
        {
            if (this.editableEntity != null)
            {
                // Clears the reference through the wrapper's two typed properties, not through
                // EditableEntity.ReferencedInterface directly.
                editableEntity.ReferencedClientServerInterface = null;
                editableEntity.ReferencedSenderReceiverInterface = null;
                this.textButtonRequeredInterface.Text = string.Empty;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit Dispose call, not from a
			// finalizer.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.labelRequiredPort = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelRole = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.textControlRole = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textButtonRequeredInterface = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.commonBindingRoleBasedPortAssignment = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonErrorProvider1 = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingRoleBasedPortAssignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(342, 286);
            // 
            // panelContents
            // 
            this.panelContents.Controls.Add( this.textButtonRequeredInterface );
            this.panelContents.Controls.Add( this.textControlRole );
            this.panelContents.Controls.Add( this.labelRole );
            this.panelContents.Controls.Add( this.labelRequiredPort );
            this.panelContents.Size = new System.Drawing.Size(342, 264);
            // 
            // labelRequiredPort
            // 
            this.labelRequiredPort.AccessibleName = "dsLabel";
            this.labelRequiredPort.Location = new System.Drawing.Point(4, 16);
            this.labelRequiredPort.Name = "labelRequiredPort";
            this.labelRequiredPort.Size = new System.Drawing.Size(110, 13);
            this.labelRequiredPort.TabIndex = 0;
            this.labelRequiredPort.Text = "Referenced interface:";
            // 
            // labelRole
            // 
            this.labelRole.AccessibleName = "dsLabel";
            this.labelRole.Location = new System.Drawing.Point(4, 42);
            this.labelRole.Name = "labelRole";
            this.labelRole.Size = new System.Drawing.Size(32, 13);
            this.labelRole.TabIndex = 2;
            this.labelRole.Text = "Role:";
            // 
            // textControlRole
            // 
            this.textControlRole.AccessibleName = "dsText";
            this.textControlRole.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControlRole.AutoSize = false;
            this.commonErrorProvider1.SetIconPadding(this.textControlRole, -18);
            this.textControlRole.Location = new System.Drawing.Point(120, 38);
            this.textControlRole.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textControlRole.Name = "textControlRole";
            this.textControlRole.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textControlRole.Size = new System.Drawing.Size(215, 20);
            this.textControlRole.TabIndex = 3;
            this.textControlRole.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlRole.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textButtonRequeredInterface
            // 
            this.textButtonRequeredInterface.AccessibleName = "dsTextButton";
            this.textButtonRequeredInterface.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonRequeredInterface.AutoSize = false;
            this.textButtonRequeredInterface.ButtonCaption = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonRequeredInterface.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonRequeredInterface.ButtonLocalElementCaption = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonRequeredInterface.Location = new System.Drawing.Point(120, 12);
            this.textButtonRequeredInterface.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonRequeredInterface.Name = "textButtonRequeredInterface";
            this.textButtonRequeredInterface.ReadOnly = true;
            this.textButtonRequeredInterface.ShowDeleteButton = true;
            this.textButtonRequeredInterface.ShowLocalElementButton = false;
            this.textButtonRequeredInterface.Size = new System.Drawing.Size(215, 20);
            this.textButtonRequeredInterface.TabIndex = 1;
            this.textButtonRequeredInterface.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonRequeredInterface.ToolTipForButtonDelete = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonRequeredInterface.ToolTipForButtonEllipsis = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonRequeredInterface.ToolTipForButtonLocalElement = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonRequeredInterface.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnPortButtonDeleteClick);
            this.textButtonRequeredInterface.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnPortButtonClick);
            // 
            // commonErrorProvider1
            // 
            this.commonErrorProvider1.ContainerControl = this;
            this.commonErrorProvider1.DataSource = this.commonBindingRoleBasedPortAssignment;
            // 
            // RoleBasePortAssignmentDialog
            // 
            this.ClientSize = new System.Drawing.Size(342, 321);
            this.Name = "RoleBasePortAssignmentDialog";
            this.Text = "RoleBasedPortAssignmentDialog";
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.panelContents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingRoleBasedPortAssignment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider1)).EndInit();
            this.ResumeLayout(false);

		}

        private TextButtonControl textButtonRequeredInterface;
        private TextControl textControlRole;
        private LabelBaseControl labelRole;
        private LabelBaseControl labelRequiredPort;
        private CommonErrorProvider commonErrorProvider1;
        private CommonBindingSource commonBindingRoleBasedPortAssignment;

		#endregion
    } // End of class RoleBasePortAssignmentDialog
} // End of namespace
