namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("Rfm")]
  [System.ComponentModel.Description("Configuration of the Rfm (Resource file manager) module.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Rfm")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Rfm")]
  [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
  [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
  public class Rfm : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfm, torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfm_RfmLoadConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfm_RfmSaveConfig
  {
    torneTec.CmnEcuConfigBaseServices.Containers<RfmLoadConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfmLoadConfig> _RfmLoadConfig;
    torneTec.CmnEcuConfigBaseServices.Containers<RfmSaveConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfmSaveConfig> _RfmSaveConfig;

    public Rfm(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager)
    : base(moduleManager)
    {
      NamespaceURI = "http://autosar.org/schema/r4.0";
      SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      RefinedModuleDefinition = "";
      DefinitionReference = "/torneTec_Sim/Rfm";
      this.parameterDefinitionVersion = "3.4.0";
      _RfmLoadConfig = new torneTec.CmnEcuConfigBaseServices.Containers<RfmLoadConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfmLoadConfig>(this, false);
      _RfmSaveConfig = new torneTec.CmnEcuConfigBaseServices.Containers<RfmSaveConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfmSaveConfig>(this, false);
    }
    public override System.Type ImplementedInterface
    {
      get
      {
        return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfm);
      }
    }
    [System.ComponentModel.Category("RfmLoadConfig")]
    [System.ComponentModel.Description("This container contains load memory configurations.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bb05214d-9631-4879-a519-752f7e37bec5")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RfmLoadConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmLoadConfig")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OptionalContainer)]
    [System.ComponentModel.Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfmLoadConfig> RfmLoadConfig
    {
      get
      {
        return _RfmLoadConfig;
      }
    }
    [System.ComponentModel.Category("RfmSaveConfig")]
    [System.ComponentModel.Description("This container contains save memory configurations.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:df7c7882-adf7-45bb-8a3b-7b6205a2117d")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RfmSaveConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmSaveConfig")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OptionalContainer)]
    [System.ComponentModel.Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfmSaveConfig> RfmSaveConfig
    {
      get
      {
        return _RfmSaveConfig;
      }
    }
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return Rfm.propertyInformation;
    }
    static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
    {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
        "RfmLoadConfig",
        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OptionalContainer,
        new string[]
          { "/torneTec_Sim/Rfm/RfmLoadConfig" }),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
        "RfmSaveConfig",
        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OptionalContainer,
        new string[]
          { "/torneTec_Sim/Rfm/RfmSaveConfig" })
    };
  }
}
