/*
 * Defines two OS configuration containers, a resource and a schedule table, each keeping its
 * settings in value, value-list and child-container wrappers owned by the instance. Both
 * constructors of each class run _init, which builds every wrapper with the container itself as
 * owner, so the properties can be read and written straight after construction. Scalar properties
 * forward get and set to the wrapper's GetValue and SetValue, while list and child properties hand
 * out the wrapper itself, so entries are added and removed through it. A static table per class
 * reports each property's name, kind and definition path through GetPropertyInformation.
 */
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    ///  An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area. 
    /// </summary>
    [UUID("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
    [ShortName("OsResource")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsResource")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsResource")]
    [Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Template)]
    public class OsResource : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsResource
    {
        #region Fields
		
		/// <summary>
		/// Holds the resource type. _init creates it but gives it no explicit value, so the value
		/// read before any set comes from the wrapper's own starting state.
		/// </summary>
		private Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsResourceProperty> _OsResourceProperty;
		
		/// <summary>
		/// List of application references. The property exposes this object with no setter, so
		/// callers change its entries through it and never replace the list.
		/// </summary>
		private Parameters<string> _OsResourceAccessingApplication;
		
		/// <summary>
		/// Single reference to another resource. Its own summary says the value only counts when
		/// OsResourceProperty is LINKED, and nothing in this class checks that pairing.
		/// </summary>
		private Parameter<string> _OsResourceLinkedResourceRef;

        #endregion

        #region Constructors
		
        /// <summary>Constructors</summary>
		public OsResource() : base()
		{
			// Runs _init after the base constructor, so the wrappers exist before any property is
			// used. Without it every property would dereference a null field.
			_init();
		}
		
		/// <summary>Constructors</summary>
		public OsResource(IContainerHome parent, string name) : base(parent, name)
        {
            // Same setup as the parameterless constructor. The base call first attaches the
            // container to its parent under the given name, then _init builds the wrappers.
            _init();
		}

        #endregion

        #region Interface Properties
		/// <summary>This specifies the type of the resource.</summary>
		[Category("OsResource")]
		[Description("This specifies the type of the resource.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceProperty")]
		[SymbolicNameValue(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.Parameter)]
		public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsResourceProperty OsResourceProperty
		{ 
			// Both accessors only forward to the wrapper. Any check or conversion on a set happens
			// inside Parameter<T>.SetValue.
			get { return _OsResourceProperty.GetValue(); }
			set { _OsResourceProperty.SetValue(value); }
		}
		/// <summary>Reference to applications which have an access to this object.</summary>
		[Category("OsResource")]
		[Description("Reference to applications which have an access to this object.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsResourceAccessingApplication [0...inf]")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.ParameterCollection)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> OsResourceAccessingApplication
		{ 
			// Returns the live list object rather than a copy, so changes made through it are
			// changes to this container.
			get { return _OsResourceAccessingApplication; }
		}
		/// <summary>The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.</summary>
		[Category("OsResource")]
		[Description("The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.ParameterCollection)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsResourceLinkedResourceRef
		{ 
			// A plain string accessor over a single-value wrapper. A setter call replaces the
			// whole reference.
			get { return _OsResourceLinkedResourceRef.GetValue(); }
			set { _OsResourceLinkedResourceRef.SetValue(value); }
		}
		#endregion

        #region Init

        /// <summary>
        /// Builds one wrapper per field, passing this container as owner and the property's own
        /// name as text. The name given here matches the property name and the name in
        /// propertyInformation, so a rename has to be made in all three places to keep them in
        /// step.
        /// </summary>
        private void _init()
        {
			// Unlike the schedule table's scalars, none of the three wrappers here gets an initial
			// SetValue call.
			_OsResourceProperty = new Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsResourceProperty>(this, "OsResourceProperty");
			// Built with the same false flag used for every list and child collection in this
			// document.
			_OsResourceAccessingApplication = new Parameters<string>(this, "OsResourceAccessingApplication", false);
			_OsResourceLinkedResourceRef = new Parameter<string>(this, "OsResourceLinkedResourceRef");
            
        }

        #endregion
        
        #region Methods
        /// <summary>
        /// Returns the same static array on every call and for every instance.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
		/// <summary>
		/// One entry per property, in the order of the fields above, each with the property name,
		/// its kind and a one-element array holding its definition path. This reference entry is
		/// tagged ParameterCollection, the same as the list property, even though it holds a single
		/// value.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation =
		{
			 new ContainerPropertyInformation("OsResourceProperty", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Os/OsResource/OsResourceProperty"}),
			 new ContainerPropertyInformation("OsResourceAccessingApplication", EnumPropertyType.ParameterCollection, new string[] {"/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication"}),
			 new ContainerPropertyInformation("OsResourceLinkedResourceRef", EnumPropertyType.ParameterCollection, new string[] {"/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef"}),
		};
		
		/// <summary>
		/// These explicit IModuleContainer members only forward to ContainerBase. They make the
		/// base behaviour reachable through the interface without adding logic here.
		/// </summary>
		void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }
    /// <summary>
    /// An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.
    /// </summary>
    [UUID("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
    [ShortName("OsScheduleTable")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsScheduleTable")]
    [Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Template)]
    public class OsScheduleTable : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTable
    {
        #region Fields
		
		/// <summary>
		/// Table length in ticks as a long. The attributes allow the full signed 64-bit range, and
		/// _init starts it at 0.
		/// </summary>
		private Parameter<long> _OsScheduleTableDuration;
		
		/// <summary>
		/// Whether the table restarts after its final expiry point. _init starts it at false.
		/// </summary>
		private Parameter<bool> _OsScheduleTableRepeating;
		
		/// <summary>
		/// Reference to the driving counter, stored as a string. Like the other references, it is
		/// tagged ParameterCollection in propertyInformation.
		/// </summary>
		private Parameter<string> _OsScheduleTableCounterRef;
		
		/// <summary>
		/// Application reference list, handled the same way as the resource's accessing-application
		/// list.
		/// </summary>
		private Parameters<string> _OsSchTblAccessingApplication;
		
		/// <summary>
		/// Child autostart containers. The attributes allow 0 to 1 of them, but the collection type
		/// itself is the same kind as the unbounded ones.
		/// </summary>
		private Containers<OsScheduleTableAutostart, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableAutostart> _OsScheduleTableAutostart;
		
		/// <summary>
		/// Child expiry-point containers. The attributes give a lower multiplicity of 1, while
		/// _init leaves the collection with no entries.
		/// </summary>
		private Containers<OsScheduleTableExpiryPoint, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableExpiryPoint> _OsScheduleTableExpiryPoint;
		
		/// <summary>
		/// Child sync containers, 0 to 1 by the attributes.
		/// </summary>
		private Containers<OsScheduleTableSync, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableSync> _OsScheduleTableSync;

        #endregion

        #region Constructors
		
        /// <summary>Constructors</summary>
		public OsScheduleTable() : base()
		{
			// Must run before any property is touched, because every accessor dereferences a field
			// that only _init assigns.
			_init();
		}
		
		/// <summary>Constructors</summary>
		public OsScheduleTable(IContainerHome parent, string name) : base(parent, name)
        {
            // Same order as the resource: the base constructor attaches the container to its
            // parent, then _init builds the wrappers and sets their defaults.
            _init();
		}

        #endregion

        #region Interface Properties
		/// <summary>This parameter defines the modulus of the schedule table (in ticks).</summary>
		[Category("OsScheduleTable")]
		[Description("This parameter defines the modulus of the schedule table (in ticks).")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Parameter)]
		public long OsScheduleTableDuration
		{ 
			// Reads and writes go through the wrapper, so the 0 set in _init is what a new table
			// reports until it is changed.
			get { return _OsScheduleTableDuration.GetValue(); }
			set { _OsScheduleTableDuration.SetValue(value); }
		}
		/// <summary>true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.
		///
		///                                false: the schedule table processing stops when the final expiry point is processed.</summary>
		[Category("OsScheduleTable")]
		[Description("true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.\r\n\r\n                                false: the schedule table processing stops when the final expiry point is processed.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating")]
		[SymbolicNameValue(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool OsScheduleTableRepeating
		{ 
			// Same forwarding pattern as the duration property, starting at false.
			get { return _OsScheduleTableRepeating.GetValue(); }
			set { _OsScheduleTableRepeating.SetValue(value); }
		}
		/// <summary>This parameter contains a reference to the counter which drives the schedule table.</summary>
		[Category("OsScheduleTable")]
		[Description("This parameter contains a reference to the counter which drives the schedule table.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.ParameterCollection)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsScheduleTableCounterRef
		{ 
			// Reference string with no value set in _init. Its destination attribute names the OS
			// counter definition path.
			get { return _OsScheduleTableCounterRef.GetValue(); }
			set { _OsScheduleTableCounterRef.SetValue(value); }
		}
		/// <summary>Reference to applications which have an access to this object.</summary>
		[Category("OsScheduleTable")]
		[Description("Reference to applications which have an access to this object.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsSchTblAccessingApplication [0...inf]")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.ParameterCollection)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> OsSchTblAccessingApplication
		{ 
			// Returns the live list, so callers add application references through the returned
			// object.
			get { return _OsSchTblAccessingApplication; }
		}
		/// <summary>This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.</summary>
		[UUID("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
		[ShortName("OsScheduleTableAutostart")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
		[Category("OsScheduleTableAutostart")]
		[Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
        [PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableAutostart> OsScheduleTableAutostart
		{ 
			// Hands out the collection typed by its interface, so callers see
			// IOsScheduleTableAutostart items while the class stores the concrete type.
			get { return _OsScheduleTableAutostart; }
		}
		/// <summary>The point on a Schedule Table at which the OS activates tasks and/or sets events</summary>
		[UUID("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
		[ShortName("OsScheduleTableExpiryPoint")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
		[Category("OsScheduleTableExpiryPoint")]
		[Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
        [PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableExpiryPoint> OsScheduleTableExpiryPoint
		{ 
			// Same pattern for expiry points. With zero entries after construction, the lower
			// multiplicity of 1 is not met until a caller adds one.
			get { return _OsScheduleTableExpiryPoint; }
		}
		/// <summary>This parameter specifies the synchronization parameters of the schedule table.</summary>
		[UUID("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
		[ShortName("OsScheduleTableSync")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
		[Category("OsScheduleTableSync")]
		[Description("This parameter specifies the synchronization parameters of the schedule table.")]
        [PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableSync> OsScheduleTableSync
		{ 
			// Same pattern for the sync child, also returned as the live collection.
			get { return _OsScheduleTableSync; }
		}
		#endregion

        #region Init

        /// <summary>
        /// Creates the wrappers in field order and sets the two scalar defaults right after
        /// creating each one.
        /// </summary>
        private void _init()
        {
			_OsScheduleTableDuration = new Parameter<long>(this, "OsScheduleTableDuration");
			// Sets the initial value to match the DefaultValue("0") attribute on the property.
			_OsScheduleTableDuration.SetValue(0);
			_OsScheduleTableRepeating = new Parameter<bool>(this, "OsScheduleTableRepeating");
			// Matches DefaultValue("false"). The counter reference that follows gets no starting
			// value.
			_OsScheduleTableRepeating.SetValue(false);
			_OsScheduleTableCounterRef = new Parameter<string>(this, "OsScheduleTableCounterRef");
			// List of application references, built with the same false flag as the resource's
			// list.
			_OsSchTblAccessingApplication = new Parameters<string>(this, "OsSchTblAccessingApplication", false);
			// Each child collection takes the owner and a flag but no name, unlike the value
			// wrappers. Its generic types pair the concrete class with the interface the property
			// exposes.
			_OsScheduleTableAutostart = new Containers<OsScheduleTableAutostart, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableAutostart>(this, false);
			_OsScheduleTableExpiryPoint = new Containers<OsScheduleTableExpiryPoint, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableExpiryPoint>(this, false);
			_OsScheduleTableSync = new Containers<OsScheduleTableSync, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableSync>(this, false);
            
        }

        #endregion
        
        #region Methods
        /// <summary>
        /// Same shared-array return as in the resource class, fed here by this class's own
        /// seven-entry table.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
		/// <summary>
		/// Three value entries are followed by four collection entries: the application list and
		/// the three child collections, in field order. The counter reference carries the
		/// ParameterCollection kind like the list.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation =
		{
			 new ContainerPropertyInformation("OsScheduleTableDuration", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration"}),
			 new ContainerPropertyInformation("OsScheduleTableRepeating", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating"}),
			 new ContainerPropertyInformation("OsScheduleTableCounterRef", EnumPropertyType.ParameterCollection, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef"}),
			 new ContainerPropertyInformation("OsSchTblAccessingApplication", EnumPropertyType.ParameterCollection, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication"}),
			 new ContainerPropertyInformation("OsScheduleTableAutostart", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart"}),
			 new ContainerPropertyInformation("OsScheduleTableExpiryPoint", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint"}),
			 new ContainerPropertyInformation("OsScheduleTableSync", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync"}),
		};
		
		/// <summary>
		/// Same forwarding as in the resource class, with no behaviour of its own.
		/// </summary>
		void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }
}
