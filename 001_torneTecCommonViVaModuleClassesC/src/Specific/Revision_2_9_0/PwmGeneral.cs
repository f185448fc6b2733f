using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
		[Category("PwmGeneral")]
		[Description("")]
		[UUID("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
		[ShortName("PwmGeneral")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral")]
		[Browsable(false)]
		[ContainerType(EnumContainerType.Choice)]
		public class PwmGeneral : ContainerBase, Interfaces.Specific.Revision_2_9_0.IPwmGeneral, IModuleContainer
		{
		
		public PwmGeneral()
		{
		_init();
		}
		
		public PwmGeneral(IContainerHome parent, string name)
		: base(parent, name)
		{
		_init();
		}
		
		private Parameter<bool> _PwmDevErrorDetect;
		private Parameter<bool> _PwmDutycycleUpdatedEndperiod;
		private Parameter<long> _PwmIndex;
		private Parameter<bool?> _PwmLowPowerStatesSupport;
		private Parameter<bool> _PwmNotificationSupported;
		private Parameter<bool> _PwmPeriodUpdatedEndperiod;
		private Parameter<bool?> _PwmPowerStateAsynchTransitionMode;
		private Containers<PwmPowerStateConfig, Interfaces.Specific.Revision_2_9_0.IPwmPowerStateConfig> _PwmPowerStateConfig;
		
		[Category("PwmGeneral")]
		[Description("Switches the development error detection and notification on or off.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect")]
		[SymbolicNameValue(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Parameter)]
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
		
		
		[Category("PwmGeneral")]
		[Description("Switch for enabling the update of the duty cycle parameter at the end of the current period.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod")]
		[SymbolicNameValue(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Parameter)]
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
		
		
		[Category("PwmGeneral")]
		[Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmIndex")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Parameter)]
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
		
		
		[Category("PwmGeneral")]
		[Description("Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport")]
		[SymbolicNameValue(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Parameter)]
		public System.Nullable<bool> PwmLowPowerStatesSupport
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
		
		
		[Category("PwmGeneral")]
		[Description("Switch to indicate that the notifications are supported")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported")]
		[SymbolicNameValue(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Parameter)]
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
		
		
		[Category("PwmGeneral")]
		[Description("Switch for enabling the update of the period parameter at the end of the current period.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod")]
		[SymbolicNameValue(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Parameter)]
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
		
		
		[Category("PwmGeneral")]
		[Description("Enables / disables support of the PWM Driver to the asynchronous power state transition.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode")]
		[SymbolicNameValue(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Parameter)]
		public System.Nullable<bool> PwmPowerStateAsynchTransitionMode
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
		
		[Category("PwmPowerStateConfig")]
		[Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
		[UUID("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
		[ShortName("PwmPowerStateConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
		[PropertyType(EnumPropertyType.Containers)]
		[Browsable(false)]
		public IContainers<Interfaces.Specific.Revision_2_9_0.IPwmPowerStateConfig> PwmPowerStateConfig
		{
		get
		{
		return _PwmPowerStateConfig;
		}
		}
		
		private void _init()
		{
		_PwmDevErrorDetect = new Parameter<bool>(this, "PwmDevErrorDetect");
_PwmDevErrorDetect.SetValue(false);
_PwmDutycycleUpdatedEndperiod = new Parameter<bool>(this, "PwmDutycycleUpdatedEndperiod");
_PwmIndex = new Parameter<long>(this, "PwmIndex");
_PwmLowPowerStatesSupport = new Parameter<bool?>(this, "PwmLowPowerStatesSupport");
_PwmNotificationSupported = new Parameter<bool>(this, "PwmNotificationSupported");
_PwmPeriodUpdatedEndperiod = new Parameter<bool>(this, "PwmPeriodUpdatedEndperiod");
_PwmPowerStateAsynchTransitionMode = new Parameter<bool?>(this, "PwmPowerStateAsynchTransitionMode");
_PwmPowerStateConfig = new Containers<PwmPowerStateConfig, Interfaces.Specific.Revision_2_9_0.IPwmPowerStateConfig>(this, false);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
		return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{new ContainerPropertyInformation("PwmDevErrorDetect", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect" }), new ContainerPropertyInformation("PwmDutycycleUpdatedEndperiod", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod" }), new ContainerPropertyInformation("PwmIndex", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmIndex" }), new ContainerPropertyInformation("PwmLowPowerStatesSupport", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport" }), new ContainerPropertyInformation("PwmNotificationSupported", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported" }), new ContainerPropertyInformation("PwmPeriodUpdatedEndperiod", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod" }), new ContainerPropertyInformation("PwmPowerStateAsynchTransitionMode", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode" }), new ContainerPropertyInformation("PwmPowerStateConfig", EnumPropertyType.Containers, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig" })};
		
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
