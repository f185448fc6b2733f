using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Assemblies;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.Versioning;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcGroup")]
    [Description("This container contains the Group configuration (parameters).")]
    [UUID("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
    [ShortName("AdcGroup")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Configuration)]
    public class AdcGroup : ContainerBase, IAdcGroup, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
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
            this._init();
        }

        public AdcGroup(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [Category("AdcGroup")]
        [Description("Type of access mode to group conversion results.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [ParameterType(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode")]
        [SymbolicNameValue(false)]
        public EnumAdcGroupAccessMode AdcGroupAccessMode
        {
            get
            {
                return this._AdcGroupAccessMode.GetValue();
            }
            set
            {
                this._AdcGroupAccessMode.SetValue(value);
            }
        }

        [Category("AdcGroup")]
        [Description("Type of conversion mode supported by the driver.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [ParameterType(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode")]
        [SymbolicNameValue(false)]
        public EnumAdcGroupConversionMode AdcGroupConversionMode
        {
            get
            {
                return this._AdcGroupConversionMode.GetValue();
            }
            set
            {
                this._AdcGroupConversionMode.SetValue(value);
            }
        }

        [Category("AdcGroup")]
        [Description("Numeric ID of the group. This parameter is the symbolic name to be used on the API. This symbolic name allows accessing Channel Group data. This value will be assigned to the symbolic name derived of the AdcGroup container shortName.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
        [MinValue("0")]
        [MaxValue("1023")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId")]
        [SymbolicNameValue(true)]
        public long AdcGroupId
        {
            get
            {
                return this._AdcGroupId.GetValue();
            }
            set
            {
                this._AdcGroupId.SetValue(value);
            }
        }

        [Category("AdcGroup")]
        [Description("Priority level of the AdcGroup.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
        [MinValue("0")]
        [MaxValue("255")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority")]
        [SymbolicNameValue(false)]
        public long? AdcGroupPriority
        {
            get
            {
                return this._AdcGroupPriority.GetValue();
            }
            set
            {
                this._AdcGroupPriority.SetValue(value);
            }
        }

        [Category("AdcGroup")]
        [Description("Replacement mechanism, which is used on ADC group level, if a group conversion is interrupted by a group which has a higher priority.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [ParameterType(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement")]
        [SymbolicNameValue(false)]
        public EnumAdcGroupReplacement? AdcGroupReplacement
        {
            get
            {
                return this._AdcGroupReplacement.GetValue();
            }
            set
            {
                this._AdcGroupReplacement.SetValue(value);
            }
        }

        [Category("AdcGroup")]
        [Description("Type of source event that starts a group conversion.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [ParameterType(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc")]
        [SymbolicNameValue(false)]
        public EnumAdcGroupTriggSrc AdcGroupTriggSrc
        {
            get
            {
                return this._AdcGroupTriggSrc.GetValue();
            }
            set
            {
                this._AdcGroupTriggSrc.SetValue(value);
            }
        }

        [Category("AdcGroup")]
        [Description("Configures on which edge of the hardware trigger signal the driver should react, i.e. start the conversion (only if supported by the ADC hardware).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [ParameterType(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal")]
        [SymbolicNameValue(false)]
        public EnumAdcHwTrigSignal? AdcHwTrigSignal
        {
            get
            {
                return this._AdcHwTrigSignal.GetValue();
            }
            set
            {
                this._AdcHwTrigSignal.SetValue(value);
            }
        }

        [Category("AdcGroup")]
        [Description("Reload value of the ADC module embedded timer (only if supported by ADC hardware).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer")]
        [SymbolicNameValue(false)]
        public long? AdcHwTrigTimer
        {
            get
            {
                return this._AdcHwTrigTimer.GetValue();
            }
            set
            {
                this._AdcHwTrigTimer.SetValue(value);
            }
        }

        [Category("AdcGroup")]
        [Description("Callback function for each group")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [ParameterType(EnumParameterType.ECUC_FUNCTION_NAME_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification")]
        [SymbolicNameValue(false)]
        public string AdcNotification
        {
            get
            {
                return this._AdcNotification.GetValue();
            }
            set
            {
                this._AdcNotification.SetValue(value);
            }
        }

        [Category("AdcGroup")]
        [Description("Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversion as soon as the stream buffer is full) or as ring buffer (wraps around if the end of the stream buffer is reached).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [ParameterType(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode")]
        [SymbolicNameValue(false)]
        public EnumAdcStreamingBufferMode AdcStreamingBufferMode
        {
            get
            {
                return this._AdcStreamingBufferMode.GetValue();
            }
            set
            {
                this._AdcStreamingBufferMode.SetValue(value);
            }
        }

        [Category("AdcGroup")]
        [Description("Number of ADC values to be acquired per channel in streaming access mode.")]
        [DefaultValue("1")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
        [MinValue("1")]
        [MaxValue("255")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples")]
        [SymbolicNameValue(false)]
        public long AdcStreamingNumSamples
        {
            get
            {
                return this._AdcStreamingNumSamples.GetValue();
            }
            set
            {
                this._AdcStreamingNumSamples.SetValue(value);
            }
        }

        [Category("AdcGroup")]
        [Description("Assignment of AdcChannels to a AdcGroups.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.Definition)]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition")]
        [DestinationRef("/AUTOSAR/EcucDefs/Adc/AdcConfigSet/AdcHwUnit/AdcChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("AdcGroupDefinition [1...inf]")]
        public IParameters<string> AdcGroupDefinition
        {
            get
            {
                return this._AdcGroupDefinition;
            }
        }

        private void _init()
        {
            this._AdcGroupAccessMode = new Parameter<EnumAdcGroupAccessMode>(this, "AdcGroupAccessMode");
            this._AdcGroupConversionMode = new Parameter<EnumAdcGroupConversionMode>(this, "AdcGroupConversionMode");
            this._AdcGroupId = new Parameter<long>(this, "AdcGroupId");
            this._AdcGroupPriority = new Parameter<long?>(this, "AdcGroupPriority");
            this._AdcGroupReplacement = new Parameter<EnumAdcGroupReplacement?>(this, "AdcGroupReplacement");
            this._AdcGroupTriggSrc = new Parameter<EnumAdcGroupTriggSrc>(this, "AdcGroupTriggSrc");
            this._AdcHwTrigSignal = new Parameter<EnumAdcHwTrigSignal?>(this, "AdcHwTrigSignal");
            this._AdcHwTrigTimer = new Parameter<long?>(this, "AdcHwTrigTimer");
            this._AdcNotification = new Parameter<string>(this, "AdcNotification");
            this._AdcStreamingBufferMode = new Parameter<EnumAdcStreamingBufferMode>(this, "AdcStreamingBufferMode");
            this._AdcStreamingNumSamples = new Parameter<long>(this, "AdcStreamingNumSamples");
            this._AdcStreamingNumSamples.SetValue(1L);
            this._AdcGroupDefinition = new Parameters<string>(this, "AdcGroupDefinition", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcGroupAccessMode", EnumPropertyType.Configuration, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode"}),
                new ContainerPropertyInformation("AdcGroupConversionMode", EnumPropertyType.Configuration, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode"}),
                new ContainerPropertyInformation("AdcGroupId", EnumPropertyType.Configuration, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId"}),
                new ContainerPropertyInformation("AdcGroupPriority", EnumPropertyType.Configuration, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority"}),
                new ContainerPropertyInformation("AdcGroupReplacement", EnumPropertyType.Configuration, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement"}),
                new ContainerPropertyInformation("AdcGroupTriggSrc", EnumPropertyType.Configuration, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc"}),
                new ContainerPropertyInformation("AdcHwTrigSignal", EnumPropertyType.Configuration, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal"}),
                new ContainerPropertyInformation("AdcHwTrigTimer", EnumPropertyType.Configuration, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer"}),
                new ContainerPropertyInformation("AdcNotification", EnumPropertyType.Configuration, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification"}),
                new ContainerPropertyInformation("AdcStreamingBufferMode", EnumPropertyType.Configuration, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode"}),
                new ContainerPropertyInformation("AdcStreamingNumSamples", EnumPropertyType.Configuration, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples"}),
                new ContainerPropertyInformation("AdcGroupDefinition", EnumPropertyType.Definition, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition"})};

        #region Explicit implementation of IModuleContainer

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

        String IModuleContainer.Description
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
