/*
 * Holds the configuration of one OS-Application container as typed C# properties, each backed by a
 * parameter or container object from the base services library. Scalar properties pass every read
 * and write through to a Parameter<T> field. List-valued references and child containers are
 * handed out as live objects through getter-only properties. Both constructors run _init, which
 * creates every backing field with this instance as owner and seeds the three boolean flags, so
 * every accessor depends on _init having run. GetPropertyInformation returns one static table
 * shared by all instances, and the explicit IModuleContainer members forward straight to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	/// <summary>
	/// The class-level attributes describe this container to the configuration framework: lower
	/// multiplicity 0 with an empty upper multiplicity, the same pairing the list properties below
	/// show as "[0...inf]" in their DisplayName, and a definition path that is the prefix of every
	/// property's DefinitionRef path.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.Category("OsApplication")]
	[global::System.ComponentModel.Description("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsApplication")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication")]
	[global::System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Definition)]
	public class OsApplication : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsApplication, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
	{
		// The three boolean flags are created and seeded in _init, so once a constructor has
		// finished their getters never reach a null field.
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsTrusted;
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsTrustedApplicationDelayTimingViolationCall;
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsTrustedApplicationWithProtection;
		// Parameters<string> fields hold lists of reference paths. They are returned directly by
		// getter-only properties, so callers change a list through the returned object and cannot
		// swap in a new list.
		private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAppAlarmRef;
		private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAppCounterRef;
		// Parameter<string> is used for the references whose upper multiplicity is 1. The public
		// property reads and writes one string through GetValue and SetValue instead of exposing a
		// collection.
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAppEcucPartitionRef;
		private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAppIsrRef;
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsApplicationCoreRef;
		private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAppScheduleTableRef;
		private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAppTaskRef;
		// Has the same OsTask destination as OsAppTaskRef, but holds at most one path instead of a
		// list.
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsRestartTask;
		// Wraps exactly one hooks child (multiplicity 1..1). It is typed with the concrete class,
		// while the public property exposes only the interface.
		private global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsApplicationHooks> _OsApplicationHooks;
		// Holds zero or more trusted-function children. The first type argument is the concrete
		// class that gets created, and the second is the interface callers see through
		// IContainers.
		private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsApplicationTrustedFunction, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsApplicationTrustedFunction> _OsApplicationTrustedFunction;
		// The base part is built without a parent or name, then _init creates the backing fields.
		// Any added constructor must also call _init, or every property accessor will dereference
		// a null field.
		public OsApplication() 
		{ 
			_init();
		}
		// C# runs the base constructor with parent and name before this body, so _init starts only
		// after ContainerBase is set up and can then hand this to each backing field as its owner.
		public OsApplication(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) 
		{ 
			_init();
		}
		// DefaultValue("false") is metadata only. The starting value an instance actually holds
		// comes from SetValue(false) in _init, so a default change has to be made in both places.
		[global::System.ComponentModel.Category("OsApplication")]
		[global::System.ComponentModel.Description("Parameter to specify if an OS-Application is trusted or not.")]
		[global::System.ComponentModel.DefaultValue("false")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrusted")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
		public bool OsTrusted
		{
			get
			{
				// The backing Parameter is read directly with no caching or check in this class,
				// so the property returns exactly what GetValue returns.
				return _OsTrusted.GetValue();
			}
			set
			{
				// The value is written straight to the backing Parameter; this class performs no
				// validation, so any check on the value belongs to Parameter<bool>.
				_OsTrusted.SetValue(value);
			}
		}
		// This is the only flag whose default is true. _init pairs it with SetValue(true), so a
		// new OsApplication has this flag set to true while OsTrusted and
		// OsTrustedApplicationWithProtection are set to false.
		[global::System.ComponentModel.Category("OsApplication")]
		[global::System.ComponentModel.Description("Parameter to specify if a timing violation which occurs within an trusted OS-Application is raised immediately of if it is delayed until the current task returns to the calling OS-Application (return of CallTrustedFunction)")]
		[global::System.ComponentModel.DefaultValue("true")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
		public bool OsTrustedApplicationDelayTimingViolationCall
		{
			get
			{
				// Passes GetValue through with no transformation, in the same way as OsTrusted.
				return _OsTrustedApplicationDelayTimingViolationCall.GetValue();
			}
			set
			{
				_OsTrustedApplicationDelayTimingViolationCall.SetValue(value);
			}
		}
		// Like OsTrusted, the metadata default of false is matched by SetValue(false) in _init,
		// and the two must be kept the same.
		[global::System.ComponentModel.Category("OsApplication")]
		[global::System.ComponentModel.Description("Parameter to specify if a trusted OS-Application is executed with memory protection or not.")]
		[global::System.ComponentModel.DefaultValue("false")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
		public bool OsTrustedApplicationWithProtection
		{
			get
			{
				return _OsTrustedApplicationWithProtection.GetValue();
			}
			set
			{
				_OsTrustedApplicationWithProtection.SetValue(value);
			}
		}
		// This is a multi-valued reference: an empty UpperMultiplicity and the "[0...inf]"
		// DisplayName mark an unbounded list, and DestinationRef names the OsAlarm definition its
		// entries point to. ExpandableObjectConverter lets a property grid expand the list in
		// place.
		[global::System.ComponentModel.Category("OsApplication")]
		[global::System.ComponentModel.Description("Specifies the OsAlarms that belong to the OsApplication.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppAlarmRef")]
		[global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("OsAppAlarmRef [0...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAppAlarmRef
		{
			get
			{
				// Returns the same field object on every call. Edits made by callers go straight
				// into this container's state, and because there is no setter the list itself
				// cannot be replaced.
				return _OsAppAlarmRef;
			}
		}
		// Follows the same list pattern as OsAppAlarmRef; its entries point to OsCounter
		// definitions.
		[global::System.ComponentModel.Category("OsApplication")]
		[global::System.ComponentModel.Description("References the OsCounters that belong to the OsApplication.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppCounterRef")]
		[global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("OsAppCounterRef [0...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAppCounterRef
		{
			get
			{
				return _OsAppCounterRef;
			}
		}
		// Upper multiplicity 1, so the value is exposed as one string rather than an IParameters
		// list. _init assigns no value, so whatever an unset read returns is decided inside
		// Parameter<string>.
		[global::System.ComponentModel.Category("OsApplication")]
		[global::System.ComponentModel.Description("Denotes which EcucPartition is implemented by this OSApplication.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsAppEcucPartitionRef
		{
			get
			{
				// Reads and writes go straight to the single backing Parameter<string>; no path
				// checking takes place in this class.
				return _OsAppEcucPartitionRef.GetValue();
			}
			set
			{
				_OsAppEcucPartitionRef.SetValue(value);
			}
		}
		// Follows the same list pattern as OsAppAlarmRef; its entries point to OsIsr definitions.
		[global::System.ComponentModel.Category("OsApplication")]
		[global::System.ComponentModel.Description("references which OsIsrs belong to the OsApplication")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppIsrRef")]
		[global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("OsAppIsrRef [0...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsIsr", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAppIsrRef
		{
			get
			{
				return _OsAppIsrRef;
			}
		}
		// A single reference (0..1) to a core definition. As with OsAppEcucPartitionRef, it is a
		// plain string property with no starting value set in _init.
		[global::System.ComponentModel.Category("OsApplication")]
		[global::System.ComponentModel.Description("Reference to the Core Definition in the Ecuc Module where the CoreId is defined. This reference is used to describe to which Core the OsApplication is bound.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsApplicationCoreRef
		{
			get
			{
				return _OsApplicationCoreRef.GetValue();
			}
			set
			{
				_OsApplicationCoreRef.SetValue(value);
			}
		}
		// Follows the same list pattern as OsAppAlarmRef; its entries point to OsScheduleTable
		// definitions.
		[global::System.ComponentModel.Category("OsApplication")]
		[global::System.ComponentModel.Description("References the OsScheduleTables that belong to the OsApplication.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef")]
		[global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("OsAppScheduleTableRef [0...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAppScheduleTableRef
		{
			get
			{
				return _OsAppScheduleTableRef;
			}
		}
		// Follows the same list pattern as OsAppAlarmRef; its entries point to OsTask definitions,
		// the same destination that OsRestartTask uses for its single value.
		[global::System.ComponentModel.Category("OsApplication")]
		[global::System.ComponentModel.Description("references which OsTasks belong to the OsApplication")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppTaskRef")]
		[global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("OsAppTaskRef [0...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAppTaskRef
		{
			get
			{
				return _OsAppTaskRef;
			}
		}
		// A single optional reference (0..1) into the same OsTask definitions that OsAppTaskRef
		// lists. It is stored as one string with get and set access.
		[global::System.ComponentModel.Category("OsApplication")]
		[global::System.ComponentModel.Description("Optionally one task of an OS-Application may be defined as Restart Task.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsRestartTask")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsRestartTask
		{
			get
			{
				return _OsRestartTask.GetValue();
			}
			set
			{
				_OsRestartTask.SetValue(value);
			}
		}
		// Browsable(false) keeps this child container out of a property grid, in the same way as
		// the class itself. Multiplicity 1..1 means one hooks child for each OsApplication.
		[global::System.ComponentModel.Category("OsApplicationHooks")]
		[global::System.ComponentModel.Description("Container to structure the OS-Application-specific hooks")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsApplicationHooks")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[global::System.ComponentModel.Browsable(false)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsApplicationHooks OsApplicationHooks
		{
			get
			{
				// Returns the Item held by the single-child wrapper, typed as the interface. The
				// Container wrapper is not exposed to callers.
				return _OsApplicationHooks.Item;
			}
		}
		// Zero or more trusted-function child containers, shown to a property grid in the same way
		// as the hooks container (Browsable false).
		[global::System.ComponentModel.Category("OsApplicationTrustedFunction")]
		[global::System.ComponentModel.Description("Container to structure the configuration parameters of trusted functions")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsApplicationTrustedFunction")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[global::System.ComponentModel.Browsable(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsApplicationTrustedFunction> OsApplicationTrustedFunction
		{
			get
			{
				// Returns the whole Containers collection as IContainers of the interface, so
				// callers enumerate and manage children without seeing the concrete class.
				return _OsApplicationTrustedFunction;
			}
		}
		// Every backing field is built with this as its owner and with the same name string as its
		// public property and its propertyInformation entry, so a rename must change all three.
		// Only the three booleans receive a starting value here; references and child containers
		// start in whatever state their constructors leave.
		private void _init()
		{
			_OsTrusted = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsTrusted");
			// The false here matches the DefaultValue("false") attribute on OsTrusted.
			_OsTrusted.SetValue(false);
			_OsTrustedApplicationDelayTimingViolationCall = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsTrustedApplicationDelayTimingViolationCall");
			// The true here matches the DefaultValue("true") attribute and sets this flag apart
			// from the other two.
			_OsTrustedApplicationDelayTimingViolationCall.SetValue(true);
			_OsTrustedApplicationWithProtection = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsTrustedApplicationWithProtection");
			_OsTrustedApplicationWithProtection.SetValue(false);
			// Every Parameters<string> field and the Containers field receives the same trailing
			// false argument. Its meaning is defined in the base services library, not here.
			_OsAppAlarmRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppAlarmRef", false);
			_OsAppCounterRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppCounterRef", false);
			_OsAppEcucPartitionRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsAppEcucPartitionRef");
			_OsAppIsrRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppIsrRef", false);
			_OsApplicationCoreRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsApplicationCoreRef");
			_OsAppScheduleTableRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppScheduleTableRef", false);
			_OsAppTaskRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppTaskRef", false);
			_OsRestartTask = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsRestartTask");
			// Only the owner is passed here, with no name string, unlike the Parameter and
			// Parameters fields above.
			_OsApplicationHooks = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsApplicationHooks>(this);
			_OsApplicationTrustedFunction = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsApplicationTrustedFunction, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsApplicationTrustedFunction>(this, false);
		}
		// Returns the shared static array itself, not a copy, so every OsApplication instance
		// hands out the same thirteen entry objects.
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		// Built once for the type, with one entry for each public configuration property in
		// declaration order. Booleans are marked Value, all eight references are marked MultiValue
		// whether they hold one value or a list, and the two children are marked Container. Each
		// path repeats that property's DefinitionRef attribute, so a path change must be made in
		// both places.
		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = { 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTrusted", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsTrusted" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTrustedApplicationDelayTimingViolationCall", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTrustedApplicationWithProtection", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAppAlarmRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsAppAlarmRef" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAppCounterRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsAppCounterRef" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAppEcucPartitionRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAppIsrRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsAppIsrRef" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsApplicationCoreRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAppScheduleTableRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAppTaskRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsAppTaskRef" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsRestartTask", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiValue, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsRestartTask" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsApplicationHooks", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks" }), 
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsApplicationTrustedFunction", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] { 
				@"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction" }) };

		// An explicit interface implementation, reachable only through an IModuleContainer
		// reference. The base. call binds non-virtually to ContainerBase's SetName, so an override
		// added to this class later would not be reached by this path.
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			// Returns the base's verdict on the proposed name without renaming anything. SetName
			// above does not call it, so running the check before renaming is the caller's job.
			return base.CheckSetName(name);
		}
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				// Passes ContainerBase's DefinitionReference through unchanged, and the interface
				// provides no setter for it.
				return base.DefinitionReference;
			}
		}
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get
			{
				// Both the getter and the setter forward to ContainerBase.Description, so reading
				// or writing through IModuleContainer affects the same value as going through the
				// base type directly.
				return base.Description;
			}
			set
			{
				base.Description = value;
			}
		}
	}
}
