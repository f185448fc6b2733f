namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    ///  Configuration of an individual PWM channel.
    /// </summary> 
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("PwmChannel")]
    [Description("Configuration of an individual PWM channel.")]
    [UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
    [ShortNameAttribute("PwmChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.SingleChoice)]
    public class PwmChannel : ContainerBase, IPwmChannel
    {
        private Parameter<EnumPwmChannelClass?> _PwmChannelClass;

        private Parameter<long> _PwmChannelId;

        private Parameter<long> _PwmDutycycleDefault;

        private Parameter<double> _PwmDutyCycleFactor;

        private Parameter<bool> _PwmGenerateDapPortForPeriod;

        private Parameter<EnumPwmIdleState> _PwmIdleState;

        private Parameter<string> _PwmNotification;

        private Parameter<double> _PwmPeriodDefault;

        private Parameter<EnumPwmPolarity> _PwmPolarity;

        private Parameter<string> _PwmDapRefDutyCycle;

        private Parameter<string> _PwmDapRefPeriod;

        private Parameter<string> _PwmMcuClockReferencePoint;

        #region Constructors
        public PwmChannel()
            : base()
        {
            _init();
        }

        public PwmChannel(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        /// <summary>
        ///  Class of PWM Channel.
        /// </summary>
        [Category("PwmChannel")]
        [Description("Class of PWM Channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public EnumPwmChannelClass? PwmChannelClass
        {
            get
            {
                return this._PwmChannelClass.GetValue();
            }
            set
            {
                this._PwmChannelClass.SetValue(value);
            }
        }

        /// <summary>
        ///  Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.
        /// </summary>
        [Category("PwmChannel")]
        [Description("Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public long PwmChannelId
        {
            get
            {
                return this._PwmChannelId.GetValue();
            }
            set
            {
                this._PwmChannelId.SetValue(value);
            }
        }

        /// <summary>
        ///  Value of duty cycle used for Initialization
        /// </summary>
        [Category("PwmChannel")]
        [Description("Value of duty cycle used for Initialization")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("32768")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public long PwmDutycycleDefault
        {
            get
            {
                return this._PwmDutycycleDefault.GetValue();
            }
            set
            {
                this._PwmDutycycleDefault.SetValue(value);
            }
        }

        /// <summary>
        /// 
        ///                              The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value
        ///                              The output range for the duty cycle is [0..x] where x is this scaling factor.
        ///                              
        /// </summary>
        [Category("PwmChannel")]
        [Description("\r\n                              The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value\r\n                              The output range for the duty cycle is [0..x] where x is this scaling factor.\r\n                              ")]
        [DefaultValue("1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor")]
        [MinValueAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FLOAT_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public double PwmDutyCycleFactor
        {
            get
            {
                return this._PwmDutyCycleFactor.GetValue();
            }
            set
            {
                this._PwmDutyCycleFactor.SetValue(value);
            }
        }

        /// <summary>
        ///  Enables / Disables the generation of a DAP signal for the frequency / period
        /// </summary>
        [Category("PwmChannel")]
        [Description("Enables / Disables the generation of a DAP signal for the frequency / period")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public bool PwmGenerateDapPortForPeriod
        {
            get
            {
                return this._PwmGenerateDapPortForPeriod.GetValue();
            }
            set
            {
                this._PwmGenerateDapPortForPeriod.SetValue(value);
            }
        }

        /// <summary>
        ///  The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).
        /// </summary>
        [Category("PwmChannel")]
        [Description("The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public EnumPwmIdleState PwmIdleState
        {
            get
            {
                return this._PwmIdleState.GetValue();
            }
            set
            {
                this._PwmIdleState.SetValue(value);
            }
        }

        /// <summary>
        ///  Definition of the Callback function.
        /// </summary>
        [Category("PwmChannel")]
        [Description("Definition of the Callback function.")]
        [DefaultValue("NULL")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_STRING_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public string PwmNotification
        {
            get
            {
                return this._PwmNotification.GetValue();
            }
            set
            {
                this._PwmNotification.SetValue(value);
            }
        }

        /// <summary>
        ///  Value of period used for Initialization.(in seconds).
        /// </summary>
        [Category("PwmChannel")]
        [Description("Value of period used for Initialization.(in seconds).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FLOAT_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public double PwmPeriodDefault
        {
            get
            {
                return this._PwmPeriodDefault.GetValue();
            }
            set
            {
                this._PwmPeriodDefault.SetValue(value);
            }
        }

        /// <summary>
        ///  Defines the starting polarity of each PWM channel.
        /// </summary>
        [Category("PwmChannel")]
        [Description("Defines the starting polarity of each PWM channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public EnumPwmPolarity PwmPolarity
        {
            get
            {
                return this._PwmPolarity.GetValue();
            }
            set
            {
                this._PwmPolarity.SetValue(value);
            }
        }

        /// <summary>
        ///  This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle
        /// </summary>
        [Category("PwmChannel")]
        [Description("This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmDapRefDutyCycle
        {
            get
            {
                return this._PwmDapRefDutyCycle.GetValue();
            }
            set
            {
                this._PwmDapRefDutyCycle.SetValue(value);
            }
        }

        /// <summary>
        ///  This parameter contains reference to the Dap signal (Vpu-Port) used for the period 
        /// </summary>
        [Category("PwmChannel")]
        [Description("This parameter contains reference to the Dap signal (Vpu-Port) used for the period ")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmDapRefPeriod
        {
            get
            {
                return this._PwmDapRefPeriod.GetValue();
            }
            set
            {
                this._PwmDapRefPeriod.SetValue(value);
            }
        }

        /// <summary>
        ///  This parameter contains reference to the McuClockReferencePoint
        /// </summary>
        [Category("PwmChannel")]
        [Description("This parameter contains reference to the McuClockReferencePoint")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmMcuClockReferencePoint
        {
            get
            {
                return this._PwmMcuClockReferencePoint.GetValue();
            }
            set
            {
                this._PwmMcuClockReferencePoint.SetValue(value);
            }
        }

        private void _init()
        {
            this._PwmChannelClass = new Parameter<EnumPwmChannelClass?>(this, "PwmChannelClass");
            this._PwmChannelId = new Parameter<long>(this, "PwmChannelId");
            this._PwmDutycycleDefault = new Parameter<long>(this, "PwmDutycycleDefault");
            this._PwmDutyCycleFactor = new Parameter<double>(this, "PwmDutyCycleFactor");
            this._PwmDutyCycleFactor.SetValue((double)(1));
            this._PwmGenerateDapPortForPeriod = new Parameter<bool>(this, "PwmGenerateDapPortForPeriod");
            this._PwmGenerateDapPortForPeriod.SetValue((bool)(false));
            this._PwmIdleState = new Parameter<EnumPwmIdleState>(this, "PwmIdleState");
            this._PwmNotification = new Parameter<string>(this, "PwmNotification");
            this._PwmPeriodDefault = new Parameter<double>(this, "PwmPeriodDefault");
            this._PwmPolarity = new Parameter<EnumPwmPolarity>(this, "PwmPolarity");
            this._PwmDapRefDutyCycle = new Parameter<string>(this, "PwmDapRefDutyCycle");
            this._PwmDapRefPeriod = new Parameter<string>(this, "PwmDapRefPeriod");
            this._PwmMcuClockReferencePoint = new Parameter<string>(this, "PwmMcuClockReferencePoint");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("PwmChannelClass", EnumPropertyType.Variable, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass"
            }),
            new ContainerPropertyInformation("PwmChannelId", EnumPropertyType.Variable, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId"
            }),
            new ContainerPropertyInformation("PwmDutycycleDefault", EnumPropertyType.Variable, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault"
            }),
            new ContainerPropertyInformation("PwmDutyCycleFactor", EnumPropertyType.Variable, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor"
            }),
            new ContainerPropertyInformation("PwmGenerateDapPortForPeriod", EnumPropertyType.Variable, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod"
            }),
            new ContainerPropertyInformation("PwmIdleState", EnumPropertyType.Variable, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState"
            }),
            new ContainerPropertyInformation("PwmNotification", EnumPropertyType.Variable, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification"
            }),
            new ContainerPropertyInformation("PwmPeriodDefault", EnumPropertyType.Variable, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault"
            }),
            new ContainerPropertyInformation("PwmPolarity", EnumPropertyType.Variable, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity"
            }),
            new ContainerPropertyInformation("PwmDapRefDutyCycle", EnumPropertyType.Reference, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle"
            }),
            new ContainerPropertyInformation("PwmDapRefPeriod", EnumPropertyType.Reference, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod"
            }),
            new ContainerPropertyInformation("PwmMcuClockReferencePoint", EnumPropertyType.Reference, new string[]
            {
                "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint"
            })
        };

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
