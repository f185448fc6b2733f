/*
 * Two-tab property dialog for a CodeDependency: a General tab and an Advanced tab of custom
 * attributes. The overridden Additional methods forward the container, change handler and data
 * objects passed to them to both tab controls. The custom file and string attribute lists of the
 * edited entity go to the Advanced tab's grids. After binding, the dialog listens to the edited
 * entity's PropertyChanged event.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class CodeDependencyDialog : CodeDependencyBase
    {
        private System.ComponentModel.IContainer components = null;
        private TabControl codeDependencyTab;
        private TabPage codeDependencyGeneralTab;
        private TabPage codeDependencyAdvancedTab;
        private CodeDependencyGeneralControl codeDependencyGeneralControl;
        private CustomAttributesCtrl codeDependencyAdvancedControl;

        public CodeDependencyDialog()
        {
            InitializeComponent();
            // Runs after InitializeComponent and reads Handle, which creates the window handle if
            // it does not exist yet.
            SystemMenu.RemoveMenu(this.Handle);
        }

        protected override void AdditionalContainerObjects(object value)
        {
            this.codeDependencyGeneralControl.ContainerObject = value;
            this.codeDependencyAdvancedControl.ContainerObject = value;
        }

        protected override void AdditionalDataChanged(EventHandler value)
        {
            this.codeDependencyGeneralControl.DataChanged = value;
            this.codeDependencyAdvancedControl.DataChanged = value;
        }

        protected override void AdditionalDataObjects(IList value)
        {
            // Both custom attribute lists get ShallowCopyOfChilds before they are handed to the
            // Advanced tab's file and string attribute grids.
            this.codeDependencyGeneralControl.DataObjects = value;
            (editableEntity.CustomFileAttributesGui as IEntityList).ShallowCopyOfChilds();
            (editableEntity.CustomStringAttributesGui as IEntityList).ShallowCopyOfChilds();
            this.codeDependencyAdvancedControl.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
            this.codeDependencyAdvancedControl.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;
        }

        protected override void AdditionalBindToDataSources()
        {
            // Hooks the base control's Editable_PropertyChanged handler to the entity being
            // edited.
            this.editableEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Editable_PropertyChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only when it
            // exists; base.Dispose runs in every case.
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
            this.codeDependencyTab = new System.Windows.Forms.TabControl();
            this.codeDependencyGeneralTab = new System.Windows.Forms.TabPage();
            this.codeDependencyGeneralControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.CodeDependencyGeneralControl();
            this.codeDependencyAdvancedTab = new System.Windows.Forms.TabPage();
            this.codeDependencyAdvancedControl = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.CustomAttributesCtrl();
            this.codeDependencyTab.SuspendLayout();
            this.codeDependencyGeneralTab.SuspendLayout();
            this.codeDependencyAdvancedTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // codeDependencyTab
            // 
            this.codeDependencyTab.Controls.Add(this.codeDependencyGeneralTab);
            this.codeDependencyTab.Controls.Add(this.codeDependencyAdvancedTab);
            this.codeDependencyTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeDependencyTab.Location = new System.Drawing.Point(0, 0);
            this.codeDependencyTab.Name = "codeDependencyTab";
            this.codeDependencyTab.SelectedIndex = 0;
            this.codeDependencyTab.Size = new System.Drawing.Size(499, 339);
            this.codeDependencyTab.TabIndex = 1;
            this.codeDependencyTab.Tag = "730";
            // 
            // codeDependencyGeneralTab
            // 
            this.codeDependencyGeneralTab.Controls.Add(this.codeDependencyGeneralControl);
            this.codeDependencyGeneralTab.Location = new System.Drawing.Point(4, 22);
            this.codeDependencyGeneralTab.Name = "codeDependencyGeneralTab";
            this.codeDependencyGeneralTab.Padding = new System.Windows.Forms.Padding(3);
            this.codeDependencyGeneralTab.Size = new System.Drawing.Size(491, 313);
            this.codeDependencyGeneralTab.TabIndex = 0;
            this.codeDependencyGeneralTab.Tag = "526";
            this.codeDependencyGeneralTab.Text = "General";
            this.codeDependencyGeneralTab.UseVisualStyleBackColor = true;
            // 
            // codeDependencyGeneralControl
            // 
            this.codeDependencyGeneralControl.DataChanged = null;
            this.codeDependencyGeneralControl.DataObjects = null;
            this.codeDependencyGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeDependencyGeneralControl.Location = new System.Drawing.Point(3, 3);
            this.codeDependencyGeneralControl.Name = "codeDependencyGeneralControl";
            this.codeDependencyGeneralControl.Size = new System.Drawing.Size(485, 307);
            this.codeDependencyGeneralControl.TabIndex = 0;
            // 
            // codeDependencyAdvancedTab
            // 
            this.codeDependencyAdvancedTab.Controls.Add(this.codeDependencyAdvancedControl);
            this.codeDependencyAdvancedTab.Location = new System.Drawing.Point(4, 22);
            this.codeDependencyAdvancedTab.Name = "codeDependencyAdvancedTab";
            this.codeDependencyAdvancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.codeDependencyAdvancedTab.Size = new System.Drawing.Size(491, 313);
            this.codeDependencyAdvancedTab.TabIndex = 1;
            this.codeDependencyAdvancedTab.Tag = "361";
            this.codeDependencyAdvancedTab.Text = "Advanced";
            this.codeDependencyAdvancedTab.UseVisualStyleBackColor = true;
            // 
            // codeDependencyAdvancedControl
            // 
            this.codeDependencyAdvancedControl.ContainerObject = null;
            this.codeDependencyAdvancedControl.DataChanged = null;
            this.codeDependencyAdvancedControl.DataObjects = null;
            this.codeDependencyAdvancedControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeDependencyAdvancedControl.Location = new System.Drawing.Point(3, 3);
            this.codeDependencyAdvancedControl.MinimumSize = new System.Drawing.Size(396, 314);
            this.codeDependencyAdvancedControl.Name = "codeDependencyAdvancedControl";
            this.codeDependencyAdvancedControl.Size = new System.Drawing.Size(485, 314);
            this.codeDependencyAdvancedControl.TabIndex = 0;
            // 
            // CodeDependencyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.codeDependencyTab);
            this.Name = "CodeDependencyDialog";
            this.Controls.SetChildIndex(this.codeDependencyTab, 0);
            this.codeDependencyTab.ResumeLayout(false);
            this.codeDependencyGeneralTab.ResumeLayout(false);
            this.codeDependencyAdvancedTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
