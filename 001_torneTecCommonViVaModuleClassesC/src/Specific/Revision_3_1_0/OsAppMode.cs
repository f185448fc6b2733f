namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
		#region Using Directives

	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Reflection;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
	#endregion


	#region Class Declaration
	/// <summary>
	/// OsAppMode is the object used to define OSEK OS properties for an OSEK OS
	///                         application mode.
	/// 
	///                         No standard attributes are defined for AppMode.
	/// 
	///                         In a CPU, at least one AppMode object has to be defined.
	/// 
	///                         [source: OSEK OIL Spec. 2.5]
	/// 
	///                         An OsAppMode called OSDEFAULTAPPMODE must always be there
	/// for OSEK compatilbility.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OsAppMode")]
	[Description("OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.\r\n\r\n                        No standard attributes are defined for AppMode.\r\n\r\n                        In a CPU, at least one AppMode object has to be defined.\r\n\r\n                        [source: OSEK OIL Spec. 2.5]\r\n\r\n                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
	[UUIDAttribute("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
	[ShortName("OsAppMode")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Os/OsAppMode")]
	[ContainerType(EnumContainerType.Module)]
	[System.ComponentModel.Browsable(false)]
	public class OsAppMode : ContainerBase, IOsAppMode {
		#region Fields

		private Parameters<string> _OsAlarmRef;
		private Parameters<string> _OsScheduleTableRef;
		private Parameters<string> _OsTaskRef;
		#endregion

		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public OsAppMode() : base() {
			_init();
		}

			
		/// <summary>
		/// The constructor with parent and name.
		/// </summary>
		public OsAppMode(IContainerHome parent, string name) : base(parent, name) {
			_init();
		}
		#endregion

		#region Properties
		
		[Category("OsAppMode")]
		[Description("Optional References to autostarted OSAlarms.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsAppMode/OsAlarmRef")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsAlarmRef [0...inf]")]
		[ParameterType(EnumParameterType.ReferenceValue)]
		[PropertyType(EnumPropertyType.Simple)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> OsAlarmRef { get { return _OsAlarmRef; } }

		[Category("OsAppMode")]
		[Description("Optional References to autostarted OS Schedule Tables.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsScheduleTableRef [0...inf]")]
		[ParameterType(EnumParameterType.ReferenceValue)]
		[PropertyType(EnumPropertyType.Simple)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> OsScheduleTableRef { get { return _OsScheduleTableRef; } }

		[Category("OsAppMode")]
		[Description("Optional References to autosarted Os Tasks.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsAppMode/OsTaskRef")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsTaskRef [0...inf]")]
		[ParameterType(EnumParameterType.ReferenceValue)]
		[PropertyType(EnumPropertyType.Simple)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> OsTaskRef { get { return _OsTaskRef; } }
		#endregion

		#region Internals
		private void _init() {
			_OsAlarmRef = new Parameters<string>((IContainerHome)this, "OsAlarmRef", false);
			_OsScheduleTableRef = new Parameters<string>((IContainerHome)this, "OsScheduleTableRef", false);
			_OsTaskRef = new Parameters<string>((IContainerHome)this, "OsTaskRef", false);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}

		static ContainerPropertyInformation[] propertyInformation = {
			new ContainerPropertyInformation("OsAlarmRef", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Os/OsAppMode/OsAlarmRef" }), 
			new ContainerPropertyInformation("OsScheduleTableRef", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef" }), 
			new ContainerPropertyInformation("OsTaskRef", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Os/OsAppMode/OsTaskRef" })};

		#endregion

		#region Explicit Implementations
		void IModuleContainer.SetName(string name) { base.SetName(name); }
		bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); 	}
		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
		string IModuleContainer.Description { 
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion
	}
	#endregion
}
