namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"AdcChannel")]
    [Description(@"This container contains the channel configuration (parameters) depending on the hardware capability.")]
    [UUID(@"DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
    [ShortName(@"AdcChannel")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
    [Browsable(false)]
    [ContainerType((EnumContainerType)(0))]
    public class AdcChannel : ContainerBase, Interfaces.Specific.Revision_3_4_0.IAdcChannel, IModuleContainer
    {
        private Parameter<long> _AdcChannelConvTime;

        private Parameter<long?> _AdcChannelHighLimit;

        private Parameter<long> _AdcChannelId;

        private Parameter<bool?> _AdcChannelLimitCheck;

        private Parameter<long?> _AdcChannelLowLimit;

        private Parameter<Interfaces.Specific.Revision_3_4_0.EnumAdcChannelRangeSelect?> _AdcChannelRangeSelect;

        private Parameter<double?> _AdcChannelRefSrcVoltHigh;

        private Parameter<double?> _AdcChannelRefSrcVoltLow;

        private Parameter<long?> _AdcChannelResolution;

        private Parameter<long> _AdcChannelSampTime;

        private Container<Revision_3_4_0.AdcLowerLayerRef> _AdcLowerLayerRef;

        public AdcChannel() { _init(); }
        public AdcChannel(IContainerHome parent, string name) : base(parent, name) { _init(); }

        /// <summary>
        /// Configuration of conversion time, i.e. the time during which the analogue value is converted into 
        /// digital representation, (in clock cycles) for each channel, if supported by hardware.
        /// </summary>
        [Category(@"AdcChannel")]
        [Description(@"Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware.")]
        [DefaultValue(@"100")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime")]
        [MinValue(@"0")]
        [MaxValue(@"18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType((EnumParameterType)(1))]
        [PropertyType((EnumPropertyType)(0))]
        public long AdcChannelConvTime
        {
            get {
                return _AdcChannelConvTime.GetValue();
            }
            set {
                _AdcChannelConvTime.SetValue(value);
            }
        }

        /// <summary>
        /// High limit - used for limit checking.
        /// </summary>
        [Category(@"AdcChannel")]
        [Description(@"High limit - used for limit checking.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit")]
        [MinValue(@"0")]
        [MaxValue(@"18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType((EnumParameterType)(1))]
        [PropertyType((EnumPropertyType)(0))]
        public long? AdcChannelHighLimit
        {
            get {
                return _AdcChannelHighLimit.GetValue();
            }
            set {
                _AdcChannelHighLimit.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the assignment of the channel to the physical ADC &#xA; hardware channel.
        /// </summary>
        [Category(@"AdcChannel")]
        [Description(@"This parameter defines the assignment of the channel to the physical ADC  hardware channel.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId")]
        [MinValue(@"0")]
        [MaxValue(@"1024")]
        [SymbolicNameValue(false)]
        [ParameterType((EnumParameterType)(1))]
        [PropertyType((EnumPropertyType)(0))]
        public long AdcChannelId
        {
            get {
                return _AdcChannelId.GetValue();
            }
            set {
                _AdcChannelId.SetValue(value);
            }
        }

        /// <summary>
        /// Enables or disables limit checking for an ADC channel.
        /// </summary>
        [Category(@"AdcChannel")]
        [Description(@"Enables or disables limit checking for an ADC channel.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck")]
        [SymbolicNameValue(false)]
        [ParameterType((EnumParameterType)(0))]
        [PropertyType((EnumPropertyType)(0))]
        public bool? AdcChannelLimitCheck
        {
            get {
                return _AdcChannelLimitCheck.GetValue();
            }
            set {
                _AdcChannelLimitCheck.SetValue(value);
            }
        }

        /// <summary>
        /// Low limit - used for limit checking.
        /// </summary>
        [Category(@"AdcChannel")]
        [Description(@"Low limit - used for limit checking.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit")]
        [MinValue(@"0")]
        [MaxValue(@"18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType((EnumParameterType)(1))]
        [PropertyType((EnumPropertyType)(0))]
        public long? AdcChannelLowLimit
        {
            get {
                return _AdcChannelLowLimit.GetValue();
            }
            set {
                _AdcChannelLowLimit.SetValue(value);
            }
        }

        /// <summary>
        /// In case of active limit checking: defines which conversion values are taken into account related to the 
        /// boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.
        /// </summary>
        [Category(@"AdcChannel")]
        [Description(@"In case of active limit checking: defines which conversion values are taken into account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect")]
        [SymbolicNameValue(false)]
        [ParameterType((EnumParameterType)(6))]
        [PropertyType((EnumPropertyType)(0))]
        public Interfaces.Specific.Revision_3_4_0.EnumAdcChannelRangeSelect? AdcChannelRangeSelect
        {
            get {
                return _AdcChannelRangeSelect.GetValue();
            }
            set {
                _AdcChannelRangeSelect.SetValue(value);
            }
        }

        /// <summary>
        /// Upper reference voltage source for each channel.
        /// </summary>
        [Category(@"AdcChannel")]
        [Description(@"Upper reference voltage source for each channel.")]
        [DefaultValue(@"5")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh")]
        [MinValue(@"0")]
        [SymbolicNameValue(false)]
        [ParameterType((EnumParameterType)(2))]
        [PropertyType((EnumPropertyType)(0))]
        public double? AdcChannelRefSrcVoltHigh
        {
            get {
                return _AdcChannelRefSrcVoltHigh.GetValue();
            }
            set {
                _AdcChannelRefSrcVoltHigh.SetValue(value);
            }
        }

        /// <summary>
        /// Lower reference voltage source for each channel.
        /// </summary>
        [Category(@"AdcChannel")]
        [Description(@"Lower reference voltage source for each channel.")]
        [DefaultValue(@"0")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow")]
        [MinValue(@"0")]
        [SymbolicNameValue(false)]
        [ParameterType((EnumParameterType)(2))]
        [PropertyType((EnumPropertyType)(0))]
        public double? AdcChannelRefSrcVoltLow
        {
            get {
                return _AdcChannelRefSrcVoltLow.GetValue();
            }
            set {
                _AdcChannelRefSrcVoltLow.SetValue(value);
            }
        }

        /// <summary>
        /// Channel resolution in bits.
        /// </summary>
        [Category(@"AdcChannel")]
        [Description(@"Channel resolution in bits.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution")]
        [MinValue(@"1")]
        [MaxValue(@"63")]
        [SymbolicNameValue(false)]
        [ParameterType((EnumParameterType)(1))]
        [PropertyType((EnumPropertyType)(0))]
        public long? AdcChannelResolution
        {
            get {
                return _AdcChannelResolution.GetValue();
            }
            set {
                _AdcChannelResolution.SetValue(value);
            }
        }

        /// <summary>
        /// Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each 
        /// channel, if supported by hardware.
        /// </summary>
        [Category(@"AdcChannel")]
        [Description(@"Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each channel, if supported by hardware.")]
        [DefaultValue(@"100")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime")]
        [MinValue(@"0")]
        [MaxValue(@"18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType((EnumParameterType)(1))]
        [PropertyType((EnumPropertyType)(0))]
        public long AdcChannelSampTime
        {
            get {
                return _AdcChannelSampTime.GetValue();
            }
            set {
                _AdcChannelSampTime.SetValue(value);
            }
        }

        /// <summary>
        /// This container defines which type of lower layer module is connected to the Adc.
        /// </summary>
        [Category(@"AdcLowerLayerRef")]
        [Description(@"This container defines which type of lower layer module is connected to the Adc.")]
        [UUID(@"DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2")]
        [ShortName(@"AdcLowerLayerRef")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef")]
        [PropertyType((EnumPropertyType)(3))]
        [Browsable(false)]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
        public Interfaces.Specific.Revision_3_4_0.IAdcLowerLayerRef AdcLowerLayerRef
        {
            get {
                return _AdcLowerLayerRef.Item;
            }
        }

        private void _init()
        {
            _AdcChannelConvTime = new Parameter<long>(this, "AdcChannelConvTime");
            _AdcChannelConvTime.SetValue(100L);
            _AdcChannelHighLimit = new Parameter<long?>(this, "AdcChannelHighLimit");
            _AdcChannelId = new Parameter<long>(this, "AdcChannelId");
            _AdcChannelLimitCheck = new Parameter<bool?>(this, "AdcChannelLimitCheck");
            _AdcChannelLowLimit = new Parameter<long?>(this, "AdcChannelLowLimit");
            _AdcChannelRangeSelect = new Parameter<Interfaces.Specific.Revision_3_4_0.EnumAdcChannelRangeSelect?>(this, "AdcChannelRangeSelect");
            _AdcChannelRefSrcVoltHigh = new Parameter<double?>(this, "AdcChannelRefSrcVoltHigh");
            _AdcChannelRefSrcVoltLow = new Parameter<double?>(this, "AdcChannelRefSrcVoltLow");
            _AdcChannelResolution = new Parameter<long?>(this, "AdcChannelResolution");
            _AdcChannelSampTime = new Parameter<long>(this, "AdcChannelSampTime");
            _AdcChannelSampTime.SetValue(100L);
            _AdcLowerLayerRef = new Container<Revision_3_4_0.AdcLowerLayerRef>(this);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
                new ContainerPropertyInformation("AdcChannelConvTime", (EnumPropertyType)(0), new []{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime"}),
                new ContainerPropertyInformation("AdcChannelHighLimit", (EnumPropertyType)(0), new []{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit"}),
                new ContainerPropertyInformation("AdcChannelId", (EnumPropertyType)(0), new []{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId"}),
                new ContainerPropertyInformation("AdcChannelLimitCheck", (EnumPropertyType)(0), new []{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck"}),
                new ContainerPropertyInformation("AdcChannelLowLimit", (EnumPropertyType)(0), new []{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit"}),
                new ContainerPropertyInformation("AdcChannelRangeSelect", (EnumPropertyType)(0), new []{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect"}),
                new ContainerPropertyInformation("AdcChannelRefSrcVoltHigh", (EnumPropertyType)(0), new []{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh"}),
                new ContainerPropertyInformation("AdcChannelRefSrcVoltLow", (EnumPropertyType)(0), new []{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow"}),
                new ContainerPropertyInformation("AdcChannelResolution", (EnumPropertyType)(0), new []{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution"}),
                new ContainerPropertyInformation("AdcChannelSampTime", (EnumPropertyType)(0), new []{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime"}),
                new ContainerPropertyInformation("AdcLowerLayerRef", (EnumPropertyType)(3), new []{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef", "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel", "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel"}),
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
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
