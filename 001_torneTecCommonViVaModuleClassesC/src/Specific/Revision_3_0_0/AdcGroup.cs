using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// This container contains the Group configuration (parameters).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("This container contains the Group configuration (parameters)."), torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f"), torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcGroup"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(""), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup"), System.ComponentModel.Browsable(false), torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Undefined)]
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

        /// <summary>
        /// This container contains the Group configuration (parameters).
        /// </summary>
        public AdcGroup()
        {
            _init();
        }

        /// <summary>
        /// This container contains the Group configuration (parameters).
        /// </summary>
        /// <param name="parent">The parent of this element.</param>
        /// <param name="name">The short name of the element.</param>
        public AdcGroup(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Type of access mode to group conversion results.
        /// </summary>
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Type of access mode to group conversion results."), System.ComponentModel.DefaultValue(""), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode"), torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUM), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Regular)]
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
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Type of conversion mode supported by the driver."), System.ComponentModel.DefaultValue(""), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode"), torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUM), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Regular)]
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
        /// Numeric ID of the group. This parameter is the symbolic name to be used on the API. This symbolic name allows accessing Channel Group data. This value will be assigned to the symbolic name derived of the AdcGroup container shortName.
        /// </summary>
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Numeric ID of the group. This parameter is the symbolic name to be used on the API. This symbolic name allows accessing Channel Group data. This value will be assigned to the symbolic name derived of the AdcGroup container shortName."), System.ComponentModel.DefaultValue(""), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId"), torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0"), torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("1023"), torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Regular)]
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
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Priority level of the AdcGroup."), System.ComponentModel.DefaultValue(""), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority"), torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0"), torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255"), torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Regular)]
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
        /// Replacement mechanism, which is used on ADC group level, if a group conversion is interrupted by a group which has a higher priority.
        /// </summary>
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Replacement mechanism, which is used on ADC group level, if a group conversion is interrupted by a group which has a higher priority."), System.ComponentModel.DefaultValue(""), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement"), torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUM), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Regular)]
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
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Type of source event that starts a group conversion."), System.ComponentModel.DefaultValue(""), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc"), torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUM), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Regular)]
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
        /// Configures on which edge of the hardware trigger signal the driver should react, i.e. start the conversion (only if supported by the ADC hardware).
        /// </summary>
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Configures on which edge of the hardware trigger signal the driver should react, i.e. start the conversion (only if supported by the ADC hardware)."), System.ComponentModel.DefaultValue(""), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal"), torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUM), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Regular)]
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
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Reload value of the ADC module embedded timer (only if supported by ADC hardware)."), System.ComponentModel.DefaultValue(""), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer"), torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0"), torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615"), torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Regular)]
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
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Callback function for each group"), System.ComponentModel.DefaultValue(""), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification"), torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Regular)]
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
        /// Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversion as soon as the stream buffer is full) or as ring buffer (wraps around if the end of the stream buffer is reached).
        /// </summary>
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversion as soon as the stream buffer is full) or as ring buffer (wraps around if the end of the stream buffer is reached)."), System.ComponentModel.DefaultValue(""), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode"), torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUM), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Regular)]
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
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Number of ADC values to be acquired per channel in streaming access mode."), System.ComponentModel.DefaultValue("1"), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples"), torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1"), torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255"), torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Regular)]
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
        [System.ComponentModel.Category("AdcGroup"), System.ComponentModel.Description("Assignment of AdcChannels to a AdcGroups."), System.ComponentModel.DefaultValue(""), torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC"), torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1"), torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(""), torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition"), TypeConverter(typeof(ExpandableObjectConverter)), DisplayName("AdcGroupDefinition [1...inf]"), torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE), torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference), torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Adc/AdcConfigSet/AdcHwUnit/AdcChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> AdcGroupDefinition
        {
            get
            {
                return _AdcGroupDefinition;
            }
        }

        void _init()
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
            _AdcStreamingNumSamples.SetValue(1);
            _AdcGroupDefinition = new Parameters<string>(this, "AdcGroupDefinition", false);
        }

        // properties

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("AdcGroupAccessMode", EnumPropertyType.Regular, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode"}),
            new ContainerPropertyInformation("AdcGroupConversionMode", EnumPropertyType.Regular, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode"}),
            new ContainerPropertyInformation("AdcGroupId", EnumPropertyType.Regular, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId"}),
            new ContainerPropertyInformation("AdcGroupPriority", EnumPropertyType.Regular, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority"}),
            new ContainerPropertyInformation("AdcGroupReplacement", EnumPropertyType.Regular, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement"}),
            new ContainerPropertyInformation("AdcGroupTriggSrc", EnumPropertyType.Regular, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc"}),
            new ContainerPropertyInformation("AdcHwTrigSignal", EnumPropertyType.Regular, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal"}),
            new ContainerPropertyInformation("AdcHwTrigTimer", EnumPropertyType.Regular, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer"}),
            new ContainerPropertyInformation("AdcNotification", EnumPropertyType.Regular, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification"}),
            new ContainerPropertyInformation("AdcStreamingBufferMode", EnumPropertyType.Regular, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode"}),
            new ContainerPropertyInformation("AdcStreamingNumSamples", EnumPropertyType.Regular, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples"}),
            new ContainerPropertyInformation("AdcGroupDefinition", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition"}),
        };

        #region IModuleContainer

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

        #endregion
    }
}
