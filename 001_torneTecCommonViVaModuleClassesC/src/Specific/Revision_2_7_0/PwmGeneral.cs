namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    
    
    /// <summary>
    /// General configuration parameters of the PWM Driver.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("PwmGeneral")]
    [System.ComponentModel.DescriptionAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Regular)]
    public class PwmGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IPwmGeneral {
        /// <summary>
        /// Standard constructor for a new created container
        /// </summary>
        public PwmGeneral() {
            this._init();
        }
        /// <summary>
        /// Constructs and returns PwmGeneral.
        /// </summary>
        /// <param name="parent">
        /// Set the parent of this container instance </param>
        /// <param name="name">
        /// Set the name of this container instance</param>
        public PwmGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmDevErrorDetect;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmDutycycleUpdatedEndperiod;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _PwmIndex;

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>> _PwmLowPowerStatesSupport;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmNotificationSupported;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmPeriodUpdatedEndperiod;

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>> _PwmPowerStateAsynchTransitionMode;

        private torneTec.CmnEcuConfigBaseServices.Containers<PwmPowerStateConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IPwmPowerStateConfig> _PwmPowerStateConfig;

        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [System.ComponentModel.DefaultValueAttribute(@"false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL)]
        public bool PwmDevErrorDetect {
            get {
                return this._PwmDevErrorDetect.GetValue();
            }
            set {
                this._PwmDevErrorDetect.SetValue(value);
            }
        }
        /// <summary>
        /// Switch for enabling the update of the duty cycle parameter at the end of the current period.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute("Switch for enabling the update of the duty cycle parameter at the end of the current " +
            "period.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL)]
        public bool PwmDutycycleUpdatedEndperiod {
            get {
                return this._PwmDutycycleUpdatedEndperiod.GetValue();
            }
            set {
                this._PwmDutycycleUpdatedEndperiod.SetValue(value);
            }
        }
        /// <summary>
        /// Specifies the InstanceId of this module instance. If only one instance is present it shall h
        /// ave the Id 0.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it" +
            " shall have the Id 0.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmIndex")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL)]
        public long PwmIndex {
            get {
                return this._PwmIndex.GetValue();
            }
            set {
                this._PwmIndex.SetValue(value);
            }
        }
        /// <summary>
        /// Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPow
        /// erState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), 
        /// indicating if the HW offers low power state management.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute("Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurren" +
            "tPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTran" +
            "sitionManager), indicating if the HW offers low power state management.")]
        [System.ComponentModel.DefaultValueAttribute(@"false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL)]
        public System.Nullable<bool> PwmLowPowerStatesSupport {
            get {
                return this._PwmLowPowerStatesSupport.GetValue();
            }
            set {
                this._PwmLowPowerStatesSupport.SetValue(value);
            }
        }
        /// <summary>
        /// Switch to indicate that the notifications are supported
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute("Switch to indicate that the notifications are supported")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL)]
        public bool PwmNotificationSupported {
            get {
                return this._PwmNotificationSupported.GetValue();
            }
            set {
                this._PwmNotificationSupported.SetValue(value);
            }
        }
        /// <summary>
        /// Switch for enabling the update of the period parameter at the end of the current period.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute("Switch for enabling the update of the period parameter at the end of the current peri" +
            "od.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL)]
        public bool PwmPeriodUpdatedEndperiod {
            get {
                return this._PwmPeriodUpdatedEndperiod.GetValue();
            }
            set {
                this._PwmPeriodUpdatedEndperiod.SetValue(value);
            }
        }
        /// <summary>
        /// Enables / disables support of the PWM Driver to the asynchronous power state transition.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute("Enables / disables support of the PWM Driver to the asynchronous power state transit" +
            "ion.")]
        [System.ComponentModel.DefaultValueAttribute(@"false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL)]
        public System.Nullable<bool> PwmPowerStateAsynchTransitionMode {
            get {
                return this._PwmPowerStateAsynchTransitionMode.GetValue();
            }
            set {
                this._PwmPowerStateAsynchTransitionMode.SetValue(value);
            }
        }
        /// <summary>
        /// Each instance of this parameter defines a power state and the callback to be called when thi
        /// s power state is reached.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmPowerStateConfig")]
        [System.ComponentModel.DescriptionAttribute("Each instance of this parameter defines a power state and the callback to be called w" +
            "hen this power state is reached.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmPowerStateConfig")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REFERENCE)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IPwmPowerStateConfig> PwmPowerStateConfig {
            get {
                return this._PwmPowerStateConfig;
            }
        }
        private void _init() {
            this._PwmDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmDevErrorDetect");
            this._PwmDevErrorDetect.SetValue(false);
            this._PwmDutycycleUpdatedEndperiod = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmDutycycleUpdatedEndperiod");
            this._PwmIndex = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "PwmIndex");
            this._PwmLowPowerStatesSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>>(this, "PwmLowPowerStatesSupport");
            this._PwmNotificationSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmNotificationSupported");
            this._PwmPeriodUpdatedEndperiod = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmPeriodUpdatedEndperiod");
            this._PwmPowerStateAsynchTransitionMode = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>>(this, "PwmPowerStateAsynchTransitionMode");
            this._PwmPowerStateConfig = new torneTec.CmnEcuConfigBaseServices.Containers<PwmPowerStateConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IPwmPowerStateConfig>(this, false);
        }
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return PwmGeneral.propertyInformation;
        }
        static private torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmDutycycleUpdatedEndperiod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmIndex"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmLowPowerStatesSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmNotificationSupported", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmPeriodUpdatedEndperiod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmPowerStateAsynchTransitionMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmPowerStateConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REFERENCE, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig"})};
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
    
    /// <summary>
    /// Each instance of this parameter defines a power state and the callback to be called when this 
    /// power state is reached.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("PwmPowerStateConfig")]
    [System.ComponentModel.DescriptionAttribute("Each instance of this parameter defines a power state and the callback to be called w" +
        "hen this power state is reached.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmPowerStateConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Regular)]
    public class PwmPowerStateConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IPwmPowerStateConfig {
        /// <summary>
        /// Standard constructor for a new created container
        /// </summary>
        public PwmPowerStateConfig() {
            this._init();
        }
        /// <summary>
        /// Constructs and returns PwmPowerStateConfig.
        /// </summary>
        /// <param name="parent">
        /// Set the parent of this container instance </param>
        /// <param name="name">
        /// Set the name of this container instance</param>
        public PwmPowerStateConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _PwmPowerState;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _PwmPowerStateReadyCbkRef;

        /// <summary>
        /// Each instance of this parameter describes a different power state supported by the PWM HW. I
        /// t should be defined by the HW supplier and used by the PWMDriver to reference specific HW co
        /// nfigurations which set the PWM HW module in the referenced power state.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmPowerStateConfig")]
        [System.ComponentModel.DescriptionAttribute("Each instance of this parameter describes a different power state supported by the " +
            "PWM HW. It should be defined by the HW supplier and used by the PWMDriver to ref" +
            "erence specific HW configurations which set the PWM HW module in the referenced" +
            " power state.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL)]
        public long PwmPowerState {
            get {
                return this._PwmPowerState.GetValue();
            }
            set {
                this._PwmPowerState.SetValue(value);
            }
        }
        /// <summary>
        /// Each instance of this parameter contains a reference to a power mode callback defined in a C
        /// DD or IoHwAbs component.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmPowerStateConfig")]
        [System.ComponentModel.DescriptionAttribute("Each instance of this parameter contains a reference to a power mode callback define" +
            "d in a CDD or IoHwAbs component.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL)]
        public string PwmPowerStateReadyCbkRef {
            get {
                return this._PwmPowerStateReadyCbkRef.GetValue();
            }
            set {
                this._PwmPowerStateReadyCbkRef.SetValue(value);
            }
        }
        private void _init() {
            this._PwmPowerState = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "PwmPowerState");
            this._PwmPowerStateReadyCbkRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "PwmPowerStateReadyCbkRef");
        }
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return PwmPowerStateConfig.propertyInformation;
        }
        static private torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmPowerState", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmPowerStateReadyCbkRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef"})};
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
