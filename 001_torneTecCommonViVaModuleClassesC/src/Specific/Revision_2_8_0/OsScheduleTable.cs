using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
	/// An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OsScheduleTable")]
	[Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
	[UUIDAttribute("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
	[ShortNameAttribute("OsScheduleTable")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.STANDARD)]
	public class OsScheduleTable : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTable
	{
	
		public OsScheduleTable()
		{
			_init();
		}

		public OsScheduleTable(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
		/// <summary>
		/// This parameter defines the modulus of the schedule table (in ticks).
		/// </summary>
		[Category("OsScheduleTable")]
		[Description("This parameter defines the modulus of the schedule table (in ticks).")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM_DEF)]
		[PropertyType(EnumPropertyType.NORMAL)]
		public long OsScheduleTableDuration
		{
			get { return _OsScheduleTableDuration.GetValue(); }
			set { _OsScheduleTableDuration.SetValue(value); }
		}
		
		/// <summary>
		/// true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.
		/// 
		///                                 false: the schedule table processing stops when the final expiry point is processed.
		/// </summary>
		[Category("OsScheduleTable")]
		[Description("true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.\r\n\r\n                                false: the schedule table processing stops when the final expiry point is processed.")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN_PARAM_DEF)]
		[PropertyType(EnumPropertyType.NORMAL)]
		public bool OsScheduleTableRepeating
		{
			get { return _OsScheduleTableRepeating.GetValue(); }
			set { _OsScheduleTableRepeating.SetValue(value); }
		}
		
		/// <summary>
		/// This parameter contains a reference to the counter which drives the schedule table.
		/// </summary>
		[Category("OsScheduleTable")]
		[Description("This parameter contains a reference to the counter which drives the schedule table.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsScheduleTableCounterRef
		{
			get { return _OsScheduleTableCounterRef.GetValue(); }
			set { _OsScheduleTableCounterRef.SetValue(value); }
		}
		
		/// <summary>
		/// Reference to applications which have an access to this object.
		/// </summary>
		[Category("OsScheduleTable")]
		[Description("Reference to applications which have an access to this object.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsSchTblAccessingApplication [0...inf]")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> OsSchTblAccessingApplication
		{
			get{ return _OsSchTblAccessingApplication; }
		}
		
		/// <summary>
		/// This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.
		/// </summary>
		[Category("OsScheduleTableAutostart")]
		[Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
		[UUIDAttribute("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
		[ShortNameAttribute("OsScheduleTableAutostart")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTableAutostart> OsScheduleTableAutostart
		{
			get{ return _OsScheduleTableAutostart; }
		}
		
		/// <summary>
		/// The point on a Schedule Table at which the OS activates tasks and/or sets events
		/// </summary>
		[Category("OsScheduleTableExpiryPoint")]
		[Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
		[UUIDAttribute("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
		[ShortNameAttribute("OsScheduleTableExpiryPoint")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTableExpiryPoint> OsScheduleTableExpiryPoint
		{
			get{ return _OsScheduleTableExpiryPoint; }
		}
		
		/// <summary>
		/// This parameter specifies the synchronization parameters of the schedule table.
		/// </summary>
		[Category("OsScheduleTableSync")]
		[Description("This parameter specifies the synchronization parameters of the schedule table.")]
		[UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
		[ShortNameAttribute("OsScheduleTableSync")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTableSync> OsScheduleTableSync
		{
			get{ return _OsScheduleTableSync; }
		}
		
		private void _init()
		{
			_OsScheduleTableDuration = new Parameter<long>(this, "OsScheduleTableDuration");
			_OsScheduleTableDuration.SetValue(0);
			_OsScheduleTableRepeating = new Parameter<bool>(this, "OsScheduleTableRepeating");
			_OsScheduleTableRepeating.SetValue(false);
			_OsScheduleTableCounterRef = new Parameter<string>(this, "OsScheduleTableCounterRef");
			_OsSchTblAccessingApplication = new Parameters<string>(this, "OsSchTblAccessingApplication", false);
			_OsScheduleTableAutostart = new Containers<OsScheduleTableAutostart, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTableAutostart>(this, false);
			_OsScheduleTableExpiryPoint = new Containers<OsScheduleTableExpiryPoint, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTableExpiryPoint>(this, false);
			_OsScheduleTableSync = new Containers<OsScheduleTableSync, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTableSync>(this, false);
		}
		
		
		private Parameter<long> _OsScheduleTableDuration;
		private Parameter<bool> _OsScheduleTableRepeating;
		private Parameter<string> _OsScheduleTableCounterRef;
		private Parameters<string> _OsSchTblAccessingApplication;
		private Containers<Classes.Specific.Revision_2_8_0.OsScheduleTableAutostart, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTableAutostart> _OsScheduleTableAutostart;
		private Containers<Classes.Specific.Revision_2_8_0.OsScheduleTableExpiryPoint, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTableExpiryPoint> _OsScheduleTableExpiryPoint;
		private Containers<Classes.Specific.Revision_2_8_0.OsScheduleTableSync, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTableSync> _OsScheduleTableSync;

		
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsScheduleTableDuration", EnumPropertyType.NORMAL, new [] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration" }),
			new ContainerPropertyInformation("OsScheduleTableRepeating", EnumPropertyType.NORMAL, new [] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating" }),
			new ContainerPropertyInformation("OsScheduleTableCounterRef", EnumPropertyType.REFERENCE, new [] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef" }),
			new ContainerPropertyInformation("OsSchTblAccessingApplication", EnumPropertyType.REFERENCE, new [] { "/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication" }),
			new ContainerPropertyInformation("OsScheduleTableAutostart", EnumPropertyType.CONTAINER, new [] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart" }),
			new ContainerPropertyInformation("OsScheduleTableExpiryPoint", EnumPropertyType.CONTAINER, new [] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint" }),
			new ContainerPropertyInformation("OsScheduleTableSync", EnumPropertyType.CONTAINER, new [] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync" }),
		};		void IModuleContainer.SetName(string name) => SetName(name);

		bool IModuleContainer.CheckSetName(string name) => CheckSetName(name);

		string IModuleContainer.DefinitionReference => DefinitionReference;

		string IModuleContainer.Description { get => Description; set => Description = value; }
	}
}
