namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// General configuration (parameters) of the ADC Driver software module.
    ///
    /// Tags: atp.Status=candidate
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUIDAttribute("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0"), ShortNameAttribute("AdcGeneral"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral"), Browsable(false), ContainerTypeAttribute(EnumContainerType.AR)]
    [Category("AdcGeneral")]
    [Description("General configuration (parameters) of the ADC Driver software module.")]
    public class AdcGeneral : ContainerBase, IAdcGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        #region private fields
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
        #endregion
        #region public constructors

        /// <summary>
        /// The constructor will be called by torneTec.CmnEcuConfigBaseServices at design time 
        ///  to create an instance of this class.
        /// </summary>
        public AdcGeneral()
        {
            _init();
        }

        /// <summary>
        /// This constructor will be called from torneTec.CmnEcuConfigBaseServices.ContainerBase/IContainerHome 
        /// to create an instance of this container.
        /// </summary>
        /// <param name="parent">parent class (usually ContainerBase) is calling</param>
        /// <param name="name">the name of the container instance</param>
        public AdcGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Adds / removes the service Adc_DeInit() from the code.
        /// 
        /// Origin: AUTOSAR_ECUC
        /// Multiplicity: 1
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Adds / removes the service Adc_DeInit() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Switches the development error detection and notification on or off.
        /// 
        /// Origin: AUTOSAR_ECUC
        /// Multiplicity: 1
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Enables or disables limit checking feature in the ADC driver.
        /// 
        /// Origin: AUTOSAR_ECUC
        /// Multiplicity: 1
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Enables or disables limit checking feature in the ADC driver.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Determines, if the queuing mechanism is active in case of priority mechanism disabled.
        /// 
        /// Origin: AUTOSAR_ECUC
        /// Multiplicity: 1
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Determines, if the queuing mechanism is active in case of priority mechanism disabled.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Adds / removes the services Adc_StartGroupConversion() and Adc_StopGroupConversion() from the code.
        /// 
        /// Origin: AUTOSAR_ECUC
        /// Multiplicity: 1
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Adds / removes the services Adc_StartGroupConversion() and Adc_StopGroupConversion() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Determines, if the group notification mechanism (the functions to enable and disable the notifications) is available at runtime.
        /// 
        /// Origin: AUTOSAR_ECUC
        /// Multiplicity: 1
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Determines, if the group notification mechanism (the functions to enable and disable the notifications) is available at runtime.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Adds / removes the services Adc_EnableHardwareTrigger() and Adc_DisableHardwareTrigger() from the code.
        /// 
        /// Origin: AUTOSAR_ECUC
        /// Multiplicity: 1
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Adds / removes the services Adc_EnableHardwareTrigger() and Adc_DisableHardwareTrigger() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Adds / removes all power state management related APIs (ADC_SetPowerState, ADC_GetCurrentPowerState, ADC_GetTargetPowerState, ADC_PreparePowerState, ADC_Main_PowerTransitionManager), indicating if the HW offers low power state management. 
        ///  
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Adds / removes all power state management related APIs (ADC_SetPowerState, ADC_GetCurrentPowerState, ADC_GetTargetPowerState, ADC_PreparePowerState, ADC_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Enables / disables support of the ADCDriver to the asynchronous power state transition.
        /// 
        /// Origin: AUTOSAR_ECUC
        /// Multiplicity: 0..1
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Enables / disables support of the ADCDriver to the asynchronous power state transition.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Determines whether a priority mechanism is available for prioritization of the conversion requests and if available, the type of prioritization mechanism. The selection applies for groups with trigger source software and trigger source hardware. 
        ///Three different priority mechanisms are possible:
        ///- no priority mechanism available
        ///- static priority mechanism to be selected at compile time
        ///- dynamic priority mechanism to be selected at runtime (by API Adc_SetupResultBuffer)
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Determines whether a priority mechanism is available for prioritization of the conversion requests and if available, the type of prioritization mechanism. The selection applies for groups with trigger source software and trigger source hardware. Two")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.ENUMERATION), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Adds / removes the service Adc_ReadGroup() and from the code.
        /// 
        /// Origin: AUTOSAR_ECUC
        /// Multiplicity: 1
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Adds / removes the service Adc_ReadGroup() and from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Alignment of ADC raw results in ADC result buffer (left/right alignment).
        /// 
        /// Origin: AUTOSAR_ECUC
        /// Multiplicity: 1
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Alignment of ADC raw results in ADC result buffer (left/right alignment).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.ENUMERATION), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Adds / removes the service Adc_GetVersionInfo() from the code.
        /// 
        /// Origin: AUTOSAR_ECUC
        /// Multiplicity: 1
        /// </summary>
        [Category("AdcGeneral")]
        [Description("Adds / removes the service Adc_GetVersionInfo() from the code.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BOOLEAN), PropertyTypeAttribute(EnumPropertyType.VARIATION_POINT)]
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
        /// Each instance of this parameter defines a power state and the callback to be called when this power state is reached. 
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [Category("AdcPowerStateConfig")]
        [Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
        [UUIDAttribute("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb"), ShortNameAttribute("AdcPowerStateConfig"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig"), PropertyTypeAttribute(EnumPropertyType.LINK)]
        public IContainers<IAdcPowerStateConfig> AdcPowerStateConfig
        {
            get
            {
                return _AdcPowerStateConfig;
            }
        }
        #endregion
        #region _init for element and containing element initialisation
        /// <summary>
        /// creates all parameters and sub containers and sets the default values (if any).
        /// </summary>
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
        #endregion
        #region _init property information
        /// <summary>
        /// returns the ContainerPropertyInformation array (which itself is a static, global variable).
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("AdcDeInitApi", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi"}), 
            new ContainerPropertyInformation("AdcDevErrorDetect", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect"}), 
            new ContainerPropertyInformation("AdcEnableLimitCheck", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck"}), 
            new ContainerPropertyInformation("AdcEnableQueuing", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing"}), 
            new ContainerPropertyInformation("AdcEnableStartStopGroupApi", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi"}), 
            new ContainerPropertyInformation("AdcGrpNotifCapability", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability"}), 
            new ContainerPropertyInformation("AdcHwTriggerApi", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi"}), 
            new ContainerPropertyInformation("AdcLowPowerStatesSupport", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport"}), 
            new ContainerPropertyInformation("AdcPowerStateAsynchTransitionMode", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode"}), 
            new ContainerPropertyInformation("AdcPriorityImplementation", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation"}), 
            new ContainerPropertyInformation("AdcReadGroupApi", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi"}), 
            new ContainerPropertyInformation("AdcResultAlignment", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment"}), 
            new ContainerPropertyInformation("AdcVersionInfoApi", EnumPropertyType.VARIATION_POINT, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi"}), 
            new ContainerPropertyInformation("AdcPowerStateConfig", EnumPropertyType.LINK, new string[]
            {"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig"})
        };
        #endregion
        #region Explicit interface implementation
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
        #endregion

    }

}
