/*
 * Shows a composition's properties as six tabs (general, ports, components, assembly connections,
 * delegation connections, advanced), each hosting its own child control. Setting DataObjects
 * normalizes the first element to a CompositionType and passes the list to the base class. The
 * base class then calls the Additional* overrides, which hand each child control its data,
 * container and change handler. The child controls share the editable entity's GUI collections.
 * When the components tab reports a removed component part, the assembly and delegation tabs drop
 * the connections that point to it. IsValid holds only while every tab is valid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Summary description for CompositionPropertyDialog.
    /// </summary>
    internal class CompositionPropertyDialog : PropertiesBaseControlComposition
    {

        /// <summary>
        /// Designer container; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabComposition;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabComponents;
        private System.Windows.Forms.TabPage tabAdvanced;
        private CompositionGeneral compositionGeneral;
        /// <summary>
        /// The components tab control, whose Entity event drives the connection cleanup in
        /// ComponentDeleted.
        /// </summary>
        private Components componenets;
        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced advanced;
        private System.Windows.Forms.TabPage tabAssembly;
        private System.Windows.Forms.TabPage tabDelegations;
        private AssemblyConnections assemblyConnections;
        private DelegationConnections delegationConnections;
        private System.Windows.Forms.TabPage tabPorts;
        private Ports ports;


        #region Constructor

        public CompositionPropertyDialog()
        {
            InitializeComponent();
        }
        #endregion
        #region Override
        /// <summary>
        /// Binds the advanced tab to the author and watches the entity only when an entity is being
        /// edited; the components tab's handler is subscribed regardless.
        /// </summary>
        protected override void AdditionalBindToDataSources()  
        {  
            if (editableEntity != null)
            {
                this.advanced.BindingToAuthor(bindingSource);
                editableEntity.PropertyChanged += new PropertyChangedEventHandler(this.Editable_PropertyChanged);       
            }
            // Subscribed outside the null check, so component removals reach the connection tabs
            // even when no entity is being edited.
            this.componenets.Entity += new EntityChangedDelegate(ComponentDeleted);
        }


        /// <summary>
        /// Acts only when the event carries a SoftwareComponentPart; other entity kinds and null
        /// are ignored.
        /// </summary>
        private void ComponentDeleted(object sender, EntityArgs e)
        {
            if (e.entity != null)
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart softwareComponentPart = e.entity as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart;
                if (softwareComponentPart != null)
                {
                    // Each connection tab searches and prunes its own list for connections bound
                    // to this part; the two calls do not depend on each other.
                    assemblyConnections.IsAssemblyConnetionEnityExits(softwareComponentPart);
                    delegationConnections.IsDelegationConnectionEnityExits(softwareComponentPart);
                }
            }        
        }  
  
        /// <summary>
        /// Runs only when both the list and the editable entity exist. Otherwise no child control
        /// receives new data and each keeps what it had.
        /// </summary>
        protected override void AdditionalDataObjects( IList value )  
        {  
            if ( ( null != value ) && ( null != editableEntity) )  
            {  
                // Each GUI collection is wrapped in a one-element list because the child controls
                // read element 0 of their DataObjects, as DelegationConnections does.
                List<Object> AssemblyPortValues = new List<Object>();
                // The editable entity is cast directly to SoftwareComponentType, so an entity of
                // another type throws InvalidCastException here.
                AssemblyPortValues.Add(((SoftwareComponentType)editableEntity).AssemblyPortsGui);
                List<Object> AssemblyConnectionvalues = new List<Object>();
                AssemblyConnectionvalues.Add(editableEntity.AssemblyConnectionsGui);
                List<Object> DelegationConnectionValues = new List<Object>();
                DelegationConnectionValues.Add(editableEntity.DelegationConnectionsGui);            
                //Setting the value to the controls
                this.compositionGeneral.DataObjects = value;          
                this.componenets.DataObjects = value;
                this.ports.DataObjects = AssemblyPortValues;
                this.assemblyConnections.DataObjects = AssemblyConnectionvalues;
                this.delegationConnections.DataObjects = DelegationConnectionValues;
                // Custom attributes are bound only when both lists exist; if either is null, the
                // advanced tab's attribute grids are left untouched.
                if (editableEntity.CustomFileAttributesGui != null && editableEntity.CustomStringAttributesGui != null)
                {
                    (editableEntity.CustomFileAttributesGui as torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList).ShallowCopyOfChilds();
                    (editableEntity.CustomStringAttributesGui as torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList).ShallowCopyOfChilds();
                    this.advanced.CustomAttribute.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;
                    this.advanced.CustomAttribute.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
                }
            }  
        }     
  
        /// <summary>
        /// Only the components, ports and assembly tabs and the advanced tab's custom attributes
        /// receive the container; the general and delegation tabs do not.
        /// </summary>
        protected override void AdditionalContainerObjects( object value )  
        {  
            this.componenets.ContainerObject = value;
            this.ports.ContainerObject = value;
            this.assemblyConnections.ContainerObject = value;
            this.advanced.CustomAttribute.ContainerObject = value;
        }     
  
        protected override void AdditionalDataChanged( EventHandler value )  
        {  
            // One handler is shared by all six child controls, so an edit on any tab is reported
            // through the same delegate.
            this.compositionGeneral.DataChanged = value;
            this.ports.DataChanged = value;
            this.componenets.DataChanged = value;
            this.delegationConnections.DataChanged = value;
            this.assemblyConnections.DataChanged = value;
            this.advanced.DataChanged = value;
        }

        /// <summary>
        /// Replaces element 0 of the given list in place with the CompositionType it refers to; the
        /// caller's list is modified.
        /// </summary>
        private void GetObjects(IList objectList)
        {
            CompositionType compositionType = null;
            if (objectList != null && objectList.Count > 0)
            {
                // The exact-type comparisons skip subclasses of CompositionValue and
                // CompositionPart, which fall through to the plain cast below.
                if ( objectList[0].GetType() == typeof( CompositionValue ) )
                {
                    // For a value, the type is reached through its target part: CompositionValue →
                    // CompositionEntityPartTarget → CompositionEntityType.
                    compositionType = ( objectList[0] as CompositionValue ).CompositionEntityPartTarget.CompositionEntityType;
                }
                else if(objectList[0].GetType() == typeof(CompositionPart))
                {
                    compositionType = ( objectList[0] as CompositionPart ).CompositionEntityType;
                }
                else
                {
                    // Yields null if the element is not a CompositionType, and that null is then
                    // stored as element 0.
                    compositionType = objectList[0] as CompositionType;
                }
                objectList[0] = compositionType;
            }
        }
        #endregion
        # region Properties
        /// <summary>
        /// The getter returns the inherited objectList that the base class keeps.
        /// </summary>
        public override IList DataObjects
        {
            get
            {
                return objectList;
            }
            set
            {
                IList objectList = value;
                // A null or empty list is ignored, so whatever was bound before stays bound.
                if (objectList != null && objectList.Count > 0)
                {
                    GetObjects(objectList);
                    base.DataObjects=objectList;
                }
            }
        }
        
        public override bool IsValid
        {
            get
            {
                // Combines the six tabs with short-circuit AND, so evaluation stops at the first
                // invalid tab.
                return (this.compositionGeneral.IsValid &&
                        this.ports.IsValid &&
                        this.componenets.IsValid &&
                        this.assemblyConnections.IsValid &&
                        this.delegationConnections.IsValid &&
                        this.advanced.IsValid
                );         
            }
        }
        #endregion
        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on explicit disposal, not from a finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompositionPropertyDialog));
            this.tabComposition = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.compositionGeneral = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.CompositionGeneral();
            this.tabPorts = new System.Windows.Forms.TabPage();
            this.ports = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Ports();
            this.tabComponents = new System.Windows.Forms.TabPage();
            this.componenets = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Components();
            this.tabAssembly = new System.Windows.Forms.TabPage();
            this.assemblyConnections = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.AssemblyConnections();
            this.tabDelegations = new System.Windows.Forms.TabPage();
            this.delegationConnections = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.DelegationConnections();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.advanced = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.tabComposition.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabPorts.SuspendLayout();
            this.tabComponents.SuspendLayout();
            this.tabAssembly.SuspendLayout();
            this.tabDelegations.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabComposition
            // 
            this.tabComposition.Controls.Add(this.tabGeneral);
            this.tabComposition.Controls.Add(this.tabPorts);
            this.tabComposition.Controls.Add(this.tabComponents);
            this.tabComposition.Controls.Add(this.tabAssembly);
            this.tabComposition.Controls.Add(this.tabDelegations);
            this.tabComposition.Controls.Add(this.tabAdvanced);
            resources.ApplyResources(this.tabComposition, "tabComposition");
            this.tabComposition.Name = "tabComposition";
            this.tabComposition.SelectedIndex = 0;
            this.tabComposition.Tag = "730";
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.compositionGeneral);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Tag = "450";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // compositionGeneral
            // 
            this.compositionGeneral.DataChanged = null;
            this.compositionGeneral.DataObjects = null;
            resources.ApplyResources(this.compositionGeneral, "compositionGeneral");
            this.compositionGeneral.Name = "compositionGeneral";
            // 
            // tabPorts
            // 
            this.tabPorts.Controls.Add(this.ports);
            resources.ApplyResources(this.tabPorts, "tabPorts");
            this.tabPorts.Name = "tabPorts";
            this.tabPorts.Tag = "441";
            this.tabPorts.UseVisualStyleBackColor = true;
            // 
            // ports
            // 
            this.ports.ContainerObject = null;
            this.ports.DataChanged = null;
            this.ports.DataObjects = null;
            resources.ApplyResources(this.ports, "ports");
            this.ports.Entity = null;
            this.ports.Name = "ports";
            this.ports.ShowTypeProperties = false;
            // 
            // tabComponents
            // 
            this.tabComponents.Controls.Add(this.componenets);
            resources.ApplyResources(this.tabComponents, "tabComponents");
            this.tabComponents.Name = "tabComponents";
            this.tabComponents.Tag = "451";
            this.tabComponents.UseVisualStyleBackColor = true;
            // 
            // componenets
            // 
            resources.ApplyResources(this.componenets, "componenets");
            this.componenets.ContainerObject = null;
            this.componenets.DataChanged = null;
            this.componenets.DataObjects = null;
            this.componenets.Entity = null;
            this.componenets.Name = "componenets";
            this.componenets.ShowTypeProperties = true;
            // 
            // tabAssembly
            // 
            this.tabAssembly.Controls.Add(this.assemblyConnections);
            resources.ApplyResources(this.tabAssembly, "tabAssembly");
            this.tabAssembly.Name = "tabAssembly";
            this.tabAssembly.Tag = "452";
            this.tabAssembly.UseVisualStyleBackColor = true;
            // 
            // assemblyConnections
            // 
            this.assemblyConnections.ContainerObject = null;
            this.assemblyConnections.DataChanged = null;
            this.assemblyConnections.DataObjects = null;
            resources.ApplyResources(this.assemblyConnections, "assemblyConnections");
            this.assemblyConnections.Entity = null;
            this.assemblyConnections.Name = "assemblyConnections";
            this.assemblyConnections.ShowTypeProperties = false;
            // 
            // tabDelegations
            // 
            this.tabDelegations.Controls.Add(this.delegationConnections);
            resources.ApplyResources(this.tabDelegations, "tabDelegations");
            this.tabDelegations.Name = "tabDelegations";
            this.tabDelegations.Tag = "453";
            this.tabDelegations.UseVisualStyleBackColor = true;
            // 
            // delegationConnections
            // 
            this.delegationConnections.ContainerObject = null;
            this.delegationConnections.DataChanged = null;
            this.delegationConnections.DataObjects = null;
            resources.ApplyResources(this.delegationConnections, "delegationConnections");
            this.delegationConnections.Entity = null;
            this.delegationConnections.Name = "delegationConnections";
            this.delegationConnections.ShowTypeProperties = false;
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.advanced);
            resources.ApplyResources(this.tabAdvanced, "tabAdvanced");
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Tag = "361";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // advanced
            // 
            this.advanced.DataChanged = null;
            this.advanced.DataObjects = null;
            resources.ApplyResources(this.advanced, "advanced");
            this.advanced.Name = "advanced";
            // 
            // CompositionPropertyDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabComposition);
            this.Name = "CompositionPropertyDialog";
            this.Controls.SetChildIndex(this.tabComposition, 0);
            this.tabComposition.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabPorts.ResumeLayout(false);
            this.tabComponents.ResumeLayout(false);
            this.tabAssembly.ResumeLayout(false);
            this.tabDelegations.ResumeLayout(false);
            this.tabAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
