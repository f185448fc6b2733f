namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    
    /// <summary>
    /// This container is not used. Therefore it is 'Browsable(false)'.
    /// </summary>
    /// <remarks>
    /// Represents a Scheduler on the egress side.
    /// </remarks>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("EthCtrlConfigScheduler")]
    [DescriptionAttribute("Represents a Scheduler on the egress side.")]
    [UUIDAttribute("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
    [ShortNameAttribute("EthCtrlConfigScheduler")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSch" +
        "eduler")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class EthCtrlConfigScheduler : torneTec.CmnEcuConfigBaseServices.ContainerBase, IEthCtrlConfigScheduler {
        
        private Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor> _EthCtrlConfigSchedulerPredecessor;
        
        public EthCtrlConfigScheduler() {
            this._init();
        }
        
        public EthCtrlConfigScheduler(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// Defines an ordered list of predecessors for this scheduler.
        /// </summary>
        [CategoryAttribute("EthCtrlConfigSchedulerPredecessor")]
        [DescriptionAttribute("Defines an ordered list of predecessors for this scheduler.")]
        [UUIDAttribute("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
        [ShortNameAttribute("EthCtrlConfigSchedulerPredecessor")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSch" +
            "eduler/EthCtrlConfigSchedulerPredecessor")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerRef)]
        [BrowsableAttribute(false)]
        public IContainers<IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor {
            get {
                return this._EthCtrlConfigSchedulerPredecessor;
            }
        }
        
        private void _init() {
            this._EthCtrlConfigSchedulerPredecessor = new Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return EthCtrlConfigScheduler.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessor", EnumPropertyType.ContainerRef, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSch" +
                                "eduler/EthCtrlConfigSchedulerPredecessor"})};
        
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
