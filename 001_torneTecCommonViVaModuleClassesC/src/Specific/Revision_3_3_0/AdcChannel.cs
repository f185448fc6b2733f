using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    [Category("AdcChannel")]
    [Description("This container contains the channel configuration (parameters) depending on the hardware capability.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
    [ShortNameAttribute("AdcChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
    [Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Dynamic)]
    public class AdcChannel : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IAdcChannel, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _AdcChannelConvTime;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long?> _AdcChannelHighLimit;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _AdcChannelId;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool?> _AdcChannelLimitCheck;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long?> _AdcChannelLowLimit;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumAdcChannelRangeSelect?> _AdcChannelRangeSelect;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<double?> _AdcChannelRefSrcVoltHigh;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<double?> _AdcChannelRefSrcVoltLow;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long?> _AdcChannelResolution;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _AdcChannelSampTime;
        private global::torneTec.CmnEcuConfigBaseServices.Container<AdcLowerLayerRef> _AdcLowerLayerRef;

        public AdcChannel()
        {
            _init();
        }

        public AdcChannel(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("AdcChannel")]
        [Description("Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware.")]
        [DefaultValue("100")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public long AdcChannelConvTime
        {
            get { return _AdcChannelConvTime.GetValue(); }

            set { _AdcChannelConvTime.SetValue(value); }
        }

        [Category("AdcChannel")]
        [Description("High limit - used for limit checking.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public long? AdcChannelHighLimit
        {
            get { return _AdcChannelHighLimit.GetValue(); }

            set { _AdcChannelHighLimit.SetValue(value); }
        }

        [Category("AdcChannel")]
        [Description("This parameter defines the assignment of the channel to the physical ADC  hardware channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("1024")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public long AdcChannelId
        {
            get { return _AdcChannelId.GetValue(); }

            set { _AdcChannelId.SetValue(value); }
        }

        [Category("AdcChannel")]
        [Description("Enables or disables limit checking for an ADC channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public bool? AdcChannelLimitCheck
        {
            get { return _AdcChannelLimitCheck.GetValue(); }

            set { _AdcChannelLimitCheck.SetValue(value); }
        }

        [Category("AdcChannel")]
        [Description("Low limit - used for limit checking.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public long? AdcChannelLowLimit
        {
            get { return _AdcChannelLowLimit.GetValue(); }

            set { _AdcChannelLowLimit.SetValue(value); }
        }

        [Category("AdcChannel")]
        [Description("In case of active limit checking: defines which conversion values are taken into account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumAdcChannelRangeSelect? AdcChannelRangeSelect
        {
            get { return _AdcChannelRangeSelect.GetValue(); }

            set { _AdcChannelRangeSelect.SetValue(value); }
        }

        [Category("AdcChannel")]
        [Description("Upper reference voltage source for each channel.")]
        [DefaultValue("5")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public double? AdcChannelRefSrcVoltHigh
        {
            get { return _AdcChannelRefSrcVoltHigh.GetValue(); }

            set { _AdcChannelRefSrcVoltHigh.SetValue(value); }
        }

        [Category("AdcChannel")]
        [Description("Lower reference voltage source for each channel.")]
        [DefaultValue("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public double? AdcChannelRefSrcVoltLow
        {
            get { return _AdcChannelRefSrcVoltLow.GetValue(); }

            set { _AdcChannelRefSrcVoltLow.SetValue(value); }
        }

        [Category("AdcChannel")]
        [Description("Channel resolution in bits.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("63")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public long? AdcChannelResolution
        {
            get { return _AdcChannelResolution.GetValue(); }

            set { _AdcChannelResolution.SetValue(value); }
        }

        [Category("AdcChannel")]
        [Description("Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each channel, if supported by hardware.")]
        [DefaultValue("100")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public long AdcChannelSampTime
        {
            get { return _AdcChannelSampTime.GetValue(); }

            set { _AdcChannelSampTime.SetValue(value); }
        }

        [Category("AdcLowerLayerRef")]
        [Description("This container defines which type of lower layer module is connected to the Adc.")]
        [UUIDAttribute("DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2")]
        [ShortNameAttribute("AdcLowerLayerRef")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IAdcLowerLayerRef AdcLowerLayerRef
        {
            get { return _AdcLowerLayerRef.Item; }
        }

        private void _init()
        {
            _AdcChannelConvTime = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "AdcChannelConvTime");
            _AdcChannelConvTime.SetValue(100);
            _AdcChannelHighLimit = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long?>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "AdcChannelHighLimit");
            _AdcChannelId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "AdcChannelId");
            _AdcChannelLimitCheck = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool?>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "AdcChannelLimitCheck");
            _AdcChannelLowLimit = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long?>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "AdcChannelLowLimit");
            _AdcChannelRangeSelect = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumAdcChannelRangeSelect?>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "AdcChannelRangeSelect");
            _AdcChannelRefSrcVoltHigh = new global::torneTec.CmnEcuConfigBaseServices.Parameter<double?>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "AdcChannelRefSrcVoltHigh");
            _AdcChannelRefSrcVoltLow = new global::torneTec.CmnEcuConfigBaseServices.Parameter<double?>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "AdcChannelRefSrcVoltLow");
            _AdcChannelResolution = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long?>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "AdcChannelResolution");
            _AdcChannelSampTime = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "AdcChannelSampTime");
            _AdcChannelSampTime.SetValue(100);
            _AdcLowerLayerRef = new global::torneTec.CmnEcuConfigBaseServices.Container<AdcLowerLayerRef>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)this);
        }

        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("AdcChannelConvTime", EnumPropertyType.None, new string[]
            {
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime"
            }),
            new ContainerPropertyInformation("AdcChannelHighLimit", EnumPropertyType.None, new string[]
            {
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit"
            }),
            new ContainerPropertyInformation("AdcChannelId", EnumPropertyType.None, new string[]
            {
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId"
            }),
            new ContainerPropertyInformation("AdcChannelLimitCheck", EnumPropertyType.None, new string[]
            {
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck"
            }),
            new ContainerPropertyInformation("AdcChannelLowLimit", EnumPropertyType.None, new string[]
            {
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit"
            }),
            new ContainerPropertyInformation("AdcChannelRangeSelect", EnumPropertyType.None, new string[]
            {
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect"
            }),
            new ContainerPropertyInformation("AdcChannelRefSrcVoltHigh", EnumPropertyType.None, new string[]
            {
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh"
            }),
            new ContainerPropertyInformation("AdcChannelRefSrcVoltLow", EnumPropertyType.None, new string[]
            {
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow"
            }),
            new ContainerPropertyInformation("AdcChannelResolution", EnumPropertyType.None, new string[]
            {
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution"
            }),
            new ContainerPropertyInformation("AdcChannelSampTime", EnumPropertyType.None, new string[]
            {
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime"
            }),
            new ContainerPropertyInformation("AdcLowerLayerRef", EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef",
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel",
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel"
            })
        };

        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
