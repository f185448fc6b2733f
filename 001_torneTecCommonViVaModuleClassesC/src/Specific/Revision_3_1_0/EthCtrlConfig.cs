namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    
    
    /// <summary>
    /// Configuration of the individual controller
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthCtrlConfig")]
    [Description("Configuration of the individual controller")]
    [UUIDAttribute(@"DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
    [ShortNameAttribute(@"EthCtrlConfig")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    public class EthCtrlConfig : ContainerBase, IEthCtrlConfig, IModuleContainer {
        
        private Parameter<bool> _EthCtrlEnableMii;
        
        private Parameter<bool> _EthCtrlEnableRxInterrupt;
        
        private Parameter<bool> _EthCtrlEnableTxInterrupt;
        
        private Parameter<long> _EthCtrlIdx;
        
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumEthCtrlMacLayerType> _EthCtrlMacLayerType;
        
        private Parameter<string> _EthCtrlPhyAddress;
        
        private Container<EthCtrlConfigEgress> _EthCtrlConfigEgress;
        
        private Container<EthCtrlConfigIngress> _EthCtrlConfigIngress;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<EthDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthDemEventParameterRefs> _EthDemEventParameterRefs;
        
        public EthCtrlConfig() {
            _init();
        }
        
        public EthCtrlConfig(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Enables / Disables Media Independent Interface (MII) for transceiver
        /// access
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Enables / Disables Media Independent Interface (MII) for transceiver access")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public bool EthCtrlEnableMii {
            get {
                return _EthCtrlEnableMii.GetValue();
            }
            set {
                _EthCtrlEnableMii.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables / Disables receive interrupt
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Enables / Disables receive interrupt")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public bool EthCtrlEnableRxInterrupt {
            get {
                return _EthCtrlEnableRxInterrupt.GetValue();
            }
            set {
                _EthCtrlEnableRxInterrupt.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables / Disables transmit interrupt
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Enables / Disables transmit interrupt")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public bool EthCtrlEnableTxInterrupt {
            get {
                return _EthCtrlEnableTxInterrupt.GetValue();
            }
            set {
                _EthCtrlEnableTxInterrupt.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies the instance ID of the configured controller.
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Specifies the instance ID of the configured controller.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.IntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long EthCtrlIdx {
            get {
                return _EthCtrlIdx.GetValue();
            }
            set {
                _EthCtrlIdx.SetValue(value);
            }
        }
        
        /// <summary>
        /// Defines the MAC layer type of the ethernet controller.
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Defines the MAC layer type of the ethernet controller.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumEthCtrlMacLayerType EthCtrlMacLayerType {
            get {
                return _EthCtrlMacLayerType.GetValue();
            }
            set {
                _EthCtrlMacLayerType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies the unique 48-bit physical address (MAC address) of the controller in
        /// network byte order.
        /// </summary>
        [Category("EthCtrlConfig")]
        [Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.StringParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public string EthCtrlPhyAddress {
            get {
                return _EthCtrlPhyAddress.GetValue();
            }
            set {
                _EthCtrlPhyAddress.SetValue(value);
            }
        }
        
        /// <summary>
        /// Configuration of one Ethernet controler egress behavior.
        /// </summary>
        [Category("EthCtrlConfigEgress")]
        [Description("Configuration of one Ethernet controler egress behavior.")]
        [UUIDAttribute(@"DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
        [ShortNameAttribute(@"EthCtrlConfigEgress")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IEthCtrlConfigEgress EthCtrlConfigEgress {
            get {
                return _EthCtrlConfigEgress.Item;
            }
        }
        
        /// <summary>
        /// Configuration of one Ethernet controler ingress behavior.
        /// </summary>
        [Category("EthCtrlConfigIngress")]
        [Description("Configuration of one Ethernet controler ingress behavior.")]
        [UUIDAttribute(@"DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
        [ShortNameAttribute(@"EthCtrlConfigIngress")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IEthCtrlConfigIngress EthCtrlConfigIngress {
            get {
                return _EthCtrlConfigIngress.Item;
            }
        }
        
        /// <summary>
        /// Container for the references to DemEventParameter elements
        /// which shall be invoked using the API Dem_SetEventStatus in case the
        /// corresponding error occurs. The EventId is taken from the referenced
        /// DemEventParameter's DemEventId symbolic value. The standardized errors are
        /// provided in this container and can be extended by vendor-specific error
        /// references.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute(@"DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
        [ShortNameAttribute(@"EthDemEventParameterRefs")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IEthDemEventParameterRefs> EthDemEventParameterRefs {
            get {
                return _EthDemEventParameterRefs;
            }
        }
        
        private void _init() {
            _EthCtrlEnableMii = new Parameter<bool>(this, "EthCtrlEnableMii");
            _EthCtrlEnableRxInterrupt = new Parameter<bool>(this, "EthCtrlEnableRxInterrupt");
            _EthCtrlEnableTxInterrupt = new Parameter<bool>(this, "EthCtrlEnableTxInterrupt");
            _EthCtrlIdx = new Parameter<long>(this, "EthCtrlIdx");
            _EthCtrlMacLayerType = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumEthCtrlMacLayerType>(this, "EthCtrlMacLayerType");
            _EthCtrlPhyAddress = new Parameter<string>(this, "EthCtrlPhyAddress");
            _EthCtrlConfigEgress = new Container<EthCtrlConfigEgress>(this);
            _EthCtrlConfigIngress = new Container<EthCtrlConfigIngress>(this);
            _EthDemEventParameterRefs = new torneTec.CmnEcuConfigBaseServices.Containers<EthDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthDemEventParameterRefs>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EthCtrlEnableMii", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii"}),
            new ContainerPropertyInformation("EthCtrlEnableRxInterrupt", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt"}),
            new ContainerPropertyInformation("EthCtrlEnableTxInterrupt", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt"}),
            new ContainerPropertyInformation("EthCtrlIdx", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx"}),
            new ContainerPropertyInformation("EthCtrlMacLayerType", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType"}),
            new ContainerPropertyInformation("EthCtrlPhyAddress", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress"}),
            new ContainerPropertyInformation("EthCtrlConfigEgress", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress"}),
            new ContainerPropertyInformation("EthCtrlConfigIngress", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress"}),
            new ContainerPropertyInformation("EthDemEventParameterRefs", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs"})};
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
