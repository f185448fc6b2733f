#pragma warning disable CS1591 // disables showing warnings for missing XML documentation
#pragma warning disable CS0108 // disables showing warnings for missing new keyword
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  [ContainerType(EnumContainerType.NORMAL)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
  [UUID("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
  [Category("IcuWakeup")]
  [Description("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
  [ShortName("IcuWakeup")]
  [UpperMultiplicity("1")]
  [LowerMultiplicity("0")]
  [Browsable(false)]
  public class IcuWakeup : ContainerBase, IIcuWakeup
  {
    [DefaultValue("")]
    [Category("IcuWakeup")]
    [Description("If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) .")]
    [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [ParameterType(EnumParameterType.REFERENCE)]
    [PropertyType(EnumPropertyType.CONFIG_DEVIATION_DESTINATION_FIXED)]
    [UpperMultiplicity("1")]
    [LowerMultiplicity("0")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo")]
    [Origin("AUTOSAR_ECUC")]
    public string IcuChannelWakeupInfo
    {
      get => _IcuChannelWakeupInfo.GetValue();
      set => _IcuChannelWakeupInfo.SetValue(value);
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _IcuChannelWakeupInfo;

    public IcuWakeup()
    {
      _init();
    }

    public IcuWakeup(IContainerHome parent, string name) :
      base(parent, name)
    {
      _init();
    }

    private void _init()
    {
      _IcuChannelWakeupInfo = new Parameter<string>(this, "IcuChannelWakeupInfo");
    }

    public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #region PropertyInformation
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[1] {
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuChannelWakeupInfo",
                                            torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONFIG_DEVIATION_DESTINATION_FIXED,
                                            new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo" } )
    };
    #endregion

    #region IModuleContainer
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
    #endregion
  }
}
