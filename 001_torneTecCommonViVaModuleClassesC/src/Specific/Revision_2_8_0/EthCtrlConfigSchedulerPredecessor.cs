namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

  /// <summary>
  /// Defines an ordered list of predecessors for this scheduler. <para></para>
  /// Multiplicity: 1 .. *
  /// </summary> 
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("EthCtrlConfigSchedulerPredecessor")]
  [Description("Defines an ordered list of predecessors for this scheduler.")]
  [UUIDAttribute("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
  [ShortNameAttribute("EthCtrlConfigSchedulerPredecessor")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.DerivateContainer)]
  public class EthCtrlConfigSchedulerPredecessor : ContainerBase, IEthCtrlConfigSchedulerPredecessor
  {
    /// <summary>
    /// Definition: 1 <para></para>
    /// min value: 0, max value: 18446744073709551615 <para></para>
    /// Defines the order of the scheduler predecessors.
    /// </summary>
    [Category("EthCtrlConfigSchedulerPredecessor")]
    [Description("Defines the order of the scheduler predecessors.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder")]
    [MinValue("0")]
    [MaxValue("18446744073709551615")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.Parameter)]
    public Int64 EthCtrlConfigSchedulerPredecessorOrder
    {
      get
      {
        return (Int64)_EthCtrlConfigSchedulerPredecessorOrder.GetValue();
      }
      set
      {
        _EthCtrlConfigSchedulerPredecessorOrder.SetValue(value);
      }
    }
    private Parameter<Int64> _EthCtrlConfigSchedulerPredecessorOrder;


    /// <summary>
    /// Definition: 1 <para></para>
    /// Choice reference to the scheduler predecessor.
    /// </summary>
    [Category("EthCtrlConfigSchedulerPredecessor")]
    [Description("Choice reference to the scheduler predecessor.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef")]
    [ParameterType(EnumParameterType.CHOICE_REFERENCE)]
    [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [PropertyType(EnumPropertyType.Reference)]
    public System.String EthCtrlConfigSchedulerPredecessorRef
    {
      get
      {
        return (System.String)_EthCtrlConfigSchedulerPredecessorRef.GetValue();
      }
      set
      {
        _EthCtrlConfigSchedulerPredecessorRef.SetValue(value);
      }
    }
    private Parameter<System.String> _EthCtrlConfigSchedulerPredecessorRef;


    public EthCtrlConfigSchedulerPredecessor()
    {
      _init();
    }

    public EthCtrlConfigSchedulerPredecessor(IContainerHome parent, string name) : base(parent, name)
    {
      _init();

    }

    private void _init()
    {
      _EthCtrlConfigSchedulerPredecessorOrder = new Parameter<Int64>(this, "EthCtrlConfigSchedulerPredecessorOrder");

      _EthCtrlConfigSchedulerPredecessorRef = new Parameter<System.String>(this, "EthCtrlConfigSchedulerPredecessorRef");

    }

    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorOrder", EnumPropertyType.Parameter, new string[]{
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder",
      }),
      new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorRef", EnumPropertyType.Reference, new string[]{
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef",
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
