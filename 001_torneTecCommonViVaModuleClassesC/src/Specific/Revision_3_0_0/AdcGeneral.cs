namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using torneTec.CmnEcuConfigBaseServices;
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
    [ShortName("AdcGeneral")]
    [Category("AdcGeneral")]
    [Description("General configuration (parameters) of the ADC Driver software module.")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Default)]
    public class AdcGeneral : ContainerBase, IAdcGeneral
    {
        #region Member variables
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
        #region Constructors
        public AdcGeneral() : 
                base()
        {
            _init();
        }
        public AdcGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        #endregion
        #region Parameter properties
        [Category("AdcGeneral")]
        [Description("Adds / removes the service Adc_DeInit() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Enables or disables limit checking feature in the ADC driver.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Determines, if the queuing mechanism is active in case of priority mechanism disabled.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Adds / removes the services Adc_StartGroupConversion() and Adc_StopGroupConversion() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Determines, if the group notification mechanism (the functions to enable and disable the notifications) is available at runtime.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Adds / removes the services Adc_EnableHardwareTrigger() and Adc_DisableHardwareTrigger() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Adds / removes all power state management related APIs (ADC_SetPowerState, ADC_GetCurrentPowerState, ADC_GetTargetPowerState, ADC_PreparePowerState, ADC_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Enables / disables support of the ADCDriver to the asynchronous power state transition.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Determines whether a priority mechanism is available for prioritization of the conversion requests and if available, the type of prioritization mechanism. The selection applies for groups with trigger source software and trigger source hardware. Two")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationLiteral)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Adds / removes the service Adc_ReadGroup() and from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Alignment of ADC raw results in ADC result buffer (left/right alignment).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationLiteral)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        [Category("AdcGeneral")]
        [Description("Adds / removes the service Adc_GetVersionInfo() from the code.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.NodeProperty)]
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
        #endregion
        #region Container properties
        [Category("AdcPowerStateConfig")]
        [Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
        [UUID("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
        [ShortName("AdcPowerStateConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
        [PropertyType(EnumPropertyType.MultipleConfigurationContainer)]
        [Browsable(false)]
        public IContainers<IAdcPowerStateConfig> AdcPowerStateConfig
        {
            get
            {
                return _AdcPowerStateConfig;
            }
        }
        #endregion
        #region Initialization
        private void _init()
        {
            // Init variables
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
        #region PropertyInformation
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcDeInitApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi"}),
                new ContainerPropertyInformation("AdcDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect"}),
                new ContainerPropertyInformation("AdcEnableLimitCheck", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck"}),
                new ContainerPropertyInformation("AdcEnableQueuing", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing"}),
                new ContainerPropertyInformation("AdcEnableStartStopGroupApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi"}),
                new ContainerPropertyInformation("AdcGrpNotifCapability", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability"}),
                new ContainerPropertyInformation("AdcHwTriggerApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi"}),
                new ContainerPropertyInformation("AdcLowPowerStatesSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport"}),
                new ContainerPropertyInformation("AdcPowerStateAsynchTransitionMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode"}),
                new ContainerPropertyInformation("AdcPriorityImplementation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation"}),
                new ContainerPropertyInformation("AdcReadGroupApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi"}),
                new ContainerPropertyInformation("AdcResultAlignment", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment"}),
                new ContainerPropertyInformation("AdcVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NodeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi"}),
                new ContainerPropertyInformation("AdcPowerStateConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultipleConfigurationContainer, new string[] {"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig"})
            };
        #endregion
        #region Proxy members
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
