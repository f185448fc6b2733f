namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
  ///<summary>
  ///<para>
  ///Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.
  ///</para>
  ///</summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("AdcPublishedInformation")]
  [System.ComponentModel.Description("Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcPublishedInformation")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation")]
  [System.ComponentModel.Browsable(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Single)]
  public class AdcPublishedInformation : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcPublishedInformation
  {
    /// <summary>Type-safe access to the Parameter&apos;AdcChannelValueSigned&apos;.</summary>
    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _AdcChannelValueSigned;
    /// <summary>Type-safe access to the Parameter&apos;AdcGroupFirstChannelFixed&apos;.</summary>
    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _AdcGroupFirstChannelFixed;
    /// <summary>Type-safe access to the Parameter&apos;AdcMaxChannelResolution&apos;.</summary>
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _AdcMaxChannelResolution;
    public AdcPublishedInformation()
    {
      this._init();
    }
    public AdcPublishedInformation(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
        base(parent, name)
    {
      this._init();
    }
    ///<summary>
    ///The parameter with short name &apos;AdcChannelValueSigned&apos; which corresponds to &apos;/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned&apos;.
    ///<para>
    ///Value:
    ///<para></para>
    ///Information whether the result value of the ADC driver has sign information (true) or not (false). If the result shall be interpreted as signed value it shall apply to C-language rules.
    ///</para>
    ///</summary>
    [System.ComponentModel.Category("AdcPublishedInformation")]
    [System.ComponentModel.Description("Information whether the result value of the ADC driver has sign information (true) or not (false). If the result shall be interpreted as signed value it shall apply to C-language rules.")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BooleanParameterDef)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public bool AdcChannelValueSigned
    {
      get { return this._AdcChannelValueSigned.GetValue(); }
      set { this._AdcChannelValueSigned.SetValue(value); }
    }
    ///<summary>
    ///The parameter with short name &apos;AdcGroupFirstChannelFixed&apos; which corresponds to &apos;/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed&apos;.
    ///<para>
    ///Value:
    ///<para></para>
    ///Information whether the first channel of an ADC Channel group can be configured (false) or is fixed (true) to a value determined by the ADC HW Unit.
    ///</para>
    ///</summary>
    [System.ComponentModel.Category("AdcPublishedInformation")]
    [System.ComponentModel.Description("Information whether the first channel of an ADC Channel group can be configured (false) or is fixed (true) to a value determined by the ADC HW Unit.")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BooleanParameterDef)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public bool AdcGroupFirstChannelFixed
    {
      get { return this._AdcGroupFirstChannelFixed.GetValue(); }
      set { this._AdcGroupFirstChannelFixed.SetValue(value); }
    }
    ///<summary>
    ///The parameter with short name &apos;AdcMaxChannelResolution&apos; which corresponds to &apos;/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution&apos;.
    ///<para>
    ///Value:
    ///<para></para>
    ///Maximum Channel resolution in bits (does not specify accuracy).
    ///</para>
    ///</summary>
    [System.ComponentModel.Category("AdcPublishedInformation")]
    [System.ComponentModel.Description("Maximum Channel resolution in bits (does not specify accuracy).")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("63")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameterDef)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public long AdcMaxChannelResolution
    {
      get { return this._AdcMaxChannelResolution.GetValue(); }
      set { this._AdcMaxChannelResolution.SetValue(value); }
    }
    private void _init()
    {
      this._AdcChannelValueSigned = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "AdcChannelValueSigned");
      this._AdcGroupFirstChannelFixed = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "AdcGroupFirstChannelFixed");
      this._AdcMaxChannelResolution = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "AdcMaxChannelResolution");
    }
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return _propertyInformation;
    }
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcChannelValueSigned", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
            "/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGroupFirstChannelFixed", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
            "/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcMaxChannelResolution", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
            "/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution"})};
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    { base.SetName(name); }
    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    { return base.CheckSetName(name); }
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    { get { return base.DefinitionReference; } }
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    { get { return base.Description; } set { base.Description = value; } }
  }
}
