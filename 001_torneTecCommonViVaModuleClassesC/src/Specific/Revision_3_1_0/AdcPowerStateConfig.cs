namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

	/// <summary>
	/// Each instance of this parameter defines a power state and the callback to be called when this power state is reached.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("AdcPowerStateConfig")]
	[Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
	[UUIDAttribute("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
	[ShortNameAttribute("AdcPowerStateConfig")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Node)]
	public class AdcPowerStateConfig : ContainerBase, IAdcPowerStateConfig
	{
		///<summary>The class constructor.</summary>
		public AdcPowerStateConfig() : base()
		{
			_init();
		}

		///<summary>The class constructor with parent object and element name.</summary>
		///<param name="parent">Parent element of type <see cref="IContainerHome"/></param>
		///<param name="name">XML element name of the container</param>
		public AdcPowerStateConfig(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		private Parameter<System.Int64> _AdcPowerState;
		private Parameter<System.String> _AdcPowerStateReadyCbkRef;

		/// <summary>
		/// Each instance of this parameter describes a different power state supported by the ADC HW. It should be defined by the HW supplier and used by the ADCDriver to reference specific HW configurations which set the  ADC HW module in the referenced power state.
		/// </summary>
		[Category("AdcPowerStateConfig")]
		[Description("Each instance of this parameter describes a different power state supported by the ADC HW. It should be defined by the HW supplier and used by the ADCDriver to reference specific HW configurations which set the  ADC HW module in the referenced power state.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("18446744073709551615")]
		[SymbolicNameValueAttribute(true)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Memberfree)]
		public System.Int64 AdcPowerState
		{
			get
			{
				return _AdcPowerState.GetValue();
			}
			set
			{
				_AdcPowerState.SetValue(value);
			}
		}

		/// <summary>
		/// Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.
		/// </summary>
		[Category("AdcPowerStateConfig")]
		[Description("Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Foreignreference)]
		[PropertyType(EnumPropertyType.Memberfree)]
		public System.String AdcPowerStateReadyCbkRef
		{
			get
			{
				return _AdcPowerStateReadyCbkRef.GetValue();
			}
			set
			{
				_AdcPowerStateReadyCbkRef.SetValue(value);
			}
		}


		private void _init()
		{
			_AdcPowerState = new Parameter<System.Int64>(this, "AdcPowerState");
			_AdcPowerStateReadyCbkRef = new Parameter<System.String>(this, "AdcPowerStateReadyCbkRef");
		}

		private static ContainerPropertyInformation[] propertyInformation = {new ContainerPropertyInformation("AdcPowerState", EnumPropertyType.Memberfree, new string[]{@"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState"}), new ContainerPropertyInformation("AdcPowerStateReadyCbkRef", EnumPropertyType.Memberfree, new string[]{@"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef"})};

		///<summary>Returns a list of properties supported by this class.</summary>
		///<returns>Array with property information.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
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
