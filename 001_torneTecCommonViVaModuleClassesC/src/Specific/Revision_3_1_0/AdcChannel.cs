namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using torneTec.Common;
    
/// <summary>
///This container contains the channel configuration (parameters) depending on the hardware capability.
///</summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
    [ShortName("AdcChannel")]
    [Category("AdcChannel")]
    [Description(@"This container contains the channel configuration (parameters) depending on the hardware capability.")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [ContainerType(EnumContainerType.Choice)]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
    [Browsable(false)]
public class AdcChannel : ContainerBase, IAdcChannel, IModuleContainer
{
        private Parameter<long> _AdcChannelConvTime;
        
        private Parameter<Nullable<long>> _AdcChannelHighLimit;
        
        private Parameter<long> _AdcChannelId;
        
        private Parameter<Nullable<bool>> _AdcChannelLimitCheck;
        
        private Parameter<Nullable<long>> _AdcChannelLowLimit;
        
        private Parameter<Nullable<EnumAdcChannelRangeSelect>> _AdcChannelRangeSelect;
        
        private Parameter<Nullable<double>> _AdcChannelRefSrcVoltHigh;
        
        private Parameter<Nullable<double>> _AdcChannelRefSrcVoltLow;
        
        private Parameter<Nullable<long>> _AdcChannelResolution;
        
        private Parameter<long> _AdcChannelSampTime;
        
        private Container<AdcLowerLayerRef> _AdcLowerLayerRef;
        
        public AdcChannel() : 
                base()
        {
            this._init();
        }
        
        public AdcChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
/// <summary>
///Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware.
///</summary>
        [DefaultValue("100")]
        [Origin("AUTOSAR_ECUC")]
        [Category("AdcChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [Description(@"Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware.")]
        public long AdcChannelConvTime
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
        
/// <summary>
///High limit - used for limit checking.
///</summary>
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [Category("AdcChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [Description(@"High limit - used for limit checking.")]
        public Nullable<long> AdcChannelHighLimit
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
        
/// <summary>
///This parameter defines the assignment of the channel to the physical ADC  hardware channel.
///</summary>
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [Category("AdcChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId")]
        [MinValue("0")]
        [MaxValue("1024")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [Description(@"This parameter defines the assignment of the channel to the physical ADC  hardware channel.")]
        public long AdcChannelId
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
        
/// <summary>
///Enables or disables limit checking for an ADC channel.
///</summary>
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [Category("AdcChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [Description(@"Enables or disables limit checking for an ADC channel.")]
        public Nullable<bool> AdcChannelLimitCheck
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
        
/// <summary>
///Low limit - used for limit checking.
///</summary>
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [Category("AdcChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [Description(@"Low limit - used for limit checking.")]
        public Nullable<long> AdcChannelLowLimit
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
        
/// <summary>
///In case of active limit checking: defines which conversion values are taken into account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.
///</summary>
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [Category("AdcChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [Description(@"In case of active limit checking: defines which conversion values are taken into account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.")]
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
        
/// <summary>
///Upper reference voltage source for each channel.
///</summary>
        [DefaultValue("5")]
        [Origin("DSPACESIM_ECUC")]
        [Category("AdcChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [Description(@"Upper reference voltage source for each channel.")]
        public Nullable<double> AdcChannelRefSrcVoltHigh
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
        
/// <summary>
///Lower reference voltage source for each channel.
///</summary>
        [DefaultValue("0")]
        [Origin("DSPACESIM_ECUC")]
        [Category("AdcChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [Description(@"Lower reference voltage source for each channel.")]
        public Nullable<double> AdcChannelRefSrcVoltLow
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
        
/// <summary>
///Channel resolution in bits.
///</summary>
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [Category("AdcChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution")]
        [MinValue("1")]
        [MaxValue("63")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [Description(@"Channel resolution in bits.")]
        public Nullable<long> AdcChannelResolution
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
        
/// <summary>
///Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each channel, if supported by hardware.
///</summary>
        [DefaultValue("100")]
        [Origin("AUTOSAR_ECUC")]
        [Category("AdcChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [Description(@"Configuration of sampling time, i.e. the time during which the value is sampled, (in clock cycles) for each channel, if supported by hardware.")]
        public long AdcChannelSampTime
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
        
/// <summary>
///This container defines which type of lower layer module is connected to the Adc.
///</summary>
        [Category("AdcLowerLayerRef")]
        [Description(@"This container defines which type of lower layer module is connected to the Adc.")]
        [UUID("DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2")]
        [ShortName("AdcLowerLayerRef")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
        [PropertyType(EnumPropertyType.ContainerType)]
        [Browsable(false)]
        public IAdcLowerLayerRef AdcLowerLayerRef
        {
            get
            {
                return this._AdcLowerLayerRef.Item;
            }
        }
        
        private void _init()
        {
                this._AdcChannelConvTime = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "AdcChannelConvTime");
                this._AdcChannelConvTime.SetValue(100);
                this._AdcChannelHighLimit = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>>(this, "AdcChannelHighLimit");
                this._AdcChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "AdcChannelId");
                this._AdcChannelLimitCheck = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<bool>>(this, "AdcChannelLimitCheck");
                this._AdcChannelLowLimit = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>>(this, "AdcChannelLowLimit");
                this._AdcChannelRangeSelect = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<EnumAdcChannelRangeSelect>>(this, "AdcChannelRangeSelect");
                this._AdcChannelRefSrcVoltHigh = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<double>>(this, "AdcChannelRefSrcVoltHigh");
                this._AdcChannelRefSrcVoltLow = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<double>>(this, "AdcChannelRefSrcVoltLow");
                this._AdcChannelResolution = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>>(this, "AdcChannelResolution");
                this._AdcChannelSampTime = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "AdcChannelSampTime");
                this._AdcChannelSampTime.SetValue(100);
                this._AdcLowerLayerRef = new torneTec.CmnEcuConfigBaseServices.Container<AdcLowerLayerRef>(this);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcChannelConvTime", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime"}),
                new ContainerPropertyInformation("AdcChannelHighLimit", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit"}),
                new ContainerPropertyInformation("AdcChannelId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId"}),
                new ContainerPropertyInformation("AdcChannelLimitCheck", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck"}),
                new ContainerPropertyInformation("AdcChannelLowLimit", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit"}),
                new ContainerPropertyInformation("AdcChannelRangeSelect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect"}),
                new ContainerPropertyInformation("AdcChannelRefSrcVoltHigh", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh"}),
                new ContainerPropertyInformation("AdcChannelRefSrcVoltLow", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow"}),
                new ContainerPropertyInformation("AdcChannelResolution", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution"}),
                new ContainerPropertyInformation("AdcChannelSampTime", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime"}),
                new ContainerPropertyInformation("AdcLowerLayerRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerType, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef",
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel",
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel"})};
        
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
