using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("Os")]
	[Description("Configuration of the Os (Operating System) module.")]
	[UUID("DSECUC:c3103432-1310-4e34-852e-f33229e2e1bf")]
	[ShortName("Os")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Os")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class Os : Module, IOs, IOs_OsAlarm, IOs_OsAppMode, IOs_OsApplication, IOs_OsCounter, IOs_OsEvent, IOs_OsIoc, IOs_OsOS, IOs_OsPeripheralArea, IOs_OsResource, IOs_OsScheduleTable, IOs_OsSpinlock, IOs_OsTask
	{
		public Os(ModuleManager moduleManager) : base(moduleManager)
		{
			NamespaceURI = "http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Os";
			DefinitionReference = "/torneTec_Sim/Os";
			parameterDefinitionVersion = "3.4.0";
			_OsAlarm = new Containers<OsAlarm, IOsAlarm>(this, false);
			_OsAppMode = new Containers<OsAppMode, IOsAppMode>(this, false);
			_OsApplication = new Containers<OsApplication, IOsApplication>(this, false);
			_OsCounter = new Containers<OsCounter, IOsCounter>(this, false);
			_OsEvent = new Containers<OsEvent, IOsEvent>(this, false);
			_OsIoc = new Containers<OsIoc, IOsIoc>(this, false);
			_OsOS = new Container<OsOS>(this);
			_OsPeripheralArea = new Containers<OsPeripheralArea, IOsPeripheralArea>(this, false);
			_OsResource = new Containers<OsResource, IOsResource>(this, false);
			_OsScheduleTable = new Containers<OsScheduleTable, IOsScheduleTable>(this, false);
			_OsSpinlock = new Containers<OsSpinlock, IOsSpinlock>(this, false);
			_OsTask = new Containers<OsTask, IOsTask>(this, false);
		}

		public override System.Type ImplementedInterface
		{
			get
			{
				return typeof(IOs);
			}
		}

		#region property OsAlarm

		[Category("OsAlarm")]
		[Description("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
		[UUID("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
		[ShortName("OsAlarm")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsAlarm")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsAlarm> OsAlarm
		{
			get
			{
				return _OsAlarm;
			}
		}

		private Containers<OsAlarm, IOsAlarm> _OsAlarm;
		#endregion

		#region property OsAppMode

		[Category("OsAppMode")]
		[Description("OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.\r\n\r\n                        No standard attributes are defined for AppMode.\r\n\r\n                        In a CPU, at least one AppMode object has to be defined.\r\n\r\n                        [source: OSEK OIL Spec. 2.5]\r\n\r\n                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
		[UUID("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
		[ShortName("OsAppMode")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsAppMode")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsAppMode> OsAppMode
		{
			get
			{
				return _OsAppMode;
			}
		}

		private Containers<OsAppMode, IOsAppMode> _OsAppMode;
		#endregion

		#region property OsApplication

		[Category("OsApplication")]
		[Description("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.")]
		[UUID("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
		[ShortName("OsApplication")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsApplication")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsApplication> OsApplication
		{
			get
			{
				return _OsApplication;
			}
		}

		private Containers<OsApplication, IOsApplication> _OsApplication;
		#endregion

		#region property OsCounter

		[Category("OsCounter")]
		[Description("Configuration information for the counters that belong to the OsApplication.")]
		[UUID("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
		[ShortName("OsCounter")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsCounter")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsCounter> OsCounter
		{
			get
			{
				return _OsCounter;
			}
		}

		private Containers<OsCounter, IOsCounter> _OsCounter;
		#endregion

		#region property OsEvent

		[Category("OsEvent")]
		[Description("Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
		[UUID("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
		[ShortName("OsEvent")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsEvent")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsEvent> OsEvent
		{
			get
			{
				return _OsEvent;
			}
		}

		private Containers<OsEvent, IOsEvent> _OsEvent;
		#endregion

		#region property OsIoc

		[Category("OsIoc")]
		[Description("Configuration of the IOC (Inter OS Application Communicator).")]
		[UUID("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
		[ShortName("OsIoc")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsIoc")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsIoc> OsIoc
		{
			get
			{
				return _OsIoc;
			}
		}

		private Containers<OsIoc, IOsIoc> _OsIoc;
		#endregion

		#region property OsOS

		[Category("OsOS")]
		[Description("OS is the object used to define OSEK OS properties for an OSEK application.\r\n\r\n                        Per CPU exactly one OS object has to be defined.")]
		[UUID("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
		[ShortName("OsOS")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsOS")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IOsOS OsOS
		{
			get
			{
				return _OsOS.Item;
			}
		}

		private Container<OsOS> _OsOS;
		#endregion

		#region property OsPeripheralArea

		[Category("OsPeripheralArea")]
		[Description("Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.")]
		[UUID("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
		[ShortName("OsPeripheralArea")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("65534")]
		[DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsPeripheralArea> OsPeripheralArea
		{
			get
			{
				return _OsPeripheralArea;
			}
		}

		private Containers<OsPeripheralArea, IOsPeripheralArea> _OsPeripheralArea;
		#endregion

		#region property OsResource

		[Category("OsResource")]
		[Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
		[UUID("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
		[ShortName("OsResource")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsResource")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsResource> OsResource
		{
			get
			{
				return _OsResource;
			}
		}

		private Containers<OsResource, IOsResource> _OsResource;
		#endregion

		#region property OsScheduleTable

		[Category("OsScheduleTable")]
		[Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
		[UUID("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
		[ShortName("OsScheduleTable")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsScheduleTable> OsScheduleTable
		{
			get
			{
				return _OsScheduleTable;
			}
		}

		private Containers<OsScheduleTable, IOsScheduleTable> _OsScheduleTable;
		#endregion

		#region property OsSpinlock

		[Category("OsSpinlock")]
		[Description("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.")]
		[UUID("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
		[ShortName("OsSpinlock")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsSpinlock")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsSpinlock> OsSpinlock
		{
			get
			{
				return _OsSpinlock;
			}
		}

		private Containers<OsSpinlock, IOsSpinlock> _OsSpinlock;
		#endregion

		#region property OsTask

		[Category("OsTask")]
		[Description("This container represents an OSEK task.")]
		[UUID("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
		[ShortName("OsTask")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsTask")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IOsTask> OsTask
		{
			get
			{
				return _OsTask;
			}
		}

		private Containers<OsTask, IOsTask> _OsTask;
		#endregion

		#region PropertyInformation

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("OsAlarm", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsAlarm" }),
			new ContainerPropertyInformation("OsAppMode", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsAppMode" }),
			new ContainerPropertyInformation("OsApplication", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsApplication" }),
			new ContainerPropertyInformation("OsCounter", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsCounter" }),
			new ContainerPropertyInformation("OsEvent", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsEvent" }),
			new ContainerPropertyInformation("OsIoc", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsIoc" }),
			new ContainerPropertyInformation("OsOS", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsOS" }),
			new ContainerPropertyInformation("OsPeripheralArea", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsPeripheralArea" }),
			new ContainerPropertyInformation("OsResource", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsResource" }),
			new ContainerPropertyInformation("OsScheduleTable", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsScheduleTable" }),
			new ContainerPropertyInformation("OsSpinlock", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsSpinlock" }),
			new ContainerPropertyInformation("OsTask", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsTask" })
		};
		#endregion
	}
}
