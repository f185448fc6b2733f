namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    using System;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Configuration of the Icu (Input Capture Unit) module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Icu")]
    [DescriptionAttribute("Configuration of the Icu (Input Capture Unit) module.")]
    [UUIDAttribute("DSECUC:7928b4aa-84fa-4313-bc22-2fe7f3838207")]
    [ShortNameAttribute("Icu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Icu")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Icu : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IIcu {

        private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.IcuConfigSet> _IcuConfigSet;

        private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.IcuGeneral> _IcuGeneral;

        private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.IcuOptionalApis> _IcuOptionalApis;

        public Icu(ModuleManager moduleManager) : 
                base(moduleManager) {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_Sim/Icu";
            parameterDefinitionVersion = "2.9.0";
            _IcuConfigSet = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.IcuConfigSet>(this);
            _IcuGeneral = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.IcuGeneral>(this);
            _IcuOptionalApis = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.IcuOptionalApis>(this);
        }

        public override Type ImplementedInterface => typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IIcu);

        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.
        /// </summary>
        [CategoryAttribute("IcuConfigSet")]
        [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
        [UUIDAttribute("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
        [ShortNameAttribute("IcuConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IIcuConfigSet IcuConfigSet {
            get {
                return _IcuConfigSet.Item;
            }
        }
        
        /// <summary>
        /// Configuration of general ICU parameters.
        /// </summary>
        [CategoryAttribute("IcuGeneral")]
        [DescriptionAttribute("Configuration of general ICU parameters.")]
        [UUIDAttribute("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
        [ShortNameAttribute("IcuGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IIcuGeneral IcuGeneral {
            get {
                return _IcuGeneral.Item;
            }
        }
        
        /// <summary>
        /// This container contains all configuration switches for configuring optional API services of the ICU driver.
        /// </summary>
        [CategoryAttribute("IcuOptionalApis")]
        [DescriptionAttribute("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
        [UUIDAttribute("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
        [ShortNameAttribute("IcuOptionalApis")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IIcuOptionalApis IcuOptionalApis {
            get {
                return _IcuOptionalApis.Item;
            }
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("IcuConfigSet", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet"}),
                new ContainerPropertyInformation("IcuGeneral", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Icu/IcuGeneral"}),
                new ContainerPropertyInformation("IcuOptionalApis", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Icu/IcuOptionalApis"})};
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
    }
}
