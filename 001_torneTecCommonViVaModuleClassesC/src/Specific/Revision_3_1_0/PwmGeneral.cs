namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    [UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
    [ShortNameAttribute("PwmGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.BswContainer)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("PwmGeneral")]
    [Description("")]
    public class PwmGeneral : ContainerBase, IPwmGeneral
    {
        private Parameter<bool> _PwmDevErrorDetect;
        private Parameter<bool> _PwmDutycycleUpdatedEndperiod;
        private Parameter<long> _PwmIndex;
        private Parameter<bool?> _PwmLowPowerStatesSupport;
        private Parameter<bool> _PwmNotificationSupported;
        private Parameter<bool> _PwmPeriodUpdatedEndperiod;
        private Parameter<bool?> _PwmPowerStateAsynchTransitionMode;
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

        [Category("PwmGeneral")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Common)]
        [Description("Switches the development error detection and notification on or off.")]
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

        [Category("PwmGeneral")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Common)]
        [Description("Switch for enabling the update of the duty cycle parameter at the end of the current period.")]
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

        [Category("PwmGeneral")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Common)]
        [Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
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

        [Category("PwmGeneral")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Common)]
        [Description("Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
        public bool? PwmLowPowerStatesSupport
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

        [Category("PwmGeneral")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Common)]
        [Description("Switch to indicate that the notifications are supported")]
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

        [Category("PwmGeneral")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Common)]
        [Description("Switch for enabling the update of the period parameter at the end of the current period.")]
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

        [Category("PwmGeneral")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Common)]
        [Description("Enables / disables support of the PWM Driver to the asynchronous power state transition.")]
        public bool? PwmPowerStateAsynchTransitionMode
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
        /// Each instance of this parameter defines a power state and the callback
        /// to be called when this power state is reached.
        /// </summary>
        [Category("PwmPowerStateConfig")]
        [UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
        [ShortNameAttribute("PwmPowerStateConfig")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
        [PropertyType(EnumPropertyType.ContainerOfSameType)]
        [Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
        [Browsable(false)]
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
            this._PwmLowPowerStatesSupport = new Parameter<bool?>(this, "PwmLowPowerStatesSupport");
            this._PwmNotificationSupported = new Parameter<bool>(this, "PwmNotificationSupported");
            this._PwmPeriodUpdatedEndperiod = new Parameter<bool>(this, "PwmPeriodUpdatedEndperiod");
            this._PwmPowerStateAsynchTransitionMode = new Parameter<bool?>(this, "PwmPowerStateAsynchTransitionMode");
            this._PwmPowerStateConfig = new Containers<PwmPowerStateConfig, IPwmPowerStateConfig>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return PwmGeneral.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("PwmDevErrorDetect", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect"}),
                new ContainerPropertyInformation("PwmDutycycleUpdatedEndperiod", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod"}),
                new ContainerPropertyInformation("PwmIndex", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmIndex"}),
                new ContainerPropertyInformation("PwmLowPowerStatesSupport", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport"}),
                new ContainerPropertyInformation("PwmNotificationSupported", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported"}),
                new ContainerPropertyInformation("PwmPeriodUpdatedEndperiod", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod"}),
                new ContainerPropertyInformation("PwmPowerStateAsynchTransitionMode", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode"}),
                new ContainerPropertyInformation("PwmPowerStateConfig", EnumPropertyType.ContainerOfSameType, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig"})};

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
