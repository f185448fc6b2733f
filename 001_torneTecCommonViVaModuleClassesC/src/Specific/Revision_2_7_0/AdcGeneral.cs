namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), 
     Category("AdcGeneral"), 
     Description("General configuration (parameters) of the ADC Driver software module."), 
     UUID("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0"), 
     ShortName("AdcGeneral"), 
     LowerMultiplicity("1"), 
     UpperMultiplicity("1"), 
     DefinitionRef("/torneTec_Sim/Adc/AdcGeneral"), 
     Browsable(false), 
     ContainerType(EnumContainerType.Class)]
    public class AdcGeneral : ContainerBase, IAdcGeneral
    {
        #region Fields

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

        public AdcGeneral()
        {
            this._init();
        }

        public AdcGeneral(IContainerHome parent, String name) : 
                base(parent, name)
        {
            this._init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Adds / removes the service Adc_DeInit() from the code.
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Adds / removes the service Adc_DeInit() from the code."), 
         DefaultValue(""), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("1"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Boolean), 
         PropertyType(EnumPropertyType.Unspecified)]
        public bool AdcDeInitApi
        {
            get
            {
                return this._AdcDeInitApi.GetValue();
            }
            set
            {
                this._AdcDeInitApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Switches the development error detection and notification on or off."), 
         DefaultValue("false"), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("1"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Boolean), 
         PropertyType(EnumPropertyType.Unspecified)]
        public bool AdcDevErrorDetect
        {
            get
            {
                return this._AdcDevErrorDetect.GetValue();
            }
            set
            {
                this._AdcDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables or disables limit checking feature in the ADC driver.
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Enables or disables limit checking feature in the ADC driver."), 
         DefaultValue(""), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("1"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Boolean), 
         PropertyType(EnumPropertyType.Unspecified)]
        public bool AdcEnableLimitCheck
        {
            get
            {
                return this._AdcEnableLimitCheck.GetValue();
            }
            set
            {
                this._AdcEnableLimitCheck.SetValue(value);
            }
        }
        
        /// <summary>
        /// Determines, if the queuing mechanism is active in case of priority mechanism disabled.
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Determines, if the queuing mechanism is active in case of priority mechanism disabled."), 
         DefaultValue(""), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("1"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Boolean), 
         PropertyType(EnumPropertyType.Unspecified)]
        public bool AdcEnableQueuing
        {
            get
            {
                return this._AdcEnableQueuing.GetValue();
            }
            set
            {
                this._AdcEnableQueuing.SetValue(value);
            }
        }
        
        /// <summary>
        /// Adds / removes the services Adc_StartGroupConversion() and Adc_StopGroupConversion() from the code.
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Adds / removes the services Adc_StartGroupConversion() and Adc_StopGroupConversion() from the code."), 
         DefaultValue(""), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("1"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Boolean), 
         PropertyType(EnumPropertyType.Unspecified)]
        public bool AdcEnableStartStopGroupApi
        {
            get
            {
                return this._AdcEnableStartStopGroupApi.GetValue();
            }
            set
            {
                this._AdcEnableStartStopGroupApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Determines, if the group notification mechanism (the functions to enable and disable the notifications) is available at runtime.
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Determines, if the group notification mechanism (the functions to enable and disable the notifications) is available at runtime."), 
         DefaultValue(""), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("1"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Boolean), 
         PropertyType(EnumPropertyType.Unspecified)]
        public bool AdcGrpNotifCapability
        {
            get
            {
                return this._AdcGrpNotifCapability.GetValue();
            }
            set
            {
                this._AdcGrpNotifCapability.SetValue(value);
            }
        }
        
        /// <summary>
        /// Adds / removes the services Adc_EnableHardwareTrigger() and Adc_DisableHardwareTrigger() from the code.
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Adds / removes the services Adc_EnableHardwareTrigger() and Adc_DisableHardwareTrigger() from the code."), 
         DefaultValue(""), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("1"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Boolean), 
         PropertyType(EnumPropertyType.Unspecified)]
        public bool AdcHwTriggerApi
        {
            get
            {
                return this._AdcHwTriggerApi.GetValue();
            }
            set
            {
                this._AdcHwTriggerApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Adds / removes all power state management related APIs (ADC_SetPowerState, ADC_GetCurrentPowerState, ADC_GetTargetPowerState, ADC_PreparePowerState, ADC_Main_PowerTransitionManager), indicating if the HW offers low power state management.
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Adds / removes all power state management related APIs (ADC_SetPowerState, ADC_GetCurrentPowerState, ADC_GetTargetPowerState, ADC_PreparePowerState, ADC_Main_PowerTransitionManager), indicating if the HW offers low power state management."), 
         DefaultValue("false"), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("0"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Boolean), 
         PropertyType(EnumPropertyType.Unspecified)]
        public bool? AdcLowPowerStatesSupport
        {
            get
            {
                return this._AdcLowPowerStatesSupport.GetValue();
            }
            set
            {
                this._AdcLowPowerStatesSupport.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables / disables support of the ADCDriver to the asynchronous power state transition.
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Enables / disables support of the ADCDriver to the asynchronous power state transition."), 
         DefaultValue("false"), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("0"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Boolean), 
         PropertyType(EnumPropertyType.Unspecified)]
        public bool? AdcPowerStateAsynchTransitionMode
        {
            get
            {
                return this._AdcPowerStateAsynchTransitionMode.GetValue();
            }
            set
            {
                this._AdcPowerStateAsynchTransitionMode.SetValue(value);
            }
        }
        
        /// <summary>
        /// Determines whether a priority mechanism is available for prioritization of the conversion requests and if available, the type of prioritization mechanism. The selection applies for groups with trigger source software and trigger source hardware. Two
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Determines whether a priority mechanism is available for prioritization of the conversion requests and if available, the type of prioritization mechanism. The selection applies for groups with trigger source software and trigger source hardware. Two"), 
         DefaultValue(""), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("1"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Enumeration), 
         PropertyType(EnumPropertyType.Unspecified)]
        public EnumAdcPriorityImplementation AdcPriorityImplementation
        {
            get
            {
                return this._AdcPriorityImplementation.GetValue();
            }
            set
            {
                this._AdcPriorityImplementation.SetValue(value);
            }
        }
        
        /// <summary>
        /// Adds / removes the service Adc_ReadGroup() and from the code.
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Adds / removes the service Adc_ReadGroup() and from the code."), 
         DefaultValue(""), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("1"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Boolean), 
         PropertyType(EnumPropertyType.Unspecified)]
        public bool AdcReadGroupApi
        {
            get
            {
                return this._AdcReadGroupApi.GetValue();
            }
            set
            {
                this._AdcReadGroupApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Alignment of ADC raw results in ADC result buffer (left/right alignment).
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Alignment of ADC raw results in ADC result buffer (left/right alignment)."), 
         DefaultValue(""), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("1"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Enumeration), 
         PropertyType(EnumPropertyType.Unspecified)]
        public EnumAdcResultAlignment AdcResultAlignment
        {
            get
            {
                return this._AdcResultAlignment.GetValue();
            }
            set
            {
                this._AdcResultAlignment.SetValue(value);
            }
        }
        
        /// <summary>
        /// Adds / removes the service Adc_GetVersionInfo() from the code.
        /// </summary>
        [Category("AdcGeneral"), 
         Description("Adds / removes the service Adc_GetVersionInfo() from the code."), 
         DefaultValue("false"), 
         Origin("AUTOSAR_ECUC"), 
         LowerMultiplicity("1"), 
         UpperMultiplicity("1"), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi"), 
         SymbolicNameValue(false), 
         ParameterType(EnumParameterType.Boolean), 
         PropertyType(EnumPropertyType.Unspecified)]
        public bool AdcVersionInfoApi
        {
            get
            {
                return this._AdcVersionInfoApi.GetValue();
            }
            set
            {
                this._AdcVersionInfoApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Each instance of this parameter defines a power state and the callback to be called when this power state is reached.
        /// </summary>
        [Category("AdcPowerStateConfig"), 
         Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached."), 
         UUID("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb"), 
         ShortName("AdcPowerStateConfig"), 
         LowerMultiplicity("0"), 
         UpperMultiplicity(""), 
         DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig"), 
         PropertyType(EnumPropertyType.Choice), 
         Browsable(false)]
        public IContainers<IAdcPowerStateConfig> AdcPowerStateConfig
        {
            get
            {
                return this._AdcPowerStateConfig;
            }
        }

        #endregion

        #region Methods

        private void _init()
        {
            this._AdcDeInitApi = new Parameter<bool>(this, "AdcDeInitApi");
            this._AdcDevErrorDetect = new Parameter<bool>(this, "AdcDevErrorDetect");
            this._AdcDevErrorDetect.SetValue(false);
            this._AdcEnableLimitCheck = new Parameter<bool>(this, "AdcEnableLimitCheck");
            this._AdcEnableQueuing = new Parameter<bool>(this, "AdcEnableQueuing");
            this._AdcEnableStartStopGroupApi = new Parameter<bool>(this, "AdcEnableStartStopGroupApi");
            this._AdcGrpNotifCapability = new Parameter<bool>(this, "AdcGrpNotifCapability");
            this._AdcHwTriggerApi = new Parameter<bool>(this, "AdcHwTriggerApi");
            this._AdcLowPowerStatesSupport = new Parameter<bool?>(this, "AdcLowPowerStatesSupport");
            this._AdcPowerStateAsynchTransitionMode = new Parameter<bool?>(this, "AdcPowerStateAsynchTransitionMode");
            this._AdcPriorityImplementation = new Parameter<EnumAdcPriorityImplementation>(this, "AdcPriorityImplementation");
            this._AdcReadGroupApi = new Parameter<bool>(this, "AdcReadGroupApi");
            this._AdcResultAlignment = new Parameter<EnumAdcResultAlignment>(this, "AdcResultAlignment");
            this._AdcVersionInfoApi = new Parameter<bool>(this, "AdcVersionInfoApi");
            this._AdcVersionInfoApi.SetValue(false);
            this._AdcPowerStateConfig = new Containers<AdcPowerStateConfig, IAdcPowerStateConfig>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Static property information of all child-settings and -containers of this container.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcDeInitApi", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi"}),
                new ContainerPropertyInformation("AdcDevErrorDetect", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect"}),
                new ContainerPropertyInformation("AdcEnableLimitCheck", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck"}),
                new ContainerPropertyInformation("AdcEnableQueuing", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing"}),
                new ContainerPropertyInformation("AdcEnableStartStopGroupApi", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi"}),
                new ContainerPropertyInformation("AdcGrpNotifCapability", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability"}),
                new ContainerPropertyInformation("AdcHwTriggerApi", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi"}),
                new ContainerPropertyInformation("AdcLowPowerStatesSupport", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport"}),
                new ContainerPropertyInformation("AdcPowerStateAsynchTransitionMode", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode"}),
                new ContainerPropertyInformation("AdcPriorityImplementation", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation"}),
                new ContainerPropertyInformation("AdcReadGroupApi", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi"}),
                new ContainerPropertyInformation("AdcResultAlignment", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment"}),
                new ContainerPropertyInformation("AdcVersionInfoApi", EnumPropertyType.Unspecified, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi"}),
                new ContainerPropertyInformation("AdcPowerStateConfig", EnumPropertyType.Choice, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig"})};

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

        #endregion
    }
}
