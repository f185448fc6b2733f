using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using ViVaModuleInterfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("PwmGeneral")]
	[System.ComponentModel.Description("")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmGeneral")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
	[System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Parameters)]
	public class PwmGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IPwmGeneral
		, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
	{
		public PwmGeneral()
		{
			_init();
		}

		public PwmGeneral(IContainerHome parent, String name) : 
				base(parent, name)
		{
			_init();
		}
		private void _init()
		{
			_PwmDevErrorDetect = new Parameter<bool>(((IContainerHome)(this)), "PwmDevErrorDetect");
			_PwmDevErrorDetect.SetValue(false);
			_PwmDutycycleUpdatedEndperiod = new Parameter<bool>(((IContainerHome)(this)), "PwmDutycycleUpdatedEndperiod");
			_PwmIndex = new Parameter<long>(((IContainerHome)(this)), "PwmIndex");
			_PwmLowPowerStatesSupport = new Parameter<Nullable<bool>>(((IContainerHome)(this)), "PwmLowPowerStatesSupport");
			_PwmNotificationSupported = new Parameter<bool>(((IContainerHome)(this)), "PwmNotificationSupported");
			_PwmPeriodUpdatedEndperiod = new Parameter<bool>(((IContainerHome)(this)), "PwmPeriodUpdatedEndperiod");
			_PwmPowerStateAsynchTransitionMode = new Parameter<Nullable<bool>>(((IContainerHome)(this)), "PwmPowerStateAsynchTransitionMode");
			_PwmPowerStateConfig = new Containers<PwmPowerStateConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IPwmPowerStateConfig>(((IContainerHome)(this)), false);
		}

		[System.ComponentModel.Category("PwmGeneral")]
		[System.ComponentModel.Description(@"Switches the development error detection and notification on or off.")]
		[System.ComponentModel.DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEANDEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.RELEVANT)]
		public bool PwmDevErrorDetect
		{
			get
			{
				return _PwmDevErrorDetect.GetValue();
			}
			set
			{
				_PwmDevErrorDetect.SetValue(value);
			}
		}

		[System.ComponentModel.Category("PwmGeneral")]
		[System.ComponentModel.Description(@"Switch for enabling the update of the duty cycle parameter at the end of the current period.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEANDEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.RELEVANT)]
		public bool PwmDutycycleUpdatedEndperiod
		{
			get
			{
				return _PwmDutycycleUpdatedEndperiod.GetValue();
			}
			set
			{
				_PwmDutycycleUpdatedEndperiod.SetValue(value);
			}
		}

		[System.ComponentModel.Category("PwmGeneral")]
		[System.ComponentModel.Description(@"Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmIndex")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGERDEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.RELEVANT)]
		public long PwmIndex
		{
			get
			{
				return _PwmIndex.GetValue();
			}
			set
			{
				_PwmIndex.SetValue(value);
			}
		}

		[System.ComponentModel.Category("PwmGeneral")]
		[System.ComponentModel.Description(@"Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
		[System.ComponentModel.DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEANDEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.RELEVANT)]
		public Nullable<bool> PwmLowPowerStatesSupport
		{
			get
			{
				return _PwmLowPowerStatesSupport.GetValue();
			}
			set
			{
				_PwmLowPowerStatesSupport.SetValue(value);
			}
		}

		[System.ComponentModel.Category("PwmGeneral")]
		[System.ComponentModel.Description(@"Switch to indicate that the notifications are supported")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEANDEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.RELEVANT)]
		public bool PwmNotificationSupported
		{
			get
			{
				return _PwmNotificationSupported.GetValue();
			}
			set
			{
				_PwmNotificationSupported.SetValue(value);
			}
		}

		[System.ComponentModel.Category("PwmGeneral")]
		[System.ComponentModel.Description(@"Switch for enabling the update of the period parameter at the end of the current period.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEANDEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.RELEVANT)]
		public bool PwmPeriodUpdatedEndperiod
		{
			get
			{
				return _PwmPeriodUpdatedEndperiod.GetValue();
			}
			set
			{
				_PwmPeriodUpdatedEndperiod.SetValue(value);
			}
		}

		[System.ComponentModel.Category("PwmGeneral")]
		[System.ComponentModel.Description(@"Enables / disables support of the PWM Driver to the asynchronous power state transition.")]
		[System.ComponentModel.DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEANDEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.RELEVANT)]
		public Nullable<bool> PwmPowerStateAsynchTransitionMode
		{
			get
			{
				return _PwmPowerStateAsynchTransitionMode.GetValue();
			}
			set
			{
				_PwmPowerStateAsynchTransitionMode.SetValue(value);
			}
		}

		[System.ComponentModel.Category("PwmPowerStateConfig")]
		[System.ComponentModel.Description(@"Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmPowerStateConfig")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.PLURAL)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IPwmPowerStateConfig> PwmPowerStateConfig
		{
			get
			{
				return _PwmPowerStateConfig;
			}
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("PwmDevErrorDetect", EnumPropertyType.RELEVANT, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect" }),
			new ContainerPropertyInformation("PwmDutycycleUpdatedEndperiod", EnumPropertyType.RELEVANT, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod" }),
			new ContainerPropertyInformation("PwmIndex", EnumPropertyType.RELEVANT, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmIndex" }),
			new ContainerPropertyInformation("PwmLowPowerStatesSupport", EnumPropertyType.RELEVANT, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport" }),
			new ContainerPropertyInformation("PwmNotificationSupported", EnumPropertyType.RELEVANT, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported" }),
			new ContainerPropertyInformation("PwmPeriodUpdatedEndperiod", EnumPropertyType.RELEVANT, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod" }),
			new ContainerPropertyInformation("PwmPowerStateAsynchTransitionMode", EnumPropertyType.RELEVANT, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode" }),
			new ContainerPropertyInformation("PwmPowerStateConfig", EnumPropertyType.PLURAL, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig" }),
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

		private Parameter<bool> _PwmDevErrorDetect;
		private Parameter<bool> _PwmDutycycleUpdatedEndperiod;
		private Parameter<long> _PwmIndex;
		private Parameter<Nullable<bool>> _PwmLowPowerStatesSupport;
		private Parameter<bool> _PwmNotificationSupported;
		private Parameter<bool> _PwmPeriodUpdatedEndperiod;
		private Parameter<Nullable<bool>> _PwmPowerStateAsynchTransitionMode;
		private Containers<PwmPowerStateConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IPwmPowerStateConfig> _PwmPowerStateConfig;
	}


	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("PwmPowerStateConfig")]
	[System.ComponentModel.Description(@"Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmPowerStateConfig")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
	[System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Parameters)]
	public class PwmPowerStateConfig : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IPwmPowerStateConfig
		, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
	{
		public PwmPowerStateConfig()
		{
			_init();
		}

		public PwmPowerStateConfig(IContainerHome parent, String name) : 
				base(parent, name)
		{
			_init();
		}
		private void _init()
		{
			_PwmPowerState = new Parameter<long>(((IContainerHome)(this)), "PwmPowerState");
			_PwmPowerStateReadyCbkRef = new Parameter<string>(((IContainerHome)(this)), "PwmPowerStateReadyCbkRef");
		}

		[System.ComponentModel.Category("PwmPowerStateConfig")]
		[System.ComponentModel.Description(@"Each instance of this parameter describes a different power state supported by the PWM HW. It should be defined by the HW supplier and used by the PWMDriver to reference specific HW configurations which set the PWM HW module in the referenced power state.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGERDEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.RELEVANT)]
		public long PwmPowerState
		{
			get
			{
				return _PwmPowerState.GetValue();
			}
			set
			{
				_PwmPowerState.SetValue(value);
			}
		}

		[System.ComponentModel.Category("PwmPowerStateConfig")]
		[System.ComponentModel.Description(@"Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.RELEVANT)]
		public string PwmPowerStateReadyCbkRef
		{
			get
			{
				return _PwmPowerStateReadyCbkRef.GetValue();
			}
			set
			{
				_PwmPowerStateReadyCbkRef.SetValue(value);
			}
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("PwmPowerState", EnumPropertyType.RELEVANT, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState" }),
			new ContainerPropertyInformation("PwmPowerStateReadyCbkRef", EnumPropertyType.RELEVANT, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef" }),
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

		private Parameter<long> _PwmPowerState;
		private Parameter<string> _PwmPowerStateReadyCbkRef;
	}
}
