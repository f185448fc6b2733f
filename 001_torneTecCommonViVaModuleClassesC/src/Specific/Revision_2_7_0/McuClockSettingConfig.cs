using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
  /// <summary>
  /// This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("McuClockSettingConfig")]
  [System.ComponentModel.Description(@"This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
  [UUIDAttribute(@"DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
  [ShortNameAttribute("McuClockSettingConfig")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
  [System.ComponentModel.Browsable(false)]
  [ContainerType(EnumContainerType.AUTOSAR_ECUC)]
  public class McuClockSettingConfig : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuClockSettingConfig
  {
    private Parameter<long> _McuClockSettingId;
    
    private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.McuClockReferencePoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuClockReferencePoint> _McuClockReferencePoint;

    public McuClockSettingConfig(): base()
    {
      _init();
    }

    public McuClockSettingConfig(IContainerHome parent, string name): base (parent, name)
    {
      _init();
    }

    /// <summary>
    /// The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.
    /// </summary>
    [System.ComponentModel.Category("McuClockSettingConfig")]
    [System.ComponentModel.Description(@"The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.")]
    [System.ComponentModel.DefaultValue("")]
    [OriginAttribute(@"AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValueAttribute(true)]
    [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
    [PropertyType(EnumPropertyType.VARIANT)]
    public long McuClockSettingId
    {
      get
      {
        return _McuClockSettingId.GetValue();
      }
      set
      {
        _McuClockSettingId.SetValue(value);
      }
    }

    /// <summary>
    /// This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.
    /// </summary>
    [System.ComponentModel.Category("McuClockReferencePoint")]
    [System.ComponentModel.Description(@"This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
    [UUIDAttribute(@"DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
    [ShortNameAttribute("McuClockReferencePoint")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
    [PropertyType(EnumPropertyType.NODECONTAINER)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuClockReferencePoint> McuClockReferencePoint
    {
      get
      {
        return _McuClockReferencePoint;
      }
    }

    private void _init()
    {
      _McuClockSettingId = new Parameter<long>(this, @"McuClockSettingId");
      _McuClockReferencePoint = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.McuClockReferencePoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IMcuClockReferencePoint>(this, false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("McuClockSettingId", EnumPropertyType.VARIANT, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId"}),
      new ContainerPropertyInformation("McuClockReferencePoint", EnumPropertyType.NODECONTAINER, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint"})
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
