using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Dialog for one atomic software component part, with a General tab for name data and the
    /// linked type and an Advanced tab for custom attributes.
    /// </summary>
    public class AtomicSoftwareComponentPartDialog : AtomicSoftwareComponentPartBase
    {
        #region additional attribute
        /// <summary>
        /// Specifies all controls in the dialog.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Specifies the tab control which involves the General and Advanced Tab.
        /// </summary>
        private TabControl atomicSoftwareComponentPartTab = null;
        /// <summary>
        /// Specifies the tab page for general properties.
        /// </summary>
        private TabPage atomicSoftwareComponentPartGeneralTab = null;
        /// <summary>
        /// Specifies the spcific input component for the general properties of an atomic software component part.
        /// </summary>
        private AtomicSoftwareComponentPartGeneralControl atomicSoftwareComponentPartGeneralControl = null;
        /// <summary>
        /// Specifies the Advanced tab page of the atomic software component part dialog.
        /// </summary>
        private TabPage atomicSoftwareComponentPartAdvancedTab = null;
        /// <summary>
        /// Specifies the control for the advanced attributes for the atomic software component part dialog.
        /// </summary>
        private Advanced atomicSoftwareComponentPartAdvancedControl = null;



        #endregion

        #region std ctors     
        public AtomicSoftwareComponentPartDialog()
            : base()
        {
            InitializeComponent();

            // Runs after InitializeComponent, since reading Handle creates the window handle and
            // the child controls should already be in place by then.
            SystemMenu.RemoveMenu(Handle);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Cleans up all used resources.
        /// </summary>
        /// <param name="disposing">true, if all managed resources should be discarded, false otherwise.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            atomicSoftwareComponentPartTab = new System.Windows.Forms.TabControl();
            atomicSoftwareComponentPartGeneralTab = new System.Windows.Forms.TabPage();
            atomicSoftwareComponentPartGeneralControl = new AtomicSoftwareComponentPartGeneralControl();
            atomicSoftwareComponentPartAdvancedTab = new System.Windows.Forms.TabPage();
            atomicSoftwareComponentPartAdvancedControl = new Advanced();
            atomicSoftwareComponentPartTab.SuspendLayout();
            this.atomicSoftwareComponentPartGeneralTab.SuspendLayout();
            this.atomicSoftwareComponentPartAdvancedTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // atomicSoftwareComponentPartTab
            // 
            atomicSoftwareComponentPartTab.Controls.Add(this.atomicSoftwareComponentPartGeneralTab);
            atomicSoftwareComponentPartTab.Controls.Add(this.atomicSoftwareComponentPartAdvancedTab);
            atomicSoftwareComponentPartTab.Dock = DockStyle.Fill;
            atomicSoftwareComponentPartTab.Location = new Point(0, 0);
            atomicSoftwareComponentPartTab.Name = "atomicSoftwareComponentPartTab";
            atomicSoftwareComponentPartTab.SelectedIndex = 0;
            atomicSoftwareComponentPartTab.Size = new Size(499, 339);
            atomicSoftwareComponentPartTab.TabIndex = 1;
            atomicSoftwareComponentPartTab.Tag = "730";
            // 
            // atomicSoftwareComponentPartGeneralTab
            // 
            this.atomicSoftwareComponentPartGeneralTab.Controls.Add(atomicSoftwareComponentPartGeneralControl);
            this.atomicSoftwareComponentPartGeneralTab.Location = new Point(4, 22);
            this.atomicSoftwareComponentPartGeneralTab.Name = "atomicSoftwareComponentPartGeneralTab";
            this.atomicSoftwareComponentPartGeneralTab.Padding = new System.Windows.Forms.Padding(3);
            this.atomicSoftwareComponentPartGeneralTab.Size = new Size(491, 313);
            this.atomicSoftwareComponentPartGeneralTab.TabIndex = 0;
            this.atomicSoftwareComponentPartGeneralTab.Tag = "443";
            this.atomicSoftwareComponentPartGeneralTab.Text = "General";
            this.atomicSoftwareComponentPartGeneralTab.UseVisualStyleBackColor = true;
            // 
            // atomicSoftwareComponentPartGeneralControl
            // 
            atomicSoftwareComponentPartGeneralControl.DataChanged = null;
            atomicSoftwareComponentPartGeneralControl.DataObjects = null;
            atomicSoftwareComponentPartGeneralControl.Dock = DockStyle.Fill;
            atomicSoftwareComponentPartGeneralControl.Location = new Point(3, 3);
            atomicSoftwareComponentPartGeneralControl.Name = "atomicSoftwareComponentPartGeneralControl";
            atomicSoftwareComponentPartGeneralControl.Size = new Size(485, 307);
            atomicSoftwareComponentPartGeneralControl.TabIndex = 0;
            // 
            // atomicSoftwareComponentPartAdvancedTab
            // 
            this.atomicSoftwareComponentPartAdvancedTab.Controls.Add(atomicSoftwareComponentPartAdvancedControl);
            this.atomicSoftwareComponentPartAdvancedTab.Location = new Point(4, 22);
            this.atomicSoftwareComponentPartAdvancedTab.Name = "atomicSoftwareComponentPartAdvancedTab";
            this.atomicSoftwareComponentPartAdvancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.atomicSoftwareComponentPartAdvancedTab.Size = new Size(491, 313);
            this.atomicSoftwareComponentPartAdvancedTab.TabIndex = 1;
            this.atomicSoftwareComponentPartAdvancedTab.Tag = "361";
            this.atomicSoftwareComponentPartAdvancedTab.Text = "Advanced";
            this.atomicSoftwareComponentPartAdvancedTab.UseVisualStyleBackColor = true;
            // 
            // atomicSoftwareComponentPartAdvancedControl
            // 
            atomicSoftwareComponentPartAdvancedControl.DataChanged = null;
            atomicSoftwareComponentPartAdvancedControl.DataObjects = null;
            atomicSoftwareComponentPartAdvancedControl.Dock = DockStyle.Fill;
            atomicSoftwareComponentPartAdvancedControl.Location = new Point(3, 3);
            atomicSoftwareComponentPartAdvancedControl.Name = "atomicSoftwareComponentPartAdvancedControl";
            atomicSoftwareComponentPartAdvancedControl.Size = new Size(485, 307);
            atomicSoftwareComponentPartAdvancedControl.TabIndex = 0;
            // 
            // AtomicSoftwareComponentPartDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(atomicSoftwareComponentPartTab);
            this.Name = "AtomicSoftwareComponentPartDialog";
            this.Controls.SetChildIndex(atomicSoftwareComponentPartTab, 0);
            atomicSoftwareComponentPartTab.ResumeLayout(false);
            this.atomicSoftwareComponentPartGeneralTab.ResumeLayout(false);
            this.atomicSoftwareComponentPartAdvancedTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }      
        #endregion


        #region additonal methods

        #region overridden methods

        /// <summary>
        /// Sets the container object instance (this instance is used to open child dialogs).
        /// </summary>
        /// <param name="value">This instance is a interface point between the presentation and the application service layer.</param>
        protected override void AdditionalContainerObjects(object value)
        {
            atomicSoftwareComponentPartGeneralControl.ContainerObject = value;
            // Each tab needs the container object: the general control uses it to open the type
            // dialog, and the custom attribute control receives it as well.
            atomicSoftwareComponentPartAdvancedControl.CustomAttribute.ContainerObject = value;
        }

        /// <summary>
        /// Sets the changed handle to the controls of the opened dialog.
        /// </summary>
        /// <param name="value">This instance is used if the editable object is changed.</param>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            atomicSoftwareComponentPartGeneralControl.DataChanged = value;
            // Both tabs share one change handler, so an edit on either tab reaches the dialog
            // through the same callback.
            atomicSoftwareComponentPartAdvancedControl.CustomAttribute.DataChanged = value;
        }

        /// <summary>
        /// Activates the control and set the gui supported lists to the corresponding dialog sheets.
        /// </summary>
        /// <param name="value">This instance contains the type instance of the dialogs object.</param>
        protected override void AdditionalDataObjects(IList value)
        {
            // The general control keeps the list only if it is a List<object>; with any other
            // IList it stores null and binds nothing.
            atomicSoftwareComponentPartGeneralControl.DataObjects = value;

            // The shallow copies are made before the GUI lists go to the grids below, so the grids
            // show the copied child lists.
            this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
            this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();

            // The casts assume that both GUI attribute collections implement IList; if one does
            // not, the cast throws at run time.
            atomicSoftwareComponentPartAdvancedControl.CustomAttribute.CustomFileAttribute.DataObjects = (IList)this.editableEntity.CustomFileAttributesGui;
            atomicSoftwareComponentPartAdvancedControl.CustomAttribute.StringAttributes.DataObjects = (IList)this.editableEntity.CustomStringAttributesGui;          
        }

        /// <summary>
        /// Registers additional controls to the system filed dialog commen binding source.
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            if (this.editableEntity != null)
            {
                // The author binding is only set up when an entity is being edited, because it
                // uses the shared binding source.
                atomicSoftwareComponentPartAdvancedControl.BindingToAuthor(this.bindingSource);

                // The handler is removed first so that repeated calls keep a single subscription.
                this.editableEntity.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Editable_PropertyChanged);
                this.editableEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Editable_PropertyChanged);
            }
        }

        /// <summary>
        /// Gets the validation value from the general tab and the advanced control.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // The dialog is valid only when both the general tab and the custom attributes are
                // valid.
                return (atomicSoftwareComponentPartGeneralControl.IsValid && atomicSoftwareComponentPartAdvancedControl.CustomAttribute.IsValid);
            }
        }
        #endregion
        #endregion     
    }
}
