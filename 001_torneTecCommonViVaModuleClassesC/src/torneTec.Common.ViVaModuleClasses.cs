namespace torneTec.Common.ViVaModuleClasses.Classes
{
    namespace Specific.Revision_2_9_0
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [System.ComponentModel.Category("McuGeneralConfiguration")]
        [System.ComponentModel.Description(@"This container contains the configuration (parameters) of the MCU driver.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuGeneralConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ContainerType((torneTec.CmnEcuConfigBaseServices.EnumContainerType)(0))]
        public class McuGeneralConfiguration : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuGeneralConfiguration, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
        {
            private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _McuDevErrorDetect;
            private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _McuGetRamStateApi;
            private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _McuInitClock;
            private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _McuNoPll;
            private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _McuPerformResetApi;
            private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _McuVersionInfoApi;

            public  McuGeneralConfiguration()
            {
                this._init();
            }

            public  McuGeneralConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                    base(parent, name)
            {
                this._init();
            }

            [System.ComponentModel.Category("McuGeneralConfiguration")]
            [System.ComponentModel.Description(@"Switches the development error detection and notification on or off.")]
            [System.ComponentModel.DefaultValue("false")]
            [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect")]
            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
            [torneTec.CmnEcuConfigBaseServices.ParameterType((torneTec.CmnEcuConfigBaseServices.EnumParameterType)(0))]
            [torneTec.CmnEcuConfigBaseServices.PropertyType((torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0))]
            public bool McuDevErrorDetect
            {
                get
                {
                    return this._McuDevErrorDetect.GetValue();
                }
                set
                {
                    this._McuDevErrorDetect.SetValue(value);
                }
            }

            [System.ComponentModel.Category("McuGeneralConfiguration")]
            [System.ComponentModel.Description(@"Pre-processor switch to enable/disable the API Mcu_GetRamState.")]
            [System.ComponentModel.DefaultValue(@"")]
            [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi")]
            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
            [torneTec.CmnEcuConfigBaseServices.ParameterType((torneTec.CmnEcuConfigBaseServices.EnumParameterType)(0))]
            [torneTec.CmnEcuConfigBaseServices.PropertyType((torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0))]
            public bool McuGetRamStateApi
            {
                get
                {
                    return this._McuGetRamStateApi.GetValue();
                }
                set
                {
                    this._McuGetRamStateApi.SetValue(value);
                }
            }

            [System.ComponentModel.Category("McuGeneralConfiguration")]
            [System.ComponentModel.Description(@"If this parameter is set to FALSE, the clock initialization has to be disabled from the MCU driver. This concept applies when there are some write once clock registers and a bootloader is present. If this parameter is set to TRUE, the MCU driver is responsible of the clock initialization.")]
            [System.ComponentModel.DefaultValue("true")]
            [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock")]
            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
            [torneTec.CmnEcuConfigBaseServices.ParameterType((torneTec.CmnEcuConfigBaseServices.EnumParameterType)(0))]
            [torneTec.CmnEcuConfigBaseServices.PropertyType((torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0))]
            public bool McuInitClock
            {
                get
                {
                    return this._McuInitClock.GetValue();
                }
                set
                {
                    this._McuInitClock.SetValue(value);
                }
            }

            [System.ComponentModel.Category("McuGeneralConfiguration")]
            [System.ComponentModel.Description(@"This parameter shall be set True, if the H/W does not have a PLL or the PLL circuitry is enabled after the power on without S/W intervention. In this case MCU_DistributePllClock has to be disabled and  MCU_GetPllStatus has to return MCU_PLL_STATUS_UNDEFINED. Otherwise this parameters has to be set False")]
            [System.ComponentModel.DefaultValue("true")]
            [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll")]
            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
            [torneTec.CmnEcuConfigBaseServices.ParameterType((torneTec.CmnEcuConfigBaseServices.EnumParameterType)(0))]
            [torneTec.CmnEcuConfigBaseServices.PropertyType((torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0))]
            public bool McuNoPll
            {
                get
                {
                    return this._McuNoPll.GetValue();
                }
                set
                {
                    this._McuNoPll.SetValue(value);
                }
            }

            [System.ComponentModel.Category("McuGeneralConfiguration")]
            [System.ComponentModel.Description(@"Pre-processor switch to enable / disable the use of the function Mcu_PerformReset()")]
            [System.ComponentModel.DefaultValue(@"")]
            [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi")]
            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
            [torneTec.CmnEcuConfigBaseServices.ParameterType((torneTec.CmnEcuConfigBaseServices.EnumParameterType)(0))]
            [torneTec.CmnEcuConfigBaseServices.PropertyType((torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0))]
            public bool McuPerformResetApi
            {
                get
                {
                    return this._McuPerformResetApi.GetValue();
                }
                set
                {
                    this._McuPerformResetApi.SetValue(value);
                }
            }

            [System.ComponentModel.Category("McuGeneralConfiguration")]
            [System.ComponentModel.Description(@"Pre-processor switch to enable / disable the API to read out the modules version information.")]
            [System.ComponentModel.DefaultValue("false")]
            [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi")]
            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
            [torneTec.CmnEcuConfigBaseServices.ParameterType((torneTec.CmnEcuConfigBaseServices.EnumParameterType)(0))]
            [torneTec.CmnEcuConfigBaseServices.PropertyType((torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0))]
            public bool McuVersionInfoApi
            {
                get
                {
                    return this._McuVersionInfoApi.GetValue();
                }
                set
                {
                    this._McuVersionInfoApi.SetValue(value);
                }
            }

            private void _init()
            {
                this._McuDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "McuDevErrorDetect");
                this._McuDevErrorDetect.SetValue(false);
                this._McuGetRamStateApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "McuGetRamStateApi");
                this._McuInitClock = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "McuInitClock");
                this._McuInitClock.SetValue(true);
                this._McuNoPll = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "McuNoPll");
                this._McuNoPll.SetValue(true);
                this._McuPerformResetApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "McuPerformResetApi");
                this._McuVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "McuVersionInfoApi");
                this._McuVersionInfoApi.SetValue(false);
            }

            public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
            {
                return propertyInformation;
            }

            private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuDevErrorDetect", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0), new string[] {
                                "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuGetRamStateApi", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0), new string[] {
                                "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuInitClock", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0), new string[] {
                                "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuNoPll", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0), new string[] {
                                "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuPerformResetApi", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0), new string[] {
                                "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuVersionInfoApi", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType)(0), new string[] {
                                "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi"})};

            void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
            {
                base.SetName(name);
            }

            bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
            {
                return base.CheckSetName(name);
            }

            string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference => base.DefinitionReference;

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
}
