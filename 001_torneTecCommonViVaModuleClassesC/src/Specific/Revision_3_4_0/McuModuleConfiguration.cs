namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using torneTec.CmnEcuConfigBaseServices;
    using Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;



    /// <summary>
    /// This container contains the configuration (parameters) of the MCU driver
    /// </summary>
    [Category("McuModuleConfiguration")]
    [Description("This container contains the configuration (parameters) of the MCU driver")]
    [UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
    [ShortNameAttribute("McuModuleConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class McuModuleConfiguration: ContainerBase, IMcuModuleConfiguration
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="McuModuleConfiguration"/> class.
        /// </summary>
        public McuModuleConfiguration()
        {
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="McuModuleConfiguration"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="IContainerHome"/>.</param>
        /// <param name="name">Name of the current instance.</param>
        public McuModuleConfiguration(IContainerHome parent, string name):
                base(parent, name)
        {
            this._init();
        }
        
        [Category("McuModuleConfiguration")]
        [Description("Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumMcuClockSrcFailureNotification McuClockSrcFailureNotification
        {
            get
            {
                return _McuClockSrcFailureNotification.GetValue();
            }
            set
            {
                _McuClockSrcFailureNotification.SetValue((EnumMcuClockSrcFailureNotification)value);
            }
        }
        
        private Parameter<EnumMcuClockSrcFailureNotification> _McuClockSrcFailureNotification;

        [Category("McuModuleConfiguration")]
        [Description("This parameter shall represent the number of Modes available for the MCU.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Int64 McuNumberOfMcuModes
        {
            get
            {
                return _McuNumberOfMcuModes.GetValue();
            }
            set
            {
                _McuNumberOfMcuModes.SetValue((System.Int64)value);
            }
        }
        
        private Parameter<System.Int64> _McuNumberOfMcuModes;

        [Category("McuModuleConfiguration")]
        [Description("This parameter shall represent the number of RAM sectors available for the MCU.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Int64 McuRamSectors
        {
            get
            {
                return _McuRamSectors.GetValue();
            }
            set
            {
                _McuRamSectors.SetValue((System.Int64)value);
            }
        }
        
        private Parameter<System.Int64> _McuRamSectors;

        [Category("McuModuleConfiguration")]
        [Description("This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Int64? McuResetSetting
        {
            get
            {
                return _McuResetSetting.GetValue();
            }
            set
            {
                _McuResetSetting.SetValue((System.Int64?)value);
            }
        }
        
        private Parameter<System.Int64?> _McuResetSetting;

        [Category("McuClockSettingConfig")]
        [Description("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
        [UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
        [ShortNameAttribute("McuClockSettingConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
        [PropertyTypeAttribute(EnumPropertyType.Containment)]
        [BrowsableAttribute(false)]
        public IContainers<IMcuClockSettingConfig> McuClockSettingConfig
        {
            get
            {
                return _McuClockSettingConfig;
            }
        }
        
        private Containers<McuClockSettingConfig, IMcuClockSettingConfig> _McuClockSettingConfig;

        [Category("McuDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
        [ShortNameAttribute("McuDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
        [PropertyTypeAttribute(EnumPropertyType.Containment)]
        [BrowsableAttribute(false)]
        public IContainers<IMcuDemEventParameterRefs> McuDemEventParameterRefs
        {
            get
            {
                return _McuDemEventParameterRefs;
            }
        }
        
        private Containers<McuDemEventParameterRefs, IMcuDemEventParameterRefs> _McuDemEventParameterRefs;

        [Category("McuModeSettingConf")]
        [Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
        [UUIDAttribute("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
        [ShortNameAttribute("McuModeSettingConf")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
        [PropertyTypeAttribute(EnumPropertyType.Containment)]
        [BrowsableAttribute(false)]
        public IContainers<IMcuModeSettingConf> McuModeSettingConf
        {
            get
            {
                return _McuModeSettingConf;
            }
        }
        
        private Containers<McuModeSettingConf, IMcuModeSettingConf> _McuModeSettingConf;

        [Category("McuRamSectorSettingConf")]
        [Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
        [UUIDAttribute("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
        [ShortNameAttribute("McuRamSectorSettingConf")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
        [PropertyTypeAttribute(EnumPropertyType.Containment)]
        [BrowsableAttribute(false)]
        public IContainers<IMcuRamSectorSettingConf> McuRamSectorSettingConf
        {
            get
            {
                return _McuRamSectorSettingConf;
            }
        }
        
        private Containers<McuRamSectorSettingConf, IMcuRamSectorSettingConf> _McuRamSectorSettingConf;
        
        /// <summary>
        /// Initializes internal data of generated class McuModuleConfiguration
        /// </summary>
        private void _init()
        {
            _McuClockSrcFailureNotification = new Parameter<EnumMcuClockSrcFailureNotification>(this, "McuClockSrcFailureNotification");
            _McuNumberOfMcuModes = new Parameter<System.Int64>(this, "McuNumberOfMcuModes");
            _McuRamSectors = new Parameter<System.Int64>(this, "McuRamSectors");
            _McuResetSetting = new Parameter<System.Int64?>(this, "McuResetSetting");
            _McuClockSettingConfig = new Containers<McuClockSettingConfig, IMcuClockSettingConfig>(this, false);
            _McuDemEventParameterRefs = new Containers<McuDemEventParameterRefs, IMcuDemEventParameterRefs>(this, false);
            _McuModeSettingConf = new Containers<McuModeSettingConf, IMcuModeSettingConf>(this, false);
            _McuRamSectorSettingConf = new Containers<McuRamSectorSettingConf, IMcuRamSectorSettingConf>(this, false);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("McuClockSrcFailureNotification", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification" }),
            new ContainerPropertyInformation("McuNumberOfMcuModes", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes" }),
            new ContainerPropertyInformation("McuRamSectors", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors" }),
            new ContainerPropertyInformation("McuResetSetting", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting" }),
            new ContainerPropertyInformation("McuClockSettingConfig", EnumPropertyType.Containment, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig" }),
            new ContainerPropertyInformation("McuDemEventParameterRefs", EnumPropertyType.Containment, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs" }),
            new ContainerPropertyInformation("McuModeSettingConf", EnumPropertyType.Containment, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf" }),
            new ContainerPropertyInformation("McuRamSectorSettingConf", EnumPropertyType.Containment, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf" })
        };

        public override  IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }           

        
        #region Explicit interface implementations for IModuleContainer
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
            get
            {
                return base.DefinitionReference;
            }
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
