#pragma warning disable

using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// Container class for 'AdcPublishedInformation' container definition.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("AdcPublishedInformation")]
	[DescriptionAttribute("Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
	[UUIDAttribute("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
	[ShortNameAttribute("AdcPublishedInformation")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation")]
	[BrowsableAttribute(false)]
	[ContainerType(EnumContainerType.MODULECONFIGURATION)]
	public class AdcPublishedInformation : ContainerBase, IModuleContainer, IAdcPublishedInformation
	{
		private Parameter<Boolean>  _AdcChannelValueSigned;
		private Parameter<Boolean>  _AdcGroupFirstChannelFixed;
		private Parameter<Int64>  _AdcMaxChannelResolution;
	
		public AdcPublishedInformation()
		{
			_init();
		}
	
		public AdcPublishedInformation(IContainerHome parent, string name)
			:
			base(parent, name)
		{
			_init();
		}

		#region Interface
		[CategoryAttribute("AdcPublishedInformation")]
		[DescriptionAttribute("Information whether the result value of the ADC driver has sign information (true) or not (false). If the result shall be interpreted as signed value it shall apply to C-language rules.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.NORMAL)]
		public Boolean AdcChannelValueSigned
		{
			get { return _AdcChannelValueSigned.GetValue(); }
			set { _AdcChannelValueSigned.SetValue(value); }
		}
		[CategoryAttribute("AdcPublishedInformation")]
		[DescriptionAttribute("Information whether the first channel of an ADC Channel group can be configured (false) or is fixed (true) to a value determined by the ADC HW Unit.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.NORMAL)]
		public Boolean AdcGroupFirstChannelFixed
		{
			get { return _AdcGroupFirstChannelFixed.GetValue(); }
			set { _AdcGroupFirstChannelFixed.SetValue(value); }
		}
		[CategoryAttribute("AdcPublishedInformation")]
		[DescriptionAttribute("Maximum Channel resolution in bits (does not specify accuracy).")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution")]
		[MinValueAttribute("1")]
		[MaxValueAttribute("63")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.NORMAL)]
		public Int64 AdcMaxChannelResolution
		{
			get { return _AdcMaxChannelResolution.GetValue(); }
			set { _AdcMaxChannelResolution.SetValue(value); }
		}
		#endregion
	
		#region Implementation
		private void _init()
		{
			_AdcChannelValueSigned = new Parameter<Boolean>((IContainerHome)this, "AdcChannelValueSigned");
			_AdcGroupFirstChannelFixed = new Parameter<Boolean>((IContainerHome)this, "AdcGroupFirstChannelFixed");
			_AdcMaxChannelResolution = new Parameter<Int64>((IContainerHome)this, "AdcMaxChannelResolution");
		}
	
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	
		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("AdcChannelValueSigned", EnumPropertyType.NORMAL, new string[] {"/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned"}),
			new ContainerPropertyInformation("AdcGroupFirstChannelFixed", EnumPropertyType.NORMAL, new string[] {"/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed"}),
			new ContainerPropertyInformation("AdcMaxChannelResolution", EnumPropertyType.NORMAL, new string[] {"/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution"})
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
		#endregion
	}
}
