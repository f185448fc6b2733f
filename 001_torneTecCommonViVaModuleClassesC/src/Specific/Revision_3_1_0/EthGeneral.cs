namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

  /// <summary>General configuration of Ethernet Driver module</summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.CategoryAttribute("EthGeneral")]
  [System.ComponentModel.DescriptionAttribute("General configuration of Ethernet Driver module")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthGeneral")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Element)]
  public class EthGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, IEthGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer
  {
    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthDevErrorDetect;

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthGetDropCountApi;

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthGetEtherStatsApi;

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthGetTxErrorCounterValuesApi;

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthGetTxStatsApi;

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthGlobalTimeSupport;

    private torneTec.CmnEcuConfigBaseServices.Parameter<EnumEthIfARVersion> _EthIfARVersion;

    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EthIndex;

    private torneTec.CmnEcuConfigBaseServices.Parameter<double> _EthMainFunctionPeriod;

    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EthMaxCtrlsSupported;

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthUpdatePhysAddrFilter;

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EthVersionInfoApi;

    private torneTec.CmnEcuConfigBaseServices.Container<EthCtrlOffloading> _EthCtrlOffloading;

    /// <summary>Switches the development error detection and notification on or off.</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
    [System.ComponentModel.DefaultValueAttribute("false")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public bool EthDevErrorDetect
    {
      get
      {
        return this._EthDevErrorDetect.GetValue();
      }
      set
      {
        this._EthDevErrorDetect.SetValue(value);
      }
    }

    /// <summary>Enables / Disables Eth_GetCounterValues API.</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables / Disables Eth_GetCounterValues API.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public bool EthGetDropCountApi
    {
      get
      {
        return this._EthGetDropCountApi.GetValue();
      }
      set
      {
        this._EthGetDropCountApi.SetValue(value);
      }
    }

    /// <summary>Enables / Disables Eth_GetEtherStats API.</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables / Disables Eth_GetEtherStats API.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public bool EthGetEtherStatsApi
    {
      get
      {
        return this._EthGetEtherStatsApi.GetValue();
      }
      set
      {
        this._EthGetEtherStatsApi.SetValue(value);
      }
    }

    /// <summary>Enables/Disables Eth_GetTxErrorCounterValues API.</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables/Disables Eth_GetTxErrorCounterValues API.")]
    [System.ComponentModel.DefaultValueAttribute("false")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public bool EthGetTxErrorCounterValuesApi
    {
      get
      {
        return this._EthGetTxErrorCounterValuesApi.GetValue();
      }
      set
      {
        this._EthGetTxErrorCounterValuesApi.SetValue(value);
      }
    }

    /// <summary>Enables/Disables Eth_GetTxStats API.</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables/Disables Eth_GetTxStats API.")]
    [System.ComponentModel.DefaultValueAttribute("false")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public bool EthGetTxStatsApi
    {
      get
      {
        return this._EthGetTxStatsApi.GetValue();
      }
      set
      {
        this._EthGetTxStatsApi.SetValue(value);
      }
    }

    /// <summary>Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronization over Ethernet.</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables/Disables the GlobalTime APIs used amongst others by Global Time Syn" +
        "chronization over Ethernet.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public bool EthGlobalTimeSupport
    {
      get
      {
        return this._EthGlobalTimeSupport.GetValue();
      }
      set
      {
        this._EthGlobalTimeSupport.SetValue(value);
      }
    }

    /// <summary>Defines the Autosar Version of the EthIf module above this Eth Driver Module</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Defines the Autosar Version of the EthIf module above this Eth Driver Module")]
    [System.ComponentModel.DefaultValueAttribute("AR4_3")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIfARVersion")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.enumeration)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public EnumEthIfARVersion EthIfARVersion
    {
      get
      {
        return this._EthIfARVersion.GetValue();
      }
      set
      {
        this._EthIfARVersion.SetValue(value);
      }
    }

    /// <summary>Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is pre" +
        "sent it shall have the Id 0.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIndex")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.integer)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public long EthIndex
    {
      get
      {
        return this._EthIndex.GetValue();
      }
      set
      {
        this._EthIndex.SetValue(value);
      }
    }

    /// <summary>Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver does not require this information but the BSW scheduler.</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Specifies the period of main function Eth_MainFunction in seconds. Ethernet drive" +
        "r does not require this information but the BSW scheduler.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.floating)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public double EthMainFunctionPeriod
    {
      get
      {
        return this._EthMainFunctionPeriod.GetValue();
      }
      set
      {
        this._EthMainFunctionPeriod.SetValue(value);
      }
    }

    /// <summary>Limits the total number of supported controllers.</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Limits the total number of supported controllers.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.integer)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public long EthMaxCtrlsSupported
    {
      get
      {
        return this._EthMaxCtrlsSupported.GetValue();
      }
      set
      {
        this._EthMaxCtrlsSupported.SetValue(value);
      }
    }

    /// <summary>Enables/Disables optional API Eth_UpdatePhysAddrFilter.</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables/Disables optional API Eth_UpdatePhysAddrFilter.")]
    [System.ComponentModel.DefaultValueAttribute("false")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public bool EthUpdatePhysAddrFilter
    {
      get
      {
        return this._EthUpdatePhysAddrFilter.GetValue();
      }
      set
      {
        this._EthUpdatePhysAddrFilter.SetValue(value);
      }
    }

    /// <summary>Enables / Disables version info API</summary>
    [System.ComponentModel.CategoryAttribute("EthGeneral")]
    [System.ComponentModel.DescriptionAttribute("Enables / Disables version info API")]
    [System.ComponentModel.DefaultValueAttribute("false")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
    public bool EthVersionInfoApi
    {
      get
      {
        return this._EthVersionInfoApi.GetValue();
      }
      set
      {
        this._EthVersionInfoApi.SetValue(value);
      }
    }

    /// <summary>Configuration of hardware offloading features.</summary>
    [System.ComponentModel.CategoryAttribute("EthCtrlOffloading")]
    [System.ComponentModel.DescriptionAttribute("Configuration of hardware offloading features.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlOffloading")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NonDeactivatable)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public IEthCtrlOffloading EthCtrlOffloading
    {
      get
      {
        return this._EthCtrlOffloading.Item;
      }
    }

    ///<summary>Creates a new instance of EthGeneral.</summary>
    public EthGeneral()
    {
      this._init();
    }

    ///<summary>Creates a new instance of EthGeneral.</summary>
    ///<param name="parent">The parent of this element.</param>
    ///<param name="name">The name of this element.</param>
    public EthGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
      : base(parent, name)
    {
      this._init();
    }

    private void _init()
    {
      this._EthDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthDevErrorDetect");
      this._EthDevErrorDetect.SetValue(false);
      this._EthGetDropCountApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthGetDropCountApi");
      this._EthGetEtherStatsApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthGetEtherStatsApi");
      this._EthGetTxErrorCounterValuesApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthGetTxErrorCounterValuesApi");
      this._EthGetTxErrorCounterValuesApi.SetValue(false);
      this._EthGetTxStatsApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthGetTxStatsApi");
      this._EthGetTxStatsApi.SetValue(false);
      this._EthGlobalTimeSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthGlobalTimeSupport");
      this._EthIfARVersion = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumEthIfARVersion>(this, "EthIfARVersion");
      this._EthIfARVersion.SetValue(EnumEthIfARVersion.AR4_3);
      this._EthIndex = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EthIndex");
      this._EthMainFunctionPeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "EthMainFunctionPeriod");
      this._EthMaxCtrlsSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EthMaxCtrlsSupported");
      this._EthUpdatePhysAddrFilter = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthUpdatePhysAddrFilter");
      this._EthUpdatePhysAddrFilter.SetValue(false);
      this._EthVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EthVersionInfoApi");
      this._EthVersionInfoApi.SetValue(false);
      this._EthCtrlOffloading = new torneTec.CmnEcuConfigBaseServices.Container<EthCtrlOffloading>(this);
    }

    /// <summary>Gets all properties of this container.</summary>
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return EthGeneral.propertyInformation;
    }

    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthGetDropCountApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthGetEtherStatsApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthGetTxErrorCounterValuesApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthGetTxStatsApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthGlobalTimeSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthIfARVersion", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthIfARVersion"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthIndex"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthMainFunctionPeriod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthMaxCtrlsSupported", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthUpdatePhysAddrFilter", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlOffloading", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NonDeactivatable, new string[] {
                        "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading"})};
    #region ContainerBase-called methods

    /// <summary>Sets the name.</summary>
    /// <remarks>This method is for internal use only, it is called from the ContainerBase class.</remarks>
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    /// <summary>Checks the name before setting it.</summary>
    /// <remarks>This method is for internal use only, it is called from the ContainerBase class.</remarks>
    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>Gets the definition reference.</summary>
    /// <remarks>This method is for internal use only, it is called from the ContainerBase class.</remarks>
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    /// <summary>Gets or sets the description.</summary>
    /// <remarks>This method is for internal use only, it is called from the ContainerBase class.</remarks>
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    #endregion ContainerBase-called methods
  }
}
