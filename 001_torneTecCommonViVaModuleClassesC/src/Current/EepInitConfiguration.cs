namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// Container for runtime configuration parameters of the EEPROM driver.
    /// </summary>
    [Category("EepInitConfiguration")]
    [Description("Container for runtime configuration parameters of the EEPROM driver.")]
    [UUID("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
    [ShortName("EepInitConfiguration")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Flat)]
    public class EepInitConfiguration : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEepInitConfiguration
    {
        public EepInitConfiguration()
        {
            this._init();
        }

        public EepInitConfiguration(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// This parameter is the EEPROM device base address.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("This parameter is the EEPROM device base address.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.NOT_OPTIONAL)]
        public System.Int64 EepBaseAddress { get { return this._EepBaseAddress.GetValue(); } set { this._EepBaseAddress.SetValue(value); } }
        
        private Parameter<System.Int64> _EepBaseAddress;
        
        /// <summary>
        /// This parameter is the default EEPROM device mode after initialization.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("This parameter is the default EEPROM device mode after initialization.")]
        [DefaultValue("MEMIF_MODE_SLOW")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.NOT_OPTIONAL)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumEepDefaultMode EepDefaultMode { get { return this._EepDefaultMode.GetValue(); } set { this._EepDefaultMode.SetValue(value); } }
        
        private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumEepDefaultMode> _EepDefaultMode;
        
        /// <summary>
        /// Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalReadBlockSize.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalReadBlockSize.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.NOT_OPTIONAL)]
        public System.Int64 EepFastReadBlockSize { get { return this._EepFastReadBlockSize.GetValue(); } set { this._EepFastReadBlockSize.SetValue(value); } }
        
        private Parameter<System.Int64> _EepFastReadBlockSize;
        
        /// <summary>
        /// Number of bytes written within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalWriteBlockSize.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("Number of bytes written within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalWriteBlockSize.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.NOT_OPTIONAL)]
        public System.Int64 EepFastWriteBlockSize { get { return this._EepFastWriteBlockSize.GetValue(); } set { this._EepFastWriteBlockSize.SetValue(value); } }
        
        private Parameter<System.Int64> _EepFastWriteBlockSize;
        
        /// <summary>
        /// Call cycle time of the EEPROM driver's main function. Unit: [s]
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("Call cycle time of the EEPROM driver's main function. Unit: [s]")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.NOT_OPTIONAL)]
        public System.Nullable<double> EepJobCallCycle { get { return this._EepJobCallCycle.GetValue(); } set { this._EepJobCallCycle.SetValue(value); } }
        
        private Parameter<System.Nullable<double>> _EepJobCallCycle;
        
        /// <summary>
        /// This parameter is a reference to a callback function for positive job result (see EEP045).
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("This parameter is a reference to a callback function for positive job result (see EEP045).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.NOT_OPTIONAL)]
        public System.String EepJobEndNotification { get { return this._EepJobEndNotification.GetValue(); } set { this._EepJobEndNotification.SetValue(value); } }
        
        private Parameter<System.String> _EepJobEndNotification;
        
        /// <summary>
        /// This parameter is a reference to a callback function for negative job result (see EEP046).
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("This parameter is a reference to a callback function for negative job result (see EEP046).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.NOT_OPTIONAL)]
        public System.String EepJobErrorNotification { get { return this._EepJobErrorNotification.GetValue(); } set { this._EepJobErrorNotification.SetValue(value); } }
        
        private Parameter<System.String> _EepJobErrorNotification;
        
        /// <summary>
        /// Number of bytes read within one job processing cycle in normal mode.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("Number of bytes read within one job processing cycle in normal mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.NOT_OPTIONAL)]
        public System.Int64 EepNormalReadBlockSize { get { return this._EepNormalReadBlockSize.GetValue(); } set { this._EepNormalReadBlockSize.SetValue(value); } }
        
        private Parameter<System.Int64> _EepNormalReadBlockSize;
        
        /// <summary>
        /// Number of bytes written within one job processing cycle in normal mode.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("Number of bytes written within one job processing cycle in normal mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.NOT_OPTIONAL)]
        public System.Int64 EepNormalWriteBlockSize { get { return this._EepNormalWriteBlockSize.GetValue(); } set { this._EepNormalWriteBlockSize.SetValue(value); } }
        
        private Parameter<System.Int64> _EepNormalWriteBlockSize;
        
        /// <summary>
        /// This parameter is the used size of EEPROM device in bytes.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("This parameter is the used size of EEPROM device in bytes.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.NOT_OPTIONAL)]
        public System.Int64 EepSize { get { return this._EepSize.GetValue(); } set { this._EepSize.SetValue(value); } }
        
        private Parameter<System.Int64> _EepSize;
        
        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
        /// </summary>
        [Category("EepDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUID("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
        [ShortName("EepDemEventParameterRefs")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.OPTIONAL_CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEepDemEventParameterRefs> EepDemEventParameterRefs { get { return this._EepDemEventParameterRefs; } }
        
        private Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.EepDemEventParameterRefs, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEepDemEventParameterRefs> _EepDemEventParameterRefs;
        
        /// <summary>
        /// This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
        /// </summary>
        [Category("EepExternalDriver")]
        [Description("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
        [UUID("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
        [ShortName("EepExternalDriver")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
        [PropertyType(EnumPropertyType.OPTIONAL_CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEepExternalDriver> EepExternalDriver { get { return this._EepExternalDriver; } }
        
        private Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.EepExternalDriver, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEepExternalDriver> _EepExternalDriver;
        
        /// <summary>
        /// Initializes newly created references. This method is called by the constructor.
        /// </summary>
        private void _init()
        {
            this._EepBaseAddress = new Parameter<System.Int64>(this /* parent */, "EepBaseAddress");
            this._EepDefaultMode = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumEepDefaultMode>(this /* parent */, "EepDefaultMode");
            this._EepDefaultMode.SetValue(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumEepDefaultMode.MEMIF_MODE_SLOW);
            this._EepFastReadBlockSize = new Parameter<System.Int64>(this /* parent */, "EepFastReadBlockSize");
            this._EepFastWriteBlockSize = new Parameter<System.Int64>(this /* parent */, "EepFastWriteBlockSize");
            this._EepJobCallCycle = new Parameter<System.Nullable<double>>(this /* parent */, "EepJobCallCycle");
            this._EepJobEndNotification = new Parameter<System.String>(this /* parent */, "EepJobEndNotification");
            this._EepJobErrorNotification = new Parameter<System.String>(this /* parent */, "EepJobErrorNotification");
            this._EepNormalReadBlockSize = new Parameter<System.Int64>(this /* parent */, "EepNormalReadBlockSize");
            this._EepNormalWriteBlockSize = new Parameter<System.Int64>(this /* parent */, "EepNormalWriteBlockSize");
            this._EepSize = new Parameter<System.Int64>(this /* parent */, "EepSize");
            this._EepDemEventParameterRefs = new Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.EepDemEventParameterRefs, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEepDemEventParameterRefs>(this /* parent */, false /* hasGenericAccess */);
            this._EepExternalDriver = new Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.EepExternalDriver, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEepExternalDriver>(this /* parent */, false /* hasGenericAccess */);
        }
        
        
        /// <summary>
        /// Returns information about the contained properties
        /// </summary>
        /// <returns>The information</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return EepInitConfiguration.propertyInformation;
        }
        
        
        /// <summary>
        /// Holds information about the contained properties.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {new ContainerPropertyInformation("EepBaseAddress", EnumPropertyType.NOT_OPTIONAL, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress"}), new ContainerPropertyInformation("EepDefaultMode", EnumPropertyType.NOT_OPTIONAL, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode"}), new ContainerPropertyInformation("EepFastReadBlockSize", EnumPropertyType.NOT_OPTIONAL, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize"}), new ContainerPropertyInformation("EepFastWriteBlockSize", EnumPropertyType.NOT_OPTIONAL, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize"}), new ContainerPropertyInformation("EepJobCallCycle", EnumPropertyType.NOT_OPTIONAL, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle"}), new ContainerPropertyInformation("EepJobEndNotification", EnumPropertyType.NOT_OPTIONAL, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification"}), new ContainerPropertyInformation("EepJobErrorNotification", EnumPropertyType.NOT_OPTIONAL, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification"}), new ContainerPropertyInformation("EepNormalReadBlockSize", EnumPropertyType.NOT_OPTIONAL, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize"}), new ContainerPropertyInformation("EepNormalWriteBlockSize", EnumPropertyType.NOT_OPTIONAL, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize"}), new ContainerPropertyInformation("EepSize", EnumPropertyType.NOT_OPTIONAL, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepSize"}), new ContainerPropertyInformation("EepDemEventParameterRefs", EnumPropertyType.OPTIONAL_CONTAINER, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs"}), new ContainerPropertyInformation("EepExternalDriver", EnumPropertyType.OPTIONAL_CONTAINER, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver"})};
        
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }
        
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }
        
        System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        
        System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
    }
}
