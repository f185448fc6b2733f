/*
 * Two configuration containers for a LIN interface: a schedule table, and the frame-slot entries
 * it holds as children. Each class keeps its values in Parameter or Parameters objects created by
 * its _init method, which both constructors call. The typed properties only forward to GetValue
 * and SetValue on those objects. The schedule table exposes its entries through a Containers
 * collection. Each class has one static propertyInformation array, shared by all its instances,
 * that pairs each property name with its kind and definition path for GetPropertyInformation.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.Collections;
	
	using torneTec.CmnEcuConfigBaseServices;	
	using ILinIfScheduleTable = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfScheduleTable;
    using ILinIfEntry = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfEntry;
	
	/// <summary>
	/// Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.
	/// </summary>
	[UUID(@"DSECUC:68409bae-7ae5-410d-9952-82063a2797a1")]
	[ShortName(@"LinIfScheduleTable")]
	[LowerMultiplicity(@"1")]
	[UpperMultiplicity(@"")]
	[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
    [Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.normal)]
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
	[Category(@"LinIfScheduleTable")]
	[Description(@"Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
	public class LinIfScheduleTable : ContainerBase,ILinIfScheduleTable
	{
		/// <summary>
		/// Builds a table with no parent or name. It still runs _init, so every parameter field is
		/// set before any property is read; without it the getters would throw
		/// NullReferenceException.
		/// </summary>
		public LinIfScheduleTable ()
		{
			_init();
		}
		/// <summary>
		/// Passes parent and name to ContainerBase first, then allocates the parameters. So each
		/// Parameter is created with a this whose base state is already set up.
		/// </summary>
		public LinIfScheduleTable( IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
		#region data
			
		/// <summary>
		/// Holds the resume position as a Parameter owned by this container; the property below
		/// keeps no copy of its own. _init gives this parameter no initial value.
		/// </summary>
		private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinIfResumePosition> _LinIfResumePosition;
		
		/// <summary>
		/// Defines, where a schedule table shall be proceeded in case if it has been interrupted by a run-once table or MRF/SRF.
		/// </summary>
		[Category(@"LinIfScheduleTable")]
		[Description(@"Defines, where a schedule table shall be proceeded in case if it has been interrupted by a run-once table or MRF/SRF.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition")]
		[SymbolicNameValue(false)]
		[ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
		[PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.primary)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinIfResumePosition LinIfResumePosition
		{
			// The getter reads straight from the Parameter each time, so a change made through the
			// Parameter is seen here at once.
			get
			{
				return _LinIfResumePosition.GetValue();
			}
			set
			{
				_LinIfResumePosition.SetValue(value);
			}
		}
		
		/// <summary>
		/// Run mode parameter. Like the resume position, _init gives it no initial value.
		/// </summary>
		private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinIfRunMode> _LinIfRunMode;
		
		/// <summary>
		/// The schedule table can be executed in two different modes.
		/// </summary>
		[Category(@"LinIfScheduleTable")]
		[Description(@"The schedule table can be executed in two different modes.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode")]
		[SymbolicNameValue(false)]
		[ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
		[PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.primary)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinIfRunMode LinIfRunMode
		{
			get
			{
				return _LinIfRunMode.GetValue();
			}
			set
			{
				_LinIfRunMode.SetValue(value);
			}
		}
		
		/// <summary>
		/// Priority parameter; _init sets it to 0L. A fresh table therefore reads priority 0, the
		/// value the summary reserves for NULL__SCHEDULE, until a caller assigns one. For example,
		/// a RUN_CONTINUOUS table has to be set to 255.
		/// </summary>
		private Parameter<System.Int64> _LinIfSchedulePriority;
		
		/// <summary>
		/// Priority of the schedule table. The priority is used in the schedule table manager.
		///                                 
		///                                 The RUN_ONCE run mode schedules shall not have equal priority.
		///                                 0    Reserved for NULL__SCHEDULE 
		///                                 1..254    Only for RUN_ONCE 
		///                                 255    Only RUN_CONTINUOUS
		/// </summary>
		[Category(@"LinIfScheduleTable")]
		[Description(@"Priority of the schedule table. The priority is used in the schedule table manager.

                                                The RUN_ONCE run mode schedules shall not have equal priority.
                                                0    Reserved for NULL__SCHEDULE 
                                                1..254    Only for RUN_ONCE 
                                                255    Only RUN_CONTINUOUS")]
		[DefaultValue(@"0")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority")]
		[MinValue(@"0")]
		[MaxValue(@"255")]
		[SymbolicNameValue(false)]
		[ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
		[PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.primary)]
		public System.Int64 LinIfSchedulePriority
		{
			get
			{
				return _LinIfSchedulePriority.GetValue();
			}
			set
			{
				// The 0..255 range is stated only by the MinValue and MaxValue attributes. This
				// setter passes the value to the Parameter unchanged.
				_LinIfSchedulePriority.SetValue(value);
			}
		}
		
		/// <summary>
		/// Index parameter; _init sets it to 0L. A new table therefore reports index 0, the index
		/// the summary gives to NULL_SCHEDULE, until one is assigned. Of the properties in this
		/// class, only this one has SymbolicNameValue(true).
		/// </summary>
		private Parameter<System.Int64> _LinIfScheduleTableIndex;
		
		/// <summary>
		/// This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel has index 0.
		/// </summary>
		[Category(@"LinIfScheduleTable")]
		[Description(@"This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel has index 0.")]
		[DefaultValue(@"0")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex")]
		[MinValue(@"-9223372036854775808")]
		[MaxValue(@"9223372036854775807")]
		[SymbolicNameValue(true)]
		[ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
		[PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.primary)]
		public System.Int64 LinIfScheduleTableIndex
		{
			get
			{
				return _LinIfScheduleTableIndex.GetValue();
			}
			set
			{
				_LinIfScheduleTableIndex.SetValue(value);
			}
		}
		
		/// <summary>
		/// Name parameter; its lower multiplicity is 0 and _init gives it no initial value.
		/// </summary>
		private Parameter<System.String> _LinIfScheduleTableName;
		
		/// <summary>
		/// Optional schedule name used to cross-reference with a LDF. This parameter shall always be accompanied by LIN_IF_SCHEDULE_INDEX.
		/// </summary>
		[Category(@"LinIfScheduleTable")]
		[Description(@"Optional schedule name used to cross-reference with a LDF. This parameter shall always be accompanied by LIN_IF_SCHEDULE_INDEX.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableName")]
		[SymbolicNameValue(false)]
		[ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_STRING_PARAM_DEF)]
		[PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.primary)]
		public System.String LinIfScheduleTableName
		{
			get
			{
				return _LinIfScheduleTableName.GetValue();
			}
			set
			{
				_LinIfScheduleTableName.SetValue(value);
			}
		}
		
		/// <summary>
		/// Child entries of this table. The property below hands out this same collection typed as
		/// IContainers&lt;ILinIfEntry&gt;, so callers change its contents but cannot swap the
		/// collection.
		/// </summary>
		private Containers<LinIfEntry,ILinIfEntry> _LinIfEntry;
		
		/// <summary>
		/// Describes an entry in the schedule table (also known as Frame Slot).
		/// </summary>
		[Category(@"LinIfEntry")]
		[Description(@"Describes an entry in the schedule table (also known as Frame Slot).")]
		[UUID(@"DSECUC:2c8c51a5-90c2-4c56-82a7-0c18c36d2bfb")]
		[ShortName(@"LinIfEntry")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
		[PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.container)]
        [Browsable(false)]
		public IContainers<ILinIfEntry> LinIfEntry
		{
			// Has no setter, so the collection created in _init stays the one used for the
			// object's whole life.
			get
			{
				return _LinIfEntry;
			}
		}
		#endregion
		
		#region initialisation
		
		/// <summary>
		/// Creates every backing object with this as owner and a name equal to its property name.
		/// Only the two integer parameters get a start value here.
		/// </summary>
		private void _init()
		{
			
			#region alloc
			
			// The name strings given here match the first field of the matching
			// propertyInformation entries.
			_LinIfResumePosition = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinIfResumePosition>(this, @"LinIfResumePosition");
			_LinIfRunMode = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinIfRunMode>(this, @"LinIfRunMode");
			_LinIfSchedulePriority = new Parameter<System.Int64>(this, @"LinIfSchedulePriority");
			// Sets the value the DefaultValue attribute states as 0.
			_LinIfSchedulePriority.SetValue(0L);
			_LinIfScheduleTableIndex = new Parameter<System.Int64>(this, @"LinIfScheduleTableIndex");
			_LinIfScheduleTableIndex.SetValue(0L);
			_LinIfScheduleTableName = new Parameter<System.String>(this, @"LinIfScheduleTableName");
			// Entries are held as LinIfEntry instances but exposed through the ILinIfEntry
			// interface.
			_LinIfEntry = new Containers<LinIfEntry,ILinIfEntry>(this, false);
			
			#endregion
		}
		#endregion

        #region PropertyInformation

        /// <summary>
        /// Static, so one array is shared by all tables. It lists the six properties in declaration
        /// order, each with its kind (primary or container) and its definition path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(
                @"LinIfResumePosition",
                EnumPropertyType.primary,
                new[]
                {
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition", 
                }),
            new ContainerPropertyInformation(
                @"LinIfRunMode",
                EnumPropertyType.primary,
                new[]
                {
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode", 
                }),
            new ContainerPropertyInformation(
                @"LinIfSchedulePriority",
                EnumPropertyType.primary,
                new[]
                {
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority", 
                }),
            new ContainerPropertyInformation(
                @"LinIfScheduleTableIndex",
                EnumPropertyType.primary,
                new[]
                {
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex", 
                }),
            new ContainerPropertyInformation(
                @"LinIfScheduleTableName",
                EnumPropertyType.primary,
                new[]
                {
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableName", 
                }),
            new ContainerPropertyInformation(
                @"LinIfEntry",
                EnumPropertyType.container,
                new[]
                {
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry", 
                }),
        };
        /// <summary>
        /// Returns the shared array itself rather than a copy, so every call and every instance
        /// gets the same object.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion

		#region IBaseIModuleContainer
	  	/// <summary>
	  	/// Explicit interface members are reachable only through an IModuleContainer reference.
	  	/// Each forwards to the ContainerBase member through base, so an override in a class
	  	/// derived from this one is not used on this path.
	  	/// </summary>
	  	void IModuleContainer.SetName(string name)
		{ 
			base.SetName(name); 
		}
		/// <summary>
		/// Returns whatever result the base check gives, with no further rule added here.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		/// <summary>
		/// Read-only through the interface; the value comes from ContainerBase.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		/// <summary>
		/// Both get and set go to the base Description, so this class keeps no separate copy.
		/// </summary>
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
		#endregion
	}
}
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.Collections;
	
	using torneTec.CmnEcuConfigBaseServices;	
	using ILinIfEntry = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfEntry;
	
	/// <summary>
	/// Describes an entry in the schedule table (also known as Frame Slot).
	/// </summary>
	[UUID(@"DSECUC:2c8c51a5-90c2-4c56-82a7-0c18c36d2bfb")]
	[ShortName(@"LinIfEntry")]
	[LowerMultiplicity(@"0")]
	[UpperMultiplicity(@"")]
	[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
    [Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.normal)]
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
	[Category(@"LinIfEntry")]
	[Description(@"Describes an entry in the schedule table (also known as Frame Slot).")]
	public class LinIfEntry : ContainerBase,ILinIfEntry
	{
		/// <summary>
		/// As with the table, _init must run so that the four parameter fields exist before any
		/// property is used.
		/// </summary>
		public LinIfEntry ()
		{
			_init();
		}
		/// <summary>
		/// Base state is set from parent and name before _init creates the parameters owned by this
		/// entry.
		/// </summary>
		public LinIfEntry( IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
		#region data
			
		/// <summary>
		/// Delay as a double, in seconds according to its summary. _init sets it to 0d, so a new
		/// entry reads a delay of 0 until one is assigned.
		/// </summary>
		private Parameter<System.Double> _LinIfDelay;
		
		/// <summary>
		/// Delay to next frame in schedule table in [s]
		/// </summary>
		[Category(@"LinIfEntry")]
		[Description(@"Delay to next frame in schedule table in [s]")]
		[DefaultValue(@"0")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay")]
		[MinValue(@"-9223372036854775808")]
		[MaxValue(@"9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_FLOAT_PARAM_DEF)]
		[PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.primary)]
		public System.Double LinIfDelay
		{
			get
			{
				return _LinIfDelay.GetValue();
			}
			set
			{
				_LinIfDelay.SetValue(value);
			}
		}
		
		/// <summary>
		/// Entry position parameter; _init sets it to 0L, so two new entries in one table both
		/// report index 0 until they are assigned.
		/// </summary>
		private Parameter<System.Int64> _LinIfEntryIndex;
		
		/// <summary>
		/// Position of the Frame Entry in the Schedule Table.
		/// </summary>
		[Category(@"LinIfEntry")]
		[Description(@"Position of the Frame Entry in the Schedule Table.")]
		[DefaultValue(@"0")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex")]
		[MinValue(@"-9223372036854775808")]
		[MaxValue(@"9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
		[PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.primary)]
		public System.Int64 LinIfEntryIndex
		{
			get
			{
				return _LinIfEntryIndex.GetValue();
			}
			set
			{
				_LinIfEntryIndex.SetValue(value);
			}
		}
		
		/// <summary>
		/// A single-valued reference kept as a string. Its DestinationRef names the schedule table
		/// definition, and its lower multiplicity of 0 makes it optional. _init gives it no initial
		/// value.
		/// </summary>
		private Parameter<System.String> _LinIfCollisionResolvingRef;
		
		/// <summary>
		/// Reference to the schedule table, which resolves the collision.
		/// </summary>
		[Category(@"LinIfEntry")]
		[Description(@"Reference to the schedule table, which resolves the collision.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef")]
		[ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_REFERENCE_DEF)]
		[PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.reference)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public System.String LinIfCollisionResolvingRef
		{
			get
			{
				return _LinIfCollisionResolvingRef.GetValue();
			}
			set
			{
				_LinIfCollisionResolvingRef.SetValue(value);
			}
		}
		
		/// <summary>
		/// Multi-valued reference list held in a Parameters collection rather than a single
		/// Parameter. Its lower multiplicity of 1 means at least one frame reference is expected.
		/// </summary>
		private Parameters<System.String> _LinIfFrameRef;
		
		/// <summary>
		/// Reference to the frames that belong to this schedule table entry.
		/// </summary>
		[Category(@"LinIfEntry")]
		[Description(@"Reference to the frames that belong to this schedule table entry.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName(@"LinIfFrameRef [1...inf]")]
		[ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_REFERENCE_DEF)]
		[PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.reference)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<System.String> LinIfFrameRef
		{
			// Exposes the collection created in _init through IParameters<string>; there is no
			// setter, so callers edit the list in place.
			get
			{
				return _LinIfFrameRef;
			}
		}
		#endregion
		
		#region initialisation
		
		/// <summary>
		/// Allocates the four backing objects with this as owner. Only the delay and the entry
		/// index get start values.
		/// </summary>
		private void _init()
		{
			
			#region alloc
			
			_LinIfDelay = new Parameter<System.Double>(this, @"LinIfDelay");
			// 0d matches the DefaultValue of 0 stated on LinIfDelay.
			_LinIfDelay.SetValue(0d);
			_LinIfEntryIndex = new Parameter<System.Int64>(this, @"LinIfEntryIndex");
			_LinIfEntryIndex.SetValue(0L);
			// The collision reference starts with no value, in line with its optional
			// multiplicity.
			_LinIfCollisionResolvingRef = new Parameter<System.String>(this, @"LinIfCollisionResolvingRef");
			// The name passed in matches the LinIfFrameRef entry in propertyInformation.
			_LinIfFrameRef = new Parameters<System.String>(this, @"LinIfFrameRef", false);
			
			#endregion
		}
		#endregion

        #region PropertyInformation

        /// <summary>
        /// Static and shared by all entries. It lists two primary properties and two reference
        /// properties in declaration order, each with its definition path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(
                @"LinIfDelay",
                EnumPropertyType.primary,
                new[]
                {
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay", 
                }),
            new ContainerPropertyInformation(
                @"LinIfEntryIndex",
                EnumPropertyType.primary,
                new[]
                {
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex", 
                }),
            new ContainerPropertyInformation(
                @"LinIfCollisionResolvingRef",
                EnumPropertyType.reference,
                new[]
                {
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef", 
                }),
            new ContainerPropertyInformation(
                @"LinIfFrameRef",
                EnumPropertyType.reference,
                new[]
                {
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef", 
                    }),
        };
        /// <summary>
        /// Gives back the same static array on every call.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion

		#region IBaseIModuleContainer
	  	/// <summary>
	  	/// Same forwarding pattern as the schedule table: each explicit IModuleContainer member
	  	/// calls the ContainerBase member through base.
	  	/// </summary>
	  	void IModuleContainer.SetName(string name)
		{ 
			base.SetName(name); 
		}
		/// <summary>
		/// Passes the name to the base check and returns its result unchanged.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		/// <summary>
		/// Read-only through the interface; the value comes from ContainerBase.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		/// <summary>
		/// Reads and writes go to the base Description.
		/// </summary>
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
		#endregion
	}
}
