namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.CategoryAttribute("WdgSettingsConfig")]
  [System.ComponentModel.DescriptionAttribute("Configuration items for the different watchdog settings, including those for external " +
    "watchdog hardware.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsConfig")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Normal)]
  public class WdgSettingsConfig : ContainerBase, IWdgSettingsConfig
  {

    private Parameter<EnumWdgDefaultMode> _WdgDefaultMode;

    private Parameter<EnumWdgTimeoutBehavior> _WdgTimeoutBehavior;

    private Containers<WdgExternalConfiguration, IWdgExternalConfiguration> _WdgExternalConfiguration;

    private Container<WdgSettingsFast> _WdgSettingsFast;

    private Container<WdgSettingsOff> _WdgSettingsOff;

    private Container<WdgSettingsSlow> _WdgSettingsSlow;

    public WdgSettingsConfig()
    {
      this._init();
    }

    public WdgSettingsConfig(IContainerHome parent, string name) :
        base(parent, name)
    {
      this._init();
    }

    [System.ComponentModel.CategoryAttribute("WdgSettingsConfig")]
    [System.ComponentModel.DescriptionAttribute("Default mode for watchdog driver initialization.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
    public EnumWdgDefaultMode WdgDefaultMode
    {
      get
      {
        return this._WdgDefaultMode.GetValue();
      }
      set
      {
        this._WdgDefaultMode.SetValue(value);
      }
    }

    [System.ComponentModel.CategoryAttribute("WdgSettingsConfig")]
    [System.ComponentModel.DescriptionAttribute("Default mode for watchdog timeout behavior.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [OriginAttribute("DSPACESIM_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
    public EnumWdgTimeoutBehavior WdgTimeoutBehavior
    {
      get
      {
        return this._WdgTimeoutBehavior.GetValue();
      }
      set
      {
        this._WdgTimeoutBehavior.SetValue(value);
      }
    }

    [System.ComponentModel.CategoryAttribute("WdgExternalConfiguration")]
    [System.ComponentModel.DescriptionAttribute("Configuration items for an external watchdog hardware")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgExternalConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Element_AggregatedMRM)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public IContainers<IWdgExternalConfiguration> WdgExternalConfiguration
    {
      get
      {
        return this._WdgExternalConfiguration;
      }
    }

    [System.ComponentModel.CategoryAttribute("WdgSettingsFast")]
    [System.ComponentModel.DescriptionAttribute("Hardware dependent settings for the watchdog driver's fast mode.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsFast")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Element_AggregatedMRM)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public IWdgSettingsFast WdgSettingsFast
    {
      get
      {
        return this._WdgSettingsFast.Item;
      }
    }

    [System.ComponentModel.CategoryAttribute("WdgSettingsOff")]
    [System.ComponentModel.DescriptionAttribute("Hardware dependent settings for the watchdog driver's off mode.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b7e9ef68-eb17-467c-991d-68e40da7fdd0")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsOff")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Element_AggregatedMRM)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public IWdgSettingsOff WdgSettingsOff
    {
      get
      {
        return this._WdgSettingsOff.Item;
      }
    }

    [System.ComponentModel.CategoryAttribute("WdgSettingsSlow")]
    [System.ComponentModel.DescriptionAttribute("Hardware dependent settings for the watchdog driver\'s slow mode.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsSlow")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Element_AggregatedMRM)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public IWdgSettingsSlow WdgSettingsSlow
    {
      get
      {
        return this._WdgSettingsSlow.Item;
      }
    }

    private void _init()
    {
      this._WdgDefaultMode = new Parameter<EnumWdgDefaultMode>(this, "WdgDefaultMode");
      this._WdgTimeoutBehavior = new Parameter<EnumWdgTimeoutBehavior>(this, "WdgTimeoutBehavior");
      this._WdgExternalConfiguration = new Containers<WdgExternalConfiguration, IWdgExternalConfiguration>(this, false);
      this._WdgSettingsFast = new Container<WdgSettingsFast>(this);
      this._WdgSettingsOff = new Container<WdgSettingsOff>(this);
      this._WdgSettingsSlow = new Container<WdgSettingsSlow>(this);
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("WdgDefaultMode", EnumPropertyType.Attribute, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode"}),
            new ContainerPropertyInformation("WdgTimeoutBehavior", EnumPropertyType.Attribute, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior"}),
            new ContainerPropertyInformation("WdgExternalConfiguration", EnumPropertyType.Element_AggregatedMRM, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration"}),
            new ContainerPropertyInformation("WdgSettingsFast", EnumPropertyType.Element_AggregatedMRM, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast"}),
            new ContainerPropertyInformation("WdgSettingsOff", EnumPropertyType.Element_AggregatedMRM, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff"}),
            new ContainerPropertyInformation("WdgSettingsSlow", EnumPropertyType.Element_AggregatedMRM, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow"})};

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return WdgSettingsConfig.propertyInformation;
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
