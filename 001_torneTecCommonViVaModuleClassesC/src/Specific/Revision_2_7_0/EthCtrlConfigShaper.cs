namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    
    /// <summary>
    /// This container is not used. Therefore it is 'Browsable(false)'.
    /// </summary>
    /// <remarks>
    /// Represents a Shaper an the egress side.
    /// </remarks>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("EthCtrlConfigShaper")]
    [DescriptionAttribute("Represents a Shaper an the egress side.")]
    [UUIDAttribute("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
    [ShortNameAttribute("EthCtrlConfigShaper")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSha" +
        "per")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class EthCtrlConfigShaper : torneTec.CmnEcuConfigBaseServices.ContainerBase, IEthCtrlConfigShaper {
        
        private Parameter<long?> _EthCtrlConfigShaperIdleSlope;
        
        private Parameter<string> _EthCtrlConfigShaperPredecessorFifoRef;
        
        public EthCtrlConfigShaper() {
            this._init();
        }
        
        public EthCtrlConfigShaper(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// 'EthCtrlConfigShaperIdleSlope' defines the increase of credit in bits per second for the AVB shaper.
        /// </summary>
        /// <value>
        /// Defines the increase of credit in bits per second for the AVB shaper.
        /// </value>
        [CategoryAttribute("EthCtrlConfigShaper")]
        [DescriptionAttribute("Defines the increase of credit in bits per second for the AVB shaper.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSha" +
            "per/EthCtrlConfigShaperIdleSlope")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.UnsignedInteger)]
        [PropertyTypeAttribute(EnumPropertyType.ConfigurationParameter)]
        public long? EthCtrlConfigShaperIdleSlope {
            get {
                return this._EthCtrlConfigShaperIdleSlope.GetValue();
            }
            set {
                this._EthCtrlConfigShaperIdleSlope.SetValue(value);
            }
        }
        
        /// <summary>
        /// 'EthCtrlConfigShaperPredecessorFifoRef' declares the predecessor of the AVB shaper.
        /// </summary>
        /// <value>
        /// Reference to the fifo which is the predecessor for this shaper.
        /// </value>
        [CategoryAttribute("EthCtrlConfigShaper")]
        [DescriptionAttribute("Reference to the fifo which is the predecessor for this shaper.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSha" +
            "per/EthCtrlConfigShaperPredecessorFifoRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ConfigurationReference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlC" +
            "onfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EthCtrlConfigShaperPredecessorFifoRef {
            get {
                return this._EthCtrlConfigShaperPredecessorFifoRef.GetValue();
            }
            set {
                this._EthCtrlConfigShaperPredecessorFifoRef.SetValue(value);
            }
        }
        
        private void _init() {
            this._EthCtrlConfigShaperIdleSlope = new Parameter<long?>(this, "EthCtrlConfigShaperIdleSlope");
            this._EthCtrlConfigShaperPredecessorFifoRef = new Parameter<string>(this, "EthCtrlConfigShaperPredecessorFifoRef");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return EthCtrlConfigShaper.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthCtrlConfigShaperIdleSlope", EnumPropertyType.ConfigurationParameter, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSha" +
                                "per/EthCtrlConfigShaperIdleSlope"}),
                new ContainerPropertyInformation("EthCtrlConfigShaperPredecessorFifoRef", EnumPropertyType.ConfigurationReference, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSha" +
                                "per/EthCtrlConfigShaperPredecessorFifoRef"})};
        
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
