namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System;
  using torneTec.CmnEcuConfigBaseServices;
  using System.CodeDom.Compiler;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("LinIfSlave")]
  [System.ComponentModel.Description("The Node attributes of the Slaves are provided with these parameter.")]
  [type: UUID("DSECUC:1906ebfe-fe2a-4703-bad3-cb7ba2736f62"), ShortName("LinIfSlave"), LowerMultiplicity("0"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave")]
  [System.ComponentModel.Browsable(false)]
  [type: ContainerType()]
  public class LinIfSlave : ContainerBase, ILinIfSlave, IModuleContainer
  {
    public LinIfSlave()
    {
      _init();
    }

    public LinIfSlave(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }

    // -----------------------------------------------------------------------
    #region Parameter LinIfConfiguredNad
    private Parameter<Int64> _LinIfConfiguredNad;
    [System.ComponentModel.Category("LinIfSlave")]
    [System.ComponentModel.Description("Definition of the initial node address")]
    [System.ComponentModel.DefaultValue("0")]
    [property: Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfConfiguredNad"), MinValue("-9223372036854775808"), MaxValue("9223372036854775807"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Parameter)]
    public Int64 LinIfConfiguredNad
    {
      get
      {
        return _LinIfConfiguredNad.GetValue();
      }
      set
      {
        _LinIfConfiguredNad.SetValue(value);
      }
    }
    #endregion

    // -----------------------------------------------------------------------
    #region Parameter LinIfFunctionId
    private Parameter<Int64> _LinIfFunctionId;
    [System.ComponentModel.Category("LinIfSlave")]
    [System.ComponentModel.Description("LIN function ID")]
    [System.ComponentModel.DefaultValue("0")]
    [property: Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfFunctionId"), MinValue("-9223372036854775808"), MaxValue("9223372036854775807"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Parameter)]
    public Int64 LinIfFunctionId
    {
      get
      {
        return _LinIfFunctionId.GetValue();
      }
      set
      {
        _LinIfFunctionId.SetValue(value);
      }
    }
    #endregion

    // -----------------------------------------------------------------------
    #region Parameter LinIfProtocolVersion
    private Parameter<string> _LinIfProtocolVersion;
    [System.ComponentModel.Category("LinIfSlave")]
    [System.ComponentModel.Description("Defines the LIN Protocol version which is used by the slave.")]
    [System.ComponentModel.DefaultValue("")]
    [property: Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfProtocolVersion"), SymbolicNameValue(false), ParameterType(EnumParameterType.String), PropertyType(EnumPropertyType.Parameter)]
    public string LinIfProtocolVersion
    {
      get
      {
        return _LinIfProtocolVersion.GetValue();
      }
      set
      {
        _LinIfProtocolVersion.SetValue(value);
      }
    }
    #endregion

    // -----------------------------------------------------------------------
    #region Parameter LinIfSupplierId
    private Parameter<Int64> _LinIfSupplierId;
    [System.ComponentModel.Category("LinIfSlave")]
    [System.ComponentModel.Description("LIN Supplier ID")]
    [System.ComponentModel.DefaultValue("0")]
    [property: Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfSupplierId"), MinValue("-9223372036854775808"), MaxValue("9223372036854775807"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Parameter)]
    public Int64 LinIfSupplierId
    {
      get
      {
        return _LinIfSupplierId.GetValue();
      }
      set
      {
        _LinIfSupplierId.SetValue(value);
      }
    }
    #endregion

    // -----------------------------------------------------------------------
    #region Parameter LinIfVariant
    private Parameter<Int64> _LinIfVariant;
    [System.ComponentModel.Category("LinIfSlave")]
    [System.ComponentModel.Description("Specifies the Variant ID")]
    [System.ComponentModel.DefaultValue("0")]
    [property: Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfVariant"), MinValue("-9223372036854775808"), MaxValue("9223372036854775807"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Parameter)]
    public Int64 LinIfVariant
    {
      get
      {
        return _LinIfVariant.GetValue();
      }
      set
      {
        _LinIfVariant.SetValue(value);
      }
    }
    #endregion

    // -----------------------------------------------------------------------
    #region Container LinIfNodeComposition
    private Container<LinIfNodeComposition> _LinIfNodeComposition;
    [System.ComponentModel.Category("LinIfNodeComposition")]
    [System.ComponentModel.Description("Generic container that describes the node composition")]
    [property: UUID("DSECUC:238a28c8-da3b-4249-afb8-9a670fa32974"), ShortName("LinIfNodeComposition"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition"), PropertyType(EnumPropertyType.Container)]
    [System.ComponentModel.Browsable(false)]
    public ILinIfNodeComposition LinIfNodeComposition
    {
      get
      {
        return _LinIfNodeComposition.Item;
      }
    }
    #endregion

    // -----------------------------------------------------------------------
    private void _init()
    {
      _LinIfConfiguredNad = new Parameter<Int64>(this, "LinIfConfiguredNad");
      _LinIfConfiguredNad.SetValue(0);
      _LinIfFunctionId = new Parameter<Int64>(this, "LinIfFunctionId");
      _LinIfFunctionId.SetValue(0);
      _LinIfProtocolVersion = new Parameter<string>(this, "LinIfProtocolVersion");
      _LinIfProtocolVersion.SetValue("");
      _LinIfSupplierId = new Parameter<Int64>(this, "LinIfSupplierId");
      _LinIfSupplierId.SetValue(0);
      _LinIfVariant = new Parameter<Int64>(this, "LinIfVariant");
      _LinIfVariant.SetValue(0);
      _LinIfNodeComposition = new Container<LinIfNodeComposition>(this);
    }

    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
    new ContainerPropertyInformation("LinIfConfiguredNad", EnumPropertyType.Parameter, new string[] {
      "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfConfiguredNad"}),
    new ContainerPropertyInformation("LinIfFunctionId", EnumPropertyType.Parameter, new string[] {
      "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfFunctionId"}),
    new ContainerPropertyInformation("LinIfProtocolVersion", EnumPropertyType.Parameter, new string[] {
      "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfProtocolVersion"}),
    new ContainerPropertyInformation("LinIfSupplierId", EnumPropertyType.Parameter, new string[] {
      "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfSupplierId"}),
    new ContainerPropertyInformation("LinIfVariant", EnumPropertyType.Parameter, new string[] {
      "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfVariant"}),
    new ContainerPropertyInformation("LinIfNodeComposition", EnumPropertyType.Container, new string[] {
      "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition"})};

    #region IModuleContainer Members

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
