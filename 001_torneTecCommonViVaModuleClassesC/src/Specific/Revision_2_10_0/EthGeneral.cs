namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleClasses.Classes;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
  using System;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  
  
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
  [ShortNameAttribute("EthGeneral")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.CONTAINER)]
  [System.ComponentModel.CategoryAttribute("EthGeneral")]
  [System.ComponentModel.DescriptionAttribute("General configuration of Ethernet Driver module")]
  public class EthGeneral : ContainerBase, IEthGeneral, IModuleContainer
  {
    
    private Parameter<System.Boolean> _EthDevErrorDetect;
    
    private Parameter<System.Boolean> _EthGetDropCountApi;
    
    private Parameter<System.Boolean> _EthGetEtherStatsApi;
    
    private Parameter<System.Boolean> _EthGetTxErrorCounterValuesApi;
    
    private Parameter<System.Boolean> _EthGetTxStatsApi;
    
    private Parameter<System.Boolean> _EthGlobalTimeSupport;
    
    private Parameter<EnumEthIfARVersion> _EthIfARVersion;
    
    private Parameter<System.Int64> _EthIndex;
    
    private Parameter<System.Double> _EthMainFunctionPeriod;
    
    private Parameter<System.Int64> _EthMaxCtrlsSupported;
    
    private Parameter<System.Boolean> _EthUpdatePhysAddrFilter;
    
    private Parameter<System.Boolean> _EthVersionInfoApi;
    
    private Container<EthCtrlOffloading> _EthCtrlOffloading;

    public EthGeneral()
    {
      _init();
    }

    public EthGeneral(IContainerHome parent, string name) :
      base(parent, name)
    {
      _init();
    }

    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
    [System.ComponentModel.DefaultValueAttribute("false")]
    public System.Boolean EthDevErrorDetect
    {
      get
      {
        return _EthDevErrorDetect.GetValue();
      }
      set
      {
        _EthDevErrorDetect.SetValue(value);
      }
    }

    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables / Disables Eth_GetCounterValues API.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    public System.Boolean EthGetDropCountApi
    {
      get
      {
        return _EthGetDropCountApi.GetValue();
      }
      set
      {
        _EthGetDropCountApi.SetValue(value);
      }
    }

    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables / Disables Eth_GetEtherStats API.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    public System.Boolean EthGetEtherStatsApi
    {
      get
      {
        return _EthGetEtherStatsApi.GetValue();
      }
      set
      {
        _EthGetEtherStatsApi.SetValue(value);
      }
    }

    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables/Disables Eth_GetTxErrorCounterValues API.")]
    [System.ComponentModel.DefaultValueAttribute("false")]
    public System.Boolean EthGetTxErrorCounterValuesApi
    {
      get
      {
        return _EthGetTxErrorCounterValuesApi.GetValue();
      }
      set
      {
        _EthGetTxErrorCounterValuesApi.SetValue(value);
      }
    }

    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables/Disables Eth_GetTxStats API.")]
    [System.ComponentModel.DefaultValueAttribute("false")]
    public System.Boolean EthGetTxStatsApi
    {
      get
      {
        return _EthGetTxStatsApi.GetValue();
      }
      set
      {
        _EthGetTxStatsApi.SetValue(value);
      }
    }

    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronizatio" +
        "n over Ethernet.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    public System.Boolean EthGlobalTimeSupport
    {
      get
      {
        return _EthGlobalTimeSupport.GetValue();
      }
      set
      {
        _EthGlobalTimeSupport.SetValue(value);
      }
    }

    [OriginAttribute("DSPACESIM_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIfARVersion")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Defines the Autosar Version of the EthIf module above this Eth Driver Module")]
    [System.ComponentModel.DefaultValueAttribute("AR4_3")]
    public EnumEthIfARVersion EthIfARVersion
    {
      get
      {
        return _EthIfARVersion.GetValue();
      }
      set
      {
        _EthIfARVersion.SetValue(value);
      }
    }

    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIndex")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("255")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it " +
        "shall have the Id 0.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    public System.Int64 EthIndex
    {
      get
      {
        return _EthIndex.GetValue();
      }
      set
      {
        _EthIndex.SetValue(value);
      }
    }

    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod")]
    [MinValueAttribute("0")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.FLOAT)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver d" +
        "oes not require this information but the BSW scheduler.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    public System.Double EthMainFunctionPeriod
    {
      get
      {
        return _EthMainFunctionPeriod.GetValue();
      }
      set
      {
        _EthMainFunctionPeriod.SetValue(value);
      }
    }

    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported")]
    [MinValueAttribute("1")]
    [MaxValueAttribute("255")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Limits the total number of supported controllers.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    public System.Int64 EthMaxCtrlsSupported
    {
      get
      {
        return _EthMaxCtrlsSupported.GetValue();
      }
      set
      {
        _EthMaxCtrlsSupported.SetValue(value);
      }
    }

    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables/Disables optional API Eth_UpdatePhysAddrFilter.")]
    [System.ComponentModel.DefaultValueAttribute("false")]
    public System.Boolean EthUpdatePhysAddrFilter
    {
      get
      {
        return _EthUpdatePhysAddrFilter.GetValue();
      }
      set
      {
        _EthUpdatePhysAddrFilter.SetValue(value);
      }
    }

    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(EnumPropertyType.NODEF)]
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables / Disables version info API")]
    [System.ComponentModel.DefaultValueAttribute("false")]
    public System.Boolean EthVersionInfoApi
    {
      get
      {
        return _EthVersionInfoApi.GetValue();
      }
      set
      {
        _EthVersionInfoApi.SetValue(value);
      }
    }

    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [UUIDAttribute("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
    [ShortNameAttribute("EthCtrlOffloading")]
    [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
    [System.ComponentModel.CategoryAttribute("EthCtrlOffloading")]
    [System.ComponentModel.DescriptionAttribute("Configuration of hardware offloading features.")]
    public IEthCtrlOffloading EthCtrlOffloading
    {
      get
      {
        return _EthCtrlOffloading.Item;
      }
    }

    private void _init()
    {
      _EthDevErrorDetect = new Parameter<System.Boolean>(this, "EthDevErrorDetect");
      _EthDevErrorDetect.SetValue(false);
      _EthGetDropCountApi = new Parameter<System.Boolean>(this, "EthGetDropCountApi");
      _EthGetEtherStatsApi = new Parameter<System.Boolean>(this, "EthGetEtherStatsApi");
      _EthGetTxErrorCounterValuesApi = new Parameter<System.Boolean>(this, "EthGetTxErrorCounterValuesApi");
      _EthGetTxErrorCounterValuesApi.SetValue(false);
      _EthGetTxStatsApi = new Parameter<System.Boolean>(this, "EthGetTxStatsApi");
      _EthGetTxStatsApi.SetValue(false);
      _EthGlobalTimeSupport = new Parameter<System.Boolean>(this, "EthGlobalTimeSupport");
      _EthIfARVersion = new Parameter<EnumEthIfARVersion>(this, "EthIfARVersion");
      _EthIfARVersion.SetValue(EnumEthIfARVersion.AR4_3);
      _EthIndex = new Parameter<System.Int64>(this, "EthIndex");
      _EthMainFunctionPeriod = new Parameter<System.Double>(this, "EthMainFunctionPeriod");
      _EthMaxCtrlsSupported = new Parameter<System.Int64>(this, "EthMaxCtrlsSupported");
      _EthUpdatePhysAddrFilter = new Parameter<System.Boolean>(this, "EthUpdatePhysAddrFilter");
      _EthUpdatePhysAddrFilter.SetValue(false);
      _EthVersionInfoApi = new Parameter<System.Boolean>(this, "EthVersionInfoApi");
      _EthVersionInfoApi.SetValue(false);
      _EthCtrlOffloading = new Container<EthCtrlOffloading>(this);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EthDevErrorDetect", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect"}),
            new ContainerPropertyInformation("EthGetDropCountApi", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi"}),
            new ContainerPropertyInformation("EthGetEtherStatsApi", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi"}),
            new ContainerPropertyInformation("EthGetTxErrorCounterValuesApi", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi"}),
            new ContainerPropertyInformation("EthGetTxStatsApi", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi"}),
            new ContainerPropertyInformation("EthGlobalTimeSupport", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport"}),
            new ContainerPropertyInformation("EthIfARVersion", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthIfARVersion"}),
            new ContainerPropertyInformation("EthIndex", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthIndex"}),
            new ContainerPropertyInformation("EthMainFunctionPeriod", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod"}),
            new ContainerPropertyInformation("EthMaxCtrlsSupported", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported"}),
            new ContainerPropertyInformation("EthUpdatePhysAddrFilter", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter"}),
            new ContainerPropertyInformation("EthVersionInfoApi", EnumPropertyType.NODEF, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi"}),
            new ContainerPropertyInformation("EthCtrlOffloading", EnumPropertyType.CONTAINER, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading"})};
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
