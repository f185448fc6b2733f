namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Reflection;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Eep")]
    [System.ComponentModel.DescriptionAttribute("Configuration of the Eep (internal or external EEPROM driver) module.")]
    [UUIDAttribute("DSECUC:5d505a3d-1037-4d0c-89ef-0893c525089a")]
    [ShortNameAttribute("Eep")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Eep : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEep
    {
        
        private Container<EepGeneral> _EepGeneral;
        
        private Container<EepInitConfiguration> _EepInitConfiguration;
        
        private Container<EepPublishedInformation> _EepPublishedInformation;
        
        public Eep(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eep";
            this.DefinitionReference = "/torneTec_Sim/Eep";
            parameterDefinitionVersion = "3.2.0";
            _EepGeneral = new Container<EepGeneral>(this);
            _EepInitConfiguration = new Container<EepInitConfiguration>(this);
            _EepPublishedInformation = new Container<EepPublishedInformation>(this);
        }
        
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEep);
            }
        }
        
        /// <summary>
        /// Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EepGeneral")]
        [System.ComponentModel.DescriptionAttribute("Container for general configuration parameters of the EEPROM driver. These parameters " +
            "are always pre-compile.")]
        [UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
        [ShortNameAttribute("EepGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepGeneral EepGeneral
        {
            get
            {
                return _EepGeneral.Item;
            }
        }
        
        /// <summary>
        /// Container for runtime configuration parameters of the EEPROM driver.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EepInitConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Container for runtime configuration parameters of the EEPROM driver.")]
        [UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
        [ShortNameAttribute("EepInitConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepInitConfiguration EepInitConfiguration
        {
            get
            {
                return _EepInitConfiguration.Item;
            }
        }
        
        /// <summary>
        /// Additional published parameters not covered by CommonPublishedInformation container.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [System.ComponentModel.DescriptionAttribute("Additional published parameters not covered by CommonPublishedInformation container.")]
        [UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
        [ShortNameAttribute("EepPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepPublishedInformation EepPublishedInformation
        {
            get
            {
                return _EepPublishedInformation.Item;
            }
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EepGeneral", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral"}),
                new ContainerPropertyInformation("EepInitConfiguration", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Eep/EepInitConfiguration"}),
                new ContainerPropertyInformation("EepPublishedInformation", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation"})};
    }
}
