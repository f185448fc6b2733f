using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// This container contains the configuration (parameters) of the MCU driver.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Category("McuModuleConfiguration")]
    [System.ComponentModel.Description("This container contains the configuration (parameters) of the MCU driver")]
    [UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
    [ShortNameAttribute("McuModuleConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
    [ContainerTypeAttribute(EnumContainerType.Module)]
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

        /// <summary>
        /// Default Constructor of McuModuleConfiguration.
        /// </summary>
        public McuModuleConfiguration()
        {
            _init();
        }

        /// <summary>
        /// Constructor for creating a new instance of McuModuleConfiguration.
        /// </summary>
        /// <param name="parent">Parent instance.</param>
        /// <param name="name">Name for the new instance.</param>
        public McuModuleConfiguration(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.
        /// </summary>
        [System.ComponentModel.Category("McuModuleConfiguration")]
        [System.ComponentModel.Description("Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Single)]
        public EnumMcuClockSrcFailureNotification McuClockSrcFailureNotification
        {
            get
            {
                return this._McuClockSrcFailureNotification.GetValue();
            }

            set
            {
                _McuClockSrcFailureNotification.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter shall represent the number of Modes available for the MCU.
        /// </summary>
        [System.ComponentModel.Category("McuModuleConfiguration")]
        [System.ComponentModel.Description("This parameter shall represent the number of Modes available for the MCU.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Single)]
        public long McuNumberOfMcuModes
        {
            get
            {
                return this._McuNumberOfMcuModes.GetValue();
            }

            set
            {
                _McuNumberOfMcuModes.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter shall represent the number of RAM sectors available for the MCU.
        /// </summary>
        [System.ComponentModel.Category("McuModuleConfiguration")]
        [System.ComponentModel.Description("This parameter shall represent the number of RAM sectors available for the MCU.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Single)]
        public long McuRamSectors
        {
            get
            {
                return this._McuRamSectors.GetValue();
            }

            set
            {
                _McuRamSectors.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.
        /// </summary>
        [System.ComponentModel.Category("McuModuleConfiguration")]
        [System.ComponentModel.Description("This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Single)]
        public long? McuResetSetting
        {
            get
            {
                return this._McuResetSetting.GetValue();
            }

            set
            {
                _McuResetSetting.SetValue(value);
            }
        }

        /// <summary>
        /// This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("McuClockSettingConfig")]
        [System.ComponentModel.Description("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
        [UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
        [ShortNameAttribute("McuClockSettingConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        public IContainers<IMcuClockSettingConfig> McuClockSettingConfig
        {
            get
            {
                return this._McuClockSettingConfig;
            }
        }

        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("McuDemEventParameterRefs")]
        [System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
        [ShortNameAttribute("McuDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        public IContainers<IMcuDemEventParameterRefs> McuDemEventParameterRefs
        {
            get
            {
                return this._McuDemEventParameterRefs;
            }
        }

        /// <summary>
        /// This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("McuModeSettingConf")]
        [System.ComponentModel.Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
        [UUIDAttribute("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
        [ShortNameAttribute("McuModeSettingConf")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        public IContainers<IMcuModeSettingConf> McuModeSettingConf
        {
            get
            {
                return this._McuModeSettingConf;
            }
        }

        /// <summary>
        /// This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("McuRamSectorSettingConf")]
        [System.ComponentModel.Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
        [UUIDAttribute("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
        [ShortNameAttribute("McuRamSectorSettingConf")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        public IContainers<IMcuRamSectorSettingConf> McuRamSectorSettingConf
        {
            get
            {
                return this._McuRamSectorSettingConf;
            }
        }

        private void _init()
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

        /// <summary>
        /// Get all properties information of the container.
        /// </summary>
        /// <returns>All properties information of the container.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Properties information of the container.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuClockSrcFailureNotification", EnumPropertyType.Single, new string[] {
                "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification"
            }),
            new ContainerPropertyInformation("McuNumberOfMcuModes", EnumPropertyType.Single, new string[] {
                "/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes"
            }),
            new ContainerPropertyInformation("McuRamSectors", EnumPropertyType.Single, new string[] {
                "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors"
            }),
            new ContainerPropertyInformation("McuResetSetting", EnumPropertyType.Single, new string[] {
                "/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting"
            }),
            new ContainerPropertyInformation("McuClockSettingConfig", EnumPropertyType.List, new string[] {
                "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig"
            }),
            new ContainerPropertyInformation("McuDemEventParameterRefs", EnumPropertyType.List, new string[] {
                "/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs"
            }),
            new ContainerPropertyInformation("McuModeSettingConf", EnumPropertyType.List, new string[] {
                "/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf"
            }),
            new ContainerPropertyInformation("McuRamSectorSettingConf", EnumPropertyType.List, new string[] {
                "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf"
            })
        };

        /// <summary>
        /// Sets the name.
        /// </summary>
        /// <param name="name">The name.</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Checks whether it is valid to change the name.
        /// This check does not change the object.
        /// </summary>
        /// <param name="name">The name to check, if changing is valid.</param>
        /// <returns><c>true</c> if the name change would be valid, <c>false</c> otherwise.</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Gets the definition reference.
        /// </summary>
        /// <value>
        /// The definition reference.
        /// </value>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Gets or sets the description of the module configuration.
        /// </summary>
        /// <value>
        /// Description or comment the module configuration.
        /// </value>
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
    }

}
