namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using global::torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    ///   PwmGeneral
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("PwmGeneral")]
    [DescriptionAttribute("")]
    [UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
    [ShortNameAttribute("PwmGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.AffectsOtherContainerProperties)]
    public class PwmGeneral : ContainerBase, IPwmGeneral
    {
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("PwmDevErrorDetect", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect"}),
                new ContainerPropertyInformation("PwmDutycycleUpdatedEndperiod", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod"}),
                new ContainerPropertyInformation("PwmIndex", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmIndex"}),
                new ContainerPropertyInformation("PwmLowPowerStatesSupport", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport"}),
                new ContainerPropertyInformation("PwmNotificationSupported", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported"}),
                new ContainerPropertyInformation("PwmPeriodUpdatedEndperiod", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod"}),
                new ContainerPropertyInformation("PwmPowerStateAsynchTransitionMode", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode"}),
                new ContainerPropertyInformation("PwmPowerStateConfig", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig"})};
        
        private Parameter<bool> _PwmDevErrorDetect;
        
        private Parameter<bool> _PwmDutycycleUpdatedEndperiod;
        
        private Parameter<long> _PwmIndex;
        
        private Parameter<System.Nullable<bool>> _PwmLowPowerStatesSupport;
        
        private Parameter<bool> _PwmNotificationSupported;
        
        private Parameter<bool> _PwmPeriodUpdatedEndperiod;
        
        private Parameter<System.Nullable<bool>> _PwmPowerStateAsynchTransitionMode;
        
        private Containers<PwmPowerStateConfig, IPwmPowerStateConfig> _PwmPowerStateConfig;
        
        /// <summary>
        /// Default ctor. Should be used in derived classes only.
        /// </summary>
        public PwmGeneral() : 
                base()
        {
            this._init();
        }
        
        public PwmGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        ///   Switches the development error detection and notification on or off.
        /// </summary>
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public bool PwmDevErrorDetect
        {
            get
            {
                return this._PwmDevErrorDetect.GetValue();
            }
            set
            {
                this._PwmDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        ///   Switch for enabling the update of the duty cycle parameter at the end of the current period.
        /// </summary>
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Switch for enabling the update of the duty cycle parameter at the end of the current period.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public bool PwmDutycycleUpdatedEndperiod
        {
            get
            {
                return this._PwmDutycycleUpdatedEndperiod.GetValue();
            }
            set
            {
                this._PwmDutycycleUpdatedEndperiod.SetValue(value);
            }
        }
        
        /// <summary>
        ///   Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0
        /// </summary>
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Numerical)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public long PwmIndex
        {
            get
            {
                return this._PwmIndex.GetValue();
            }
            set
            {
                this._PwmIndex.SetValue(value);
            }
        }
        
        /// <summary>
        ///   Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.
        /// </summary>
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public System.Nullable<bool> PwmLowPowerStatesSupport
        {
            get
            {
                return this._PwmLowPowerStatesSupport.GetValue();
            }
            set
            {
                this._PwmLowPowerStatesSupport.SetValue(value);
            }
        }
        
        /// <summary>
        ///   Switch to indicate that the notifications are supported
        /// </summary>
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Switch to indicate that the notifications are supported")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public bool PwmNotificationSupported
        {
            get
            {
                return this._PwmNotificationSupported.GetValue();
            }
            set
            {
                this._PwmNotificationSupported.SetValue(value);
            }
        }
        
        /// <summary>
        ///   Switch for enabling the update of the period parameter at the end of the current period.
        /// </summary>
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Switch for enabling the update of the period parameter at the end of the current period.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public bool PwmPeriodUpdatedEndperiod
        {
            get
            {
                return this._PwmPeriodUpdatedEndperiod.GetValue();
            }
            set
            {
                this._PwmPeriodUpdatedEndperiod.SetValue(value);
            }
        }
        
        /// <summary>
        ///   Enables / disables support of the PWM Driver to the asynchronous power state transition.
        /// </summary>
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("Enables / disables support of the PWM Driver to the asynchronous power state transition.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public System.Nullable<bool> PwmPowerStateAsynchTransitionMode
        {
            get
            {
                return this._PwmPowerStateAsynchTransitionMode.GetValue();
            }
            set
            {
                this._PwmPowerStateAsynchTransitionMode.SetValue(value);
            }
        }
        
        /// <summary>
        ///   Each instance of this parameter defines a power state and the callback to be called when this power state is reached.
        /// </summary>
        [CategoryAttribute("PwmPowerStateConfig")]
        [DescriptionAttribute("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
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
                return this._PwmPowerStateConfig;
            }
        }
        
        private void _init()
        {
            this._PwmDevErrorDetect = new Parameter<bool>(this, "PwmDevErrorDetect");
            this._PwmDevErrorDetect.SetValue(false);
            this._PwmDutycycleUpdatedEndperiod = new Parameter<bool>(this, "PwmDutycycleUpdatedEndperiod");
            this._PwmIndex = new Parameter<long>(this, "PwmIndex");
            this._PwmLowPowerStatesSupport = new Parameter<System.Nullable<bool>>(this, "PwmLowPowerStatesSupport");
            this._PwmNotificationSupported = new Parameter<bool>(this, "PwmNotificationSupported");
            this._PwmPeriodUpdatedEndperiod = new Parameter<bool>(this, "PwmPeriodUpdatedEndperiod");
            this._PwmPowerStateAsynchTransitionMode = new Parameter<System.Nullable<bool>>(this, "PwmPowerStateAsynchTransitionMode");
            this._PwmPowerStateConfig = new Containers<PwmPowerStateConfig, IPwmPowerStateConfig>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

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
    }
}
