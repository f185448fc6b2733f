namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System;
  using torneTec.CmnEcuConfigBaseServices;
  using System.CodeDom.Compiler;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("LinIfNodeComposition")]
  [System.ComponentModel.Description("Generic container that describes the node composition")]
  [type: UUID("DSECUC:238a28c8-da3b-4249-afb8-9a670fa32974"), ShortName("LinIfNodeComposition"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition")]
  [System.ComponentModel.Browsable(false)]
  [type: ContainerType()]
  public class LinIfNodeComposition : ContainerBase, ILinIfNodeComposition, IModuleContainer
  {
    public LinIfNodeComposition()
    {
      _init();
    }

    public LinIfNodeComposition(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }

    // -----------------------------------------------------------------------
    #region Parameter LinIfNodeName
    private Parameter<string> _LinIfNodeName;
    [System.ComponentModel.Category("LinIfNodeComposition")]
    [System.ComponentModel.Description("")]
    [System.ComponentModel.DefaultValue("")]
    [property: Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition/LinIfNodeName"), SymbolicNameValue(false), ParameterType(EnumParameterType.String), PropertyType(EnumPropertyType.Parameter)]
    public string LinIfNodeName
    {
      get
      {
        return _LinIfNodeName.GetValue();
      }
      set
      {
        _LinIfNodeName.SetValue(value);
      }
    }
    #endregion

    // -----------------------------------------------------------------------
    private void _init()
    {
      _LinIfNodeName = new Parameter<string>(this, "LinIfNodeName");
      _LinIfNodeName.SetValue("");
    }

    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
    new ContainerPropertyInformation("LinIfNodeName", EnumPropertyType.Parameter, new string[] {
      "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition/LinIfNodeName"})};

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
