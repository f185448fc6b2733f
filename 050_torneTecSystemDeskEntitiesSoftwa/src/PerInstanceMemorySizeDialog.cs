/*
 * Edits a per-instance memory size on two tabs, General and Advanced. The overridden hooks of
 * PerInstanceMemorySizeBase pass the container object, the data-changed handler and the data
 * objects on to the General control and to the custom attribute editors of the Advanced control.
 * Once an editable entity exists, they also bind the Advanced control to the shared binding source
 * and listen for the entity's property changes.
 */
#region

using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    ///<summary>
    ///Dialog control for configuration of PerInstanceMemorySize
    ///</summary>
    public class PerInstanceMemorySizeDialog : PerInstanceMemorySizeBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Hosts the General and Advanced pages, fills the dialog and is moved to child index 0
        /// during layout setup.
        /// </summary>
        private TabControl PerInstanceMemoryTab;
        private TabPage perInstanceMemoryGeneralPage;
        private TabPage perInstanceMemoryAdvancedTab;
        private PerInstanceMemorySizeGeneralControl perInstanceMemorySizeGeneralControl;
        private Advanced perInstanceMemorySizeAdvancedControl;
        #region constructor

        ///<summary>
        ///Creates a new instance
        ///</summary>
        public PerInstanceMemorySizeDialog()
        {
            // InitializeComponent creates the child controls that every hook below dereferences.
            InitializeComponent();
            //Disable close button on the dialog.
            SystemMenu.RemoveMenu(Handle);
        }

        protected override void AdditionalContainerObjects(object value)
        {
            perInstanceMemorySizeGeneralControl.ContainerObject = value;
            // The Advanced control takes the container object through its CustomAttribute part,
            // not directly.
            perInstanceMemorySizeAdvancedControl.CustomAttribute.ContainerObject = value;
        }

        protected override void AdditionalDataChanged(System.EventHandler value)
        {
            perInstanceMemorySizeGeneralControl.DataChanged = value;
            perInstanceMemorySizeAdvancedControl.CustomAttribute.DataChanged = value;
        }


        /// <summary>
        /// The General control receives the given list, while the Advanced control's file and
        /// string attribute editors receive the editable entity's own attribute lists instead;
        /// ShallowCopyOfChilds runs on each of those lists before it is handed over.
        /// </summary>
        protected override void AdditionalDataObjects(IList value)
        {
            perInstanceMemorySizeGeneralControl.DataObjects = value;
            ((IEntityList)editableEntity.CustomFileAttributesGui).ShallowCopyOfChilds();
            ((IEntityList)editableEntity.CustomStringAttributesGui).ShallowCopyOfChilds();
            perInstanceMemorySizeAdvancedControl.CustomAttribute.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
            perInstanceMemorySizeAdvancedControl.CustomAttribute.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;
        }
        protected override void AdditionalBindToDataSources()
        {
            // Without an editable entity, nothing is bound and no property-change handler is
            // attached.
            if (null != editableEntity)
            {
                perInstanceMemorySizeAdvancedControl.BindingToAuthor(this.bindingSource);
                // Each run of this method adds one more subscription of Editable_PropertyChanged
                // to the entity.
                this.editableEntity.PropertyChanged +=new PropertyChangedEventHandler(Editable_PropertyChanged);            
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.PerInstanceMemoryTab = new System.Windows.Forms.TabControl();
            this.perInstanceMemoryGeneralPage = new System.Windows.Forms.TabPage();
            this.perInstanceMemoryAdvancedTab = new System.Windows.Forms.TabPage();
            this.perInstanceMemorySizeGeneralControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.PerInstanceMemorySizeGeneralControl();
            this.perInstanceMemorySizeAdvancedControl = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.PerInstanceMemoryTab.SuspendLayout();
            this.perInstanceMemoryGeneralPage.SuspendLayout();
            this.perInstanceMemoryAdvancedTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // PerInstanceMemoryTab
            // 
            this.PerInstanceMemoryTab.Controls.Add(this.perInstanceMemoryGeneralPage);
            this.PerInstanceMemoryTab.Controls.Add(this.perInstanceMemoryAdvancedTab);
            this.PerInstanceMemoryTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PerInstanceMemoryTab.Location = new System.Drawing.Point(0, 0);
            this.PerInstanceMemoryTab.Name = "PerInstanceMemoryTab";
            this.PerInstanceMemoryTab.SelectedIndex = 0;
            this.PerInstanceMemoryTab.Size = new System.Drawing.Size(499, 339);
            this.PerInstanceMemoryTab.TabIndex = 1;
            // 
            // perInstanceMemoryGeneralPage
            // 
            this.perInstanceMemoryGeneralPage.Controls.Add(this.perInstanceMemorySizeGeneralControl);
            this.perInstanceMemoryGeneralPage.Location = new System.Drawing.Point(4, 22);
            this.perInstanceMemoryGeneralPage.Name = "perInstanceMemoryGeneralPage";
            this.perInstanceMemoryGeneralPage.Padding = new System.Windows.Forms.Padding(3);
            this.perInstanceMemoryGeneralPage.Size = new System.Drawing.Size(491, 313);
            this.perInstanceMemoryGeneralPage.TabIndex = 0;
            this.perInstanceMemoryGeneralPage.Text = "General";
            this.perInstanceMemoryGeneralPage.UseVisualStyleBackColor = true;
            // 
            // perInstanceMemoryAdvancedTab
            // 
            this.perInstanceMemoryAdvancedTab.Controls.Add(this.perInstanceMemorySizeAdvancedControl);
            this.perInstanceMemoryAdvancedTab.Location = new System.Drawing.Point(4, 22);
            this.perInstanceMemoryAdvancedTab.Name = "perInstanceMemoryAdvancedTab";
            this.perInstanceMemoryAdvancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.perInstanceMemoryAdvancedTab.Size = new System.Drawing.Size(491, 313);
            this.perInstanceMemoryAdvancedTab.TabIndex = 1;
            this.perInstanceMemoryAdvancedTab.Text = "Advanced";
            this.perInstanceMemoryAdvancedTab.UseVisualStyleBackColor = true;
            // 
            // perInstanceMemorySizeGeneralControl
            // 
            this.perInstanceMemorySizeGeneralControl.DataChanged = null;
            this.perInstanceMemorySizeGeneralControl.DataObjects = null;
            this.perInstanceMemorySizeGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.perInstanceMemorySizeGeneralControl.Location = new System.Drawing.Point(3, 3);
            this.perInstanceMemorySizeGeneralControl.Name = "perInstanceMemorySizeGeneralControl";
            this.perInstanceMemorySizeGeneralControl.Size = new System.Drawing.Size(485, 307);
            this.perInstanceMemorySizeGeneralControl.TabIndex = 0;
            // 
            // perInstanceMemorySizeAdvancedControl
            // 
            this.perInstanceMemorySizeAdvancedControl.DataChanged = null;
            this.perInstanceMemorySizeAdvancedControl.DataObjects = null;
            this.perInstanceMemorySizeAdvancedControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.perInstanceMemorySizeAdvancedControl.Location = new System.Drawing.Point(3, 3);
            this.perInstanceMemorySizeAdvancedControl.Name = "perInstanceMemorySizeAdvancedControl";
            this.perInstanceMemorySizeAdvancedControl.Size = new System.Drawing.Size(485, 307);
            this.perInstanceMemorySizeAdvancedControl.TabIndex = 0;
            // 
            // PerInstanceMemorySizeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PerInstanceMemoryTab);
            this.Name = "PerInstanceMemorySizeDialog";
            this.Controls.SetChildIndex(this.PerInstanceMemoryTab, 0);
            this.PerInstanceMemoryTab.ResumeLayout(false);
            this.perInstanceMemoryGeneralPage.ResumeLayout(false);
            this.perInstanceMemoryAdvancedTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
