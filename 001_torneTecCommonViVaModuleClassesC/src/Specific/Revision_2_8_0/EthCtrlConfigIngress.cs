namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

  /// <summary>
  /// Configuration of one Ethernet controler ingress behavior. <para></para>
  /// Multiplicity: 1
  /// </summary> 
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("EthCtrlConfigIngress")]
  [Description("Configuration of one Ethernet controler ingress behavior.")]
  [UUIDAttribute("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
  [ShortNameAttribute("EthCtrlConfigIngress")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.DerivateContainer)]
  public class EthCtrlConfigIngress : ContainerBase, IEthCtrlConfigIngress
  {
    /// <summary>
    /// Definition: 0 .. * <para></para>
    /// Represents a Fifo at the ingress side.
    /// </summary>
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Represents a Fifo at the ingress side.")]
    [UUIDAttribute("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
    [ShortNameAttribute("EthCtrlConfigIngressFifo")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo { get { return _EthCtrlConfigIngressFifo; } }
    private Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo> _EthCtrlConfigIngressFifo;

    public EthCtrlConfigIngress()
    {
      _init();
    }

    public EthCtrlConfigIngress(IContainerHome parent, string name) : base(parent, name)
    {
      _init();

    }

    private void _init()
    {
      _EthCtrlConfigIngressFifo = new Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo>(this, false);
    }

    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("EthCtrlConfigIngressFifo", EnumPropertyType.Container, new string[]{
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo",
      }),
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
