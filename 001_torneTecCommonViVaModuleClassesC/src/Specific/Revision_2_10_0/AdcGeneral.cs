#pragma warning disable 649
#pragma warning disable IDE0044
#pragma warning disable IDE1006

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    // Container "AdcGeneral"
    [ContainerType(EnumContainerType.Container)]
    [UUID("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ShortName("AdcGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [Browsable(false)]
    [Category("AdcGeneral")]
    [Description("General configuration (parameters) of the ADC Driver software module.")]
    public class AdcGeneral : ContainerBase, IAdcGeneral
    {
        private Parameter<Boolean> _AdcDeInitApi;
        private Parameter<Boolean> _AdcDevErrorDetect;
        private Parameter<Boolean> _AdcEnableLimitCheck;
        private Parameter<Boolean> _AdcEnableQueuing;
        private Parameter<Boolean> _AdcEnableStartStopGroupApi;
        private Parameter<Boolean> _AdcGrpNotifCapability;
        private Parameter<Boolean> _AdcHwTriggerApi;
        private Parameter<Boolean?> _AdcLowPowerStatesSupport;
        private Parameter<Boolean?> _AdcPowerStateAsynchTransitionMode;
        private Parameter<EnumAdcPriorityImplementation> _AdcPriorityImplementation;
        private Parameter<Boolean> _AdcReadGroupApi;
        private Parameter<EnumAdcResultAlignment> _AdcResultAlignment;
        private Parameter<Boolean> _AdcVersionInfoApi;

        private Containers<AdcPowerStateConfig, IAdcPowerStateConfig> _AdcPowerStateConfig;

        public AdcGeneral() : base()
        {
            _init();
        }

        public AdcGeneral(IContainerHome parent, String name) : base(parent, name)
        {
            _init();
        }

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamBool)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Adds / removes the service Adc_DeInit() from the code.")]
        [DefaultValue("")]
        public Boolean AdcDeInitApi 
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamBool)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        public Boolean AdcDevErrorDetect 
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamBool)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Enables or disables limit checking feature in the ADC driver.")]
        [DefaultValue("")]
        public Boolean AdcEnableLimitCheck 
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamBool)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Determines, if the queuing mechanism is active in case of priority mechanism disabled.")]
        [DefaultValue("")]
        public Boolean AdcEnableQueuing 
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamBool)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Adds / removes the services Adc_StartGroupConversion() and Adc_StopGroupConversion() from the code.")]
        [DefaultValue("")]
        public Boolean AdcEnableStartStopGroupApi 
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamBool)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Determines, if the group notification mechanism (the functions to enable and disable the notifications) is available at runtime.")]
        [DefaultValue("")]
        public Boolean AdcGrpNotifCapability 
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamBool)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Adds / removes the services Adc_EnableHardwareTrigger() and Adc_DisableHardwareTrigger() from the code.")]
        [DefaultValue("")]
        public Boolean AdcHwTriggerApi 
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamBool)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Adds / removes all power state management related APIs (ADC_SetPowerState, ADC_GetCurrentPowerState, ADC_GetTargetPowerState, ADC_PreparePowerState, ADC_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
        [DefaultValue("false")]
        public Boolean? AdcLowPowerStatesSupport 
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamBool)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Enables / disables support of the ADCDriver to the asynchronous power state transition.")]
        [DefaultValue("false")]
        public Boolean? AdcPowerStateAsynchTransitionMode 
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamEnum)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Determines whether a priority mechanism is available for prioritization of the conversion requests and if available, the type of prioritization mechanism. The selection applies for groups with trigger source software and trigger source hardware. Two")]
        [DefaultValue("")]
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamBool)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Adds / removes the service Adc_ReadGroup() and from the code.")]
        [DefaultValue("")]
        public Boolean AdcReadGroupApi 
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamEnum)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Alignment of ADC raw results in ADC result buffer (left/right alignment).")]
        [DefaultValue("")]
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

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ParamBool)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("AdcGeneral")]
        [Description("Adds / removes the service Adc_GetVersionInfo() from the code.")]
        [DefaultValue("false")]
        public Boolean AdcVersionInfoApi 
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

        // Container "AdcPowerStateConfig"
        [UUID("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
        [ShortName("AdcPowerStateConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [Browsable(false)]
        [Category("AdcPowerStateConfig")]
        [Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
        [PropertyType(EnumPropertyType.ReferenceAllowed)]
        public IContainers<IAdcPowerStateConfig> AdcPowerStateConfig
        {
            get
            {
                return _AdcPowerStateConfig;
            }
        }

        private void _init()
        {
            _AdcDeInitApi = new Parameter<Boolean>(this, "AdcDeInitApi");
            _AdcDevErrorDetect = new Parameter<Boolean>(this, "AdcDevErrorDetect");
            _AdcDevErrorDetect.SetValue(false);
            _AdcEnableLimitCheck = new Parameter<Boolean>(this, "AdcEnableLimitCheck");
            _AdcEnableQueuing = new Parameter<Boolean>(this, "AdcEnableQueuing");
            _AdcEnableStartStopGroupApi = new Parameter<Boolean>(this, "AdcEnableStartStopGroupApi");
            _AdcGrpNotifCapability = new Parameter<Boolean>(this, "AdcGrpNotifCapability");
            _AdcHwTriggerApi = new Parameter<Boolean>(this, "AdcHwTriggerApi");
            _AdcLowPowerStatesSupport = new Parameter<Boolean?>(this, "AdcLowPowerStatesSupport");
            _AdcPowerStateAsynchTransitionMode = new Parameter<Boolean?>(this, "AdcPowerStateAsynchTransitionMode");
            _AdcPriorityImplementation = new Parameter<EnumAdcPriorityImplementation>(this, "AdcPriorityImplementation");
            _AdcReadGroupApi = new Parameter<Boolean>(this, "AdcReadGroupApi");
            _AdcResultAlignment = new Parameter<EnumAdcResultAlignment>(this, "AdcResultAlignment");
            _AdcVersionInfoApi = new Parameter<Boolean>(this, "AdcVersionInfoApi");
            _AdcVersionInfoApi.SetValue(false);

            _AdcPowerStateConfig = new Containers<AdcPowerStateConfig, IAdcPowerStateConfig>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("AdcDeInitApi", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi" }),
            new ContainerPropertyInformation("AdcDevErrorDetect", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect" }),
            new ContainerPropertyInformation("AdcEnableLimitCheck", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck" }),
            new ContainerPropertyInformation("AdcEnableQueuing", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing" }),
            new ContainerPropertyInformation("AdcEnableStartStopGroupApi", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi" }),
            new ContainerPropertyInformation("AdcGrpNotifCapability", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability" }),
            new ContainerPropertyInformation("AdcHwTriggerApi", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi" }),
            new ContainerPropertyInformation("AdcLowPowerStatesSupport", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport" }),
            new ContainerPropertyInformation("AdcPowerStateAsynchTransitionMode", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode" }),
            new ContainerPropertyInformation("AdcPriorityImplementation", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation" }),
            new ContainerPropertyInformation("AdcReadGroupApi", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi" }),
            new ContainerPropertyInformation("AdcResultAlignment", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment" }),
            new ContainerPropertyInformation("AdcVersionInfoApi", EnumPropertyType.Standard,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi" }),
            new ContainerPropertyInformation("AdcPowerStateConfig", EnumPropertyType.ReferenceAllowed,
                new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig" }),
        };

        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(String name)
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
    }
}
