/*
 * Holds the three settings of one ethernet controller entry and exposes them as typed properties.
 * Each property reads and writes through its own Parameter object, which _init creates against
 * this container. Both constructors call _init before anything else can touch those fields. A
 * static table describes the same three properties by name and definition path for code that
 * enumerates them generically. The explicit IModuleContainer members pass naming and description
 * calls straight to ContainerBase.
 */
using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Auto-generated C# wrapper class for the container ECUC-PARAM-CONF-CONTAINER-DEF
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("TmcEthernetController")]
    [global::System.ComponentModel.Description("Configuration of the individual ethernet controller")]
    [UUIDAttribute("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")] 
	[ShortNameAttribute("TmcEthernetController")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")] 
	[System.ComponentModel.Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Dynamic)]
	public class TmcEthernetController : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmcEthernetController, IModuleContainer
	{
		/// <summary>
		/// Each Parameter is built with this container and the property's name, the same name used
		/// in propertyInformation. The fields stay null until _init runs.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _TmcEthControllerIdx;
		private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumTmcEthMacLayerType> _TmcEthMacLayerType;
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _TmcEthPhysicalAddress;

		/// <summary>
		/// Initializes a new instance of the TmcEthernetController class.
		/// </summary>
		public TmcEthernetController()
		{
			// _init must run on this path as well; otherwise every property accessor would
			// dereference a null field and throw NullReferenceException.
			this._init();
		}
		
		/// <summary>
		/// Initializes a new instance of the TmcEthernetController class.
		/// </summary>
		/// <param name="parent">Parent implementing IContainerHome which has this container as child</param>
		/// <param name="name">Name of this container</param>
		public TmcEthernetController(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			// Runs after base(parent, name), so _init builds the Parameters on a container that
			// has already received its parent and name.
			this._init();
		}
		
		/// <summary>
		/// Gets/sets the parameter TmcEthControllerIdx.
		/// </summary>
		/// <description>
		/// The instance ID of the configured controller.
		/// </description>
		[System.ComponentModel.Category("TmcEthernetController")]
		[System.ComponentModel.Description("Specifies the instance ID of the configured controller.")]
		[System.ComponentModel.DefaultValue("0")] 
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Default)]
		public System.Int64 TmcEthControllerIdx
		{
			get
			{
				// The property keeps no copy of its own; every read asks the Parameter object.
				return _TmcEthControllerIdx.GetValue();
			}
			set
			{
				// This class applies no check of its own before handing the value to the
				// Parameter.
				_TmcEthControllerIdx.SetValue(value);
			}
		}
		
		/// <summary>
		/// Gets/sets the parameter TmcEthMacLayerType.
		/// </summary>
		/// <description>
		/// Defines the MAC layer type of the ethernet controller.
		/// </description>
		[System.ComponentModel.Category("TmcEthernetController")]
		[System.ComponentModel.Description("Defines the MAC layer type of the ethernet controller.")]
		[System.ComponentModel.DefaultValue("")] 
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType")]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.Default)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumTmcEthMacLayerType TmcEthMacLayerType
		{
			get
			{
				// The enum value comes straight from the Parameter, with no conversion here.
				return _TmcEthMacLayerType.GetValue();
			}
			set
			{
				_TmcEthMacLayerType.SetValue(value);
			}
		}
		
		/// <summary>
		/// Gets/sets the parameter TmcEthPhysicalAddress.
		/// </summary>
		/// <description>
		/// Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.
		/// </description>
		[System.ComponentModel.Category("TmcEthernetController")]
		[System.ComponentModel.Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
		[System.ComponentModel.DefaultValue("")] 
		[OriginAttribute("")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress")]
		[ParameterTypeAttribute(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.Default)]
		public System.String TmcEthPhysicalAddress
		{
			get
			{
				// Returns whatever string the Parameter holds. The MAC address is read and written
				// as text, and nothing in this class parses it into bytes.
				return _TmcEthPhysicalAddress.GetValue();
			}
			set
			{
				// The value goes through without any format or length check in this class, so a
				// string that is not 48 bits of address still reaches the Parameter.
				_TmcEthPhysicalAddress.SetValue(value);
			}
		}
		
		
		
		/// <summary>
		/// Initializes parameters and container references.
		/// </summary>
		private void _init()
		{
			// Only the index gets an explicit starting value, 0, which matches its DefaultValue
			// attribute. The MAC layer type and the physical address are left as their Parameter
			// constructors make them, in line with their empty DefaultValue attributes.
			this._TmcEthControllerIdx = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> (this, "TmcEthControllerIdx");
			this._TmcEthControllerIdx.SetValue(0);
			this._TmcEthMacLayerType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumTmcEthMacLayerType> (this, "TmcEthMacLayerType");
			this._TmcEthPhysicalAddress = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String> (this, "TmcEthPhysicalAddress");
        }

		/// <summary>
		/// Returns the shared static array itself, so every instance hands out the same three
		/// entries, in declaration order.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;

		/// <summary>
		/// The declared size of 3 must equal the number of initializers, or C# rejects the array,
		/// so adding a parameter means updating both the size and the entries.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[3]
		{
			new ContainerPropertyInformation("TmcEthControllerIdx", EnumPropertyType.Default, new string[] { "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx" }),
			new ContainerPropertyInformation("TmcEthMacLayerType", EnumPropertyType.Default, new string[] { "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType" }),
			new ContainerPropertyInformation("TmcEthPhysicalAddress", EnumPropertyType.Default, new string[] { "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress" }),
		};

		/// <summary>
		/// This explicit implementation is reachable only through an IModuleContainer reference,
		/// and it adds nothing to ContainerBase.SetName.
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
		/// Read-only through the interface; the value is whatever ContainerBase reports.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Both get and set go directly to ContainerBase.Description, so this container keeps no
		/// separate copy.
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
