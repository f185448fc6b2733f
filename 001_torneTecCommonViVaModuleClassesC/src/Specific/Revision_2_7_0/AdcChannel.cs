namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using System.ComponentModel;
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUIDAttribute("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a"), ShortNameAttribute("AdcChannel"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel"), Browsable(false), ContainerTypeAttribute(EnumContainerType.Normal), Category("AdcChannel"), Description("This container contains the channel configuration (parameters) depending on the hardware capability.")]
    public class AdcChannel : ContainerBase, IAdcChannel
    {
        private Parameter<Int64?> _AdcChannelConvTime;
        private Parameter<Int64?> _AdcChannelHighLimit;
        private Parameter<Int64> _AdcChannelId;
        private Parameter<Boolean?> _AdcChannelLimitCheck;
        private Parameter<Int64?> _AdcChannelLowLimit;
        private Parameter<EnumAdcChannelRangeSelect?> _AdcChannelRangeSelect;
        private Parameter<Double?> _AdcChannelRefSrcVoltHigh;
        private Parameter<Double?> _AdcChannelRefSrcVoltLow;
        private Parameter<Int64?> _AdcChannelResolution;
        private Parameter<Int64?> _AdcChannelSampTime;

        public AdcChannel()
        {
            _init();
        }

        public AdcChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [Category("AdcChannel"), Description(@"Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime"), MinValueAttribute("0"), MaxValueAttribute("18446744073709551615"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64? AdcChannelConvTime
        {
            get
            {
                return _AdcChannelConvTime.GetValue();
            }
            set
            {
                _AdcChannelConvTime.SetValue(value);
            }
        }

        [Category("AdcChannel"), Description(@"High limit - used for limit checking."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit"), MinValueAttribute("0"), MaxValueAttribute("18446744073709551615"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64? AdcChannelHighLimit
        {
            get
            {
                return _AdcChannelHighLimit.GetValue();
            }
            set
            {
                _AdcChannelHighLimit.SetValue(value);
            }
        }

        [Category("AdcChannel"), Description(@"This parameter defines the assignment of the channel to the physical ADC  hardware channel."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId"), MinValueAttribute("0"), MaxValueAttribute("1024"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64 AdcChannelId
        {
            get
            {
                return _AdcChannelId.GetValue();
            }
            set
            {
                _AdcChannelId.SetValue(value);
            }
        }

        [Category("AdcChannel"), Description(@"Enables or disables limit checking for an ADC channel."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Boolean), PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Boolean? AdcChannelLimitCheck
        {
            get
            {
                return _AdcChannelLimitCheck.GetValue();
            }
            set
            {
                _AdcChannelLimitCheck.SetValue(value);
            }
        }

        [Category("AdcChannel"), Description(@"Low limit - used for limit checking."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit"), MinValueAttribute("0"), MaxValueAttribute("18446744073709551615"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64? AdcChannelLowLimit
        {
            get
            {
                return _AdcChannelLowLimit.GetValue();
            }
            set
            {
                _AdcChannelLowLimit.SetValue(value);
            }
        }

        [Category("AdcChannel"), Description(@"In case of active limit checking: defines which conversion values are taken into account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Enumeration), PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public EnumAdcChannelRangeSelect? AdcChannelRangeSelect
        {
            get
            {
                return _AdcChannelRangeSelect.GetValue();
            }
            set
            {
                _AdcChannelRangeSelect.SetValue(value);
            }
        }

        [Category("AdcChannel"), Description(@"Upper reference voltage source for each channel."), DefaultValueAttribute("5"), OriginAttribute("DSPACESIM_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh"), MinValueAttribute("0"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Float), PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Double? AdcChannelRefSrcVoltHigh
        {
            get
            {
                return _AdcChannelRefSrcVoltHigh.GetValue();
            }
            set
            {
                _AdcChannelRefSrcVoltHigh.SetValue(value);
            }
        }

        [Category("AdcChannel"), Description(@"Lower reference voltage source for each channel."), DefaultValueAttribute("0"), OriginAttribute("DSPACESIM_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow"), MinValueAttribute("0"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Float), PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Double? AdcChannelRefSrcVoltLow
        {
            get
            {
                return _AdcChannelRefSrcVoltLow.GetValue();
            }
            set
            {
                _AdcChannelRefSrcVoltLow.SetValue(value);
            }
        }

        [Category("AdcChannel"), Description(@"Channel resolution in bits."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution"), MinValueAttribute("1"), MaxValueAttribute("63"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64? AdcChannelResolution
        {
            get
            {
                return _AdcChannelResolution.GetValue();
            }
            set
            {
                _AdcChannelResolution.SetValue(value);
            }
        }

        [Category("AdcChannel"), Description(@"Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each channel, if supported by hardware."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime"), MinValueAttribute("0"), MaxValueAttribute("18446744073709551615"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64? AdcChannelSampTime
        {
            get
            {
                return _AdcChannelSampTime.GetValue();
            }
            set
            {
                _AdcChannelSampTime.SetValue(value);
            }
        }

        void _init()
        {
            _AdcChannelConvTime = new Parameter<Int64?>(this, "AdcChannelConvTime");
            _AdcChannelHighLimit = new Parameter<Int64?>(this, "AdcChannelHighLimit");
            _AdcChannelId = new Parameter<Int64>(this, "AdcChannelId");
            _AdcChannelLimitCheck = new Parameter<Boolean?>(this, "AdcChannelLimitCheck");
            _AdcChannelLowLimit = new Parameter<Int64?>(this, "AdcChannelLowLimit");
            _AdcChannelRangeSelect = new Parameter<EnumAdcChannelRangeSelect?>(this, "AdcChannelRangeSelect");
            _AdcChannelRefSrcVoltHigh = new Parameter<Double?>(this, "AdcChannelRefSrcVoltHigh");
            _AdcChannelRefSrcVoltLow = new Parameter<Double?>(this, "AdcChannelRefSrcVoltLow");
            _AdcChannelResolution = new Parameter<Int64?>(this, "AdcChannelResolution");
            _AdcChannelSampTime = new Parameter<Int64?>(this, "AdcChannelSampTime");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcChannelConvTime", EnumPropertyType.OPTIONAL
                        , new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime"} )
                
                , new ContainerPropertyInformation("AdcChannelHighLimit", EnumPropertyType.OPTIONAL
                        , new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit"} )
                
                , new ContainerPropertyInformation("AdcChannelId", EnumPropertyType.OPTIONAL
                        , new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId"} )
                
                , new ContainerPropertyInformation("AdcChannelLimitCheck", EnumPropertyType.OPTIONAL
                        , new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck"} )
                
                , new ContainerPropertyInformation("AdcChannelLowLimit", EnumPropertyType.OPTIONAL
                        , new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit"} )
                
                , new ContainerPropertyInformation("AdcChannelRangeSelect", EnumPropertyType.OPTIONAL
                        , new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect"} )
                
                , new ContainerPropertyInformation("AdcChannelRefSrcVoltHigh", EnumPropertyType.OPTIONAL
                        , new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh"} )
                
                , new ContainerPropertyInformation("AdcChannelRefSrcVoltLow", EnumPropertyType.OPTIONAL
                        , new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow"} )
                
                , new ContainerPropertyInformation("AdcChannelResolution", EnumPropertyType.OPTIONAL
                        , new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution"} )
                
                , new ContainerPropertyInformation("AdcChannelSampTime", EnumPropertyType.OPTIONAL
                        , new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime"} )
               };

        // Autogenerated explicit interface implementation of torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        // Autogenerated explicit interface implementation of torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        // Autogenerated explicit interface implementation of torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        // Autogenerated explicit interface implementation of torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
