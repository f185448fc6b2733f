namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.CategoryAttribute("WdgExternalConfiguration")]
  [System.ComponentModel.DescriptionAttribute("Configuration items for an external watchdog hardware")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgExternalConfiguration")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Normal)]
  public class WdgExternalConfiguration : ContainerBase, IWdgExternalConfiguration
  {

    private Parameter<string> _WdgExternalContainerRef;

    public WdgExternalConfiguration()
    {
      this._init();
    }

    public WdgExternalConfiguration(IContainerHome parent, string name) :
        base(parent, name)
    {
      this._init();
    }

    [System.ComponentModel.CategoryAttribute("WdgExternalConfiguration")]
    [System.ComponentModel.DescriptionAttribute("Reference to either")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContai" +
        "nerRef")]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dio/DioConfig/DioPort/DioChannelGroup", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.ReferenceTypeUnresolved)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
    public string WdgExternalContainerRef
    {
      get
      {
        return this._WdgExternalContainerRef.GetValue();
      }
      set
      {
        this._WdgExternalContainerRef.SetValue(value);
      }
    }

    private void _init()
    {
      this._WdgExternalContainerRef = new Parameter<string>(this, "WdgExternalContainerRef");
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("WdgExternalContainerRef", EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef"})};

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return WdgExternalConfiguration.propertyInformation;
    }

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
