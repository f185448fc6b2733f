using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using torneTec.Common.ViVaModuleClasses.Classes;
using System.Collections;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("AdcChannel")]
    [DescriptionAttribute("This container contains the channel configuration (parameters) depending on the hardware capability.")]
    [UUIDAttribute("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
    [ShortNameAttribute("AdcChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.COMPLEX)]
    public partial class AdcChannel
        : ContainerBase
        , IAdcChannel
        , IModuleContainer
        , IContainerHome
    {
        private Parameter<Int64> _AdcChannelConvTime;
        private Parameter<Nullable<Int64>> _AdcChannelHighLimit;
        private Parameter<Int64> _AdcChannelId;
        private Parameter<Nullable<Boolean>> _AdcChannelLimitCheck;
        private Parameter<Nullable<Int64>> _AdcChannelLowLimit;
        private Parameter<Nullable<EnumAdcChannelRangeSelect>> _AdcChannelRangeSelect;
        private Parameter<Nullable<Double>> _AdcChannelRefSrcVoltHigh;
        private Parameter<Nullable<Double>> _AdcChannelRefSrcVoltLow;
        private Parameter<Nullable<Int64>> _AdcChannelResolution;
        private Parameter<Int64> _AdcChannelSampTime;
        public AdcChannel() : base()
        {
            this._init();
        }
        public AdcChannel(IContainerHome parent, String name) : base(parent, name)
        {
            this._init();
        }
        [CategoryAttribute("AdcChannel")]
        [DescriptionAttribute("Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware.")]
		[DefaultValueAttribute("100")]        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURATION)]
        public Int64 AdcChannelConvTime
        {
            get
            {
                return this._AdcChannelConvTime.GetValue();
            }
            set
            {
                this._AdcChannelConvTime.SetValue(value);
            }
        }
        [CategoryAttribute("AdcChannel")]
        [DescriptionAttribute("High limit - used for limit checking.")]
		[DefaultValueAttribute("")]        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURATION)]
        public Nullable<Int64> AdcChannelHighLimit
        {
            get
            {
                return this._AdcChannelHighLimit.GetValue();
            }
            set
            {
                this._AdcChannelHighLimit.SetValue(value);
            }
        }
        [CategoryAttribute("AdcChannel")]
        [DescriptionAttribute("This parameter defines the assignment of the channel to the physical ADC  hardware channel.")]
		[DefaultValueAttribute("")]        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("1024")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURATION)]
        public Int64 AdcChannelId
        {
            get
            {
                return this._AdcChannelId.GetValue();
            }
            set
            {
                this._AdcChannelId.SetValue(value);
            }
        }
        [CategoryAttribute("AdcChannel")]
        [DescriptionAttribute("Enables or disables limit checking for an ADC channel.")]
		[DefaultValueAttribute("")]        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURATION)]
        public Nullable<Boolean> AdcChannelLimitCheck
        {
            get
            {
                return this._AdcChannelLimitCheck.GetValue();
            }
            set
            {
                this._AdcChannelLimitCheck.SetValue(value);
            }
        }
        [CategoryAttribute("AdcChannel")]
        [DescriptionAttribute("Low limit - used for limit checking.")]
		[DefaultValueAttribute("")]        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURATION)]
        public Nullable<Int64> AdcChannelLowLimit
        {
            get
            {
                return this._AdcChannelLowLimit.GetValue();
            }
            set
            {
                this._AdcChannelLowLimit.SetValue(value);
            }
        }
        [CategoryAttribute("AdcChannel")]
        [DescriptionAttribute("In case of active limit checking: defines which conversion values are taken into account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.")]
		[DefaultValueAttribute("")]        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURATION)]
        public Nullable<EnumAdcChannelRangeSelect> AdcChannelRangeSelect
        {
            get
            {
                return this._AdcChannelRangeSelect.GetValue();
            }
            set
            {
                this._AdcChannelRangeSelect.SetValue(value);
            }
        }
        [CategoryAttribute("AdcChannel")]
        [DescriptionAttribute("Upper reference voltage source for each channel.")]
		[DefaultValueAttribute("5")]        
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURATION)]
        public Nullable<Double> AdcChannelRefSrcVoltHigh
        {
            get
            {
                return this._AdcChannelRefSrcVoltHigh.GetValue();
            }
            set
            {
                this._AdcChannelRefSrcVoltHigh.SetValue(value);
            }
        }
        [CategoryAttribute("AdcChannel")]
        [DescriptionAttribute("Lower reference voltage source for each channel.")]
		[DefaultValueAttribute("0")]        
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURATION)]
        public Nullable<Double> AdcChannelRefSrcVoltLow
        {
            get
            {
                return this._AdcChannelRefSrcVoltLow.GetValue();
            }
            set
            {
                this._AdcChannelRefSrcVoltLow.SetValue(value);
            }
        }
        [CategoryAttribute("AdcChannel")]
        [DescriptionAttribute("Channel resolution in bits.")]
		[DefaultValueAttribute("")]        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("63")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURATION)]
        public Nullable<Int64> AdcChannelResolution
        {
            get
            {
                return this._AdcChannelResolution.GetValue();
            }
            set
            {
                this._AdcChannelResolution.SetValue(value);
            }
        }
        [CategoryAttribute("AdcChannel")]
        [DescriptionAttribute("Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each channel, if supported by hardware.")]
		[DefaultValueAttribute("100")]        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURATION)]
        public Int64 AdcChannelSampTime
        {
            get
            {
                return this._AdcChannelSampTime.GetValue();
            }
            set
            {
                this._AdcChannelSampTime.SetValue(value);
            }
        }
        private void _init()
        {
            this._AdcChannelConvTime = new Parameter<Int64>(this, "AdcChannelConvTime");
            this._AdcChannelConvTime.SetValue(100);
            this._AdcChannelHighLimit = new Parameter<Nullable<Int64>>(this, "AdcChannelHighLimit");
            this._AdcChannelId = new Parameter<Int64>(this, "AdcChannelId");
            this._AdcChannelLimitCheck = new Parameter<Nullable<Boolean>>(this, "AdcChannelLimitCheck");
            this._AdcChannelLowLimit = new Parameter<Nullable<Int64>>(this, "AdcChannelLowLimit");
            this._AdcChannelRangeSelect = new Parameter<Nullable<EnumAdcChannelRangeSelect>>(this, "AdcChannelRangeSelect");
            this._AdcChannelRefSrcVoltHigh = new Parameter<Nullable<Double>>(this, "AdcChannelRefSrcVoltHigh");
            this._AdcChannelRefSrcVoltLow = new Parameter<Nullable<Double>>(this, "AdcChannelRefSrcVoltLow");
            this._AdcChannelResolution = new Parameter<Nullable<Int64>>(this, "AdcChannelResolution");
            this._AdcChannelSampTime = new Parameter<Int64>(this, "AdcChannelSampTime");
            this._AdcChannelSampTime.SetValue(100);
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("AdcChannelConvTime",EnumPropertyType.CONFIGURATION,new string[]{
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime",
             }),
            new ContainerPropertyInformation("AdcChannelHighLimit",EnumPropertyType.CONFIGURATION,new string[]{
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit",
             }),
            new ContainerPropertyInformation("AdcChannelId",EnumPropertyType.CONFIGURATION,new string[]{
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId",
             }),
            new ContainerPropertyInformation("AdcChannelLimitCheck",EnumPropertyType.CONFIGURATION,new string[]{
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck",
             }),
            new ContainerPropertyInformation("AdcChannelLowLimit",EnumPropertyType.CONFIGURATION,new string[]{
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit",
             }),
            new ContainerPropertyInformation("AdcChannelRangeSelect",EnumPropertyType.CONFIGURATION,new string[]{
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect",
             }),
            new ContainerPropertyInformation("AdcChannelRefSrcVoltHigh",EnumPropertyType.CONFIGURATION,new string[]{
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh",
             }),
            new ContainerPropertyInformation("AdcChannelRefSrcVoltLow",EnumPropertyType.CONFIGURATION,new string[]{
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow",
             }),
            new ContainerPropertyInformation("AdcChannelResolution",EnumPropertyType.CONFIGURATION,new string[]{
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution",
             }),
            new ContainerPropertyInformation("AdcChannelSampTime",EnumPropertyType.CONFIGURATION,new string[]{
                "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime",
             })
         };
    } // class AdcChannel

    public partial class AdcChannel
        : torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }
        string IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
    }
}
