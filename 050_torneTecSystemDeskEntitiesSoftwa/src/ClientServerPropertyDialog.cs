/*
 * Edits one client/server interface type through four tabbed sub-controls for general data,
 * operations, application errors and advanced attributes. Setting DataObjects resolves the first
 * selected item, which may be the type itself, an interface part or an interface value, to its
 * owning type and passes a one-element list holding that type to the base control. The Additional
 * overrides give the sub-controls the shared change handler, the container object and lists of
 * shallow-copied child entities. Switching tabs refreshes the operations grid, and the dialog is
 * valid only when every sub-control is valid.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core; 
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using static torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Implements the main content control for the ClientServerInterfaceType propery dialog.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    internal class ClientServerPropertyDialog : ClientServerPropertyControl
    {
        #region Private Fields

        /// <summary>
        /// Holds the list last assigned to DataObjects; GetRealEntity reads only its first element.
        /// </summary>
        private IList originalClientServerList;
        /// <summary>
        /// Set only when the first selected item is an interface value.
        /// </summary>
        private ClientServerInterfaceValue originalClientServerInterfaceValue;
        /// <summary>
        /// The type that is actually edited, resolved by GetRealEntity from whichever kind of item
        /// was selected.
        /// </summary>
        private ClientServerInterfaceType originalClientServerInterfaceType;
        /// <summary>
        /// Set only when the first selected item is an interface part.
        /// </summary>
        private ClientServerInterfacePart originalClientServerInterfacePart;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Its SelectedIndexChanged event refreshes the operations grid.
        /// </summary>
        private TabControl tabClientServerPropertyDialog;
        private TabPage pageGeneral;
        private TabPage pageOperations;
        private TabPage pageApplicationErrors;
        private TabPage pageAdvanced;
        /// <summary>
        /// Each of the four sub-controls edits one aspect of the entity and sits on its own tab
        /// page.
        /// </summary>
        private Advanced clientServerAdvanced;
        private ClientServerOperations clientServerOperations;
        private ClientServerApplicationErrors clientServerApplicationErrors;
        private ClientServerGeneral clientServerGeneral;
        #endregion
        #region Construction
        /// <summary>
        /// Constructs this instance.
        /// </summary>
        public ClientServerPropertyDialog()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Binds the advanced tab's author field to the shared binding source and subscribes to the
        /// edited entity's property changes; nothing is bound while no entity is set.
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            if (this.editableEntity != null)
            {
                this.clientServerAdvanced.BindingToAuthor(bindingSource);
                this.editableEntity.PropertyChanged +=new PropertyChangedEventHandler(Editable_PropertyChanged);
            }
        }
        /// <summary>
        /// <see cref="PropertiesBaseControl{T}"/>
        /// </summary>
        /// <param name="value">The value to subscribe.</param>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            // Every sub-control receives the same handler, so a change on any tab reaches one
            // subscriber; the operations grid also forwards each operation's PropertyChanged to
            // it.
            this.clientServerGeneral.DataChanged = value;
            this.clientServerOperations.DataChanged = value;
            this.clientServerApplicationErrors.DataChanged = value;
            this.clientServerAdvanced.DataChanged = value;
        }

        /// <summary>
        /// <see cref="PropertiesBaseControl{T}"/>
        /// </summary>
        /// <param name="value">The value to subscribe.</param>
        protected override void AdditionalContainerObjects(object value)
        {
            // Only the operations grid and the custom attribute part receive the container; the
            // operations grid queries it as a service provider for the dialog manager that opens
            // an operation's properties.
            this.clientServerOperations.ContainerObject = value;
            this.clientServerAdvanced.CustomAttribute.ContainerObject = value;
        }

        /// <summary>
        /// <see cref="PropertiesBaseControl{T}"/>
        /// </summary>
        /// <param name="value">The value to subscribe.</param>
        protected override void AdditionalDataObjects(IList value)
        {
            // A null list leaves every sub-control with the data it already had.
            if (value != null)
            {
                //General
                this.clientServerGeneral.DataObjects = value;
                
                //Error List
                this.editableEntity.PossibleErrors.ShallowCopyOfChilds();
                // ShallowCopyOfChilds runs on the error list before binding, so the errors tab
                // works on the list's contents after that call.
                this.clientServerApplicationErrors.DataObjects = this.editableEntity.PossibleErrors;

                //Operation List
                this.editableEntity.OperationInterfaceElementsGui.ShallowCopyOfChilds();

                // SetObjectReferencesToShallowCopies
                foreach (OperationPart op in this.editableEntity.OperationInterfaceElementsGui)
                {
                    // The operation list was just shallow-copied, so each operation's error
                    // references are passed its own possible-errors list together with the
                    // entity's copied error list.
                    op.SetObjectReferencesToShallowCopies(op.OperationEntityType.PossibleErrors,this.editableEntity.PossibleErrors);
                }
                // Assigning the list makes the grid hook ListChanged and every operation's
                // PropertyChanged and rebuild its wrapper rows.
                this.clientServerOperations.DataObjects = this.editableEntity.OperationInterfaceElementsGui;

                //Advanced
                this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();
                ((CustomAttributesBase)this.clientServerAdvanced.CustomAttribute.StringAttributes).DataObjects =
                    this.editableEntity.CustomStringAttributesGui;
                // File attributes are copied and bound the same way as the string attributes
                // above.
                this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
                ((CustomAttributesBase)this.clientServerAdvanced.CustomAttribute.CustomFileAttribute).DataObjects =
                    this.editableEntity.CustomFileAttributesGui;
            }
        }
        /// <summary>
        /// A type is used as it is, a part yields its owning type, and a value yields the type of
        /// its target part; any other kind of item leaves the resolved type field as it was.
        /// </summary>
        private void GetRealEntity()
        {
            if (this.originalClientServerList[0] is ClientServerInterfaceType)
            {
                this.originalClientServerInterfaceType =
                    (ClientServerInterfaceType)this.originalClientServerList[0];
            }
            else if (this.originalClientServerList[0] is ClientServerInterfacePart)
            {
                this.originalClientServerInterfacePart =
                    (ClientServerInterfacePart)this.originalClientServerList[0];

                this.originalClientServerInterfaceType =
                    this.originalClientServerInterfacePart.ClientServerEntityType;
            }
            else if (this.originalClientServerList[0] is ClientServerInterfaceValue)
            {
                this.originalClientServerInterfaceValue =
                    (ClientServerInterfaceValue)this.originalClientServerList[0];

                this.originalClientServerInterfaceType =
                    this.originalClientServerInterfaceValue.ClientServerInterfaceEntityPartTarget.ClientServerEntityType;
            }
        }
        /// <summary>
        /// Method to update the error reference targets within the shallow 
        /// copied entities of the GUI. For the fact of that the shallow copy mechanism
        /// does not work correctly for object references. The object
        /// references are invalid targets or null references.
        /// </summary>
        /// <param name="applicationErrorList">
        /// Holds the application error list which is the equivalent to the 
        /// original object tree. 
        /// </param>
        private void UpdateApplicationErrors(IEntityList<ApplicationError> applicationErrorList)
        {
            // For each operation the current error references are saved, its possible-errors list
            // is reset, and each saved reference at index i is matched by target against
            // applicationErrorList. A match at index j updates entry i from the entity's
            // PossibleErrors at the same j; for example, a reference targeting
            // applicationErrorList[2] makes entry i take PossibleErrors[2]. The two lists must
            // therefore hold matching errors in the same order.
            foreach (OperationPart operationElement in this.editableEntity.OperationInterfaceElementsGui)
            {
                // get all object references 
                ObjectReferenceList errorElementReferences = new ObjectReferenceList(Guid.Empty);
                // The references are collected first because the list they come from is reset
                // below.
                foreach (ObjectReference errorElementReference in operationElement.OperationEntityType.PossibleErrors)
                {
                    errorElementReferences.Add(errorElementReference);
                }

                // reset the possible errors list to shallow copies of existing application errors
                operationElement.OperationEntityType.PossibleErrors.ShallowCopyOfChilds();

                // update all object references
                for (int i = 0; i < errorElementReferences.Count; i++)
                {
                    // References that are no longer alive are skipped and keep whatever the reset
                    // left at index i.
                    ObjectReference errorElementReference = errorElementReferences[i];

                    // set object references to the relevant targets 
                    if (errorElementReference.IsAlive)
                    {
                        for (int j = 0; j < applicationErrorList.Count; j++)
                        {
                            ApplicationError applicationError = applicationErrorList[j];

                            if (errorElementReference.Target == applicationError)
                            {
                                operationElement.OperationEntityType.PossibleErrors[i].Update(
                                    this.editableEntity.PossibleErrors[j]);

                                // Only the first matching application error is used for this
                                // reference.
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion

#region Events
        /// <summary>
        /// Refreshes the operations grid on every tab switch so its rows re-read the wrapped
        /// operations after edits on other tabs.
        /// </summary>
        private void TabClientServer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.clientServerOperations.RefreshGrid();
        }
#endregion

        #region Public and Internal Properties

        /// <summary>
        /// Returns the base data, which is the one-element list with the resolved type, not the
        /// list that was assigned.
        /// </summary>
        public override IList DataObjects
        {
            get
            {
                return base.DataObjects;
            }
            set
            {
                // The assigned list is kept even when null or empty, but only a non-empty list
                // whose first item resolves to a type reaches the base control.
                this.originalClientServerList = value;
                if ((this.originalClientServerList != null) &&
                    (this.originalClientServerList.Count > 0))
                {
                    GetRealEntity();
                    if (this.originalClientServerInterfaceType != null)
                    {
                        List<Object> list = new List<Object>();
                        list.Add(this.originalClientServerInterfaceType);
                        base.DataObjects = list;
                    }
                }
            }
        }
        /// <summary>
        /// The &amp;&amp; chain stops at the first sub-control that reports itself invalid.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return this.clientServerGeneral.IsValid &&
                    this.clientServerOperations.IsValid &&
                    this.clientServerApplicationErrors.IsValid &&
                    this.clientServerAdvanced.IsValid;
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds components registered with it; child controls are disposed by
            // the base control.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ClientServerPropertyDialog));
            this.pageAdvanced = new TabPage();
            this.clientServerAdvanced = new Advanced();
            this.pageApplicationErrors = new TabPage();
            this.clientServerApplicationErrors = new ClientServerApplicationErrors();
            this.pageOperations = new TabPage();
            this.clientServerOperations = new ClientServerOperations();
            this.pageGeneral = new TabPage();
            this.clientServerGeneral = new ClientServerGeneral();
            this.tabClientServerPropertyDialog = new TabControl();
            this.pageAdvanced.SuspendLayout();
            this.pageApplicationErrors.SuspendLayout();
            this.pageOperations.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.tabClientServerPropertyDialog.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageAdvanced
            // 
            this.pageAdvanced.Controls.Add(this.clientServerAdvanced);
            resources.ApplyResources(this.pageAdvanced, "pageAdvanced");
            this.pageAdvanced.Name = "pageAdvanced";
            this.pageAdvanced.Tag = "361";
            this.pageAdvanced.UseVisualStyleBackColor = true;
            // 
            // clientServerAdvanced
            // 
            this.clientServerAdvanced.DataChanged = null;
            this.clientServerAdvanced.DataObjects = null;
            resources.ApplyResources(this.clientServerAdvanced, "clientServerAdvanced");
            this.clientServerAdvanced.Name = "clientServerAdvanced";
            // 
            // pageApplicationErrors
            // 
            this.pageApplicationErrors.Controls.Add(this.clientServerApplicationErrors);
            resources.ApplyResources(this.pageApplicationErrors, "pageApplicationErrors");
            this.pageApplicationErrors.Name = "pageApplicationErrors";
            this.pageApplicationErrors.Tag = "312";
            this.pageApplicationErrors.UseVisualStyleBackColor = true;
            // 
            // clientServerApplicationErrors
            // 
            this.clientServerApplicationErrors.ContainerObject = null;
            this.clientServerApplicationErrors.DataChanged = null;
            this.clientServerApplicationErrors.DataObjects = null;
            resources.ApplyResources(this.clientServerApplicationErrors, "clientServerApplicationErrors");
            this.clientServerApplicationErrors.Name = "clientServerApplicationErrors";
            // 
            // pageOperations
            // 
            this.pageOperations.Controls.Add(this.clientServerOperations);
            resources.ApplyResources(this.pageOperations, "pageOperations");
            this.pageOperations.Name = "pageOperations";
            this.pageOperations.Tag = "311";
            this.pageOperations.UseVisualStyleBackColor = true;
            // 
            // clientServerOperations
            // 
            this.clientServerOperations.ContainerObject = null;
            this.clientServerOperations.DataChanged = null;
            this.clientServerOperations.DataObjects = null;
            resources.ApplyResources(this.clientServerOperations, "clientServerOperations");
            this.clientServerOperations.Name = "clientServerOperations";
            // 
            // pageGeneral
            // 
            this.pageGeneral.Controls.Add(this.clientServerGeneral);
            resources.ApplyResources(this.pageGeneral, "pageGeneral");
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Tag = "310";
            this.pageGeneral.UseVisualStyleBackColor = true;
            // 
            // clientServerGeneral
            // 
            this.clientServerGeneral.DataChanged = null;
            this.clientServerGeneral.DataObjects = null;
            resources.ApplyResources(this.clientServerGeneral, "clientServerGeneral");
            this.clientServerGeneral.Name = "clientServerGeneral";
            // 
            // tabClientServerPropertyDialog
            // 
            this.tabClientServerPropertyDialog.Controls.Add(this.pageGeneral);
            this.tabClientServerPropertyDialog.Controls.Add(this.pageOperations);
            this.tabClientServerPropertyDialog.Controls.Add(this.pageApplicationErrors);
            this.tabClientServerPropertyDialog.Controls.Add(this.pageAdvanced);
            resources.ApplyResources(this.tabClientServerPropertyDialog, "tabClientServerPropertyDialog");
            this.tabClientServerPropertyDialog.Name = "tabClientServerPropertyDialog";
            this.tabClientServerPropertyDialog.SelectedIndex = 0;
            this.tabClientServerPropertyDialog.Tag = "730";
            this.tabClientServerPropertyDialog.SelectedIndexChanged += new System.EventHandler(this.TabClientServer_SelectedIndexChanged);
            // 
            // ClientServerPropertyDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabClientServerPropertyDialog);
            this.Name = "ClientServerPropertyDialog";
            this.Controls.SetChildIndex(this.tabClientServerPropertyDialog, 0);
            this.pageAdvanced.ResumeLayout(false);
            this.pageApplicationErrors.ResumeLayout(false);
            this.pageOperations.ResumeLayout(false);
            this.pageGeneral.ResumeLayout(false);
            this.tabClientServerPropertyDialog.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
