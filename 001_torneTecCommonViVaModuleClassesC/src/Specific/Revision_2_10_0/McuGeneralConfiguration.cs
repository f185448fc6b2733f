using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category(@"McuGeneralConfiguration")]
  [Description(@"This container contains the configuration (parameters) of the MCU driver.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"McuGeneralConfiguration")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuGeneralConfiguration")]
  [Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Normal)]
  public class McuGeneralConfiguration : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IMcuGeneralConfiguration
  {
    public McuGeneralConfiguration()
    {
      _init();
    }

    public McuGeneralConfiguration(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent,name)
    {
      _init();
    }
    
    private Parameter<bool> _McuDevErrorDetect;
    
    [Category(@"McuGeneralConfiguration")]
    [Description(@"Switches the development error detection and notification on or off.")]
    [DefaultValue(@"false")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
    public bool McuDevErrorDetect
    {
      get {
        return _McuDevErrorDetect.GetValue();
      }
      set {
        _McuDevErrorDetect.SetValue(value);
      }
    }
    
    private Parameter<bool> _McuGetRamStateApi;
    
    [Category(@"McuGeneralConfiguration")]
    [Description(@"Pre-processor switch to enable/disable the API Mcu_GetRamState.")]
    [DefaultValue(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
    public bool McuGetRamStateApi
    {
      get {
        return _McuGetRamStateApi.GetValue();
      }
      set {
        _McuGetRamStateApi.SetValue(value);
      }
    }
    
    private Parameter<bool> _McuInitClock;
    
    [Category(@"McuGeneralConfiguration")]
    [Description(@"If this parameter is set to FALSE, the clock initialization has to be disabled from the MCU driver. This concept applies when there are some write once clock registers and a bootloader is present. If this parameter is set to TRUE, the MCU driver is responsible of the clock initialization.")]
    [DefaultValue(@"true")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
    public bool McuInitClock
    {
      get {
        return _McuInitClock.GetValue();
      }
      set {
        _McuInitClock.SetValue(value);
      }
    }
    
    private Parameter<bool> _McuNoPll;
    
    [Category(@"McuGeneralConfiguration")]
    [Description(@"This parameter shall be set True, if the H/W does not have a PLL or the PLL circuitry is enabled after the power on without S/W intervention. In this case MCU_DistributePllClock has to be disabled and  MCU_GetPllStatus has to return MCU_PLL_STATUS_UNDEFINED. Otherwise this parameters has to be set False")]
    [DefaultValue(@"true")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
    public bool McuNoPll
    {
      get {
        return _McuNoPll.GetValue();
      }
      set {
        _McuNoPll.SetValue(value);
      }
    }
    
    private Parameter<bool> _McuPerformResetApi;
    
    [Category(@"McuGeneralConfiguration")]
    [Description(@"Pre-processor switch to enable / disable the use of the function Mcu_PerformReset()")]
    [DefaultValue(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
    public bool McuPerformResetApi
    {
      get {
        return _McuPerformResetApi.GetValue();
      }
      set {
        _McuPerformResetApi.SetValue(value);
      }
    }
    
    private Parameter<bool> _McuVersionInfoApi;
    
    [Category(@"McuGeneralConfiguration")]
    [Description(@"Pre-processor switch to enable / disable the API to read out the modules version information.")]
    [DefaultValue(@"false")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
    public bool McuVersionInfoApi
    {
      get {
        return _McuVersionInfoApi.GetValue();
      }
      set {
        _McuVersionInfoApi.SetValue(value);
      }
    }
    private void _init()
    {
      _McuDevErrorDetect = new Parameter<bool>(this, @"McuDevErrorDetect");
      _McuDevErrorDetect.SetValue(false);
      _McuGetRamStateApi = new Parameter<bool>(this, @"McuGetRamStateApi");
      _McuInitClock = new Parameter<bool>(this, @"McuInitClock");
      _McuInitClock.SetValue(true);
      _McuNoPll = new Parameter<bool>(this, @"McuNoPll");
      _McuNoPll.SetValue(true);
      _McuPerformResetApi = new Parameter<bool>(this, @"McuPerformResetApi");
      _McuVersionInfoApi = new Parameter<bool>(this, @"McuVersionInfoApi");
      _McuVersionInfoApi.SetValue(false);
    }

    static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
    {
      new ContainerPropertyInformation("McuDevErrorDetect", EnumPropertyType.ATTRIBUTE, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect"}),
      new ContainerPropertyInformation("McuGetRamStateApi", EnumPropertyType.ATTRIBUTE, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi"}),
      new ContainerPropertyInformation("McuInitClock", EnumPropertyType.ATTRIBUTE, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock"}),
      new ContainerPropertyInformation("McuNoPll", EnumPropertyType.ATTRIBUTE, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll"}),
      new ContainerPropertyInformation("McuPerformResetApi", EnumPropertyType.ATTRIBUTE, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi"}),
      new ContainerPropertyInformation("McuVersionInfoApi", EnumPropertyType.ATTRIBUTE, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi"})
    };

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation ()
    {
      return propertyInformation;
    }

    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description 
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
