namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Configuration of the Wdg (Watchdog driver) module.
    /// </summary>
    [Category("Wdg")]
    [Description("Configuration of the Wdg (Watchdog driver) module.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:12dfd788-c729-4f7a-843c-5240db17f79c")]
    [ShortNameAttribute("Wdg")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg")]
    [SupportedConfigVariant("VARIANT-LINK-TIME")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Wdg : Module, IWdg {
        // Member fields
        private Containers<WdgDemEventParameterRefs, IWdgDemEventParameterRefs> _WdgDemEventParameterRefs;

        private Container<WdgGeneral> _WdgGeneral;

        private Container<WdgPublishedInformation> _WdgPublishedInformation;

        private Container<WdgSettingsConfig> _WdgSettingsConfig;
        // Constructor
        public Wdg(ModuleManager moduleManager) : 
                base(moduleManager) {
            // initialize attributes
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Wdg";
            base.DefinitionReference = "/torneTec_Sim/Wdg";
            this.parameterDefinitionVersion = "3.4.0";
            // initialize Containers
            this._WdgDemEventParameterRefs = new Containers<WdgDemEventParameterRefs, IWdgDemEventParameterRefs>(this, false);
            this._WdgGeneral = new Container<WdgGeneral>(this);
            this._WdgPublishedInformation = new Container<WdgPublishedInformation>(this);
            this._WdgSettingsConfig = new Container<WdgSettingsConfig>(this);
        }

        /// <summary>
        /// Type name of the module
        /// </summary>
        public override System.Type ImplementedInterface {
            get {
                return typeof(IWdg);
            }
        }

        #region Properties of the module (incl. Containers)
        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
        /// </summary>     
        [Category("WdgDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
        [ShortNameAttribute("WdgDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
        [PropertyTypeAttribute(EnumPropertyType.referencetarget)]
        [Browsable(false)]
        public IContainers<IWdgDemEventParameterRefs> WdgDemEventParameterRefs {
            get {
                return this._WdgDemEventParameterRefs;
            }
        }

        /// <summary>
        /// All general parameters of the watchdog driver are collected here.
        /// </summary>     
        [Category("WdgGeneral")]
        [Description("All general parameters of the watchdog driver are collected here.")]
        [UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
        [ShortNameAttribute("WdgGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.referencetarget)]
        [Browsable(false)]
        public IWdgGeneral WdgGeneral {
            get {
                return this._WdgGeneral.Item;
            }
        }

        /// <summary>
        /// Container holding all Wdg specific published information parameters
        /// </summary>     
        [Category("WdgPublishedInformation")]
        [Description("Container holding all Wdg specific published information parameters")]
        [UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
        [ShortNameAttribute("WdgPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation")]
        [PropertyTypeAttribute(EnumPropertyType.referencetarget)]
        [Browsable(false)]
        public IWdgPublishedInformation WdgPublishedInformation {
            get {
                return this._WdgPublishedInformation.Item;
            }
        }

        /// <summary>
        /// Configuration items for the different watchdog settings, including those for external watchdog hardware.
        /// </summary>     
        [Category("WdgSettingsConfig")]
        [Description("Configuration items for the different watchdog settings, including those for external watchdog hardware.")]
        [UUIDAttribute("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
        [ShortNameAttribute("WdgSettingsConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
        [PropertyTypeAttribute(EnumPropertyType.referencetarget)]
        [Browsable(false)]
        public IWdgSettingsConfig WdgSettingsConfig {
            get {
                return this._WdgSettingsConfig.Item;
            }
        }
        #endregion

        /// <summary>
        /// Return identification of all contained Properties or Containers contained in this Module including their appropriate type.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("WdgDemEventParameterRefs", EnumPropertyType.referencetarget, new[] {"/torneTec_Sim/Wdg/WdgDemEventParameterRefs"}),
            new ContainerPropertyInformation("WdgGeneral", EnumPropertyType.referencetarget, new[] {"/torneTec_Sim/Wdg/WdgGeneral"}),
            new ContainerPropertyInformation("WdgPublishedInformation", EnumPropertyType.referencetarget, new[] {"/torneTec_Sim/Wdg/WdgPublishedInformation"}),
            new ContainerPropertyInformation("WdgSettingsConfig", EnumPropertyType.referencetarget, new[] {"/torneTec_Sim/Wdg/WdgSettingsConfig"}),
        };

    }

    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [Category("WdgDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
    [ShortNameAttribute("WdgDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    public class WdgDemEventParameterRefs : ContainerBase, IWdgDemEventParameterRefs {
        // Member fields
        private Parameter<String> _WDG_E_DISABLE_REJECTED;

        private Parameter<String> _WDG_E_MODE_FAILED;

        public WdgDemEventParameterRefs() {
            this._init();
        }

        public WdgDemEventParameterRefs(IContainerHome parent, String name) : 
                base(parent, name) {
            this._init();
        }

        #region Properties of the Container (incl. Subcontainers)
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Initialization or mode switch failed because it would disable the watchdog has occurred.
        /// </summary>     
        [Category("WdgDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Initialization or mode switch failed because it would disable the watchdog has occurred.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED")]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.parameter)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String WDG_E_DISABLE_REJECTED {
            get {
                return this._WDG_E_DISABLE_REJECTED.GetValue();
            }
            set {
                this._WDG_E_DISABLE_REJECTED.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Setting a watchdog mode failed (during initialization or mode switch) has occurred.
        /// </summary>     
        [Category("WdgDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Setting a watchdog mode failed (during initialization or mode switch) has occurred.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED")]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.parameter)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String WDG_E_MODE_FAILED {
            get {
                return this._WDG_E_MODE_FAILED.GetValue();
            }
            set {
                this._WDG_E_MODE_FAILED.SetValue(value);
            }
        }
        #endregion

        private void _init() {
            this._WDG_E_DISABLE_REJECTED = new Parameter<String>(this, "WDG_E_DISABLE_REJECTED");
            this._WDG_E_MODE_FAILED = new Parameter<String>(this, "WDG_E_MODE_FAILED");
        }

        /// <summary>
        /// Return identification of all contained Properties or Containers contained in this container including their appropriate type.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("WDG_E_DISABLE_REJECTED", EnumPropertyType.parameter, new[] {"/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED"}),
            new ContainerPropertyInformation("WDG_E_MODE_FAILED", EnumPropertyType.parameter, new[] {"/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED"}),
        };

        #region Explicit implementation of interface IModuleContainer
        void IModuleContainer.SetName(String name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        String IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        String IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
        #endregion
    }
}
