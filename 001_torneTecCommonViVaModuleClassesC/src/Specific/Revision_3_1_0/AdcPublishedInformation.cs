namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

	/// <summary>
	/// Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("AdcPublishedInformation")]
	[Description("Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
	[UUIDAttribute("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
	[ShortNameAttribute("AdcPublishedInformation")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Node)]
	public class AdcPublishedInformation : ContainerBase, IAdcPublishedInformation
	{
		///<summary>The class constructor.</summary>
		public AdcPublishedInformation() : base()
		{
			_init();
		}

		///<summary>The class constructor with parent object and element name.</summary>
		///<param name="parent">Parent element of type <see cref="IContainerHome"/></param>
		///<param name="name">XML element name of the container</param>
		public AdcPublishedInformation(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		private Parameter<System.Boolean> _AdcChannelValueSigned;
		private Parameter<System.Boolean> _AdcGroupFirstChannelFixed;
		private Parameter<System.Int64> _AdcMaxChannelResolution;

		/// <summary>
		/// Information whether the result value of the ADC driver has sign information (true) or not (false). If the result shall be interpreted as signed value it shall apply to C-language rules.
		/// </summary>
		[Category("AdcPublishedInformation")]
		[Description("Information whether the result value of the ADC driver has sign information (true) or not (false). If the result shall be interpreted as signed value it shall apply to C-language rules.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Memberfree)]
		public System.Boolean AdcChannelValueSigned
		{
			get
			{
				return _AdcChannelValueSigned.GetValue();
			}
			set
			{
				_AdcChannelValueSigned.SetValue(value);
			}
		}

		/// <summary>
		/// Information whether the first channel of an ADC Channel group can be configured (false) or is fixed (true) to a value determined by the ADC HW Unit.
		/// </summary>
		[Category("AdcPublishedInformation")]
		[Description("Information whether the first channel of an ADC Channel group can be configured (false) or is fixed (true) to a value determined by the ADC HW Unit.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Memberfree)]
		public System.Boolean AdcGroupFirstChannelFixed
		{
			get
			{
				return _AdcGroupFirstChannelFixed.GetValue();
			}
			set
			{
				_AdcGroupFirstChannelFixed.SetValue(value);
			}
		}

		/// <summary>
		/// Maximum Channel resolution in bits (does not specify accuracy).
		/// </summary>
		[Category("AdcPublishedInformation")]
		[Description("Maximum Channel resolution in bits (does not specify accuracy).")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution")]
		[MinValueAttribute("1")]
		[MaxValueAttribute("63")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Memberfree)]
		public System.Int64 AdcMaxChannelResolution
		{
			get
			{
				return _AdcMaxChannelResolution.GetValue();
			}
			set
			{
				_AdcMaxChannelResolution.SetValue(value);
			}
		}


		private void _init()
		{
			_AdcChannelValueSigned = new Parameter<System.Boolean>(this, "AdcChannelValueSigned");
			_AdcGroupFirstChannelFixed = new Parameter<System.Boolean>(this, "AdcGroupFirstChannelFixed");
			_AdcMaxChannelResolution = new Parameter<System.Int64>(this, "AdcMaxChannelResolution");
		}

		private static ContainerPropertyInformation[] propertyInformation = {new ContainerPropertyInformation("AdcChannelValueSigned", EnumPropertyType.Memberfree, new string[]{@"/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned"}), new ContainerPropertyInformation("AdcGroupFirstChannelFixed", EnumPropertyType.Memberfree, new string[]{@"/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed"}), new ContainerPropertyInformation("AdcMaxChannelResolution", EnumPropertyType.Memberfree, new string[]{@"/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution"})};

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
