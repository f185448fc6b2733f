#pragma warning disable 0108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Linq;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("McuModuleConfiguration")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of the MCU driver")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuModuleConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ModuleConfiguration)]
    public class McuModuleConfiguration : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuModuleConfiguration
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumMcuClockSrcFailureNotification> _McuClockSrcFailureNotification;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _McuNumberOfMcuModes;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _McuRamSectors;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long?> _McuResetSetting;

        private torneTec.CmnEcuConfigBaseServices.Containers<McuClockSettingConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuClockSettingConfig> _McuClockSettingConfig;

        private torneTec.CmnEcuConfigBaseServices.Containers<McuDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuDemEventParameterRefs> _McuDemEventParameterRefs;

        private torneTec.CmnEcuConfigBaseServices.Containers<McuModeSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuModeSettingConf> _McuModeSettingConf;

        private torneTec.CmnEcuConfigBaseServices.Containers<McuRamSectorSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuRamSectorSettingConf> _McuRamSectorSettingConf;

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public McuModuleConfiguration()
        {
            _init();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Container name.</param>
        public McuModuleConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("McuModuleConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Enables/Disables clock failure notification. In case this feature is not sup" +
            "ported by HW the setting should be disabled.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumMcuClockSrcFailureNotification McuClockSrcFailureNotification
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
        
        /// <summary>
        /// This parameter shall represent the number of Modes available for the MCU.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("McuModuleConfiguration")]
        [System.ComponentModel.DescriptionAttribute("This parameter shall represent the number of Modes available for the MCU.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant)]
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
        
        /// <summary>
        /// This parameter shall represent the number of RAM sectors available for the MCU.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("McuModuleConfiguration")]
        [System.ComponentModel.DescriptionAttribute("This parameter shall represent the number of RAM sectors available for the " +
            "MCU.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant)]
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
        
        /// <summary>
        /// This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("McuModuleConfiguration")]
        [System.ComponentModel.DescriptionAttribute("This parameter relates to the MCU specific reset configuration. This applies" +
            " to the function Mcu_PerformReset, which performs a microcontroller reset using" +
            " the hardware feature of the microcontroller.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant)]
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
        
        /// <summary>
        /// This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("McuClockSettingConfig")]
        [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) for the Clock settings" +
            " of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuClockSettingConfig")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainers)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuClockSettingConfig> McuClockSettingConfig
        {
            get
            {
                return _McuClockSettingConfig;
            }
        }

        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("McuDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Container for the references to DemEventParameter elements which shall be i" +
            "nvoked using the API Dem_SetEventStatus in case the corresponding error occurs." +
            " The EventId is taken from the referenced DemEventParameter's DemEventId symbol" +
            "ic value. The standardized errors are provided in this container and can be ext" +
            "ended by vendor-specific error references.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuDemEventParameterRefs")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainers)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuDemEventParameterRefs> McuDemEventParameterRefs
        {
            get
            {
                return _McuDemEventParameterRefs;
            }
        }

        /// <summary>
        /// This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("McuModeSettingConf")]
        [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) for the Mode setting of" +
            " the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuModeSettingConf")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainers)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuModeSettingConf> McuModeSettingConf
        {
            get
            {
                return _McuModeSettingConf;
            }
        }

        /// <summary>
        /// This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("McuRamSectorSettingConf")]
        [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) for the RAM Sector set" +
            "ting. Please see MCU030 for more information on RAM sec-tor settings.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuRamSectorSettingConf")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainers)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuRamSectorSettingConf> McuRamSectorSettingConf
        {
            get
            {
                return _McuRamSectorSettingConf;
            }
        }

        private void _init()
        {
            _McuClockSrcFailureNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumMcuClockSrcFailureNotification>(this, "McuClockSrcFailureNotification");
            _McuNumberOfMcuModes = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "McuNumberOfMcuModes");
            _McuRamSectors = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "McuRamSectors");
            _McuResetSetting = new torneTec.CmnEcuConfigBaseServices.Parameter<long?>(this, "McuResetSetting");
            _McuClockSettingConfig = new torneTec.CmnEcuConfigBaseServices.Containers<McuClockSettingConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuClockSettingConfig>(this, false);
            _McuDemEventParameterRefs = new torneTec.CmnEcuConfigBaseServices.Containers<McuDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuDemEventParameterRefs>(this, false);
            _McuModeSettingConf = new torneTec.CmnEcuConfigBaseServices.Containers<McuModeSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuModeSettingConf>(this, false);
            _McuRamSectorSettingConf = new torneTec.CmnEcuConfigBaseServices.Containers<McuRamSectorSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuRamSectorSettingConf>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("McuClockSrcFailureNotification", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification"}),
                new ContainerPropertyInformation("McuNumberOfMcuModes", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes"}),
                new ContainerPropertyInformation("McuRamSectors", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors"}),
                new ContainerPropertyInformation("McuResetSetting", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting"}),
                new ContainerPropertyInformation("McuClockSettingConfig", EnumPropertyType.SubContainers, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig"}),
                new ContainerPropertyInformation("McuDemEventParameterRefs", EnumPropertyType.SubContainers, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs"}),
                new ContainerPropertyInformation("McuModeSettingConf", EnumPropertyType.SubContainers, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf"}),
                new ContainerPropertyInformation("McuRamSectorSettingConf", EnumPropertyType.SubContainers, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingCo" +
                                "nf"})};
        #region Interface torneTec.CmnEcuConfigBaseServices.IModuleContainer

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
