using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    #region Types

    #region Container: Wdg
    /// <summary>
    /// Configuration of the Wdg (Watchdog driver) module.
    /// </summary>
    /// <remarks>
    /// This container type Wdg is implementing the module interface IWdg from version 3.4.0.
    /// </remarks>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Wdg")]
    [Description("Configuration of the Wdg (Watchdog driver) module.")]
    [UUIDAttribute("DSECUC:12dfd788-c729-4f7a-843c-5240db17f79c")]
    [ShortNameAttribute("Wdg")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg")]
    [SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Wdg : Module, IWdg
    {
        #region Fields
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.WdgDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IWdgDemEventParameterRefs> _WdgDemEventParameterRefs;
        private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.WdgGeneral> _WdgGeneral;
        private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.WdgPublishedInformation> _WdgPublishedInformation;
        private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.WdgSettingsConfig> _WdgSettingsConfig;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the Wdg class.
        /// </summary>
        public Wdg(ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Wdg";    
            DefinitionReference = "/torneTec_Sim/Wdg";
            parameterDefinitionVersion = "3.4.0";
            _WdgDemEventParameterRefs = new Containers<WdgDemEventParameterRefs, IWdgDemEventParameterRefs>(this, false);
            _WdgGeneral = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.WdgGeneral>(this);
            _WdgPublishedInformation = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.WdgPublishedInformation>(this);
            _WdgSettingsConfig = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.WdgSettingsConfig>(this);
        }
        #endregion
        #region Interface IWdg: ImplementedInterface
        public override Type ImplementedInterface
        {
            get { return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IWdg); }
        }
        #endregion
        #region Interface IWdg: WdgDemEventParameterRefs
        [Category("WdgDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
        [ShortNameAttribute("WdgDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IWdgDemEventParameterRefs> WdgDemEventParameterRefs
        {
            get { return _WdgDemEventParameterRefs; }
        }
        #endregion
        #region Interface IWdg: WdgGeneral
        [Category("WdgGeneral")]
        [Description("All general parameters of the watchdog driver are collected here.")]
        [UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
        [ShortNameAttribute("WdgGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IWdgGeneral WdgGeneral
        {
            get { return _WdgGeneral.Item; }
        }
        #endregion
        #region Interface IWdg: WdgPublishedInformation
        [Category("WdgPublishedInformation")]
        [Description("Container holding all Wdg specific published information parameters")]
        [UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
        [ShortNameAttribute("WdgPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IWdgPublishedInformation WdgPublishedInformation
        {
            get { return _WdgPublishedInformation.Item; }
        }
        #endregion
        #region Interface IWdg: WdgSettingsConfig
        [Category("WdgSettingsConfig")]
        [Description("Configuration items for the different watchdog settings, including those for external watchdog hardware.")]
        [UUIDAttribute("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
        [ShortNameAttribute("WdgSettingsConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IWdgSettingsConfig WdgSettingsConfig
        {
            get { return _WdgSettingsConfig.Item; }
        }
        #endregion
        #region Other members
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
    new ContainerPropertyInformation("WdgDemEventParameterRefs", EnumPropertyType.Container, (new [] {"/torneTec_Sim/Wdg/WdgDemEventParameterRefs"})),
    new ContainerPropertyInformation("WdgGeneral", EnumPropertyType.Container, (new [] {"/torneTec_Sim/Wdg/WdgGeneral"})),
    new ContainerPropertyInformation("WdgPublishedInformation", EnumPropertyType.Container, (new [] {"/torneTec_Sim/Wdg/WdgPublishedInformation"})),
    new ContainerPropertyInformation("WdgSettingsConfig", EnumPropertyType.Container, (new [] {"/torneTec_Sim/Wdg/WdgSettingsConfig"}))};
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
        #endregion
    }
    #endregion

    #region Container: WdgDemEventParameterRefs
    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    /// <remarks>
    /// This container type WdgDemEventParameterRefs is implementing the module interface IWdgDemEventParameterRefs from version 3.4.0.
    /// </remarks>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("WdgDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
    [ShortNameAttribute("WdgDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.MultipleConfiguration)]
    public class WdgDemEventParameterRefs : ContainerBase, IWdgDemEventParameterRefs
    {
        #region Fields
        private Parameter<System.String> _WDG_E_DISABLE_REJECTED;
        private Parameter<System.String> _WDG_E_MODE_FAILED;
        #endregion
        #region Constructor
        public WdgDemEventParameterRefs()
        {
            _init();
        }
        public WdgDemEventParameterRefs(IContainerHome parent, System.String name) : base(parent, name)
        {
            _init();
        }
        #endregion
        #region Interface IWdgDemEventParameterRefs: WDG_E_DISABLE_REJECTED
        [Category("WdgDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Initialization or mode switch failed because it would disable the watchdog has occurred.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED")]
        [ParameterTypeAttribute(EnumParameterType.LinkerSymbol)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String WDG_E_DISABLE_REJECTED
        {
            get { return _WDG_E_DISABLE_REJECTED.GetValue(); }
            set { _WDG_E_DISABLE_REJECTED.SetValue(value); }
        }
        #endregion
        #region Interface IWdgDemEventParameterRefs: WDG_E_MODE_FAILED
        [Category("WdgDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Setting a watchdog mode failed (during initialization or mode switch) has occurred.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED")]
        [ParameterTypeAttribute(EnumParameterType.LinkerSymbol)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String WDG_E_MODE_FAILED
        {
            get { return _WDG_E_MODE_FAILED.GetValue(); }
            set { _WDG_E_MODE_FAILED.SetValue(value); }
        }
        #endregion
        #region Private methods
        private void _init()
        {
             _WDG_E_DISABLE_REJECTED = new Parameter<System.String>(this, "WDG_E_DISABLE_REJECTED");
            _WDG_E_MODE_FAILED = new Parameter<System.String>(this, "WDG_E_MODE_FAILED");
        }
        #endregion
        #region Other members
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
    new ContainerPropertyInformation("WDG_E_DISABLE_REJECTED", EnumPropertyType.Value, (new [] {"/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED"})),
    new ContainerPropertyInformation("WDG_E_MODE_FAILED", EnumPropertyType.Value, (new [] {"/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED"}))};
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
        #endregion
        #region Explicit Interface facades: IModuleContainer
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
    #endregion
    #endregion
}
