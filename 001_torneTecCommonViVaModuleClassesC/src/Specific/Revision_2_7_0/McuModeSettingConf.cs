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
  Container class McuModeSettingConf.
  -------------------------------------------------------------------------------*/
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("McuModeSettingConf")]
  [Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
  [UUID("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
  [ShortName("McuModeSettingConf")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Default)]
  public class McuModeSettingConf : ContainerBase, IMcuModeSettingConf
  {
    private Parameter<Int64> _McuMode;

    /// Constructor.
    public McuModeSettingConf()
    {
      _init();
    }
    
    /// Constructor.
    public McuModeSettingConf(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }
    
    /// The parameter represents the MCU Mode settings.
    [Category("McuModeSettingConf")]
    [Description("The parameter represents the MCU Mode settings.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValue(true)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.Default)]
    public Int64 McuMode
    {
      get
      {
        return _McuMode.GetValue();
      }
      set
      {
        _McuMode.SetValue(value);
      }
    }

    private void _init()
    {
      _McuMode = new Parameter<Int64>(this, "McuMode");
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("McuMode", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode" })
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
