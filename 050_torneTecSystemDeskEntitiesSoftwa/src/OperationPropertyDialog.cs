/*
 * Property dialog for an OperationPart with a General tab and an Advanced tab, built on
 * OperationPropertyControl. Its Additional overrides route the container, change handler, data
 * objects and binding source passed to them into the two tab controls. The Advanced tab receives
 * these through its CustomAttribute part and its author binding. The DataObjects setter also
 * accepts an OperationValue in the first slot and swaps in the OperationPart it targets before
 * passing the list to the base. IsValid is true only when both tabs are valid.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ClientServer;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// OperationProperty Dialog.
    /// </summary>
    internal class OperationPropertyDialog : OperationPropertyControl
    {
        private System.ComponentModel.IContainer components = null;
        private TabControl tabOperationDialog;
        private TabPage pageGeneral;
        private TabPage pageAdvanced;
        private OperationGeneral operationGeneral;
        private Advanced advanced;

        /// <summary>
        /// OperationPropertyDialog constructor.
        /// </summary>
        public OperationPropertyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bind to data source additional components.
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            //Bind to datasources of the components on the additional Tabs.
            if (editableEntity != null)
            {
                // This runs only when an entity is being edited: the Advanced tab binds its author
                // field to the base's bindingSource, and then the dialog listens to the entity's
                // PropertyChanged.
                advanced.BindingToAuthor(bindingSource);
                editableEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Editable_PropertyChanged);
            }
        }

        /// <summary>
        /// Sets the container.
        /// </summary>
        protected override void AdditionalContainerObjects(object value)
        {
            //redirect the setting container process to the values of here used components.
            operationGeneral.ContainerObject = value;
            // The Advanced tab gets the container through its CustomAttribute part rather than
            // directly.
            advanced.CustomAttribute.ContainerObject = value;
        }

        /// <summary>
        /// Sets the data source on the tab and sub controls
        /// </summary>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            //redirect the setting data change process to the values of here used components.
            operationGeneral.DataChanged = value;
            advanced.CustomAttribute.DataChanged = value;
        }

        /// <summary>
        /// Sets the data source object list.
        /// </summary>
        protected override void AdditionalDataObjects(IList value)
        {
            //Assigns the old values to the list components on the sub controls.
            operationGeneral.DataObjects = value;
            (editableEntity.CustomFileAttributesGui as IEntityList).ShallowCopyOfChilds();

            // Each custom attribute list gets ShallowCopyOfChilds just before it is assigned to
            // its grid on the Advanced tab, file attributes first and then string attributes.
            advanced.CustomAttribute.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
            (editableEntity.CustomStringAttributesGui as IEntityList).ShallowCopyOfChilds();
            advanced.CustomAttribute.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;
            
        }

        /// <summary>
        /// Gets or Sets the data source object list.
        /// </summary>
        public override IList DataObjects
        {
            set
            {
                // A null list is ignored: objectList keeps its old value and the base is not
                // updated.
                if (value != null)
                {
                    objectList = value;

                    // An empty list is stored in objectList but never reaches base.DataObjects;
                    // only the first element decides what happens.
                    if (objectList.Count > 0)
                    {
                        if (objectList[0] is OperationPart)
                        {
                            base.DataObjects = objectList;
                        }
                        else if (objectList[0] is OperationValue)
                        {
                            // objectList is the caller's own list, so the first element is
                            // replaced in place: [value v] with v.OperationEntityPartTarget = part
                            // p becomes [p] before it reaches the base. A value without a target,
                            // or a first element of any other type, leaves the base untouched.
                            OperationValue opVal = (OperationValue)objectList[0];
                            if (opVal.OperationEntityPartTarget != null)
                            {
                                objectList[0] = opVal.OperationEntityPartTarget;
                                base.DataObjects = objectList;
                            }
                        }
                    }

                }
                

            }
        }

        /// <summary>
        /// Determins wheter the entered values are valid or not.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // Because && short-circuits, advanced.IsValid is not read when the General tab is
                // already invalid.
                return operationGeneral.IsValid && advanced.IsValid;
            }
        }

        /// <summary>
        /// Releases used ressources.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationPropertyDialog));
            this.tabOperationDialog = new System.Windows.Forms.TabControl();
            this.pageGeneral = new System.Windows.Forms.TabPage();
            this.operationGeneral = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.OperationGeneral();
            this.pageAdvanced = new System.Windows.Forms.TabPage();
            this.advanced = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.tabOperationDialog.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.pageAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabOperationDialog
            // 
            resources.ApplyResources(this.tabOperationDialog, "tabOperationDialog");
            this.tabOperationDialog.Controls.Add(this.pageGeneral);
            this.tabOperationDialog.Controls.Add(this.pageAdvanced);
            this.tabOperationDialog.Name = "tabOperationDialog";
            this.tabOperationDialog.SelectedIndex = 0;
            this.tabOperationDialog.Tag = "730";
            // 
            // pageGeneral
            // 
            this.pageGeneral.Controls.Add(this.operationGeneral);
            resources.ApplyResources(this.pageGeneral, "pageGeneral");
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Tag = "380";
            this.pageGeneral.UseVisualStyleBackColor = true;
            // 
            // operationGeneral
            // 
            resources.ApplyResources(this.operationGeneral, "operationGeneral");
            this.operationGeneral.ContainerObject = null;
            this.operationGeneral.DataChanged = null;
            this.operationGeneral.DataObjects = null;
            this.operationGeneral.Name = "operationGeneral";
            // 
            // pageAdvanced
            // 
            this.pageAdvanced.Controls.Add(this.advanced);
            resources.ApplyResources(this.pageAdvanced, "pageAdvanced");
            this.pageAdvanced.Name = "pageAdvanced";
            this.pageAdvanced.Tag = "361";
            this.pageAdvanced.UseVisualStyleBackColor = true;
            // 
            // advanced
            // 
            resources.ApplyResources(this.advanced, "advanced");
            this.advanced.DataChanged = null;
            this.advanced.DataObjects = null;
            this.advanced.Name = "advanced";
            // 
            // OperationPropertyDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabOperationDialog);
            this.Name = "OperationPropertyDialog";
            this.Controls.SetChildIndex(this.tabOperationDialog, 0);
            this.tabOperationDialog.ResumeLayout(false);
            this.pageGeneral.ResumeLayout(false);
            this.pageAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
