using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// This container contains the configuration (parameters) of the 
    /// MCU driver
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("McuModuleConfiguration")]
    [Description(@"This container contains the configuration (parameters) of the MCU driver")]
    [UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
    [ShortNameAttribute("McuModuleConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class McuModuleConfiguration : ContainerBase, IMcuModuleConfiguration
    {
        private Parameter<EnumMcuClockSrcFailureNotification> _McuClockSrcFailureNotification;
        private Parameter<long> _McuNumberOfMcuModes;
        private Parameter<long> _McuRamSectors;
        private Parameter<long?> _McuResetSetting;
        private Containers<McuClockSettingConfig, IMcuClockSettingConfig> _McuClockSettingConfig;
        private Containers<McuDemEventParameterRefs, IMcuDemEventParameterRefs> _McuDemEventParameterRefs;
        private Containers<McuModeSettingConf, IMcuModeSettingConf> _McuModeSettingConf;
        private Containers<McuRamSectorSettingConf, IMcuRamSectorSettingConf> _McuRamSectorSettingConf;
        public McuModuleConfiguration() { _init(); }
        public McuModuleConfiguration(IContainerHome parent, string name) : base(parent, name) { _init(); }
        #region Parameters
        /// <summary>
        /// Enables/Disables clock failure notification.  In case this feature
        /// is not supported by HW the setting should be disabled.
        /// </summary>
        [Category("McuModuleConfiguration")]
        [Description(@"Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumMcuClockSrcFailureNotification McuClockSrcFailureNotification { get => _McuClockSrcFailureNotification.GetValue(); set => _McuClockSrcFailureNotification.SetValue(value); }

        /// <summary>
        /// This parameter shall represent the number of Modes available for
        /// the MCU.
        /// </summary>
        [Category("McuModuleConfiguration")]
        [Description(@"This parameter shall represent the number of Modes available for the MCU.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long McuNumberOfMcuModes { get => _McuNumberOfMcuModes.GetValue(); set => _McuNumberOfMcuModes.SetValue(value); }

        /// <summary>
        /// This parameter shall represent the number of RAM sectors available
        /// for the MCU. 
        /// </summary>
        [Category("McuModuleConfiguration")]
        [Description(@"This parameter shall represent the number of RAM sectors available for the MCU.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long McuRamSectors { get => _McuRamSectors.GetValue(); set => _McuRamSectors.SetValue(value); }

        /// <summary>
        /// This parameter relates to the MCU specific reset configuration.
        /// This applies to the function Mcu_PerformReset, which performs a
        /// microcontroller reset using the hardware feature of the
        /// microcontroller.
        /// </summary>
        [Category("McuModuleConfiguration")]
        [Description(@"This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long? McuResetSetting { get => _McuResetSetting.GetValue(); set => _McuResetSetting.SetValue(value); }
        #endregion
        #region Containers
        /// <summary>
        /// This container contains the configuration (parameters) for the
        /// Clock settings of the MCU.  Please see MCU031 for more information
        /// on the MCU clock settings.
        /// </summary>
        [Category("McuClockSettingConfig")]
        [Description(@"This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
        [UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
        [ShortNameAttribute("McuClockSettingConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IMcuClockSettingConfig> McuClockSettingConfig { get => _McuClockSettingConfig; }

        /// <summary>
        /// Container for the references to DemEventParameter elements which
        /// shall be invoked using the API Dem_SetEventStatus in case the
        /// corresponding error occurs. The EventId is taken from the
        /// referenced DemEventParameter's DemEventId symbolic value. The
        /// standardized errors are provided in this container and can be
        /// extended by vendor-specific error references.
        /// </summary>
        [Category("McuDemEventParameterRefs")]
        [Description(@"Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
        [ShortNameAttribute("McuDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IMcuDemEventParameterRefs> McuDemEventParameterRefs { get => _McuDemEventParameterRefs; }

        /// <summary>
        /// This container contains the configuration (parameters) for the
        /// Mode setting of the MCU.  Please see MCU035 for more information
        /// on the MCU mode settings.
        /// </summary>
        [Category("McuModeSettingConf")]
        [Description(@"This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
        [UUIDAttribute("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
        [ShortNameAttribute("McuModeSettingConf")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IMcuModeSettingConf> McuModeSettingConf { get => _McuModeSettingConf; }

        /// <summary>
        /// This container contains the configuration (parameters) for the RAM
        /// Sector setting. Please see MCU030 for more information on RAM
        /// sec-tor settings.
        /// </summary>
        [Category("McuRamSectorSettingConf")]
        [Description(@"This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
        [UUIDAttribute("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
        [ShortNameAttribute("McuRamSectorSettingConf")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IMcuRamSectorSettingConf> McuRamSectorSettingConf { get => _McuRamSectorSettingConf; }
        #endregion
        void _init()
        {
            _McuClockSrcFailureNotification = new Parameter<EnumMcuClockSrcFailureNotification>(this, "McuClockSrcFailureNotification");
            _McuNumberOfMcuModes = new Parameter<long>(this, "McuNumberOfMcuModes");
            _McuRamSectors = new Parameter<long>(this, "McuRamSectors");
            _McuResetSetting = new Parameter<long?>(this, "McuResetSetting");
            _McuClockSettingConfig = new Containers<McuClockSettingConfig, IMcuClockSettingConfig>(this, false);
            _McuDemEventParameterRefs = new Containers<McuDemEventParameterRefs, IMcuDemEventParameterRefs>(this, false);
            _McuModeSettingConf = new Containers<McuModeSettingConf, IMcuModeSettingConf>(this, false);
            _McuRamSectorSettingConf = new Containers<McuRamSectorSettingConf, IMcuRamSectorSettingConf>(this, false);
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("McuClockSrcFailureNotification", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification"}),
            new ContainerPropertyInformation("McuNumberOfMcuModes", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes"}),
            new ContainerPropertyInformation("McuRamSectors", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors"}),
            new ContainerPropertyInformation("McuResetSetting", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting"}),
            new ContainerPropertyInformation("McuClockSettingConfig", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig"}),
            new ContainerPropertyInformation("McuDemEventParameterRefs", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs"}),
            new ContainerPropertyInformation("McuModeSettingConf", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf"}),
            new ContainerPropertyInformation("McuRamSectorSettingConf", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf"}),
        };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
        #region AttributeForwarding
        #region IModuleContainer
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
        #endregion
    }

    /// <summary>
    /// This container contains the configuration (parameters) for the
    /// Clock settings of the MCU.  Please see MCU031 for more information
    /// on the MCU clock settings.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("McuClockSettingConfig")]
    [Description(@"This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
    [UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
    [ShortNameAttribute("McuClockSettingConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class McuClockSettingConfig : ContainerBase, IMcuClockSettingConfig
    {
        private Parameter<long> _McuClockSettingId;
        private Containers<McuClockReferencePoint, IMcuClockReferencePoint> _McuClockReferencePoint;
        public McuClockSettingConfig() { _init(); }
        public McuClockSettingConfig(IContainerHome parent, string name) : base(parent, name) { _init(); }

        #region Parameters
        /// <summary>
        /// The Id of this McuClockSettingConfig to be used as argument
        /// for the API call Mcu_InitClock.
        /// </summary>
        [Category("McuClockSettingConfig")]
        [Description(@"The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long McuClockSettingId { get => _McuClockSettingId.GetValue(); set => _McuClockSettingId.SetValue(value); }
        #endregion
        #region Containers
        /// <summary>
        /// This container defines a reference point in the Mcu Clock tree.
        /// It defines the frequency which then can be used by other
        /// modules as an input value. Lower multiplicity is 1, as even in
        /// the simplest case (only one frequency is used), there is one
        /// frequency to be defined.
        /// </summary>
        [Category("McuClockReferencePoint")]
        [Description(@"This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
        [UUIDAttribute("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
        [ShortNameAttribute("McuClockReferencePoint")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IMcuClockReferencePoint> McuClockReferencePoint { get => _McuClockReferencePoint; }
        #endregion
        void _init()
        {
            _McuClockSettingId = new Parameter<long>(this, "McuClockSettingId");
            _McuClockReferencePoint = new Containers<McuClockReferencePoint, IMcuClockReferencePoint>(this, false); 
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("McuClockSettingId", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId"}),
            new ContainerPropertyInformation("McuClockReferencePoint", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint"}),
        };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
        #region AttributeForwarding
        #region IModuleContainer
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
        #endregion
    }
}
