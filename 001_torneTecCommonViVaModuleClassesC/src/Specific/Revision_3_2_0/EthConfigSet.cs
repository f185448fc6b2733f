namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  using System;

  using System.Collections.Generic;

  using System.ComponentModel;

  using torneTec.CmnEcuConfigBaseServices;

  using System.CodeDom.Compiler;

  using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
  
  
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("EthConfigSet")]
  [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
  [UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
  [ShortNameAttribute("EthConfigSet")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Unique)]
  public class EthConfigSet : ContainerBase, Interfaces.IEthConfigSet, IModuleContainer
  {
    
    private Containers<EthCtrlConfig, Interfaces.IEthCtrlConfig> _EthCtrlConfig;
    
    public EthConfigSet()
    {
      this._init();
    }
    
    public EthConfigSet(IContainerHome parent, string name) : 
        base(parent, name)
    {
      this._init();
    }

    [Category("EthCtrlConfig")]
    [Description("Configuration of the individual controller")]
    [UUIDAttribute("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
    [ShortNameAttribute("EthCtrlConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
    [PropertyTypeAttribute(EnumPropertyType.Group)]
    [Browsable(false)]
    public global::torneTec.CmnEcuConfigBaseServices.IContainers<Interfaces.IEthCtrlConfig> EthCtrlConfig
    {
      get
      {
        return this._EthCtrlConfig;
      }
    }
    
    private void _init()
    {
      this._EthCtrlConfig = new Containers<EthCtrlConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEthCtrlConfig>(this, false);
    }
    
    public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return EthConfigSet.propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EthCtrlConfig", EnumPropertyType.Group, new string[] {
                    "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig"})};
    
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(global::System.String name)
    {
      this.SetName(name);
    }
    
    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(global::System.String name)
    {
      return this.CheckSetName(name);
    }
    
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return this.DefinitionReference;
      }
    }
    
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get
      {
        return this.Description;
      }
      set
      {
        this.Description = value;
      }
    }
  }
}
