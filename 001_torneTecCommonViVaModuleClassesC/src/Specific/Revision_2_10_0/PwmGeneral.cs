namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("PwmGeneral")]
    [DescriptionAttribute("")]
    [UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
    [ShortNameAttribute("PwmGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ComponentChild)]
    public class PwmGeneral : ContainerBase, IPwmGeneral
    {
        
        private Parameter<bool> _PwmDevErrorDetect;
        
        private Parameter<bool> _PwmDutycycleUpdatedEndperiod;
        
        private Parameter<long> _PwmIndex;
        
        private Parameter<Nullable<bool>> _PwmLowPowerStatesSupport;
        
        private Parameter<bool> _PwmNotificationSupported;
        
        private Parameter<bool> _PwmPeriodUpdatedEndperiod;
        
        private Parameter<Nullable<bool>> _PwmPowerStateAsynchTransitionMode;
        
        private Containers<PwmPowerStateConfig, IPwmPowerStateConfig> _PwmPowerStateConfig;
        
        public PwmGeneral()
        {
            this._init();
        }
        
        public PwmGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public bool PwmDevErrorDetect
        {
            get
            {
                return _PwmDevErrorDetect.GetValue();
            }
            set
            {
                this._PwmDevErrorDetect.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Switch for enabling the update of the duty cycle parameter at the end of the c" +
            "urrent period.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public bool PwmDutycycleUpdatedEndperiod
        {
            get
            {
                return _PwmDutycycleUpdatedEndperiod.GetValue();
            }
            set
            {
                this._PwmDutycycleUpdatedEndperiod.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is pres" +
            "ent it shall have the Id 0.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public long PwmIndex
        {
            get
            {
                return _PwmIndex.GetValue();
            }
            set
            {
                this._PwmIndex.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Adds / removes all power state management related APIs (PWM_SetPowerState, PWM" +
            "_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_P" +
            "owerTransitionManager), indicating if the HW offers low power state management.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public bool? PwmLowPowerStatesSupport
        {
            get
            {
                return _PwmLowPowerStatesSupport.GetValue();
            }
            set
            {
                this._PwmLowPowerStatesSupport.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Switch to indicate that the notifications are supported")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public bool PwmNotificationSupported
        {
            get
            {
                return _PwmNotificationSupported.GetValue();
            }
            set
            {
                this._PwmNotificationSupported.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Switch for enabling the update of the period parameter at the end of the curr" +
            "ent period.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public bool PwmPeriodUpdatedEndperiod
        {
            get
            {
                return _PwmPeriodUpdatedEndperiod.GetValue();
            }
            set
            {
                this._PwmPeriodUpdatedEndperiod.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Enables / disables support of the PWM Driver to the asynchronous power state" +
            " transition.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public bool? PwmPowerStateAsynchTransitionMode
        {
            get
            {
                return _PwmPowerStateAsynchTransitionMode.GetValue();
            }
            set
            {
                this._PwmPowerStateAsynchTransitionMode.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmPowerStateConfig")]
        [DescriptionAttribute("Each instance of this parameter defines a power state and the callback to be " +
            "called when this power state is reached.")]
        [UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
        [ShortNameAttribute("PwmPowerStateConfig")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IPwmPowerStateConfig> PwmPowerStateConfig
        {
            get
            {
                return _PwmPowerStateConfig;
            }
        }
        
        private void _init()
        {
            this._PwmDevErrorDetect = new Parameter<bool>(this, "PwmDevErrorDetect");
            this._PwmDevErrorDetect.SetValue(false);
            this._PwmDutycycleUpdatedEndperiod = new Parameter<bool>(this, "PwmDutycycleUpdatedEndperiod");
            this._PwmIndex = new Parameter<long>(this, "PwmIndex");
            this._PwmLowPowerStatesSupport = new Parameter<Nullable<bool>>(this, "PwmLowPowerStatesSupport");
            this._PwmNotificationSupported = new Parameter<bool>(this, "PwmNotificationSupported");
            this._PwmPeriodUpdatedEndperiod = new Parameter<bool>(this, "PwmPeriodUpdatedEndperiod");
            this._PwmPowerStateAsynchTransitionMode = new Parameter<Nullable<bool>>(this, "PwmPowerStateAsynchTransitionMode");
            this._PwmPowerStateConfig = new Containers<PwmPowerStateConfig, IPwmPowerStateConfig>(this, false);
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return PwmGeneral.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("PwmDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect"}),
            new ContainerPropertyInformation("PwmDutycycleUpdatedEndperiod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod"}),
            new ContainerPropertyInformation("PwmIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/Pwm/PwmGeneral/PwmIndex"}),
            new ContainerPropertyInformation("PwmLowPowerStatesSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport"}),
            new ContainerPropertyInformation("PwmNotificationSupported", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported"}),
            new ContainerPropertyInformation("PwmPeriodUpdatedEndperiod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod"}),
            new ContainerPropertyInformation("PwmPowerStateAsynchTransitionMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode"}),
            new ContainerPropertyInformation("PwmPowerStateConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig"})};
        
        void IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(System.String name)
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
