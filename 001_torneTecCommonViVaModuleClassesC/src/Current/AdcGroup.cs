#pragma warning disable 1570, 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// This container contains the Group configuration (parameters).
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcGroup")]
    [Description("This container contains the Group configuration (parameters).")]
    [UUIDAttribute("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
    [ShortName("AdcGroup")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Node)]
    public class AdcGroup :
        ContainerBase,
        torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcGroup,
        torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupAccessMode> _AdcGroupAccessMode;
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupConversionMode> _AdcGroupConversionMode;
        private Parameter<long> _AdcGroupId;
        private Parameter<long?> _AdcGroupPriority;
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupReplacement?> _AdcGroupReplacement;
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupTriggSrc> _AdcGroupTriggSrc;
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcHwTrigSignal?> _AdcHwTrigSignal;
        private Parameter<long?> _AdcHwTrigTimer;
        private Parameter<string> _AdcNotification;
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcStreamingBufferMode> _AdcStreamingBufferMode;
        private Parameter<long> _AdcStreamingNumSamples;
        private Parameters<string> _AdcGroupDefinition;

        #region Constructors
        public AdcGroup()
        {
            _init();

        }

        public AdcGroup(IContainerHome parent, string name)
            :
                base(parent, name)
        {

            _init();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Type of access mode to group conversion results.
        /// </summary>
        [Category("AdcGroup")]
        [Description("Type of access mode to group conversion results.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.VALUE)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupAccessMode AdcGroupAccessMode
        {
            get { return _AdcGroupAccessMode.GetValue(); }
            set { _AdcGroupAccessMode.SetValue(value); }
        }

        /// <summary>
        /// Type of conversion mode supported by the driver.
        /// </summary>
        [Category("AdcGroup")]
        [Description("Type of conversion mode supported by the driver.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.VALUE)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupConversionMode AdcGroupConversionMode
        {
            get { return _AdcGroupConversionMode.GetValue(); }
            set { _AdcGroupConversionMode.SetValue(value); }
        }

        /// <summary>
        /// Numeric ID of the group. This parameter is the symbolic name to 
        /// be used on the API. This symbolic name allows accessing Channel 
        /// Group data. This value will be assigned to the symbolic name 
        /// derived of the AdcGroup container shortName.
        /// </summary>
        [Category("AdcGroup")]
        [Description("Numeric ID of the group. This parameter is the symbolic name to be used on the API. This symbolic name allows accessing Channel Group data. This value will be assigned to the symbolic name derived of the AdcGroup container shortName.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId")]
        [MinValue("0")]
        [MaxValue("1023")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.VALUE)]
        public long AdcGroupId
        {
            get { return _AdcGroupId.GetValue(); }
            set { _AdcGroupId.SetValue(value); }
        }

        /// <summary>
        /// Priority level of the AdcGroup.
        /// </summary>
        [Category("AdcGroup")]
        [Description("Priority level of the AdcGroup.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.VALUE)]
        public long? AdcGroupPriority
        {
            get { return _AdcGroupPriority.GetValue(); }
            set { _AdcGroupPriority.SetValue(value); }
        }

        /// <summary>
        /// Replacement mechanism, which is used on ADC group level, if a group 
        /// conversion is interrupted by a group which has a higher priority.
        /// </summary>
        [Category("AdcGroup")]
        [Description("Replacement mechanism, which is used on ADC group level, if a group conversion is interrupted by a group which has a higher priority.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.VALUE)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupReplacement? AdcGroupReplacement
        {
            get { return _AdcGroupReplacement.GetValue(); }
            set { _AdcGroupReplacement.SetValue(value); }
        }

        /// <summary>
        /// Type of source event that starts a group conversion.
        /// </summary>
        [Category("AdcGroup")]
        [Description("Type of source event that starts a group conversion.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.VALUE)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupTriggSrc AdcGroupTriggSrc
        {
            get { return _AdcGroupTriggSrc.GetValue(); }
            set { _AdcGroupTriggSrc.SetValue(value); }
        }

        /// <summary>
        /// Configures on which edge of the hardware trigger signal the 
        /// driver should react, i.e. start the conversion (only if supported 
        /// by the ADC hardware).
        /// </summary>
        [Category("AdcGroup")]
        [Description("Configures on which edge of the hardware trigger signal the driver should react, i.e. start the conversion (only if supported by the ADC hardware).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.VALUE)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcHwTrigSignal? AdcHwTrigSignal
        {
            get { return _AdcHwTrigSignal.GetValue(); }
            set { _AdcHwTrigSignal.SetValue(value); }
        }

        /// <summary>
        /// Reload value of the ADC module embedded timer (only if supported 
        /// by ADC hardware).
        /// </summary>
        [Category("AdcGroup")]
        [Description("Reload value of the ADC module embedded timer (only if supported by ADC hardware).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.VALUE)]
        public long? AdcHwTrigTimer
        {
            get { return _AdcHwTrigTimer.GetValue(); }
            set { _AdcHwTrigTimer.SetValue(value); }
        }

        /// <summary>
        /// Callback function for each group
        /// </summary>
        [Category("AdcGroup")]
        [Description("Callback function for each group")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTIONNAME)]
        [PropertyType(EnumPropertyType.VALUE)]
        public string AdcNotification
        {
            get { return _AdcNotification.GetValue(); }
            set { _AdcNotification.SetValue(value); }
        }

        /// <summary>
        /// Configure streaming buffer as linear buffer (i.e. the ADC Driver 
        /// stops the conversion as soon as the stream buffer is full) or as 
        /// ring buffer (wraps around if the end of the stream buffer is 
        /// reached).
        /// </summary>
        [Category("AdcGroup")]
        [Description("Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversion as soon as the stream buffer is full) or as ring buffer (wraps around if the end of the stream buffer is reached).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.VALUE)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcStreamingBufferMode AdcStreamingBufferMode
        {
            get { return _AdcStreamingBufferMode.GetValue(); }
            set { _AdcStreamingBufferMode.SetValue(value); }
        }

        /// <summary>
        /// Number of ADC values to be acquired per channel in streaming 
        /// access mode.
        /// </summary>
        [Category("AdcGroup")]
        [Description("Number of ADC values to be acquired per channel in streaming access mode.")]
        [DefaultValue("1")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples")]
        [MinValue("1")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.VALUE)]
        public long AdcStreamingNumSamples
        {
            get { return _AdcStreamingNumSamples.GetValue(); }
            set { _AdcStreamingNumSamples.SetValue(value); }
        }

        /// <summary>
        /// Assignment of AdcChannels to a AdcGroups.
        /// </summary>
        [Category("AdcGroup")]
        [Description("Assignment of AdcChannels to a AdcGroups.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("AdcGroupDefinition [1...inf]")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition")]
        [DestinationRef("/AUTOSAR/EcucDefs/Adc/AdcConfigSet/AdcHwUnit/AdcChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> AdcGroupDefinition
        {
            get { return _AdcGroupDefinition; }
        }
        #endregion

        #region Methods

        private void _init()
        {
            this._AdcGroupAccessMode = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupAccessMode>(this, nameof(AdcGroupAccessMode));
            this._AdcGroupConversionMode = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupConversionMode>(this, nameof(AdcGroupConversionMode));
            this._AdcGroupId = new Parameter<long>(this, nameof(AdcGroupId));
            this._AdcGroupPriority = new Parameter<long?>(this, nameof(AdcGroupPriority));
            this._AdcGroupReplacement = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupReplacement?>(this, nameof(AdcGroupReplacement));
            this._AdcGroupTriggSrc = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcGroupTriggSrc>(this, nameof(AdcGroupTriggSrc));
            this._AdcHwTrigSignal = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcHwTrigSignal?>(this, nameof(AdcHwTrigSignal));
            this._AdcHwTrigTimer = new Parameter<long?>(this, nameof(AdcHwTrigTimer));
            this._AdcNotification = new Parameter<string>(this, nameof(AdcNotification));
            this._AdcStreamingBufferMode = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcStreamingBufferMode>(this, nameof(AdcStreamingBufferMode));
            this._AdcStreamingNumSamples = new Parameter<long>(this, nameof(AdcStreamingNumSamples));
            this._AdcStreamingNumSamples.SetValue(1);
            this._AdcGroupDefinition = new Parameters<string>(this, nameof(AdcGroupDefinition), false);

        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGroupAccessMode", EnumPropertyType.VALUE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGroupConversionMode", EnumPropertyType.VALUE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGroupId", EnumPropertyType.VALUE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGroupPriority", EnumPropertyType.VALUE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGroupReplacement", EnumPropertyType.VALUE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGroupTriggSrc", EnumPropertyType.VALUE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcHwTrigSignal", EnumPropertyType.VALUE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcHwTrigTimer", EnumPropertyType.VALUE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcNotification", EnumPropertyType.VALUE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcStreamingBufferMode", EnumPropertyType.VALUE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcStreamingNumSamples", EnumPropertyType.VALUE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGroupDefinition", EnumPropertyType.REFERENCE, new [] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition"}),
        };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
#pragma warning restore 1570, 1591
