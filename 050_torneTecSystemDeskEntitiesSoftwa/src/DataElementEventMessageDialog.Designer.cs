using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class DataElementEventMessageBase : PropertiesBaseControl<DataInterfaceElementPart>
    {
        public DataElementEventMessageBase()
        {
        }
    }

    public partial class DataElementEventMessageDialog : DataElementEventMessageBase
    {
        public DataElementEventMessageDialog()
        {

            this.InitializeComponent();

            // to remove the close butten in property dialog
            SystemMenu.RemoveMenu(this.Handle);
        }

        protected override void AdditionalContainerObjects(object value)
        {
            this.dataElementEventMessageGeneralControl.ContainerObject = value;
            this.dataElementEventMessageAdvancedControl.CustomAttribute.ContainerObject = value;
        }

        protected override void AdditionalDataChanged(EventHandler value)
        {
            this.dataElementEventMessageGeneralControl.DataChanged = value;
            this.dataElementEventMessageAdvancedControl.CustomAttribute.DataChanged = value;
        }

        protected override void AdditionalDataObjects(IList value)
        {
            this.dataElementEventMessageGeneralControl.DataObjects = value;

            // copy the properties to the local object, because
            // the cancel button don't call the changed events when the child childs has noting changed
            this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
            this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();

            // to bind the properties to control, first local object then the original object
            this.dataElementEventMessageAdvancedControl.CustomAttribute.CustomFileAttribute.DataObjects =
                this.editableEntity.CustomFileAttributesGui;
            this.dataElementEventMessageAdvancedControl.CustomAttribute.StringAttributes.DataObjects =
                this.editableEntity.CustomStringAttributesGui;
        }
        /// <summary>
        /// Bind Advanced control
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            if (this.editableEntity != null)
            {
                this.dataElementEventMessageAdvancedControl.BindingToAuthor(this.bindingSource);

                // Call BindingSource refresh when the model has changed
                this.editableEntity.PropertyChanged += this.Editable_PropertyChanged;
            }

        }

        private void GetObjects(IList objectList)
        {
            if (objectList  != null && objectList.Count > 0)
            {
                DataInterfaceElementPart dataTemp = null;
                if (objectList[0] is DataInterfaceElementValue)
                {
                    dataTemp = (objectList[0] as DataInterfaceElementValue).DataInterfaceElementEntityPartTarget;
                }
                else if(objectList[0] is DataInterfaceElementPart)
                {
                    dataTemp = (objectList[0] as DataInterfaceElementPart);
                }
                else
                {
                    dataTemp = null;
                }
                objectList[0] = dataTemp;
           
            }
        }
        public override IList DataObjects
        {
            set
            {
                if (value != null)
                {
                    IList ilist = value as IList;
                    if (ilist != null && ilist.Count > 0)
                    {
                        GetObjects(ilist);
                        base.DataObjects = ilist;
                    }
                }
            }

            get
            {
                return this.objectList;
            }
        }





        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.DataElementEventMessageTab = new System.Windows.Forms.TabControl();
            this.dataElementEventMessageGeneralTab = new System.Windows.Forms.TabPage();
            this.dataElementEventMessageGeneralControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.DataElementEventMessageGeneralControl();
            this.dataElementEventMessageAdvancedTab = new System.Windows.Forms.TabPage();
            this.dataElementEventMessageAdvancedControl = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.DataElementEventMessageTab.SuspendLayout();
            this.dataElementEventMessageGeneralTab.SuspendLayout();
            this.dataElementEventMessageAdvancedTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataElementEventMessageTab
            // 
            this.DataElementEventMessageTab.Controls.Add(this.dataElementEventMessageGeneralTab);
            this.DataElementEventMessageTab.Controls.Add(this.dataElementEventMessageAdvancedTab);
            this.DataElementEventMessageTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataElementEventMessageTab.Location = new System.Drawing.Point(0, 0);
            this.DataElementEventMessageTab.Name = "DataElementEventMessageTab";
            this.DataElementEventMessageTab.SelectedIndex = 0;
            this.DataElementEventMessageTab.Size = new System.Drawing.Size(499, 339);
            this.DataElementEventMessageTab.TabIndex = 1;
            this.DataElementEventMessageTab.Tag = "730";
            // 
            // dataElementEventMessageGeneralTab
            // 
            this.dataElementEventMessageGeneralTab.Controls.Add(this.dataElementEventMessageGeneralControl);
            this.dataElementEventMessageGeneralTab.Location = new System.Drawing.Point(4, 22);
            this.dataElementEventMessageGeneralTab.Name = "dataElementEventMessageGeneralTab";
            this.dataElementEventMessageGeneralTab.Padding = new System.Windows.Forms.Padding(3);
            this.dataElementEventMessageGeneralTab.Size = new System.Drawing.Size(491, 313);
            this.dataElementEventMessageGeneralTab.TabIndex = 0;
            this.dataElementEventMessageGeneralTab.Tag = "360";
            this.dataElementEventMessageGeneralTab.Text = "General";
            this.dataElementEventMessageGeneralTab.UseVisualStyleBackColor = true;
            // 
            // dataElementEventMessageGeneralControl
            // 
            this.dataElementEventMessageGeneralControl.DataChanged = null;
            this.dataElementEventMessageGeneralControl.DataObjects = null;
            this.dataElementEventMessageGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataElementEventMessageGeneralControl.Location = new System.Drawing.Point(3, 3);
            this.dataElementEventMessageGeneralControl.Name = "dataElementEventMessageGeneralControl";
            this.dataElementEventMessageGeneralControl.Size = new System.Drawing.Size(485, 307);
            this.dataElementEventMessageGeneralControl.TabIndex = 0;
            // 
            // dataElementEventMessageAdvancedTab
            // 
            this.dataElementEventMessageAdvancedTab.Controls.Add(this.dataElementEventMessageAdvancedControl);
            this.dataElementEventMessageAdvancedTab.Location = new System.Drawing.Point(4, 22);
            this.dataElementEventMessageAdvancedTab.Name = "dataElementEventMessageAdvancedTab";
            this.dataElementEventMessageAdvancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.dataElementEventMessageAdvancedTab.Size = new System.Drawing.Size(491, 313);
            this.dataElementEventMessageAdvancedTab.TabIndex = 1;
            this.dataElementEventMessageAdvancedTab.Tag = "361";
            this.dataElementEventMessageAdvancedTab.Text = "Advanced";
            this.dataElementEventMessageAdvancedTab.UseVisualStyleBackColor = true;
            // 
            // dataElementEventMessageAdvancedControl
            // 
            this.dataElementEventMessageAdvancedControl.DataChanged = null;
            this.dataElementEventMessageAdvancedControl.DataObjects = null;
            this.dataElementEventMessageAdvancedControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataElementEventMessageAdvancedControl.Location = new System.Drawing.Point(3, 3);
            this.dataElementEventMessageAdvancedControl.Margin = new System.Windows.Forms.Padding(4);
            this.dataElementEventMessageAdvancedControl.Name = "dataElementEventMessageAdvancedControl";
            this.dataElementEventMessageAdvancedControl.Size = new System.Drawing.Size(485, 307);
            this.dataElementEventMessageAdvancedControl.TabIndex = 0;
            // 
            // DataElementEventMessageDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.DataElementEventMessageTab);
            this.Name = "DataElementEventMessageDialog";
            this.Controls.SetChildIndex(this.DataElementEventMessageTab, 0);
            this.DataElementEventMessageTab.ResumeLayout(false);
            this.dataElementEventMessageGeneralTab.ResumeLayout(false);
            this.dataElementEventMessageAdvancedTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private TabControl DataElementEventMessageTab;
        private TabPage dataElementEventMessageGeneralTab;
        private TabPage dataElementEventMessageAdvancedTab;
        private Advanced dataElementEventMessageAdvancedControl;
        private DataElementEventMessageGeneralControl dataElementEventMessageGeneralControl;
    }
}
