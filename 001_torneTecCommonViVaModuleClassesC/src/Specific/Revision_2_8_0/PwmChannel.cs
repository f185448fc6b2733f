using System.Collections.Generic;
using System.Collections;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    ///Configuration of an individual PWM channel.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("PwmChannel")]
    [Description("Configuration of an individual PWM channel.")]
    [UUID("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
    [ShortName("PwmChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Ecuparams)]
    public class PwmChannel : ContainerBase, IPwmChannel
    {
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

        /// <summary>
        ///Class of PWM Channel.
        /// </summary>
        [Category("PwmChannel")]
        [Description("Class of PWM Channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParamDef)]
        [PropertyType(EnumPropertyType.OrdinaryProperty)]
        public EnumPwmChannelClass? PwmChannelClass
        {
            get
            {
                return _PwmChannelClass.GetValue();
            }
            set
            {
				_PwmChannelClass.SetValue(value);
            }
        }

        /// <summary>
        ///Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.
        /// </summary>
        [Category("PwmChannel")]
        [Description("Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.IntegerParamDef)]
        [PropertyType(EnumPropertyType.OrdinaryProperty)]
        public long PwmChannelId
        {
            get
            {
                return _PwmChannelId.GetValue();
            }
            set
            {
				_PwmChannelId.SetValue(value);
            }
        }

        /// <summary>
        ///Value of duty cycle used for Initialization
        /// </summary>
        [Category("PwmChannel")]
        [Description("Value of duty cycle used for Initialization")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault")]
        [MinValue("0")]
        [MaxValue("32768")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.IntegerParamDef)]
        [PropertyType(EnumPropertyType.OrdinaryProperty)]
        public long PwmDutycycleDefault
        {
            get
            {
                return _PwmDutycycleDefault.GetValue();
            }
            set
            {
				_PwmDutycycleDefault.SetValue(value);
            }
        }

        /// <summary>
        ///
        /// The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value
        /// The output range for the duty cycle is [0..x] where x is this scaling factor.
        /// 
        /// </summary>
        [Category("PwmChannel")]
        [Description(@"
                              The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value
                              The output range for the duty cycle is [0..x] where x is this scaling factor.
                              ")]
        [DefaultValue("1")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor")]
        [MinValue("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FloatParamDef)]
        [PropertyType(EnumPropertyType.OrdinaryProperty)]
        public double PwmDutyCycleFactor
        {
            get
            {
                return _PwmDutyCycleFactor.GetValue();
            }
            set
            {
				_PwmDutyCycleFactor.SetValue(value);
            }
        }

        /// <summary>
        ///Enables / Disables the generation of a DAP signal for the frequency / period
        /// </summary>
        [Category("PwmChannel")]
        [Description("Enables / Disables the generation of a DAP signal for the frequency / period")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BooleanParamDef)]
        [PropertyType(EnumPropertyType.OrdinaryProperty)]
        public bool PwmGenerateDapPortForPeriod
        {
            get
            {
                return _PwmGenerateDapPortForPeriod.GetValue();
            }
            set
            {
				_PwmGenerateDapPortForPeriod.SetValue(value);
            }
        }

        /// <summary>
        ///The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).
        /// </summary>
        [Category("PwmChannel")]
        [Description("The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParamDef)]
        [PropertyType(EnumPropertyType.OrdinaryProperty)]
        public EnumPwmIdleState PwmIdleState
        {
            get
            {
                return _PwmIdleState.GetValue();
            }
            set
            {
				_PwmIdleState.SetValue(value);
            }
        }

        /// <summary>
        ///Definition of the Callback function.
        /// </summary>
        [Category("PwmChannel")]
        [Description("Definition of the Callback function.")]
        [DefaultValue("NULL")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FunctionNameDef)]
        [PropertyType(EnumPropertyType.OrdinaryProperty)]
        public string PwmNotification
        {
            get
            {
                return _PwmNotification.GetValue();
            }
            set
            {
				_PwmNotification.SetValue(value);
            }
        }

        /// <summary>
        ///Value of period used for Initialization.(in seconds).
        /// </summary>
        [Category("PwmChannel")]
        [Description("Value of period used for Initialization.(in seconds).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FloatParamDef)]
        [PropertyType(EnumPropertyType.OrdinaryProperty)]
        public double PwmPeriodDefault
        {
            get
            {
                return _PwmPeriodDefault.GetValue();
            }
            set
            {
				_PwmPeriodDefault.SetValue(value);
            }
        }

        /// <summary>
        ///Defines the starting polarity of each PWM channel.
        /// </summary>
        [Category("PwmChannel")]
        [Description("Defines the starting polarity of each PWM channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParamDef)]
        [PropertyType(EnumPropertyType.OrdinaryProperty)]
        public EnumPwmPolarity PwmPolarity
        {
            get
            {
                return _PwmPolarity.GetValue();
            }
            set
            {
				_PwmPolarity.SetValue(value);
            }
        }

        /// <summary>
        ///This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle
        /// </summary>
        [Category("PwmChannel")]
        [Description("This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle")]
        [ParameterType(EnumParameterType.ChoiceReferenceParamDef)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmDapRefDutyCycle
        {
            get
            {
                return _PwmDapRefDutyCycle.GetValue();
            }
            set
            {
				_PwmDapRefDutyCycle.SetValue(value);
            }
        }

        /// <summary>
        ///This parameter contains reference to the Dap signal (Vpu-Port) used for the period 
        /// </summary>
        [Category("PwmChannel")]
        [Description("This parameter contains reference to the Dap signal (Vpu-Port) used for the period ")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod")]
        [ParameterType(EnumParameterType.ChoiceReferenceParamDef)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmDapRefPeriod
        {
            get
            {
                return _PwmDapRefPeriod.GetValue();
            }
            set
            {
				_PwmDapRefPeriod.SetValue(value);
            }
        }

        /// <summary>
        ///This parameter contains reference to the McuClockReferencePoint
        /// </summary>
        [Category("PwmChannel")]
        [Description("This parameter contains reference to the McuClockReferencePoint")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint")]
        [ParameterType(EnumParameterType.ChoiceReferenceParamDef)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmMcuClockReferencePoint
        {
            get
            {
                return _PwmMcuClockReferencePoint.GetValue();
            }
            set
            {
				_PwmMcuClockReferencePoint.SetValue(value);
            }
        }

        private void _init()
        {
            _PwmChannelClass = new Parameter<EnumPwmChannelClass?>(this, "PwmChannelClass");
            _PwmChannelId = new Parameter<long>(this, "PwmChannelId");
            _PwmDutycycleDefault = new Parameter<long>(this, "PwmDutycycleDefault");
            _PwmDutyCycleFactor = new Parameter<double>(this, "PwmDutyCycleFactor");
			_PwmDutyCycleFactor.SetValue(1);
            _PwmGenerateDapPortForPeriod = new Parameter<bool>(this, "PwmGenerateDapPortForPeriod");
			_PwmGenerateDapPortForPeriod.SetValue(false);
            _PwmIdleState = new Parameter<EnumPwmIdleState>(this, "PwmIdleState");
            _PwmNotification = new Parameter<string>(this, "PwmNotification");
            _PwmPeriodDefault = new Parameter<double>(this, "PwmPeriodDefault");
            _PwmPolarity = new Parameter<EnumPwmPolarity>(this, "PwmPolarity");
            _PwmDapRefDutyCycle = new Parameter<string>(this, "PwmDapRefDutyCycle");
            _PwmDapRefPeriod = new Parameter<string>(this, "PwmDapRefPeriod");
            _PwmMcuClockReferencePoint = new Parameter<string>(this, "PwmMcuClockReferencePoint");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
		{

 			new ContainerPropertyInformation("PwmChannelClass", EnumPropertyType.OrdinaryProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass"}                   ),

 			new ContainerPropertyInformation("PwmChannelId", EnumPropertyType.OrdinaryProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId"}                   ),

 			new ContainerPropertyInformation("PwmDutycycleDefault", EnumPropertyType.OrdinaryProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault"}                   ),

 			new ContainerPropertyInformation("PwmDutyCycleFactor", EnumPropertyType.OrdinaryProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor"}                   ),

 			new ContainerPropertyInformation("PwmGenerateDapPortForPeriod", EnumPropertyType.OrdinaryProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod"}                   ),

 			new ContainerPropertyInformation("PwmIdleState", EnumPropertyType.OrdinaryProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState"}                   ),

 			new ContainerPropertyInformation("PwmNotification", EnumPropertyType.OrdinaryProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification"}                   ),

 			new ContainerPropertyInformation("PwmPeriodDefault", EnumPropertyType.OrdinaryProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault"}                   ),

 			new ContainerPropertyInformation("PwmPolarity", EnumPropertyType.OrdinaryProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity"}                   ),

 			new ContainerPropertyInformation("PwmDapRefDutyCycle", EnumPropertyType.ReferenceProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle"}                   ),

 			new ContainerPropertyInformation("PwmDapRefPeriod", EnumPropertyType.ReferenceProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod"}                   ),

 			new ContainerPropertyInformation("PwmMcuClockReferencePoint", EnumPropertyType.ReferenceProperty    		    , new List<string>(){ "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint"}                   	)
		};

        #region IModuleContainer Members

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

    }
}
