namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.CategoryAttribute("WdgSettingsFast")]
  [System.ComponentModel.DescriptionAttribute("Hardware dependent settings for the watchdog driver\'s fast mode.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsFast")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Normal)]
  public class WdgSettingsFast : ContainerBase, IWdgSettingsFast
  {

    public WdgSettingsFast()
    {
      this._init();
    }

    public WdgSettingsFast(IContainerHome parent, string name) :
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
      return WdgSettingsFast.propertyInformation;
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
