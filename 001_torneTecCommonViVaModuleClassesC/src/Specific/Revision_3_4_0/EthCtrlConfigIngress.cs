using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  /// <summary>
  /// Configuration of one Ethernet controler ingress behavior.
  /// </summary>
  [Category("EthCtrlConfigIngress")]
  [Description("Configuration of one Ethernet controler ingress behavior.")]
  [UUID("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
  [ShortName("EthCtrlConfigIngress")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
  [Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Instance)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class EthCtrlConfigIngress : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEthCtrlConfigIngress
  {
    private global::torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigIngressFifo, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEthCtrlConfigIngressFifo> _EthCtrlConfigIngressFifo;
    public EthCtrlConfigIngress()
      : base()
    {
      _init();
    } // ctor()
    
    public EthCtrlConfigIngress(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    } // ctor(…)
    
    /// <summary>
    /// Represents a Fifo at the ingress side.
    /// </summary>
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Represents a Fifo at the ingress side.")]
    [UUID("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
    [ShortName("EthCtrlConfigIngressFifo")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
    [PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
    [Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo
    {
      get { return _EthCtrlConfigIngressFifo; }
    }
    
    private void _init()
    {
      _EthCtrlConfigIngressFifo = new global::torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigIngressFifo, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEthCtrlConfigIngressFifo>(this, false);
    } // void _init()
    
    public override IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    } // IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    
    private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation("EthCtrlConfigIngressFifo", EnumPropertyType.Container, new string[] {
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo"})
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
  } // class EthCtrlConfigIngress
} // namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
