namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("McuRamSectorSettingConf")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) for the RAM Sector se" +
        "tting. Please see MCU030 for more information on RAM sec-tor settings.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuRamSectorSettingConf")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class McuRamSectorSettingConf : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuRamSectorSettingConf
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _McuRamDefaultValue;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _McuRamSectionBaseAddress;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _McuRamSectionSize;

        #region Constructors
        public McuRamSectorSettingConf()
        {
            _init();
        }

        public McuRamSectorSettingConf(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            _init();
        }
        #endregion

        /// <summary>
		/// This parameter shall represent the Data pre-setting to be initialized
		/// </summary>
        [System.ComponentModel.CategoryAttribute("McuRamSectorSettingConf")]
        [System.ComponentModel.DescriptionAttribute("This parameter shall represent the Data pre-setting to be initialized")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultV" +
            "alue")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        public long McuRamDefaultValue
        {
            get
            {
                return _McuRamDefaultValue.GetValue();
            }

            set
            {
                _McuRamDefaultValue.SetValue(value);
            }
        }

        /// <summary>
		/// This parameter shall represent the MCU RAM section base address
		/// </summary>
        [System.ComponentModel.CategoryAttribute("McuRamSectorSettingConf")]
        [System.ComponentModel.DescriptionAttribute("This parameter shall represent the MCU RAM section base address")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionB" +
            "aseAddress")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        public long McuRamSectionBaseAddress
        {
            get
            {
                return _McuRamSectionBaseAddress.GetValue();
            }

            set
            {
                _McuRamSectionBaseAddress.SetValue(value);
            }
        }

        /// <summary>
		/// This parameter represents the MCU RAM Section size in bytes.
		/// </summary>
        [System.ComponentModel.CategoryAttribute("McuRamSectorSettingConf")]
        [System.ComponentModel.DescriptionAttribute("This parameter represents the MCU RAM Section size in bytes.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSi" +
            "ze")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        public long McuRamSectionSize
        {
            get
            {
                return _McuRamSectionSize.GetValue();
            }

            set
            {
                _McuRamSectionSize.SetValue(value);
            }
        }

        #region Init
        void _init()
        {
            _McuRamDefaultValue = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "McuRamDefaultValue");
            _McuRamSectionBaseAddress = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "McuRamSectionBaseAddress");
            _McuRamSectionSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "McuRamSectionSize");
        }
        #endregion

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
              new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation( "McuRamDefaultValue", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultV" +
                    "alue"}),
              new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation( "McuRamSectionBaseAddress", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionB" +
                    "aseAddress"}),
              new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation( "McuRamSectionSize", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSi" +
                    "ze"})
        };

        #region Interface: IModuleContainer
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
            get { return base.DefinitionReference; }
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
        #endregion
    }
}
