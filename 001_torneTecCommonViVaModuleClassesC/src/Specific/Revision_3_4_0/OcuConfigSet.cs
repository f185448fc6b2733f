/*
 * Represents the OCU module's configuration set as a container holding one optional
 * count-direction parameter and two child container lists, one for channels and one for
 * hardware-specific settings. Both constructors run _init, which creates the parameter and both
 * lists bound to this instance, so every property works whichever constructor built the object.
 * The properties hand out those same objects, and the count direction is read and written through
 * its Parameter wrapper rather than stored in a plain field. GetPropertyInformation reports a
 * static table describing the three properties, and the explicit IModuleContainer members forward
 * naming, definition reference and description to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using System.ComponentModel;

    /// <summary>
    /// The attributes mark this container as occurring exactly once (lower and upper multiplicity
    /// both "1") under the given definition reference, and hide the class itself from property
    /// browsers.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e6263c1c-6337-4ea5-94a3-5e8ce8913857")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuConfigSet")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OcuConfigSet")]
    [global::System.ComponentModel.DescriptionAttribute("This container is the base of a Configuration Set, which contains the configured OCU channe" +
        "ls. This way, different configuration sets can be defined for post-build process" +
        ".")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Container)]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public class OcuConfigSet : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOcuConfigSet, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        // Holds the count-direction value, and is bound to this container and the name
        // "OcuCountdirection" in _init; it is null until _init has run.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumOcuCountdirection?> _OcuCountdirection;

        // Child list of channel containers, created in _init with this instance as its owner.
        private global::torneTec.CmnEcuConfigBaseServices.Containers<OcuChannel, IOcuChannel> _OcuChannel;

        // Child list of hardware-specific settings containers, created in _init with this instance
        // as its owner.
        private global::torneTec.CmnEcuConfigBaseServices.Containers<OcuHWSpecificSettings, IOcuHWSpecificSettings> _OcuHWSpecificSettings;

        public OcuConfigSet()
        {
            // Without this call the three backing fields would stay null and every property access
            // would fail.
            _init();
        }

        public OcuConfigSet(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            // The base constructor receives the parent and name first, so the fields are created
            // only after the container is attached.
            _init();
        }

        [global::System.ComponentModel.CategoryAttribute("OcuConfigSet")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter indicates the count direction for the whole OCU driver.")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.STRING)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.System)]
        [global::System.ComponentModel.DefaultValueAttribute("OCU_UPCOUNTING")]
        public EnumOcuCountdirection? OcuCountdirection
        {
            get
            {
                // Delegates to the Parameter wrapper, so the value comes from whatever storage
                // that wrapper keeps for this container.
                return _OcuCountdirection.GetValue();
            }
            set
            {
                // Passes null through unchanged, so setting null clears the value through the
                // wrapper instead of assigning a default.
                _OcuCountdirection.SetValue(value);
            }
        }

        // A lower multiplicity of "1" marks at least one channel as required, while the list
        // itself starts out as created in _init.
        [global::System.ComponentModel.CategoryAttribute("OcuChannel")]
        [global::System.ComponentModel.DescriptionAttribute("Configuration of an individual OCU channel.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.List)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IOcuChannel> OcuChannel
        {
            get
            {
                // Returns the one list instance created in _init, typed through
                // IContainers<IOcuChannel> so callers see only the interface element type.
                return _OcuChannel;
            }
        }

        // Declared as a list like the channels, even though its multiplicity attributes allow at
        // most one entry.
        [global::System.ComponentModel.CategoryAttribute("OcuHWSpecificSettings")]
        [global::System.ComponentModel.DescriptionAttribute(@"This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuHWSpecificSettings")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.List)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IOcuHWSpecificSettings> OcuHWSpecificSettings
        {
            get
            {
                // Returns the one list instance created in _init, typed through
                // IContainers<IOcuHWSpecificSettings>.
                return _OcuHWSpecificSettings;
            }
        }

        private void _init()
        {
            // The name passed here must match the property name, because the same string appears
            // in the propertyInformation table.
            _OcuCountdirection = new global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumOcuCountdirection?>(this, "OcuCountdirection");
            _OcuChannel = new global::torneTec.CmnEcuConfigBaseServices.Containers<OcuChannel, IOcuChannel>(this, false);
            _OcuHWSpecificSettings = new global::torneTec.CmnEcuConfigBaseServices.Containers<OcuHWSpecificSettings, IOcuHWSpecificSettings>(this, false);
        }

        // Every instance returns the same static array, so the result describes the class rather
        // than the contents of this object.
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        // Each entry pairs a property name with its property type and definition reference,
        // matching the PropertyType and DefinitionRef attributes on that property: System for the
        // parameter and List for both child lists.
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OcuCountdirection", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.System, new global::System.Collections.Generic.List<string>() {
                                    "/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection"
                                }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OcuChannel", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.List, new global::System.Collections.Generic.List<string>() {
                                    "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel"
                                }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OcuHWSpecificSettings", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.List, new global::System.Collections.Generic.List<string>() {
                                    "/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings"
                                }),
        };

        /// <summary>
        /// Setzt den Namen des Containers.
        /// </summary>
        /// <param name="name">Der Name des Containers.</param>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            // Implemented explicitly, so this forwarding member is reachable only through an
            // IModuleContainer reference.
            base.SetName(name);
        }

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            // Returns whatever result the base check gives, without any checks of its own.
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Gibt die Definitionsreferenz des Containers zurück.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                // Exposes the base container's definition reference through the interface.
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Beschreibung des AUTOSAR Moduls.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                // Reads and writes the base container's description, so no separate value is kept
                // in this class.
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
