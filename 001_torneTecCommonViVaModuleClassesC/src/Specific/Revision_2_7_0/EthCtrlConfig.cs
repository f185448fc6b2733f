using System;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using VIVA = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("EthCtrlConfig")]
	[System.ComponentModel.Description("Configuration of the individual controller")]
	[UUID("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
	[ShortName("EthCtrlConfig")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.ParamConfContainerDef)]
	public class EthCtrlConfig: ContainerBase, VIVA.IEthCtrlConfig
	{
		public EthCtrlConfig()
			: base()
		{
			_init();
		}
	
		public EthCtrlConfig(IContainerHome parent, String name)
			: base(parent, name)
		{
			_init();
		}
	
		private Parameter<bool> _EthCtrlEnableMii;
	
		/// <summary>
		/// Enables / Disables Media Independent Interface (MII) for transceiver access
		/// </summary>
		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Enables / Disables Media Independent Interface (MII) for transceiver access")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool EthCtrlEnableMii
		{
			get
			{
				return _EthCtrlEnableMii.GetValue();
			}
			set
			{
				_EthCtrlEnableMii.SetValue(value);
			}
		}
		
		
		private Parameter<bool> _EthCtrlEnableRxInterrupt;
	
		/// <summary>
		/// Enables / Disables receive interrupt
		/// </summary>
		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Enables / Disables receive interrupt")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool EthCtrlEnableRxInterrupt
		{
			get
			{
				return _EthCtrlEnableRxInterrupt.GetValue();
			}
			set
			{
				_EthCtrlEnableRxInterrupt.SetValue(value);
			}
		}
		
		
		private Parameter<bool> _EthCtrlEnableTxInterrupt;
	
		/// <summary>
		/// Enables / Disables transmit interrupt
		/// </summary>
		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Enables / Disables transmit interrupt")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool EthCtrlEnableTxInterrupt
		{
			get
			{
				return _EthCtrlEnableTxInterrupt.GetValue();
			}
			set
			{
				_EthCtrlEnableTxInterrupt.SetValue(value);
			}
		}
		
		
		private Parameter<Int64> _EthCtrlIdx;
	
		/// <summary>
		/// Specifies the instance ID of the configured controller.
		/// </summary>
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
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Parameter)]
		public Int64 EthCtrlIdx
		{
			get
			{
				return _EthCtrlIdx.GetValue();
			}
			set
			{
				_EthCtrlIdx.SetValue(value);
			}
		}
		
		
		private Parameter<VIVA.EnumEthCtrlMacLayerType> _EthCtrlMacLayerType;
	
		/// <summary>
		/// Defines the MAC layer type of the ethernet controller.
		/// </summary>
		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Defines the MAC layer type of the ethernet controller.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Parameter)]
		public VIVA.EnumEthCtrlMacLayerType EthCtrlMacLayerType
		{
			get
			{
				return _EthCtrlMacLayerType.GetValue();
			}
			set
			{
				_EthCtrlMacLayerType.SetValue(value);
			}
		}
		
		
		private Parameter<string> _EthCtrlPhyAddress;
	
		/// <summary>
		/// Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.
		/// </summary>
		[System.ComponentModel.Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.String)]
		[PropertyType(EnumPropertyType.Parameter)]
		public string EthCtrlPhyAddress
		{
			get
			{
				return _EthCtrlPhyAddress.GetValue();
			}
			set
			{
				_EthCtrlPhyAddress.SetValue(value);
			}
		}
		
		
		private Container<EthCtrlConfigEgress> _EthCtrlConfigEgress;
	
		/// <summary>
		/// Configuration of one Ethernet controler egress behavior.
		/// </summary>
		[System.ComponentModel.Category("EthCtrlConfigEgress")]
		[System.ComponentModel.Description("Configuration of one Ethernet controler egress behavior.")]
		[UUID("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
		[ShortName("EthCtrlConfigEgress")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
		[PropertyType(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public VIVA.IEthCtrlConfigEgress EthCtrlConfigEgress
		{
			get
			{
				return _EthCtrlConfigEgress.Item;
			}
		}
	
	
		private Container<EthCtrlConfigIngress> _EthCtrlConfigIngress;
	
		/// <summary>
		/// Configuration of one Ethernet controler ingress behavior.
		/// </summary>
		[System.ComponentModel.Category("EthCtrlConfigIngress")]
		[System.ComponentModel.Description("Configuration of one Ethernet controler ingress behavior.")]
		[UUID("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
		[ShortName("EthCtrlConfigIngress")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
		[PropertyType(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public VIVA.IEthCtrlConfigIngress EthCtrlConfigIngress
		{
			get
			{
				return _EthCtrlConfigIngress.Item;
			}
		}
	
	
		private Containers<EthDemEventParameterRefs, VIVA.IEthDemEventParameterRefs> _EthDemEventParameterRefs;
	
		/// <summary>
		/// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
		/// </summary>
		[System.ComponentModel.Category("EthDemEventParameterRefs")]
		[System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
		[UUID("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
		[ShortName("EthDemEventParameterRefs")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
		[PropertyType(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<VIVA.IEthDemEventParameterRefs> EthDemEventParameterRefs
		{
			get
			{
				return _EthDemEventParameterRefs;
			}
		}
	    
	
	
		private void _init()
		{
			_EthCtrlEnableMii = new Parameter<bool>(this, "EthCtrlEnableMii");
			_EthCtrlEnableRxInterrupt = new Parameter<bool>(this, "EthCtrlEnableRxInterrupt");
			_EthCtrlEnableTxInterrupt = new Parameter<bool>(this, "EthCtrlEnableTxInterrupt");
			_EthCtrlIdx = new Parameter<Int64>(this, "EthCtrlIdx");
			_EthCtrlMacLayerType = new Parameter<VIVA.EnumEthCtrlMacLayerType>(this, "EthCtrlMacLayerType");
			_EthCtrlPhyAddress = new Parameter<string>(this, "EthCtrlPhyAddress");
			_EthCtrlConfigEgress = new Container<EthCtrlConfigEgress>(this);
			_EthCtrlConfigIngress = new Container<EthCtrlConfigIngress>(this);
			_EthDemEventParameterRefs = new Containers<EthDemEventParameterRefs, VIVA.IEthDemEventParameterRefs>(this, false);
		}
	
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("EthCtrlEnableMii", EnumPropertyType.Parameter 
				, new String[] { 
					"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii"
				}
			)
			, new ContainerPropertyInformation("EthCtrlEnableRxInterrupt", EnumPropertyType.Parameter 
				, new String[] { 
					"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt"
				}
			)
			, new ContainerPropertyInformation("EthCtrlEnableTxInterrupt", EnumPropertyType.Parameter 
				, new String[] { 
					"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt"
				}
			)
			, new ContainerPropertyInformation("EthCtrlIdx", EnumPropertyType.Parameter 
				, new String[] { 
					"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx"
				}
			)
			, new ContainerPropertyInformation("EthCtrlMacLayerType", EnumPropertyType.Parameter 
				, new String[] { 
					"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType"
				}
			)
			, new ContainerPropertyInformation("EthCtrlPhyAddress", EnumPropertyType.Parameter 
				, new String[] { 
					"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress"
				}
			)
			, new ContainerPropertyInformation("EthCtrlConfigEgress", EnumPropertyType.Container
				,  new String[] { 
					"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress"
				}
			)
			, new ContainerPropertyInformation("EthCtrlConfigIngress", EnumPropertyType.Container
				,  new String[] { 
					"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress"
				}
			)
			, new ContainerPropertyInformation("EthDemEventParameterRefs", EnumPropertyType.Container
				,  new String[] { 
					"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs"
				}
			)
		};
	
		void IModuleContainer.SetName(String name)
		{
			base.SetName(name);
		}
		bool IModuleContainer.CheckSetName(String name)
		{
			return base.CheckSetName(name);
		}
		String IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		String IModuleContainer.Description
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
