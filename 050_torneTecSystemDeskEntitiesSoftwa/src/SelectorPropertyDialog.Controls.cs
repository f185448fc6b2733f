using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Provides the possibility to append new tab pages (e.g. ports) to the basic properties
	/// dialog for software components.
	/// </summary>
	internal class SelectorPropertyDialog:PropertiesBaseControlSelector
	{
		#region Declarations

		private System.ComponentModel.IContainer components;
		private TabControl tabSelector;
		private TabPage tabSelectorGeneral;
		private TabPage tabPort;
		private TabPage tabClientServer;
		private TabPage tabSenderReceiver;
		private TabPage tabModeSwitch;
		private TabPage tabAdvanced;
		private SelectorGeneral selectorGeneral;
		private Advanced advanced;
		private Ports ports;
		private MappingSenderReceiver mappingSenderReceiver;
		private MappingClientServer mappingClientServer;
		private MappingModeSwitch mappingModeSwitch;
		#endregion

		#region Constructor

		/// <summary>
		/// For the Windows form designer.
		/// </summary>
		public SelectorPropertyDialog()
		{
			InitializeComponent();
		}
		#endregion

		#region Basic Implementations

		/// <summary>
		/// manage the adding of new user control (tab pages) to the common dialog 
		/// to control the port collection of the parent class.
		/// </summary>
		protected override void AdditionalBindToDataSources()
		{
			// The author binding and the event registration are skipped when there is no
			// editable entity.
			if (this.editableEntity != null)
			{
				this.advanced.BindingToAuthor(this.bindingSource);

				// Register PropertyChanged event handler of the softwareComponentType
				this.editableEntity.PropertyChanged +=
					new System.ComponentModel.PropertyChangedEventHandler(this.Editable_PropertyChanged);
			}
			// A port change makes the three mapping grids reload so they list the current ports.
			this.ports.Entity += new EntityChangedDelegate(this.EntityChanged);
		}

		private void EntityChanged(object sender, EntityArgs e)
		{
			this.mappingSenderReceiver.RefreshGrid();
			this.mappingClientServer.RefreshGrid();
			this.mappingModeSwitch.RefreshGrid();

		}

		/// <summary>
		/// Overwrites the abstract method to append controls to the common dialog designed for
		/// software components:
		/// Set the data objects of the following user controls:
		/// tabSelectorGeneral, tabPort
		/// </summary>
		/// <param name="value">
		/// The expected objects here are SoftwareComponentTypes or DataComponents.
		/// </param>
		protected override void AdditionalDataObjects(IList value)
		{
			// The General, Ports and mapping tabs receive data only when AssemblyPortsGui exists;
			// otherwise they keep their earlier objects.
			if ( value != null && this.editableEntity != null) 
			{
				// creates a new shallow copy of this entity list. This permit to manipulate it without affecting the original EntityList
				if (((SoftwareComponentType) this.editableEntity).AssemblyPortsGui != null)
				{
					((SoftwareComponentType) this.editableEntity).AssemblyPortsGui.ShallowCopyOfChilds();

					if (this.editableEntity.InterfaceDelegations != null)
					{
						this.editableEntity.InterfaceDelegations.ShallowCopyOfChilds();
					}

					// copies the AssemblyPortsGui list to a new list
					List<object> tmpObject = new List<object>();
					// Ports receives a one-element list whose only item is the port collection
					// itself, not the ports.
					tmpObject.Add(((SoftwareComponentType) this.editableEntity).AssemblyPortsGui);
					this.ports.DataObjects = tmpObject;
					// The same selection list goes to the General and the three mapping tabs, and
					// SelectorGeneral binds only its first item.
					this.selectorGeneral.DataObjects = value;
					this.mappingSenderReceiver.DataObjects = value;
					this.mappingClientServer.DataObjects = value;
					this.mappingModeSwitch.DataObjects = value;
				}
				// creates a new shallow copy of this entity list. This permit to manipulate it without affecting the original EntityList
				if (this.editableEntity.CustomFileAttributesGui != null && this.editableEntity.CustomStringAttributesGui != null)
				{
					// The advanced attribute editors receive data only when both custom attribute
					// lists exist.
					this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
					this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();


					// Assigns the value to the editable object for the user controls
					this.advanced.CustomAttribute.StringAttributes.DataObjects = this.editableEntity.CustomStringAttributesGui;
					this.advanced.CustomAttribute.CustomFileAttribute.DataObjects = this.editableEntity.CustomFileAttributesGui;
				}
			}
		}

		/// <summary>
		/// Sets the container object to all needed user controls
		/// </summary>
		/// <param name="value">the container object</param>
		protected override void AdditionalContainerObjects(object value)
		{
			// Only the Ports tab and the custom attribute editor receive the container; the
			// mapping tabs keep the null set in the designer.
			this.ports.ContainerObject = value;
			this.advanced.CustomAttribute.ContainerObject = value;
		}

		/// <summary>
		/// Passes the data changed handler to all user controls.
		/// </summary>
		/// <param name="value">the data changed handler</param>
		protected override void AdditionalDataChanged(System.EventHandler value)
		{
			this.mappingSenderReceiver.DataChanged = value;
			this.mappingClientServer.DataChanged = value;
			this.mappingModeSwitch.DataChanged = value;
			this.selectorGeneral.DataChanged = value;
			this.ports.DataChanged = value;
			this.advanced.DataChanged = value;
		}
		#endregion

		#region IpropertyUserControl
		/// <summary>
		/// Set/Get the selected data object of the component.
		/// </summary>
		public override System.Collections.IList DataObjects
		{
			get
			{
				return this.objectList;
			}
			set
			{
				IList tmp = value;
				if (tmp == null)
				{
					return;
				}
				// An empty list is ignored like null, so the previous selection stays bound and
				// GetObjects never sees an empty list.
				if (tmp.Count  < 1)
				{
					return;
				}

				// GetObjects runs before the base setter, so whatever it prepares is in place when
				// the base triggers the additional binding steps.
				this.GetObjects(tmp);
				base.DataObjects = tmp;
			}
		}

		/// <summary>
		/// Shows whether the control is valid or not.
		/// </summary>
		public override bool IsValid
		{
			get
			{
				// The Advanced tab takes no part in validation; the dialog is valid only when all
				// five other tabs are.
				if (this.selectorGeneral.IsValid && this.mappingClientServer.IsValid
					&& this.mappingModeSwitch.IsValid && this.mappingSenderReceiver.IsValid
					&& this.ports.IsValid)
				{
					return true;
				}

				return false;
			}
		}

		/// <summary>
		/// If the user control is apply to support multiedit in MultiEdit dialog or not.
		/// </summary>
		public bool SupportsMultiEdit
		{
			// in Iteration 4 NOT possible
			get { return false; }
		}
		#endregion

		#region IPropertiesBaseControl

		/// <summary>
		/// Save upcoming changes in external objects. (copy the values to the entity objects).
		/// </summary>
		public override void Apply()
		{
			// Every grid is refreshed before the delegations are cleared, and all three mappings
			// write back only after the clear, so the rebuilt list holds just the mappings in the
			// grids.
			this.mappingSenderReceiver.MappingApplyRefreshGrid();
			this.mappingClientServer.MappingApplyRefreshGrid();
			this.mappingModeSwitch.MappingApplyRefreshGrid();
			// Clearing here drops every existing delegation; one that appears in no mapping grid
			// is not restored.
			this.editableEntity.InterfaceDelegations.Clear();
			this.mappingSenderReceiver.MappingApply();
			this.mappingClientServer.MappingApply();
			this.mappingModeSwitch.MappingApply();
			// The base apply runs last, after the delegation list has been rebuilt.
			base.Apply();
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectorPropertyDialog));
			this.tabSelector = new System.Windows.Forms.TabControl();
			this.tabSelectorGeneral = new System.Windows.Forms.TabPage();
			this.selectorGeneral = new SelectorGeneral();
			this.tabPort = new System.Windows.Forms.TabPage();
			this.ports = new Ports();
			this.tabSenderReceiver = new System.Windows.Forms.TabPage();
			this.mappingSenderReceiver = new MappingSenderReceiver();
			this.tabClientServer = new System.Windows.Forms.TabPage();
			this.mappingClientServer = new MappingClientServer();
			this.tabModeSwitch = new System.Windows.Forms.TabPage();
			this.mappingModeSwitch = new MappingModeSwitch();
			this.tabAdvanced = new System.Windows.Forms.TabPage();
			this.advanced = new Advanced();
			this.tabSelector.SuspendLayout();
			this.tabSelectorGeneral.SuspendLayout();
			this.tabPort.SuspendLayout();
			this.tabSenderReceiver.SuspendLayout();
			this.tabClientServer.SuspendLayout();
			this.tabModeSwitch.SuspendLayout();
			this.tabAdvanced.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabSelector
			// 
			this.tabSelector.Controls.Add(this.tabSelectorGeneral);
			this.tabSelector.Controls.Add(this.tabPort);
			this.tabSelector.Controls.Add(this.tabSenderReceiver);
			this.tabSelector.Controls.Add(this.tabClientServer);
			this.tabSelector.Controls.Add(this.tabModeSwitch);
			this.tabSelector.Controls.Add(this.tabAdvanced);
			resources.ApplyResources(this.tabSelector, "tabSelector");
			this.tabSelector.Name = "tabSelector";
			this.tabSelector.SelectedIndex = 0;
			this.tabSelector.Tag = "730";
			// 
			// tabSelectorGeneral
			// 
			this.tabSelectorGeneral.Controls.Add(this.selectorGeneral);
			resources.ApplyResources(this.tabSelectorGeneral, "tabSelectorGeneral");
			this.tabSelectorGeneral.Name = "tabSelectorGeneral";
			this.tabSelectorGeneral.Tag = "490";
			this.tabSelectorGeneral.UseVisualStyleBackColor = true;
			// 
			// selectorGeneral
			// 
			this.selectorGeneral.DataChanged = null;
			this.selectorGeneral.DataObjects = null;
			resources.ApplyResources(this.selectorGeneral, "selectorGeneral");
			this.selectorGeneral.Name = "selectorGeneral";
			// 
			// tabPort
			// 
			this.tabPort.Controls.Add(this.ports);
			resources.ApplyResources(this.tabPort, "tabPort");
			this.tabPort.Name = "tabPort";
			this.tabPort.Tag = "441";
			this.tabPort.UseVisualStyleBackColor = true;
			// 
			// ports
			// 
			this.ports.ContainerObject = null;
			this.ports.DataChanged = null;
			this.ports.DataObjects = null;
			resources.ApplyResources(this.ports, "ports");
			this.ports.Entity = null;
			this.ports.Name = "ports";
			// 
			// tabSenderReceiver
			// 
			this.tabSenderReceiver.Controls.Add(this.mappingSenderReceiver);
			resources.ApplyResources(this.tabSenderReceiver, "tabSenderReceiver");
			this.tabSenderReceiver.Name = "tabSenderReceiver";
			this.tabSenderReceiver.Tag = "492";
			this.tabSenderReceiver.UseVisualStyleBackColor = true;
			// 
			// mappingSenderReceiver
			// 
			this.mappingSenderReceiver.ContainerObject = null;
			this.mappingSenderReceiver.DataChanged = null;
			this.mappingSenderReceiver.DataObjects = null;
			resources.ApplyResources(this.mappingSenderReceiver, "mappingSenderReceiver");
			this.mappingSenderReceiver.Name = "mappingSenderReceiver";
			// 
			// tabClientServer
			// 
			this.tabClientServer.Controls.Add(this.mappingClientServer);
			resources.ApplyResources(this.tabClientServer, "tabClientServer");
			this.tabClientServer.Name = "tabClientServer";
			this.tabClientServer.Tag = "493";
			this.tabClientServer.UseVisualStyleBackColor = true;
			// 
			// mappingClientServer
			// 
			this.mappingClientServer.ContainerObject = null;
			this.mappingClientServer.DataChanged = null;
			this.mappingClientServer.DataObjects = null;
			resources.ApplyResources(this.mappingClientServer, "mappingClientServer");
			this.mappingClientServer.Name = "mappingClientServer";
			// 
			// tabModeSwitch
			// 
			this.tabModeSwitch.Controls.Add(this.mappingModeSwitch);
			resources.ApplyResources(this.tabModeSwitch, "tabModeSwitch");
			this.tabModeSwitch.Name = "tabModeSwitch";
			this.tabModeSwitch.Tag = "494";
			this.tabModeSwitch.UseVisualStyleBackColor = true;
			// 
			// mappingModeSwitch
			// 
			this.mappingModeSwitch.ContainerObject = null;
			this.mappingModeSwitch.DataChanged = null;
			this.mappingModeSwitch.DataObjects = null;
			resources.ApplyResources(this.mappingModeSwitch, "mappingModeSwitch");
			this.mappingModeSwitch.Name = "mappingModeSwitch";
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
			// this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabSelector);
			this.Name = "SelectorPropertyDialog";
			this.Controls.SetChildIndex(this.tabSelector, 0);
			this.tabSelector.ResumeLayout(false);
			this.tabSelectorGeneral.ResumeLayout(false);
			this.tabPort.ResumeLayout(false);
			this.tabSenderReceiver.ResumeLayout(false);
			this.tabClientServer.ResumeLayout(false);
			this.tabModeSwitch.ResumeLayout(false);
			this.tabAdvanced.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
