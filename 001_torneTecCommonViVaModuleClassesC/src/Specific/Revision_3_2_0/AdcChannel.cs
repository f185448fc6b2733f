using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("AdcChannel"), Description(@"This container contains the channel configuration (parameters) depending on the hardware capability."), UUIDAttribute("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a"), ShortNameAttribute("AdcChannel"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute(@""), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel"), Browsable(false), ContainerTypeAttribute(EnumContainerType.Shared)]
	public class AdcChannel: ContainerBase, Interfaces.Specific.Revision_3_2_0.IAdcChannel
	{
		private Parameter<long> _AdcChannelConvTime;
		private Parameter<long?> _AdcChannelHighLimit;
		private Parameter<long> _AdcChannelId;
		private Parameter<bool?> _AdcChannelLimitCheck;
		private Parameter<long?> _AdcChannelLowLimit;
		private Parameter<Interfaces.Specific.Revision_3_2_0.EnumAdcChannelRangeSelect?> _AdcChannelRangeSelect;
		private Parameter<double?> _AdcChannelRefSrcVoltHigh;
		private Parameter<double?> _AdcChannelRefSrcVoltLow;
		private Parameter<long?> _AdcChannelResolution;
		private Parameter<long> _AdcChannelSampTime;
		private Container<AdcLowerLayerRef> _AdcLowerLayerRef;
		public AdcChannel() { _init(); }
		public AdcChannel(IContainerHome parent, string name): base(parent, name) { _init(); }
		[Category("AdcChannel"), Description(@"Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware."), DefaultValue(@"100"), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime"), MinValueAttribute("0"), MaxValueAttribute("18446744073709551615"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyType(EnumPropertyType.Standard)]
		public long AdcChannelConvTime
		{
			get { return _AdcChannelConvTime.GetValue(); }
			set { _AdcChannelConvTime.SetValue(value); }
		}
		[Category("AdcChannel"), Description(@"High limit - used for limit checking."), DefaultValue(@""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit"), MinValueAttribute("0"), MaxValueAttribute("18446744073709551615"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyType(EnumPropertyType.Standard)]
		public long? AdcChannelHighLimit
		{
			get { return _AdcChannelHighLimit.GetValue(); }
			set { _AdcChannelHighLimit.SetValue(value); }
		}
		[Category("AdcChannel"), Description(@"This parameter defines the assignment of the channel to the physical ADC  hardware channel."), DefaultValue(@""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId"), MinValueAttribute("0"), MaxValueAttribute("1024"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyType(EnumPropertyType.Standard)]
		public long AdcChannelId
		{
			get { return _AdcChannelId.GetValue(); }
			set { _AdcChannelId.SetValue(value); }
		}
		[Category("AdcChannel"), Description(@"Enables or disables limit checking for an ADC channel."), DefaultValue(@""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Standard)]
		public bool? AdcChannelLimitCheck
		{
			get { return _AdcChannelLimitCheck.GetValue(); }
			set { _AdcChannelLimitCheck.SetValue(value); }
		}
		[Category("AdcChannel"), Description(@"Low limit - used for limit checking."), DefaultValue(@""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit"), MinValueAttribute("0"), MaxValueAttribute("18446744073709551615"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyType(EnumPropertyType.Standard)]
		public long? AdcChannelLowLimit
		{
			get { return _AdcChannelLowLimit.GetValue(); }
			set { _AdcChannelLowLimit.SetValue(value); }
		}
		[Category("AdcChannel"), Description(@"In case of active limit checking: defines which conversion values are taken into account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit."), DefaultValue(@""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Enum), PropertyType(EnumPropertyType.Standard)]
		public Interfaces.Specific.Revision_3_2_0.EnumAdcChannelRangeSelect? AdcChannelRangeSelect
		{
			get { return _AdcChannelRangeSelect.GetValue(); }
			set { _AdcChannelRangeSelect.SetValue(value); }
		}
		[Category("AdcChannel"), Description(@"Upper reference voltage source for each channel."), DefaultValue(@"5"), OriginAttribute("DSPACESIM_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh"), MinValueAttribute("0"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Float), PropertyType(EnumPropertyType.Standard)]
		public double? AdcChannelRefSrcVoltHigh
		{
			get { return _AdcChannelRefSrcVoltHigh.GetValue(); }
			set { _AdcChannelRefSrcVoltHigh.SetValue(value); }
		}
		[Category("AdcChannel"), Description(@"Lower reference voltage source for each channel."), DefaultValue(@"0"), OriginAttribute("DSPACESIM_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow"), MinValueAttribute("0"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Float), PropertyType(EnumPropertyType.Standard)]
		public double? AdcChannelRefSrcVoltLow
		{
			get { return _AdcChannelRefSrcVoltLow.GetValue(); }
			set { _AdcChannelRefSrcVoltLow.SetValue(value); }
		}
		[Category("AdcChannel"), Description(@"Channel resolution in bits."), DefaultValue(@""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution"), MinValueAttribute("1"), MaxValueAttribute("63"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyType(EnumPropertyType.Standard)]
		public long? AdcChannelResolution
		{
			get { return _AdcChannelResolution.GetValue(); }
			set { _AdcChannelResolution.SetValue(value); }
		}
		[Category("AdcChannel"), Description(@"Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each channel, if supported by hardware."), DefaultValue(@"100"), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime"), MinValueAttribute("0"), MaxValueAttribute("18446744073709551615"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyType(EnumPropertyType.Standard)]
		public long AdcChannelSampTime
		{
			get { return _AdcChannelSampTime.GetValue(); }
			set { _AdcChannelSampTime.SetValue(value); }
		}
		[Category("AdcLowerLayerRef"), Description(@"This container defines which type of lower layer module is connected to the Adc."), UUIDAttribute("DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2"), ShortNameAttribute("AdcLowerLayerRef"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef"), PropertyType(EnumPropertyType.Reference), Browsable(false)]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
		public Interfaces.Specific.Revision_3_2_0.IAdcLowerLayerRef AdcLowerLayerRef { get { return _AdcLowerLayerRef.Item; } }
		private void _init()
		{
			_AdcChannelConvTime = new Parameter<long>(this, "AdcChannelConvTime");
			_AdcChannelConvTime.SetValue(100);
			_AdcChannelHighLimit = new Parameter<long?>(this, "AdcChannelHighLimit");
			_AdcChannelId = new Parameter<long>(this, "AdcChannelId");
			_AdcChannelLimitCheck = new Parameter<bool?>(this, "AdcChannelLimitCheck");
			_AdcChannelLowLimit = new Parameter<long?>(this, "AdcChannelLowLimit");
			_AdcChannelRangeSelect = new Parameter<Interfaces.Specific.Revision_3_2_0.EnumAdcChannelRangeSelect?>(this, "AdcChannelRangeSelect");
			_AdcChannelRefSrcVoltHigh = new Parameter<double?>(this, "AdcChannelRefSrcVoltHigh");
			_AdcChannelRefSrcVoltLow = new Parameter<double?>(this, "AdcChannelRefSrcVoltLow");
			_AdcChannelResolution = new Parameter<long?>(this, "AdcChannelResolution");
			_AdcChannelSampTime = new Parameter<long>(this, "AdcChannelSampTime");
			_AdcChannelSampTime.SetValue(100);
			_AdcLowerLayerRef = new Container<AdcLowerLayerRef>(this);
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
		new ContainerPropertyInformation("AdcChannelConvTime", EnumPropertyType.Standard, new List<string> { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime" }),
		new ContainerPropertyInformation("AdcChannelHighLimit", EnumPropertyType.Standard, new List<string> { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit" }),
		new ContainerPropertyInformation("AdcChannelId", EnumPropertyType.Standard, new List<string> { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId" }),
		new ContainerPropertyInformation("AdcChannelLimitCheck", EnumPropertyType.Standard, new List<string> { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck" }),
		new ContainerPropertyInformation("AdcChannelLowLimit", EnumPropertyType.Standard, new List<string> { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit" }),
		new ContainerPropertyInformation("AdcChannelRangeSelect", EnumPropertyType.Standard, new List<string> { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect" }),
		new ContainerPropertyInformation("AdcChannelRefSrcVoltHigh", EnumPropertyType.Standard, new List<string> { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh" }),
		new ContainerPropertyInformation("AdcChannelRefSrcVoltLow", EnumPropertyType.Standard, new List<string> { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow" }),
		new ContainerPropertyInformation("AdcChannelResolution", EnumPropertyType.Standard, new List<string> { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution" }),
		new ContainerPropertyInformation("AdcChannelSampTime", EnumPropertyType.Standard, new List<string> { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime" }),
		new ContainerPropertyInformation("AdcLowerLayerRef", EnumPropertyType.Reference, new List<string> { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef", "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel", "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel" })
		};
		void IModuleContainer.SetName(string name) { base.SetName(name); }
		bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
		string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
	}
}
