using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
  /** -----------------------------------------------------------------------------
  Container class McuRamSectorSettingConf.
  -------------------------------------------------------------------------------*/
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("McuRamSectorSettingConf")]
  [Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
  [UUID("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
  [ShortName("McuRamSectorSettingConf")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Default)]
  public class McuRamSectorSettingConf : ContainerBase, IMcuRamSectorSettingConf
  {
    private Parameter<Int64> _McuRamDefaultValue;
    private Parameter<Int64> _McuRamSectionBaseAddress;
    private Parameter<Int64> _McuRamSectionSize;

    /// Constructor.
    public McuRamSectorSettingConf()
    {
      _init();
    }
    
    /// Constructor.
    public McuRamSectorSettingConf(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }
    
    /// This parameter shall represent the Data pre-setting to be initialized
    [Category("McuRamSectorSettingConf")]
    [Description("This parameter shall represent the Data pre-setting to be initialized")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.Default)]
    public Int64 McuRamDefaultValue
    {
      get
      {
        return _McuRamDefaultValue.GetValue();
      }
      set
      {
        _McuRamDefaultValue.SetValue(value);
      }
    }
    
    /// This parameter shall represent the MCU RAM section base address
    [Category("McuRamSectorSettingConf")]
    [Description("This parameter shall represent the MCU RAM section base address")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.Default)]
    public Int64 McuRamSectionBaseAddress
    {
      get
      {
        return _McuRamSectionBaseAddress.GetValue();
      }
      set
      {
        _McuRamSectionBaseAddress.SetValue(value);
      }
    }
    
    /// This parameter represents the MCU RAM Section size in bytes.
    [Category("McuRamSectorSettingConf")]
    [Description("This parameter represents the MCU RAM Section size in bytes.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.Default)]
    public Int64 McuRamSectionSize
    {
      get
      {
        return _McuRamSectionSize.GetValue();
      }
      set
      {
        _McuRamSectionSize.SetValue(value);
      }
    }

    private void _init()
    {
      _McuRamDefaultValue = new Parameter<Int64>(this, "McuRamDefaultValue");
      _McuRamSectionBaseAddress = new Parameter<Int64>(this, "McuRamSectionBaseAddress");
      _McuRamSectionSize = new Parameter<Int64>(this, "McuRamSectionSize");
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("McuRamDefaultValue", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue" }),
      new ContainerPropertyInformation("McuRamSectionBaseAddress", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress" }),
      new ContainerPropertyInformation("McuRamSectionSize", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize" })
    };

    #region explicit IModuleContainer implementation
    void IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
      return (base.CheckSetName(name));
    }

    string IModuleContainer.DefinitionReference
    {
      get
      {
        return (base.DefinitionReference);
      }
    }

    string IModuleContainer.Description
    {
      get
      {
        return (base.Description);
      }

      set
      {
        base.Description = value;
      }
    }
    #endregion
  }
}
