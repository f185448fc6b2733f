#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  using System.ComponentModel;
  using System.Collections.Generic;
  using System.Linq;
  /// <summary>
  /// This container contains the configuration (parameters) of the MCU driver.
  /// </summary>
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuGeneralConfiguration")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("McuGeneralConfiguration")]
  [Description("This container contains the configuration (parameters) of the MCU driver.")]
  [global::System.ComponentModel.Browsable(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.IDENTIFIABLE)]
  public class McuGeneralConfiguration : torneTec.CmnEcuConfigBaseServices.ContainerBase, 
    torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IMcuGeneralConfiguration
  {
    
    public McuGeneralConfiguration()
    {
      _init();
    }
    public McuGeneralConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }
    /// <summary>
    /// Switches the development error detection and notification on or off.
    /// </summary>
    [Category("McuGeneralConfiguration")]
    [Description("Switches the development error detection and notification on or off.")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER)]
    [DefaultValue("false")]
    public bool McuDevErrorDetect
    {
      get
      {
        return _McuDevErrorDetect.GetValue();
      }
      set
      {
        _McuDevErrorDetect.SetValue(value);
      }
    }
    /// <summary>
    /// Pre-processor switch to enable/disable the API Mcu_GetRamState.
    /// </summary>
    [Category("McuGeneralConfiguration")]
    [Description("Pre-processor switch to enable/disable the API Mcu_GetRamState.")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER)]
    [DefaultValue("")]
    public bool McuGetRamStateApi
    {
      get
      {
        return _McuGetRamStateApi.GetValue();
      }
      set
      {
        _McuGetRamStateApi.SetValue(value);
      }
    }
    /// <summary>
    /// If this parameter is set to FALSE, the clock initialization has to be disabled from the MCU driver.
    /// This concept applies when there are some write once clock registers and a bootloader is present. If
    /// this parameter is set to TRUE, the MCU driver is responsible of the clock initialization.
    /// </summary>
    [Category("McuGeneralConfiguration")]
    [Description("If this parameter is set to FALSE, the clock initialization has to be disabled from the MCU driver. This concept applies when there are some write once clock registers and a bootloader is present. If this parameter is set to TRUE, the MCU driver is responsible of the clock initialization.")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER)]
    [DefaultValue("true")]
    public bool McuInitClock
    {
      get
      {
        return _McuInitClock.GetValue();
      }
      set
      {
        _McuInitClock.SetValue(value);
      }
    }
    /// <summary>
    /// This parameter shall be set True, if the H/W does not have a PLL or the PLL circuitry is enabled
    /// after the power on without S/W intervention. In this case MCU_DistributePllClock has to be disabled
    /// and  MCU_GetPllStatus has to return MCU_PLL_STATUS_UNDEFINED. Otherwise this parameters has to be
    /// set False
    /// </summary>
    [Category("McuGeneralConfiguration")]
    [Description("This parameter shall be set True, if the H/W does not have a PLL or the PLL circuitry is enabled after the power on without S/W intervention. In this case MCU_DistributePllClock has to be disabled and  MCU_GetPllStatus has to return MCU_PLL_STATUS_UNDEFINED. Otherwise this parameters has to be set False")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER)]
    [DefaultValue("true")]
    public bool McuNoPll
    {
      get
      {
        return _McuNoPll.GetValue();
      }
      set
      {
        _McuNoPll.SetValue(value);
      }
    }
    /// <summary>
    /// Pre-processor switch to enable / disable the use of the function Mcu_PerformReset()
    /// </summary>
    [Category("McuGeneralConfiguration")]
    [Description("Pre-processor switch to enable / disable the use of the function Mcu_PerformReset()")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER)]
    [DefaultValue("")]
    public bool McuPerformResetApi
    {
      get
      {
        return _McuPerformResetApi.GetValue();
      }
      set
      {
        _McuPerformResetApi.SetValue(value);
      }
    }
    /// <summary>
    /// Pre-processor switch to enable / disable the API to read out the modules version information.
    /// </summary>
    [Category("McuGeneralConfiguration")]
    [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER)]
    [DefaultValue("false")]
    public bool McuVersionInfoApi
    {
      get
      {
        return _McuVersionInfoApi.GetValue();
      }
      set
      {
        _McuVersionInfoApi.SetValue(value);
      }
    }
    private void _init()
    {
      _McuDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "McuDevErrorDetect");
      _McuDevErrorDetect.SetValue(false);
      _McuGetRamStateApi = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "McuGetRamStateApi");
      _McuInitClock = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "McuInitClock");
      _McuInitClock.SetValue(true);
      _McuNoPll = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "McuNoPll");
      _McuNoPll.SetValue(true);
      _McuPerformResetApi = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "McuPerformResetApi");
      _McuVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "McuVersionInfoApi");
      _McuVersionInfoApi.SetValue(false);
    }
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _McuDevErrorDetect;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _McuGetRamStateApi;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _McuInitClock;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _McuNoPll;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _McuPerformResetApi;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _McuVersionInfoApi;
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
      {
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER, new string[]{"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuGetRamStateApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER, new string[]{"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuInitClock", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER, new string[]{"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuNoPll", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER, new string[]{"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuPerformResetApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER, new string[]{"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER, new string[]{"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi"}),
      };
    /// <summary>
    /// Sets the short name of a module container.
    /// NOTE: Not all module containers support the operation.
    /// </summary>
    /// <param name="name">The new short name.</param>
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }
    /// <summary>
    /// Checks if the name is valid/supported (for module containers that
    /// support renaming).
    /// </summary>
    /// <param name="name">Name to check.</param>
    /// <returns>
    /// true if name would be valid, false otherwise.
    /// </returns>
    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }
    /// <summary>
    /// Returns the AUTOSAR DefinitionRef of this container, for
    /// module containers only. Returns <b>null</b> otherwise.
    /// </summary>
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }
    /// <summary>
    /// Gets/Sets the description property.
    /// </summary>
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
  }
}
#pragma warning restore 1591
