namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    using table = torneTec.CmnEcuConfigBaseServices;
    using interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// Configuration items for the different watchdog settings, including those for external watchdog
    /// hardware.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("WdgSettingsConfig")]
    [Description("Configuration items for the different watchdog settings, including those for external watchdog hardware.")]
    [table.UUIDAttribute("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
    [table.ShortNameAttribute("WdgSettingsConfig")]
    [table.LowerMultiplicityAttribute("1")]
    [table.UpperMultiplicityAttribute("1")]
    [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
    [Browsable(false)]
    [table.ContainerType(table.EnumContainerType.DomainContainer)]
    public class WdgSettingsConfig : table.ContainerBase, interfaces.IWdgSettingsConfig
    {
        private table.Parameter<interfaces.EnumWdgDefaultMode> _WdgDefaultMode;

        private table.Parameter<interfaces.EnumWdgTimeoutBehavior> _WdgTimeoutBehavior;

        private table.Containers<WdgExternalConfiguration, interfaces.IWdgExternalConfiguration> _WdgExternalConfiguration;

        private table.Container<WdgSettingsFast> _WdgSettingsFast;

        private table.Container<WdgSettingsOff> _WdgSettingsOff;

        private table.Container<WdgSettingsSlow> _WdgSettingsSlow;

        /// <summary>
        /// Constructor for WdgSettingsConfig.
        /// </summary>
        public WdgSettingsConfig()
        {
            this._init();
        }

        /// <summary>
        /// Constructor for WdgSettingsConfig.
        /// </summary>
        /// <param name="parent">Parent container of the container</param>
        /// <param name="name">Name of the container</param>
        public WdgSettingsConfig(table::IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Default mode for watchdog driver initialization.
        ///
        /// Property type origin: AUTOSAR_ECUC
        /// Multiplicity: 1..1
        /// Property management: true
        /// Definition reference:
        ///     /torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode
        /// </summary>
        [Category("WdgSettingsConfig")]
        [Description("Default mode for watchdog driver initialization.")]
        [DefaultValue("")]
        [table.ParameterType(table.EnumParameterType.StringContent)]
        [table.PropertyType(table.EnumPropertyType.Origin)]
        [table.OriginAttribute("AUTOSAR_ECUC")]
        [table.LowerMultiplicityAttribute("1")]
        [table.UpperMultiplicityAttribute("1")]
        [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode")]
        [table.SymbolicNameValueAttribute(false)]
        public interfaces.EnumWdgDefaultMode WdgDefaultMode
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

        /// <summary>
        /// Default mode for watchdog timeout behavior.
        ///
        /// Property type origin: DSPACESIM_ECUC
        /// Multiplicity: 1..1
        /// Property management: true
        /// Definition reference:
        ///     /torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior
        /// </summary>
        [Category("WdgSettingsConfig")]
        [Description("Default mode for watchdog timeout behavior.")]
        [DefaultValue("")]
        [table.ParameterType(table.EnumParameterType.StringContent)]
        [table.PropertyType(table.EnumPropertyType.Origin)]
        [table.OriginAttribute("DSPACESIM_ECUC")]
        [table.LowerMultiplicityAttribute("1")]
        [table.UpperMultiplicityAttribute("1")]
        [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior")]
        [table.SymbolicNameValueAttribute(false)]
        public interfaces.EnumWdgTimeoutBehavior WdgTimeoutBehavior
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

        /// <summary>
        /// Configuration items for an external watchdog hardware
        ///
        /// Property type: SYSTEM_COMPOSITION
        /// Multiplicity: 0..1
        /// Definition reference:
        ///     /torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration
        /// </summary>
        [Category("WdgExternalConfiguration")]
        [Description("Configuration items for an external watchdog hardware")]
        [table.UUIDAttribute("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
        [table.ShortNameAttribute("WdgExternalConfiguration")]
        [table.LowerMultiplicityAttribute("0")]
        [table.UpperMultiplicityAttribute("1")]
        [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
        [table.PropertyType(table.EnumPropertyType.Link)]
        [Browsable(false)]
        public table.IContainers<interfaces.IWdgExternalConfiguration> WdgExternalConfiguration
        {
            get
            {
                return this._WdgExternalConfiguration;
            }
        }

        /// <summary>
        /// Hardware dependent settings for the watchdog driver's fast mode.
        ///
        /// Property type: SYSTEM_COMPOSITION
        /// Multiplicity: 1..1
        /// Definition reference:
        ///     /torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast
        /// </summary>
        [Category("WdgSettingsFast")]
        [Description("Hardware dependent settings for the watchdog driver's fast mode.")]
        [table.UUIDAttribute("DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f")]
        [table.ShortNameAttribute("WdgSettingsFast")]
        [table.LowerMultiplicityAttribute("1")]
        [table.UpperMultiplicityAttribute("1")]
        [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
        [table.PropertyType(table.EnumPropertyType.Link)]
        [Browsable(false)]
        public interfaces.IWdgSettingsFast WdgSettingsFast
        {
            get
            {
                return this._WdgSettingsFast.Item;
            }
        }

        /// <summary>
        /// Hardware dependent settings for the watchdog driver's off mode.
        ///
        /// Property type: SYSTEM_COMPOSITION
        /// Multiplicity: 1..1
        /// Definition reference:
        ///     /torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff
        /// </summary>
        [Category("WdgSettingsOff")]
        [Description("Hardware dependent settings for the watchdog driver's off mode.")]
        [table.UUIDAttribute("DSECUC:b7e9ef68-eb17-467c-991d-68e40da7fdd0")]
        [table.ShortNameAttribute("WdgSettingsOff")]
        [table.LowerMultiplicityAttribute("1")]
        [table.UpperMultiplicityAttribute("1")]
        [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
        [table.PropertyType(table.EnumPropertyType.Link)]
        [Browsable(false)]
        public interfaces.IWdgSettingsOff WdgSettingsOff
        {
            get
            {
                return this._WdgSettingsOff.Item;
            }
        }

        /// <summary>
        /// Hardware dependent settings for the watchdog driver's slow mode.
        ///
        /// Property type: SYSTEM_COMPOSITION
        /// Multiplicity: 1..1
        /// Definition reference:
        ///     /torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow
        /// </summary>
        [Category("WdgSettingsSlow")]
        [Description("Hardware dependent settings for the watchdog driver's slow mode.")]
        [table.UUIDAttribute("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
        [table.ShortNameAttribute("WdgSettingsSlow")]
        [table.LowerMultiplicityAttribute("1")]
        [table.UpperMultiplicityAttribute("1")]
        [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
        [table.PropertyType(table.EnumPropertyType.Link)]
        [Browsable(false)]
        public interfaces.IWdgSettingsSlow WdgSettingsSlow
        {
            get
            {
                return this._WdgSettingsSlow.Item;
            }
        }

        /// <summary>
        /// Method generated to initialize container object. NEVER CHANGE OR REMOVE THIS METHOD.
        /// </summary>
        private void _init()
        {
            this._WdgDefaultMode = new table.Parameter<interfaces.EnumWdgDefaultMode>(this, "WdgDefaultMode");
            this._WdgTimeoutBehavior = new table.Parameter<interfaces.EnumWdgTimeoutBehavior>(this, "WdgTimeoutBehavior");

            this._WdgExternalConfiguration = new table.Containers<WdgExternalConfiguration, interfaces.IWdgExternalConfiguration>(this, false);
            this._WdgSettingsFast = new table.Container<WdgSettingsFast>(this);
            this._WdgSettingsOff = new table.Container<WdgSettingsOff>(this);
            this._WdgSettingsSlow = new table.Container<WdgSettingsSlow>(this);
        }

        /// <summary>
        /// GetPropertyInformation returns table of all properties.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<table.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Array of all properties.
        /// </summary>
        private static table.ContainerPropertyInformation[] propertyInformation = new table.ContainerPropertyInformation[]
        {
            new table.ContainerPropertyInformation(
                "WdgDefaultMode",
                table.EnumPropertyType.Origin,
                new string[] {
                    "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode"}),
            new table.ContainerPropertyInformation(
                "WdgTimeoutBehavior",
                table.EnumPropertyType.Origin,
                new string[] {
                    "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior"}),
            new table.ContainerPropertyInformation(
                "WdgExternalConfiguration",
                table.EnumPropertyType.Link,
                new string[] {
                    "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration"}),
            new table.ContainerPropertyInformation(
                "WdgSettingsFast",
                table.EnumPropertyType.Link,
                new string[] {
                    "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast"}),
            new table.ContainerPropertyInformation(
                "WdgSettingsOff",
                table.EnumPropertyType.Link,
                new string[] {
                    "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff"}),
            new table.ContainerPropertyInformation(
                "WdgSettingsSlow",
                table.EnumPropertyType.Link,
                new string[] {
                    "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow"}),
        };

        void table.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool table.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string table.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string table.IModuleContainer.Description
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
