using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
  [Category("DsIdBusIfIdealizedController")]
  [Description("Contains any information required about the simulated bus controller")]
  [UUID("DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488")]
  [ShortName("DsIdBusIfIdealizedController")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Module)]
  public class DsIdBusIfIdealizedController : ContainerBase, IDsIdBusIfIdealizedController
  {
    public DsIdBusIfIdealizedController()
    {
      _init();
    }

    public DsIdBusIfIdealizedController(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    [Category("DsIdBusIfIdealizedController")]
    [Description("The name of the physical channel the controller is connected to.")]
    [DefaultValue("")]
    [Origin("TORNETEC_VEOS")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelName")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.String)]
    [PropertyType(EnumPropertyType.Prototype)]
    public string DsIdBusIfConnectedChannelName
    {
      get { return _DsIdBusIfConnectedChannelName.GetValue(); }
      set { _DsIdBusIfConnectedChannelName.SetValue(value); }
    }

    [Category("DsIdBusIfIdealizedController")]
    [Description("The speed of the physical channel the controller is connected to in bits per second.")]
    [DefaultValue("1000000")]
    [Origin("TORNETEC_VEOS")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelSpeed")]
    [MinValue("1000")]
    [MaxValue("10000000000")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Prototype)]
    public long DsIdBusIfConnectedChannelSpeed
    {
      get { return _DsIdBusIfConnectedChannelSpeed.GetValue(); }
      set { _DsIdBusIfConnectedChannelSpeed.SetValue(value); }
    }

    [Category("DsIdBusIfIdealizedController")]
    [Description("The name of the cluster the controller is connected to.")]
    [DefaultValue("")]
    [Origin("TORNETEC_VEOS")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedClusterName")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.String)]
    [PropertyType(EnumPropertyType.Prototype)]
    public string DsIdBusIfConnectedClusterName
    {
      get { return _DsIdBusIfConnectedClusterName.GetValue(); }
      set { _DsIdBusIfConnectedClusterName.SetValue(value); }
    }

    [Category("DsIdBusIfIdealizedController")]
    [Description("The protocol which is simulated by this controller.\r\n\r\nFlexRay:   Simulate a FlexRay bus using the idealized bus protocol.")]
    [DefaultValue("FlexRay")]
    [Origin("TORNETEC_VEOS")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfSimulatedProtocol")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Enumeration)]
    [PropertyType(EnumPropertyType.Prototype)]
    public EnumDsIdBusIfSimulatedProtocol DsIdBusIfSimulatedProtocol
    {
      get { return _DsIdBusIfSimulatedProtocol.GetValue(); }
      set { _DsIdBusIfSimulatedProtocol.SetValue(value); }
    }

    private Parameter<string> _DsIdBusIfConnectedChannelName;
    private Parameter<long> _DsIdBusIfConnectedChannelSpeed;
    private Parameter<string> _DsIdBusIfConnectedClusterName;
    private Parameter<EnumDsIdBusIfSimulatedProtocol> _DsIdBusIfSimulatedProtocol;

    private void _init()
    {
      _DsIdBusIfConnectedChannelName = new Parameter<string>(this, "DsIdBusIfConnectedChannelName");
      _DsIdBusIfConnectedChannelName.SetValue("");
      _DsIdBusIfConnectedChannelSpeed = new Parameter<long>(this, "DsIdBusIfConnectedChannelSpeed");
      _DsIdBusIfConnectedChannelSpeed.SetValue(1000000);
      _DsIdBusIfConnectedClusterName = new Parameter<string>(this, "DsIdBusIfConnectedClusterName");
      _DsIdBusIfSimulatedProtocol = new Parameter<EnumDsIdBusIfSimulatedProtocol>(this, "DsIdBusIfSimulatedProtocol");
      _DsIdBusIfSimulatedProtocol.SetValue(EnumDsIdBusIfSimulatedProtocol.FlexRay);
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("DsIdBusIfConnectedChannelName", EnumPropertyType.Prototype, new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelName" }),
      new ContainerPropertyInformation("DsIdBusIfConnectedChannelSpeed", EnumPropertyType.Prototype, new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelSpeed" }),
      new ContainerPropertyInformation("DsIdBusIfConnectedClusterName", EnumPropertyType.Prototype, new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedClusterName" }),
      new ContainerPropertyInformation("DsIdBusIfSimulatedProtocol", EnumPropertyType.Prototype, new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfSimulatedProtocol" })
    };
    void IModuleContainer.SetName(string name) { base.SetName(name); }
    bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
    string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
    string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
  }
}
