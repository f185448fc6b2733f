/*
 * Defines two configuration containers for an operating-system module: a resource, and a schedule
 * table with autostart, expiry point and synchronization child containers. Each class stores its
 * values in Parameter, Parameters and Containers wrapper objects. A private _init method, called
 * by both constructors, creates these wrappers, so every public property only forwards to a
 * wrapper's GetValue, to its SetValue, or to the wrapper itself. Attributes carry metadata such as
 * definition paths, multiplicities and value ranges. A static ContainerPropertyInformation array
 * per class repeats each property's name, kind and definition path for GetPropertyInformation.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// An empty UpperMultiplicity stands for no upper bound, as the "[0...inf]" display names on
    /// properties with the same empty value show. A LowerMultiplicity of 0 allows zero occurrences
    /// of this container.
    /// </summary>
    [UUID("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
    [ShortName("OsResource")]
    [DefinitionRef("/torneTec_Sim/Os/OsResource")]
    [Category("OsResource")]
    [Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Undefined)]
    public class OsResource : ContainerBase, IOsResource
    {
        /// <summary>
        /// Holds the resource kind. _init creates the wrapper but sets no value, unlike the
        /// schedule table's duration and repeating flag, so what a read returns before any SetValue
        /// is up to Parameter.
        /// </summary>
        private Parameter<EnumOsResourceProperty> _OsResourceProperty;
        /// <summary>
        /// Multi-valued list of application references. The property exposes this collection itself
        /// and has no setter, so callers add or remove entries on it instead of replacing it.
        /// </summary>
        private Parameters<string> _OsResourceAccessingApplication;
        /// <summary>
        /// Single reference to another resource. The class stores it whatever OsResourceProperty
        /// holds; the LINKED-only meaning given in its description is not applied here.
        /// </summary>
        private Parameter<string> _OsResourceLinkedResourceRef;
        /// <summary>
        /// Runs ContainerBase's parameterless constructor, then still calls _init so the wrappers
        /// exist before any property is touched.
        /// </summary>
        public OsResource()
        {
            // Without this call every wrapper field stays null, and the first property access
            // throws NullReferenceException.
            _init();
        }
        /// <summary>
        /// base(parent, name) runs before the body, so the base part already has its parent and
        /// name when _init binds the wrappers to this instance.
        /// </summary>
        public OsResource(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// Value lives in the Parameter wrapper, not in a field of this class, so a get right after
        /// a set returns whatever the wrapper keeps.
        /// </summary>
        [global::System.ComponentModel.Category("OsResource")]
        [global::System.ComponentModel.Description("This specifies the type of the resource.")]

        [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceProperty")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Undefined)]
        [SymbolicNameValue(false)]
        [global::System.ComponentModel.DefaultValue("")]
        public EnumOsResourceProperty OsResourceProperty
        {
            get { return _OsResourceProperty.GetValue(); }
            set { _OsResourceProperty.SetValue(value); }
        }
        [global::System.ComponentModel.Category("OsResource")]
        [global::System.ComponentModel.Description("Reference to applications which have an access to this object.")]
        [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [PropertyType(EnumPropertyType.Parameters)]
        [TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DefaultValue("")]
        [DisplayName("OsResourceAccessingApplication [0...inf]")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsResourceAccessingApplication
        {
            // Returns the same wrapper instance on every call, so changes made through one
            // reference show through all of them.
            get { return _OsResourceAccessingApplication; }
        }
        [global::System.ComponentModel.Category("OsResource")]
        [global::System.ComponentModel.Description("The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.")]
        [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameters)]
        [global::System.ComponentModel.DefaultValue("")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsResourceLinkedResourceRef
        {
            // A null or empty string passes unchanged to the wrapper, which alone decides whether
            // it counts as an unset reference.
            get { return _OsResourceLinkedResourceRef.GetValue(); }
            set { _OsResourceLinkedResourceRef.SetValue(value); }
        }

        /// <summary>
        /// Creates one wrapper per parameter, each owned by this container and named exactly like
        /// its property. Renaming a property without changing these strings and the
        /// propertyInformation entries leaves them out of step.
        /// </summary>
        private void _init()
        {
            _OsResourceProperty = new Parameter<EnumOsResourceProperty>(this, "OsResourceProperty");
            _OsResourceAccessingApplication = new Parameters<string>(this, "OsResourceAccessingApplication",false);
            _OsResourceLinkedResourceRef = new Parameter<string>(this, "OsResourceLinkedResourceRef");
        }
        /// <summary>
        /// Hands out the shared static array, not a copy, so every instance returns the same
        /// object.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Initialized once per class before first use, whatever its position in the file. Entries
        /// follow the property declaration order. The enumeration is tagged Undefined, while the
        /// two references are tagged Parameters.
        /// </summary>
        private static readonly ContainerPropertyInformation[] propertyInformation = new[] {
                new ContainerPropertyInformation("OsResourceProperty",EnumPropertyType.Undefined,
                    new[] {
						@"/torneTec_Sim/Os/OsResource/OsResourceProperty"
					}
                ),
                new ContainerPropertyInformation("OsResourceAccessingApplication",EnumPropertyType.Parameters,
                    new[] {
						@"/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication"
					}
                ),
                new ContainerPropertyInformation("OsResourceLinkedResourceRef",EnumPropertyType.Parameters,
                    new[] {
						@"/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef"
					}
                ),
            };
        /// <summary>
        /// In an explicit implementation, this.SetName cannot bind to the interface member, which
        /// is reachable only through an IModuleContainer reference. The call therefore goes to the
        /// class's own public SetName and does not recurse.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        /// <summary>
        /// Returns the class's own CheckSetName result unchanged, by the same binding rule as
        /// SetName above.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        /// <summary>
        /// Read-only through the interface; it exposes the instance's DefinitionReference, with no
        /// setter.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }
        /// <summary>
        /// Both accessors pass straight through, so a description set through the interface is the
        /// one read back through the class.
        /// </summary>
        string IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
    }

    /// <summary>
    /// Besides its parameters, it owns three child container collections. The expiry points carry
    /// LowerMultiplicity 1, the only child with a lower bound above zero, while autostart and sync
    /// each allow at most one entry.
    /// </summary>
    [UUID("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
    [ShortName("OsScheduleTable")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable")]
    [Category("OsScheduleTable")]
    [Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Undefined)]
    public class OsScheduleTable : ContainerBase, IOsScheduleTable
    {
        /// <summary>
        /// Tick count. The MinValue and MaxValue attributes span the full long range, so they add
        /// no limit beyond the type itself.
        /// </summary>
        private Parameter<long> _OsScheduleTableDuration;
        /// <summary>
        /// True and false select the repeat or stop behaviour described on the property. The
        /// wrapper starts at false.
        /// </summary>
        private Parameter<bool> _OsScheduleTableRepeating;
        /// <summary>
        /// Reference to the driving counter. Its LowerMultiplicity is 1, yet _init gives it no
        /// starting value.
        /// </summary>
        private Parameter<string> _OsScheduleTableCounterRef;
        /// <summary>
        /// Same kind of list as in OsResource, built with the same arguments. The property exposes
        /// it without a setter.
        /// </summary>
        private Parameters<string> _OsSchTblAccessingApplication;
		/// <summary>
		/// Typed by both the concrete child class and its interface, so the property can return it
		/// as IContainers of the interface.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.OsScheduleTableAutostart, IOsScheduleTableAutostart> _OsScheduleTableAutostart;
		/// <summary>
		/// Collection behind the expiry points, the only child list whose attributes require at
		/// least one entry.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.OsScheduleTableExpiryPoint, IOsScheduleTableExpiryPoint> _OsScheduleTableExpiryPoint;
		/// <summary>
		/// Holds the synchronization child. Its attributes allow zero or one entry.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.OsScheduleTableSync, IOsScheduleTableSync> _OsScheduleTableSync;
        /// <summary>
        /// Like OsResource, it calls _init here so the wrappers and child collections exist before
        /// first use.
        /// </summary>
        public OsScheduleTable()
        {
            _init();
        }
        /// <summary>
        /// The base constructor runs first, then _init builds wrappers and child collections owned
        /// by this table.
        /// </summary>
        public OsScheduleTable(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        [global::System.ComponentModel.Category("OsScheduleTable")]
        [global::System.ComponentModel.Description("This parameter defines the modulus of the schedule table (in ticks).")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.INTEGER)]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Undefined)]
        [SymbolicNameValue(false)]
        [global::System.ComponentModel.DefaultValue("0")]
        public long OsScheduleTableDuration
        {
            // Example: after construction this returns 0, because _init stores 0 right after
            // creating the wrapper.
            get { return _OsScheduleTableDuration.GetValue(); }
            set { _OsScheduleTableDuration.SetValue(value); }
        }
        [global::System.ComponentModel.Category("OsScheduleTable")]
        [global::System.ComponentModel.Description("true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.\r\n\r\n                                false: the schedule table processing stops when the final expiry point is processed.")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Undefined)]
        [SymbolicNameValue(false)]
        [global::System.ComponentModel.DefaultValue("false")]
        public bool OsScheduleTableRepeating
        {
            get { return _OsScheduleTableRepeating.GetValue(); }
            set { _OsScheduleTableRepeating.SetValue(value); }
        }
        [global::System.ComponentModel.Category("OsScheduleTable")]
        [global::System.ComponentModel.Description("This parameter contains a reference to the counter which drives the schedule table.")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Parameters)]
        [global::System.ComponentModel.DefaultValue("")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableCounterRef
        {
            get { return _OsScheduleTableCounterRef.GetValue(); }
            set { _OsScheduleTableCounterRef.SetValue(value); }
        }
        [global::System.ComponentModel.Category("OsScheduleTable")]
        [global::System.ComponentModel.Description("Reference to applications which have an access to this object.")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [PropertyType(EnumPropertyType.Parameters)]
        [TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DefaultValue("")]
        [DisplayName("OsSchTblAccessingApplication [0...inf]")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsSchTblAccessingApplication
        {
            get { return _OsSchTblAccessingApplication; }
        }
		/// <summary>
		/// Returns the collection itself, with no setter, so autostart entries are added or removed
		/// on it.
		/// </summary>
		[global::System.ComponentModel.Category("OsScheduleTableAutostart")]
		[global::System.ComponentModel.Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
		[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
		[global::System.ComponentModel.Browsable(false)]
		[PropertyType(EnumPropertyType.Containers)]
		[UUID("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
		[ShortName("OsScheduleTableAutostart")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		public IContainers<IOsScheduleTableAutostart> OsScheduleTableAutostart
		{
			get { return _OsScheduleTableAutostart; }
		}
		[global::System.ComponentModel.Category("OsScheduleTableExpiryPoint")]
		[global::System.ComponentModel.Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
		[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
		[global::System.ComponentModel.Browsable(false)]
		[PropertyType(EnumPropertyType.Containers)]
		[UUID("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
		[ShortName("OsScheduleTableExpiryPoint")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		public IContainers<IOsScheduleTableExpiryPoint> OsScheduleTableExpiryPoint
		{
			get { return _OsScheduleTableExpiryPoint; }
		}
		/// <summary>
		/// Same pattern as the autostart collection: callers work on the returned collection rather
		/// than replacing it.
		/// </summary>
		[global::System.ComponentModel.Category("OsScheduleTableSync")]
		[global::System.ComponentModel.Description("This parameter specifies the synchronization parameters of the schedule table.")]
		[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
		[global::System.ComponentModel.Browsable(false)]
		[PropertyType(EnumPropertyType.Containers)]
		[UUID("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
		[ShortName("OsScheduleTableSync")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		public IContainers<IOsScheduleTableSync> OsScheduleTableSync
		{
			get { return _OsScheduleTableSync; }
		}

        /// <summary>
        /// Unlike OsResource._init, it stores starting values for duration and repeating, matching
        /// their DefaultValue attributes "0" and "false". The counter reference and the application
        /// list are left without a starting value.
        /// </summary>
        private void _init()
        {
            _OsScheduleTableDuration = new Parameter<long>(this, "OsScheduleTableDuration");
                        // Stores 0 at once, so reads return 0 until a caller sets a tick count.
                        _OsScheduleTableDuration.SetValue(0);
            _OsScheduleTableRepeating = new Parameter<bool>(this, "OsScheduleTableRepeating");
                        // Stores false at once, so the table starts in the non-repeating state
                        // until changed.
                        _OsScheduleTableRepeating.SetValue(false);
            _OsScheduleTableCounterRef = new Parameter<string>(this, "OsScheduleTableCounterRef");
            _OsSchTblAccessingApplication = new Parameters<string>(this, "OsSchTblAccessingApplication",false);
			// Each child collection receives this table as its owner, plus the same second
			// argument, false, as the other two.
			_OsScheduleTableAutostart = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.OsScheduleTableAutostart, IOsScheduleTableAutostart>(this, false);
			_OsScheduleTableExpiryPoint = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.OsScheduleTableExpiryPoint, IOsScheduleTableExpiryPoint>(this, false);
			_OsScheduleTableSync = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.OsScheduleTableSync, IOsScheduleTableSync>(this, false);
        }
        /// <summary>
        /// Returns the shared static array, the same object for every schedule table instance.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Seven entries in property declaration order. Duration and repeating are tagged
        /// Undefined, the two references Parameters, and the three child lists Containers.
        /// </summary>
        private static readonly ContainerPropertyInformation[] propertyInformation = new[] {
                new ContainerPropertyInformation("OsScheduleTableDuration",EnumPropertyType.Undefined,
                    new[] {
						@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration"
					}
                ),
                new ContainerPropertyInformation("OsScheduleTableRepeating",EnumPropertyType.Undefined,
                    new[] {
						@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating"
					}
                ),
                new ContainerPropertyInformation("OsScheduleTableCounterRef",EnumPropertyType.Parameters,
                    new[] {
						@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef"
					}
                ),
                new ContainerPropertyInformation("OsSchTblAccessingApplication",EnumPropertyType.Parameters,
                    new[] {
						@"/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication"
					}
                ),
                new ContainerPropertyInformation("OsScheduleTableAutostart",EnumPropertyType.Containers,
                    new[] {
						@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart"
					}
                ),
                new ContainerPropertyInformation("OsScheduleTableExpiryPoint",EnumPropertyType.Containers,
                    new[] {
						@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint"
					}
                ),
                new ContainerPropertyInformation("OsScheduleTableSync",EnumPropertyType.Containers,
                    new[] {
						@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync"
					}
                ),
            };
        /// <summary>
        /// Reaches the class's public SetName, not this interface member, by the same binding rule
        /// as in OsResource.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        /// <summary>
        /// Only a getter is offered through the interface, so the definition reference cannot be
        /// changed this way.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }
        /// <summary>
        /// Gets and sets the same Description the class exposes, so both routes share one value.
        /// </summary>
        string IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
    }

}
