namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    #pragma warning disable 1591
    
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

	#region interface definitions

	#region Containers

    /// <summary>
	/// Configuration of the individual controller
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category ("EthCtrlConfig"), 
	 Description("Configuration of the individual controller")]
	[UUIDAttribute("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e"),
	ShortNameAttribute("EthCtrlConfig"),
	LowerMultiplicityAttribute("1"),
	UpperMultiplicityAttribute(""),
	DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig"), Browsable(false),
	ContainerTypeAttribute(EnumContainerType.StructuralElement)]
	public class EthCtrlConfig : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, IEthCtrlConfig
	{
		// parameter attributes
		private Parameter<bool> _EthCtrlEnableMii;
		private Parameter<bool> _EthCtrlEnableRxInterrupt;
		private Parameter<bool> _EthCtrlEnableTxInterrupt;
		private Parameter<long> _EthCtrlIdx;
		private Parameter<EnumEthCtrlMacLayerType> _EthCtrlMacLayerType;
		private Parameter<string> _EthCtrlPhyAddress;

		// containers
		private Container<EthCtrlConfigEgress> _EthCtrlConfigEgress;
		private Container<EthCtrlConfigIngress> _EthCtrlConfigIngress;
		private Containers<EthDemEventParameterRefs, IEthDemEventParameterRefs> _EthDemEventParameterRefs;

		#region constructors
		/// <summary>
		/// Constructor used for registration
		/// </summary>
		public EthCtrlConfig ()
		{
            _init ();
		}
		
		/// <summary>
		/// Constructor used for generation
		/// </summary>
		public EthCtrlConfig (IContainerHome parent, string name)
			:base(parent, name)
		{
            _init ();
		}
		#endregion
		
		#region properties
		/// <summary>
		/// Enables / Disables Media Independent Interface (MII) for transceiver access
		/// </summary>
		[Category ("EthCtrlConfig"), 
		 Description("Enables / Disables Media Independent Interface (MII) for transceiver access")]
		[DefaultValue ("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Standard)]		
		public bool EthCtrlEnableMii
		{
			get { return _EthCtrlEnableMii.GetValue(); }
			set { _EthCtrlEnableMii.SetValue(value); }
		}
		
		/// <summary>
		/// Enables / Disables receive interrupt
		/// </summary>
		[Category ("EthCtrlConfig"), 
		 Description("Enables / Disables receive interrupt")]
		[DefaultValue ("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Standard)]		
		public bool EthCtrlEnableRxInterrupt
		{
			get { return _EthCtrlEnableRxInterrupt.GetValue(); }
			set { _EthCtrlEnableRxInterrupt.SetValue(value); }
		}
		
		/// <summary>
		/// Enables / Disables transmit interrupt
		/// </summary>
		[Category ("EthCtrlConfig"), 
		 Description("Enables / Disables transmit interrupt")]
		[DefaultValue ("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Standard)]		
		public bool EthCtrlEnableTxInterrupt
		{
			get { return _EthCtrlEnableTxInterrupt.GetValue(); }
			set { _EthCtrlEnableTxInterrupt.SetValue(value); }
		}
		
		/// <summary>
		/// Specifies the instance ID of the configured controller.
		/// </summary>
		[Category ("EthCtrlConfig"), 
		 Description("Specifies the instance ID of the configured controller.")]
		[DefaultValue ("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(true)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Standard)]		
		public long EthCtrlIdx
		{
			get { return _EthCtrlIdx.GetValue(); }
			set { _EthCtrlIdx.SetValue(value); }
		}
		
		/// <summary>
		/// Defines the MAC layer type of the ethernet controller.
		/// </summary>
		[Category ("EthCtrlConfig"), 
		 Description("Defines the MAC layer type of the ethernet controller.")]
		[DefaultValue ("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.Standard)]		
		public EnumEthCtrlMacLayerType EthCtrlMacLayerType
		{
			get { return _EthCtrlMacLayerType.GetValue(); }
			set { _EthCtrlMacLayerType.SetValue(value); }
		}
		
		/// <summary>
		/// Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.
		/// </summary>
		[Category ("EthCtrlConfig"), 
		 Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
		[DefaultValue ("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.Standard)]		
		public string EthCtrlPhyAddress
		{
			get { return _EthCtrlPhyAddress.GetValue(); }
			set { _EthCtrlPhyAddress.SetValue(value); }
		}
		
		
		/// <summary>
		/// Configuration of one Ethernet controler egress behavior.
		/// </summary>
		[Category ("EthCtrlConfigEgress"), 
		 Description("Configuration of one Ethernet controler egress behavior.")]
		[UUIDAttribute("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f"),
		ShortNameAttribute("EthCtrlConfigEgress"),
		LowerMultiplicityAttribute("1"),
		UpperMultiplicityAttribute("1"),
		DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress"),
		PropertyType(EnumPropertyType.ModeDeclarationGroupPrototype), Browsable(false)]
		public IEthCtrlConfigEgress EthCtrlConfigEgress
		{
			get { return _EthCtrlConfigEgress.Item; }
		}
		
		/// <summary>
		/// Configuration of one Ethernet controler ingress behavior.
		/// </summary>
		[Category ("EthCtrlConfigIngress"), 
		 Description("Configuration of one Ethernet controler ingress behavior.")]
		[UUIDAttribute("DSECUC:b847b050-603d-4894-8abe-1896e28365a9"),
		ShortNameAttribute("EthCtrlConfigIngress"),
		LowerMultiplicityAttribute("1"),
		UpperMultiplicityAttribute("1"),
		DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress"),
		PropertyType(EnumPropertyType.ModeDeclarationGroupPrototype), Browsable(false)]
		public IEthCtrlConfigIngress EthCtrlConfigIngress
		{
			get { return _EthCtrlConfigIngress.Item; }
		}
		
		/// <summary>
		/// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
		/// </summary>
		[Category ("EthDemEventParameterRefs"), 
		 Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
		[UUIDAttribute("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b"),
		ShortNameAttribute("EthDemEventParameterRefs"),
		LowerMultiplicityAttribute("0"),
		UpperMultiplicityAttribute("1"),
		DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs"),
		PropertyType(EnumPropertyType.ModeDeclarationGroupPrototype), Browsable(false)]
		public IContainers<IEthDemEventParameterRefs> EthDemEventParameterRefs
		{
			get { return _EthDemEventParameterRefs; }
		}
		
		#endregion // properties

        private void _init()
        {
            _EthCtrlEnableMii = new Parameter<bool>(this, "EthCtrlEnableMii");
            _EthCtrlEnableRxInterrupt = new Parameter<bool>(this, "EthCtrlEnableRxInterrupt");
            _EthCtrlEnableTxInterrupt = new Parameter<bool>(this, "EthCtrlEnableTxInterrupt");
            _EthCtrlIdx = new Parameter<long>(this, "EthCtrlIdx");
            _EthCtrlMacLayerType = new Parameter<EnumEthCtrlMacLayerType>(this, "EthCtrlMacLayerType");
            _EthCtrlPhyAddress = new Parameter<string>(this, "EthCtrlPhyAddress");

            _EthCtrlConfigEgress = new Container<EthCtrlConfigEgress>(this);
            _EthCtrlConfigIngress = new Container<EthCtrlConfigIngress>(this);
            _EthDemEventParameterRefs = new Containers<EthDemEventParameterRefs, IEthDemEventParameterRefs>(this, false);
		}
		
        #region IContainerBase Members

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        {
            new ContainerPropertyInformation("EthCtrlEnableMii", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii" }),
            new ContainerPropertyInformation("EthCtrlEnableRxInterrupt", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt" }),
            new ContainerPropertyInformation("EthCtrlEnableTxInterrupt", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt" }),
            new ContainerPropertyInformation("EthCtrlIdx", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx" }),
            new ContainerPropertyInformation("EthCtrlMacLayerType", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType" }),
            new ContainerPropertyInformation("EthCtrlPhyAddress", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress" }),
            new ContainerPropertyInformation("EthCtrlConfigEgress", EnumPropertyType.ModeDeclarationGroupPrototype, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress" }),
            new ContainerPropertyInformation("EthCtrlConfigIngress", EnumPropertyType.ModeDeclarationGroupPrototype, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress" }),
            new ContainerPropertyInformation("EthDemEventParameterRefs", EnumPropertyType.ModeDeclarationGroupPrototype, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs" })
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
        { 
            return propertyInformation; 
        }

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

	#endregion // Containers
	
	#endregion // interface definitions

	#pragma warning restore
}
