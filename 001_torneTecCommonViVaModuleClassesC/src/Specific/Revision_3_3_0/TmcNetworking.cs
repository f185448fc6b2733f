/*
 * Groups the ethernet controller entries of the target's network setup. It owns no parameters of
 * its own, only one Containers collection that _init creates with this container as owner. That
 * collection is typed on the concrete TmcEthernetController class but is handed out through the
 * ITmcEthernetController interface. The propertyInformation table lists this single sub container
 * with the ContainerDef kind and the same definition path that TmcEthernetController declares on
 * itself. The IModuleContainer members forward to ContainerBase.
 */
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Auto-generated C# wrapper class for the container ECUC-PARAM-CONF-CONTAINER-DEF
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("TmcNetworking")]
    [global::System.ComponentModel.Description("Specifies the network configuration of the target machine.")]
    [UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")] 
	[ShortNameAttribute("TmcNetworking")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")] 
	[System.ComponentModel.Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Dynamic)]
	public class TmcNetworking : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmcNetworking, IModuleContainer
	{
		/// <summary>
		/// The first type argument is the concrete class the collection holds; the second is the
		/// interface that callers see.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.TmcEthernetController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmcEthernetController> _TmcEthernetController;

		/// <summary>
		/// Initializes a new instance of the TmcNetworking class.
		/// </summary>
		public TmcNetworking()
		{
			// _init must run here as well, or the TmcEthernetController property would return
			// null.
			this._init();
		}
		
		/// <summary>
		/// Initializes a new instance of the TmcNetworking class.
		/// </summary>
		/// <param name="parent">Parent implementing IContainerHome which has this container as child</param>
		/// <param name="name">Name of this container</param>
		public TmcNetworking(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			// Runs after base(parent, name), so the collection is created with an already parented
			// container as its owner.
			this._init();
		}
		
		/// <summary>
		/// Gets/sets the sub container TmcEthernetController.
		/// </summary>
		/// <description>
		/// Configuration of the individual ethernet controller
		/// </description>
		[System.ComponentModel.Category("TmcEthernetController")]
        [System.ComponentModel.Description("Configuration of the individual ethernet controller")]
		[UUIDAttribute("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")] 
		[ShortNameAttribute("TmcEthernetController")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")] 
		[PropertyType(EnumPropertyType.ContainerDef)]
		[System.ComponentModel.Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmcEthernetController> TmcEthernetController
		{
			get
			{
				// There is only a getter, so callers cannot replace the collection. They work
				// through the returned IContainers instance, which is the same object on every
				// call.
				return this._TmcEthernetController;
			}
		}
		
		/// <summary>
		/// Initializes parameters and container references.
		/// </summary>
		private void _init()
		{
			// The collection is created once per instance, with this container as its owner and
			// false as its second argument.
			this._TmcEthernetController = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.TmcEthernetController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmcEthernetController> (this, false);
        }

		/// <summary>
		/// Returns the shared static one-entry array.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;

		/// <summary>
		/// Size 1 for one entry. Its kind is ContainerDef, unlike the Default kind used for plain
		/// parameters in TmcGeneral and TmcEthernetController.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[1]
		{
			new ContainerPropertyInformation("TmcEthernetController", EnumPropertyType.ContainerDef, new string[] { "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController" }),
		};

		/// <summary>
		/// Explicit interface member that only forwards to ContainerBase.SetName.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Returns ContainerBase's result for name unchanged.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Read-only through the interface, taken directly from ContainerBase.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Get and set both go to ContainerBase.Description; nothing is stored here.
		/// </summary>
		string IModuleContainer.Description
		{
			get
			{
				return base.Description;
			}
			set
			{
				base.Description = value;
			}
		}
	}
}
