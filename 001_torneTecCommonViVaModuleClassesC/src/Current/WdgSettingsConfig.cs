/*
 * Models the watchdog settings container. It groups two enumeration parameters, default mode and
 * timeout behavior, with an optional external-hardware child and three required children for fast,
 * off and slow mode. Both constructors call _init, which builds every backing Parameter or child
 * wrapper with this container as owner; the public properties then only forward to those objects.
 * Parameters are read and written through GetValue and SetValue. Children are read-only: each
 * property returns a wrapped Item or, for the external configuration, the whole collection.
 * GetPropertyInformation reports the six members from a static table, and the IModuleContainer
 * members forward to inherited members.
 */
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("WdgSettingsConfig")]
    [global::System.ComponentModel.Description("Configuration items for the different watchdog settings, including those for external watchdog hardware.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("MILEREL:cb640f37-3f26-4485-9342-e5263190620e")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(0)]
    public class WdgSettingsConfig
    : ContainerBase, IWdgSettingsConfig
    {
        /// <summary>
        /// Both enumeration parameters are typed by enums from the interfaces namespace. They stay
        /// null until _init creates them.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumWdgDefaultMode> _WdgDefaultMode;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumWdgTimeoutBehavior> _WdgTimeoutBehavior;
        /// <summary>
        /// The external configuration collection is parameterized by both the concrete class and
        /// its interface. The public property exposes it only through the interface type
        /// IWdgExternalConfiguration.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<WdgExternalConfiguration, IWdgExternalConfiguration> _WdgExternalConfiguration;
        /// <summary>
        /// Each mode child is held in a single-item wrapper, and the matching property returns that
        /// wrapper's Item.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsFast> _WdgSettingsFast;
        private global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsOff> _WdgSettingsOff;
        private global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsSlow> _WdgSettingsSlow;
        /// <summary>
        /// Both constructors must end with _init; otherwise every property getter would dereference
        /// a null backing field.
        /// </summary>
        public WdgSettingsConfig() : base()
        {
            _init();
        }
        public WdgSettingsConfig(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// A required enumeration (multiplicity 1..1) whose accessors forward to _WdgDefaultMode.
        /// This class does no checking of its own; SetValue receives the value as given.
        /// </summary>
        [global::System.ComponentModel.Category(@"WdgSettingsConfig")]
        [global::System.ComponentModel.Description(@"Default mode for watchdog driver initialization.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumWdgDefaultMode WdgDefaultMode
        {
            get { return _WdgDefaultMode.GetValue(); }
            set { _WdgDefaultMode.SetValue(value); }
        }
        /// <summary>
        /// Also required (1..1) and forwarded the same way, to _WdgTimeoutBehavior. Its
        /// OriginAttribute names a different origin from the one on WdgDefaultMode.
        /// </summary>
        [global::System.ComponentModel.Category(@"WdgSettingsConfig")]
        [global::System.ComponentModel.Description(@"Default mode for watchdog timeout behavior.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumWdgTimeoutBehavior WdgTimeoutBehavior
        {
            get { return _WdgTimeoutBehavior.GetValue(); }
            set { _WdgTimeoutBehavior.SetValue(value); }
        }
        /// <summary>
        /// These attributes repeat the ones on the WdgExternalConfiguration class, including
        /// multiplicity 0..1. There is no setter, so the getter returns the collection object
        /// itself and any change to its entries goes through that object.
        /// </summary>
        [global::System.ComponentModel.Category(@"WdgExternalConfiguration")]
        [global::System.ComponentModel.Description(@"Configuration items for an external watchdog hardware")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("MILEREL:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgExternalConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IWdgExternalConfiguration> WdgExternalConfiguration
        {
            get { return _WdgExternalConfiguration; }
        }
        /// <summary>
        /// A required (1..1) child. The getter returns _WdgSettingsFast.Item typed as the
        /// interface, and WdgSettingsOff and WdgSettingsSlow below follow the same pattern.
        /// </summary>
        [global::System.ComponentModel.Category(@"WdgSettingsFast")]
        [global::System.ComponentModel.Description(@"Hardware dependent settings for the watchdog driver's fast mode.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("MILEREL:4257cca7-d946-4c0d-a138-c128dc16c10f")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsFast")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.Browsable(false)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IWdgSettingsFast WdgSettingsFast
        {
            get { return _WdgSettingsFast.Item; }
        }
        [global::System.ComponentModel.Category(@"WdgSettingsOff")]
        [global::System.ComponentModel.Description(@"Hardware dependent settings for the watchdog driver's off mode.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("MILEREL:b7e9ef68-eb17-467c-991d-68e40da7fdd0")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsOff")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.Browsable(false)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IWdgSettingsOff WdgSettingsOff
        {
            get { return _WdgSettingsOff.Item; }
        }
        [global::System.ComponentModel.Category(@"WdgSettingsSlow")]
        [global::System.ComponentModel.Description(@"Hardware dependent settings for the watchdog driver's slow mode.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("MILEREL:ec91579d-bf94-4117-8b03-f77258138eed")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsSlow")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.Browsable(false)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IWdgSettingsSlow WdgSettingsSlow
        {
            get { return _WdgSettingsSlow.Item; }
        }
        /// <summary>
        /// Creates all six backing members, each given this as owner. The names passed to the two
        /// Parameter objects match their property names and the names in propertyInformation.
        /// </summary>
        private void _init()
        {
            _WdgDefaultMode = new global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumWdgDefaultMode>(this, "WdgDefaultMode");
            _WdgTimeoutBehavior = new global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumWdgTimeoutBehavior>(this, "WdgTimeoutBehavior");
            _WdgExternalConfiguration = new global::torneTec.CmnEcuConfigBaseServices.Containers<WdgExternalConfiguration, IWdgExternalConfiguration>(this, false);
            _WdgSettingsFast = new global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsFast>(this);
            _WdgSettingsOff = new global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsOff>(this);
            _WdgSettingsSlow = new global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsSlow>(this);
        }
        /// <summary>
        /// Returns the same static array for every instance. It has six entries in declaration
        /// order: two Parameter entries, then four Container entries.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// Each entry pairs a property name with its kind and definition path. Adding a parameter
        /// or child here goes together with a property, a backing field and an _init line, so all
        /// four stay in step.
        /// </summary>
        private static readonly ContainerPropertyInformation[] propertyInformation = 
        {
            new ContainerPropertyInformation("WdgDefaultMode", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode"}),
            new ContainerPropertyInformation("WdgTimeoutBehavior", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior"}),
            new ContainerPropertyInformation("WdgExternalConfiguration", EnumPropertyType.Container, new[]{"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration"}),
            new ContainerPropertyInformation("WdgSettingsFast", EnumPropertyType.Container, new[]{"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast"}),
            new ContainerPropertyInformation("WdgSettingsOff", EnumPropertyType.Container, new[]{"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff"}),
            new ContainerPropertyInformation("WdgSettingsSlow", EnumPropertyType.Container, new[]{"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow"})
        };
        /// <summary>
        /// this.SetName binds to the inherited method, not to this explicit member, so the call
        /// does not recurse. The other IModuleContainer members forward the same way.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }
        /// <summary>
        /// Forwards the interface Description to the inherited instance property, not to the
        /// DescriptionAttribute on the class.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
    }
}
