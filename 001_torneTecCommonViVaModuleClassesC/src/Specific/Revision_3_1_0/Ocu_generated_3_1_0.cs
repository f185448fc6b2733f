namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Ocu")]
    [System.ComponentModel.DescriptionAttribute("Configuration of Ocu (Output Compare Unit) module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cab1e119-e4b9-4231-93be-1b8f846c0cb8")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Ocu")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public partial class Ocu : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcu_OcuConfigSet, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcu_OcuConfigurationOfOptionalApis, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcu_OcuGeneral
    {
        
        private torneTec.CmnEcuConfigBaseServices.Container<OcuConfigSet> _OcuConfigSet;
        
        private torneTec.CmnEcuConfigBaseServices.Container<OcuConfigurationOfOptionalApis> _OcuConfigurationOfOptionalApis;
        
        private torneTec.CmnEcuConfigBaseServices.Container<OcuGeneral> _OcuGeneral;
        
        public Ocu(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Ocu";
            this.DefinitionReference = "/torneTec_Sim/Ocu";
            this.parameterDefinitionVersion = "3.1.0";
            this._OcuConfigSet = new torneTec.CmnEcuConfigBaseServices.Container<OcuConfigSet>(this);
            this._OcuConfigurationOfOptionalApis = new torneTec.CmnEcuConfigBaseServices.Container<OcuConfigurationOfOptionalApis>(this);
            this._OcuGeneral = new torneTec.CmnEcuConfigBaseServices.Container<OcuGeneral>(this);
        }
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcu);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OcuConfigSet")]
        [System.ComponentModel.DescriptionAttribute("This container is the base of a Configuration Set, which contains the configured OCU" +
            " channels. This way, different configuration sets can be defined for post-build" +
            " process.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e6263c1c-6337-4ea5-94a3-5e8ce8913857")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcuConfigSet OcuConfigSet
        {
            get
            {
                return this._OcuConfigSet.Item;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OcuConfigurationOfOptionalApis")]
        [System.ComponentModel.DescriptionAttribute("Configuration of optional APIs.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:32bbea91-5c5e-4697-8851-3535c8d11be0")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuConfigurationOfOptionalApis")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcuConfigurationOfOptionalApis OcuConfigurationOfOptionalApis
        {
            get
            {
                return this._OcuConfigurationOfOptionalApis.Item;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OcuGeneral")]
        [System.ComponentModel.DescriptionAttribute("This container contains the module-wide configuration parameters of the OCU Driver.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:865b25fc-a8f9-4fc9-8666-fd5f72740a97")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcuGeneral OcuGeneral
        {
            get
            {
                return this._OcuGeneral.Item;
            }
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.Ocu.propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"OcuConfigSet", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigSet"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"OcuConfigurationOfOptionalApis", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"OcuGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                        "/torneTec_Sim/Ocu/OcuGeneral"})};
    }
}
