namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
	using torneTec.CmnEcuConfigBaseServices;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;

	// Container PwmPowerStateConfig
	// This is a generated class, do not modify; the contents may be regenerated at any moment.
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category(@"PwmPowerStateConfig")]
	[Description(@"Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
	[UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
	[ShortNameAttribute("PwmPowerStateConfig")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Structural)]
	public class PwmPowerStateConfig : ContainerBase, IPwmPowerStateConfig, IModuleContainer
	{
		private Parameter<long> _PwmPowerState;
		private Parameter<string> _PwmPowerStateReadyCbkRef;
		/// <summary>Constructor of this container class.</summary>
		public PwmPowerStateConfig()
		{
			this._init();
		}
		/// <summary>Constructor of this container class.</summary>
		/// <param name="parent">Container enclosing this container.</param>
		/// <param name="name">Name of this container.</param>
		public PwmPowerStateConfig(IContainerHome parent, string name)
			: base(parent, name)
		{
			this._init();
		}
		#region Parameters
		#region PwmPowerState
		/// <summary>Each instance of this parameter describes a different power state supported by the PWM HW. It should be defined by the HW supplier and used by the PWMDriver to reference specific HW configurations which set the PWM HW module in the referenced power state.</summary>
		/// <remarks>
		///   <para>Definition container: <see cref="IPwmPowerStateConfig">PwmPowerStateConfig</see></para>
		///   <para>Origin: AUTOSAR_ECUC</para>
		///   <para>Lower multiplicity: 1</para>
		///   <para>Upper multiplicity: 1</para>
		///   <para>Definition reference: /torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState</para>
		///   <para>Minimum value: 0</para>
		///   <para>Maximum value: 18446744073709551615</para>
		///   <para>Symbolic name value: True</para>
		///   <para>Type: AR-INTEGER-PARAM (http://autosar.org/schema/r4.0#ECUC-INTEGER-PARAM-DEF)</para>
		///   <para>Property type: Attribute</para>
		/// </remarks>
		[Category(@"PwmPowerStateConfig")]
		[Description(@"Each instance of this parameter describes a different power state supported by the PWM HW. It should be defined by the HW supplier and used by the PWMDriver to reference specific HW configurations which set the PWM HW module in the referenced power state.")]
		[DefaultValue(@"")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("18446744073709551615")]
		[SymbolicNameValueAttribute(true)]
		[ParameterType(EnumParameterType.ARIntegerParam)]
		[PropertyType(EnumPropertyType.Attribute)]
		public long PwmPowerState
		{
			get
			{
				return this._PwmPowerState.GetValue();
			}
			set
			{
				this._PwmPowerState.SetValue(value);
			}
		}
		#endregion PwmPowerState
		#region PwmPowerStateReadyCbkRef
		/// <summary>Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.</summary>
		/// <remarks>
		///   <para>Definition container: <see cref="IPwmPowerStateConfig">PwmPowerStateConfig</see></para>
		///   <para>Origin: AUTOSAR_ECUC</para>
		///   <para>Lower multiplicity: 1</para>
		///   <para>Upper multiplicity: 1</para>
		///   <para>Definition reference: /torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef</para>
		///   <para>Symbolic name value: False</para>
		///   <para>Type: AR-REFERENCE-PARAM (http://autosar.org/schema/r4.0#ECUC-REFERENCE-PARAM-DEF)</para>
		///   <para>Property type: Attribute</para>
		/// </remarks>
		[Category(@"PwmPowerStateConfig")]
		[Description(@"Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
		[DefaultValue(@"")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.ARReferenceParam)]
		[PropertyType(EnumPropertyType.Attribute)]
		public string PwmPowerStateReadyCbkRef
		{
			get
			{
				return this._PwmPowerStateReadyCbkRef.GetValue();
			}
			set
			{
				this._PwmPowerStateReadyCbkRef.SetValue(value);
			}
		}
		#endregion PwmPowerStateReadyCbkRef
		#endregion Parameters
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
		private void _init()
		{
			this._PwmPowerState = new Parameter<long>(this, "PwmPowerState");
			this._PwmPowerStateReadyCbkRef = new Parameter<string>(this, "PwmPowerStateReadyCbkRef");
		}
		#region ContainerPropertyInformation
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation(@"PwmPowerState", EnumPropertyType.Attribute, new string[] { 
					@"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState" }),
				new ContainerPropertyInformation(@"PwmPowerStateReadyCbkRef", EnumPropertyType.Attribute, new string[] { 
					@"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef" })};
		/// <summary>Gets information about the properties of this container.</summary>
		/// <returns>Information about the container's properties.</returns>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion ContainerPropertyInformation
	}
}
