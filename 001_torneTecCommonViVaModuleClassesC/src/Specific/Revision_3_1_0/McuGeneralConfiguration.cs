namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("McuGeneralConfiguration")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of the MCU driver.")]
    [UUIDAttribute(@"DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
    [ShortNameAttribute(@"McuGeneralConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.esctNested)]
    public class McuGeneralConfiguration : ContainerBase, IMcuGeneralConfiguration
    {
        private Parameter<bool> _McuDevErrorDetect;
        private Parameter<bool> _McuGetRamStateApi;
        private Parameter<bool> _McuInitClock;
        private Parameter<bool> _McuNoPll;
        private Parameter<bool> _McuPerformResetApi;
        private Parameter<bool> _McuVersionInfoApi;

        public McuGeneralConfiguration()
        {
            _init();
        }
        public McuGeneralConfiguration(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("McuGeneralConfiguration")]
        [System.ComponentModel.DescriptionAttribute(@"Switches the development error detection and notification on or off.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParameterSink)]
        [PropertyType(EnumPropertyType.vptRead | EnumPropertyType.vptWrite)]
        public bool McuDevErrorDetect
        {
            get
            {
                return _McuDevErrorDetect.GetValue();
            }

            set
            {
                _McuDevErrorDetect.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("McuGeneralConfiguration")]
        [System.ComponentModel.DescriptionAttribute(@"Pre-processor switch to enable/disable the API Mcu_GetRamState.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParameterSink)]
        [PropertyType(EnumPropertyType.vptRead | EnumPropertyType.vptWrite)]
        public bool McuGetRamStateApi
        {
            get
            {
                return _McuGetRamStateApi.GetValue();
            }

            set
            {
                _McuGetRamStateApi.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("McuGeneralConfiguration")]
        [System.ComponentModel.DescriptionAttribute(@"If this parameter is set to FALSE, the clock initialization has to be disabled from the MCU driver. This concept applies when there are some write once clock registers and a bootloader is present. If this parameter is set to TRUE, the MCU driver is responsible of the clock initialization.")]
        [System.ComponentModel.DefaultValueAttribute("true")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParameterSink)]
        [PropertyType(EnumPropertyType.vptRead | EnumPropertyType.vptWrite)]
        public bool McuInitClock
        {
            get
            {
                return _McuInitClock.GetValue();
            }

            set
            {
                _McuInitClock.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("McuGeneralConfiguration")]
        [System.ComponentModel.DescriptionAttribute(@"This parameter shall be set True, if the H/W does not have a PLL or the PLL circuitry is enabled after the power on without S/W intervention. In this case MCU_DistributePllClock has to be disabled and  MCU_GetPllStatus has to return MCU_PLL_STATUS_UNDEFINED. Otherwise this parameters has to be set False")]
        [System.ComponentModel.DefaultValueAttribute("true")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParameterSink)]
        [PropertyType(EnumPropertyType.vptRead | EnumPropertyType.vptWrite)]
        public bool McuNoPll
        {
            get
            {
                return _McuNoPll.GetValue();
            }

            set
            {
                _McuNoPll.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("McuGeneralConfiguration")]
        [System.ComponentModel.DescriptionAttribute(@"Pre-processor switch to enable / disable the use of the function Mcu_PerformReset()")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParameterSink)]
        [PropertyType(EnumPropertyType.vptRead | EnumPropertyType.vptWrite)]
        public bool McuPerformResetApi
        {
            get
            {
                return _McuPerformResetApi.GetValue();
            }

            set
            {
                _McuPerformResetApi.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("McuGeneralConfiguration")]
        [System.ComponentModel.DescriptionAttribute(@"Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParameterSink)]
        [PropertyType(EnumPropertyType.vptRead | EnumPropertyType.vptWrite)]
        public bool McuVersionInfoApi
        {
            get
            {
                return _McuVersionInfoApi.GetValue();
            }

            set
            {
                _McuVersionInfoApi.SetValue(value);
            }
        }

        private void _init()
        {
            _McuDevErrorDetect = new Parameter<bool>(this, "McuDevErrorDetect");
            _McuDevErrorDetect.SetValue(false);
            _McuGetRamStateApi = new Parameter<bool>(this, "McuGetRamStateApi");
            _McuInitClock = new Parameter<bool>(this, "McuInitClock");
            _McuInitClock.SetValue(true);
            _McuNoPll = new Parameter<bool>(this, "McuNoPll");
            _McuNoPll.SetValue(true);
            _McuPerformResetApi = new Parameter<bool>(this, "McuPerformResetApi");
            _McuVersionInfoApi = new Parameter<bool>(this, "McuVersionInfoApi");
            _McuVersionInfoApi.SetValue(false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation(@"McuDevErrorDetect", EnumPropertyType.vptRead | EnumPropertyType.vptWrite, new string[] {
                    @"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect"}), 
                new ContainerPropertyInformation(@"McuGetRamStateApi", EnumPropertyType.vptRead | EnumPropertyType.vptWrite, new string[] {
                    @"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi"}), 
                new ContainerPropertyInformation(@"McuInitClock", EnumPropertyType.vptRead | EnumPropertyType.vptWrite, new string[] {
                    @"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock"}), 
                new ContainerPropertyInformation(@"McuNoPll", EnumPropertyType.vptRead | EnumPropertyType.vptWrite, new string[] {
                    @"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll"}), 
                new ContainerPropertyInformation(@"McuPerformResetApi", EnumPropertyType.vptRead | EnumPropertyType.vptWrite, new string[] {
                    @"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi"}), 
                new ContainerPropertyInformation(@"McuVersionInfoApi", EnumPropertyType.vptRead | EnumPropertyType.vptWrite, new string[] {
                    @"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi"})};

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
            set { base.Description = value; }
            get { return base.Description; }
        }
    }

}
