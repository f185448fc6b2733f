namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
     
    using torneTec.CmnEcuConfigBaseServices;
    
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    /// <summary>
    /// This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.
    /// </summary>
    [UUIDAttribute("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
    [ShortNameAttribute("McuRamSectorSettingConf")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
    [ContainerTypeAttribute(EnumContainerType.None)]
    [Browsable(false)]
    [Category("McuRamSectorSettingConf")]
    [Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class McuRamSectorSettingConf : ContainerBase, IMcuRamSectorSettingConf
    {
        /// <summary>
        /// This parameter shall represent the Data pre-setting to be initialized
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.NONE)]
        [global::System.ComponentModel.CategoryAttribute("McuRamSectorSettingConf")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter shall represent the Data pre-setting to be initialized")]
        public long McuRamDefaultValue
        {
            get
            {
                return this._McuRamDefaultValue.GetValue();
            }
            set
            {
                this._McuRamDefaultValue.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter shall represent the MCU RAM section base address
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.NONE)]
        [global::System.ComponentModel.CategoryAttribute("McuRamSectorSettingConf")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter shall represent the MCU RAM section base address")]
        public long McuRamSectionBaseAddress
        {
            get
            {
                return this._McuRamSectionBaseAddress.GetValue();
            }
            set
            {
                this._McuRamSectionBaseAddress.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter represents the MCU RAM Section size in bytes.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.NONE)]
        [global::System.ComponentModel.CategoryAttribute("McuRamSectorSettingConf")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter represents the MCU RAM Section size in bytes.")]
        public long McuRamSectionSize
        {
            get
            {
                return this._McuRamSectionSize.GetValue();
            }
            set
            {
                this._McuRamSectionSize.SetValue(value);
            }
        }
        
        public McuRamSectorSettingConf() : 
                base()
        {
            this._init();
        }

        public McuRamSectorSettingConf(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        private void _init()
        {
            this._McuRamDefaultValue = new Parameter<long>(this, "McuRamDefaultValue");
            this._McuRamSectionBaseAddress = new Parameter<long>(this, "McuRamSectionBaseAddress");
            this._McuRamSectionSize = new Parameter<long>(this, "McuRamSectionSize");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region Private data
        
        private Parameter<long> _McuRamDefaultValue;
        private Parameter<long> _McuRamSectionBaseAddress;
        private Parameter<long> _McuRamSectionSize;
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuRamDefaultValue", EnumPropertyType.NONE, new[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue" }),
            new ContainerPropertyInformation("McuRamSectionBaseAddress", EnumPropertyType.NONE, new[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress" }),
            new ContainerPropertyInformation("McuRamSectionSize", EnumPropertyType.NONE, new[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize" }),
        };
        
        #endregion
        #region Children

        #endregion
        #region Implicit containers


        #endregion
        #region IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        String IModuleContainer.Description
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
