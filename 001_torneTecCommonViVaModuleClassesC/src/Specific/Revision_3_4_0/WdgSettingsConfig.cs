using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// Configuration items for the different watchdog settings, including those for external watchdog hardware.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("WdgSettingsConfig")]
    [DescriptionAttribute("Configuration items for the different watchdog settings, including those for external watchdog hardware.")]
    [UUIDAttribute("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
    [ShortNameAttribute("WdgSettingsConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class WdgSettingsConfig : ContainerBase, IWdgSettingsConfig, IModuleContainer
    {
        private Parameter<EnumWdgDefaultMode> _WdgDefaultMode;
        /// <summary>
        /// Default mode for watchdog driver initialization.
        /// </summary>
        [CategoryAttribute("WdgSettingsConfig")]
        [DescriptionAttribute("Default mode for watchdog driver initialization.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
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

        private Parameter<EnumWdgTimeoutBehavior> _WdgTimeoutBehavior;
        /// <summary>
        /// Default mode for watchdog timeout behavior.
        /// </summary>
        [CategoryAttribute("WdgSettingsConfig")]
        [DescriptionAttribute("Default mode for watchdog timeout behavior.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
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

        private Containers<WdgExternalConfiguration, IWdgExternalConfiguration> _WdgExternalConfiguration;
        /// <summary>
        /// Configuration items for an external watchdog hardware
        /// </summary>
        [CategoryAttribute("WdgExternalConfiguration")]
        [DescriptionAttribute("Configuration items for an external watchdog hardware")]
        [UUIDAttribute("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
        [ShortNameAttribute("WdgExternalConfiguration")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IWdgExternalConfiguration> WdgExternalConfiguration
        {
            get
            {
                return _WdgExternalConfiguration;
            }
        }

        private Container<WdgSettingsFast> _WdgSettingsFast;
        /// <summary>
        /// Hardware dependent settings for the watchdog driver's fast mode.
        /// </summary>
        [CategoryAttribute("WdgSettingsFast")]
        [DescriptionAttribute("Hardware dependent settings for the watchdog driver's fast mode.")]
        [UUIDAttribute("DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f")]
        [ShortNameAttribute("WdgSettingsFast")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IWdgSettingsFast WdgSettingsFast
        {
            get
            {
                return _WdgSettingsFast.Item;
            }
        }

        private Container<WdgSettingsOff> _WdgSettingsOff;
        /// <summary>
        /// Hardware dependent settings for the watchdog driver's off mode.
        /// </summary>
        [CategoryAttribute("WdgSettingsOff")]
        [DescriptionAttribute("Hardware dependent settings for the watchdog driver's off mode.")]
        [UUIDAttribute("DSECUC:b7e9ef68-eb17-467c-991d-68e40da7fdd0")]
        [ShortNameAttribute("WdgSettingsOff")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IWdgSettingsOff WdgSettingsOff
        {
            get
            {
                return _WdgSettingsOff.Item;
            }
        }

        private Container<WdgSettingsSlow> _WdgSettingsSlow;
        /// <summary>
        /// Hardware dependent settings for the watchdog driver's slow mode.
        /// </summary>
        [CategoryAttribute("WdgSettingsSlow")]
        [DescriptionAttribute("Hardware dependent settings for the watchdog driver's slow mode.")]
        [UUIDAttribute("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
        [ShortNameAttribute("WdgSettingsSlow")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IWdgSettingsSlow WdgSettingsSlow
        {
            get
            {
                return _WdgSettingsSlow.Item;
            }
        }



        public WdgSettingsConfig() : 
                base()
        {
            _init();
        }

        public WdgSettingsConfig(
                    global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, 
                    string name) : 
                base(parent, name)
        {
            _init();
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
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
           return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("WdgDefaultMode", EnumPropertyType.Parameter, new string[] { @"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode" }),
            new ContainerPropertyInformation("WdgTimeoutBehavior", EnumPropertyType.Parameter, new string[] { @"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior" }),
            new ContainerPropertyInformation("WdgExternalConfiguration", EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration" }),
            new ContainerPropertyInformation("WdgSettingsFast", EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast" }),
            new ContainerPropertyInformation("WdgSettingsOff", EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff" }),
            new ContainerPropertyInformation("WdgSettingsSlow", EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow" }),
        };

        // IModuleContainer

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
