using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// Configuration of an individual PWM channel.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("PwmChannel")]
    [System.ComponentModel.DescriptionAttribute("Configuration of an individual PWM channel.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmChannel")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.StandardContainer)]
    public class PwmChannel : ContainerBase, IPwmChannel, IModuleContainer
    {
        public PwmChannel()
        {
            _init();
        }
        public PwmChannel(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #region parameter
        #region pwmchannelclass
        private Parameter<EnumPwmChannelClass?> _PwmChannelClass;
        /// <summary>
        /// Class of PWM Channel.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("Class of PWM Channel.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.schemaProperty)]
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
        #endregion
        #region pwmchannelid
        private Parameter<long> _PwmChannelId;
        /// <summary>
        /// Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.schemaProperty)]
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
        #endregion
        #region pwmdutycycledefault
        private Parameter<long> _PwmDutycycleDefault;
        /// <summary>
        /// Value of duty cycle used for Initialization
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("Value of duty cycle used for Initialization")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("32768")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.schemaProperty)]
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
        #endregion
        #region pwmdutycyclefactor
        private Parameter<double> _PwmDutyCycleFactor;
        /// <summary>
        /// The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value
        /// 							  The output range for the duty cycle is [0..x] where x is this scaling factor.
        /// 							
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute(@"
                              The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value
                              The output range for the duty cycle is [0..x] where x is this scaling factor.
                              ")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FloatParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.schemaProperty)]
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
        #endregion
        #region pwmgeneratedapportforperiod
        private Parameter<bool> _PwmGenerateDapPortForPeriod;
        /// <summary>
        /// Enables / Disables the generation of a DAP signal for the frequency / period
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("Enables / Disables the generation of a DAP signal for the frequency / period")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BooleanParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.schemaProperty)]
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
        #endregion
        #region pwmidlestate
        private Parameter<EnumPwmIdleState> _PwmIdleState;
        /// <summary>
        /// The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.schemaProperty)]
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
        #endregion
        #region pwmnotification
        private Parameter<string> _PwmNotification;
        /// <summary>
        /// Definition of the Callback function.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("Definition of the Callback function.")]
        [System.ComponentModel.DefaultValueAttribute("NULL")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FunctionNameDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.schemaProperty)]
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
        #endregion
        #region pwmperioddefault
        private Parameter<double> _PwmPeriodDefault;
        /// <summary>
        /// Value of period used for Initialization.(in seconds).
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("Value of period used for Initialization.(in seconds).")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FloatParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.schemaProperty)]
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
        #endregion
        #region pwmpolarity
        private Parameter<EnumPwmPolarity> _PwmPolarity;
        /// <summary>
        /// Defines the starting polarity of each PWM channel.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("Defines the starting polarity of each PWM channel.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.schemaProperty)]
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
        #endregion
        #region pwmdapref
        private Parameter<string> _PwmDapRefDutyCycle;
        /// <summary>
        /// This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.referenceProperty)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        #endregion
        #region pwmdapref
        private Parameter<string> _PwmDapRefPeriod;
        /// <summary>
        /// This parameter contains reference to the Dap signal (Vpu-Port) used for the period 
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("This parameter contains reference to the Dap signal (Vpu-Port) used for the period ")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.referenceProperty)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        #endregion
        #region pwmmcuclockreferencepoint
        private Parameter<string> _PwmMcuClockReferencePoint;
        /// <summary>
        /// This parameter contains reference to the McuClockReferencePoint
        /// </summary>
        [System.ComponentModel.CategoryAttribute("PwmChannel")]
        [System.ComponentModel.DescriptionAttribute("This parameter contains reference to the McuClockReferencePoint")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.referenceProperty)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        #endregion
        #endregion
        #region property
		#region containertemplate
        /// <summary>
        /// Return an enumerable collection with all property information.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("PwmChannelClass", EnumPropertyType.schemaProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass", }),
            new ContainerPropertyInformation("PwmChannelId", EnumPropertyType.schemaProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId", }),
            new ContainerPropertyInformation("PwmDutycycleDefault", EnumPropertyType.schemaProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault", }),
            new ContainerPropertyInformation("PwmDutyCycleFactor", EnumPropertyType.schemaProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor", }),
            new ContainerPropertyInformation("PwmGenerateDapPortForPeriod", EnumPropertyType.schemaProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod", }),
            new ContainerPropertyInformation("PwmIdleState", EnumPropertyType.schemaProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState", }),
            new ContainerPropertyInformation("PwmNotification", EnumPropertyType.schemaProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification", }),
            new ContainerPropertyInformation("PwmPeriodDefault", EnumPropertyType.schemaProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault", }),
            new ContainerPropertyInformation("PwmPolarity", EnumPropertyType.schemaProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity", }),
            new ContainerPropertyInformation("PwmDapRefDutyCycle", EnumPropertyType.referenceProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle", }),
            new ContainerPropertyInformation("PwmDapRefPeriod", EnumPropertyType.referenceProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod", }),
            new ContainerPropertyInformation("PwmMcuClockReferencePoint", EnumPropertyType.referenceProperty, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint", }),
       };
        #endregion
        #endregion
        #region ImodulContainer Members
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
        #endregion
    }
}
