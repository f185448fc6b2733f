using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  /// <summary>
  /// Defines an ordered list of predecessors for this scheduler.
  /// </summary>
  [Category("EthCtrlConfigSchedulerPredecessor")]
  [Description("Defines an ordered list of predecessors for this scheduler.")]
  [UUID("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
  [ShortName("EthCtrlConfigSchedulerPredecessor")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
  [Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Instance)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class EthCtrlConfigSchedulerPredecessor : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEthCtrlConfigSchedulerPredecessor
  {
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _EthCtrlConfigSchedulerPredecessorOrder;
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _EthCtrlConfigSchedulerPredecessorRef;
    public EthCtrlConfigSchedulerPredecessor()
      : base()
    {
      _init();
    } // ctor()
    
    public EthCtrlConfigSchedulerPredecessor(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    } // ctor(…)
    
    /// <summary>
    /// Defines the order of the scheduler predecessors.
    /// </summary>
    [Category("EthCtrlConfigSchedulerPredecessor")]
    [Description("Defines the order of the scheduler predecessors.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder")]
    [MinValue("0")]
    [MaxValue("18446744073709551615")]
    [SymbolicNameValue(false)]
    [ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
    public System.Int64 EthCtrlConfigSchedulerPredecessorOrder
    {
      get { return _EthCtrlConfigSchedulerPredecessorOrder.GetValue(); }
      set { _EthCtrlConfigSchedulerPredecessorOrder.SetValue(value); }
    }
    
    /// <summary>
    /// Choice reference to the scheduler predecessor.
    /// </summary>
    [Category("EthCtrlConfigSchedulerPredecessor")]
    [Description("Choice reference to the scheduler predecessor.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef")]
    [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ChoiceReference)]
    [PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
    public System.String EthCtrlConfigSchedulerPredecessorRef
    {
      get { return _EthCtrlConfigSchedulerPredecessorRef.GetValue(); }
      set { _EthCtrlConfigSchedulerPredecessorRef.SetValue(value); }
    }
    
    private void _init()
    {
      _EthCtrlConfigSchedulerPredecessorOrder = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "EthCtrlConfigSchedulerPredecessorOrder");
      _EthCtrlConfigSchedulerPredecessorRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "EthCtrlConfigSchedulerPredecessorRef");
    } // void _init()
    
    public override IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    } // IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    
    private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorOrder", EnumPropertyType.Value, new string[] {
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder"}), new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorRef", EnumPropertyType.Reference, new string[] {
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef"})
    };
    
    #region interface IModuleContainer
    
    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    } // void IModuleContainer.SetName(String name)
    
    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    } // bool IModuleContainer.CheckSetName(String name)
    
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get { return base.DefinitionReference; }
    }
    
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get { return base.Description; }
      set { base.Description = value; }
    }
    
    #endregion // IModuleContainer
  } // class EthCtrlConfigSchedulerPredecessor
} // namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
