namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using torneTec.CmnEcuConfigBaseServices;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("EthCtrlOffloading")]
    [System.ComponentModel.DescriptionAttribute("Configuration of hardware offloading features.")]
    [UUIDAttribute("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
    [ShortNameAttribute("EthCtrlOffloading")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.DefinitionRef)]
    public class EthCtrlOffloading : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEthCtrlOffloading, IModuleContainer
    {
        private Parameter<bool> _EthCtrlEnableOffloadChecksumICMP;
        
        private Parameter<bool> _EthCtrlEnableOffloadChecksumIPv4;
        
        private Parameter<bool> _EthCtrlEnableOffloadChecksumTCP;
        
        private Parameter<bool> _EthCtrlEnableOffloadChecksumUDP;
        
        /// <summary>
        /// Create new <see cref="EthCtrlOffloading"/>.
        /// </summary>
        public EthCtrlOffloading()
        {
            this._init();
        }
        
        /// <summary>
        /// Constructor of EthCtrlOffloading. Initializes all properties.
        /// </summary>
        /// <param name="parent">the parent node (container)</param>
        /// <param name="name">sets the unique short name of this instance</param>
        public EthCtrlOffloading(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Enables  /  Disables  hardware offloading for ICMP checksums.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthCtrlOffloading")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DescriptionAttribute("Enables  /  Disables  hardware offloading for ICMP checksums.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Configurable)]
        public bool EthCtrlEnableOffloadChecksumICMP
        {
            get
            {
                return this._EthCtrlEnableOffloadChecksumICMP.GetValue();
            }
            set
            {
                this._EthCtrlEnableOffloadChecksumICMP.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables  /  Disables  hardware offloading for IPv4 checksums.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthCtrlOffloading")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DescriptionAttribute("Enables  /  Disables  hardware offloading for IPv4 checksums.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Configurable)]
        public bool EthCtrlEnableOffloadChecksumIPv4
        {
            get
            {
                return this._EthCtrlEnableOffloadChecksumIPv4.GetValue();
            }
            set
            {
                this._EthCtrlEnableOffloadChecksumIPv4.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables  /  Disables  hardware offloading for TCP checksums.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthCtrlOffloading")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DescriptionAttribute("Enables  /  Disables  hardware offloading for TCP checksums.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Configurable)]
        public bool EthCtrlEnableOffloadChecksumTCP
        {
            get
            {
                return this._EthCtrlEnableOffloadChecksumTCP.GetValue();
            }
            set
            {
                this._EthCtrlEnableOffloadChecksumTCP.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables  /  Disables  hardware offloading for UDP checksums.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthCtrlOffloading")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DescriptionAttribute("Enables  /  Disables  hardware offloading for UDP checksums.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Configurable)]
        public bool EthCtrlEnableOffloadChecksumUDP
        {
            get
            {
                return this._EthCtrlEnableOffloadChecksumUDP.GetValue();
            }
            set
            {
                this._EthCtrlEnableOffloadChecksumUDP.SetValue(value);
            }
        }
        
        /// <summary>
        /// Initializes all properties.
        /// </summary>
        private void _init()
        {
            this._EthCtrlEnableOffloadChecksumICMP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumICMP");
            this._EthCtrlEnableOffloadChecksumIPv4 = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumIPv4");
            this._EthCtrlEnableOffloadChecksumTCP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumTCP");
            this._EthCtrlEnableOffloadChecksumUDP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumUDP");
        }
        
        /// <returns>An array that contains <see cref="ContainerPropertyInformation"></see></returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumICMP", EnumPropertyType.Configurable, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP"}),
                new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumIPv4", EnumPropertyType.Configurable, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4"}),
                new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumTCP", EnumPropertyType.Configurable, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP"}),
                new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumUDP", EnumPropertyType.Configurable, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP"})};
        
        #region IModuleContainer implementation
        /// <see cref="IModuleContainer" />
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);	
        }
        
        /// <see cref="IModuleContainer" />
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <see cref="IModuleContainer" />
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference ;
            }
        }
        
        /// <see cref="IModuleContainer" />
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description= value;	
            }
        }
        #endregion
    }
}
