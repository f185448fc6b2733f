namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("RfmLoadConfig")]
  [System.ComponentModel.Description("This container contains load memory configurations.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bb05214d-9631-4879-a519-752f7e37bec5")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RfmLoadConfig")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmLoadConfig")]
  [System.ComponentModel.Browsable(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.PreCompileTimePostBuildLoadable)]
  public class RfmLoadConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfmLoadConfig, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
  {
    torneTec.CmnEcuConfigBaseServices.Parameter<string> _RfmResourceFileName;
    torneTec.CmnEcuConfigBaseServices.Parameter<string> _RfmMemoryModuleRef;

    public RfmLoadConfig()
    {
      _init();
    }
    public RfmLoadConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
    : base(parent, name)
    {
      _init();
    }
    [System.ComponentModel.Category("RfmLoadConfig")]
    [System.ComponentModel.Description("The name of the resource file.")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmLoadConfig/RfmResourceFileName")]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.@class)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FixedValue)]
    public System.String RfmResourceFileName
    {
      get
      {
        return _RfmResourceFileName.GetValue();
      }
      set
      {
        _RfmResourceFileName.SetValue(value);
      }
    }
    [System.ComponentModel.Category("RfmLoadConfig")]
    [System.ComponentModel.Description("Reference to the memory module. ")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("torneTec")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmLoadConfig/RfmMemoryModuleRef")]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.AbsoluteNumref)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.RequiredParameter)]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Eep/EepGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Fls/FlsGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/NvM/NvMCommon", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/SpiDev25x/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public System.String RfmMemoryModuleRef
    {
      get
      {
        return _RfmMemoryModuleRef.GetValue();
      }
      set
      {
        _RfmMemoryModuleRef.SetValue(value);
      }
    }
    void _init()
    {
      _RfmResourceFileName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "RfmResourceFileName");
      _RfmMemoryModuleRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "RfmMemoryModuleRef");
    }
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return RfmLoadConfig.propertyInformation;
    }
    static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
    {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
        "RfmResourceFileName",
        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FixedValue,
        new string[]
          { "/torneTec_Sim/Rfm/RfmLoadConfig/RfmResourceFileName" }),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
        "RfmMemoryModuleRef",
        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.RequiredParameter,
        new string[]
          { "/torneTec_Sim/Rfm/RfmLoadConfig/RfmMemoryModuleRef" })
    };
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
    {
      base.SetName(name);
    }
    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
    {
      return base.CheckSetName(name);
    }
    System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }
    System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
