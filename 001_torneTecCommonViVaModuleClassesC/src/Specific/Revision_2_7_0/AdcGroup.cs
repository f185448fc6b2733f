using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    /// <summary>
    /// Implements the <see cref="Interfaces.Specific.Revision_2_7_0.IAdcGroup"/> interface.
    /// </summary>
    [GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [Category("AdcGroup")]
    [Description("This container contains the Group configuration (parameters).")]
    [UUID(@"DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
    [ShortName(@"AdcGroup")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Undefined)]
    public class AdcGroup : ContainerBase, Interfaces.Specific.Revision_2_7_0.IAdcGroup {

        /// <summary>
        /// Initializes a new instance of the <see cref="AdcGroup"/> class with default settings.
        /// </summary>
        public AdcGroup() {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdcGroup"/> class with the specified parent <paramref name="parent"/> and the specified <paramref name="name"/>.
        /// </summary>
        /// <param name="parent">Container containing this ContainerDef.</param>
        /// <param name="name">Name of the new instance.</param>
        public AdcGroup(IContainerHome parent, string name) 
        : base(parent, name) {
            _init();
        }

        private void _init() {
            _AdcGroupAccessMode = new Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcGroupAccessMode>(this, @"AdcGroupAccessMode");
            _AdcGroupConversionMode = new Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcGroupConversionMode>(this, @"AdcGroupConversionMode");
            _AdcGroupId = new Parameter<long>(this, @"AdcGroupId");
            _AdcGroupPriority = new Parameter<long?>(this, @"AdcGroupPriority");
            _AdcGroupReplacement = new Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcGroupReplacement?>(this, @"AdcGroupReplacement");
            _AdcGroupTriggSrc = new Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcGroupTriggSrc>(this, @"AdcGroupTriggSrc");
            _AdcHwTrigSignal = new Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcHwTrigSignal?>(this, @"AdcHwTrigSignal");
            _AdcHwTrigTimer = new Parameter<long?>(this, @"AdcHwTrigTimer");
            _AdcNotification = new Parameter<string>(this, @"AdcNotification");
            _AdcStreamingBufferMode = new Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcStreamingBufferMode>(this, @"AdcStreamingBufferMode");
            _AdcStreamingNumSamples = new Parameter<long>(this, @"AdcStreamingNumSamples");
			_AdcStreamingNumSamples.SetValue((Int64)1);
            _AdcGroupDefinition = new Parameters<string>(this, @"AdcGroupDefinition", false);
        }

        #region IAdcGroup
        Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcGroupAccessMode> _AdcGroupAccessMode;
        /// <summary>
        /// Type of access mode to group conversion results.
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Type of access mode to group conversion results.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Fix)]
        public Interfaces.Specific.Revision_2_7_0.EnumAdcGroupAccessMode AdcGroupAccessMode {
            get {
                return _AdcGroupAccessMode.GetValue();
            }
            set {
                _AdcGroupAccessMode.SetValue(value);
            }
        }
        Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcGroupConversionMode> _AdcGroupConversionMode;
        /// <summary>
        /// Type of conversion mode supported by the driver.
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Type of conversion mode supported by the driver.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Fix)]
        public Interfaces.Specific.Revision_2_7_0.EnumAdcGroupConversionMode AdcGroupConversionMode {
            get {
                return _AdcGroupConversionMode.GetValue();
            }
            set {
                _AdcGroupConversionMode.SetValue(value);
            }
        }
        Parameter<System.Int64> _AdcGroupId;
        /// <summary>
        /// Numeric ID of the group. This parameter is the symbolic name to be used on the API.
        /// This symbolic name allows accessing Channel Group data.
        /// This value will be assigned to the symbolic name derived of the AdcGroup container shortName.
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Numeric ID of the group. This parameter is the symbolic name to be used on the API. This symbolic name allows accessing Channel Group data. This value will be assigned to the symbolic name derived of the AdcGroup container shortName.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId")]
        [MinValue(@"0")]
        [MaxValue(@"1023")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
        [PropertyType(EnumPropertyType.Fix)]
        public Int64 AdcGroupId {
            get {
                return _AdcGroupId.GetValue();
            }
            set {
                _AdcGroupId.SetValue(value);
            }
        }
        Parameter<System.Int64?> _AdcGroupPriority;
        /// <summary>
        /// Priority level of the AdcGroup.
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Priority level of the AdcGroup.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority")]
        [MinValue(@"0")]
        [MaxValue(@"255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
        [PropertyType(EnumPropertyType.Fix)]
        public Int64? AdcGroupPriority {
            get {
                return _AdcGroupPriority.GetValue();
            }
            set {
                _AdcGroupPriority.SetValue(value);
            }
        }
        Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcGroupReplacement?> _AdcGroupReplacement;
        /// <summary>
        /// Replacement mechanism, which is used on ADC group level, if a group conversion is interrupted by a group which has a higher priority.
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Replacement mechanism, which is used on ADC group level, if a group conversion is interrupted by a group which has a higher priority.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Fix)]
        public Interfaces.Specific.Revision_2_7_0.EnumAdcGroupReplacement? AdcGroupReplacement {
            get {
                return _AdcGroupReplacement.GetValue();
            }
            set {
                _AdcGroupReplacement.SetValue(value);
            }
        }
        Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcGroupTriggSrc> _AdcGroupTriggSrc;
        /// <summary>
        /// Type of source event that starts a group conversion.
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Type of source event that starts a group conversion.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Fix)]
        public Interfaces.Specific.Revision_2_7_0.EnumAdcGroupTriggSrc AdcGroupTriggSrc {
            get {
                return _AdcGroupTriggSrc.GetValue();
            }
            set {
                _AdcGroupTriggSrc.SetValue(value);
            }
        }
        Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcHwTrigSignal?> _AdcHwTrigSignal;
        /// <summary>
        /// Configures on which edge of the hardware trigger signal the driver should react, i.e. start the conversion (only if supported by the ADC hardware). 
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Configures on which edge of the hardware trigger signal the driver should react, i.e. start the conversion (only if supported by the ADC hardware).")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Fix)]
        public Interfaces.Specific.Revision_2_7_0.EnumAdcHwTrigSignal? AdcHwTrigSignal {
            get {
                return _AdcHwTrigSignal.GetValue();
            }
            set {
                _AdcHwTrigSignal.SetValue(value);
            }
        }
        Parameter<System.Int64?> _AdcHwTrigTimer;
        /// <summary>
        /// Reload value of the ADC module embedded timer (only if supported by ADC hardware).
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Reload value of the ADC module embedded timer (only if supported by ADC hardware).")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer")]
        [MinValue(@"0")]
        [MaxValue(@"18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
        [PropertyType(EnumPropertyType.Fix)]
        public Int64? AdcHwTrigTimer {
            get {
                return _AdcHwTrigTimer.GetValue();
            }
            set {
                _AdcHwTrigTimer.SetValue(value);
            }
        }
        Parameter<System.String> _AdcNotification;
        /// <summary>
        /// Callback function for each group
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Callback function for each group")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucStringParamDef)]
        [PropertyType(EnumPropertyType.Fix)]
        public string AdcNotification {
            get {
                return _AdcNotification.GetValue();
            }
            set {
                _AdcNotification.SetValue(value);
            }
        }
        Parameter<Interfaces.Specific.Revision_2_7_0.EnumAdcStreamingBufferMode> _AdcStreamingBufferMode;
        /// <summary>
        /// Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversion as soon as the stream buffer is full) or as ring buffer (wraps around if the end of the stream buffer is reached).
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversion as soon as the stream buffer is full) or as ring buffer (wraps around if the end of the stream buffer is reached).")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Fix)]
        public Interfaces.Specific.Revision_2_7_0.EnumAdcStreamingBufferMode AdcStreamingBufferMode {
            get {
                return _AdcStreamingBufferMode.GetValue();
            }
            set {
                _AdcStreamingBufferMode.SetValue(value);
            }
        }
        Parameter<System.Int64> _AdcStreamingNumSamples;
        /// <summary>
        /// Number of ADC values to be acquired per channel in streaming access mode.
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Number of ADC values to be acquired per channel in streaming access mode.")]
        [DefaultValue("1")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples")]
        [MinValue(@"1")]
        [MaxValue(@"255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
        [PropertyType(EnumPropertyType.Fix)]
        public Int64 AdcStreamingNumSamples {
            get {
                return _AdcStreamingNumSamples.GetValue();
            }
            set {
                _AdcStreamingNumSamples.SetValue(value);
            }
        }
        Parameters<System.String> _AdcGroupDefinition;
        /// <summary>
        /// Assignment of AdcChannels to a AdcGroups.
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"Assignment of AdcChannels to a AdcGroups.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName(@"AdcGroupDefinition [1...inf]")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition")]
        [ParameterType(EnumParameterType.EcucReferenceParamDef)]
        [PropertyType(EnumPropertyType.Multiple)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Adc/AdcConfigSet/AdcHwUnit/AdcChannel", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<System.String> AdcGroupDefinition {
            get {
                return _AdcGroupDefinition;
            }
        }
        #endregion
        
        /// <inheritdoc cref="ContainerBase.GetPropertyInformation"/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(@"AdcGroupAccessMode", EnumPropertyType.Fix, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode"} ),
            new ContainerPropertyInformation(@"AdcGroupConversionMode", EnumPropertyType.Fix, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode"} ),
            new ContainerPropertyInformation(@"AdcGroupId", EnumPropertyType.Fix, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId"} ),
            new ContainerPropertyInformation(@"AdcGroupPriority", EnumPropertyType.Fix, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority"} ),
            new ContainerPropertyInformation(@"AdcGroupReplacement", EnumPropertyType.Fix, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement"} ),
            new ContainerPropertyInformation(@"AdcGroupTriggSrc", EnumPropertyType.Fix, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc"} ),
            new ContainerPropertyInformation(@"AdcHwTrigSignal", EnumPropertyType.Fix, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal"} ),
            new ContainerPropertyInformation(@"AdcHwTrigTimer", EnumPropertyType.Fix, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer"} ),
            new ContainerPropertyInformation(@"AdcNotification", EnumPropertyType.Fix, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification"} ),
            new ContainerPropertyInformation(@"AdcStreamingBufferMode", EnumPropertyType.Fix, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode"} ),
            new ContainerPropertyInformation(@"AdcStreamingNumSamples", EnumPropertyType.Fix, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples"} ),
            new ContainerPropertyInformation(@"AdcGroupDefinition", EnumPropertyType.Multiple, new string[]{@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition"} ),
        };

        #region IModuleContainer
        /// <summary>
        /// Implements the method of the IModuleContainer interface.
        /// </summary>
        /// <param name="name">The new Name.</param>
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        /// <summary>
        /// Implements the method of the IModuleContainer interface.
        /// </summary>
        /// <param name="name">Teh new name.</param>
        /// <returns>True, if the name can be set.</returns>
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Implements the method of the IModuleContainer interface.
        /// </summary>
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Implements the method of the IModuleContainer interface.
        /// </summary>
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
