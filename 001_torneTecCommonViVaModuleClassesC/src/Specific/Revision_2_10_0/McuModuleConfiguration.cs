namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    /// <summary>
    /// Short name: McuModuleConfiguration
    /// This container contains the configuration (parameters) of the MCU driver
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("McuModuleConfiguration")]
    [Description("This container contains the configuration (parameters) of the MCU driver")]
    [UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
    [ShortNameAttribute("McuModuleConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.EcuConfiguration)]
    public class McuModuleConfiguration : ContainerBase, IMcuModuleConfiguration
    {
        
        private Parameter<EnumMcuClockSrcFailureNotification> _McuClockSrcFailureNotification;
        
        private Parameter<long> _McuNumberOfMcuModes;
        
        private Parameter<long> _McuRamSectors;
        
        private Parameter<System.Nullable<long>> _McuResetSetting;
        
        private Containers<McuClockSettingConfig, IMcuClockSettingConfig> _McuClockSettingConfig;
        
        private Containers<McuDemEventParameterRefs, IMcuDemEventParameterRefs> _McuDemEventParameterRefs;
        
        private Containers<McuModeSettingConf, IMcuModeSettingConf> _McuModeSettingConf;
        
        private Containers<McuRamSectorSettingConf, IMcuRamSectorSettingConf> _McuRamSectorSettingConf;
        
        public McuModuleConfiguration()
        {
            this._init();
        }
        
        public McuModuleConfiguration(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Short name: McuClockSrcFailureNotification
        /// Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.|
        /// </summary>
        [Category("McuModuleConfiguration")]
        [Description("Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public EnumMcuClockSrcFailureNotification McuClockSrcFailureNotification
        {
            get
            {
                return this._McuClockSrcFailureNotification.GetValue();
            }
            set
            {
                this._McuClockSrcFailureNotification.SetValue(value);
            }
        }
        
        /// <summary>
        /// Short name: McuNumberOfMcuModes
        /// This parameter shall represent the number of Modes available for the MCU.|
        /// [McuNumberOfMcuModes >= 1, McuNumberOfMcuModes <= 255]
        /// </summary>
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
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public long McuNumberOfMcuModes
        {
            get
            {
                return this._McuNumberOfMcuModes.GetValue();
            }
            set
            {
                this._McuNumberOfMcuModes.SetValue(value);
            }
        }
        
        /// <summary>
        /// Short name: McuRamSectors
        /// This parameter shall represent the number of RAM sectors available for the MCU.|
        /// [McuRamSectors >= 0, McuRamSectors <= 0xFFFFFFFF]
        /// </summary>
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
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public long McuRamSectors
        {
            get
            {
                return this._McuRamSectors.GetValue();
            }
            set
            {
                this._McuRamSectors.SetValue(value);
            }
        }
        
        /// <summary>
        /// Short name: McuResetSetting
        /// This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.|
        /// [McuResetSetting >= 1, McuResetSetting <= 255]
        /// </summary>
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
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public System.Nullable<long> McuResetSetting
        {
            get
            {
                return this._McuResetSetting.GetValue();
            }
            set
            {
                this._McuResetSetting.SetValue(value);
            }
        }
        
        /// <summary>
        /// Short name: McuClockSettingConfig
        /// This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
        /// </summary>
        [Category("McuClockSettingConfig")]
        [Description("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
        [UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
        [ShortNameAttribute("McuClockSettingConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IMcuClockSettingConfig> McuClockSettingConfig
        {
            get
            {
                return this._McuClockSettingConfig;
            }
        }
        
        /// <summary>
        /// Short name: McuDemEventParameterRefs
        /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
        /// </summary>
        [Category("McuDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
        [ShortNameAttribute("McuDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IMcuDemEventParameterRefs> McuDemEventParameterRefs
        {
            get
            {
                return this._McuDemEventParameterRefs;
            }
        }
        
        /// <summary>
        /// Short name: McuModeSettingConf
        /// This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.
        /// </summary>
        [Category("McuModeSettingConf")]
        [Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
        [UUIDAttribute("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
        [ShortNameAttribute("McuModeSettingConf")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IMcuModeSettingConf> McuModeSettingConf
        {
            get
            {
                return this._McuModeSettingConf;
            }
        }
        
        /// <summary>
        /// Short name: McuRamSectorSettingConf
        /// This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.
        /// </summary>
        [Category("McuRamSectorSettingConf")]
        [Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
        [UUIDAttribute("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
        [ShortNameAttribute("McuRamSectorSettingConf")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IMcuRamSectorSettingConf> McuRamSectorSettingConf
        {
            get
            {
                return this._McuRamSectorSettingConf;
            }
        }
        
        private void _init()
        {
            this._McuClockSrcFailureNotification = new Parameter<EnumMcuClockSrcFailureNotification>(this, "McuClockSrcFailureNotification");
            this._McuNumberOfMcuModes = new Parameter<long>(this, "McuNumberOfMcuModes");
            this._McuRamSectors = new Parameter<long>(this, "McuRamSectors");
            this._McuResetSetting = new Parameter<System.Nullable<long>>(this, "McuResetSetting");
            this._McuClockSettingConfig = new Containers<McuClockSettingConfig, IMcuClockSettingConfig>(this, false);
            this._McuDemEventParameterRefs = new Containers<McuDemEventParameterRefs, IMcuDemEventParameterRefs>(this, false);
            this._McuModeSettingConf = new Containers<McuModeSettingConf, IMcuModeSettingConf>(this, false);
            this._McuRamSectorSettingConf = new Containers<McuRamSectorSettingConf, IMcuRamSectorSettingConf>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
        static readonly ContainerPropertyInformation[] propertyInformation =
            {
                new ContainerPropertyInformation("McuClockSrcFailureNotification", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification" }),
                new ContainerPropertyInformation("McuNumberOfMcuModes", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes" }),
                new ContainerPropertyInformation("McuRamSectors", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors" }),
                new ContainerPropertyInformation("McuResetSetting", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting" }),
                new ContainerPropertyInformation("McuClockSettingConfig", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig" }),
                new ContainerPropertyInformation("McuDemEventParameterRefs", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs" }),
                new ContainerPropertyInformation("McuModeSettingConf", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf" }),
                new ContainerPropertyInformation("McuRamSectorSettingConf", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf" })};
              
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    }
}
