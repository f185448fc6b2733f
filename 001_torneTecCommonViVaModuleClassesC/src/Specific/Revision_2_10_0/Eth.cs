#pragma warning disable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// Configuration of the Eth (Ethernet Driver) module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("Eth")]
    [System.ComponentModel.Description("Configuration of the Eth (Ethernet Driver) module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:524cd497-75bb-41ac-a9ad-88fb3011c2fe")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Eth")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Eth : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEth, torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEth_EthConfigSet, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEth_EthGeneral
    {
        private torneTec.CmnEcuConfigBaseServices.Container<EthConfigSet> _EthConfigSet;
        
        private torneTec.CmnEcuConfigBaseServices.Container<EthGeneral> _EthGeneral;
        
        public Eth(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eth";
            this.DefinitionReference = "/torneTec_Sim/Eth";
        parameterDefinitionVersion = "2.10.0";
            _EthConfigSet = new torneTec.CmnEcuConfigBaseServices.Container<EthConfigSet>(this);
            _EthGeneral = new torneTec.CmnEcuConfigBaseServices.Container<EthGeneral>(this);
        }
        
        /// <summary>
        /// Gets the interface that the instances of this class implement.
        /// </summary>
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEth);
            }
        }

        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.
        /// </summary>
        [System.ComponentModel.Category("EthConfigSet")]
        [System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.List)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEthConfigSet EthConfigSet
        {
            get
            {
                return _EthConfigSet.Item;
            }
        }
        
        /// <summary>
        /// General configuration of Ethernet Driver module
        /// </summary>
        [System.ComponentModel.Category("EthGeneral")]
        [System.ComponentModel.Description("General configuration of Ethernet Driver module")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.List)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEthGeneral EthGeneral
        {
            get
            {
                return _EthGeneral.Item;
            }
        }

        /// <summary>
        /// Returns the available property information of the Module.
        /// </summary>
        /// <returns>The available property information of the Module.</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthConfigSet", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.List, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet"}) ,
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.List, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral"})};
    }
}
#pragma warning restore
