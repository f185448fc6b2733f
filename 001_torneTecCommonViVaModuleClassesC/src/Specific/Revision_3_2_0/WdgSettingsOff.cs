namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.CategoryAttribute("WdgSettingsOff")]
  [System.ComponentModel.DescriptionAttribute("Hardware dependent settings for the watchdog driver\'s off mode.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b7e9ef68-eb17-467c-991d-68e40da7fdd0")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsOff")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Normal)]
  public class WdgSettingsOff : ContainerBase, IWdgSettingsOff
  {

    public WdgSettingsOff()
    {
      this._init();
    }

    public WdgSettingsOff(IContainerHome parent, string name) :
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
      return WdgSettingsOff.propertyInformation;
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
