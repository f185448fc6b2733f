using System;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Reflection;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("Adc")]
  [DescriptionAttribute("Configuration of the Adc (Analog Digital Conversion) module.")]
  [UUIDAttribute("DSECUC:bb9c64b8-7f88-44ce-9ba7-2d43e578a811")]
  [ShortNameAttribute("Adc")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Adc")]
  [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
  [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
  public class Adc : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdc, IAdc_AdcConfigSet, IAdc_AdcGeneral, IAdc_AdcPublishedInformation
  {
    private Container<AdcConfigSet> _AdcConfigSet;
    private Container<AdcGeneral> _AdcGeneral;
    private Container<AdcPublishedInformation> _AdcPublishedInformation;
    public Adc(ModuleManager moduleManager) : 
        base(moduleManager)
    {
      this.NamespaceURI = "http://autosar.org/schema/r4.0";
      this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Adc";
      this.DefinitionReference = "/torneTec_Sim/Adc";
      this.parameterDefinitionVersion = "3.4.0";
      this._AdcConfigSet = new Container<AdcConfigSet>(this);
      this._AdcGeneral = new Container<AdcGeneral>(this);
      this._AdcPublishedInformation = new Container<AdcPublishedInformation>(this);
    }
    public override System.Type ImplementedInterface
    {
      get
      {
        return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdc);
      }
    }

    [CategoryAttribute("AdcConfigSet")]
    [DescriptionAttribute("This container contains the configuration parameters and sub containers of th" +
    "e AUTOSAR Adc module.")]
    [UUIDAttribute("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
    [ShortNameAttribute("AdcConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet")]
    [PropertyTypeAttribute(EnumPropertyType.PropertyNode)]
    [Browsable(false)]
    public IAdcConfigSet AdcConfigSet
    {
      get
      {
        return _AdcConfigSet.Item;
      }
    }
    [CategoryAttribute("AdcGeneral")]
    [DescriptionAttribute("General configuration (parameters) of the ADC Driver software module.")]
    [UUIDAttribute("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
    [ShortNameAttribute("AdcGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral")]
    [PropertyTypeAttribute(EnumPropertyType.PropertyNode)]
    [Browsable(false)]
    public IAdcGeneral AdcGeneral
    {
      get
      {
        return _AdcGeneral.Item;
      }
    }
    [CategoryAttribute("AdcPublishedInformation")]
    [DescriptionAttribute("Additional published parameters not covered by Common Published Information." +
    " Note that these parameters have PUBLISHED-INFORMATION configuration class setti" +
    "ng, since they are published information.")]
    [UUIDAttribute("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
    [ShortNameAttribute("AdcPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation")]
    [PropertyTypeAttribute(EnumPropertyType.PropertyNode)]
    [Browsable(false)]
    public IAdcPublishedInformation AdcPublishedInformation
    {
      get
      {
        return _AdcPublishedInformation.Item;
      }
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
        new ContainerPropertyInformation("AdcConfigSet", EnumPropertyType.PropertyNode, new string[] {
                    "/torneTec_Sim/Adc/AdcConfigSet"}),
        new ContainerPropertyInformation("AdcGeneral", EnumPropertyType.PropertyNode, new string[] {
                    "/torneTec_Sim/Adc/AdcGeneral"}),
        new ContainerPropertyInformation("AdcPublishedInformation", EnumPropertyType.PropertyNode, new string[] {
                    "/torneTec_Sim/Adc/AdcPublishedInformation"})};
  }
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("AdcConfigSet")]
  [DescriptionAttribute("This container contains the configuration parameters and sub containers of th" +
  "e AUTOSAR Adc module.")]
  [UUIDAttribute("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
  [ShortNameAttribute("AdcConfigSet")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.PreConfiguration)]
  public class AdcConfigSet : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdcConfigSet, IModuleContainer
  {
    private Containers<AdcHwUnit, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IAdcHwUnit> _AdcHwUnit;

    public AdcConfigSet()
    {
      _init();
    }
    public AdcConfigSet(IContainerHome parent, string name) : 
        base(parent, name)
    {
      _init();
    }
    [CategoryAttribute("AdcHwUnit")]
    [DescriptionAttribute("This container contains the Driver configuration (parameters) depending on gr" +
    "ouping of channels")]
    [UUIDAttribute("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
    [ShortNameAttribute("AdcHwUnit")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
    [PropertyTypeAttribute(EnumPropertyType.PropertyNode)]
    [Browsable(false)]
    public IContainers<IAdcHwUnit> AdcHwUnit
    {
      get
      {
        return _AdcHwUnit;
      }
    }
    private void _init()
    {
      this._AdcHwUnit = new Containers<AdcHwUnit, IAdcHwUnit>(this, false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
        new ContainerPropertyInformation("AdcHwUnit", EnumPropertyType.PropertyNode, new string[] {
                    "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit"})};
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
  }
}
