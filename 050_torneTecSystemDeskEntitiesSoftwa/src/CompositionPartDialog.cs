/*
 * Dialog for a composition part with a General tab and an Advanced tab. It overrides the
 * Additional hooks of CompositionPartBase to hand the container object, the change handler and the
 * data objects to both tab controls, and to bind the author field and subscribe to property
 * changes of the edited entity.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class CompositionPartDialog : CompositionPartBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl compositionPartTab;
        private System.Windows.Forms.TabPage compositionPartGeneralTab;
        private System.Windows.Forms.TabPage compositionPartAdvancedTab;
        private Advanced compositionPartAdvancedControl;
        private CompositionPartGeneralControl compositionPartGeneralControl;

        public CompositionPartDialog()
        {
            InitializeComponent();
            // Reading Handle here creates the window handle if it does not exist yet.
            SystemMenu.RemoveMenu(this.Handle);
        }

        protected override void AdditionalContainerObjects(object value)
        {
            this.compositionPartGeneralControl.ContainerObject = value;
            // The General control and the custom attribute part of the Advanced control receive
            // the same container object.
            this.compositionPartAdvancedControl.CustomAttribute.ContainerObject = value;
        }

        protected override void AdditionalDataChanged(System.EventHandler value)
        {
            this.compositionPartGeneralControl.DataChanged = value;
            this.compositionPartAdvancedControl.CustomAttribute.DataChanged = value;
        }

        /// <summary>
        /// The General control gets the whole list, while the Advanced tab gets the edited entity's
        /// file and string attribute lists, each after ShallowCopyOfChilds.
        /// </summary>
        protected override void AdditionalDataObjects(System.Collections.IList value)
        {
            this.compositionPartGeneralControl.DataObjects = value;

            this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
            this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();

            this.compositionPartAdvancedControl.CustomAttribute.CustomFileAttribute.DataObjects = this.editableEntity.CustomFileAttributesGui;
            this.compositionPartAdvancedControl.CustomAttribute.StringAttributes.DataObjects = this.editableEntity.CustomStringAttributesGui;
        }

        protected override void AdditionalBindToDataSources()
        {
            // This check covers both the author binding and the PropertyChanged subscription.
            if (this.editableEntity != null)
            {
                this.compositionPartAdvancedControl.BindingToAuthor(this.bindingSource);
                this.editableEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Editable_PropertyChanged);
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so the null check keeps this from
        /// throwing; the tab controls are disposed with the dialog as child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.compositionPartTab = new System.Windows.Forms.TabControl();
            this.compositionPartGeneralTab = new System.Windows.Forms.TabPage();
            this.compositionPartGeneralControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.CompositionPartGeneralControl();
            this.compositionPartAdvancedTab = new System.Windows.Forms.TabPage();
            this.compositionPartAdvancedControl = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.compositionPartTab.SuspendLayout();
            this.compositionPartGeneralTab.SuspendLayout();
            this.compositionPartAdvancedTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // compositionPartTab
            // 
            this.compositionPartTab.Controls.Add(this.compositionPartGeneralTab);
            this.compositionPartTab.Controls.Add(this.compositionPartAdvancedTab);
            this.compositionPartTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compositionPartTab.Location = new System.Drawing.Point(0, 0);
            this.compositionPartTab.Name = "compositionPartTab";
            this.compositionPartTab.SelectedIndex = 0;
            this.compositionPartTab.Size = new System.Drawing.Size(499, 339);
            this.compositionPartTab.TabIndex = 1;
            this.compositionPartTab.Tag = "730";
            // 
            // compositionPartGeneralTab
            // 
            this.compositionPartGeneralTab.Controls.Add(this.compositionPartGeneralControl);
            this.compositionPartGeneralTab.Location = new System.Drawing.Point(4, 22);
            this.compositionPartGeneralTab.Name = "compositionPartGeneralTab";
            this.compositionPartGeneralTab.Padding = new System.Windows.Forms.Padding(3);
            this.compositionPartGeneralTab.Size = new System.Drawing.Size(491, 313);
            this.compositionPartGeneralTab.TabIndex = 0;
            this.compositionPartGeneralTab.Tag = "454";
            this.compositionPartGeneralTab.Text = "General";
            this.compositionPartGeneralTab.UseVisualStyleBackColor = true;
            // 
            // compositionPartGeneralControl
            // 
            this.compositionPartGeneralControl.DataChanged = null;
            this.compositionPartGeneralControl.DataObjects = null;
            this.compositionPartGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compositionPartGeneralControl.Location = new System.Drawing.Point(3, 3);
            this.compositionPartGeneralControl.Name = "compositionPartGeneralControl";
            this.compositionPartGeneralControl.Size = new System.Drawing.Size(485, 307);
            this.compositionPartGeneralControl.TabIndex = 0;
            // 
            // compositionPartAdvancedTab
            // 
            this.compositionPartAdvancedTab.Controls.Add(this.compositionPartAdvancedControl);
            this.compositionPartAdvancedTab.Location = new System.Drawing.Point(4, 22);
            this.compositionPartAdvancedTab.Name = "compositionPartAdvancedTab";
            this.compositionPartAdvancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.compositionPartAdvancedTab.Size = new System.Drawing.Size(491, 313);
            this.compositionPartAdvancedTab.TabIndex = 1;
            this.compositionPartAdvancedTab.Tag = "361";
            this.compositionPartAdvancedTab.Text = "Advanced";
            this.compositionPartAdvancedTab.UseVisualStyleBackColor = true;
            // 
            // compositionPartAdvancedControl
            // 
            this.compositionPartAdvancedControl.DataChanged = null;
            this.compositionPartAdvancedControl.DataObjects = null;
            this.compositionPartAdvancedControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compositionPartAdvancedControl.Location = new System.Drawing.Point(3, 3);
            this.compositionPartAdvancedControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.compositionPartAdvancedControl.Name = "compositionPartAdvancedControl";
            this.compositionPartAdvancedControl.Size = new System.Drawing.Size(485, 307);
            this.compositionPartAdvancedControl.TabIndex = 0;
            // 
            // CompositionPartDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.compositionPartTab);
            this.Name = "CompositionPartDialog";
            this.Controls.SetChildIndex(this.compositionPartTab, 0);
            this.compositionPartTab.ResumeLayout(false);
            this.compositionPartGeneralTab.ResumeLayout(false);
            this.compositionPartAdvancedTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
