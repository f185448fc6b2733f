using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// This container contains the Group configuration (parameters).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcGroup")]
    [Description("This container contains the Group configuration (parameters).")]
    [UUID("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
    [ShortName("AdcGroup")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
    [Browsable(false)]
    [ContainerType(default(EnumContainerType))]
    public class AdcGroup : ContainerBase, IAdcGroup, IModuleContainer
    {
        private Parameter<EnumAdcGroupAccessMode> _AdcGroupAccessMode;
        private Parameter<EnumAdcGroupConversionMode> _AdcGroupConversionMode;
        private Parameter<long> _AdcGroupId;
        private Parameter<long?> _AdcGroupPriority;
        private Parameter<EnumAdcGroupReplacement?> _AdcGroupReplacement;
        private Parameter<EnumAdcGroupTriggSrc> _AdcGroupTriggSrc;
        private Parameter<EnumAdcHwTrigSignal?> _AdcHwTrigSignal;
        private Parameter<long?> _AdcHwTrigTimer;
        private Parameter<string> _AdcNotification;
        private Parameter<EnumAdcStreamingBufferMode> _AdcStreamingBufferMode;
        private Parameter<long> _AdcStreamingNumSamples;
        private Parameters<string> _AdcGroupDefinition;

        public AdcGroup()
        {
            _init();
        }

        public AdcGroup(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }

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
        [PropertyType(EnumPropertyType.DEFAULT)]
        public EnumAdcGroupAccessMode AdcGroupAccessMode
        {
            get
            {
                return _AdcGroupAccessMode.GetValue();
            }
            set
            {
                _AdcGroupAccessMode.SetValue(value);
            }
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
        [PropertyType(EnumPropertyType.DEFAULT)]
        public EnumAdcGroupConversionMode AdcGroupConversionMode
        {
            get
            {
                return _AdcGroupConversionMode.GetValue();
            }
            set
            {
                _AdcGroupConversionMode.SetValue(value);
            }
        }

        /// <summary>
        /// Numeric ID of the group. This parameter is the symbolic name to be used on 
        /// the API. This symbolic name allows accessing Channel Group data. This value 
        /// will be assigned to the symbolic name derived of the AdcGroup container shortName.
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
        [PropertyType(EnumPropertyType.DEFAULT)]
        public long AdcGroupId
        {
            get
            {
                return _AdcGroupId.GetValue();
            }
            set
            {
                _AdcGroupId.SetValue(value);
            }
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
        [PropertyType(EnumPropertyType.DEFAULT)]
        public long? AdcGroupPriority
        {
            get
            {
                return _AdcGroupPriority.GetValue();
            }
            set
            {
                _AdcGroupPriority.SetValue(value);
            }
        }

        /// <summary>
        /// Replacement mechanism, which is used on ADC group level, if a group conversion is interrupted by a group 
        /// which has a higher priority.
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
        [PropertyType(EnumPropertyType.DEFAULT)]
        public EnumAdcGroupReplacement? AdcGroupReplacement
        {
            get
            {
                return _AdcGroupReplacement.GetValue();
            }
            set
            {
                _AdcGroupReplacement.SetValue(value);
            }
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
        [PropertyType(EnumPropertyType.DEFAULT)]
        public EnumAdcGroupTriggSrc AdcGroupTriggSrc
        {
            get
            {
                return _AdcGroupTriggSrc.GetValue();
            }
            set
            {
                _AdcGroupTriggSrc.SetValue(value);
            }
        }

        /// <summary>
        /// Configures on which edge of the hardware trigger signal the driver should 
        /// react, i.e. start the conversion (only if supported by the ADC hardware).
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
        [PropertyType(EnumPropertyType.DEFAULT)]
        public EnumAdcHwTrigSignal? AdcHwTrigSignal
        {
            get
            {
                return _AdcHwTrigSignal.GetValue();
            }
            set
            {
                _AdcHwTrigSignal.SetValue(value);
            }
        }

        /// <summary>
        /// Reload value of the ADC module embedded timer (only if supported by ADC hardware).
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
        [PropertyType(EnumPropertyType.DEFAULT)]
        public long? AdcHwTrigTimer
        {
            get
            {
                return _AdcHwTrigTimer.GetValue();
            }
            set
            {
                _AdcHwTrigTimer.SetValue(value);
            }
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
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.DEFAULT)]
        public string AdcNotification
        {
            get
            {
                return _AdcNotification.GetValue();
            }
            set
            {
                _AdcNotification.SetValue(value);
            }
        }

        /// <summary>
        /// Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversion 
        /// as soon as the stream buffer is full) or as ring buffer (wraps around if the end of 
        /// the stream buffer is reached).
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
        [PropertyType(EnumPropertyType.DEFAULT)]
        public EnumAdcStreamingBufferMode AdcStreamingBufferMode
        {
            get
            {
                return _AdcStreamingBufferMode.GetValue();
            }
            set
            {
                _AdcStreamingBufferMode.SetValue(value);
            }
        }

        /// <summary>
        /// Number of ADC values to be acquired per channel in streaming access mode.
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
        [PropertyType(EnumPropertyType.DEFAULT)]
        public long AdcStreamingNumSamples
        {
            get
            {
                return _AdcStreamingNumSamples.GetValue();
            }
            set
            {
                _AdcStreamingNumSamples.SetValue(value);
            }
        }

        /// <summary>
        /// Assignment of AdcChannels to a AdcGroups.
        /// </summary>
        [Category("AdcGroup")]
        [Description("Assignment of AdcChannels to a AdcGroups.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("AdcGroupDefinition [1...inf]")]
        [ParameterType(EnumParameterType.REFERENCE_LIST)]
        [PropertyType(EnumPropertyType.LIST)]
        [DestinationRef("/AUTOSAR/EcucDefs/Adc/AdcConfigSet/AdcHwUnit/AdcChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> AdcGroupDefinition
        {
            get
            {
                return _AdcGroupDefinition;
            }
        }

        private void _init()
        {
            _AdcGroupAccessMode = new Parameter<EnumAdcGroupAccessMode>(this, "AdcGroupAccessMode");
            _AdcGroupConversionMode = new Parameter<EnumAdcGroupConversionMode>(this, "AdcGroupConversionMode");
            _AdcGroupId = new Parameter<long>(this, "AdcGroupId");
            _AdcGroupPriority = new Parameter<long?>(this, "AdcGroupPriority");
            _AdcGroupReplacement = new Parameter<EnumAdcGroupReplacement?>(this, "AdcGroupReplacement");
            _AdcGroupTriggSrc = new Parameter<EnumAdcGroupTriggSrc>(this, "AdcGroupTriggSrc");
            _AdcHwTrigSignal = new Parameter<EnumAdcHwTrigSignal?>(this, "AdcHwTrigSignal");
            _AdcHwTrigTimer = new Parameter<long?>(this, "AdcHwTrigTimer");
            _AdcNotification = new Parameter<string>(this, "AdcNotification");
            _AdcStreamingBufferMode = new Parameter<EnumAdcStreamingBufferMode>(this, "AdcStreamingBufferMode");
            _AdcStreamingNumSamples = new Parameter<long>(this, "AdcStreamingNumSamples");
            _AdcStreamingNumSamples.SetValue(1L);

            _AdcGroupDefinition = new Parameters<string>(this, "AdcGroupDefinition", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = { 
            new ContainerPropertyInformation("AdcGroupAccessMode", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode" }), 
            new ContainerPropertyInformation("AdcGroupConversionMode", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode" }), 
            new ContainerPropertyInformation("AdcGroupId", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId" }), 
            new ContainerPropertyInformation("AdcGroupPriority", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority" }), 
            new ContainerPropertyInformation("AdcGroupReplacement", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement" }), 
            new ContainerPropertyInformation("AdcGroupTriggSrc", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc" }), 
            new ContainerPropertyInformation("AdcHwTrigSignal", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal" }), 
            new ContainerPropertyInformation("AdcHwTrigTimer", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer" }), 
            new ContainerPropertyInformation("AdcNotification", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification" }), 
            new ContainerPropertyInformation("AdcStreamingBufferMode", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode" }), 
            new ContainerPropertyInformation("AdcStreamingNumSamples", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples" }), 
            new ContainerPropertyInformation("AdcGroupDefinition", EnumPropertyType.LIST, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition" }), 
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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
