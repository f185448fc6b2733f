#pragma warning disable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

    /// <summary>
    ///   General configuration (parameters) of the ADC Driver software module.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [UUIDAttribute("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
    [ShortNameAttribute("AdcGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral")]
    [CategoryAttribute("AdcGeneral")]
    [ContainerTypeAttribute(EnumContainerType.torneTec_CfgElements_ParamConfContainerDef)]
    [DescriptionAttribute("General configuration (parameters) of the ADC Driver software module.")]
    public class AdcGeneral : ContainerBase, IAdcGeneral
    {
        private Parameter<bool> _AdcDeInitApi;
        private Parameter<bool> _AdcDevErrorDetect;
        private Parameter<bool> _AdcEnableLimitCheck;
        private Parameter<bool> _AdcEnableQueuing;
        private Parameter<bool> _AdcEnableStartStopGroupApi;
        private Parameter<bool> _AdcGrpNotifCapability;
        private Parameter<bool> _AdcHwTriggerApi;
        private Parameter<bool?> _AdcLowPowerStatesSupport;
        private Parameter<bool?> _AdcPowerStateAsynchTransitionMode;
        private Parameter<EnumAdcPriorityImplementation> _AdcPriorityImplementation;
        private Parameter<bool> _AdcReadGroupApi;
        private Parameter<EnumAdcResultAlignment> _AdcResultAlignment;
        private Parameter<bool> _AdcVersionInfoApi;
        private Containers<AdcPowerStateConfig, IAdcPowerStateConfig> _AdcPowerStateConfig;

        /// <summary>
        ///   Constructor
        /// </summary>
        public AdcGeneral()
        {
            _init();
        }

        /// <summary>
        ///   Constructor
        /// </summary>
        public AdcGeneral(IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }

        /// <summary>
        ///   Adds / removes the service Adc_DeInit() from the code.
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute(""),
            DescriptionAttribute("Adds / removes the service Adc_DeInit() from the code."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_BooleanParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi"),
            SymbolicNameValueAttribute(false)
        ]
        public bool AdcDeInitApi
        {
            get
            {
                return _AdcDeInitApi.GetValue();
            }
            set
            {
                _AdcDeInitApi.SetValue(value);
            }
        }

        /// <summary>
        ///   Switches the development error detection and notification on or off.
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute("false"),
            DescriptionAttribute("Switches the development error detection and notification on or off."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_BooleanParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect"),
            SymbolicNameValueAttribute(false)
        ]
        public bool AdcDevErrorDetect
        {
            get
            {
                return _AdcDevErrorDetect.GetValue();
            }
            set
            {
                _AdcDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        ///   Enables or disables limit checking feature in the ADC driver.
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute(""),
            DescriptionAttribute("Enables or disables limit checking feature in the ADC driver."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_BooleanParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck"),
            SymbolicNameValueAttribute(false)
        ]
        public bool AdcEnableLimitCheck
        {
            get
            {
                return _AdcEnableLimitCheck.GetValue();
            }
            set
            {
                _AdcEnableLimitCheck.SetValue(value);
            }
        }

        /// <summary>
        ///   Determines, if the queuing mechanism is active in case of priority mechanism disabled.
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute(""),
            DescriptionAttribute("Determines, if the queuing mechanism is active in case of priority mechanism disabled."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_BooleanParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing"),
            SymbolicNameValueAttribute(false)
        ]
        public bool AdcEnableQueuing
        {
            get
            {
                return _AdcEnableQueuing.GetValue();
            }
            set
            {
                _AdcEnableQueuing.SetValue(value);
            }
        }

        /// <summary>
        ///   Adds / removes the services Adc_StartGroupConversion() and Adc_StopGroupConversion() from the code.
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute(""),
            DescriptionAttribute("Adds / removes the services Adc_StartGroupConversion() and Adc_StopGroupConversion() from the code."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_BooleanParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi"),
            SymbolicNameValueAttribute(false)
        ]
        public bool AdcEnableStartStopGroupApi
        {
            get
            {
                return _AdcEnableStartStopGroupApi.GetValue();
            }
            set
            {
                _AdcEnableStartStopGroupApi.SetValue(value);
            }
        }

        /// <summary>
        ///   Determines, if the group notification mechanism (the functions to enable and disable the
        ///   notifications) is available at runtime.
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute(""),
            DescriptionAttribute("Determines, if the group notification mechanism (the functions to enable and disable the notifications) is available at runtime."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_BooleanParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability"),
            SymbolicNameValueAttribute(false)
        ]
        public bool AdcGrpNotifCapability
        {
            get
            {
                return _AdcGrpNotifCapability.GetValue();
            }
            set
            {
                _AdcGrpNotifCapability.SetValue(value);
            }
        }

        /// <summary>
        ///   Adds / removes the services Adc_EnableHardwareTrigger() and Adc_DisableHardwareTrigger() from the code.
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute(""),
            DescriptionAttribute("Adds / removes the services Adc_EnableHardwareTrigger() and Adc_DisableHardwareTrigger() from the code."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_BooleanParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi"),
            SymbolicNameValueAttribute(false)
        ]
        public bool AdcHwTriggerApi
        {
            get
            {
                return _AdcHwTriggerApi.GetValue();
            }
            set
            {
                _AdcHwTriggerApi.SetValue(value);
            }
        }

        /// <summary>
        ///   Adds / removes all power state management related APIs (ADC_SetPowerState,
        ///   ADC_GetCurrentPowerState, ADC_GetTargetPowerState, ADC_PreparePowerState,
        ///   ADC_Main_PowerTransitionManager), indicating if the HW offers low power state management.
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute("false"),
            DescriptionAttribute("Adds / removes all power state management related APIs (ADC_SetPowerState, ADC_GetCurrentPowerState, ADC_GetTargetPowerState, ADC_PreparePowerState, ADC_Main_PowerTransitionManager), indicating if the HW offers low power state management."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("0"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_BooleanParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport"),
            SymbolicNameValueAttribute(false)
        ]
        public bool? AdcLowPowerStatesSupport
        {
            get
            {
                return _AdcLowPowerStatesSupport.GetValue();
            }
            set
            {
                _AdcLowPowerStatesSupport.SetValue(value);
            }
        }

        /// <summary>
        ///   Enables / disables support of the ADCDriver to the asynchronous power state transition.
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute("false"),
            DescriptionAttribute("Enables / disables support of the ADCDriver to the asynchronous power state transition."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("0"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_BooleanParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode"),
            SymbolicNameValueAttribute(false)
        ]
        public bool? AdcPowerStateAsynchTransitionMode
        {
            get
            {
                return _AdcPowerStateAsynchTransitionMode.GetValue();
            }
            set
            {
                _AdcPowerStateAsynchTransitionMode.SetValue(value);
            }
        }

        /// <summary>
        ///   Determines whether a priority mechanism is available for prioritization of the conversion requests
        ///   and if available, the type of prioritization mechanism. The selection applies for groups with trigger
        ///   source software and trigger source hardware. Two
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute(""),
            DescriptionAttribute("Determines whether a priority mechanism is available for prioritization of the conversion requests and if available, the type of prioritization mechanism. The selection applies for groups with trigger source software and trigger source hardware. Two"),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_EnumerationParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation"),
            SymbolicNameValueAttribute(false)
        ]
        public EnumAdcPriorityImplementation AdcPriorityImplementation
        {
            get
            {
                return _AdcPriorityImplementation.GetValue();
            }
            set
            {
                _AdcPriorityImplementation.SetValue(value);
            }
        }

        /// <summary>
        ///   Adds / removes the service Adc_ReadGroup() and from the code.
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute(""),
            DescriptionAttribute("Adds / removes the service Adc_ReadGroup() and from the code."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_BooleanParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi"),
            SymbolicNameValueAttribute(false)
        ]
        public bool AdcReadGroupApi
        {
            get
            {
                return _AdcReadGroupApi.GetValue();
            }
            set
            {
                _AdcReadGroupApi.SetValue(value);
            }
        }

        /// <summary>
        ///   Alignment of ADC raw results in ADC result buffer (left/right alignment).
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute(""),
            DescriptionAttribute("Alignment of ADC raw results in ADC result buffer (left/right alignment)."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_EnumerationParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment"),
            SymbolicNameValueAttribute(false)
        ]
        public EnumAdcResultAlignment AdcResultAlignment
        {
            get
            {
                return _AdcResultAlignment.GetValue();
            }
            set
            {
                _AdcResultAlignment.SetValue(value);
            }
        }

        /// <summary>
        ///   Adds / removes the service Adc_GetVersionInfo() from the code.
        /// </summary>
        [
            CategoryAttribute("AdcGeneral"),
            DefaultValueAttribute("false"),
            DescriptionAttribute("Adds / removes the service Adc_GetVersionInfo() from the code."),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            ParameterTypeAttribute(EnumParameterType.torneTec_CfgElements_BooleanParamDef),
            PropertyTypeAttribute(EnumPropertyType.PARAMETER_VALUE),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi"),
            SymbolicNameValueAttribute(false)
        ]
        public bool AdcVersionInfoApi
        {
            get
            {
                return _AdcVersionInfoApi.GetValue();
            }
            set
            {
                _AdcVersionInfoApi.SetValue(value);
            }
        }

        /// <summary>
        ///   Each instance of this parameter defines a power state and the callback to be called when this power
        ///   state is reached.
        /// </summary>
        [
            CategoryAttribute("AdcPowerStateConfig"),
            DescriptionAttribute("Each instance of this parameter defines a power state and the callback to be called when this power state is reached."),
            UUIDAttribute("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb"),
            ShortNameAttribute("AdcPowerStateConfig"),
            LowerMultiplicityAttribute("0"),
            UpperMultiplicityAttribute(""),
            DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig"),
            PropertyTypeAttribute(EnumPropertyType.CONTAINER),
            Browsable(false)
        ]
        public IContainers<IAdcPowerStateConfig> AdcPowerStateConfig
        {
            get
            {
                return _AdcPowerStateConfig;
            }
        }

        private void _init()
        {
            _AdcDeInitApi = new Parameter<bool>(this, "AdcDeInitApi");
            _AdcDevErrorDetect = new Parameter<bool>(this, "AdcDevErrorDetect");
            _AdcDevErrorDetect.SetValue(false);
            _AdcEnableLimitCheck = new Parameter<bool>(this, "AdcEnableLimitCheck");
            _AdcEnableQueuing = new Parameter<bool>(this, "AdcEnableQueuing");
            _AdcEnableStartStopGroupApi = new Parameter<bool>(this, "AdcEnableStartStopGroupApi");
            _AdcGrpNotifCapability = new Parameter<bool>(this, "AdcGrpNotifCapability");
            _AdcHwTriggerApi = new Parameter<bool>(this, "AdcHwTriggerApi");
            _AdcLowPowerStatesSupport = new Parameter<bool?>(this, "AdcLowPowerStatesSupport");
            _AdcPowerStateAsynchTransitionMode = new Parameter<bool?>(this, "AdcPowerStateAsynchTransitionMode");
            _AdcPriorityImplementation = new Parameter<EnumAdcPriorityImplementation>(this, "AdcPriorityImplementation");
            _AdcReadGroupApi = new Parameter<bool>(this, "AdcReadGroupApi");
            _AdcResultAlignment = new Parameter<EnumAdcResultAlignment>(this, "AdcResultAlignment");
            _AdcVersionInfoApi = new Parameter<bool>(this, "AdcVersionInfoApi");
            _AdcVersionInfoApi.SetValue(false);
            _AdcPowerStateConfig = new Containers<AdcPowerStateConfig, IAdcPowerStateConfig>(this, false);
        }

        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("AdcDeInitApi", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi" }),
            new ContainerPropertyInformation("AdcDevErrorDetect", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect" }),
            new ContainerPropertyInformation("AdcEnableLimitCheck", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck" }),
            new ContainerPropertyInformation("AdcEnableQueuing", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing" }),
            new ContainerPropertyInformation("AdcEnableStartStopGroupApi", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi" }),
            new ContainerPropertyInformation("AdcGrpNotifCapability", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability" }),
            new ContainerPropertyInformation("AdcHwTriggerApi", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi" }),
            new ContainerPropertyInformation("AdcLowPowerStatesSupport", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport" }),
            new ContainerPropertyInformation("AdcPowerStateAsynchTransitionMode", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode" }),
            new ContainerPropertyInformation("AdcPriorityImplementation", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation" }),
            new ContainerPropertyInformation("AdcReadGroupApi", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi" }),
            new ContainerPropertyInformation("AdcResultAlignment", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment" }),
            new ContainerPropertyInformation("AdcVersionInfoApi", EnumPropertyType.PARAMETER_VALUE, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi" }),
            new ContainerPropertyInformation("AdcPowerStateConfig", EnumPropertyType.CONTAINER, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig" })
            };

        /// <summary>
        ///   Returns property information. These informations are used an internal informations
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return AdcGeneral.propertyInformation;
        }

        #region Wrapper
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }
}
#pragma warning restore
