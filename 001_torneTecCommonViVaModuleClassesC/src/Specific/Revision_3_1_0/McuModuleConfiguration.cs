using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [UUID("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
    [ShortName("McuModuleConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration")]
    [Category("McuModuleConfiguration")]
    [Description("This container contains the configuration (parameters) of the MCU driver")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Proxy)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class McuModuleConfiguration : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuModuleConfiguration, IModuleContainer
    {
        private Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumMcuClockSrcFailureNotification> _McuClockSrcFailureNotification;
        private Parameter<long> _McuNumberOfMcuModes;
        private Parameter<long> _McuRamSectors;
        private Parameter<long?> _McuResetSetting;
        private Containers<McuClockSettingConfig, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuClockSettingConfig> _McuClockSettingConfig;
        private Containers<McuDemEventParameterRefs, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuDemEventParameterRefs> _McuDemEventParameterRefs;
        private Containers<McuModeSettingConf, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuModeSettingConf> _McuModeSettingConf;
        private Containers<McuRamSectorSettingConf, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuRamSectorSettingConf> _McuRamSectorSettingConf;

        public McuModuleConfiguration()
        {
            _init();
        }

        public McuModuleConfiguration(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("McuModuleConfiguration")]
        [Description("Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Fixed)]
        public ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumMcuClockSrcFailureNotification McuClockSrcFailureNotification
        {
            get
            {
                return _McuClockSrcFailureNotification.GetValue();
            }
            set
            {
                _McuClockSrcFailureNotification.SetValue(value);
            }
        }

        [Category("McuModuleConfiguration")]
        [Description("This parameter shall represent the number of Modes available for the MCU.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes")]
        [MinValue("1")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long McuNumberOfMcuModes
        {
            get
            {
                return _McuNumberOfMcuModes.GetValue();
            }
            set
            {
                _McuNumberOfMcuModes.SetValue(value);
            }
        }

        [Category("McuModuleConfiguration")]
        [Description("This parameter shall represent the number of RAM sectors available for the MCU.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long McuRamSectors
        {
            get
            {
                return _McuRamSectors.GetValue();
            }
            set
            {
                _McuRamSectors.SetValue(value);
            }
        }

        [Category("McuModuleConfiguration")]
        [Description("This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting")]
        [MinValue("1")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long? McuResetSetting
        {
            get
            {
                return _McuResetSetting.GetValue();
            }
            set
            {
                _McuResetSetting.SetValue(value);
            }
        }

        [Category("McuClockSettingConfig")]
        [Description("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
        [UUID("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
        [ShortName("McuClockSettingConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
        [PropertyType(EnumPropertyType.ConfigurationClass)]
        [Browsable(false)]
        public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuClockSettingConfig> McuClockSettingConfig
        {
            get
            {
                return _McuClockSettingConfig;
            }
        }

        [Category("McuDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUID("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
        [ShortName("McuDemEventParameterRefs")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.ConfigurationClass)]
        [Browsable(false)]
        public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuDemEventParameterRefs> McuDemEventParameterRefs
        {
            get
            {
                return _McuDemEventParameterRefs;
            }
        }

        [Category("McuModeSettingConf")]
        [Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
        [UUID("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
        [ShortName("McuModeSettingConf")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
        [PropertyType(EnumPropertyType.ConfigurationClass)]
        [Browsable(false)]
        public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuModeSettingConf> McuModeSettingConf
        {
            get
            {
                return _McuModeSettingConf;
            }
        }

        [Category("McuRamSectorSettingConf")]
        [Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
        [UUID("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
        [ShortName("McuRamSectorSettingConf")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
        [PropertyType(EnumPropertyType.ConfigurationClass)]
        [Browsable(false)]
        public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuRamSectorSettingConf> McuRamSectorSettingConf
        {
            get
            {
                return _McuRamSectorSettingConf;
            }
        }

        void _init()
        {
            _McuClockSrcFailureNotification = new Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumMcuClockSrcFailureNotification>(this, "McuClockSrcFailureNotification");
            _McuNumberOfMcuModes = new Parameter<long>(this, "McuNumberOfMcuModes");
            _McuRamSectors = new Parameter<long>(this, "McuRamSectors");
            _McuResetSetting = new Parameter<long?>(this, "McuResetSetting");
            _McuClockSettingConfig = new Containers<McuClockSettingConfig, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuClockSettingConfig>(this, false);
            _McuDemEventParameterRefs = new Containers<McuDemEventParameterRefs, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuDemEventParameterRefs>(this, false);
            _McuModeSettingConf = new Containers<McuModeSettingConf, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuModeSettingConf>(this, false);
            _McuRamSectorSettingConf = new Containers<McuRamSectorSettingConf, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuRamSectorSettingConf>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("McuClockSrcFailureNotification", EnumPropertyType.Fixed, new [] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification" }),
            new ContainerPropertyInformation("McuNumberOfMcuModes", EnumPropertyType.Fixed, new [] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes" }),
            new ContainerPropertyInformation("McuRamSectors", EnumPropertyType.Fixed, new [] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors" }),
            new ContainerPropertyInformation("McuResetSetting", EnumPropertyType.Fixed, new [] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting" }),
            new ContainerPropertyInformation("McuClockSettingConfig", EnumPropertyType.ConfigurationClass, new [] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig" }),
            new ContainerPropertyInformation("McuDemEventParameterRefs", EnumPropertyType.ConfigurationClass, new [] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs" }),
            new ContainerPropertyInformation("McuModeSettingConf", EnumPropertyType.ConfigurationClass, new [] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf" }),
            new ContainerPropertyInformation("McuRamSectorSettingConf", EnumPropertyType.ConfigurationClass, new [] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf" }),
            };

        #region IModuleContainer Members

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
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }


        #endregion
    }
}
