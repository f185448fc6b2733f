namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  using System;

  using System.Collections.Generic;

  using System.ComponentModel;

  using torneTec.CmnEcuConfigBaseServices;

  using System.CodeDom.Compiler;

  using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
  
  
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("Eth")]
  [Description("Configuration of the Eth (Ethernet Driver) module.")]
  [UUIDAttribute("DSECUC:524cd497-75bb-41ac-a9ad-88fb3011c2fe")]
  [ShortNameAttribute("Eth")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Eth")]
  [SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
  [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
  [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
  public class Eth : Module, Interfaces.IEth
  {
    
    private Container<EthConfigSet> _EthConfigSet;
    
    private Container<EthGeneral> _EthGeneral;
    
    public Eth(ModuleManager moduleManager) : 
        base(moduleManager)
    {
      this.NamespaceURI = "http://autosar.org/schema/r4.0";
      this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eth";
      this.DefinitionReference = "/torneTec_Sim/Eth";
      this.parameterDefinitionVersion = "3.2.0";
      this._EthConfigSet = new Container<EthConfigSet>(this);
      this._EthGeneral = new Container<EthGeneral>(this);
    }

    public override global::System.Type ImplementedInterface
    {
      get
      {
        return typeof(Interfaces.IEth);
      }
    }

    [Category("EthConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
    [UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
    [ShortNameAttribute("EthConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet")]
    [PropertyTypeAttribute(EnumPropertyType.Group)]
    [Browsable(false)]
    public Interfaces.IEthConfigSet EthConfigSet
    {
      get
      {
        return this._EthConfigSet.Item;
      }
    }
    
    [Category("EthGeneral")]
    [Description("General configuration of Ethernet Driver module")]
    [UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
    [ShortNameAttribute("EthGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral")]
    [PropertyTypeAttribute(EnumPropertyType.Group)]
    [Browsable(false)]
    public Interfaces.IEthGeneral EthGeneral
    {
      get
      {
        return this._EthGeneral.Item;
      }
    }
    
    public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return Eth.propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EthConfigSet", EnumPropertyType.Group, new string[] {
                    "/torneTec_Sim/Eth/EthConfigSet"}),
            new ContainerPropertyInformation("EthGeneral", EnumPropertyType.Group, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral"})};
  }
}
