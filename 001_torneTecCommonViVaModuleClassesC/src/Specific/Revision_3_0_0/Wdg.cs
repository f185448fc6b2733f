namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:12dfd788-c729-4f7a-843c-5240db17f79c")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Wdg")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [System.ComponentModel.CategoryAttribute("Wdg")]
    [System.ComponentModel.Description("Configuration of the Wdg (Watchdog driver) module.")]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Wdg : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdg
    {

        /// <summary>
        /// Constructor of Wdg, setting the module manager and registering the containing child containers and parameters.
        /// </summary>
        /// <param name="moduleManager">The module manager.</param>
        public Wdg(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Wdg";
            this.DefinitionReference = "/torneTec_Sim/Wdg";
            parameterDefinitionVersion = "3.0.0";
            _WdgDemEventParameterRefs = new torneTec.CmnEcuConfigBaseServices.Containers<WdgDemEventParameterRefs,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdgDemEventParameterRefs>(this, false);
            _WdgGeneral = new torneTec.CmnEcuConfigBaseServices.Container<WdgGeneral>(this);
            _WdgPublishedInformation = new torneTec.CmnEcuConfigBaseServices.Container<WdgPublishedInformation>(this);
            _WdgSettingsConfig = new torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsConfig>(this);
        }

        /// <summary>
        /// Gets the Type of the interface describing this class.
        /// </summary>
        /// <returns>Type of the interface implemented by this class.</returns>
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdg);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Containers<WdgDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdgDemEventParameterRefs> _WdgDemEventParameterRefs;
        [System.ComponentModel.Browsable(false)]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgDemEventParameterRefs")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [System.ComponentModel.CategoryAttribute("WdgDemEventParameterRefs")]
        [System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdgDemEventParameterRefs> WdgDemEventParameterRefs
        {
            get
            {
                return _WdgDemEventParameterRefs;
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Container<WdgGeneral> _WdgGeneral;
        [System.ComponentModel.Browsable(false)]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [System.ComponentModel.CategoryAttribute("WdgGeneral")]
        [System.ComponentModel.Description("All general parameters of the watchdog driver are collected here.")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdgGeneral WdgGeneral
        {
            get
            {
                return _WdgGeneral.Item;
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Container<WdgPublishedInformation> _WdgPublishedInformation;
        [System.ComponentModel.Browsable(false)]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgPublishedInformation")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [System.ComponentModel.CategoryAttribute("WdgPublishedInformation")]
        [System.ComponentModel.Description("Container holding all Wdg specific published information parameters")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdgPublishedInformation WdgPublishedInformation
        {
            get
            {
                return _WdgPublishedInformation.Item;
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsConfig> _WdgSettingsConfig;
        [System.ComponentModel.Browsable(false)]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsConfig")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [System.ComponentModel.CategoryAttribute("WdgSettingsConfig")]
        [System.ComponentModel.Description("Configuration items for the different watchdog settings, including those for external watchdog hardware.")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdgSettingsConfig WdgSettingsConfig
        {
            get
            {
                return _WdgSettingsConfig.Item;
            }
        }

        /// <summary>
        /// Gets the ContainerPropertyInformation for all properties of this class.
        /// </summary>
        /// <returns>The collection's ContainerPropertyInformation.</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgDemEventParameterRefs", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Wdg/WdgDemEventParameterRefs" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Wdg/WdgGeneral" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgPublishedInformation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Wdg/WdgPublishedInformation" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgSettingsConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Wdg/WdgSettingsConfig" })};
    }
    
    /// <summary>
    /// Implements the WdgDemEventParameterRefs container class interface.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgDemEventParameterRefs")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Identifiable)]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.CategoryAttribute("WdgDemEventParameterRefs")]
    [System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class WdgDemEventParameterRefs : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdgDemEventParameterRefs
    {

        /// <summary>
        /// Initializes a new instance of the WdgDemEventParameterRefs class.
        /// </summary>
        public WdgDemEventParameterRefs() : 
                base()
        {
            this._init();
        }

        public WdgDemEventParameterRefs(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : 
                base(parent, name)
        {
            this._init();
        }

        private void _init()
        {
            _WDG_E_DISABLE_REJECTED = new Parameter<string>(this, "WDG_E_DISABLE_REJECTED");
            _WDG_E_MODE_FAILED = new Parameter<string>(this, "WDG_E_MODE_FAILED");
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _WDG_E_DISABLE_REJECTED;
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.LinkedReference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.CategoryAttribute("WdgDemEventParameterRefs")]
        [System.ComponentModel.Description("Reference to the DemEventParameter which shall be issued when the error Initialization or mode switch failed because it would disable the watchdog has occurred.")]
        public string WDG_E_DISABLE_REJECTED
        {
            get
            {
                return this._WDG_E_DISABLE_REJECTED.GetValue();
            }
            set
            {
                this._WDG_E_DISABLE_REJECTED.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _WDG_E_MODE_FAILED;
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.LinkedReference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.CategoryAttribute("WdgDemEventParameterRefs")]
        [System.ComponentModel.Description("Reference to the DemEventParameter which shall be issued when the error Setting a watchdog mode failed (during initialization or mode switch) has occurred.")]
        public string WDG_E_MODE_FAILED
        {
            get
            {
                return this._WDG_E_MODE_FAILED.GetValue();
            }
            set
            {
                this._WDG_E_MODE_FAILED.SetValue(value);
            }
        }

        /// <summary>
        /// Gets the ContainerPropertyInformation for all properties of this class.
        /// </summary>
        /// <returns>The collection's ContainerPropertyInformation.</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = { new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WDG_E_DISABLE_REJECTED", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] { "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WDG_E_MODE_FAILED", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] { "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED" })};

        #region IModuleContainer Member

        // The following methods and properties are considered private according to CodeDOM;
        // For this reason, they can not be declared in the interface.
        // Explicit implementation is used to prevent users from seeing them.
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }

        System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }
        #endregion
    }
}
