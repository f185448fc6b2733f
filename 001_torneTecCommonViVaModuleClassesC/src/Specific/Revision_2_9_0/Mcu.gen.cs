namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    #pragma warning disable CS1591
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Mcu")]
    [DescriptionAttribute("Configuration of the Mcu (Microcontroller Unit) module.")]
    [UUIDAttribute("DSECUC:38eda73f-dd15-49ab-82e4-f5c679935bb2")]
    [ShortNameAttribute("Mcu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Mcu : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcu {
        
        private Container<McuGeneralConfiguration> _McuGeneralConfiguration;
        
        private Container<McuModuleConfiguration> _McuModuleConfiguration;
        
        private Container<McuPublishedInformation> _McuPublishedInformation;
        
        public Mcu(ModuleManager moduleManager) : 
                base(moduleManager) {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Mcu";
            this.DefinitionReference = "/torneTec_Sim/Mcu";
            this.parameterDefinitionVersion = "2.9.0";
            this._McuGeneralConfiguration = new Container<McuGeneralConfiguration>(this);
            this._McuModuleConfiguration = new Container<McuModuleConfiguration>(this);
            this._McuPublishedInformation = new Container<McuPublishedInformation>(this);
        }
        
        public override Type ImplementedInterface {
            get {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcu);
            }
        }
        
        [CategoryAttribute("McuGeneralConfiguration")]
        [DescriptionAttribute("This container contains the configuration (parameters) of the MCU driver.")]
        [UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
        [ShortNameAttribute("McuGeneralConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuGeneralConfiguration McuGeneralConfiguration {
            get {
                return this._McuGeneralConfiguration.Item;
            }
        }
        
        [CategoryAttribute("McuModuleConfiguration")]
        [DescriptionAttribute("This container contains the configuration (parameters) of the MCU driver")]
        [UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
        [ShortNameAttribute("McuModuleConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuModuleConfiguration McuModuleConfiguration {
            get {
                return this._McuModuleConfiguration.Item;
            }
        }
        
        [CategoryAttribute("McuPublishedInformation")]
        [DescriptionAttribute("Container holding all MCU specific published information parameters")]
        [UUIDAttribute("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
        [ShortNameAttribute("McuPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuPublishedInformation McuPublishedInformation {
            get {
                return this._McuPublishedInformation.Item;
            }
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
                "McuGeneralConfiguration",
                EnumPropertyType.Container,
                new[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration" }
            ), 
            new ContainerPropertyInformation(
                "McuModuleConfiguration",
                EnumPropertyType.Container,
                new[] { "/torneTec_Sim/Mcu/McuModuleConfiguration" }
            ), 
            new ContainerPropertyInformation(
                "McuPublishedInformation",
                EnumPropertyType.Container,
                new[] { "/torneTec_Sim/Mcu/McuPublishedInformation" }
            )};
    }
    #pragma warning restore CS1591
}
