namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    
    /// <summary>
    /// This container is not used. Therefore it is 'Browsable(false)'.
    /// </summary>
    /// <remarks>
    /// Configuration of one Ethernet controler ingress behavior.
    /// </remarks>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("EthCtrlConfigIngress")]
    [DescriptionAttribute("Configuration of one Ethernet controler ingress behavior.")]
    [UUIDAttribute("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
    [ShortNameAttribute("EthCtrlConfigIngress")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class EthCtrlConfigIngress : torneTec.CmnEcuConfigBaseServices.ContainerBase, IEthCtrlConfigIngress {
        
        private Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo> _EthCtrlConfigIngressFifo;
        
        public EthCtrlConfigIngress() {
            this._init();
        }
        
        public EthCtrlConfigIngress(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// Represents a Fifo at the ingress side.
        /// </summary>
        [CategoryAttribute("EthCtrlConfigIngressFifo")]
        [DescriptionAttribute("Represents a Fifo at the ingress side.")]
        [UUIDAttribute("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
        [ShortNameAttribute("EthCtrlConfigIngressFifo")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIn" +
            "gressFifo")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerRef)]
        [BrowsableAttribute(false)]
        public IContainers<IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo {
            get {
                return this._EthCtrlConfigIngressFifo;
            }
        }
        
        private void _init() {
            this._EthCtrlConfigIngressFifo = new Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return EthCtrlConfigIngress.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthCtrlConfigIngressFifo", EnumPropertyType.ContainerRef, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIn" +
                                "gressFifo"})};
        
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
