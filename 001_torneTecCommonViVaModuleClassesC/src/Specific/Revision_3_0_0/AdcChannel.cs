namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
	using System.ComponentModel;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

	/// <summary>
	/// Configuration for the AdcChannel container.
	/// 
	/// This container contains the channel configuration (parameters) depending on the hardware capability.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("AdcChannel")]
	[UUID("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
	[Description("This container contains the channel configuration (parameters) depending on the hardware capability.")]
	[ShortName("AdcChannel")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.NamedContainer)]
	public class AdcChannel : ContainerBase, IAdcChannel {

		Parameter<long> _AdcChannelConvTime;

		Parameter<long?> _AdcChannelHighLimit;

		Parameter<long> _AdcChannelId;

		Parameter<bool?> _AdcChannelLimitCheck;

		Parameter<long?> _AdcChannelLowLimit;

		Parameter<EnumAdcChannelRangeSelect?> _AdcChannelRangeSelect;

		Parameter<double?> _AdcChannelRefSrcVoltHigh;

		Parameter<double?> _AdcChannelRefSrcVoltLow;

		Parameter<long?> _AdcChannelResolution;

		Parameter<long> _AdcChannelSampTime;

		Container<AdcLowerLayerRef> _AdcLowerLayerRef;

		public AdcChannel() {
			_init();
		}

		public AdcChannel(IContainerHome parent, string name)
				: base(parent, name) {
			_init();
		}

		/// <summary>
		/// This parameter contains the region for the parameter AdcChannelConvTime.
		/// 
		/// Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware.
		/// </summary>
		/// <value>Region: [1 quadword] Default value: 100</value>
		[Category("AdcChannel")]
		[Description("Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware.")]
		[DefaultValue("100")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime")]
		[MinValue("0")]
		[MaxValue("18446744073709551615")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Variant)]
		public long AdcChannelConvTime {
			get {
				return _AdcChannelConvTime.GetValue();
			}
			set {
				_AdcChannelConvTime.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter contains the region for the parameter
		/// AdcChannelHighLimit.
		/// 
		/// High limit - used for limit checking.
		/// </summary>
		/// <value>Region: [1 quadword] No default value</value>
		[Category("AdcChannel")]
		[Description("High limit - used for limit checking.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit")]
		[MinValue("0")]
		[MaxValue("18446744073709551615")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Variant)]
		public long? AdcChannelHighLimit {
			get {
				return _AdcChannelHighLimit.GetValue();
			}
			set {
				_AdcChannelHighLimit.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter contains the region for the parameter
		/// AdcChannelId.
		/// 
		/// This parameter defines the assignment of the channel to the physical ADC  hardware channel.
		/// </summary>
		/// <value>Region: [1 quadword] Max value: 1024</value>
		[Category("AdcChannel")]
		[Description("This parameter defines the assignment of the channel to the physical ADC  hardware channel.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId")]
		[MinValue("0")]
		[MaxValue("1024")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Variant)]
		public long AdcChannelId {
			get {
				return _AdcChannelId.GetValue();
			}
			set {
				_AdcChannelId.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter contains the region for the parameter
		/// AdcChannelLimitCheck.
		/// 
		/// Enables or disables limit checking for an ADC channel.
		/// </summary>
		/// <value>Region: [1 bit]</value>
		[Category("AdcChannel")]
		[Description("Enables or disables limit checking for an ADC channel.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Variant)]
		public bool? AdcChannelLimitCheck {
			get {
				return _AdcChannelLimitCheck.GetValue();
			}
			set {
				_AdcChannelLimitCheck.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter contains the region for the parameter
		/// AdcChannelLowLimit.
		/// 
		/// Low limit - used for limit checking.
		/// </summary>
		/// <value>Region: [1 quadword] No default value</value>
		[Category("AdcChannel")]
		[Description("Low limit - used for limit checking.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit")]
		[MinValue("0")]
		[MaxValue("18446744073709551615")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Variant)]
		public long? AdcChannelLowLimit {
			get {
				return _AdcChannelLowLimit.GetValue();
			}
			set {
				_AdcChannelLowLimit.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter contains the region for the parameter
		/// AdcChannelRangeSelect.
		/// 
		/// In case of active limit checking: defines which conversion values are taken into account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.
		/// </summary>
		[Category("AdcChannel")]
		[Description("In case of active limit checking: defines which conversion values are taken into account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumerated)]
		[PropertyType(EnumPropertyType.Variant)]
		public EnumAdcChannelRangeSelect? AdcChannelRangeSelect {
			get {
				return _AdcChannelRangeSelect.GetValue();
			}
			set {
				_AdcChannelRangeSelect.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter contains the region for the parameter
		/// AdcChannelRefSrcVoltHigh.
		/// 
		/// Upper reference voltage source for each channel.
		/// </summary>
		/// <value>Min value: 0 Default value: 5</value>
		[Category("AdcChannel")]
		[Description("Upper reference voltage source for each channel.")]
		[DefaultValue("5")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Variant)]
		public double? AdcChannelRefSrcVoltHigh {
			get {
				return _AdcChannelRefSrcVoltHigh.GetValue();
			}
			set {
				_AdcChannelRefSrcVoltHigh.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter contains the region for the parameter
		/// AdcChannelRefSrcVoltLow.
		/// 
		/// Lower reference voltage source for each channel.
		/// </summary>
		/// <value>Min value: 0 Default value: 0</value>
		[Category("AdcChannel")]
		[Description("Lower reference voltage source for each channel.")]
		[DefaultValue("0")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Variant)]
		public double? AdcChannelRefSrcVoltLow {
			get {
				return _AdcChannelRefSrcVoltLow.GetValue();
			}
			set {
				_AdcChannelRefSrcVoltLow.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter contains the region for the parameter
		/// AdcChannelResolution.
		/// 
		/// Channel resolution in bits.
		/// </summary>
		/// <value>Min value: 1 Max value: 63</value>
		[Category("AdcChannel")]
		[Description("Channel resolution in bits.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution")]
		[MinValue("1")]
		[MaxValue("63")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Variant)]
		public long? AdcChannelResolution {
			get {
				return _AdcChannelResolution.GetValue();
			}
			set {
				_AdcChannelResolution.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter contains the region for the parameter
		/// AdcChannelSampTime.
		/// 
		/// Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each channel, if supported by hardware.
		/// </summary>
		/// <value>Region: [1 quadword] Default value: 100</value>
		[Category("AdcChannel")]
		[Description("Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each channel, if supported by hardware.")]
		[DefaultValue("100")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime")]
		[MinValue("0")]
		[MaxValue("18446744073709551615")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Variant)]
		public long AdcChannelSampTime {
			get {
				return _AdcChannelSampTime.GetValue();
			}
			set {
				_AdcChannelSampTime.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter returns the container for the region AdcLowerLayerRef.
		/// 
		/// This container defines which type of lower layer module is connected to the Adc.
		/// </summary>
		/// <value>Multiplicity: [1 ... 1]</value>
		[Category("AdcLowerLayerRef")]
		[UUID("DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2")]
		[Description("This container defines which type of lower layer module is connected to the Adc.")]
		[ShortName("AdcLowerLayerRef")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef")]
		[PropertyType(EnumPropertyType.Choice)]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
		[DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
		[Browsable(false)]
		public IAdcLowerLayerRef AdcLowerLayerRef {
			get {
				return _AdcLowerLayerRef.Item;
			}
		}

		private void _init() {
			_AdcChannelConvTime = new Parameter<long>(this, "AdcChannelConvTime");
			_AdcChannelConvTime.SetValue(100);
			_AdcChannelHighLimit = new Parameter<long?>(this, "AdcChannelHighLimit");
			_AdcChannelId = new Parameter<long>(this, "AdcChannelId");
			_AdcChannelLimitCheck = new Parameter<bool?>(this, "AdcChannelLimitCheck");
			_AdcChannelLowLimit = new Parameter<long?>(this, "AdcChannelLowLimit");
			_AdcChannelRangeSelect = new Parameter<EnumAdcChannelRangeSelect?>(this, "AdcChannelRangeSelect");
			_AdcChannelRefSrcVoltHigh = new Parameter<double?>(this, "AdcChannelRefSrcVoltHigh");
			_AdcChannelRefSrcVoltLow = new Parameter<double?>(this, "AdcChannelRefSrcVoltLow");
			_AdcChannelResolution = new Parameter<long?>(this, "AdcChannelResolution");
			_AdcChannelSampTime = new Parameter<long>(this, "AdcChannelSampTime");
			_AdcChannelSampTime.SetValue(100);
			_AdcLowerLayerRef = new Container<AdcLowerLayerRef>(this);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = { new ContainerPropertyInformation("AdcChannelConvTime", EnumPropertyType.Variant, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime" }), new ContainerPropertyInformation("AdcChannelHighLimit", EnumPropertyType.Variant, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit" }), new ContainerPropertyInformation("AdcChannelId", EnumPropertyType.Variant, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId" }), new ContainerPropertyInformation("AdcChannelLimitCheck", EnumPropertyType.Variant, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck" }), new ContainerPropertyInformation("AdcChannelLowLimit", EnumPropertyType.Variant, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit" }), new ContainerPropertyInformation("AdcChannelRangeSelect", EnumPropertyType.Variant, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect" }), new ContainerPropertyInformation("AdcChannelRefSrcVoltHigh", EnumPropertyType.Variant, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh" }), new ContainerPropertyInformation("AdcChannelRefSrcVoltLow", EnumPropertyType.Variant, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow" }), new ContainerPropertyInformation("AdcChannelResolution", EnumPropertyType.Variant, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution" }), new ContainerPropertyInformation("AdcChannelSampTime", EnumPropertyType.Variant, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime" }), new ContainerPropertyInformation("AdcLowerLayerRef", EnumPropertyType.Choice, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef", "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel", "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel" }) };

		#region IModuleContainer Members

		void IModuleContainer.SetName(string name) {
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference {
			get {
				return base.DefinitionReference;
			}
		}

		string IModuleContainer.Description {
			get {
				return base.Description;
			}
			set {
				base.Description = value;
			}
		}

		#endregion
	}
}
