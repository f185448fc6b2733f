using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// This container contains the channel configuration (parameters) depending on the hardware capability.
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("AdcChannel")]
	[DescriptionAttribute("This container contains the channel configuration (parameters) depending on the hardware capability.")]
	[UUID("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
	[ShortName("AdcChannel")]
	[LowerMultiplicity("1")]	[UpperMultiplicity("")]	[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]	[Browsable(false)]	[ContainerType(EnumContainerType.ContainerBase)]
	public class AdcChannel : ContainerBase, IAdcChannel
	{
		private Parameter<Int64> _AdcChannelConvTime;
		private Parameter<System.Nullable<Int64>> _AdcChannelHighLimit;
		private Parameter<Int64> _AdcChannelId;
		private Parameter<System.Nullable<Boolean>> _AdcChannelLimitCheck;
		private Parameter<System.Nullable<Int64>> _AdcChannelLowLimit;
		private Parameter<System.Nullable<EnumAdcChannelRangeSelect>> _AdcChannelRangeSelect;
		private Parameter<System.Nullable<Double>> _AdcChannelRefSrcVoltHigh;
		private Parameter<System.Nullable<Double>> _AdcChannelRefSrcVoltLow;
		private Parameter<System.Nullable<Int64>> _AdcChannelResolution;
		private Parameter<Int64> _AdcChannelSampTime;
		private Container<AdcLowerLayerRef> _AdcLowerLayerRef;
		public AdcChannel()
		{
			_init();
		}
		
		public AdcChannel(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
		/// <summary>
		/// Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware.
		/// </summary>
		[CategoryAttribute("AdcChannel")]		[DescriptionAttribute("Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware.")]		[DefaultValue("100")]
		[Origin("AUTOSAR_ECUC")]		[LowerMultiplicity("1")]		[UpperMultiplicity("1")]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime")]		[MinValue("0")]		[MaxValue("18446744073709551615")]		[SymbolicNameValue(false)]		[ParameterType(EnumParameterType.Int)]		[PropertyType(EnumPropertyType.Mandatory)]
		public System.Int64 AdcChannelConvTime
		{
			get { return _AdcChannelConvTime.GetValue(); }
			set { _AdcChannelConvTime.SetValue(value); }
		}
		/// <summary>
		/// High limit - used for limit checking.
		/// </summary>
		[CategoryAttribute("AdcChannel")]		[DescriptionAttribute("High limit - used for limit checking.")]		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]		[LowerMultiplicity("0")]		[UpperMultiplicity("1")]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit")]		[MinValue("0")]		[MaxValue("18446744073709551615")]		[SymbolicNameValue(false)]		[ParameterType(EnumParameterType.Int)]		[PropertyType(EnumPropertyType.Mandatory)]
		public System.Nullable<Int64> AdcChannelHighLimit
		{
			get { return _AdcChannelHighLimit.GetValue(); }
			set { _AdcChannelHighLimit.SetValue(value); }
		}
		/// <summary>
		/// This parameter defines the assignment of the channel to the physical ADC 
		/// hardware channel.
		/// </summary>
		[CategoryAttribute("AdcChannel")]		[DescriptionAttribute("This parameter defines the assignment of the channel to the physical ADC  hardware channel.")]		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]		[LowerMultiplicity("1")]		[UpperMultiplicity("1")]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId")]		[MinValue("0")]		[MaxValue("1024")]		[SymbolicNameValue(false)]		[ParameterType(EnumParameterType.Int)]		[PropertyType(EnumPropertyType.Mandatory)]
		public System.Int64 AdcChannelId
		{
			get { return _AdcChannelId.GetValue(); }
			set { _AdcChannelId.SetValue(value); }
		}
		/// <summary>
		/// Enables or disables limit checking for an ADC channel.
		/// </summary>
		[CategoryAttribute("AdcChannel")]		[DescriptionAttribute("Enables or disables limit checking for an ADC channel.")]		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]		[LowerMultiplicity("0")]		[UpperMultiplicity("1")]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck")]		[SymbolicNameValue(false)]		[ParameterType(EnumParameterType.Bool)]		[PropertyType(EnumPropertyType.Mandatory)]
		public System.Nullable<Boolean> AdcChannelLimitCheck
		{
			get { return _AdcChannelLimitCheck.GetValue(); }
			set { _AdcChannelLimitCheck.SetValue(value); }
		}
		/// <summary>
		/// Low limit - used for limit checking.
		/// </summary>
		[CategoryAttribute("AdcChannel")]		[DescriptionAttribute("Low limit - used for limit checking.")]		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]		[LowerMultiplicity("0")]		[UpperMultiplicity("1")]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit")]		[MinValue("0")]		[MaxValue("18446744073709551615")]		[SymbolicNameValue(false)]		[ParameterType(EnumParameterType.Int)]		[PropertyType(EnumPropertyType.Mandatory)]
		public System.Nullable<Int64> AdcChannelLowLimit
		{
			get { return _AdcChannelLowLimit.GetValue(); }
			set { _AdcChannelLowLimit.SetValue(value); }
		}
		/// <summary>
		/// In case of active limit checking: defines which conversion values are taken into account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.
		/// </summary>
		[CategoryAttribute("AdcChannel")]		[DescriptionAttribute("In case of active limit checking: defines which conversion values are taken into account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.")]		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]		[LowerMultiplicity("0")]		[UpperMultiplicity("1")]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect")]		[SymbolicNameValue(false)]		[ParameterType(EnumParameterType.EnumerationOfStrings)]		[PropertyType(EnumPropertyType.Mandatory)]
		public System.Nullable<EnumAdcChannelRangeSelect> AdcChannelRangeSelect
		{
			get { return _AdcChannelRangeSelect.GetValue(); }
			set { _AdcChannelRangeSelect.SetValue(value); }
		}
		/// <summary>
		/// Upper reference voltage source for each channel.
		/// </summary>
		[CategoryAttribute("AdcChannel")]		[DescriptionAttribute("Upper reference voltage source for each channel.")]		[DefaultValue("5")]
		[Origin("DSPACESIM_ECUC")]		[LowerMultiplicity("0")]		[UpperMultiplicity("1")]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh")]		[MinValue("0")]		[SymbolicNameValue(false)]		[ParameterType(EnumParameterType.Float)]		[PropertyType(EnumPropertyType.Mandatory)]
		public System.Nullable<Double> AdcChannelRefSrcVoltHigh
		{
			get { return _AdcChannelRefSrcVoltHigh.GetValue(); }
			set { _AdcChannelRefSrcVoltHigh.SetValue(value); }
		}
		/// <summary>
		/// Lower reference voltage source for each channel.
		/// </summary>
		[CategoryAttribute("AdcChannel")]		[DescriptionAttribute("Lower reference voltage source for each channel.")]		[DefaultValue("0")]
		[Origin("DSPACESIM_ECUC")]		[LowerMultiplicity("0")]		[UpperMultiplicity("1")]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow")]		[MinValue("0")]		[SymbolicNameValue(false)]		[ParameterType(EnumParameterType.Float)]		[PropertyType(EnumPropertyType.Mandatory)]
		public System.Nullable<Double> AdcChannelRefSrcVoltLow
		{
			get { return _AdcChannelRefSrcVoltLow.GetValue(); }
			set { _AdcChannelRefSrcVoltLow.SetValue(value); }
		}
		/// <summary>
		/// Channel resolution in bits.
		/// </summary>
		[CategoryAttribute("AdcChannel")]		[DescriptionAttribute("Channel resolution in bits.")]		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]		[LowerMultiplicity("0")]		[UpperMultiplicity("1")]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution")]		[MinValue("1")]		[MaxValue("63")]		[SymbolicNameValue(false)]		[ParameterType(EnumParameterType.Int)]		[PropertyType(EnumPropertyType.Mandatory)]
		public System.Nullable<Int64> AdcChannelResolution
		{
			get { return _AdcChannelResolution.GetValue(); }
			set { _AdcChannelResolution.SetValue(value); }
		}
		/// <summary>
		/// Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each channel, if supported by hardware.
		/// </summary>
		[CategoryAttribute("AdcChannel")]		[DescriptionAttribute("Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each channel, if supported by hardware.")]		[DefaultValue("100")]
		[Origin("AUTOSAR_ECUC")]		[LowerMultiplicity("1")]		[UpperMultiplicity("1")]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime")]		[MinValue("0")]		[MaxValue("18446744073709551615")]		[SymbolicNameValue(false)]		[ParameterType(EnumParameterType.Int)]		[PropertyType(EnumPropertyType.Mandatory)]
		public System.Int64 AdcChannelSampTime
		{
			get { return _AdcChannelSampTime.GetValue(); }
			set { _AdcChannelSampTime.SetValue(value); }
		}
		/// <summary>
		/// This container defines which type of lower layer module is connected to the Adc.
		/// </summary>
		[CategoryAttribute("AdcLowerLayerRef")]		[DescriptionAttribute("This container defines which type of lower layer module is connected to the Adc.")]		[UUIDAttribute("DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2")]
		[ShortNameAttribute("AdcLowerLayerRef")]
		[LowerMultiplicity("1")]		[UpperMultiplicity("1")]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef")]		[PropertyType(EnumPropertyType.Choice)]		[Browsable(false)]		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]				[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
		public IAdcLowerLayerRef AdcLowerLayerRef
		{
			get { return _AdcLowerLayerRef.Item; }
		}
		private void _init()
		{
			_AdcChannelConvTime = new Parameter<Int64>(this, "AdcChannelConvTime");
			_AdcChannelConvTime.SetValue(100);
			_AdcChannelHighLimit = new Parameter<System.Nullable<Int64>>(this, "AdcChannelHighLimit");
			_AdcChannelId = new Parameter<Int64>(this, "AdcChannelId");
			_AdcChannelLimitCheck = new Parameter<System.Nullable<Boolean>>(this, "AdcChannelLimitCheck");
			_AdcChannelLowLimit = new Parameter<System.Nullable<Int64>>(this, "AdcChannelLowLimit");
			_AdcChannelRangeSelect = new Parameter<System.Nullable<EnumAdcChannelRangeSelect>>(this, "AdcChannelRangeSelect");
			_AdcChannelRefSrcVoltHigh = new Parameter<System.Nullable<Double>>(this, "AdcChannelRefSrcVoltHigh");
			_AdcChannelRefSrcVoltLow = new Parameter<System.Nullable<Double>>(this, "AdcChannelRefSrcVoltLow");
			_AdcChannelResolution = new Parameter<System.Nullable<Int64>>(this, "AdcChannelResolution");
			_AdcChannelSampTime = new Parameter<Int64>(this, "AdcChannelSampTime");
			_AdcChannelSampTime.SetValue(100);
			_AdcLowerLayerRef = new Container<AdcLowerLayerRef>(this);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		static ContainerPropertyInformation[] propertyInformation =
					{
								new ContainerPropertyInformation("AdcChannelConvTime", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime"}),
								new ContainerPropertyInformation("AdcChannelHighLimit", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit"}),
								new ContainerPropertyInformation("AdcChannelId", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId"}),
								new ContainerPropertyInformation("AdcChannelLimitCheck", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck"}),
								new ContainerPropertyInformation("AdcChannelLowLimit", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit"}),
								new ContainerPropertyInformation("AdcChannelRangeSelect", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect"}),
								new ContainerPropertyInformation("AdcChannelRefSrcVoltHigh", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh"}),
								new ContainerPropertyInformation("AdcChannelRefSrcVoltLow", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow"}),
								new ContainerPropertyInformation("AdcChannelResolution", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution"}),
								new ContainerPropertyInformation("AdcChannelSampTime", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime"}),
								new ContainerPropertyInformation("AdcLowerLayerRef", EnumPropertyType.Choice, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef", "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel", "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel"}),			};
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
			get { return base.DefinitionReference; }
		}
		
		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
	}
}
