/*
 * Holds one EEPROM driver's runtime configuration as a container of ten typed parameters and two
 * child container collections. Both constructors run `_init`, which builds each `Parameter<T>`
 * wrapper bound to this instance and to the property's name, then seeds the default mode. Each
 * scalar property only forwards to its wrapper's `GetValue` or `SetValue`, so any checking or
 * storage behaviour comes from `Parameter<T>`. A static table lists every property with its kind
 * and definition path for `GetPropertyInformation`. The `IModuleContainer` members are explicit
 * implementations that pass straight through to `ContainerBase`.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// The class attributes describe the container to the configuration tooling: lower and upper
    /// multiplicity are both "1", and `Browsable(false)` hides the type from property-browser
    /// designers that honour `System.ComponentModel`.
    /// </summary>
    [ContainerType(EnumContainerType.Undefined), 
     Browsable(false), 
     GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), 
     Category("EepInitConfiguration"), 
     Description("Container for runtime configuration parameters of the EEPROM driver."), 
     UUID("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f"), 
     ShortName("EepInitConfiguration"), 
     LowerMultiplicity("1"), 
     UpperMultiplicity("1"), 
     DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration")]
    public class EepInitConfiguration : ContainerBase, IEepInitConfiguration, IModuleContainer
    {
        /// <summary>
        /// None of these wrappers is created inline. Each stays null until a constructor has called
        /// `_init`, so a property accessed before then would dereference null.
        /// </summary>
        private Parameter<long> _EepBaseAddress;
        private Parameter<EnumEepDefaultMode> _EepDefaultMode;
        private Parameter<long> _EepFastReadBlockSize;
        private Parameter<long> _EepFastWriteBlockSize;
        /// <summary>
        /// The nullable type lets this optional parameter (lower multiplicity "0") hold null. The
        /// other optional entries are strings, which can already be null.
        /// </summary>
        private Parameter<double?> _EepJobCallCycle;
        /// <summary>
        /// The two notification parameters are typed as `Function` in their attributes. They store
        /// the callback as a name string, not as a delegate.
        /// </summary>
        private Parameter<string> _EepJobEndNotification;
        private Parameter<string> _EepJobErrorNotification;
        private Parameter<long> _EepNormalReadBlockSize;
        private Parameter<long> _EepNormalWriteBlockSize;
        private Parameter<long> _EepSize;
        /// <summary>
        /// Each collection pairs the concrete child class with its interface. Outside code sees
        /// only the interface view through the read-only properties below.
        /// </summary>
        private Containers<EepDemEventParameterRefs, IEepDemEventParameterRefs> _EepDemEventParameterRefs;
        private Containers<EepExternalDriver, IEepExternalDriver> _EepExternalDriver;

        /// <summary>
        /// The declared range 0 to 4294967295 is the unsigned 32-bit range. A `long` can hold its
        /// top value, where an `int` would overflow past 2147483647. Whether the range is enforced
        /// is up to the wrapper, not this setter.
        /// </summary>
        [Category("EepInitConfiguration"), DefaultValue(""), Description("This parameter is the EEPROM device base address."), Origin("AUTOSAR_ECUC"), MaxValue("4294967295"), MinValue("0"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Normal)]
        public long EepBaseAddress
        {
            get
            {
                // The getter returns whatever the wrapper currently holds. It caches nothing here,
                // so a later `SetValue` is seen at once.
                return _EepBaseAddress.GetValue();
            }
            set
            {
                _EepBaseAddress.SetValue(value);
            }
        }

        /// <summary>
        /// `DefaultValue("MEMIF_MODE_SLOW")` is what designers compare against to decide whether
        /// the value was changed. Keep it in step with the value `_init` assigns, or a fresh
        /// instance will show as modified.
        /// </summary>
        [Category("EepInitConfiguration"), DefaultValue("MEMIF_MODE_SLOW"), Description("This parameter is the default EEPROM device mode after initialization."), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode"), SymbolicNameValue(false), ParameterType(EnumParameterType.Enumeration), PropertyType(EnumPropertyType.Normal)]
        public EnumEepDefaultMode EepDefaultMode
        {
            get
            {
                return _EepDefaultMode.GetValue();
            }
            set
            {
                _EepDefaultMode.SetValue(value);
            }
        }

        /// <summary>
        /// The attribute text asks for this to equal `EepNormalReadBlockSize` when there is no
        /// burst mode. The setter does not compare the two, so keeping them equal falls to whoever
        /// edits the configuration.
        /// </summary>
        [Category("EepInitConfiguration"), DefaultValue(""), Description("Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalReadBlockSize."), Origin("AUTOSAR_ECUC"), MaxValue("4294967295"), MinValue("0"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Normal)]
        public long EepFastReadBlockSize
        {
            get
            {
                return _EepFastReadBlockSize.GetValue();
            }
            set
            {
                _EepFastReadBlockSize.SetValue(value);
            }
        }

        /// <summary>
        /// The write-side counterpart of the fast read size; it likewise has no link in code to
        /// `EepNormalWriteBlockSize`.
        /// </summary>
        [Category("EepInitConfiguration"), DefaultValue(""), Description("Number of bytes written within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalWriteBlockSize."), Origin("AUTOSAR_ECUC"), MaxValue("4294967295"), MinValue("0"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Normal)]
        public long EepFastWriteBlockSize
        {
            get
            {
                return _EepFastWriteBlockSize.GetValue();
            }
            set
            {
                _EepFastWriteBlockSize.SetValue(value);
            }
        }

        /// <summary>
        /// The value is in seconds with only a lower bound of 0 declared. For example, 0.01 would
        /// describe a main function called every 10 ms.
        /// </summary>
        [Category("EepInitConfiguration"), DefaultValue(""), Description("Call cycle time of the EEPROM driver's main function. Unit: [s]"), Origin("AUTOSAR_ECUC"), MinValue("0"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle"), SymbolicNameValue(false), ParameterType(EnumParameterType.Float), PropertyType(EnumPropertyType.Normal)]
        public double? EepJobCallCycle
        {
            get
            {
                return _EepJobCallCycle.GetValue();
            }
            set
            {
                _EepJobCallCycle.SetValue(value);
            }
        }

        /// <summary>
        /// Holds the name of the function to call on a successful job. Nothing here checks that
        /// such a function exists.
        /// </summary>
        [Category("EepInitConfiguration"), DefaultValue(""), Description("This parameter is a reference to a callback function for positive job result (see EEP045)."), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification"), SymbolicNameValue(false), ParameterType(EnumParameterType.Function), PropertyType(EnumPropertyType.Normal)]
        public string EepJobEndNotification
        {
            get
            {
                return _EepJobEndNotification.GetValue();
            }
            set
            {
                _EepJobEndNotification.SetValue(value);
            }
        }

        /// <summary>
        /// Same shape as the end notification, but for a failed job result.
        /// </summary>
        [Category("EepInitConfiguration"), DefaultValue(""), Description("This parameter is a reference to a callback function for negative job result (see EEP046)."), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification"), SymbolicNameValue(false), ParameterType(EnumParameterType.Function), PropertyType(EnumPropertyType.Normal)]
        public string EepJobErrorNotification
        {
            get
            {
                return _EepJobErrorNotification.GetValue();
            }
            set
            {
                _EepJobErrorNotification.SetValue(value);
            }
        }

        /// <summary>
        /// Per-cycle byte count for normal-mode reads, with the same unsigned 32-bit range as the
        /// other sizes.
        /// </summary>
        [Category("EepInitConfiguration"), DefaultValue(""), Description("Number of bytes read within one job processing cycle in normal mode."), Origin("AUTOSAR_ECUC"), MaxValue("4294967295"), MinValue("0"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Normal)]
        public long EepNormalReadBlockSize
        {
            get
            {
                return _EepNormalReadBlockSize.GetValue();
            }
            set
            {
                _EepNormalReadBlockSize.SetValue(value);
            }
        }

        [Category("EepInitConfiguration"), DefaultValue(""), Description("Number of bytes written within one job processing cycle in normal mode."), Origin("AUTOSAR_ECUC"), MaxValue("4294967295"), MinValue("0"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Normal)]
        public long EepNormalWriteBlockSize
        {
            get
            {
                return _EepNormalWriteBlockSize.GetValue();
            }
            set
            {
                _EepNormalWriteBlockSize.SetValue(value);
            }
        }

        /// <summary>
        /// The used device size in bytes. No code here relates it to the base address or block
        /// sizes.
        /// </summary>
        [Category("EepInitConfiguration"), DefaultValue(""), Description("This parameter is the used size of EEPROM device in bytes."), Origin("AUTOSAR_ECUC"), MaxValue("4294967295"), MinValue("0"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepSize"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Normal)]
        public long EepSize
        {
            get
            {
                return _EepSize.GetValue();
            }
            set
            {
                _EepSize.SetValue(value);
            }
        }

        /// <summary>
        /// The property has only a getter and returns the field typed as `IContainers`. Callers
        /// work with the collection it holds but cannot swap in a different one. The upper
        /// multiplicity of "1" allows at most one child.
        /// </summary>
        [Browsable(false), UUID("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0"), ShortName("EepDemEventParameterRefs"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs"), Category("EepDemEventParameterRefs"), Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references."), PropertyType(EnumPropertyType.Reference)]
        public IContainers<IEepDemEventParameterRefs> EepDemEventParameterRefs
        {
            get
            {
                return _EepDemEventParameterRefs;
            }
        }

        /// <summary>
        /// Per its description, this container is meant only for external drivers. The collection
        /// itself is still always created in `_init`, so for internal drivers it is empty rather
        /// than null.
        /// </summary>
        [Browsable(false), UUID("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398"), ShortName("EepExternalDriver"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver"), Category("EepExternalDriver"), Description("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers."), PropertyType(EnumPropertyType.Reference)]
        public IContainers<IEepExternalDriver> EepExternalDriver
        {
            get
            {
                return _EepExternalDriver;
            }
        }
        
        /// <summary>
        /// The parameterless form leaves parent and name to `ContainerBase`'s default constructor,
        /// but still runs `_init` so every wrapper exists before any property is read.
        /// </summary>
        public EepInitConfiguration()
        {
            _init();
        }
        
        /// <summary>
        /// C# runs the base constructor with parent and name before this body, so the container is
        /// already named and attached when `_init` binds the wrappers to `this`.
        /// </summary>
        public EepInitConfiguration(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Every wrapper receives `this` and a name string equal to its property name. Adding a
        /// parameter means adding a field, a property, a line here and an entry in
        /// `propertyInformation`.
        /// </summary>
        private void _init()
        {
            _EepBaseAddress = new Parameter<long>(this, "EepBaseAddress");
            _EepDefaultMode = new Parameter<EnumEepDefaultMode>(this, "EepDefaultMode");
            // This must come after the wrapper is constructed on the previous line. It gives each
            // new instance the slow mode that the property's `DefaultValue` attribute declares.
            _EepDefaultMode.SetValue(EnumEepDefaultMode.MEMIF_MODE_SLOW);
            _EepFastReadBlockSize = new Parameter<long>(this, "EepFastReadBlockSize");
            _EepFastWriteBlockSize = new Parameter<long>(this, "EepFastWriteBlockSize");
            _EepJobCallCycle = new Parameter<double?>(this, "EepJobCallCycle");
            _EepJobEndNotification = new Parameter<string>(this, "EepJobEndNotification");
            _EepJobErrorNotification = new Parameter<string>(this, "EepJobErrorNotification");
            _EepNormalReadBlockSize = new Parameter<long>(this, "EepNormalReadBlockSize");
            _EepNormalWriteBlockSize = new Parameter<long>(this, "EepNormalWriteBlockSize");
            _EepSize = new Parameter<long>(this, "EepSize");
            // The second argument is passed as `false` for both child collections.
            _EepDemEventParameterRefs = new Containers<EepDemEventParameterRefs, IEepDemEventParameterRefs>(this, false);
            _EepExternalDriver = new Containers<EepExternalDriver, IEepExternalDriver>(this, false);
        }
        
        /// <summary>
        /// The table is static, so it is built once and shared by every instance. Each entry
        /// repeats a property name, its kind (`Normal` or `Reference`) and the `DefinitionRef` path
        /// from that property's attribute, so edits to an attribute should be mirrored here.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
		new ContainerPropertyInformation("EepBaseAddress", EnumPropertyType.Normal, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress"}),
		new ContainerPropertyInformation("EepDefaultMode", EnumPropertyType.Normal, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode"}),
		new ContainerPropertyInformation("EepFastReadBlockSize", EnumPropertyType.Normal, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize"}),
		new ContainerPropertyInformation("EepFastWriteBlockSize", EnumPropertyType.Normal, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize"}),
		new ContainerPropertyInformation("EepJobCallCycle", EnumPropertyType.Normal, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle"}),
		new ContainerPropertyInformation("EepJobEndNotification", EnumPropertyType.Normal, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification"}),
		new ContainerPropertyInformation("EepJobErrorNotification", EnumPropertyType.Normal, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification"}),
		new ContainerPropertyInformation("EepNormalReadBlockSize", EnumPropertyType.Normal, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize"}),
		new ContainerPropertyInformation("EepNormalWriteBlockSize", EnumPropertyType.Normal, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize"}),
		new ContainerPropertyInformation("EepSize", EnumPropertyType.Normal, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepSize"}),
		new ContainerPropertyInformation("EepDemEventParameterRefs", EnumPropertyType.Reference, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs"}),
		new ContainerPropertyInformation("EepExternalDriver", EnumPropertyType.Reference, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver"})};
        
        /// <summary>
        /// Returns the shared static array itself on every call, not a copy, so all instances
        /// report the same twelve entries in declaration order.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// The explicit implementations are reachable only through an `IModuleContainer` reference.
        /// Each forwards unchanged to the `ContainerBase` member of the same name.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns the base class's verdict as is; nothing here adds its own naming rule.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Through the interface this is read-only, even if the base property has a setter.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get => base.DefinitionReference;
        }

        /// <summary>
        /// Unlike `DefinitionReference`, both the getter and the setter are exposed, and both
        /// forward to the base property.
        /// </summary>
        string IModuleContainer.Description
        {
            get => base.Description;
            set => base.Description = value;
        }
    }
}
