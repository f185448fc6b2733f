namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    
    /// <summary>
    /// This container is not used. Therefore it is 'Browsable(false)'.
    /// </summary>
    /// <remarks>
    /// Defines an ordered list of predecessors for this scheduler.
    /// </remarks>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("EthCtrlConfigSchedulerPredecessor")]
    [DescriptionAttribute("Defines an ordered list of predecessors for this scheduler.")]
    [UUIDAttribute("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
    [ShortNameAttribute("EthCtrlConfigSchedulerPredecessor")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSch" +
        "eduler/EthCtrlConfigSchedulerPredecessor")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class EthCtrlConfigSchedulerPredecessor : torneTec.CmnEcuConfigBaseServices.ContainerBase, IEthCtrlConfigSchedulerPredecessor {
        
        private Parameter<long> _EthCtrlConfigSchedulerPredecessorOrder;
        
        private Parameter<string> _EthCtrlConfigSchedulerPredecessorRef;
        
        public EthCtrlConfigSchedulerPredecessor() {
            this._init();
        }
        
        public EthCtrlConfigSchedulerPredecessor(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// 'EthCtrlConfigSchedulerPredecessorOrder' defines an order of the scheduler predecessor.
        /// </summary>
        /// <value>
        /// Defines the order of the scheduler predecessors.
        /// </value>
        [CategoryAttribute("EthCtrlConfigSchedulerPredecessor")]
        [DescriptionAttribute("Defines the order of the scheduler predecessors.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSch" +
            "eduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder" +
            "")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.UnsignedInteger)]
        [PropertyTypeAttribute(EnumPropertyType.ConfigurationParameter)]
        public long EthCtrlConfigSchedulerPredecessorOrder {
            get {
                return this._EthCtrlConfigSchedulerPredecessorOrder.GetValue();
            }
            set {
                this._EthCtrlConfigSchedulerPredecessorOrder.SetValue(value);
            }
        }
        
        /// <summary>
        /// 'EthCtrlConfigSchedulerPredecessorRef' refers to the pedecessor of the egress scheduler.
        /// </summary>
        /// <value>
        /// Choice reference to the scheduler predecessor.
        /// </value>
        [CategoryAttribute("EthCtrlConfigSchedulerPredecessor")]
        [DescriptionAttribute("Choice reference to the scheduler predecessor.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSch" +
            "eduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef")]
        [ParameterTypeAttribute(EnumParameterType.ChoiceReference)]
        [PropertyTypeAttribute(EnumPropertyType.ConfigurationReference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlC" +
            "onfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlC" +
            "onfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlC" +
            "onfigShaper", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EthCtrlConfigSchedulerPredecessorRef {
            get {
                return this._EthCtrlConfigSchedulerPredecessorRef.GetValue();
            }
            set {
                this._EthCtrlConfigSchedulerPredecessorRef.SetValue(value);
            }
        }
        
        private void _init() {
            this._EthCtrlConfigSchedulerPredecessorOrder = new Parameter<long>(this, "EthCtrlConfigSchedulerPredecessorOrder");
            this._EthCtrlConfigSchedulerPredecessorRef = new Parameter<string>(this, "EthCtrlConfigSchedulerPredecessorRef");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return EthCtrlConfigSchedulerPredecessor.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorOrder", EnumPropertyType.ConfigurationParameter, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSch" +
                                "eduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrde" +
                                "r"}),
                new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorRef", EnumPropertyType.ConfigurationReference, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSch" +
                                "eduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef"})};
        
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
