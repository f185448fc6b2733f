namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using torneTec.CmnEcuConfigBaseServices;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("WdgSettingsConfig")]
    [System.ComponentModel.Description("Configuration items for the different watchdog settings, including those"+
        " for external watchdog hardware.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(default(torneTec.CmnEcuConfigBaseServices.EnumContainerType))]
    public class WdgSettingsConfig : ContainerBase, 
            torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdgSettingsConfig
    {
        private
        Parameter<EnumWdgDefaultMode> _WdgDefaultMode;

        private
        Parameter<EnumWdgTimeoutBehavior> _WdgTimeoutBehavior;

        private
        Containers<WdgExternalConfiguration, IWdgExternalConfiguration> _WdgExternalConfiguration;

        private
        torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsFast> _WdgSettingsFast;

        private
        torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsOff> _WdgSettingsOff;

        private
        torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsSlow> _WdgSettingsSlow;

        public
        WdgSettingsConfig()
        {
this._init();
        }

        public
        WdgSettingsConfig(IContainerHome parent, string name) :
                base(parent, name)
        {
this._init();
        }

            [System.ComponentModel.Category("WdgSettingsConfig")]
            [System.ComponentModel.Description("Default mode for watchdog driver initialization.")]
            [System.ComponentModel.DefaultValue("")]
            [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode")]
            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
            [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
            [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
public EnumWdgDefaultMode WdgDefaultMode
{
    get
    {
        return _WdgDefaultMode.GetValue();
    }

    set
    {
        _WdgDefaultMode.SetValue(value);
    }
}

            [System.ComponentModel.Category("WdgSettingsConfig")]
            [System.ComponentModel.Description("Default mode for watchdog timeout behavior.")]
            [System.ComponentModel.DefaultValue("")]
            [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior")]
            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
            [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
            [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
public EnumWdgTimeoutBehavior WdgTimeoutBehavior
{
    get
    {
        return _WdgTimeoutBehavior.GetValue();
    }

    set
    {
        _WdgTimeoutBehavior.SetValue(value);
    }
}

            [System.ComponentModel.Category("WdgExternalConfiguration")]
            [System.ComponentModel.Description("Configuration items for an external watchdog hardware")]
            [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
            [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgExternalConfiguration")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
            [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDef)]
            [System.ComponentModel.Browsable(false)]
public IContainers<IWdgExternalConfiguration> WdgExternalConfiguration
{
    get
    {
        return _WdgExternalConfiguration;
    }
}

            [System.ComponentModel.Category("WdgSettingsFast")]
            [System.ComponentModel.Description("Hardware dependent settings for the watchdog driver's fast mode.")]
            [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f")]
            [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsFast")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
            [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDef)]
            [System.ComponentModel.Browsable(false)]
public IWdgSettingsFast WdgSettingsFast
{
    get
    {
        return _WdgSettingsFast.Item;
    }
}

            [System.ComponentModel.Category("WdgSettingsOff")]
            [System.ComponentModel.Description("Hardware dependent settings for the watchdog driver's off mode.")]
            [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b7e9ef68-eb17-467c-991d-68e40da7fdd0")]
            [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsOff")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
            [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDef)]
            [System.ComponentModel.Browsable(false)]
public IWdgSettingsOff WdgSettingsOff
{
    get
    {
        return _WdgSettingsOff.Item;
    }
}

            [System.ComponentModel.Category("WdgSettingsSlow")]
            [System.ComponentModel.Description("Hardware dependent settings for the watchdog driver's slow mode.")]
            [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
            [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsSlow")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
            [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDef)]
            [System.ComponentModel.Browsable(false)]
public IWdgSettingsSlow WdgSettingsSlow
{
    get
    {
        return _WdgSettingsSlow.Item;
    }
}

private void _init()
{
    this._WdgDefaultMode = new Parameter<EnumWdgDefaultMode>(this, "WdgDefaultMode");
    this._WdgTimeoutBehavior = new Parameter<EnumWdgTimeoutBehavior>(this, "WdgTimeoutBehavior");
    this._WdgExternalConfiguration = new Containers<WdgExternalConfiguration, IWdgExternalConfiguration>(this, false);
    this._WdgSettingsFast = new torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsFast>(this);
    this._WdgSettingsOff = new torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsOff>(this);
    this._WdgSettingsSlow = new torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsSlow>(this);
}

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private
        static
        ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("WdgDefaultMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode"}),
                new ContainerPropertyInformation("WdgTimeoutBehavior", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior"}),
                new ContainerPropertyInformation("WdgExternalConfiguration", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDef, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration"}),
                new ContainerPropertyInformation("WdgSettingsFast", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDef, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast"}),
                new ContainerPropertyInformation("WdgSettingsOff", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDef, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff"}),
                new ContainerPropertyInformation("WdgSettingsSlow", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDef, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow"})};

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
