namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
	using torneTec.CmnEcuConfigBaseServices;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;

	// Container PwmGeneral
	// This is a generated class, do not modify; the contents may be regenerated at any moment.
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category(@"PwmGeneral")]
	[Description("")]
	[UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
	[ShortNameAttribute("PwmGeneral")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Structural)]
	public class PwmGeneral : ContainerBase, IPwmGeneral, IModuleContainer
	{
		private Parameter<bool> _PwmDevErrorDetect;
		private Parameter<bool> _PwmDutycycleUpdatedEndperiod;
		private Parameter<long> _PwmIndex;
		private Parameter<System.Nullable<bool>> _PwmLowPowerStatesSupport;
		private Parameter<bool> _PwmNotificationSupported;
		private Parameter<bool> _PwmPeriodUpdatedEndperiod;
		private Parameter<System.Nullable<bool>> _PwmPowerStateAsynchTransitionMode;
		private Containers<PwmPowerStateConfig, IPwmPowerStateConfig> _PwmPowerStateConfig;
		/// <summary>Constructor of this container class.</summary>
		public PwmGeneral()
		{
			this._init();
		}
		/// <summary>Constructor of this container class.</summary>
		/// <param name="parent">Container enclosing this container.</param>
		/// <param name="name">Name of this container.</param>
		public PwmGeneral(IContainerHome parent, string name)
			: base(parent, name)
		{
			this._init();
		}
		#region Parameters
		#region PwmDevErrorDetect
		/// <summary>Switches the development error detection and notification on or off.</summary>
		/// <remarks>
		///   <para>Definition container: <see cref="IPwmGeneral">PwmGeneral</see></para>
		///   <para>Origin: AUTOSAR_ECUC</para>
		///   <para>Lower multiplicity: 1</para>
		///   <para>Upper multiplicity: 1</para>
		///   <para>Definition reference: /torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect</para>
		///   <para>Symbolic name value: False</para>
		///   <para>Type: AR-ENUMERATION-PARAM (http://autosar.org/schema/r4.0#ECUC-BOOLEAN-PARAM-DEF)</para>
		///   <para>Property type: Attribute</para>
		/// </remarks>
		[Category(@"PwmGeneral")]
		[Description(@"Switches the development error detection and notification on or off.")]
		[DefaultValue(@"false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.AREnumerationParam)]
		[PropertyType(EnumPropertyType.Attribute)]
		public bool PwmDevErrorDetect
		{
			get
			{
				return this._PwmDevErrorDetect.GetValue();
			}
			set
			{
				this._PwmDevErrorDetect.SetValue(value);
			}
		}
		#endregion PwmDevErrorDetect
		#region PwmDutycycleUpdatedEndperiod
		/// <summary>Switch for enabling the update of the duty cycle parameter at the end of the current period.</summary>
		/// <remarks>
		///   <para>Definition container: <see cref="IPwmGeneral">PwmGeneral</see></para>
		///   <para>Origin: AUTOSAR_ECUC</para>
		///   <para>Lower multiplicity: 1</para>
		///   <para>Upper multiplicity: 1</para>
		///   <para>Definition reference: /torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod</para>
		///   <para>Symbolic name value: False</para>
		///   <para>Type: AR-ENUMERATION-PARAM (http://autosar.org/schema/r4.0#ECUC-BOOLEAN-PARAM-DEF)</para>
		///   <para>Property type: Attribute</para>
		/// </remarks>
		[Category(@"PwmGeneral")]
		[Description(@"Switch for enabling the update of the duty cycle parameter at the end of the current period.")]
		[DefaultValue(@"")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.AREnumerationParam)]
		[PropertyType(EnumPropertyType.Attribute)]
		public bool PwmDutycycleUpdatedEndperiod
		{
			get
			{
				return this._PwmDutycycleUpdatedEndperiod.GetValue();
			}
			set
			{
				this._PwmDutycycleUpdatedEndperiod.SetValue(value);
			}
		}
		#endregion PwmDutycycleUpdatedEndperiod
		#region PwmIndex
		/// <summary>Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.</summary>
		/// <remarks>
		///   <para>Definition container: <see cref="IPwmGeneral">PwmGeneral</see></para>
		///   <para>Origin: AUTOSAR_ECUC</para>
		///   <para>Lower multiplicity: 1</para>
		///   <para>Upper multiplicity: 1</para>
		///   <para>Definition reference: /torneTec_Sim/Pwm/PwmGeneral/PwmIndex</para>
		///   <para>Minimum value: 0</para>
		///   <para>Maximum value: 4294967295</para>
		///   <para>Symbolic name value: False</para>
		///   <para>Type: AR-INTEGER-PARAM (http://autosar.org/schema/r4.0#ECUC-INTEGER-PARAM-DEF)</para>
		///   <para>Property type: Attribute</para>
		/// </remarks>
		[Category(@"PwmGeneral")]
		[Description(@"Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		[DefaultValue(@"")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmIndex")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.ARIntegerParam)]
		[PropertyType(EnumPropertyType.Attribute)]
		public long PwmIndex
		{
			get
			{
				return this._PwmIndex.GetValue();
			}
			set
			{
				this._PwmIndex.SetValue(value);
			}
		}
		#endregion PwmIndex
		#region PwmLowPowerStatesSupport
		/// <summary>Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.</summary>
		/// <remarks>
		///   <para>Definition container: <see cref="IPwmGeneral">PwmGeneral</see></para>
		///   <para>Origin: AUTOSAR_ECUC</para>
		///   <para>Lower multiplicity: 0</para>
		///   <para>Upper multiplicity: 1</para>
		///   <para>Definition reference: /torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport</para>
		///   <para>Symbolic name value: False</para>
		///   <para>Type: AR-ENUMERATION-PARAM (http://autosar.org/schema/r4.0#ECUC-BOOLEAN-PARAM-DEF)</para>
		///   <para>Property type: Attribute</para>
		/// </remarks>
		[Category(@"PwmGeneral")]
		[Description(@"Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
		[DefaultValue(@"false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.AREnumerationParam)]
		[PropertyType(EnumPropertyType.Attribute)]
		public System.Nullable<bool> PwmLowPowerStatesSupport
		{
			get
			{
				return this._PwmLowPowerStatesSupport.GetValue();
			}
			set
			{
				this._PwmLowPowerStatesSupport.SetValue(value);
			}
		}
		#endregion PwmLowPowerStatesSupport
		#region PwmNotificationSupported
		/// <summary>Switch to indicate that the notifications are supported</summary>
		/// <remarks>
		///   <para>Definition container: <see cref="IPwmGeneral">PwmGeneral</see></para>
		///   <para>Origin: AUTOSAR_ECUC</para>
		///   <para>Lower multiplicity: 1</para>
		///   <para>Upper multiplicity: 1</para>
		///   <para>Definition reference: /torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported</para>
		///   <para>Symbolic name value: False</para>
		///   <para>Type: AR-ENUMERATION-PARAM (http://autosar.org/schema/r4.0#ECUC-BOOLEAN-PARAM-DEF)</para>
		///   <para>Property type: Attribute</para>
		/// </remarks>
		[Category(@"PwmGeneral")]
		[Description(@"Switch to indicate that the notifications are supported")]
		[DefaultValue(@"")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.AREnumerationParam)]
		[PropertyType(EnumPropertyType.Attribute)]
		public bool PwmNotificationSupported
		{
			get
			{
				return this._PwmNotificationSupported.GetValue();
			}
			set
			{
				this._PwmNotificationSupported.SetValue(value);
			}
		}
		#endregion PwmNotificationSupported
		#region PwmPeriodUpdatedEndperiod
		/// <summary>Switch for enabling the update of the period parameter at the end of the current period.</summary>
		/// <remarks>
		///   <para>Definition container: <see cref="IPwmGeneral">PwmGeneral</see></para>
		///   <para>Origin: AUTOSAR_ECUC</para>
		///   <para>Lower multiplicity: 1</para>
		///   <para>Upper multiplicity: 1</para>
		///   <para>Definition reference: /torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod</para>
		///   <para>Symbolic name value: False</para>
		///   <para>Type: AR-ENUMERATION-PARAM (http://autosar.org/schema/r4.0#ECUC-BOOLEAN-PARAM-DEF)</para>
		///   <para>Property type: Attribute</para>
		/// </remarks>
		[Category(@"PwmGeneral")]
		[Description(@"Switch for enabling the update of the period parameter at the end of the current period.")]
		[DefaultValue(@"")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.AREnumerationParam)]
		[PropertyType(EnumPropertyType.Attribute)]
		public bool PwmPeriodUpdatedEndperiod
		{
			get
			{
				return this._PwmPeriodUpdatedEndperiod.GetValue();
			}
			set
			{
				this._PwmPeriodUpdatedEndperiod.SetValue(value);
			}
		}
		#endregion PwmPeriodUpdatedEndperiod
		#region PwmPowerStateAsynchTransitionMode
		/// <summary>Enables / disables support of the PWM Driver to the asynchronous power state transition.</summary>
		/// <remarks>
		///   <para>Definition container: <see cref="IPwmGeneral">PwmGeneral</see></para>
		///   <para>Origin: AUTOSAR_ECUC</para>
		///   <para>Lower multiplicity: 0</para>
		///   <para>Upper multiplicity: 1</para>
		///   <para>Definition reference: /torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode</para>
		///   <para>Symbolic name value: False</para>
		///   <para>Type: AR-ENUMERATION-PARAM (http://autosar.org/schema/r4.0#ECUC-BOOLEAN-PARAM-DEF)</para>
		///   <para>Property type: Attribute</para>
		/// </remarks>
		[Category(@"PwmGeneral")]
		[Description(@"Enables / disables support of the PWM Driver to the asynchronous power state transition.")]
		[DefaultValue(@"false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.AREnumerationParam)]
		[PropertyType(EnumPropertyType.Attribute)]
		public System.Nullable<bool> PwmPowerStateAsynchTransitionMode
		{
			get
			{
				return this._PwmPowerStateAsynchTransitionMode.GetValue();
			}
			set
			{
				this._PwmPowerStateAsynchTransitionMode.SetValue(value);
			}
		}
		#endregion PwmPowerStateAsynchTransitionMode
		#endregion Parameters
		#region Containers
		#region PwmPowerStateConfig
		/// <summary>Each instance of this parameter defines a power state and the callback to be called when this power state is reached.</summary>
		/// <remarks>
		///   <para>Definition container: <see cref="IPwmGeneral">PwmGeneral</see></para>
		///   <para>Instatiated type: <see cref="IPwmPowerStateConfig">PwmPowerStateConfig</see></para>
		///   <para>UUID: fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c</para>
		///   <para>Lower multiplicity: 0</para>
		///   <para>Upper multiplicity: unlimited</para>
		///   <para>Definition reference: /torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig</para>
		///   <para>Property type: Container</para>
		/// </remarks>
		[Category(@"PwmPowerStateConfig")]
		[Description(@"Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
		[UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
		[ShortNameAttribute("PwmPowerStateConfig")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IPwmPowerStateConfig> PwmPowerStateConfig
		{
			get
			{
				return this._PwmPowerStateConfig;
			}
		}
		#endregion PwmPowerStateConfig
		#region Implementation of IModuleContainer
		void IModuleContainer.SetName(string name)
		{
			this.SetName(name);
		}
		bool IModuleContainer.CheckSetName(string name)
		{
			return this.CheckSetName(name);
		}
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return this.DefinitionReference;
			}
		}
		string IModuleContainer.Description
		{
			get
			{
				return this.Description;
			}
			set
			{
				this.Description = value;
			}
		}
		#endregion Implementation of IModuleContainer
		#endregion Containers
		private void _init()
		{
			this._PwmDevErrorDetect = new Parameter<bool>(this, "PwmDevErrorDetect");
			this._PwmDevErrorDetect.SetValue(false);
			this._PwmDutycycleUpdatedEndperiod = new Parameter<bool>(this, "PwmDutycycleUpdatedEndperiod");
			this._PwmIndex = new Parameter<long>(this, "PwmIndex");
			this._PwmLowPowerStatesSupport = new Parameter<System.Nullable<bool>>(this, "PwmLowPowerStatesSupport");
			this._PwmNotificationSupported = new Parameter<bool>(this, "PwmNotificationSupported");
			this._PwmPeriodUpdatedEndperiod = new Parameter<bool>(this, "PwmPeriodUpdatedEndperiod");
			this._PwmPowerStateAsynchTransitionMode = new Parameter<System.Nullable<bool>>(this, "PwmPowerStateAsynchTransitionMode");
			this._PwmPowerStateConfig = new Containers<PwmPowerStateConfig, IPwmPowerStateConfig>(this, false);
		}
		#region ContainerPropertyInformation
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation(@"PwmDevErrorDetect", EnumPropertyType.Attribute, new string[] { 
					@"/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect" }),
				new ContainerPropertyInformation(@"PwmDutycycleUpdatedEndperiod", EnumPropertyType.Attribute, new string[] { 
					@"/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod" }),
				new ContainerPropertyInformation(@"PwmIndex", EnumPropertyType.Attribute, new string[] { 
					@"/torneTec_Sim/Pwm/PwmGeneral/PwmIndex" }),
				new ContainerPropertyInformation(@"PwmLowPowerStatesSupport", EnumPropertyType.Attribute, new string[] { 
					@"/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport" }),
				new ContainerPropertyInformation(@"PwmNotificationSupported", EnumPropertyType.Attribute, new string[] { 
					@"/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported" }),
				new ContainerPropertyInformation(@"PwmPeriodUpdatedEndperiod", EnumPropertyType.Attribute, new string[] { 
					@"/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod" }),
				new ContainerPropertyInformation(@"PwmPowerStateAsynchTransitionMode", EnumPropertyType.Attribute, new string[] { 
					@"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode" }),
				new ContainerPropertyInformation(@"PwmPowerStateConfig", EnumPropertyType.Container, new string[] { 
					@"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig" })};
		/// <summary>Gets information about the properties of this container.</summary>
		/// <returns>Information about the container's properties.</returns>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion ContainerPropertyInformation
	}
}
