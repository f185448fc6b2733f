namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// The class AdcChannel implements the container AdcChannel.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("AdcChannel")]
    [System.ComponentModel.DescriptionAttribute("This container contains the channel configuration (parameters) depending on the hardware" +
        " capability.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcChannel")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.MandatoryContainer)]
    public class AdcChannel : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcChannel
    {
        #region Fields
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Int64>> _AdcChannelConvTime;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Int64>> _AdcChannelHighLimit;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64> _AdcChannelId;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Boolean>> _AdcChannelLimitCheck;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Int64>> _AdcChannelLowLimit;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumAdcChannelRangeSelect>> _AdcChannelRangeSelect;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Double>> _AdcChannelRefSrcVoltHigh;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Double>> _AdcChannelRefSrcVoltLow;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Int64>> _AdcChannelResolution;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Int64>> _AdcChannelSampTime;
        #endregion

        #region Constructors

        
        /// <summary>
        /// This constructor of the class AdcChannel.
        /// </summary>
        public AdcChannel()
                : 
                base()
        {
            this._init();
        }
        
        /// <summary>
        /// This constructor of the class AdcChannel.
        /// </summary>
        /// <param name="parent">The parent container of the container.</param>
        /// <param name="name">The short name of the container.</param>
        public AdcChannel(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
                : 
                    base(parent, name)
        {
            this._init();
        }
        
        #endregion
        
        #region Properties

        /// <summary>
        /// Configuration of conversion time, i.e. the time during which the analogue value is converted into digital representation, (in clock cycles) for each channel, if supported by hardware.
        /// </summary>
        /// <remarks>
        /// The container
        /// AdcChannelConvTime is of kind
        /// Integer.
        /// </remarks>
        [System.ComponentModel.CategoryAttribute("AdcChannel")]
        [System.ComponentModel.DescriptionAttribute("Configuration of conversion time, i.e. the time during which the analogue value is co" +
            "nverted into digital representation, (in clock cycles) for each channel, if supp" +
            "orted by hardware.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc)]
        public global::System.Nullable<global::System.Int64> AdcChannelConvTime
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
        /// High limit - used for limit checking.
        /// </summary>
        /// <remarks>
        /// The container
        /// AdcChannelHighLimit is of kind
        /// Integer.
        /// </remarks>
        [System.ComponentModel.CategoryAttribute("AdcChannel")]
        [System.ComponentModel.DescriptionAttribute("High limit - used for limit checking.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc)]
        public global::System.Nullable<global::System.Int64> AdcChannelHighLimit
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
        /// This parameter defines the assignment of the channel to the physical ADC  hardware channel.
        /// </summary>
        /// <remarks>
        /// The container
        /// AdcChannelId is of kind
        /// Integer.
        /// </remarks>
        [System.ComponentModel.CategoryAttribute("AdcChannel")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines the assignment of the channel to the physical ADC  hardware " +
            "channel.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("1024")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc)]
        public global::System.Int64 AdcChannelId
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
        /// Enables or disables limit checking for an ADC channel.
        /// </summary>
        /// <remarks>
        /// The container
        /// AdcChannelLimitCheck is of kind
        /// Boolean.
        /// </remarks>
        [System.ComponentModel.CategoryAttribute("AdcChannel")]
        [System.ComponentModel.DescriptionAttribute("Enables or disables limit checking for an ADC channel.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc)]
        public global::System.Nullable<global::System.Boolean> AdcChannelLimitCheck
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
        /// Low limit - used for limit checking.
        /// </summary>
        /// <remarks>
        /// The container
        /// AdcChannelLowLimit is of kind
        /// Integer.
        /// </remarks>
        [System.ComponentModel.CategoryAttribute("AdcChannel")]
        [System.ComponentModel.DescriptionAttribute("Low limit - used for limit checking.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc)]
        public global::System.Nullable<global::System.Int64> AdcChannelLowLimit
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
        /// In case of active limit checking: defines which conversion values are taken into
        /// account related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.
        /// </summary>
        /// <remarks>
        /// The container
        /// AdcChannelRangeSelect
        /// is of kind Enumeration.
        /// </remarks>
        [System.ComponentModel.CategoryAttribute("AdcChannel")]
        [System.ComponentModel.DescriptionAttribute("In case of active limit checking: defines which conversion values are taken into ac" +
            "count related to the boarders defined with AdcChannelLowLimit and AdcChannelHighLimit.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc)]
        public global::System.Nullable<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumAdcChannelRangeSelect> AdcChannelRangeSelect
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
        /// Upper reference voltage source for each channel.
        /// </summary>
        /// <remarks>
        /// The container
        /// AdcChannelRefSrcVoltHigh is of kind
        /// Float.
        /// </remarks>
        [System.ComponentModel.CategoryAttribute("AdcChannel")]
        [System.ComponentModel.DescriptionAttribute("Upper reference voltage source for each channel.")]
        [System.ComponentModel.DefaultValueAttribute("5")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc)]
        public global::System.Nullable<global::System.Double> AdcChannelRefSrcVoltHigh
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
        /// Lower reference voltage source for each channel.
        /// </summary>
        /// <remarks>
        /// The container
        /// AdcChannelRefSrcVoltLow is of kind
        /// Float.
        /// </remarks>
        [System.ComponentModel.CategoryAttribute("AdcChannel")]
        [System.ComponentModel.DescriptionAttribute("Lower reference voltage source for each channel.")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc)]
        public global::System.Nullable<global::System.Double> AdcChannelRefSrcVoltLow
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
        /// Channel resolution in bits.
        /// </summary>
        /// <remarks>
        /// The container
        /// AdcChannelResolution is of kind
        /// Integer.
        /// </remarks>
        [System.ComponentModel.CategoryAttribute("AdcChannel")]
        [System.ComponentModel.DescriptionAttribute("Channel resolution in bits.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("63")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc)]
        public global::System.Nullable<global::System.Int64> AdcChannelResolution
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
        /// Configuration of sampling time, i.e. the time during which the value is sampled, (
        /// in clock cycles) for each channel, if supported by hardware.
        /// </summary>
        /// <remarks>
        /// The container
        /// AdcChannelSampTime is of kind
        /// Integer.
        /// </remarks>
        [System.ComponentModel.CategoryAttribute("AdcChannel")]
        [System.ComponentModel.DescriptionAttribute("Configuration of sampling time, i.e. the time during which the value is sampled, (" +
            "in clock cycles) for each channel, if supported by hardware.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc)]
        public global::System.Nullable<global::System.Int64> AdcChannelSampTime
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
        #endregion

        #region Methods
        
        private void _init()
        {
            this._AdcChannelConvTime = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Int64>>(this, "AdcChannelConvTime");
            this._AdcChannelHighLimit = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Int64>>(this, "AdcChannelHighLimit");
            this._AdcChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64>(this, "AdcChannelId");
            this._AdcChannelLimitCheck = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Boolean>>(this, "AdcChannelLimitCheck");
            this._AdcChannelLowLimit = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Int64>>(this, "AdcChannelLowLimit");
            this._AdcChannelRangeSelect = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumAdcChannelRangeSelect>>(this, "AdcChannelRangeSelect");
            this._AdcChannelRefSrcVoltHigh = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Double>>(this, "AdcChannelRefSrcVoltHigh");
            this._AdcChannelRefSrcVoltLow = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Double>>(this, "AdcChannelRefSrcVoltLow");
            this._AdcChannelResolution = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Int64>>(this, "AdcChannelResolution");
            this._AdcChannelSampTime = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<global::System.Int64>>(this, "AdcChannelSampTime");
        }
        
        /// <summary>
        /// Returns a collection of objects that contain properties that can be 
        /// set / PropertyType = Ecuc (ecuc) and FixedValue = false.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = 
            {
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(nameof(AdcChannelConvTime), 
                    torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc, 
                    new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelConvTime"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(nameof(AdcChannelHighLimit), 
                    torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc, 
                    new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelHighLimit"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(nameof(AdcChannelId), 
                    torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc, 
                    new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelId"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(nameof(AdcChannelLimitCheck), 
                    torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc, 
                    new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLimitCheck"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(nameof(AdcChannelLowLimit), 
                    torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc, 
                    new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelLowLimit"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(nameof(AdcChannelRangeSelect), 
                    torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc, 
                    new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRangeSelect"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(nameof(AdcChannelRefSrcVoltHigh), 
                    torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc, 
                    new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltHigh"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(nameof(AdcChannelRefSrcVoltLow), 
                    torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc, 
                    new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelRefSrcVoltLow"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(nameof(AdcChannelResolution), 
                    torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc, 
                    new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelResolution"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(nameof(AdcChannelSampTime), 
                    torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Ecuc, 
                    new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcChannelSampTime"})};
            #endregion


        #region IModuleContainer explicit implementation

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

        #endregion
    }
}
