using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary>
	/// Configuration of an individual PWM channel.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("PwmChannel")]
	[Description("Configuration of an individual PWM channel.")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.ECUCPARAMCONFCONTAINERDEF)]
	[UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
	[ShortNameAttribute("PwmChannel")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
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

		public PwmChannel() : base()
		{
			_init();
		}

		public PwmChannel(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// Class of PWM Channel.
		/// 
		/// </summary>
		[Category("PwmChannel")]
		[Description("Class of PWM Channel.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.ECUCENUMERATIONPARAMDEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public EnumPwmChannelClass? PwmChannelClass
		{
			get { return _PwmChannelClass.GetValue(); }

			set { _PwmChannelClass.SetValue(value); }
		}

		/// <summary>
		/// Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.
		/// 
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
		[ParameterType(EnumParameterType.ECUCINTEGERPARAMDEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public long PwmChannelId
		{
			get { return _PwmChannelId.GetValue(); }

			set { _PwmChannelId.SetValue(value); }
		}

		/// <summary>
		/// Value of duty cycle used for Initialization
		/// 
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
		[ParameterType(EnumParameterType.ECUCINTEGERPARAMDEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public long PwmDutycycleDefault
		{
			get { return _PwmDutycycleDefault.GetValue(); }

			set { _PwmDutycycleDefault.SetValue(value); }
		}

		/// <summary>
		/// 
		///                               The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value
		///                               The output range for the duty cycle is [0..x] where x is this scaling factor.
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
		[ParameterType(EnumParameterType.ECUCFLOATPARAMDEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public double PwmDutyCycleFactor
		{
			get { return _PwmDutyCycleFactor.GetValue(); }

			set { _PwmDutyCycleFactor.SetValue(value); }
		}

		/// <summary>
		/// Enables / Disables the generation of a DAP signal for the frequency / period
		/// 
		/// </summary>
		[Category("PwmChannel")]
		[Description("Enables / Disables the generation of a DAP signal for the frequency / period")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public bool PwmGenerateDapPortForPeriod
		{
			get { return _PwmGenerateDapPortForPeriod.GetValue(); }

			set { _PwmGenerateDapPortForPeriod.SetValue(value); }
		}

		/// <summary>
		/// The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).
		/// 
		/// </summary>
		[Category("PwmChannel")]
		[Description("The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.ECUCENUMERATIONPARAMDEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public EnumPwmIdleState PwmIdleState
		{
			get { return _PwmIdleState.GetValue(); }

			set { _PwmIdleState.SetValue(value); }
		}

		/// <summary>
		/// Definition of the Callback function.
		/// 
		/// </summary>
		[Category("PwmChannel")]
		[Description("Definition of the Callback function.")]
		[DefaultValue("NULL")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.ECUCFUNCTIONNAMEDEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public string PwmNotification
		{
			get { return _PwmNotification.GetValue(); }

			set { _PwmNotification.SetValue(value); }
		}

		/// <summary>
		/// Value of period used for Initialization.(in seconds).
		/// 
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
		[ParameterType(EnumParameterType.ECUCFLOATPARAMDEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public double PwmPeriodDefault
		{
			get { return _PwmPeriodDefault.GetValue(); }

			set { _PwmPeriodDefault.SetValue(value); }
		}

		/// <summary>
		/// Defines the starting polarity of each PWM channel.
		/// 
		/// </summary>
		[Category("PwmChannel")]
		[Description("Defines the starting polarity of each PWM channel.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.ECUCENUMERATIONPARAMDEF)]
		[PropertyType(EnumPropertyType.VALUE)]
		public EnumPwmPolarity PwmPolarity
		{
			get { return _PwmPolarity.GetValue(); }

			set { _PwmPolarity.SetValue(value); }
		}

		/// <summary>
		/// This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle
		/// 
		/// </summary>
		[Category("PwmChannel")]
		[Description("This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle")]
		[DefaultValue("")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle")]
		[ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string PwmDapRefDutyCycle
		{
			get { return _PwmDapRefDutyCycle.GetValue(); }

			set { _PwmDapRefDutyCycle.SetValue(value); }
		}

		/// <summary>
		/// This parameter contains reference to the Dap signal (Vpu-Port) used for the period 
		/// 
		/// </summary>
		[Category("PwmChannel")]
		[Description("This parameter contains reference to the Dap signal (Vpu-Port) used for the period ")]
		[DefaultValue("")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod")]
		[ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string PwmDapRefPeriod
		{
			get { return _PwmDapRefPeriod.GetValue(); }

			set { _PwmDapRefPeriod.SetValue(value); }
		}

		/// <summary>
		/// This parameter contains reference to the McuClockReferencePoint
		/// 
		/// </summary>
		[Category("PwmChannel")]
		[Description("This parameter contains reference to the McuClockReferencePoint")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint")]
		[ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string PwmMcuClockReferencePoint
		{
			get { return _PwmMcuClockReferencePoint.GetValue(); }

			set { _PwmMcuClockReferencePoint.SetValue(value); }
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
			new ContainerPropertyInformation("PwmChannelClass", EnumPropertyType.VALUE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass" }),
			new ContainerPropertyInformation("PwmChannelId", EnumPropertyType.VALUE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId" }),
			new ContainerPropertyInformation("PwmDutycycleDefault", EnumPropertyType.VALUE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault" }),
			new ContainerPropertyInformation("PwmDutyCycleFactor", EnumPropertyType.VALUE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor" }),
			new ContainerPropertyInformation("PwmGenerateDapPortForPeriod", EnumPropertyType.VALUE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod" }),
			new ContainerPropertyInformation("PwmIdleState", EnumPropertyType.VALUE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState" }),
			new ContainerPropertyInformation("PwmNotification", EnumPropertyType.VALUE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification" }),
			new ContainerPropertyInformation("PwmPeriodDefault", EnumPropertyType.VALUE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault" }),
			new ContainerPropertyInformation("PwmPolarity", EnumPropertyType.VALUE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity" }),
			new ContainerPropertyInformation("PwmDapRefDutyCycle", EnumPropertyType.REFERENCE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle" }),
			new ContainerPropertyInformation("PwmDapRefPeriod", EnumPropertyType.REFERENCE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod" }),
			new ContainerPropertyInformation("PwmMcuClockReferencePoint", EnumPropertyType.REFERENCE, new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint" })
		};

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference => base.DefinitionReference;

		string IModuleContainer.Description
        {
            get => base.Description;
            set { base.Description = value; }
		}
	}
}
