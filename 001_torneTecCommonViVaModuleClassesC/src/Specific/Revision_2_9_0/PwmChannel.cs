using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;

#region NameSpace

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    #region PwmChannel

    /// <summary>
    /// Configuration of an individual PWM channel.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("PwmChannel")]
    [System.ComponentModel.Description("Configuration of an individual PWM channel.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmChannel")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Normal)]
    public class PwmChannel : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IPwmChannel, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        #region ctor

        /// <summary>
        /// Default ctor
        /// </summary>
        public PwmChannel()
        {
            _init();
        }

        /// <summary>
        /// standard ctor
        /// </summary>
        public PwmChannel(IContainerHome parent, string name): base(parent, name)
        {
            _init();
        }

        #endregion

        #region members
        
        private Parameter<System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumPwmChannelClass>> _PwmChannelClass;
        private Parameter<long> _PwmChannelId;
        private Parameter<long> _PwmDutycycleDefault;
        private Parameter<double> _PwmDutyCycleFactor;
        private Parameter<bool> _PwmGenerateDapPortForPeriod;
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumPwmIdleState> _PwmIdleState;
        private Parameter<string> _PwmNotification;
        private Parameter<double> _PwmPeriodDefault;
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumPwmPolarity> _PwmPolarity;
        private Parameter<string> _PwmDapRefDutyCycle;
        private Parameter<string> _PwmDapRefPeriod;
        private Parameter<string> _PwmMcuClockReferencePoint;
        #endregion
        #region Properties
        
        /// <summary>
        /// Class of PWM Channel.
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("Class of PWM Channel.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        [System.ComponentModel.Browsable(false)]
        public System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumPwmChannelClass> PwmChannelClass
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
        /// Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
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
        /// Value of duty cycle used for Initialization
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("Value of duty cycle used for Initialization")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("32768")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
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
        ///                               The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value
        ///                               The output range for the duty cycle is [0..x] where x is this scaling factor.
        ///                               
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("\r\n                              The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value\r\n                              The output range for the duty cycle is [0..x] where x is this scaling factor.\r\n                              ")]
        [System.ComponentModel.DefaultValue("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FloatParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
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
        /// Enables / Disables the generation of a DAP signal for the frequency / period
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("Enables / Disables the generation of a DAP signal for the frequency / period")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BooleanParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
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
        /// The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumPwmIdleState PwmIdleState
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
        /// Definition of the Callback function.
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("Definition of the Callback function.")]
        [System.ComponentModel.DefaultValue("NULL")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.StringParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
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
        /// Value of period used for Initialization.(in seconds).
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("Value of period used for Initialization.(in seconds).")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FloatParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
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
        /// Defines the starting polarity of each PWM channel.
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("Defines the starting polarity of each PWM channel.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumPwmPolarity PwmPolarity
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
        /// This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyRef)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        /// This parameter contains reference to the Dap signal (Vpu-Port) used for the period 
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("This parameter contains reference to the Dap signal (Vpu-Port) used for the period ")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyRef)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        /// This parameter contains reference to the McuClockReferencePoint
        /// </summary>
        [System.ComponentModel.Category("PwmChannel")]
        [System.ComponentModel.Description("This parameter contains reference to the McuClockReferencePoint")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceParameter)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyRef)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

        #endregion

        #region Methods

        private void _init()
        {
            _PwmChannelClass = new Parameter<System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumPwmChannelClass>>(this, "PwmChannelClass");
            _PwmChannelId = new Parameter<long>(this, "PwmChannelId");
            _PwmDutycycleDefault = new Parameter<long>(this, "PwmDutycycleDefault");
            _PwmDutyCycleFactor = new Parameter<double>(this, "PwmDutyCycleFactor");
            this._PwmDutyCycleFactor.SetValue(((double)(1)));
            _PwmGenerateDapPortForPeriod = new Parameter<bool>(this, "PwmGenerateDapPortForPeriod");
            this._PwmGenerateDapPortForPeriod.SetValue(false);
            _PwmIdleState = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumPwmIdleState>(this, "PwmIdleState");
            _PwmNotification = new Parameter<string>(this, "PwmNotification");
            _PwmPeriodDefault = new Parameter<double>(this, "PwmPeriodDefault");
            _PwmPolarity = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumPwmPolarity>(this, "PwmPolarity");
            _PwmDapRefDutyCycle = new Parameter<string>(this, "PwmDapRefDutyCycle");
            _PwmDapRefPeriod = new Parameter<string>(this, "PwmDapRefPeriod");
            _PwmMcuClockReferencePoint = new Parameter<string>(this, "PwmMcuClockReferencePoint");
        }

        #endregion

        #region IContainerSource

        /// <summary>
        /// Returns a description object for each property of this container.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmChannelClass", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmChannelId", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmDutycycleDefault", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmDutyCycleFactor", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmGenerateDapPortForPeriod", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmIdleState", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmNotification", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmPeriodDefault", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmPolarity", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmDapRefDutyCycle", EnumPropertyType.PropertyRef, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmDapRefPeriod", EnumPropertyType.PropertyRef, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod" }),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmMcuClockReferencePoint", EnumPropertyType.PropertyRef, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint" }),
            };
        #endregion
        

        #region IModuleContainer

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
    #endregion
}
#endregion
