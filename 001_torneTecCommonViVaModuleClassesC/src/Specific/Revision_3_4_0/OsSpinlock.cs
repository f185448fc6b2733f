/*
 * Describes one OsSpinlock configuration container with three settings: the lock method used when
 * the spinlock is taken, the OsApplications allowed to access it, and an optional reference to a
 * successor spinlock. Each setting lives in a parameter object that _init creates, and both
 * constructors call _init, so the public properties only forward reads and writes to those
 * objects. A static table describes the three properties and their definition paths for code that
 * inspects containers generically. The IModuleContainer members forward to the base container's
 * naming, definition reference and description.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0 {
    
    
    /// <summary>
    /// The class attributes hold schema metadata: the container may occur zero or more times (lower
    /// multiplicity 0, upper left empty), and it maps to the definition path given here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsSpinlock")]
    [global::System.ComponentModel.DescriptionAttribute("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on" +
        " different cores to a shared resource.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsSpinlock")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Configurable)]
    public class OsSpinlock : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOsSpinlock {
        
        /// <summary>
        /// Holds the single required lock-method value; _init creates it and sets it to
        /// LOCK_NOTHING.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumOsSpinlockLockMethod> _OsSpinlockLockMethod;
        
        /// <summary>
        /// Holds the list of references to OsApplication containers; the property's multiplicity
        /// attributes ask for at least one entry and set no upper bound.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsSpinlockAccessingApplication;
        
        /// <summary>
        /// Holds the optional reference (0 or 1) whose destination is another OsSpinlock container.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsSpinlockSuccessor;
        
        /// <summary>
        /// Used when no parent or name is given; the base container is built with its parameterless
        /// constructor before _init runs.
        /// </summary>
        public OsSpinlock() {
            this._init();
        }
        
        /// <summary>
        /// Passes the parent and name to the base container, then creates the parameter objects,
        /// which must exist before any property is read or written.
        /// </summary>
        public OsSpinlock(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// Lock method which is used when a spinlock is taken. Note that it is possible
        /// that a user (e.g. a Task) might hold more than one spinlock. In this case the
        /// last lock taken is forced to use at least a lock methode which locks as strong
        /// as the current one.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsSpinlock")]
        [global::System.ComponentModel.DescriptionAttribute("Lock method which is used when a spinlock is taken. Note that it is possible th" +
            "at a user (e.g. a Task) might hold more than one spinlock. In this case the las" +
            "t lock taken is forced to use at least a lock methode which locks as strong as " +
            "the current one.")]
        [global::System.ComponentModel.DefaultValueAttribute("LOCK_NOTHING")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParameter)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumOsSpinlockLockMethod OsSpinlockLockMethod {
            get {
                // Reads through the parameter object; if _init had not run, this field would be
                // null and the getter would throw a NullReferenceException.
                return this._OsSpinlockLockMethod.GetValue();
            }
            set {
                // The value is stored in the parameter object, not in a plain field, so it goes
                // through whatever SetValue applies.
                this._OsSpinlockLockMethod.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to OsApplications that have an access to this object.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsSpinlock")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to OsApplications that have an access to this object.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayNameAttribute("OsSpinlockAccessingApplication [1...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceParameter)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsSpinlockAccessingApplication {
            get {
                // Returns the collection object itself rather than a copy of its values, and there
                // is no setter, so callers add or remove references through the returned
                // IParameters<string>; every read yields the same instance created in _init.
                return this._OsSpinlockAccessingApplication;
            }
        }
        
        /// <summary>
        /// Reference to OsApplications that have an access to this object.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsSpinlock")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to OsApplications that have an access to this object.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceParameter)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsSpinlock", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsSpinlockSuccessor {
            get {
                // Stays a string reference rather than a resolved OsSpinlock object; _init sets no
                // value, so it holds whatever the parameter object starts with.
                return this._OsSpinlockSuccessor.GetValue();
            }
            set {
                this._OsSpinlockSuccessor.SetValue(value);
            }
        }
        
        /// <summary>
        /// Creates the three parameter objects, each bound to this container and named after its
        /// property, so the names match the entries in propertyInformation. It is the only place
        /// these fields are assigned.
        /// </summary>
        private void _init() {
            this._OsSpinlockLockMethod = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumOsSpinlockLockMethod>(this, "OsSpinlockLockMethod");
            // Sets the lock method immediately so a new container matches the
            // DefaultValueAttribute on OsSpinlockLockMethod, which is LOCK_NOTHING.
            this._OsSpinlockLockMethod.SetValue(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumOsSpinlockLockMethod.LOCK_NOTHING);
            // Only the accessing-application field is a multi-value Parameters collection, which
            // matches its unbounded upper multiplicity.
            this._OsSpinlockAccessingApplication = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsSpinlockAccessingApplication", false);
            // The successor gets no initial value, unlike the lock method.
            this._OsSpinlockSuccessor = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsSpinlockSuccessor");
        }
        
        /// <summary>
        /// Returns the same static array for every instance, so any change to its entries would be
        /// seen by all OsSpinlock containers.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        /// <summary>
        /// Has one entry per public setting, in declaration order: the lock method typed as
        /// Parameter and the two references typed as Reference. Each entry is paired with the
        /// definition path given in that property's DefinitionRefAttribute.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSpinlockLockMethod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSpinlockAccessingApplication", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSpinlockSuccessor", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor"})};
        #region IModuleContainer
        /// <summary>
        /// These explicit interface implementations are reachable only through an IModuleContainer
        /// reference, and each forwards to the base container.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        /// <summary>
        /// Returns the base container's answer on whether the name may be set; nothing here adds
        /// further checks.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Read-only through the interface, unlike Description, which can also be written.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
        #endregion
    }
}
