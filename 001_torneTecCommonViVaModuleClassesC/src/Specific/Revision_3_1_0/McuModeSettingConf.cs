namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("McuModeSettingConf")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) for the Mode setting o" +
        "f the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuModeSettingConf")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class McuModeSettingConf : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuModeSettingConf
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _McuMode;

        #region Constructors
        public McuModeSettingConf()
        {
            _init();
        }

        public McuModeSettingConf(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            _init();
        }
        #endregion

        /// <summary>
		/// The parameter represents the MCU Mode settings.
		/// </summary>
        [System.ComponentModel.CategoryAttribute("McuModeSettingConf")]
        [System.ComponentModel.DescriptionAttribute("The parameter represents the MCU Mode settings.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        public long McuMode
        {
            get
            {
                return _McuMode.GetValue();
            }

            set
            {
                _McuMode.SetValue(value);
            }
        }

        #region Init
        void _init()
        {
            _McuMode = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "McuMode");
        }
        #endregion

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
              new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation( "McuMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode"})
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
