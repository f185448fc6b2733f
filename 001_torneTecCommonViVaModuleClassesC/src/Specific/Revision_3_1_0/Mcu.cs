namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("Mcu")]
    [System.ComponentModel.Description("Configuration of the Mcu (Microcontroller Unit) module.")]
    [UUIDAttribute("DSECUC:38eda73f-dd15-49ab-82e4-f5c679935bb2")]
    [ShortNameAttribute("Mcu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Mcu : Module, IMcu
    {
        
        private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.McuGeneralConfiguration> _McuGeneralConfiguration;

        private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.McuModuleConfiguration> _McuModuleConfiguration;

        private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.McuPublishedInformation> _McuPublishedInformation;
        
        public Mcu(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Mcu";
            this.DefinitionReference = "/torneTec_Sim/Mcu";
            this.parameterDefinitionVersion = "3.1.0";
            this._McuGeneralConfiguration = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.McuGeneralConfiguration>(this);
            this._McuModuleConfiguration = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.McuModuleConfiguration>(this);
            this._McuPublishedInformation = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.McuPublishedInformation>(this);
        }
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcu);
            }
        }
        
        [System.ComponentModel.Category("McuGeneralConfiguration")]
        [System.ComponentModel.Description("This container contains the configuration (parameters) of the MCU driver.")]
        [UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
        [ShortNameAttribute("McuGeneralConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
        public IMcuGeneralConfiguration McuGeneralConfiguration
        {
            get
            {
                return this._McuGeneralConfiguration.Item;
            }
        }
        
        [System.ComponentModel.Category("McuModuleConfiguration")]
        [System.ComponentModel.Description("This container contains the configuration (parameters) of the MCU driver")]
        [UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
        [ShortNameAttribute("McuModuleConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
        public IMcuModuleConfiguration McuModuleConfiguration
        {
            get
            {
                return this._McuModuleConfiguration.Item;
            }
        }
        
        [System.ComponentModel.Category("McuPublishedInformation")]
        [System.ComponentModel.Description("Container holding all MCU specific published information parameters")]
        [UUIDAttribute("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
        [ShortNameAttribute("McuPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
        public IMcuPublishedInformation McuPublishedInformation
        {
            get
            {
                return this._McuPublishedInformation.Item;
            }
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation>
            GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("McuGeneralConfiguration", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Mcu/McuGeneralConfiguration"}),
                new ContainerPropertyInformation("McuModuleConfiguration", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration"}),
                new ContainerPropertyInformation("McuPublishedInformation", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Mcu/McuPublishedInformation"})};
    }
}
