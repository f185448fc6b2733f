using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    internal class ImplementationPropertyDialog : PropertyBaseImplementation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private TabControl      implementationTabControl;
        private TabPage         generalTab;
        private TabPage          advancedTab;
        private ImplementationGeneralControl implementationGeneral;
        private Advanced implementationAdvanced;
        private TabPage codeDescriptorsTab;
        private TabPage implDependencyTab;
        private ImplementationCodeDescriptors implementationCodeFiles;
        private ImplementationFileDependencyControl implementationFileDependencyControl;
        private ImplementationLibraryDependencyControl implementationLibraryDependencyControl;
        private SplitContainer splitContainer1;

        public ImplementationPropertyDialog()
        {
            InitializeComponent();
            SystemMenu.RemoveMenu(this.Handle);
        }

        protected override void AdditionalContainerObjects(object value)
        {
            this.implementationGeneral.ContainerObject = value;
            this.implementationCodeFiles.ContainerObject = value;
            this.implementationFileDependencyControl.ContainerObject = value;
            this.implementationLibraryDependencyControl.ContainerObject = value;
            this.implementationAdvanced.CustomAttribute.ContainerObject = value;
        }

        protected override void AdditionalDataChanged(EventHandler value)
        {
            this.implementationGeneral.DataChanged = value;
            this.implementationCodeFiles.DataChanged = value;
            this.implementationFileDependencyControl.DataChanged = value;
            this.implementationLibraryDependencyControl.DataChanged = value;
            this.implementationAdvanced.CustomAttribute.DataChanged = value;
        }

        protected override void AdditionalDataObjects(System.Collections.IList value)
        {
            this.implementationGeneral.DataObjects = value;
            this.editableEntity.CodeDescriptorsGui.ShallowCopyOfChilds();
            this.implementationCodeFiles.DataObjects = value;
            this.editableEntity.ImplementationDependencyGui.ShallowCopyOfChilds();
            this.implementationFileDependencyControl.DataObjects = value;
            this.implementationLibraryDependencyControl.DataObjects = value;
            this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
            this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();               
            this.implementationAdvanced.CustomAttribute.CustomFileAttribute.DataObjects = this.editableEntity.CustomFileAttributesGui;
            this.implementationAdvanced.CustomAttribute.StringAttributes.DataObjects = this.editableEntity.CustomStringAttributesGui;
        }

        protected override void AdditionalBindToDataSources()
        {
            if (this.editableEntity != null)
            {
                this.implementationAdvanced.BindingToAuthor(this.bindingSource);
                this.editableEntity.PropertyChanged += this.Editable_PropertyChanged;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.implementationTabControl = new System.Windows.Forms.TabControl();
            this.generalTab = new System.Windows.Forms.TabPage();
            this.implementationGeneral = new ImplementationGeneralControl();
            this.codeDescriptorsTab = new System.Windows.Forms.TabPage();
            this.implementationCodeFiles = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ImplementationCodeDescriptors();
            this.implDependencyTab = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.implementationFileDependencyControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ImplementationFileDependencyControl();
            this.implementationLibraryDependencyControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ImplementationLibraryDependencyControl();
            this.advancedTab = new System.Windows.Forms.TabPage();
            this.implementationAdvanced = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.implementationTabControl.SuspendLayout();
            this.generalTab.SuspendLayout();
            this.codeDescriptorsTab.SuspendLayout();
            this.implDependencyTab.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.advancedTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // implementationTabControl
            // 
            this.implementationTabControl.Controls.Add(this.generalTab);
            this.implementationTabControl.Controls.Add(this.codeDescriptorsTab);
            this.implementationTabControl.Controls.Add(this.implDependencyTab);
            this.implementationTabControl.Controls.Add(this.advancedTab);
            this.implementationTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.implementationTabControl.Location = new System.Drawing.Point(0, 0);
            this.implementationTabControl.Name = "implementationTabControl";
            this.implementationTabControl.SelectedIndex = 0;
            this.implementationTabControl.Size = new System.Drawing.Size(442, 342);
            this.implementationTabControl.TabIndex = 0;
            this.implementationTabControl.Tag = "730";
            // 
            // generalTab
            // 
            this.generalTab.Controls.Add(this.implementationGeneral);
            this.generalTab.Location = new System.Drawing.Point(4, 22);
            this.generalTab.Name = "generalTab";
            this.generalTab.Padding = new System.Windows.Forms.Padding(3);
            this.generalTab.Size = new System.Drawing.Size(434, 316);
            this.generalTab.TabIndex = 0;
            this.generalTab.Tag = "520";
            this.generalTab.Text = "General";
            this.generalTab.UseVisualStyleBackColor = true;
            // 
            // implementationGeneral
            // 
            this.implementationGeneral.DataChanged = null;
            this.implementationGeneral.DataObjects = null;
            this.implementationGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.implementationGeneral.Location = new System.Drawing.Point(3, 3);
            this.implementationGeneral.Name = "implementationGeneral";
            this.implementationGeneral.Size = new System.Drawing.Size(428, 310);
            this.implementationGeneral.TabIndex = 0;
            // 
            // codeDescriptorsTab
            // 
            this.codeDescriptorsTab.Controls.Add(this.implementationCodeFiles);
            this.codeDescriptorsTab.Location = new System.Drawing.Point(4, 22);
            this.codeDescriptorsTab.Name = "codeDescriptorsTab";
            this.codeDescriptorsTab.Size = new System.Drawing.Size(434, 316);
            this.codeDescriptorsTab.TabIndex = 2;
            this.codeDescriptorsTab.Tag = "521";
            this.codeDescriptorsTab.Text = "Code Descriptions";
            this.codeDescriptorsTab.UseVisualStyleBackColor = true;
            // 
            // implementationCodeFiles
            // 
            this.implementationCodeFiles.DataChanged = null;
            this.implementationCodeFiles.DataObjects = null;
            this.implementationCodeFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.implementationCodeFiles.Location = new System.Drawing.Point(0, 0);
            this.implementationCodeFiles.Name = "implementationCodeFiles";
            this.implementationCodeFiles.Size = new System.Drawing.Size(434, 316);
            this.implementationCodeFiles.TabIndex = 0;
            // 
            // implDependencyTab
            // 
            this.implDependencyTab.Controls.Add(this.splitContainer1);
            this.implDependencyTab.Location = new System.Drawing.Point(4, 22);
            this.implDependencyTab.Name = "implDependencyTab";
            this.implDependencyTab.Size = new System.Drawing.Size(434, 316);
            this.implDependencyTab.TabIndex = 3;
            this.implDependencyTab.Tag = "522";
            this.implDependencyTab.Text = "Dependencies";
            this.implDependencyTab.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.implementationFileDependencyControl);
            this.splitContainer1.Panel1MinSize = 100;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.implementationLibraryDependencyControl);
            this.splitContainer1.Panel2MinSize = 100;
            this.splitContainer1.Size = new System.Drawing.Size(434, 316);
            this.splitContainer1.SplitterDistance = 158;
            this.splitContainer1.SplitterIncrement = 3;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.TabStop = false;
            // 
            // implementationFileDependencyControl
            // 
            this.implementationFileDependencyControl.DataChanged = null;
            this.implementationFileDependencyControl.DataObjects = null;
            this.implementationFileDependencyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.implementationFileDependencyControl.Location = new System.Drawing.Point(0, 0);
            this.implementationFileDependencyControl.Name = "implementationFileDependencyControl";
            this.implementationFileDependencyControl.Size = new System.Drawing.Size(434, 158);
            this.implementationFileDependencyControl.TabIndex = 0;
            // 
            // implementationLibraryDependencyControl
            // 
            this.implementationLibraryDependencyControl.DataChanged = null;
            this.implementationLibraryDependencyControl.DataObjects = null;
            this.implementationLibraryDependencyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.implementationLibraryDependencyControl.Location = new System.Drawing.Point(0, 0);
            this.implementationLibraryDependencyControl.Name = "implementationLibraryDependencyControl";
            this.implementationLibraryDependencyControl.Size = new System.Drawing.Size(434, 155);
            this.implementationLibraryDependencyControl.TabIndex = 1;
            // 
            // advancedTab
            // 
            this.advancedTab.Controls.Add(this.implementationAdvanced);
            this.advancedTab.Location = new System.Drawing.Point(4, 22);
            this.advancedTab.Name = "advancedTab";
            this.advancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.advancedTab.Size = new System.Drawing.Size(434, 316);
            this.advancedTab.TabIndex = 1;
            this.advancedTab.Tag = "361";
            this.advancedTab.Text = "Advanced";
            this.advancedTab.UseVisualStyleBackColor = true;
            // 
            // implementationAdvanced
            // 
            this.implementationAdvanced.DataChanged = null;
            this.implementationAdvanced.DataObjects = null;
            this.implementationAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.implementationAdvanced.Location = new System.Drawing.Point(3, 3);
            this.implementationAdvanced.Margin = new System.Windows.Forms.Padding(4);
            this.implementationAdvanced.Name = "implementationAdvanced";
            this.implementationAdvanced.Size = new System.Drawing.Size(428, 310);
            this.implementationAdvanced.TabIndex = 0;
            // 
            // ImplementationPropertyDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.implementationTabControl);
            this.Name = "ImplementationPropertyDialog";
            this.Size = new System.Drawing.Size(442, 364);
            this.Controls.SetChildIndex(this.implementationTabControl, 0);
            this.implementationTabControl.ResumeLayout(false);
            this.generalTab.ResumeLayout(false);
            this.codeDescriptorsTab.ResumeLayout(false);
            this.implDependencyTab.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.advancedTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
