namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.CategoryAttribute("WdgSettingsSlow")]
  [System.ComponentModel.DescriptionAttribute("Hardware dependent settings for the watchdog driver\'s slow mode.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsSlow")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Normal)]
  public class WdgSettingsSlow : ContainerBase, IWdgSettingsSlow
  {

    public WdgSettingsSlow()
    {
      this._init();
    }

    public WdgSettingsSlow(IContainerHome parent, string name) :
        base(parent, name)
    {
      this._init();
    }

    private void _init()
    {
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {};

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return WdgSettingsSlow.propertyInformation;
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
