/*
 * Holds one CAN controller baud rate configuration as a container in an ECU configuration tree. It
 * keeps five integer settings and an optional collection of CAN FD bit timing sub-containers. Each
 * integer property reads and writes through its own Parameter<Int64> object, which both
 * constructors create via _init and which is owned by this container. A static table lists the
 * seven property names with their definition paths for callers that enumerate properties.
 * IModuleContainer members are implemented explicitly and pass straight through to ContainerBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	/// <summary>
	/// This container contains bit timing related configuration parameters of the CAN controller(s).
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanControllerBaudrateConfig")]
	[Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
	[UUIDAttribute("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
	[ShortNameAttribute("CanControllerBaudrateConfig")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.Normal_Container)]
	public class CanControllerBaudrateConfig : ContainerBase, ICanControllerBaudrateConfig
	{
		/// <summary>
		/// Builds a container with no parent or name; _init still runs, so every property accessor
		/// has a backing object to use.
		/// </summary>
		public CanControllerBaudrateConfig() : base()
		{
			// Runs after the base constructor, so this is already a ContainerBase when it is
			// passed as the owner of each parameter.
			_init();
		}
		
		/// <summary>
		/// Attaches the new container under parent with the given name through ContainerBase, then
		/// creates the same parameters as the parameterless constructor.
		/// </summary>
		public CanControllerBaudrateConfig(IContainerHome parent, string name) : base(parent, name)
		{
			// Both constructors must call _init; without it every getter and setter below would
			// dereference a null field.
			_init();
		}
		
		/// <summary>
		/// Stays null until _init replaces it; the public property holds no value of its own.
		/// </summary>
		private Parameter<Int64> _CanControllerBaudRate = null;
		/// <summary>
		/// Specifies the baudrate of the controller in kbps.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies the baudrate of the controller in kbps.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("2000")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Undefined)]
		public Int64 CanControllerBaudRate
		{
			get
			{
				// Whatever the Parameter object holds is returned, so two reads with no write in
				// between give the same value.
				return _CanControllerBaudRate.GetValue();
			}
			set
			{
				// Passes the value on unchanged; the 0 to 2000 kbps range in the attributes is not
				// checked here.
				_CanControllerBaudRate.SetValue(value);
			}
		}
		
		/// <summary>
		/// The only parameter that _init gives a starting value, so a new instance reads 0 before
		/// any write, matching its default attribute.
		/// </summary>
		private Parameter<Int64> _CanControllerBaudRateConfigID = null;
		/// <summary>
		/// Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.")]
		[DefaultValueAttribute("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Undefined)]
		public Int64 CanControllerBaudRateConfigID
		{
			get
			{
				// Reads the stored ID; the attributes allow 0 to 65535.
				return _CanControllerBaudRateConfigID.GetValue();
			}
			set
			{
				// Writes through to the parameter object, which keeps the value for later reads.
				_CanControllerBaudRateConfigID.SetValue(value);
			}
		}
		
		/// <summary>
		/// The propagation, phase and jump width fields follow the same pattern, each with a 0 to
		/// 255 attribute range and no initial value set in _init.
		/// </summary>
		private Parameter<Int64> _CanControllerPropSeg = null;
		/// <summary>
		/// Specifies propagation delay in time quantas.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies propagation delay in time quantas.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Undefined)]
		public Int64 CanControllerPropSeg
		{
			get
			{
				return _CanControllerPropSeg.GetValue();
			}
			set
			{
				// This setter, like those for Seg1, Seg2 and SyncJumpWidth, stores each value on
				// its own with no cross-check against the others.
				_CanControllerPropSeg.SetValue(value);
			}
		}
		
		private Parameter<Int64> _CanControllerSeg1 = null;
		/// <summary>
		/// Specifies phase segment 1 in time quantas.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies phase segment 1 in time quantas.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Undefined)]
		public Int64 CanControllerSeg1
		{
			get
			{
				return _CanControllerSeg1.GetValue();
			}
			set
			{
				_CanControllerSeg1.SetValue(value);
			}
		}
		
		private Parameter<Int64> _CanControllerSeg2 = null;
		/// <summary>
		/// Specifies phase segment 2 in time quantas.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies phase segment 2 in time quantas.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Undefined)]
		public Int64 CanControllerSeg2
		{
			get
			{
				return _CanControllerSeg2.GetValue();
			}
			set
			{
				_CanControllerSeg2.SetValue(value);
			}
		}
		
		private Parameter<Int64> _CanControllerSyncJumpWidth = null;
		/// <summary>
		/// Specifies the synchronization jump width for the controller in time quantas.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies the synchronization jump width for the controller in time quantas.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Undefined)]
		public Int64 CanControllerSyncJumpWidth
		{
			get
			{
				return _CanControllerSyncJumpWidth.GetValue();
			}
			set
			{
				_CanControllerSyncJumpWidth.SetValue(value);
			}
		}
		
		/// <summary>
		/// Collection of optional CAN FD sub-containers; the attributes allow zero or one entry.
		/// </summary>
		private Containers<CanControllerFdBaudrateConfig,ICanControllerFdBaudrateConfig> _CanControllerFdBaudrateConfig = null;
		/// <summary>
		/// This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.
		/// </summary>
		[Category("CanControllerFdBaudrateConfig")]
		[Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
		[UUIDAttribute("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
		[ShortNameAttribute("CanControllerFdBaudrateConfig")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
		[PropertyType(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<ICanControllerFdBaudrateConfig> CanControllerFdBaudrateConfig
		{
			get
			{
				// Returns the same collection instance created in _init, so callers add or remove
				// entries on it rather than replacing it.
				return _CanControllerFdBaudrateConfig;
			}
		}
		
		/// <summary>
		/// Creates every backing object, named to match its public property so the name strings
		/// line up with the entries in propertyInformation.
		/// </summary>
		private void _init()
		{
			// Passing this makes the container the owner of the parameter.
			_CanControllerBaudRate = new Parameter<Int64>(this,"CanControllerBaudRate");
			_CanControllerBaudRateConfigID = new Parameter<Int64>(this,"CanControllerBaudRateConfigID");
			// Sets the ID to 0 at once, matching its DefaultValueAttribute; the other parameters
			// have empty defaults and get no value here.
			_CanControllerBaudRateConfigID.SetValue(0);
			_CanControllerPropSeg = new Parameter<Int64>(this,"CanControllerPropSeg");
			_CanControllerSeg1 = new Parameter<Int64>(this,"CanControllerSeg1");
			_CanControllerSeg2 = new Parameter<Int64>(this,"CanControllerSeg2");
			_CanControllerSyncJumpWidth = new Parameter<Int64>(this,"CanControllerSyncJumpWidth");
			// Created with this as owner; the false argument is passed through to Containers
			// unchanged.
			_CanControllerFdBaudrateConfig = new Containers<CanControllerFdBaudrateConfig,ICanControllerFdBaudrateConfig>(this,false);
		}
		
		/// <summary>
		/// Describes this container's properties to generic code that walks containers without
		/// knowing the concrete type.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			// Returns the one static array, so every instance and every caller shares it.
			return propertyInformation;
		}
		
		/// <summary>
		/// Seven entries in the same order as the properties above; six are Undefined value
		/// parameters and the last is marked Container for the FD sub-container collection.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
		    new ContainerPropertyInformation("CanControllerBaudRate",EnumPropertyType.Undefined,new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate"}),
		    new ContainerPropertyInformation("CanControllerBaudRateConfigID",EnumPropertyType.Undefined,new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID"}),
		    new ContainerPropertyInformation("CanControllerPropSeg",EnumPropertyType.Undefined,new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg"}),
		    new ContainerPropertyInformation("CanControllerSeg1",EnumPropertyType.Undefined,new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1"}),
		    new ContainerPropertyInformation("CanControllerSeg2",EnumPropertyType.Undefined,new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2"}),
		    new ContainerPropertyInformation("CanControllerSyncJumpWidth",EnumPropertyType.Undefined,new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth"}),
		    new ContainerPropertyInformation("CanControllerFdBaudrateConfig",EnumPropertyType.Container,new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig"})
		};
		
		/// <summary>
		/// Interface method Acknowledges the set name request.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
		    // The explicit interface member forwards to ContainerBase, so a rename through
		    // IModuleContainer behaves the same as one made on the base class.
		    base.SetName(name);
		}
		
		/// <summary>
		/// Interface method Checks if the given name setting is possible.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
		    // Reports whether the rename is allowed without applying it; the result comes from
		    // ContainerBase.
		    return base.CheckSetName(name);
		}
		
		/// <summary>
		/// Interface property Returns the definition reference of the item.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				// Gives the base definition reference, which may differ from the class-level
				// DefinitionRef attribute.
				return base.DefinitionReference;
			}
		}
		
		/// <summary>
		/// Interface property Returns or sets the description of the container instance.
		/// </summary>
		string IModuleContainer.Description 
		{
		    get
		    {
		        // Reads the description kept by ContainerBase; this class stores none of its own.
		        return base.Description;
		    }
		    set
		    {
		        // Writes to the base description, so reads through the interface and through the
		        // base class agree.
		        base.Description = value;
		    }
		}
	}
}
