namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("PwmChannel")]
    [System.ComponentModel.Description("Configuration of an individual PWM channel.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmChannel")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
    [System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.ModuleDef)]
    public class PwmChannel : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IPwmChannel
    {
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumPwmChannelClass?> _PwmChannelClass;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _PwmChannelId;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _PwmDutycycleDefault;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<double> _PwmDutyCycleFactor;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmGenerateDapPortForPeriod;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumPwmIdleState> _PwmIdleState;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _PwmNotification;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<double> _PwmPeriodDefault;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumPwmPolarity> _PwmPolarity;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _PwmDapRefDutyCycle;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _PwmDapRefPeriod;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _PwmMcuClockReferencePoint;

        public PwmChannel()
        {
            this._init();
        }

        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
            {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmChannelClass", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmChannelId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmDutycycleDefault", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmDutyCycleFactor", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmGenerateDapPortForPeriod", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmIdleState", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmNotification", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmPeriodDefault", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmPolarity", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmDapRefDutyCycle", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerReference, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmDapRefPeriod", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerReference, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"PwmMcuClockReferencePoint", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerReference, new string[] {@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint"})};

        /// <summary>
        /// Class of PWM Channel. 
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"Class of PWM Channel.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumPwmChannelClass? PwmChannelClass {
            get {
                return this._PwmChannelClass.GetValue();
            }
            set {
            	this._PwmChannelClass.SetValue(value);
            }
        }
        
        /// <summary>
        /// Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel
        ///             container short name.
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long PwmChannelId {
            get {
                return this._PwmChannelId.GetValue();
            }
            set {
            	this._PwmChannelId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Value of duty cycle used for Initialization
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"Value of duty cycle used for Initialization")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("32768")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long PwmDutycycleDefault {
            get {
                return this._PwmDutycycleDefault.GetValue();
            }
            set {
            	this._PwmDutycycleDefault.SetValue(value);
            }
        }
        
        /// <summary>
        /// 
        ///                               The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value
        ///                               The output range for the duty cycle is [0..x] where x is this scaling factor.
        ///                               
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"
                              The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value
                              The output range for the duty cycle is [0..x] where x is this scaling factor.
                              ")]
        [global::System.ComponentModel.DefaultValue("1")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public double PwmDutyCycleFactor {
            get {
                return this._PwmDutyCycleFactor.GetValue();
            }
            set {
            	this._PwmDutyCycleFactor.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables / Disables the generation of a DAP signal for the frequency / period
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"Enables / Disables the generation of a DAP signal for the frequency / period")]
        [global::System.ComponentModel.DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public bool PwmGenerateDapPortForPeriod {
            get {
                return this._PwmGenerateDapPortForPeriod.GetValue();
            }
            set {
            	this._PwmGenerateDapPortForPeriod.SetValue(value);
            }
        }
        
        /// <summary>
        /// The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of
        ///             Pwm_SetOutputToIdle).
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumPwmIdleState PwmIdleState {
            get {
                return this._PwmIdleState.GetValue();
            }
            set {
            	this._PwmIdleState.SetValue(value);
            }
        }
        
        /// <summary>
        /// Definition of the Callback function.
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"Definition of the Callback function.")]
        [global::System.ComponentModel.DefaultValue("NULL")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Function)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public string PwmNotification {
            get {
                return this._PwmNotification.GetValue();
            }
            set {
            	this._PwmNotification.SetValue(value);
            }
        }
        
        /// <summary>
        /// Value of period used for Initialization.(in seconds).
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"Value of period used for Initialization.(in seconds).")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public double PwmPeriodDefault {
            get {
                return this._PwmPeriodDefault.GetValue();
            }
            set {
            	this._PwmPeriodDefault.SetValue(value);
            }
        }
        
        /// <summary>
        /// Defines the starting polarity of each PWM channel.
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"Defines the starting polarity of each PWM channel.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumPwmPolarity PwmPolarity {
            get {
                return this._PwmPolarity.GetValue();
            }
            set {
            	this._PwmPolarity.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ContainerReference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerReference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmDapRefDutyCycle {
            get {
                return this._PwmDapRefDutyCycle.GetValue();
            }
            set {
            	this._PwmDapRefDutyCycle.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter contains reference to the Dap signal (Vpu-Port) used for the period 
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"This parameter contains reference to the Dap signal (Vpu-Port) used for the period ")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ContainerReference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerReference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmDapRefPeriod {
            get {
                return this._PwmDapRefPeriod.GetValue();
            }
            set {
            	this._PwmDapRefPeriod.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter contains reference to the McuClockReferencePoint
        /// </summary>
        [global::System.ComponentModel.Category(@"PwmChannel")]
        [global::System.ComponentModel.Description(@"This parameter contains reference to the McuClockReferencePoint")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ContainerReference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerReference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmMcuClockReferencePoint {
            get {
                return this._PwmMcuClockReferencePoint.GetValue();
            }
            set {
            	this._PwmMcuClockReferencePoint.SetValue(value);
            }
        }

        private void _init()
        {
            this._PwmChannelClass = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumPwmChannelClass?>(this, "PwmChannelClass");
            this._PwmChannelId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "PwmChannelId");
            this._PwmDutycycleDefault = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "PwmDutycycleDefault");
            this._PwmDutyCycleFactor = new global::torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "PwmDutyCycleFactor");
            this._PwmDutyCycleFactor.SetValue(1);
            this._PwmGenerateDapPortForPeriod = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmGenerateDapPortForPeriod");
            this._PwmGenerateDapPortForPeriod.SetValue(false);
            this._PwmIdleState = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumPwmIdleState>(this, "PwmIdleState");
            this._PwmNotification = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "PwmNotification");
            this._PwmPeriodDefault = new global::torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "PwmPeriodDefault");
            this._PwmPolarity = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumPwmPolarity>(this, "PwmPolarity");
            this._PwmDapRefDutyCycle = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "PwmDapRefDutyCycle");
            this._PwmDapRefPeriod = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "PwmDapRefPeriod");
            this._PwmMcuClockReferencePoint = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "PwmMcuClockReferencePoint");
        }

        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return PwmChannel.propertyInformation;
        }

        public PwmChannel(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
