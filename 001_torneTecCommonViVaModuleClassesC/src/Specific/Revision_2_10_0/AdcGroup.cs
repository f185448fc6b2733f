/*
 * Holds the configuration values of one ADC group container. Each setting lives in a private
 * parameter wrapper that _init creates, and a public property reads or writes it through GetValue
 * and SetValue. Both constructors must run _init before any accessor is used. A static table lists
 * every property with its kind and definition path, and GetPropertyInformation returns that table.
 * The explicit IModuleContainer members pass naming, definition reference and description straight
 * through to the ContainerBase members of the same name.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    /// <summary>
    /// This container contains the Group configuration (parameters).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the Group configuration (parameters).")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcGroup")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.EcucParamConfContainerDef)]
    public class AdcGroup : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcGroup, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
        /// The access mode is required (multiplicity 1..1), so the wrapper's type argument is the
        /// plain enum. The optional settings further down use Nullable instead, which lets them be
        /// null.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupAccessMode> _AdcGroupAccessMode;
        
        /// <summary>
        /// The conversion mode is required like the access mode, so it is also a non-nullable enum
        /// wrapper.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupConversionMode> _AdcGroupConversionMode;
        
        /// <summary>
        /// Holds the group's numeric ID. Its property declares the range 0 to 1023 and is the only
        /// one in this class marked with SymbolicNameValueAttribute(true).
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _AdcGroupId;
        
        /// <summary>
        /// The priority is optional (0..1), so the value type is Nullable&lt;long&gt;, and callers
        /// can pass null when no priority is configured. The declared range is 0 to 255.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>> _AdcGroupPriority;
        
        /// <summary>
        /// The replacement setting is optional, so it is a nullable enum wrapper.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupReplacement>> _AdcGroupReplacement;
        
        /// <summary>
        /// The trigger source is required, so its enum wrapper is not nullable.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupTriggSrc> _AdcGroupTriggSrc;
        
        /// <summary>
        /// The hardware trigger signal is optional (0..1), hence the nullable enum.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcHwTrigSignal>> _AdcHwTrigSignal;
        
        /// <summary>
        /// The timer reload value is optional, so this wrapper holds Nullable&lt;long&gt;.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>> _AdcHwTrigTimer;
        
        /// <summary>
        /// The notification holds a function name as a string. It is optional (0..1), and because
        /// string is a reference type no Nullable wrapper is needed.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _AdcNotification;
        
        /// <summary>
        /// The streaming buffer mode is required, so it is a plain enum wrapper.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcStreamingBufferMode> _AdcStreamingBufferMode;
        
        /// <summary>
        /// The sample count is required and non-nullable. It is the only parameter that _init gives
        /// a starting value.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _AdcStreamingNumSamples;
        
        /// <summary>
        /// Unlike the single-value fields, this is a Parameters&lt;string&gt; collection of
        /// references, with multiplicity one to unbounded.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _AdcGroupDefinition;
        
        /// <summary>
        /// Creates a container without a parent or name, using ContainerBase's parameterless
        /// constructor.
        /// </summary>
        public AdcGroup() : 
                base()
        {
            // Every property accessor dereferences a wrapper field, and those fields stay null
            // until _init runs. A new constructor must also call _init.
            this._init();
        }
        
        /// <summary>
        /// Creates the container under a parent with the given name. Both arguments go unchanged to
        /// the ContainerBase constructor.
        /// </summary>
        public AdcGroup(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // This call is the same required _init as in the parameterless constructor. Without
            // it, the first get or set would throw a NullReferenceException.
            this._init();
        }
        
        /// <summary>
        /// Type of access mode to group conversion results.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Type of access mode to group conversion results.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucEnumerationParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Property)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupAccessMode AdcGroupAccessMode
        {
            // The property adds no logic of its own: it returns whatever the wrapper's GetValue
            // yields.
            get
            {
                return this._AdcGroupAccessMode.GetValue();
            }
            // The value goes straight to the wrapper. This class does no validation of its own
            // before storing it.
            set
            {
                this._AdcGroupAccessMode.SetValue(value);
            }
        }
        
        /// <summary>
        /// Type of conversion mode supported by the driver.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Type of conversion mode supported by the driver.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucEnumerationParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Property)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupConversionMode AdcGroupConversionMode
        {
            // Reads through the conversion-mode wrapper created in _init.
            get
            {
                return this._AdcGroupConversionMode.GetValue();
            }
            // Forwards the new enum value to the wrapper without any check here.
            set
            {
                this._AdcGroupConversionMode.SetValue(value);
            }
        }
        
        /// <summary>
        /// Numeric ID of the group. This parameter is the symbolic name to be used on the API. This symbolic name allows accessing Channel Group data. This value will be assigned to the symbolic name derived of the AdcGroup container shortName.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Numeric ID of the group. This parameter is the symbolic name to be used on the API. This s" +
            "ymbolic name allows accessing Channel Group data. This value will be assigned to" +
            " the symbolic name derived of the AdcGroup container shortName.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("1023")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Property)]
        public long AdcGroupId
        {
            // Returns the stored ID as a long. The 0 to 1023 bounds appear only as MinValue and
            // MaxValue attributes on this property.
            get
            {
                return this._AdcGroupId.GetValue();
            }
            // Any long can be passed here, for example 5000. This class does not compare the value
            // against the declared maximum of 1023, so any such check must come from SetValue or
            // from code that reads the attributes.
            set
            {
                this._AdcGroupId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Priority level of the AdcGroup.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Priority level of the AdcGroup.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Property)]
        public System.Nullable<long> AdcGroupPriority
        {
            // Returns a Nullable<long>, so callers must handle the no-value case before using the
            // priority as a number.
            get
            {
                return this._AdcGroupPriority.GetValue();
            }
            // Accepts null as well as numbers; the declared range is 0 to 255.
            set
            {
                this._AdcGroupPriority.SetValue(value);
            }
        }
        
        /// <summary>
        /// Replacement mechanism, which is used on ADC group level, if a group conversion is interrupted by a group which has a higher priority.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Replacement mechanism, which is used on ADC group level, if a group conversion is " +
            "interrupted by a group which has a higher priority.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucEnumerationParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Property)]
        public System.Nullable<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupReplacement> AdcGroupReplacement
        {
            // Returns a nullable enum because the replacement setting is optional.
            get
            {
                return this._AdcGroupReplacement.GetValue();
            }
            // Passes the nullable enum, possibly null, to the wrapper.
            set
            {
                this._AdcGroupReplacement.SetValue(value);
            }
        }
        
        /// <summary>
        /// Type of source event that starts a group conversion.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Type of source event that starts a group conversion.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucEnumerationParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Property)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupTriggSrc AdcGroupTriggSrc
        {
            // Reads the required trigger source from its wrapper.
            get
            {
                return this._AdcGroupTriggSrc.GetValue();
            }
            // Stores the trigger source. The property type is the plain enum, so this property
            // cannot take null.
            set
            {
                this._AdcGroupTriggSrc.SetValue(value);
            }
        }
        
        /// <summary>
        /// Configures on which edge of the hardware trigger signal the driver should react, i.e. start the conversion (only if supported by the ADC hardware).
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Configures on which edge of the hardware trigger signal the driver should react, i.e" +
            ". start the conversion (only if supported by the ADC hardware).")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucEnumerationParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Property)]
        public System.Nullable<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcHwTrigSignal> AdcHwTrigSignal
        {
            // Returns a nullable enum. The signal is optional and only takes effect where the
            // hardware supports it, as the description states.
            get
            {
                return this._AdcHwTrigSignal.GetValue();
            }
            // Forwards the value, including null, to the wrapper.
            set
            {
                this._AdcHwTrigSignal.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reload value of the ADC module embedded timer (only if supported by ADC hardware).
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Reload value of the ADC module embedded timer (only if supported by ADC hardware).")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Property)]
        public System.Nullable<long> AdcHwTrigTimer
        {
            // Returns the optional timer reload value as Nullable<long>.
            get
            {
                return this._AdcHwTrigTimer.GetValue();
            }
            // Stores the reload value, or null, through the wrapper.
            set
            {
                this._AdcHwTrigTimer.SetValue(value);
            }
        }
        
        /// <summary>
        /// Callback function for each group
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Callback function for each group")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucFunctionNameDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Property)]
        public string AdcNotification
        {
            // Returns the function name string. Its parameter type is EcucFunctionNameDef, not an
            // enumeration or integer.
            get
            {
                return this._AdcNotification.GetValue();
            }
            // Stores the function name as given. No format check happens in this class.
            set
            {
                this._AdcNotification.SetValue(value);
            }
        }
        
        /// <summary>
        /// Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversion as soon as the stream buffer is full) or as ring buffer (wraps around if the end of the stream buffer is reached).
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversio" +
            "n as soon as the stream buffer is full) or as ring buffer (wraps around if the e" +
            "nd of the stream buffer is reached).")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucEnumerationParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Property)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcStreamingBufferMode AdcStreamingBufferMode
        {
            // Reads the required buffer mode from its wrapper.
            get
            {
                return this._AdcStreamingBufferMode.GetValue();
            }
            // Stores the buffer mode without further checks.
            set
            {
                this._AdcStreamingBufferMode.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of ADC values to be acquired per channel in streaming access mode.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Number of ADC values to be acquired per channel in streaming access mode.")]
        [global::System.ComponentModel.DefaultValueAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Property)]
        public long AdcStreamingNumSamples
        {
            // Right after construction this reads the value 1 that _init stored. That matches the
            // DefaultValue attribute of "1" and the lower end of the declared range 1 to 255.
            get
            {
                return this._AdcStreamingNumSamples.GetValue();
            }
            // Forwards the count to the wrapper; nothing here enforces the 1 to 255 range.
            set
            {
                this._AdcStreamingNumSamples.SetValue(value);
            }
        }
        
        /// <summary>
        /// Assignment of AdcChannels to a AdcGroups.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("AdcGroup")]
        [global::System.ComponentModel.DescriptionAttribute("Assignment of AdcChannels to a AdcGroups.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayName("AdcGroupDefinition [1...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameters)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Adc/AdcConfigSet/AdcHwUnit/AdcChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> AdcGroupDefinition
        {
            // There is no setter, so every caller gets the same collection object created in
            // _init. References are added or removed through IParameters<string>, not by replacing
            // the collection.
            get
            {
                return _AdcGroupDefinition;
            }
        }
        
        /// <summary>
        /// Creates every wrapper, passing this container and a name string. Each name equals the
        /// property name and the name in the matching propertyInformation entry, so renaming a
        /// property means changing all three together.
        /// </summary>
        private void _init()
        {
            // The wrappers are created in the same order as the fields are declared and as the
            // entries appear in propertyInformation.
            this._AdcGroupAccessMode = new CmnEcuConfigBaseServices.Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupAccessMode>(this, "AdcGroupAccessMode");
            this._AdcGroupConversionMode = new CmnEcuConfigBaseServices.Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupConversionMode>(this, "AdcGroupConversionMode");
            this._AdcGroupId = new CmnEcuConfigBaseServices.Parameter<long>(this, "AdcGroupId");
            // This is the first of the optional settings; its wrapper type uses Nullable<long> to
            // match the property type.
            this._AdcGroupPriority = new CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "AdcGroupPriority");
            this._AdcGroupReplacement = new CmnEcuConfigBaseServices.Parameter<System.Nullable<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupReplacement>>(this, "AdcGroupReplacement");
            this._AdcGroupTriggSrc = new CmnEcuConfigBaseServices.Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcGroupTriggSrc>(this, "AdcGroupTriggSrc");
            this._AdcHwTrigSignal = new CmnEcuConfigBaseServices.Parameter<System.Nullable<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcHwTrigSignal>>(this, "AdcHwTrigSignal");
            this._AdcHwTrigTimer = new CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "AdcHwTrigTimer");
            // The string wrapper gets no starting value here.
            this._AdcNotification = new CmnEcuConfigBaseServices.Parameter<string>(this, "AdcNotification");
            this._AdcStreamingBufferMode = new CmnEcuConfigBaseServices.Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcStreamingBufferMode>(this, "AdcStreamingBufferMode");
            // Creates the sample-count wrapper. The next line must come after this one, because it
            // calls SetValue on this object.
            this._AdcStreamingNumSamples = new CmnEcuConfigBaseServices.Parameter<long>(this, "AdcStreamingNumSamples");
            // This is the only starting value set in _init. Without it, a freshly built group
            // would not report the declared default of 1.
            this._AdcStreamingNumSamples.SetValue(((long)(1)));
            // The reference collection is built with a third argument, false, which the
            // single-value wrappers do not take.
            this._AdcGroupDefinition = new CmnEcuConfigBaseServices.Parameters<string>(this, "AdcGroupDefinition", false);
        }
        
        /// <summary>
        /// One static array is shared by all instances. It has one entry for each of the twelve
        /// properties: eleven single values marked EnumPropertyType.Property and the
        /// AdcGroupDefinition collection marked EnumPropertyType.Parameters. Each path repeats the
        /// property's DefinitionRefAttribute, so a new property needs a new entry with the same
        /// name, kind and path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcGroupAccessMode", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode" }),
                new ContainerPropertyInformation("AdcGroupConversionMode", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode" }),
                new ContainerPropertyInformation("AdcGroupId", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId" }),
                new ContainerPropertyInformation("AdcGroupPriority", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority" }),
                new ContainerPropertyInformation("AdcGroupReplacement", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement" }),
                new ContainerPropertyInformation("AdcGroupTriggSrc", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc" }),
                new ContainerPropertyInformation("AdcHwTrigSignal", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal" }),
                new ContainerPropertyInformation("AdcHwTrigTimer", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer" }),
                new ContainerPropertyInformation("AdcNotification", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification" }),
                new ContainerPropertyInformation("AdcStreamingBufferMode", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode" }),
                new ContainerPropertyInformation("AdcStreamingNumSamples", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples" }),
                new ContainerPropertyInformation("AdcGroupDefinition", EnumPropertyType.Parameters, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition" })};
        
        /// <summary>
        /// Overrides the ContainerBase member. It builds no new data and returns the shared static
        /// array on every call, for every instance.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        #region Interface: global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
        
        /// <summary>
        /// Through IModuleContainer, renaming reaches ContainerBase.SetName unchanged. The base
        /// keyword makes it call the base implementation directly.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Returns the base class's answer for whether the name would be accepted. This class adds
        /// no rule of its own.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Exposes the base class's definition reference through IModuleContainer. It is read-only
        /// here.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Gives IModuleContainer callers read and write access to the base Description.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            // Reads the description held by ContainerBase.
            get
            {
                return base.Description;
            }
            // Writes the description into ContainerBase, so it matches what the base class reports
            // elsewhere.
            set
            {
                base.Description = value;
            }
        }
        
        #endregion
    }
}
