using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
/// <summary Name="AdcGroup">// <con Name="AdcGroup"> // <des Name="AdcGroup">This container contains the Group configuration (parameters).</des></con> </summary>"
/// <version>25.2.0.523</version>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("AdcGroup")]
  [Description("This container contains the Group configuration (parameters).")]
  [UUID("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
  [ShortName("AdcGroup")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.StandardExtended)]
  public class AdcGroup: ContainerBase, IAdcGroup
  {
    //--- attributes ---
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

    //--- constructors/destructors ---

    public AdcGroup()
    {
      _init();
    }

    public AdcGroup(IContainerHome parent, string name) : base (parent, name)
    {
      _init();
    }

    //--- properties ---
    /// <summary Name="AdcGroupAccessMode">// <par Name="AdcGroupAccessMode">// <des Name="AdcGroupAccessMode">Type of access mode to group conversion results.</des>// <org Name="AdcGroupAccessMode">AUTOSAR_ECUC</org>// <lom Name="AdcGroupAccessMode">1</lom>// <uom Name="AdcGroupAccessMode">1</uom>  // <tar Name="AdcGroupAccessMode">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcGroupAccessMode">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode</def> // <valueSpec Name="AdcGroupAccessMode">// <texttableValueSpec> // <symbolicNameValue isDefault="true" isEdit="false"> // </symbolicNameValue>  // </texttableValueSpec>  // </valueSpec>  // <min Name="AdcGroupAccessMode"></min>  // <max Name="AdcGroupAccessMode"></max> // <ord Name="AdcGroupAccessMode">0</ord> // </par></summary>"
    [Category("AdcGroup")]
    [Description("Type of access mode to group conversion results.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.TextTable)]
    [PropertyType(EnumPropertyType.Local)]
    public EnumAdcGroupAccessMode AdcGroupAccessMode { get => _AdcGroupAccessMode.GetValue(); set => _AdcGroupAccessMode.SetValue(value); }

    /// <summary Name="AdcGroupConversionMode">// <par Name="AdcGroupConversionMode">// <des Name="AdcGroupConversionMode">Type of conversion mode supported by the driver.</des>// <org Name="AdcGroupConversionMode">AUTOSAR_ECUC</org>// <lom Name="AdcGroupConversionMode">1</lom>// <uom Name="AdcGroupConversionMode">1</uom>  // <tar Name="AdcGroupConversionMode">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcGroupConversionMode">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode</def> // <valueSpec Name="AdcGroupConversionMode">// <texttableValueSpec> // <symbolicNameValue isDefault="true" isEdit="false"> // </symbolicNameValue>  // </texttableValueSpec>  // </valueSpec>  // <min Name="AdcGroupConversionMode"></min>  // <max Name="AdcGroupConversionMode"></max> // <ord Name="AdcGroupConversionMode">0</ord> // </par></summary>"
    [Category("AdcGroup")]
    [Description("Type of conversion mode supported by the driver.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.TextTable)]
    [PropertyType(EnumPropertyType.Local)]
    public EnumAdcGroupConversionMode AdcGroupConversionMode { get => _AdcGroupConversionMode.GetValue(); set => _AdcGroupConversionMode.SetValue(value); }

    /// <summary Name="AdcGroupId">// <par Name="AdcGroupId">// <des Name="AdcGroupId">Numeric ID of the group. This parameter is the symbolic name to be used on the API. This symbolic name allows accessing Channel Group data. This value will be assigned to the symbolic name derived of the AdcGroup container shortName.</des>// <org Name="AdcGroupId">AUTOSAR_ECUC</org>// <lom Name="AdcGroupId">1</lom>// <uom Name="AdcGroupId">1</uom>  // <tar Name="AdcGroupId">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcGroupId">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId</def> // <valueSpec Name="AdcGroupId">// <numValueSpec> // <j>0</j>  // <k>1</k>  // <l>0</l>  // <m>0</m> // <range>// <des Name="AdcGroupId">Value range of AdcGroupId</des> // <from isIncluded="true">0</from>  // <to isIncluded="true">1023</to> </range>  // </numValueSpec>  // </valueSpec>  // <min Name="AdcGroupId">0</min>  // <max Name="AdcGroupId">1023</max> // <ord Name="AdcGroupId">0</ord> // </par></summary>"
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
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Local)]
    public Int64 AdcGroupId { get => _AdcGroupId.GetValue(); set => _AdcGroupId.SetValue(value); }

    /// <summary Name="AdcGroupPriority">// <par Name="AdcGroupPriority">// <des Name="AdcGroupPriority">Priority level of the AdcGroup.</des>// <org Name="AdcGroupPriority">AUTOSAR_ECUC</org>// <lom Name="AdcGroupPriority">0</lom>// <uom Name="AdcGroupPriority">1</uom>  // <tar Name="AdcGroupPriority">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcGroupPriority">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority</def> // <valueSpec Name="AdcGroupPriority">// <numValueSpec> // <j>0</j>  // <k>1</k>  // <l>0</l>  // <m>0</m> // <range>// <des Name="AdcGroupPriority">Value range of AdcGroupPriority</des> // <from isIncluded="true">0</from>  // <to isIncluded="true">255</to> </range>  // </numValueSpec>  // </valueSpec>  // <min Name="AdcGroupPriority">0</min>  // <max Name="AdcGroupPriority">255</max> // <ord Name="AdcGroupPriority">0</ord> // </par></summary>"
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
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Local)]
    public Int64? AdcGroupPriority { get => _AdcGroupPriority.GetValue(); set => _AdcGroupPriority.SetValue(value); }

    /// <summary Name="AdcGroupReplacement">// <par Name="AdcGroupReplacement">// <des Name="AdcGroupReplacement">Replacement mechanism, which is used on ADC group level, if a group conversion is interrupted by a group which has a higher priority.</des>// <org Name="AdcGroupReplacement">AUTOSAR_ECUC</org>// <lom Name="AdcGroupReplacement">0</lom>// <uom Name="AdcGroupReplacement">1</uom>  // <tar Name="AdcGroupReplacement">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcGroupReplacement">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement</def> // <valueSpec Name="AdcGroupReplacement">// <texttableValueSpec> // <symbolicNameValue isDefault="true" isEdit="false"> // </symbolicNameValue>  // </texttableValueSpec>  // </valueSpec>  // <min Name="AdcGroupReplacement"></min>  // <max Name="AdcGroupReplacement"></max> // <ord Name="AdcGroupReplacement">0</ord> // </par></summary>"
    [Category("AdcGroup")]
    [Description("Replacement mechanism, which is used on ADC group level, if a group conversion is interrupted by a group which has a higher priority.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.TextTable)]
    [PropertyType(EnumPropertyType.Local)]
    public EnumAdcGroupReplacement? AdcGroupReplacement { get => _AdcGroupReplacement.GetValue(); set => _AdcGroupReplacement.SetValue(value); }

    /// <summary Name="AdcGroupTriggSrc">// <par Name="AdcGroupTriggSrc">// <des Name="AdcGroupTriggSrc">Type of source event that starts a group conversion.</des>// <org Name="AdcGroupTriggSrc">AUTOSAR_ECUC</org>// <lom Name="AdcGroupTriggSrc">1</lom>// <uom Name="AdcGroupTriggSrc">1</uom>  // <tar Name="AdcGroupTriggSrc">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcGroupTriggSrc">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc</def> // <valueSpec Name="AdcGroupTriggSrc">// <texttableValueSpec> // <symbolicNameValue isDefault="true" isEdit="false"> // </symbolicNameValue>  // </texttableValueSpec>  // </valueSpec>  // <min Name="AdcGroupTriggSrc"></min>  // <max Name="AdcGroupTriggSrc"></max> // <ord Name="AdcGroupTriggSrc">0</ord> // </par></summary>"
    [Category("AdcGroup")]
    [Description("Type of source event that starts a group conversion.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.TextTable)]
    [PropertyType(EnumPropertyType.Local)]
    public EnumAdcGroupTriggSrc AdcGroupTriggSrc { get => _AdcGroupTriggSrc.GetValue(); set => _AdcGroupTriggSrc.SetValue(value); }

    /// <summary Name="AdcHwTrigSignal">// <par Name="AdcHwTrigSignal">// <des Name="AdcHwTrigSignal">Configures on which edge of the hardware trigger signal the driver should react, i.e. start the conversion (only if supported by the ADC hardware).</des>// <org Name="AdcHwTrigSignal">AUTOSAR_ECUC</org>// <lom Name="AdcHwTrigSignal">0</lom>// <uom Name="AdcHwTrigSignal">1</uom>  // <tar Name="AdcHwTrigSignal">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcHwTrigSignal">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal</def> // <valueSpec Name="AdcHwTrigSignal">// <texttableValueSpec> // <symbolicNameValue isDefault="true" isEdit="false"> // </symbolicNameValue>  // </texttableValueSpec>  // </valueSpec>  // <min Name="AdcHwTrigSignal"></min>  // <max Name="AdcHwTrigSignal"></max> // <ord Name="AdcHwTrigSignal">0</ord> // </par></summary>"
    [Category("AdcGroup")]
    [Description("Configures on which edge of the hardware trigger signal the driver should react, i.e. start the conversion (only if supported by the ADC hardware).")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.TextTable)]
    [PropertyType(EnumPropertyType.Local)]
    public EnumAdcHwTrigSignal? AdcHwTrigSignal { get => _AdcHwTrigSignal.GetValue(); set => _AdcHwTrigSignal.SetValue(value); }

    /// <summary Name="AdcHwTrigTimer">// <par Name="AdcHwTrigTimer">// <des Name="AdcHwTrigTimer">Reload value of the ADC module embedded timer (only if supported by ADC hardware).</des>// <org Name="AdcHwTrigTimer">AUTOSAR_ECUC</org>// <lom Name="AdcHwTrigTimer">0</lom>// <uom Name="AdcHwTrigTimer">1</uom>  // <tar Name="AdcHwTrigTimer">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcHwTrigTimer">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer</def> // <valueSpec Name="AdcHwTrigTimer">// <numValueSpec> // <j>0</j>  // <k>1</k>  // <l>0</l>  // <m>0</m> // <range>// <des Name="AdcHwTrigTimer">Value range of AdcHwTrigTimer</des> // <from isIncluded="true">0</from>  // <to isIncluded="true">18446744073709551615</to> </range>  // </numValueSpec>  // </valueSpec>  // <min Name="AdcHwTrigTimer">0</min>  // <max Name="AdcHwTrigTimer">18446744073709551615</max> // <ord Name="AdcHwTrigTimer">0</ord> // </par></summary>"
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
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Local)]
    public Int64? AdcHwTrigTimer { get => _AdcHwTrigTimer.GetValue(); set => _AdcHwTrigTimer.SetValue(value); }

    /// <summary Name="AdcNotification">// <par Name="AdcNotification">// <des Name="AdcNotification">Callback function for each group</des>// <org Name="AdcNotification">AUTOSAR_ECUC</org>// <lom Name="AdcNotification">0</lom>// <uom Name="AdcNotification">1</uom>  // <tar Name="AdcNotification">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcNotification">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification</def> // <valueSpec Name="AdcNotification">// <tXurlValueSpec> // <url isDefault="true" isEditable="true">0</url>  </tXurlValueSpec>  // </valueSpec>  // <min Name="AdcNotification"></min>  // <max Name="AdcNotification"></max> // <ord Name="AdcNotification">0</ord> // </par></summary>"
    [Category("AdcGroup")]
    [Description("Callback function for each group")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Url)]
    [PropertyType(EnumPropertyType.Local)]
    public String AdcNotification { get => _AdcNotification.GetValue(); set => _AdcNotification.SetValue(value); }

    /// <summary Name="AdcStreamingBufferMode">// <par Name="AdcStreamingBufferMode">// <des Name="AdcStreamingBufferMode">Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversion as soon as the stream buffer is full) or as ring buffer (wraps around if the end of the stream buffer is reached).</des>// <org Name="AdcStreamingBufferMode">AUTOSAR_ECUC</org>// <lom Name="AdcStreamingBufferMode">1</lom>// <uom Name="AdcStreamingBufferMode">1</uom>  // <tar Name="AdcStreamingBufferMode">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcStreamingBufferMode">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode</def> // <valueSpec Name="AdcStreamingBufferMode">// <texttableValueSpec> // <symbolicNameValue isDefault="true" isEdit="false"> // </symbolicNameValue>  // </texttableValueSpec>  // </valueSpec>  // <min Name="AdcStreamingBufferMode"></min>  // <max Name="AdcStreamingBufferMode"></max> // <ord Name="AdcStreamingBufferMode">0</ord> // </par></summary>"
    [Category("AdcGroup")]
    [Description("Configure streaming buffer as linear buffer (i.e. the ADC Driver stops the conversion as soon as the stream buffer is full) or as ring buffer (wraps around if the end of the stream buffer is reached).")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.TextTable)]
    [PropertyType(EnumPropertyType.Local)]
    public EnumAdcStreamingBufferMode AdcStreamingBufferMode { get => _AdcStreamingBufferMode.GetValue(); set => _AdcStreamingBufferMode.SetValue(value); }

    /// <summary Name="AdcStreamingNumSamples">// <par Name="AdcStreamingNumSamples">// <des Name="AdcStreamingNumSamples">Number of ADC values to be acquired per channel in streaming access mode.</des>// <org Name="AdcStreamingNumSamples">AUTOSAR_ECUC</org>// <lom Name="AdcStreamingNumSamples">1</lom>// <uom Name="AdcStreamingNumSamples">1</uom>  // <tar Name="AdcStreamingNumSamples">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcStreamingNumSamples">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples</def> // <valueSpec Name="AdcStreamingNumSamples">// <numValueSpec> // <j>1</j>  // <k>1</k>  // <l>0</l>  // <m>0</m> // <range>// <des Name="AdcStreamingNumSamples">Value range of AdcStreamingNumSamples</des> // <from isIncluded="true">1</from>  // <to isIncluded="true">255</to> </range>  // </numValueSpec>  // </valueSpec>  // <min Name="AdcStreamingNumSamples">1</min>  // <max Name="AdcStreamingNumSamples">255</max> // <ord Name="AdcStreamingNumSamples">0</ord> // <def Name="AdcStreamingNumSamples">1</def> // </par></summary>"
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
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Local)]
    public Int64 AdcStreamingNumSamples { get => _AdcStreamingNumSamples.GetValue(); set => _AdcStreamingNumSamples.SetValue(value); }

    /// <summary Name="AdcGroupDefinition">// <par Name="AdcGroupDefinition">// <des Name="AdcGroupDefinition">Assignment of AdcChannels to a AdcGroups.</des>// <org Name="AdcGroupDefinition">AUTOSAR_ECUC</org>// <lom Name="AdcGroupDefinition">1</lom>// <uom Name="AdcGroupDefinition"></uom>  // <tar Name="AdcGroupDefinition">PARAM-CONF-CONTAINER-DEF</tar>  // <def Name="AdcGroupDefinition">/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition</def> // <valueSpec Name="AdcGroupDefinition">// <referenceValueSpec> // <destinationRef>/AUTOSAR/EcucDefs/Adc/AdcConfigSet/AdcHwUnit/AdcChannel</destinationRef> // <destinationType>ECUC-PARAM-CONF-CONTAINER-DEF</destinationType> </referenceValueSpec>  // </valueSpec>  // <min Name="AdcGroupDefinition"></min>  // <max Name="AdcGroupDefinition"></max> // <ord Name="AdcGroupDefinition">0</ord> // </par></summary>"
    [Category("AdcGroup")]
    [Description("Assignment of AdcChannels to a AdcGroups.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("AdcGroupDefinition [1...inf]")]
    [ParameterType(EnumParameterType.ReferenceList)]
    [PropertyType(EnumPropertyType.Reference)]
    [DestinationRef("/AUTOSAR/EcucDefs/Adc/AdcConfigSet/AdcHwUnit/AdcChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<String> AdcGroupDefinition => _AdcGroupDefinition;

    //--- methods ---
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
      _AdcStreamingNumSamples.SetValue((long)1);
      _AdcGroupDefinition = new Parameters<string>(this, "AdcGroupDefinition", false);
    }

    /// <summary Name="GetPropertyInformation">// <ins Name="GetPropertyInformation">Retrieves the property information.</ins>  // <ret Name="GetPropertyInformation">The property information.</ret> // <ord Name="GetPropertyInformation">0</ord> // </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new[]{ new ContainerPropertyInformation("AdcGroupAccessMode", EnumPropertyType.Local, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupAccessMode"}), new ContainerPropertyInformation("AdcGroupConversionMode", EnumPropertyType.Local, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupConversionMode"}), new ContainerPropertyInformation("AdcGroupId", EnumPropertyType.Local, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupId"}), new ContainerPropertyInformation("AdcGroupPriority", EnumPropertyType.Local, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupPriority"}), new ContainerPropertyInformation("AdcGroupReplacement", EnumPropertyType.Local, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupReplacement"}), new ContainerPropertyInformation("AdcGroupTriggSrc", EnumPropertyType.Local, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupTriggSrc"}), new ContainerPropertyInformation("AdcHwTrigSignal", EnumPropertyType.Local, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigSignal"}), new ContainerPropertyInformation("AdcHwTrigTimer", EnumPropertyType.Local, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcHwTrigTimer"}), new ContainerPropertyInformation("AdcNotification", EnumPropertyType.Local, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcNotification"}), new ContainerPropertyInformation("AdcStreamingBufferMode", EnumPropertyType.Local, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingBufferMode"}), new ContainerPropertyInformation("AdcStreamingNumSamples", EnumPropertyType.Local, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcStreamingNumSamples"}), new ContainerPropertyInformation("AdcGroupDefinition", EnumPropertyType.Reference, new[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcGroupDefinition"}) };
    void IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    string IModuleContainer.DefinitionReference => base.DefinitionReference;

    string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
  }
}
