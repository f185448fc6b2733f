using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
  /// <summary>
  /// This container contains the configuration (parameters) of the MCU driver
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("McuModuleConfiguration")]
  [System.ComponentModel.Description(@"This container contains the configuration (parameters) of the MCU driver")]
  [UUIDAttribute(@"DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
  [ShortNameAttribute("McuModuleConfiguration")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration")]
  [System.ComponentModel.Browsable(false)]
  [ContainerType(EnumContainerType.AUTOSAR_ECUC)]
  public class McuModuleConfiguration : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuModuleConfiguration
  {
    private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumMcuClockSrcFailureNotification> _McuClockSrcFailureNotification;
    private Parameter<long> _McuNumberOfMcuModes;
    private Parameter<long> _McuRamSectors;
    private Parameter<long?> _McuResetSetting;
    
    private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.McuClockSettingConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuClockSettingConfig> _McuClockSettingConfig;
    private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.McuDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuDemEventParameterRefs> _McuDemEventParameterRefs;
    private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.McuModeSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuModeSettingConf> _McuModeSettingConf;
    private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.McuRamSectorSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuRamSectorSettingConf> _McuRamSectorSettingConf;

    public McuModuleConfiguration(): base()
    {
      _init();
    }

    public McuModuleConfiguration(IContainerHome parent, string name): base (parent, name)
    {
      _init();
    }

    /// <summary>
    /// Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.
    /// </summary>
    [System.ComponentModel.Category("McuModuleConfiguration")]
    [System.ComponentModel.Description(@"Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.")]
    [System.ComponentModel.DefaultValue("")]
    [OriginAttribute(@"AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
    [PropertyType(EnumPropertyType.VARIANT)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumMcuClockSrcFailureNotification McuClockSrcFailureNotification
    {
      get
      {
        return _McuClockSrcFailureNotification.GetValue();
      }
      set
      {
        _McuClockSrcFailureNotification.SetValue(value);
      }
    }

    /// <summary>
    /// This parameter shall represent the number of Modes available for the MCU.
    /// </summary>
    [System.ComponentModel.Category("McuModuleConfiguration")]
    [System.ComponentModel.Description(@"This parameter shall represent the number of Modes available for the MCU.")]
    [System.ComponentModel.DefaultValue("")]
    [OriginAttribute(@"AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes")]
    [MinValue("1")]
    [MaxValue("255")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
    [PropertyType(EnumPropertyType.VARIANT)]
    public long McuNumberOfMcuModes
    {
      get
      {
        return _McuNumberOfMcuModes.GetValue();
      }
      set
      {
        _McuNumberOfMcuModes.SetValue(value);
      }
    }

    /// <summary>
    /// This parameter shall represent the number of RAM sectors available for the MCU.
    /// </summary>
    [System.ComponentModel.Category("McuModuleConfiguration")]
    [System.ComponentModel.Description(@"This parameter shall represent the number of RAM sectors available for the MCU.")]
    [System.ComponentModel.DefaultValue("")]
    [OriginAttribute(@"AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
    [PropertyType(EnumPropertyType.VARIANT)]
    public long McuRamSectors
    {
      get
      {
        return _McuRamSectors.GetValue();
      }
      set
      {
        _McuRamSectors.SetValue(value);
      }
    }

    /// <summary>
    /// This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.
    /// </summary>
    [System.ComponentModel.Category("McuModuleConfiguration")]
    [System.ComponentModel.Description(@"This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.")]
    [System.ComponentModel.DefaultValue("")]
    [OriginAttribute(@"AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting")]
    [MinValue("1")]
    [MaxValue("255")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
    [PropertyType(EnumPropertyType.VARIANT)]
    public long? McuResetSetting
    {
      get
      {
        return _McuResetSetting.GetValue();
      }
      set
      {
        _McuResetSetting.SetValue(value);
      }
    }

    /// <summary>
    /// This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
    /// </summary>
    [System.ComponentModel.Category("McuClockSettingConfig")]
    [System.ComponentModel.Description(@"This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
    [UUIDAttribute(@"DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
    [ShortNameAttribute("McuClockSettingConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
    [PropertyType(EnumPropertyType.NODECONTAINER)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuClockSettingConfig> McuClockSettingConfig
    {
      get
      {
        return _McuClockSettingConfig;
      }
    }

    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter&apos;s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [System.ComponentModel.Category("McuDemEventParameterRefs")]
    [System.ComponentModel.Description(@"Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUIDAttribute(@"DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
    [ShortNameAttribute("McuDemEventParameterRefs")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
    [PropertyType(EnumPropertyType.NODECONTAINER)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuDemEventParameterRefs> McuDemEventParameterRefs
    {
      get
      {
        return _McuDemEventParameterRefs;
      }
    }

    /// <summary>
    /// This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.
    /// </summary>
    [System.ComponentModel.Category("McuModeSettingConf")]
    [System.ComponentModel.Description(@"This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
    [UUIDAttribute(@"DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
    [ShortNameAttribute("McuModeSettingConf")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
    [PropertyType(EnumPropertyType.NODECONTAINER)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuModeSettingConf> McuModeSettingConf
    {
      get
      {
        return _McuModeSettingConf;
      }
    }

    /// <summary>
    /// This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.
    /// </summary>
    [System.ComponentModel.Category("McuRamSectorSettingConf")]
    [System.ComponentModel.Description(@"This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
    [UUIDAttribute(@"DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
    [ShortNameAttribute("McuRamSectorSettingConf")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
    [PropertyType(EnumPropertyType.NODECONTAINER)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuRamSectorSettingConf> McuRamSectorSettingConf
    {
      get
      {
        return _McuRamSectorSettingConf;
      }
    }

    private void _init()
    {
      _McuClockSrcFailureNotification = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumMcuClockSrcFailureNotification>(this, @"McuClockSrcFailureNotification");
      _McuNumberOfMcuModes = new Parameter<long>(this, @"McuNumberOfMcuModes");
      _McuRamSectors = new Parameter<long>(this, @"McuRamSectors");
      _McuResetSetting = new Parameter<long?>(this, @"McuResetSetting");
      _McuClockSettingConfig = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.McuClockSettingConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuClockSettingConfig>(this, false);
      _McuDemEventParameterRefs = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.McuDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuDemEventParameterRefs>(this, false);
      _McuModeSettingConf = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.McuModeSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuModeSettingConf>(this, false);
      _McuRamSectorSettingConf = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.McuRamSectorSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuRamSectorSettingConf>(this, false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("McuClockSrcFailureNotification", EnumPropertyType.VARIANT, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification"}),
      new ContainerPropertyInformation("McuNumberOfMcuModes", EnumPropertyType.VARIANT, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes"}),
      new ContainerPropertyInformation("McuRamSectors", EnumPropertyType.VARIANT, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors"}),
      new ContainerPropertyInformation("McuResetSetting", EnumPropertyType.VARIANT, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting"}),
      new ContainerPropertyInformation("McuClockSettingConfig", EnumPropertyType.NODECONTAINER, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig"}),
      new ContainerPropertyInformation("McuDemEventParameterRefs", EnumPropertyType.NODECONTAINER, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs"}),
      new ContainerPropertyInformation("McuModeSettingConf", EnumPropertyType.NODECONTAINER, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf"}),
      new ContainerPropertyInformation("McuRamSectorSettingConf", EnumPropertyType.NODECONTAINER, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf"})
    };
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
