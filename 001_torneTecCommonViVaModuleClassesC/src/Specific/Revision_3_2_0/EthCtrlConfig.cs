namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    /// <summary>
    /// Configuration of the individual controller
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
    [Category("EthCtrlConfig")]
    [Description("Configuration of the individual controller")]
    [ShortName("EthCtrlConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MODULE)]
    public class EthCtrlConfig : ContainerBase, IEthCtrlConfig
    {
        private Parameter<bool> _EthCtrlEnableMii;
        private Parameter<bool> _EthCtrlEnableRxInterrupt;
        private Parameter<bool> _EthCtrlEnableTxInterrupt;
        private Parameter<long> _EthCtrlIdx;
        private Parameter<EnumEthCtrlMacLayerType> _EthCtrlMacLayerType;
        private Parameter<string> _EthCtrlPhyAddress;
        private Container<EthCtrlConfigEgress> _EthCtrlConfigEgress;
        private Container<EthCtrlConfigIngress> _EthCtrlConfigIngress;
        private Containers<EthDemEventParameterRefs, IEthDemEventParameterRefs> _EthDemEventParameterRefs;
        
        /// <summary>
        /// Constructor of the container
        /// </summary>
        public EthCtrlConfig()
        {
            this._init();
        }
        
        /// <summary>
        /// Constructor of the container, build up with a parent and a name.
        /// </summary>
        /// <param name="parent">container home of this container.</param>
        /// <param name="name">name of the container.</param>
        public EthCtrlConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Enables / Disables Media Independent Interface (MII) for transceiver access
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Enables / Disables Media Independent Interface (MII) for transceiver access")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE)]
        public bool EthCtrlEnableMii
        {
            get
            {
                return this._EthCtrlEnableMii.GetValue();
            }
            set
            {
                this._EthCtrlEnableMii.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables / Disables receive interrupt
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Enables / Disables receive interrupt")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE)]
        public bool EthCtrlEnableRxInterrupt
        {
            get
            {
                return this._EthCtrlEnableRxInterrupt.GetValue();
            }
            set
            {
                this._EthCtrlEnableRxInterrupt.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables / Disables transmit interrupt
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Enables / Disables transmit interrupt")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE)]
        public bool EthCtrlEnableTxInterrupt
        {
            get
            {
                return this._EthCtrlEnableTxInterrupt.GetValue();
            }
            set
            {
                this._EthCtrlEnableTxInterrupt.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies the instance ID of the configured controller.
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Specifies the instance ID of the configured controller.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER_LABEL)]
        [PropertyType(EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE)]
        public long EthCtrlIdx
        {
            get
            {
                return this._EthCtrlIdx.GetValue();
            }
            set
            {
                this._EthCtrlIdx.SetValue(value);
            }
        }
        
        /// <summary>
        /// Defines the MAC layer type of the ethernet controller.
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Defines the MAC layer type of the ethernet controller.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE)]
        public EnumEthCtrlMacLayerType EthCtrlMacLayerType
        {
            get
            {
                return this._EthCtrlMacLayerType.GetValue();
            }
            set
            {
                this._EthCtrlMacLayerType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE)]
        public string EthCtrlPhyAddress
        {
            get
            {
                return this._EthCtrlPhyAddress.GetValue();
            }
            set
            {
                this._EthCtrlPhyAddress.SetValue(value);
            }
        }
        
        /// <summary>
        /// Configuration of one Ethernet controler egress behavior.
        /// </summary>
        [Category("EthCtrlConfigEgress")]
        [Description("Configuration of one Ethernet controler egress behavior.")]
        [UUID("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
        [ShortName("EthCtrlConfigEgress")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
        [PropertyType(EnumPropertyType.VARIANT_POSTBUILD_LOADABLE)]
        [Browsable(false)]
        public IEthCtrlConfigEgress EthCtrlConfigEgress
        {
            get
            {
                return this._EthCtrlConfigEgress.Item;
            }
        }
        
        /// <summary>
        /// Configuration of one Ethernet controler ingress behavior.
        /// </summary>
        [Category("EthCtrlConfigIngress")]
        [Description("Configuration of one Ethernet controler ingress behavior.")]
        [UUID("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
        [ShortName("EthCtrlConfigIngress")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
        [PropertyType(EnumPropertyType.VARIANT_POSTBUILD_LOADABLE)]
        [Browsable(false)]
        public IEthCtrlConfigIngress EthCtrlConfigIngress
        {
            get
            {
                return this._EthCtrlConfigIngress.Item;
            }
        }
        
        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUID("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
        [ShortName("EthDemEventParameterRefs")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.VARIANT_POSTBUILD_LOADABLE)]
        [Browsable(false)]
        public IContainers<IEthDemEventParameterRefs> EthDemEventParameterRefs
        {
            get
            {
                return _EthDemEventParameterRefs;
            }
        }
        
        private void _init()
        {
            this._EthCtrlEnableMii = new Parameter<bool>(this, "EthCtrlEnableMii");
            this._EthCtrlEnableRxInterrupt = new Parameter<bool>(this, "EthCtrlEnableRxInterrupt");
            this._EthCtrlEnableTxInterrupt = new Parameter<bool>(this, "EthCtrlEnableTxInterrupt");
            this._EthCtrlIdx = new Parameter<long>(this, "EthCtrlIdx");
            this._EthCtrlMacLayerType = new Parameter<EnumEthCtrlMacLayerType>(this, "EthCtrlMacLayerType");
            this._EthCtrlPhyAddress = new Parameter<string>(this, "EthCtrlPhyAddress");
            this._EthCtrlConfigEgress = new Container<EthCtrlConfigEgress>(this);
            this._EthCtrlConfigIngress = new Container<EthCtrlConfigIngress>(this);
            this._EthDemEventParameterRefs = new Containers<EthDemEventParameterRefs, IEthDemEventParameterRefs>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation; 
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthCtrlEnableMii", EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii" }),
                new ContainerPropertyInformation("EthCtrlEnableRxInterrupt", EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt" }),
                new ContainerPropertyInformation("EthCtrlEnableTxInterrupt", EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt" }),
                new ContainerPropertyInformation("EthCtrlIdx", EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx" }),
                new ContainerPropertyInformation("EthCtrlMacLayerType", EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType" }),
                new ContainerPropertyInformation("EthCtrlPhyAddress", EnumPropertyType.VARIANT_POSTBUILD_SELECTABLE, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress" }),
                new ContainerPropertyInformation("EthCtrlConfigEgress", EnumPropertyType.VARIANT_POSTBUILD_LOADABLE, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress" }),
                new ContainerPropertyInformation("EthCtrlConfigIngress", EnumPropertyType.VARIANT_POSTBUILD_LOADABLE, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress" }),
                new ContainerPropertyInformation("EthDemEventParameterRefs", EnumPropertyType.VARIANT_POSTBUILD_LOADABLE, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs" })};
        
        #region de code injections
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference { get => base.DefinitionReference; }

        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
        #endregion
    }
}
