#pragma warning disable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("EthConfigSet")]
    [System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.SimpleContainer)]
    public class EthConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEthConfigSet, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        private torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEthCtrlConfig> _EthCtrlConfig;
        
        public EthConfigSet() : 
                base()
        {
            _init();
        }
        
        public EthConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Configuration of the individual controller
        /// </summary>
        [System.ComponentModel.Category("EthCtrlConfig")]
        [System.ComponentModel.Description("Configuration of the individual controller")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfig")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.List)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEthCtrlConfig> EthCtrlConfig
        {
            get
            {
                return _EthCtrlConfig;
            }
        }
        
        private void _init()
        {
            _EthCtrlConfig = new torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEthCtrlConfig>(this, false);
        }

        /// <summary>
        /// Returns the available property information of the module container
        /// </summary>
        /// <returns>The available property information of the module container</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.List, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig"})};
        
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// The definition reference of the module container.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Gets or sets the description of the module container.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
#pragma warning restore
