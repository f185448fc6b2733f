namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

  [CategoryAttribute("RptSiServicePoint")]
  [DescriptionAttribute("Defines a service point. Service points are generated into a define DsRpt_SvcIf_[Name], which can be used as a reference to the service id, if it shall be set automatically.")]
  [UUID("DSECUC:e4f0a424-d057-4a14-a9ce-cdac194e1d6b")]
  [ShortName("RptSiServicePoint")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("65535")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint")]
  [BrowsableAttribute(false)]
  [ContainerType(EnumContainerType.Subcluster)]
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class RptSiServicePoint : ContainerBase, IRptSiServicePoint
  {
    private Parameter<string> _RptSiDisplayIdentifier;
    private Parameter<long?> _RptSiEventId;
    private Parameter<string> _RptSiEventTaskRef;

    public RptSiServicePoint()
    {
      _init();
    }

    public RptSiServicePoint(IContainerHome parent, string name)
        : base(parent, name)
    {
      _init();
    }

    [CategoryAttribute("RptSiServicePoint")]
    [DescriptionAttribute("Defines the display identifier, i.e. the name to display for the event in the target variable description file.\r\nLeave this value empty to use the name of the container.")]
    [DefaultValue(@"")]
    [Origin(@"DSPACESIM_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.String)]
    [PropertyType(EnumPropertyType.ConfigurationParameter)]
    public string RptSiDisplayIdentifier
    {
      get { return _RptSiDisplayIdentifier.GetValue(); }
      set { _RptSiDisplayIdentifier.SetValue(value); }
    }

    [CategoryAttribute("RptSiServicePoint")]
    [DescriptionAttribute("The unique id of the service point.\r\nSet this value to 0 or leave empty to use an automatic value.")]
    [DefaultValue(@"0")]
    [Origin(@"DSPACESIM_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId")]
    [MinValue(@"1")]
    [MaxValue(@"65535")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.ConfigurationParameter)]
    public long? RptSiEventId
    {
      get { return _RptSiEventId.GetValue(); }
      set { _RptSiEventId.SetValue(value); }
    }

    [CategoryAttribute("RptSiServicePoint")]
    [DescriptionAttribute("Reference to the task this service event is triggered in. If there is no reference" +
        " set, the event will be considered as asynchronous.")]
    [DefaultValue(@"")]
    [Origin(@"DSPACESIM_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef")]
    [ParameterType(EnumParameterType.Reference)]
    [PropertyType(EnumPropertyType.ModuleReference)]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-CONTAINER-DEF")]
    public string RptSiEventTaskRef
    {
      get { return _RptSiEventTaskRef.GetValue(); }
      set { _RptSiEventTaskRef.SetValue(value); }
    }

    private void _init()
    {
      _RptSiDisplayIdentifier = new Parameter<string>(this, "RptSiDisplayIdentifier");
      _RptSiEventId = new Parameter<long?>(this, "RptSiEventId");
      _RptSiEventTaskRef = new Parameter<string>(this, "RptSiEventTaskRef");
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("RptSiDisplayIdentifier", EnumPropertyType.ConfigurationParameter, new string[]{"/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier"}),
      new ContainerPropertyInformation("RptSiEventId", EnumPropertyType.ConfigurationParameter, new string[]{"/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId"}),
      new ContainerPropertyInformation("RptSiEventTaskRef", EnumPropertyType.ModuleReference, new string[]{"/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef"})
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
  } // RptSiServicePoint
}
