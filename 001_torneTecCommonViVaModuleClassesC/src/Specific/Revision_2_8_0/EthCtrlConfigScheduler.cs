namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

  /// <summary>
  /// Represents a Scheduler on the egress side. <para></para>
  /// Multiplicity: 1 .. *
  /// </summary> 
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("EthCtrlConfigScheduler")]
  [Description("Represents a Scheduler on the egress side.")]
  [UUIDAttribute("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
  [ShortNameAttribute("EthCtrlConfigScheduler")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.DerivateContainer)]
  public class EthCtrlConfigScheduler : ContainerBase, IEthCtrlConfigScheduler
  {
    /// <summary>
    /// Definition: 1 .. * <para></para>
    /// Defines an ordered list of predecessors for this scheduler.
    /// </summary>
    [Category("EthCtrlConfigSchedulerPredecessor")]
    [Description("Defines an ordered list of predecessors for this scheduler.")]
    [UUIDAttribute("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
    [ShortNameAttribute("EthCtrlConfigSchedulerPredecessor")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor { get { return _EthCtrlConfigSchedulerPredecessor; } }
    private Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor> _EthCtrlConfigSchedulerPredecessor;

    public EthCtrlConfigScheduler()
    {
      _init();
    }

    public EthCtrlConfigScheduler(IContainerHome parent, string name) : base(parent, name)
    {
      _init();

    }

    private void _init()
    {
      _EthCtrlConfigSchedulerPredecessor = new Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor>(this, false);
    }

    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessor", EnumPropertyType.Container, new string[]{
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor",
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
