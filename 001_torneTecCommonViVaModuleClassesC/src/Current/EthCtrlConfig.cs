namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    /// <summary>
    /// Configuration of the individual controller
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
    [System.ComponentModel.DescriptionAttribute("Configuration of the individual controller")]
    [UUID("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
    [ShortName("EthCtrlConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.CONTAINER)]
    public class EthCtrlConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEthCtrlConfig
    {
        private Parameter<bool> _EthCtrlEnableMii;
        private Parameter<bool> _EthCtrlEnableRxInterrupt;
        private Parameter<bool> _EthCtrlEnableTxInterrupt;
        private Parameter<Int64> _EthCtrlIdx;
        private Parameter<EnumEthCtrlMacLayerSpeed?> _EthCtrlMacLayerSpeed;
        private Parameter<EnumEthCtrlMacLayerType> _EthCtrlMacLayerType;
        private Parameter<string> _EthCtrlPhyAddress;
        private Container<EthCtrlConfigEgress> _EthCtrlConfigEgress;
        private Container<EthCtrlConfigIngress> _EthCtrlConfigIngress;
        private Containers<EthDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEthDemEventParameterRefs> _EthDemEventParameterRefs;

        public EthCtrlConfig()
        {
            _init();
        }

        public EthCtrlConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
        [System.ComponentModel.DescriptionAttribute("Enables / Disables Media Independent Interface (MII) for transceiver access")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.VALUE)]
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

        [System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
        [System.ComponentModel.DescriptionAttribute("Enables / Disables receive interrupt")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.VALUE)]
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

        [System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
        [System.ComponentModel.DescriptionAttribute("Enables / Disables transmit interrupt")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.VALUE)]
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

        /// <summary>
        /// Specifies the instance ID of the configured controller.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
        [System.ComponentModel.DescriptionAttribute("Specifies the instance ID of the configured controller.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.VALUE)]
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

        /// <summary>
        /// Defines the baud rate of the MAC layer.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
        [System.ComponentModel.DescriptionAttribute("Defines the baud rate of the MAC layer.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerSpeed")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.VALUE)]
        public EnumEthCtrlMacLayerSpeed? EthCtrlMacLayerSpeed
        {
            get
            {
                return _EthCtrlMacLayerSpeed.GetValue();
            }
            set
            {
                _EthCtrlMacLayerSpeed.SetValue(value);
            }
        }

        /// <summary>
        /// Defines the MAC layer type of the ethernet controller.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
        [System.ComponentModel.DescriptionAttribute("Defines the MAC layer type of the ethernet controller.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.VALUE)]
        public EnumEthCtrlMacLayerType EthCtrlMacLayerType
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

        /// <summary>
        /// Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
        [System.ComponentModel.DescriptionAttribute("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.VALUE)]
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

        /// <summary>
        /// Configuration of one Ethernet controler egress behavior.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgress")]
        [System.ComponentModel.DescriptionAttribute("Configuration of one Ethernet controler egress behavior.")]
        [UUID("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
        [ShortName("EthCtrlConfigEgress")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IEthCtrlConfigEgress EthCtrlConfigEgress
        {
            get
            {
                return _EthCtrlConfigEgress.Item;
            }
        }

        /// <summary>
        /// Configuration of one Ethernet controler ingress behavior.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthCtrlConfigIngress")]
        [System.ComponentModel.DescriptionAttribute("Configuration of one Ethernet controler ingress behavior.")]
        [UUID("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
        [ShortName("EthCtrlConfigIngress")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IEthCtrlConfigIngress EthCtrlConfigIngress
        {
            get
            {
                return _EthCtrlConfigIngress.Item;
            }
        }

        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUID("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
        [ShortName("EthDemEventParameterRefs")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IEthDemEventParameterRefs> EthDemEventParameterRefs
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
            _EthCtrlMacLayerSpeed = new Parameter<EnumEthCtrlMacLayerSpeed?>(this, "EthCtrlMacLayerSpeed");
            _EthCtrlMacLayerType = new Parameter<EnumEthCtrlMacLayerType>(this, "EthCtrlMacLayerType");
            _EthCtrlPhyAddress = new Parameter<string>(this, "EthCtrlPhyAddress");
            _EthCtrlConfigEgress = new Container<EthCtrlConfigEgress>(this);
            _EthCtrlConfigIngress = new Container<EthCtrlConfigIngress>(this);
            _EthDemEventParameterRefs = new Containers<EthDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEthDemEventParameterRefs>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthCtrlEnableMii", EnumPropertyType.VALUE, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii"}),
                new ContainerPropertyInformation("EthCtrlEnableRxInterrupt", EnumPropertyType.VALUE, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt"}),
                new ContainerPropertyInformation("EthCtrlEnableTxInterrupt", EnumPropertyType.VALUE, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt"}),
                new ContainerPropertyInformation("EthCtrlIdx", EnumPropertyType.VALUE, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx"}),
                new ContainerPropertyInformation("EthCtrlMacLayerSpeed", EnumPropertyType.VALUE, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerSpeed"}),
                new ContainerPropertyInformation("EthCtrlMacLayerType", EnumPropertyType.VALUE, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType"}),
                new ContainerPropertyInformation("EthCtrlPhyAddress", EnumPropertyType.VALUE, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress"}),
                new ContainerPropertyInformation("EthCtrlConfigEgress", EnumPropertyType.CONTAINER, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress"}),
                new ContainerPropertyInformation("EthCtrlConfigIngress", EnumPropertyType.CONTAINER, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress"}),
                new ContainerPropertyInformation("EthDemEventParameterRefs", EnumPropertyType.CONTAINER, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs"}),
        };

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
            get
            {
                return base.DefinitionReference;
            }
        }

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
