namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("RfmSaveConfig")]
  [System.ComponentModel.Description("This container contains save memory configurations.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:df7c7882-adf7-45bb-8a3b-7b6205a2117d")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RfmSaveConfig")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmSaveConfig")]
  [System.ComponentModel.Browsable(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.PreCompileTimePostBuildLoadable)]
  public class RfmSaveConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRfmSaveConfig, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
  {
    torneTec.CmnEcuConfigBaseServices.Parameter<string> _RfmResourceFileName;
    torneTec.CmnEcuConfigBaseServices.Parameter<string> _RfmMemoryModuleRef;

    public RfmSaveConfig()
    {
      _init();
    }
    public RfmSaveConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
    : base(parent, name)
    {
      _init();
    }
    [System.ComponentModel.Category("RfmSaveConfig")]
    [System.ComponentModel.Description("The name of the resource file.")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmSaveConfig/RfmResourceFileName")]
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
    [System.ComponentModel.Category("RfmSaveConfig")]
    [System.ComponentModel.Description("Reference to the memory module. ")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("torneTec")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmSaveConfig/RfmMemoryModuleRef")]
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
      return RfmSaveConfig.propertyInformation;
    }
    static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
    {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
        "RfmResourceFileName",
        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FixedValue,
        new string[]
          { "/torneTec_Sim/Rfm/RfmSaveConfig/RfmResourceFileName" }),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
        "RfmMemoryModuleRef",
        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.RequiredParameter,
        new string[]
          { "/torneTec_Sim/Rfm/RfmSaveConfig/RfmMemoryModuleRef" })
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
