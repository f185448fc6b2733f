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
  ///Each instance of this parameter defines a power state and the callback to be called when this power state is reached.
  ///</para>
  ///</summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("AdcPowerStateConfig")]
  [System.ComponentModel.Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcPowerStateConfig")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
  [System.ComponentModel.Browsable(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Single)]
  public class AdcPowerStateConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcPowerStateConfig
  {
    /// <summary>Type-safe access to the Parameter&apos;AdcPowerState&apos;.</summary>
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _AdcPowerState;
    /// <summary>Type-safe access to the Parameter&apos;AdcPowerStateReadyCbkRef&apos;.</summary>
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _AdcPowerStateReadyCbkRef;
    public AdcPowerStateConfig()
    {
      this._init();
    }
    public AdcPowerStateConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
        base(parent, name)
    {
      this._init();
    }
    ///<summary>
    ///The parameter with short name &apos;AdcPowerState&apos; which corresponds to &apos;/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState&apos;.
    ///<para>
    ///Value:
    ///<para></para>
    ///Each instance of this parameter describes a different power state supported by the ADC HW. It should be defined by the HW supplier and used by the ADCDriver to reference specific HW configurations which set the  ADC HW module in the referenced power state.
    ///</para>
    ///</summary>
    [System.ComponentModel.Category("AdcPowerStateConfig")]
    [System.ComponentModel.Description("Each instance of this parameter describes a different power state supported by the ADC HW. It should be defined by the HW supplier and used by the ADCDriver to reference specific HW configurations which set the  ADC HW module in the referenced power state.")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameterDef)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public long AdcPowerState
    {
      get { return this._AdcPowerState.GetValue(); }
      set { this._AdcPowerState.SetValue(value); }
    }
    ///<summary>
    ///The parameter with short name &apos;AdcPowerStateReadyCbkRef&apos; which corresponds to &apos;/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef&apos;.
    ///<para>
    ///Value:
    ///<para></para>
    ///Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.
    ///</para>
    ///</summary>
    [System.ComponentModel.Category("AdcPowerStateConfig")]
    [System.ComponentModel.Description("Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceDef)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public string AdcPowerStateReadyCbkRef
    {
      get { return this._AdcPowerStateReadyCbkRef.GetValue(); }
      set { this._AdcPowerStateReadyCbkRef.SetValue(value); }
    }
    private void _init()
    {
      this._AdcPowerState = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "AdcPowerState");
      this._AdcPowerStateReadyCbkRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "AdcPowerStateReadyCbkRef");
    }
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return _propertyInformation;
    }
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcPowerState", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
            "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcPowerStateReadyCbkRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
            "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef"})};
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
