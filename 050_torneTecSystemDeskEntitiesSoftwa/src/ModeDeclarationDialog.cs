/*
 * Hosts a two-tab editing dialog for a ModeDeclaration, with a General tab showing
 * ModeDeclarationGeneralControl and an Advanced tab showing the shared Advanced control. The base
 * class supplies the edited entity, its binding source and the hook methods overridden here. Each
 * hook forwards one piece of state (the container object, the change handler or the edited list)
 * to both tab controls. Validity requires both controls' own checks to pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// A specific EntityDialog for ModeDeclaraitons
    /// </summary>
    public class ModeDeclarationDialog : ModeDeclarationBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl ModeDeclarationTab;
        private System.Windows.Forms.TabPage modeDeclarationGeneralTab;
        private System.Windows.Forms.TabPage modeDeclarationAdvancedTab;
        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced modeDeclarationAdvancedControl;
        private ModeDeclarationGeneralControl modeDeclarationGeneralControl;
        
        /// <summary>
        /// Standard constructor
        /// </summary>
        public ModeDeclarationDialog()
        {
            // The child controls are built first; reading Handle afterwards creates the window
            // handle if it does not exist yet.
            this.InitializeComponent();
            SystemMenu.RemoveMenu(Handle);
        }

        /// <summary>
        /// Passes the container object of this EntityDialog to its controls
        /// </summary>
        protected override void AdditionalContainerObjects(object value)
        {
            this.modeDeclarationGeneralControl.ContainerObject = value;
            // The Advanced control receives the container object through its CustomAttribute part,
            // not directly.
            this.modeDeclarationAdvancedControl.CustomAttribute.ContainerObject = value;
        }

        /// <summary>
        /// Tells the controls what to do when is data is changed
        /// </summary>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            // Both controls receive the same delegate, so a change on either tab reaches the same
            // handler.
            this.modeDeclarationGeneralControl.DataChanged = value;
            this.modeDeclarationAdvancedControl.CustomAttribute.DataChanged = value;
        }

        /// <summary>
        /// Passes the edited objects and the custom attributes to the controls
        /// </summary>
        protected override void AdditionalDataObjects(System.Collections.IList value)
        {
            // Setting DataObjects makes the general control bind at once to the first item of the
            // list. After that, editableEntity is dereferenced without a null check, so it must
            // already be set. ShallowCopyOfChilds is called on its two custom attribute lists
            // before they are cast to IList and handed to the file and string attribute editors.
            this.modeDeclarationGeneralControl.DataObjects = value;
            ((IEntityList)editableEntity.CustomFileAttributesGui).ShallowCopyOfChilds();
            ((IEntityList)editableEntity.CustomStringAttributesGui).ShallowCopyOfChilds();
            ((CustomAttributesBase)this.modeDeclarationAdvancedControl.CustomAttribute.CustomFileAttribute).DataObjects = (System.Collections.IList)editableEntity.CustomFileAttributesGui;
            ((CustomAttributesBase)this.modeDeclarationAdvancedControl.CustomAttribute.StringAttributes).DataObjects = (System.Collections.IList)editableEntity.CustomStringAttributesGui;
        }

        /// <summary>
        /// Binds the author to the data source and listens for property changes
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            if (editableEntity != null)
            {
                // The author field is bound and the PropertyChanged handler attached only when an
                // entity is present. Each call subscribes Editable_PropertyChanged once more.
                this.modeDeclarationAdvancedControl.BindingToAuthor(bindingSource);

                editableEntity.PropertyChanged += new PropertyChangedEventHandler(Editable_PropertyChanged);
            }
        }	

        /// <summary>
        /// Checks whether this EntityDialog is valid or not
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // The && short-circuits, so the custom attribute check runs only when the general
                // control is valid.
                return this.modeDeclarationGeneralControl.IsValid && this.modeDeclarationAdvancedControl.CustomAttribute.IsValid;
            }
        }

        /// <summary>
        /// Cleaning up any used resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Visual elements of this EntityDialog
        /// </summary>
        private void InitializeComponent()
        {
            this.ModeDeclarationTab = new System.Windows.Forms.TabControl();
            this.modeDeclarationGeneralTab = new System.Windows.Forms.TabPage();
            this.modeDeclarationGeneralControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ModeDeclarationGeneralControl();
            this.modeDeclarationAdvancedTab = new System.Windows.Forms.TabPage();
            this.modeDeclarationAdvancedControl = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.ModeDeclarationTab.SuspendLayout();
            this.modeDeclarationGeneralTab.SuspendLayout();
            this.modeDeclarationAdvancedTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // ModeDeclarationTab
            // 
            this.ModeDeclarationTab.Controls.Add(this.modeDeclarationGeneralTab);
            this.ModeDeclarationTab.Controls.Add(this.modeDeclarationAdvancedTab);
            this.ModeDeclarationTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModeDeclarationTab.Location = new System.Drawing.Point(0, 0);
            this.ModeDeclarationTab.Name = "ModeDeclarationTab";
            this.ModeDeclarationTab.SelectedIndex = 0;
            this.ModeDeclarationTab.Size = new System.Drawing.Size(499, 339);
            this.ModeDeclarationTab.TabIndex = 1;
            this.ModeDeclarationTab.Tag = "330";
            // 
            // modeDeclarationGeneralTab
            // 
            this.modeDeclarationGeneralTab.Controls.Add(this.modeDeclarationGeneralControl);
            this.modeDeclarationGeneralTab.Location = new System.Drawing.Point(4, 22);
            this.modeDeclarationGeneralTab.Name = "modeDeclarationGeneralTab";
            this.modeDeclarationGeneralTab.Padding = new System.Windows.Forms.Padding(3);
            this.modeDeclarationGeneralTab.Size = new System.Drawing.Size(491, 313);
            this.modeDeclarationGeneralTab.TabIndex = 0;
            this.modeDeclarationGeneralTab.Tag = "422";
            this.modeDeclarationGeneralTab.Text = "General";
            this.modeDeclarationGeneralTab.UseVisualStyleBackColor = true;
            // 
            // modeDeclarationGeneralControl
            // 
            this.modeDeclarationGeneralControl.DataChanged = null;
            this.modeDeclarationGeneralControl.DataObjects = null;
            this.modeDeclarationGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeDeclarationGeneralControl.Location = new System.Drawing.Point(3, 3);
            this.modeDeclarationGeneralControl.Margin = new System.Windows.Forms.Padding(4);
            this.modeDeclarationGeneralControl.Name = "modeDeclarationGeneralControl";
            this.modeDeclarationGeneralControl.Size = new System.Drawing.Size(485, 307);
            this.modeDeclarationGeneralControl.TabIndex = 0;
            // 
            // modeDeclarationAdvancedTab
            // 
            this.modeDeclarationAdvancedTab.Controls.Add(this.modeDeclarationAdvancedControl);
            this.modeDeclarationAdvancedTab.Location = new System.Drawing.Point(4, 22);
            this.modeDeclarationAdvancedTab.Name = "modeDeclarationAdvancedTab";
            this.modeDeclarationAdvancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.modeDeclarationAdvancedTab.Size = new System.Drawing.Size(491, 313);
            this.modeDeclarationAdvancedTab.TabIndex = 1;
            this.modeDeclarationAdvancedTab.Tag = "361";
            this.modeDeclarationAdvancedTab.Text = "Advanced";
            this.modeDeclarationAdvancedTab.UseVisualStyleBackColor = true;
            // 
            // modeDeclarationAdvancedControl
            // 
            this.modeDeclarationAdvancedControl.DataChanged = null;
            this.modeDeclarationAdvancedControl.DataObjects = null;
            this.modeDeclarationAdvancedControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeDeclarationAdvancedControl.Location = new System.Drawing.Point(3, 3);
            this.modeDeclarationAdvancedControl.Margin = new System.Windows.Forms.Padding(4);
            this.modeDeclarationAdvancedControl.Name = "modeDeclarationAdvancedControl";
            this.modeDeclarationAdvancedControl.Size = new System.Drawing.Size(485, 307);
            this.modeDeclarationAdvancedControl.TabIndex = 0;
            // 
            // ModeDeclarationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ModeDeclarationTab);
            this.Name = "ModeDeclarationDialog";
            this.Controls.SetChildIndex(this.ModeDeclarationTab, 0);
            this.ModeDeclarationTab.ResumeLayout(false);
            this.modeDeclarationGeneralTab.ResumeLayout(false);
            this.modeDeclarationAdvancedTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
