namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Ocu")]
    [DescriptionAttribute("Configuration of Ocu (Output Compare Unit) module.")]
    [UUIDAttribute("DSECUC:cab1e119-e4b9-4231-93be-1b8f846c0cb8")]
    [ShortNameAttribute("Ocu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Ocu")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Ocu : Module, IOcu
    {
        private Container<OcuConfigSet> _OcuConfigSet;
        private Container<OcuConfigurationOfOptionalApis> _OcuConfigurationOfOptionalApis;
        private Container<OcuGeneral> _OcuGeneral;
        public Ocu(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Ocu";
            this.parameterDefinitionVersion = "3.0.0";
            _OcuConfigSet = new Container<OcuConfigSet>(this);
            _OcuConfigurationOfOptionalApis = new Container<OcuConfigurationOfOptionalApis>(this);
            _OcuGeneral = new Container<OcuGeneral>(this);
        }
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IOcu);
            }
        }

        [CategoryAttribute("OcuConfigSet")]
        [DescriptionAttribute("This container is the base of a Configuration Set, which contains the configured OCU" +
            " channels. This way, different configuration sets can be defined for post-build p" +
            "rocess.")]
        [UUIDAttribute("DSECUC:e6263c1c-6337-4ea5-94a3-5e8ce8913857")]
        [ShortNameAttribute("OcuConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.ReferencedContainer)]
        [BrowsableAttribute(false)]
        public IOcuConfigSet OcuConfigSet
        {
            get
            {
                return _OcuConfigSet.Item;
            }
        }
        
        [CategoryAttribute("OcuConfigurationOfOptionalApis")]
        [DescriptionAttribute("Configuration of optional APIs.")]
        [UUIDAttribute("DSECUC:32bbea91-5c5e-4697-8851-3535c8d11be0")]
        [ShortNameAttribute("OcuConfigurationOfOptionalApis")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis")]
        [PropertyTypeAttribute(EnumPropertyType.ReferencedContainer)]
        [BrowsableAttribute(false)]
        public IOcuConfigurationOfOptionalApis OcuConfigurationOfOptionalApis
        {
            get
            {
                return _OcuConfigurationOfOptionalApis.Item;
            }
        }
        
        [CategoryAttribute("OcuGeneral")]
        [DescriptionAttribute(@"This container contains the module-wide configuration parameters of the OCU Driver.")]
        [UUIDAttribute("DSECUC:865b25fc-a8f9-4fc9-8666-fd5f72740a97")]
        [ShortNameAttribute("OcuGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.ReferencedContainer)]
        [BrowsableAttribute(false)]
        public IOcuGeneral OcuGeneral
        {
            get
            {
                return _OcuGeneral.Item;
            }
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {new ContainerPropertyInformation("OcuConfigSet", EnumPropertyType.ReferencedContainer, new string[]
                {"/torneTec_Sim/Ocu/OcuConfigSet"}),
        new ContainerPropertyInformation("OcuConfigurationOfOptionalApis", EnumPropertyType.ReferencedContainer, new string[]
                {"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis"}),
        new ContainerPropertyInformation("OcuGeneral", EnumPropertyType.ReferencedContainer, new string[]
                {"/torneTec_Sim/Ocu/OcuGeneral"})};
    }
}
