using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("OsApplication")]
	[System.ComponentModel.Description("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.")]
	[UUID("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
	[ShortName("OsApplication")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Os/OsApplication")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.OTHER)]
	public class OsApplication : ContainerBase, IOsApplication, IModuleContainer
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool>? _OsTrusted;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool>? _OsTrustedApplicationDelayTimingViolationCall;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool>? _OsTrustedApplicationWithProtection;
		private torneTec.CmnEcuConfigBaseServices.Parameters<string>? _OsAppAlarmRef;
		private torneTec.CmnEcuConfigBaseServices.Parameters<string>? _OsAppCounterRef;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string>? _OsAppEcucPartitionRef;
		private torneTec.CmnEcuConfigBaseServices.Parameters<string>? _OsAppIsrRef;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string>? _OsApplicationCoreRef;
		private torneTec.CmnEcuConfigBaseServices.Parameters<string>? _OsAppScheduleTableRef;
		private torneTec.CmnEcuConfigBaseServices.Parameters<string>? _OsAppTaskRef;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string>? _OsRestartTask;
		private torneTec.CmnEcuConfigBaseServices.Container<OsApplicationHooks>? _OsApplicationHooks;
		private torneTec.CmnEcuConfigBaseServices.Containers<OsApplicationTrustedFunction, IOsApplicationTrustedFunction>? _OsApplicationTrustedFunction;

		public OsApplication()
		{
			_init();
		}
		public OsApplication(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		/// <summary>
		/// Parameter to specify if an OS-Application is trusted or not.
		/// </summary>
		[System.ComponentModel.Category("OsApplication")]
		[System.ComponentModel.Description("Parameter to specify if an OS-Application is trusted or not.")]
		[System.ComponentModel.DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsTrusted")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.PARAMETER)]
		public bool OsTrusted
		{
			get
			{
				return _OsTrusted!.GetValue();
			}
			set
			{
				_OsTrusted!.SetValue(value);
			}
		}
		/// <summary>
		/// Parameter to specify if a timing violation which occurs within an trusted OS-Application is raised immediately of if it is delayed until the current task returns to the calling OS-Application (return of CallTrustedFunction)
		/// </summary>
		[System.ComponentModel.Category("OsApplication")]
		[System.ComponentModel.Description("Parameter to specify if a timing violation which occurs within an trusted OS-Application is raised immediately of if it is delayed until the current task returns to the calling OS-Application (return of CallTrustedFunction)")]
		[System.ComponentModel.DefaultValue("true")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.PARAMETER)]
		public bool OsTrustedApplicationDelayTimingViolationCall
		{
			get
			{
				return _OsTrustedApplicationDelayTimingViolationCall!.GetValue();
			}
			set
			{
				_OsTrustedApplicationDelayTimingViolationCall!.SetValue(value);
			}
		}
		/// <summary>
		/// Parameter to specify if a trusted OS-Application is executed with memory protection or not.
		/// </summary>
		[System.ComponentModel.Category("OsApplication")]
		[System.ComponentModel.Description("Parameter to specify if a trusted OS-Application is executed with memory protection or not.")]
		[System.ComponentModel.DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.PARAMETER)]
		public bool OsTrustedApplicationWithProtection
		{
			get
			{
				return _OsTrustedApplicationWithProtection!.GetValue();
			}
			set
			{
				_OsTrustedApplicationWithProtection!.SetValue(value);
			}
		}
		/// <summary>
		/// Specifies the OsAlarms that belong to the OsApplication.
		/// </summary>
		[System.ComponentModel.Category("OsApplication")]
		[System.ComponentModel.Description("Specifies the OsAlarms that belong to the OsApplication.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppAlarmRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("OsAppAlarmRef [0...inf]")]
		[ParameterType(EnumParameterType.STRING_REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAppAlarmRef
		{
			get
			{
				return _OsAppAlarmRef!;
			}
		}
		/// <summary>
		/// References the OsCounters that belong to the OsApplication.
		/// </summary>
		[System.ComponentModel.Category("OsApplication")]
		[System.ComponentModel.Description("References the OsCounters that belong to the OsApplication.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppCounterRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("OsAppCounterRef [0...inf]")]
		[ParameterType(EnumParameterType.STRING_REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAppCounterRef
		{
			get
			{
				return _OsAppCounterRef!;
			}
		}
		/// <summary>
		/// Denotes which EcucPartition is implemented by this OSApplication.
		/// </summary>
		[System.ComponentModel.Category("OsApplication")]
		[System.ComponentModel.Description("Denotes which EcucPartition is implemented by this OSApplication.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef")]
		[ParameterType(EnumParameterType.STRING_REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsAppEcucPartitionRef
		{
			get
			{
				return _OsAppEcucPartitionRef!.GetValue();
			}
			set
			{
				_OsAppEcucPartitionRef!.SetValue(value);
			}
		}
		/// <summary>
		/// references which OsIsrs belong to the OsApplication
		/// </summary>
		[System.ComponentModel.Category("OsApplication")]
		[System.ComponentModel.Description("references which OsIsrs belong to the OsApplication")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppIsrRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("OsAppIsrRef [0...inf]")]
		[ParameterType(EnumParameterType.STRING_REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsIsr", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAppIsrRef
		{
			get
			{
				return _OsAppIsrRef!;
			}
		}
		/// <summary>
		/// Reference to the Core Definition in the Ecuc Module where the CoreId is defined. This reference is used to describe to which Core the OsApplication is bound.
		/// </summary>
		[System.ComponentModel.Category("OsApplication")]
		[System.ComponentModel.Description("Reference to the Core Definition in the Ecuc Module where the CoreId is defined. This reference is used to describe to which Core the OsApplication is bound.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef")]
		[ParameterType(EnumParameterType.STRING_REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsApplicationCoreRef
		{
			get
			{
				return _OsApplicationCoreRef!.GetValue();
			}
			set
			{
				_OsApplicationCoreRef!.SetValue(value);
			}
		}
		/// <summary>
		/// References the OsScheduleTables that belong to the OsApplication.
		/// </summary>
		[System.ComponentModel.Category("OsApplication")]
		[System.ComponentModel.Description("References the OsScheduleTables that belong to the OsApplication.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("OsAppScheduleTableRef [0...inf]")]
		[ParameterType(EnumParameterType.STRING_REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAppScheduleTableRef
		{
			get
			{
				return _OsAppScheduleTableRef!;
			}
		}
		/// <summary>
		/// references which OsTasks belong to the OsApplication
		/// </summary>
		[System.ComponentModel.Category("OsApplication")]
		[System.ComponentModel.Description("references which OsTasks belong to the OsApplication")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppTaskRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("OsAppTaskRef [0...inf]")]
		[ParameterType(EnumParameterType.STRING_REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAppTaskRef
		{
			get
			{
				return _OsAppTaskRef!;
			}
		}
		/// <summary>
		/// Optionally one task of an OS-Application may be defined as Restart Task.
		/// </summary>
		[System.ComponentModel.Category("OsApplication")]
		[System.ComponentModel.Description("Optionally one task of an OS-Application may be defined as Restart Task.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsRestartTask")]
		[ParameterType(EnumParameterType.STRING_REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsRestartTask
		{
			get
			{
				return _OsRestartTask!.GetValue();
			}
			set
			{
				_OsRestartTask!.SetValue(value);
			}
		}
		/// <summary>
		/// Container to structure the OS-Application-specific hooks
		/// </summary>
		[System.ComponentModel.Category("OsApplicationHooks")]
		[System.ComponentModel.Description("Container to structure the OS-Application-specific hooks")]
		[UUID("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
		[ShortName("OsApplicationHooks")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[System.ComponentModel.Browsable(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsApplicationHooks OsApplicationHooks
		{
			get
			{
				return _OsApplicationHooks!.Item!;
			}
		}
		/// <summary>
		/// Container to structure the configuration parameters of trusted functions
		/// </summary>
		[System.ComponentModel.Category("OsApplicationTrustedFunction")]
		[System.ComponentModel.Description("Container to structure the configuration parameters of trusted functions")]
		[UUID("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
		[ShortName("OsApplicationTrustedFunction")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[System.ComponentModel.Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsApplicationTrustedFunction> OsApplicationTrustedFunction
		{
			get
			{
				return _OsApplicationTrustedFunction!;
			}
		}

		private void _init()
		{
			torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsTrusted = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsTrusted");
			_OsTrusted.SetValue(false);
			this._OsTrusted = _OsTrusted;
			torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsTrustedApplicationDelayTimingViolationCall = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsTrustedApplicationDelayTimingViolationCall");
			_OsTrustedApplicationDelayTimingViolationCall.SetValue(true);
			this._OsTrustedApplicationDelayTimingViolationCall = _OsTrustedApplicationDelayTimingViolationCall;
			torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsTrustedApplicationWithProtection = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsTrustedApplicationWithProtection");
			_OsTrustedApplicationWithProtection.SetValue(false);
			this._OsTrustedApplicationWithProtection = _OsTrustedApplicationWithProtection;
			_OsAppAlarmRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppAlarmRef", false);
			_OsAppCounterRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppCounterRef", false);
			_OsAppEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsAppEcucPartitionRef");
			_OsAppIsrRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppIsrRef", false);
			_OsApplicationCoreRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsApplicationCoreRef");
			_OsAppScheduleTableRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppScheduleTableRef", false);
			_OsAppTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppTaskRef", false);
			_OsRestartTask = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsRestartTask");
			_OsApplicationHooks = new torneTec.CmnEcuConfigBaseServices.Container<OsApplicationHooks>(this);
			_OsApplicationTrustedFunction = new torneTec.CmnEcuConfigBaseServices.Containers<OsApplicationTrustedFunction, IOsApplicationTrustedFunction>(this, false);
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
			{
				new ContainerPropertyInformation("OsTrusted", EnumPropertyType.PARAMETER, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsTrusted",
				}),
				new ContainerPropertyInformation("OsTrustedApplicationDelayTimingViolationCall", EnumPropertyType.PARAMETER, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall",
				}),
				new ContainerPropertyInformation("OsTrustedApplicationWithProtection", EnumPropertyType.PARAMETER, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection",
				}),
				new ContainerPropertyInformation("OsAppAlarmRef", EnumPropertyType.REFERENCE, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsAppAlarmRef",
				}),
				new ContainerPropertyInformation("OsAppCounterRef", EnumPropertyType.REFERENCE, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsAppCounterRef",
				}),
				new ContainerPropertyInformation("OsAppEcucPartitionRef", EnumPropertyType.REFERENCE, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef",
				}),
				new ContainerPropertyInformation("OsAppIsrRef", EnumPropertyType.REFERENCE, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsAppIsrRef",
				}),
				new ContainerPropertyInformation("OsApplicationCoreRef", EnumPropertyType.REFERENCE, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef",
				}),
				new ContainerPropertyInformation("OsAppScheduleTableRef", EnumPropertyType.REFERENCE, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef",
				}),
				new ContainerPropertyInformation("OsAppTaskRef", EnumPropertyType.REFERENCE, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsAppTaskRef",
				}),
				new ContainerPropertyInformation("OsRestartTask", EnumPropertyType.REFERENCE, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsRestartTask",
				}),
				new ContainerPropertyInformation("OsApplicationHooks", EnumPropertyType.CONTAINER, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsApplicationHooks",
				}),
				new ContainerPropertyInformation("OsApplicationTrustedFunction", EnumPropertyType.CONTAINER, new string[] {
					"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction",
				}),
			};

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference => base.DefinitionReference;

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
	}
}
