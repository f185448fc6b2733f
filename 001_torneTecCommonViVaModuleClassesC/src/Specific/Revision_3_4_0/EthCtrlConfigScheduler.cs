using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  /// <summary>
  /// Represents a Scheduler on the egress side.
  /// </summary>
  [Category("EthCtrlConfigScheduler")]
  [Description("Represents a Scheduler on the egress side.")]
  [UUID("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
  [ShortName("EthCtrlConfigScheduler")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
  [Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Instance)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class EthCtrlConfigScheduler : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEthCtrlConfigScheduler
  {
    private global::torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigSchedulerPredecessor, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEthCtrlConfigSchedulerPredecessor> _EthCtrlConfigSchedulerPredecessor;
    public EthCtrlConfigScheduler()
      : base()
    {
      _init();
    } // ctor()
    
    public EthCtrlConfigScheduler(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    } // ctor(…)
    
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
    [PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
    [Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor
    {
      get { return _EthCtrlConfigSchedulerPredecessor; }
    }
    
    private void _init()
    {
      _EthCtrlConfigSchedulerPredecessor = new global::torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigSchedulerPredecessor, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEthCtrlConfigSchedulerPredecessor>(this, false);
    } // void _init()
    
    public override IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    } // IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    
    private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessor", EnumPropertyType.Container, new string[] {
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor"})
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
  } // class EthCtrlConfigScheduler
} // namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
