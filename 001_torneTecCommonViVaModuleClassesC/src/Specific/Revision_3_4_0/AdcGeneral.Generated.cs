namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System.Collections.Generic;

	using System.ComponentModel;


	using System.Linq;

	using torneTec.CmnEcuConfigBaseServices;

	using CBS = torneTec.CmnEcuConfigBaseServices;

	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;


	/// <summary>
	/// General configuration (parameters) of the ADC Driver software module.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("AdcGeneral")]
	[System.ComponentModel.Description("General configuration (parameters) of the ADC Driver software module.")]
	[UUID("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
	[ShortName("AdcGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral")]
	[Browsable(false)]
	[ContainerType(default(EnumContainerType))]
	public class AdcGeneral : ContainerBase, IAdcGeneral
	{
		private Parameter<bool> _AdcDeInitApi;
		private Parameter<bool> _AdcDevErrorDetect;
		private Parameter<bool> _AdcEnableLimitCheck;
		private Parameter<bool> _AdcEnableQueuing;
		private Parameter<bool> _AdcEnableStartStopGroupApi;
		private Parameter<bool> _AdcGrpNotifCapability;
		private Parameter<bool> _AdcHwTriggerApi;
		private Parameter<bool?> _AdcLowPowerStatesSupport;
		private Parameter<bool?> _AdcPowerStateAsynchTransitionMode;
		private Parameter<EnumAdcPriorityImplementation> _AdcPriorityImplementation;
		private Parameter<bool> _AdcReadGroupApi;
		private Parameter<EnumAdcResultAlignment> _AdcResultAlignment;
		private Parameter<bool> _AdcVersionInfoApi;
		private Containers<AdcPowerStateConfig, IAdcPowerStateConfig> _AdcPowerStateConfig;

		public AdcGeneral()
		{
			this._init();
		}

		public AdcGeneral(IContainerHome parent, string name) : base(parent,name)
		{
			this._init();
		}



		/// <summary>
		/// Adds / removes the service Adc_DeInit() from the code.
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Adds / removes the service Adc_DeInit() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.NotSet)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public bool AdcDeInitApi
		{
			get
			{
				return this._AdcDeInitApi.GetValue();
			}
			set
			{
				this._AdcDeInitApi.SetValue(value);
			}
		}



		/// <summary>
		/// Switches the development error detection and notification on or off.
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Switches the development error detection and notification on or off.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.NotSet)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public bool AdcDevErrorDetect
		{
			get
			{
				return this._AdcDevErrorDetect.GetValue();
			}
			set
			{
				this._AdcDevErrorDetect.SetValue(value);
			}
		}



		/// <summary>
		/// Enables or disables limit checking feature in the ADC driver.
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Enables or disables limit checking feature in the ADC driver.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.NotSet)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public bool AdcEnableLimitCheck
		{
			get
			{
				return this._AdcEnableLimitCheck.GetValue();
			}
			set
			{
				this._AdcEnableLimitCheck.SetValue(value);
			}
		}



		/// <summary>
		/// Determines, if the queuing mechanism is active in case of priority mechanism disabled.
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Determines, if the queuing mechanism is active in case of priority mechanism disabled.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.NotSet)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public bool AdcEnableQueuing
		{
			get
			{
				return this._AdcEnableQueuing.GetValue();
			}
			set
			{
				this._AdcEnableQueuing.SetValue(value);
			}
		}



		/// <summary>
		/// Adds / removes the services Adc_StartGroupConversion() and Adc_StopGroupConversion() from the code.
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Adds / removes the services Adc_StartGroupConversion() and Adc_StopGroupConversion() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.NotSet)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public bool AdcEnableStartStopGroupApi
		{
			get
			{
				return this._AdcEnableStartStopGroupApi.GetValue();
			}
			set
			{
				this._AdcEnableStartStopGroupApi.SetValue(value);
			}
		}



		/// <summary>
		/// Determines, if the group notification mechanism (the functions to enable and disable the notifications) is available at runtime.
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Determines, if the group notification mechanism (the functions to enable and disable the notifications) is available at runtime.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.NotSet)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public bool AdcGrpNotifCapability
		{
			get
			{
				return this._AdcGrpNotifCapability.GetValue();
			}
			set
			{
				this._AdcGrpNotifCapability.SetValue(value);
			}
		}



		/// <summary>
		/// Adds / removes the services Adc_EnableHardwareTrigger() and Adc_DisableHardwareTrigger() from the code.
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Adds / removes the services Adc_EnableHardwareTrigger() and Adc_DisableHardwareTrigger() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.NotSet)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public bool AdcHwTriggerApi
		{
			get
			{
				return this._AdcHwTriggerApi.GetValue();
			}
			set
			{
				this._AdcHwTriggerApi.SetValue(value);
			}
		}



		/// <summary>
		/// Adds / removes all power state management related APIs (ADC_SetPowerState, ADC_GetCurrentPowerState, ADC_GetTargetPowerState, ADC_PreparePowerState, ADC_Main_PowerTransitionManager), indicating if the HW offers low power state management.
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Adds / removes all power state management related APIs (ADC_SetPowerState, ADC_GetCurrentPowerState, ADC_GetTargetPowerState, ADC_PreparePowerState, ADC_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.NotSet)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public bool? AdcLowPowerStatesSupport
		{
			get
			{
				return this._AdcLowPowerStatesSupport.GetValue();
			}
			set
			{
				this._AdcLowPowerStatesSupport.SetValue(value);
			}
		}



		/// <summary>
		/// Enables / disables support of the ADCDriver to the asynchronous power state transition.
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Enables / disables support of the ADCDriver to the asynchronous power state transition.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.NotSet)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public bool? AdcPowerStateAsynchTransitionMode
		{
			get
			{
				return this._AdcPowerStateAsynchTransitionMode.GetValue();
			}
			set
			{
				this._AdcPowerStateAsynchTransitionMode.SetValue(value);
			}
		}



		/// <summary>
		/// Determines whether a priority mechanism is available for prioritization of the conversion requests and if available, the type of prioritization mechanism.
		/// The selection applies for groups with trigger source software and trigger source hardware.
		/// Two
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Determines whether a priority mechanism is available for prioritization of the conversion requests and if available, the type of prioritization mechanism. The selection applies for groups with trigger source software and trigger source hardware. Two")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.Enumeration)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public EnumAdcPriorityImplementation AdcPriorityImplementation
		{
			get
			{
				return this._AdcPriorityImplementation.GetValue();
			}
			set
			{
				this._AdcPriorityImplementation.SetValue(value);
			}
		}



		/// <summary>
		/// Adds / removes the service Adc_ReadGroup() and from the code.
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Adds / removes the service Adc_ReadGroup() and from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.NotSet)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public bool AdcReadGroupApi
		{
			get
			{
				return this._AdcReadGroupApi.GetValue();
			}
			set
			{
				this._AdcReadGroupApi.SetValue(value);
			}
		}



		/// <summary>
		/// Alignment of ADC raw results in ADC result buffer (left/right alignment).
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Alignment of ADC raw results in ADC result buffer (left/right alignment).")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.Enumeration)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public EnumAdcResultAlignment AdcResultAlignment
		{
			get
			{
				return this._AdcResultAlignment.GetValue();
			}
			set
			{
				this._AdcResultAlignment.SetValue(value);
			}
		}



		/// <summary>
		/// Adds / removes the service Adc_GetVersionInfo() from the code.
		/// </summary>
		[System.ComponentModel.Category("AdcGeneral")]
		[System.ComponentModel.Description("Adds / removes the service Adc_GetVersionInfo() from the code.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi")]
		[SymbolicNameValue(false)]
		[CBS.ParameterType(CBS.EnumParameterType.NotSet)]
		[PropertyType(CBS.EnumPropertyType.Child)]
		public bool AdcVersionInfoApi
		{
			get
			{
				return this._AdcVersionInfoApi.GetValue();
			}
			set
			{
				this._AdcVersionInfoApi.SetValue(value);
			}
		}



		/// <summary>
		/// Each instance of this parameter defines a power state and the callback to be called when this power state is reached.
		/// </summary>
		[System.ComponentModel.Category("AdcPowerStateConfig")]
		[System.ComponentModel.Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
		[UUID("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
		[ShortName("AdcPowerStateConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
		[CBS.PropertyType(CBS.EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IAdcPowerStateConfig> AdcPowerStateConfig
		{
			get
			{
				return this._AdcPowerStateConfig;
			}
		}


		private void _init()
		{
			this._AdcDeInitApi = new Parameter<bool>(this,"AdcDeInitApi");
			this._AdcDevErrorDetect = new Parameter<bool>(this,"AdcDevErrorDetect");
			this._AdcDevErrorDetect.SetValue(false);
			this._AdcEnableLimitCheck = new Parameter<bool>(this,"AdcEnableLimitCheck");
			this._AdcEnableQueuing = new Parameter<bool>(this,"AdcEnableQueuing");
			this._AdcEnableStartStopGroupApi = new Parameter<bool>(this,"AdcEnableStartStopGroupApi");
			this._AdcGrpNotifCapability = new Parameter<bool>(this,"AdcGrpNotifCapability");
			this._AdcHwTriggerApi = new Parameter<bool>(this,"AdcHwTriggerApi");
			this._AdcLowPowerStatesSupport = new Parameter<bool?>(this,"AdcLowPowerStatesSupport");
			this._AdcPowerStateAsynchTransitionMode = new Parameter<bool?>(this,"AdcPowerStateAsynchTransitionMode");
			this._AdcPriorityImplementation = new Parameter<EnumAdcPriorityImplementation>(this,"AdcPriorityImplementation");
			this._AdcReadGroupApi = new Parameter<bool>(this,"AdcReadGroupApi");
			this._AdcResultAlignment = new Parameter<EnumAdcResultAlignment>(this,"AdcResultAlignment");
			this._AdcVersionInfoApi = new Parameter<bool>(this,"AdcVersionInfoApi");
			this._AdcVersionInfoApi.SetValue(false);
			this._AdcPowerStateConfig = new Containers<AdcPowerStateConfig, IAdcPowerStateConfig>(this, false);
		}


	#region property information array

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("AdcDeInitApi", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcDeInitApi" }),
			new ContainerPropertyInformation("AdcDevErrorDetect", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcDevErrorDetect" }),
			new ContainerPropertyInformation("AdcEnableLimitCheck", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcEnableLimitCheck" }),
			new ContainerPropertyInformation("AdcEnableQueuing", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcEnableQueuing" }),
			new ContainerPropertyInformation("AdcEnableStartStopGroupApi", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcEnableStartStopGroupApi" }),
			new ContainerPropertyInformation("AdcGrpNotifCapability", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcGrpNotifCapability" }),
			new ContainerPropertyInformation("AdcHwTriggerApi", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcHwTriggerApi" }),
			new ContainerPropertyInformation("AdcLowPowerStatesSupport", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcLowPowerStatesSupport" }),
			new ContainerPropertyInformation("AdcPowerStateAsynchTransitionMode", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateAsynchTransitionMode" }),
			new ContainerPropertyInformation("AdcPriorityImplementation", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcPriorityImplementation" }),
			new ContainerPropertyInformation("AdcReadGroupApi", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcReadGroupApi" }),
			new ContainerPropertyInformation("AdcResultAlignment", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcResultAlignment" }),
			new ContainerPropertyInformation("AdcVersionInfoApi", EnumPropertyType.Child, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcVersionInfoApi" }),
			new ContainerPropertyInformation("AdcPowerStateConfig", EnumPropertyType.Container, new[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig" })
		};

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return AdcGeneral.propertyInformation;
		}

	#endregion


	#region Explicit interface implementation

		/// <summary>
		/// Sets the short name of the element.
		/// </summary>
		/// <param name="name">New short name of the element.</param>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Sets the name if valid.
		/// </summary>
		/// <param name="name">Name to check.</param>
		/// <returns>Returns <c>true</c> if name is valid ECU identifier.</returns>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Definition reference. For example /AUTOSAR/EcuDefs/XYZ .
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Description.
		/// </summary>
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

	}

} // namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
