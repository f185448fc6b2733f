using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Implements a dialog that enables editing the properties of the <see cref="CodeDescriptor"/> class.
    /// </summary>
    internal class CodeDescriptorDialog : CodeDescriptorBase
    {
        #region Variables

        /// <summary>
        /// Holds required designer variable.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Constructors

        /// <summary> 
        /// Initializes a new instance of the <see cref="CodeDescriptorDialog"/> class.
        /// </summary>
        public CodeDescriptorDialog()
            : base()
        {
            // Required designer stuff.
            this.InitializeComponent();

            // Do not show a system menu for setting the size or the position.
            SystemMenu.RemoveMenu(this.Handle);
        }

        #endregion

        #region Additional GUI related methods

        /// <summary>
        /// Passes the container object to changed controls.
        /// </summary>
        /// <param name="value">The container object.</param>
        protected override void AdditionalContainerObjects(object value)
        {
            // Each child control receives the same container object, so all three tabs edit
            // against one container.
            this.codeDescriptorGeneralControl.ContainerObject = value;
            this.codeFilesControl.ContainerObject = value;
            this.codeFilesAdvanced.CustomAttribute.ContainerObject = value;
        }

        /// <summary>
        /// Passes the data changed event handler to the controls.
        /// </summary>
        /// <param name="value">Event handler.</param>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            // One shared handler is passed to all three tabs, so a change on any tab raises the
            // same notification.
            this.codeDescriptorGeneralControl.DataChanged = value;
            this.codeFilesControl.DataChanged = value;
            this.codeFilesAdvanced.CustomAttribute.DataChanged = value;
        }

        /// <summary>
        /// Defines the objects that are displayed per control.
        /// </summary>
        /// <param name="value">List of objects.</param>
        protected override void AdditionalDataObjects(IList value)
        {
            // The General and Code Files tabs receive the same list, and each binds only to its
            // first element.
            this.codeDescriptorGeneralControl.DataObjects = value;
            this.codeFilesControl.DataObjects = value;

            // The GUI collections are shallow-copied before the advanced controls receive them, so
            // the custom attribute editors work on the copies handed over in the next two lines.
            this.editableEntity.CodeFileURIsGui.ShallowCopyOfChilds();
            this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
            this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();

            // The "as IList" casts yield null when a collection does not implement IList, and the
            // advanced controls then receive null.
            this.codeFilesAdvanced.CustomAttribute.CustomFileAttribute.DataObjects = this.editableEntity.CustomFileAttributesGui as IList;
            this.codeFilesAdvanced.CustomAttribute.StringAttributes.DataObjects = this.editableEntity.CustomStringAttributesGui as IList;
        }

        /// <summary>
        /// Binds entity to controls.
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            // Both the Advanced binding and the PropertyChanged subscription need an editable entity.
            if (this.editableEntity != null)
            {
                this.codeFilesAdvanced.BindingToAuthor(this.bindingSource);

                // The handler is attached each time this method runs, so repeated binding adds
                // Editable_PropertyChanged once more per call.
                this.editableEntity.PropertyChanged += new PropertyChangedEventHandler(this.Editable_PropertyChanged);
            }
        }

        #endregion

        #region IDisposable members

        /// <summary>
        /// Releases all resources used by the <see cref="CodeDescriptorDialog"/> class.
        /// </summary>
        /// <param name="disposing">Determines if we are disposing.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose; finalizer calls skip
            // it and go straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.codeFilesTab = new System.Windows.Forms.TabControl();
            this.codeFilesGeneralTab = new System.Windows.Forms.TabPage();
            this.codeDescriptorGeneralControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.CodeDescriptorGeneralControl();
            this.codeFilesAdvancedTab = new System.Windows.Forms.TabPage();
            this.codeFilesAdvanced = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.codeFiles = new System.Windows.Forms.TabPage();
            this.codeFilesControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.CodeFilesControl();
            this.codeFilesTab.SuspendLayout();
            this.codeFilesGeneralTab.SuspendLayout();
            this.codeFilesAdvancedTab.SuspendLayout();
            this.codeFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // codeFilesTab
            // 
            this.codeFilesTab.Controls.Add(this.codeFilesGeneralTab);
            this.codeFilesTab.Controls.Add(this.codeFiles);
            this.codeFilesTab.Controls.Add(this.codeFilesAdvancedTab);
            this.codeFilesTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeFilesTab.Location = new System.Drawing.Point(0, 0);
            this.codeFilesTab.Name = "codeFilesTab";
            this.codeFilesTab.SelectedIndex = 0;
            this.codeFilesTab.Size = new System.Drawing.Size(499, 339);
            this.codeFilesTab.TabIndex = 1;
            this.codeFilesTab.Tag = "730";
            // 
            // codeFilesGeneralTab
            // 
            this.codeFilesGeneralTab.Controls.Add(this.codeDescriptorGeneralControl);
            this.codeFilesGeneralTab.Location = new System.Drawing.Point(4, 22);
            this.codeFilesGeneralTab.Name = "codeFilesGeneralTab";
            this.codeFilesGeneralTab.Padding = new System.Windows.Forms.Padding(3);
            this.codeFilesGeneralTab.Size = new System.Drawing.Size(491, 313);
            this.codeFilesGeneralTab.TabIndex = 0;
            this.codeFilesGeneralTab.Tag = "524";
            this.codeFilesGeneralTab.Text = "General";
            this.codeFilesGeneralTab.UseVisualStyleBackColor = true;
            // 
            // codeDescriptorGeneralControl
            // 
            this.codeDescriptorGeneralControl.DataChanged = null;
            this.codeDescriptorGeneralControl.DataObjects = null;
            this.codeDescriptorGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeDescriptorGeneralControl.Location = new System.Drawing.Point(3, 3);
            this.codeDescriptorGeneralControl.Name = "codeDescriptorGeneralControl";
            this.codeDescriptorGeneralControl.Size = new System.Drawing.Size(485, 307);
            this.codeDescriptorGeneralControl.TabIndex = 0;
            // 
            // codeFilesAdvancedTab
            // 
            this.codeFilesAdvancedTab.Controls.Add(this.codeFilesAdvanced);
            this.codeFilesAdvancedTab.Location = new System.Drawing.Point(4, 22);
            this.codeFilesAdvancedTab.Name = "codeFilesAdvancedTab";
            this.codeFilesAdvancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.codeFilesAdvancedTab.Size = new System.Drawing.Size(491, 313);
            this.codeFilesAdvancedTab.TabIndex = 1;
            this.codeFilesAdvancedTab.Tag = "361";
            this.codeFilesAdvancedTab.Text = "Advanced";
            this.codeFilesAdvancedTab.UseVisualStyleBackColor = true;
            // 
            // codeFilesAdvanced
            // 
            this.codeFilesAdvanced.DataChanged = null;
            this.codeFilesAdvanced.DataObjects = null;
            this.codeFilesAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeFilesAdvanced.Location = new System.Drawing.Point(3, 3);
            this.codeFilesAdvanced.Name = "codeFilesAdvanced";
            this.codeFilesAdvanced.Size = new System.Drawing.Size(485, 307);
            this.codeFilesAdvanced.TabIndex = 0;
            // 
            // codeFiles
            // 
            this.codeFiles.Controls.Add(this.codeFilesControl);
            this.codeFiles.Location = new System.Drawing.Point(4, 22);
            this.codeFiles.Name = "codeFiles";
            this.codeFiles.Size = new System.Drawing.Size(491, 313);
            this.codeFiles.TabIndex = 2;
            this.codeFiles.Tag = "525";
            this.codeFiles.Text = "Code Files";
            this.codeFiles.UseVisualStyleBackColor = true;
            // 
            // codeFilesControl
            // 
            this.codeFilesControl.DataChanged = null;
            this.codeFilesControl.DataObjects = null;
            this.codeFilesControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeFilesControl.Location = new System.Drawing.Point(0, 0);
            this.codeFilesControl.Name = "codeFilesControl";
            this.codeFilesControl.Size = new System.Drawing.Size(491, 313);
            this.codeFilesControl.TabIndex = 0;
            // 
            // CodeDescriptorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.codeFilesTab);
            this.Name = "CodeDescriptorDialog";
            this.Controls.SetChildIndex(this.codeFilesTab, 0);
            this.codeFilesTab.ResumeLayout(false);
            this.codeFilesGeneralTab.ResumeLayout(false);
            this.codeFilesAdvancedTab.ResumeLayout(false);
            this.codeFiles.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Nested GUI unrelated variables

        /// <summary>
        /// Holds tab control that contains all other tabs.
        /// </summary>
        private TabControl codeFilesTab;
        /// <summary>
        /// Holds tab page that contains general attributes.
        /// </summary>
        private TabPage codeFilesGeneralTab;
        /// <summary>
        /// Holds tab page that contains advanced attributes.
        /// </summary>
        private TabPage codeFilesAdvancedTab;
        /// <summary>
        /// <see cref="Advanced"/> control that displays advanced attributes.
        /// </summary>
        private Advanced codeFilesAdvanced;
        /// <summary>
        /// Holds a tab page to display code files.
        /// </summary>
        private TabPage codeFiles;
        /// <summary>
        /// <see cref="CodeDescriptorGeneralControl"/> to display general code descriptor attributes.
        /// </summary>
        private CodeDescriptorGeneralControl codeDescriptorGeneralControl;
        /// <summary>
        /// <see cref="CodeFilesControl"/> to display code files attributes.
        /// </summary>
        private CodeFilesControl codeFilesControl;

        #endregion
    }
}
