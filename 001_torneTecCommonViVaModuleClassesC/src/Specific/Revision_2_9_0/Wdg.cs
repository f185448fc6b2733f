#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    
    
    /// <summary>
    /// Configuration of the Wdg (Watchdog driver) module.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:12dfd788-c729-4f7a-843c-5240db17f79c")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Wdg")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg")]
    [Category("Wdg")]
    [Description("Configuration of the Wdg (Watchdog driver) module.")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Wdg : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdg {
        
        private torneTec.CmnEcuConfigBaseServices.Containers<WdgDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgDemEventParameterRefs> _WdgDemEventParameterRefs;
        
        private torneTec.CmnEcuConfigBaseServices.Container<WdgGeneral> _WdgGeneral;
        
        private torneTec.CmnEcuConfigBaseServices.Container<WdgPublishedInformation> _WdgPublishedInformation;
        
        private torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsConfig> _WdgSettingsConfig;
        
        /// <summary>
        /// Creates a new instance of the <see cref="Wdg"/> class.
        /// </summary>
        public Wdg(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager) {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Wdg";
            this.DefinitionReference = "/torneTec_Sim/Wdg";
            parameterDefinitionVersion = "2.9.0";
            _WdgDemEventParameterRefs = new torneTec.CmnEcuConfigBaseServices.Containers<WdgDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgDemEventParameterRefs>(this, false);
            _WdgGeneral = new torneTec.CmnEcuConfigBaseServices.Container<WdgGeneral>(this);
            _WdgPublishedInformation = new torneTec.CmnEcuConfigBaseServices.Container<WdgPublishedInformation>(this);
            _WdgSettingsConfig = new torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsConfig>(this);
        }
        
        /// <summary>
        /// Gets the Type of the interface which describes the module.
        /// </summary>
        public override System.Type ImplementedInterface {
            get {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdg);
            }
        }
        
        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be invoked
        /// using the API Dem_SetEventStatus in case the corresponding error occurs. The
        /// EventId is taken from the referenced DemEventParameter's DemEventId symbolic
        /// value. The standardized errors are provided in this container and can be
        /// extended by vendor-specific error references.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgDemEventParameterRefs")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
        [Category("WdgDemEventParameterRefs")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [Browsable(false), Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgDemEventParameterRefs> WdgDemEventParameterRefs {
            get {
                return _WdgDemEventParameterRefs;
            }
        }
        
        /// <summary>
        /// All general parameters of the watchdog driver are collected here.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral")]
        [Category("WdgGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [Browsable(false), Description("All general parameters of the watchdog driver are collected here.")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgGeneral WdgGeneral {
            get {
                return _WdgGeneral.Item;
            }
        }
        
        /// <summary>
        /// Container holding all Wdg specific published information parameters
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgPublishedInformation")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation")]
        [Category("WdgPublishedInformation")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [Browsable(false), Description("Container holding all Wdg specific published information parameters")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgPublishedInformation WdgPublishedInformation {
            get {
                return _WdgPublishedInformation.Item;
            }
        }
        
        /// <summary>
        /// Configuration items for the different watchdog settings, including those for
        /// external watchdog hardware.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsConfig")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
        [Category("WdgSettingsConfig")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [Browsable(false), Description("Configuration items for the different watchdog settings, including those for external watchdog hardware.")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgSettingsConfig WdgSettingsConfig {
            get {
                return _WdgSettingsConfig.Item;
            }
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgDemEventParameterRefs", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Wdg/WdgDemEventParameterRefs"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Wdg/WdgGeneral"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgPublishedInformation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Wdg/WdgPublishedInformation"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgSettingsConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Wdg/WdgSettingsConfig"})};
        
        /// <summary>
        /// Returns the PropertyInformation of the object. The property list should not
        /// be modified.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
    }
}
#pragma warning restore 1591
