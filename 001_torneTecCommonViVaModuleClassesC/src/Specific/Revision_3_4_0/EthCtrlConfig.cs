using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>
	/// Configuration of the individual controller
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("EthCtrlConfig")]
	[System.ComponentModel.Description("Configuration of the individual controller")]
	[UUID("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
	[ShortName("EthCtrlConfig")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.TOP_CONTAINER)]
	public class EthCtrlConfig : ContainerBase, IEthCtrlConfig
	{
		#region private members

		private Parameter<bool> _EthCtrlEnableMii;
		private Parameter<bool> _EthCtrlEnableRxInterrupt;
		private Parameter<bool> _EthCtrlEnableTxInterrupt;
		private Parameter<long> _EthCtrlIdx;
		private Parameter<EnumEthCtrlMacLayerSpeed?> _EthCtrlMacLayerSpeed;
		private Parameter<EnumEthCtrlMacLayerType> _EthCtrlMacLayerType;
		private Parameter<string> _EthCtrlPhyAddress;
		private Container<EthCtrlConfigEgress> _EthCtrlConfigEgress;
		private Container<EthCtrlConfigIngress> _EthCtrlConfigIngress;
		private Containers<EthDemEventParameterRefs, IEthDemEventParameterRefs> _EthDemEventParameterRefs;

		#endregion

		#region Constructors

		public EthCtrlConfig()
		{
			_init();
		}

		public EthCtrlConfig(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		#endregion

		#region public members

		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Enables / Disables Media Independent Interface (MII) for transceiver access")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.USER_DEFINED)]
		public bool EthCtrlEnableMii
		{
			get { return _EthCtrlEnableMii.GetValue(); }
			set { _EthCtrlEnableMii.SetValue(value); }
		}

		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Enables / Disables receive interrupt")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.USER_DEFINED)]
		public bool EthCtrlEnableRxInterrupt
		{
			get { return _EthCtrlEnableRxInterrupt.GetValue(); }
			set { _EthCtrlEnableRxInterrupt.SetValue(value); }
		}

		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Enables / Disables transmit interrupt")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.USER_DEFINED)]
		public bool EthCtrlEnableTxInterrupt
		{
			get { return _EthCtrlEnableTxInterrupt.GetValue(); }
			set { _EthCtrlEnableTxInterrupt.SetValue(value); }
		}

		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Specifies the instance ID of the configured controller.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.USER_DEFINED)]
		public long EthCtrlIdx
		{
			get { return _EthCtrlIdx.GetValue(); }
			set { _EthCtrlIdx.SetValue(value); }
		}

		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Defines the baud rate of the MAC layer.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerSpeed")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION_PARAM)]
		[PropertyType(EnumPropertyType.USER_DEFINED)]
		public EnumEthCtrlMacLayerSpeed? EthCtrlMacLayerSpeed
		{
			get { return _EthCtrlMacLayerSpeed.GetValue(); }
			set { _EthCtrlMacLayerSpeed.SetValue(value); }
		}

		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Defines the MAC layer type of the ethernet controller.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION_PARAM)]
		[PropertyType(EnumPropertyType.USER_DEFINED)]
		public EnumEthCtrlMacLayerType EthCtrlMacLayerType
		{
			get { return _EthCtrlMacLayerType.GetValue(); }
			set { _EthCtrlMacLayerType.SetValue(value); }
		}

		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.USER_DEFINED)]
		public string EthCtrlPhyAddress
		{
			get { return _EthCtrlPhyAddress.GetValue(); }
			set { _EthCtrlPhyAddress.SetValue(value); }
		}

		[System.ComponentModel.Category("EthCtrlConfigEgress")]
		[System.ComponentModel.Description("Configuration of one Ethernet controler egress behavior.")]
		[UUID("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
		[ShortName("EthCtrlConfigEgress")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
		[PropertyType(EnumPropertyType.PREDEFINED)]
		[System.ComponentModel.Browsable(false)]
		public IEthCtrlConfigEgress EthCtrlConfigEgress
		{
			get { return _EthCtrlConfigEgress.Item; }
		}

		[System.ComponentModel.Category("EthCtrlConfigIngress")]
		[System.ComponentModel.Description("Configuration of one Ethernet controler ingress behavior.")]
		[UUID("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
		[ShortName("EthCtrlConfigIngress")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
		[PropertyType(EnumPropertyType.PREDEFINED)]
		[System.ComponentModel.Browsable(false)]
		public IEthCtrlConfigIngress EthCtrlConfigIngress
		{
			get { return _EthCtrlConfigIngress.Item; }
		}

		[System.ComponentModel.Category("EthDemEventParameterRefs")]
		[System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
		[UUID("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
		[ShortName("EthDemEventParameterRefs")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
		[PropertyType(EnumPropertyType.PREDEFINED)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<IEthDemEventParameterRefs> EthDemEventParameterRefs
		{
			get { return _EthDemEventParameterRefs; }
		}

		#endregion

		#region private helper methods

		private void _init()
		{
			_EthCtrlEnableMii = new Parameter<bool>(this, "EthCtrlEnableMii");
			_EthCtrlEnableRxInterrupt = new Parameter<bool>(this, "EthCtrlEnableRxInterrupt");
			_EthCtrlEnableTxInterrupt = new Parameter<bool>(this, "EthCtrlEnableTxInterrupt");
			_EthCtrlIdx = new Parameter<long>(this, "EthCtrlIdx");
			_EthCtrlMacLayerSpeed = new Parameter<EnumEthCtrlMacLayerSpeed?>(this, "EthCtrlMacLayerSpeed");
			_EthCtrlMacLayerType = new Parameter<EnumEthCtrlMacLayerType>(this, "EthCtrlMacLayerType");
			_EthCtrlPhyAddress = new Parameter<string>(this, "EthCtrlPhyAddress");
			_EthCtrlConfigEgress = new Container<EthCtrlConfigEgress>(this);
			_EthCtrlConfigIngress = new Container<EthCtrlConfigIngress>(this);
			_EthDemEventParameterRefs = new Containers<EthDemEventParameterRefs, IEthDemEventParameterRefs>(this, false);
		}

		#endregion

		#region member overrides

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static readonly ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("EthCtrlEnableMii", EnumPropertyType.USER_DEFINED, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii" }),
			new ContainerPropertyInformation("EthCtrlEnableRxInterrupt", EnumPropertyType.USER_DEFINED, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt" }),
			new ContainerPropertyInformation("EthCtrlEnableTxInterrupt", EnumPropertyType.USER_DEFINED, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt" }),
			new ContainerPropertyInformation("EthCtrlIdx", EnumPropertyType.USER_DEFINED, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx" }),
			new ContainerPropertyInformation("EthCtrlMacLayerSpeed", EnumPropertyType.USER_DEFINED, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerSpeed" }),
			new ContainerPropertyInformation("EthCtrlMacLayerType", EnumPropertyType.USER_DEFINED, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType" }),
			new ContainerPropertyInformation("EthCtrlPhyAddress", EnumPropertyType.USER_DEFINED, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress" }),
			new ContainerPropertyInformation("EthCtrlConfigEgress", EnumPropertyType.PREDEFINED, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress" }),
			new ContainerPropertyInformation("EthCtrlConfigIngress", EnumPropertyType.PREDEFINED, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress" }),
			new ContainerPropertyInformation("EthDemEventParameterRefs", EnumPropertyType.PREDEFINED, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs" })
		};

		#endregion

		#region explicit IModuleContainer (overrides)

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}

		#endregion
	}
}
