namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

  [CategoryAttribute("RptSiGeneral")]
  [DescriptionAttribute("Contains the general configuration parameters of the Rapid Prototyping Service Interface module.")]
  [UUID("DSECUC:43e401ba-9eef-4455-8c91-6714b7768f33")]
  [ShortName("RptSiGeneral")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSiGeneral")]
  [BrowsableAttribute(false)]
  [ContainerType(EnumContainerType.Subcluster)]
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class RptSiGeneral : ContainerBase, IRptSiGeneral
  {
    private Parameter<bool> _RptSiXcpAddressOffsetSupport;
    private Parameter<long> _RptSiInternalBypassTcpServicePort;

    public RptSiGeneral()
    {
      _init();
    }

    public RptSiGeneral(IContainerHome parent, string name)
        : base(parent, name)
    {
      _init();
    }

    [CategoryAttribute("RptSiGeneral")]
    [DescriptionAttribute("Enables or disables the support of XCP address offsets. The address offset itself is not editable and will be determined by the simulation platform. If XCP address offsets are enabled, XCP address extensions can still be used. The usage of XCP address offsets is not recommended.")]
    [DefaultValue(@"false")]
    [Origin(@"DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Boolean)]
    [PropertyType(EnumPropertyType.ConfigurationParameter)]
    public bool RptSiXcpAddressOffsetSupport
    {
      get { return _RptSiXcpAddressOffsetSupport.GetValue(); }
      set { _RptSiXcpAddressOffsetSupport.SetValue(value); }
    }

    [CategoryAttribute("RptSiGeneral")]
    [DescriptionAttribute(@"")]
    [DefaultValue(@"25500")]
    [Origin(@"TORNETEC_SIM")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort")]
    [MinValue(@"1024")]
    [MaxValue(@"65535")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.ConfigurationParameter)]
    public long RptSiInternalBypassTcpServicePort
    {
      get { return _RptSiInternalBypassTcpServicePort.GetValue(); }
      set { _RptSiInternalBypassTcpServicePort.SetValue(value); }
    }

    private void _init()
    {
      _RptSiXcpAddressOffsetSupport = new Parameter<bool>(this, "RptSiXcpAddressOffsetSupport");
      _RptSiXcpAddressOffsetSupport.SetValue(false);
      _RptSiInternalBypassTcpServicePort = new Parameter<long>(this, "RptSiInternalBypassTcpServicePort");
      _RptSiInternalBypassTcpServicePort.SetValue(25500);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("RptSiXcpAddressOffsetSupport", EnumPropertyType.ConfigurationParameter, new string[]{"/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport"}),
      new ContainerPropertyInformation("RptSiInternalBypassTcpServicePort", EnumPropertyType.ConfigurationParameter, new string[]{"/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort"})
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
  } // RptSiGeneral
}
