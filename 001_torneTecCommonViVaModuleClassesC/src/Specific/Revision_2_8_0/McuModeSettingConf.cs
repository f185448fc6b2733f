namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.CodeDom.Compiler;
  using torneTec.CmnEcuConfigBaseServices;
  using Intfs = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("McuModeSettingConf")]
  [Description(@"This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
  [UUID("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
  [ShortName("McuModeSettingConf")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Undefined)]
  public class McuModeSettingConf : ContainerBase, Intfs.IMcuModeSettingConf, IModuleContainer
  {
    private Parameter<long> _McuMode;

    public McuModeSettingConf() : base()
    {
      _init();
    }

    public McuModeSettingConf(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    [Category("McuModeSettingConf")]
    [Description(@"The parameter represents the MCU Mode settings.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValue(true)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.Required)]
    public long McuMode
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
      this._McuMode = new Parameter<long>(this, "McuMode");
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("McuMode", EnumPropertyType.Required, new string[]
      {
        "/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode"
      }),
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
