namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("Os")]
	[Description(@"Configuration of the Os (Operating System) module.")]
	[UUIDAttribute(@"DSECUC:c3103432-1310-4e34-852e-f33229e2e1bf")]
	[ShortNameAttribute(@"Os")]
	[LowerMultiplicityAttribute(@"0")]
	[UpperMultiplicityAttribute(@"1")]
	[DefinitionRefAttribute(@"/torneTec_Sim/Os")]
	[SupportedConfigVariantAttribute(@"VARIANT-PRE-COMPILE")]
	public class Os : Module, IOs
	{	
		public Os(ModuleManager moduleManager) : base(moduleManager)
		{
			NamespaceURI = "http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Os";
			DefinitionReference = "/torneTec_Sim/Os";
			parameterDefinitionVersion = "3.0.0";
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
		
		
		public override Type ImplementedInterface
		{
            get
            {
                return typeof (IOs);
            }
		}
		
		#region Content

		[Category("OsAlarm")]
		[Description(@"An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
		[UUIDAttribute(@"DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
		[ShortNameAttribute(@"OsAlarm")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsAlarm")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IContainers<IOsAlarm> OsAlarm
		{
			get
			{
				 
				return _OsAlarm;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Containers<OsAlarm, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarm> _OsAlarm;

		[Category("OsAppMode")]
		[Description(@"OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.

                        No standard attributes are defined for AppMode.

                        In a CPU, at least one AppMode object has to be defined.

                        [source: OSEK OIL Spec. 2.5]

                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
		[UUIDAttribute(@"DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
		[ShortNameAttribute(@"OsAppMode")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsAppMode")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IContainers<IOsAppMode> OsAppMode
		{
			get
			{
				 
				return _OsAppMode;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Containers<OsAppMode, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAppMode> _OsAppMode;

		[Category("OsApplication")]
		[Description(@"An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.")]
		[UUIDAttribute(@"DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
		[ShortNameAttribute(@"OsApplication")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IContainers<IOsApplication> OsApplication
		{
			get
			{
				 
				return _OsApplication;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Containers<OsApplication, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsApplication> _OsApplication;

		[Category("OsCounter")]
		[Description(@"Configuration information for the counters that belong to the OsApplication.")]
		[UUIDAttribute(@"DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
		[ShortNameAttribute(@"OsCounter")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsCounter")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IContainers<IOsCounter> OsCounter
		{
			get
			{
				 
				return _OsCounter;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Containers<OsCounter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsCounter> _OsCounter;

		[Category("OsEvent")]
		[Description(@"Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
		[UUIDAttribute(@"DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
		[ShortNameAttribute(@"OsEvent")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsEvent")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IContainers<IOsEvent> OsEvent
		{
			get
			{
				 
				return _OsEvent;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Containers<OsEvent, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsEvent> _OsEvent;

		[Category("OsIoc")]
		[Description(@"Configuration of the IOC (Inter OS Application Communicator).")]
		[UUIDAttribute(@"DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
		[ShortNameAttribute(@"OsIoc")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsIoc")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IContainers<IOsIoc> OsIoc
		{
			get
			{
				 
				return _OsIoc;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Containers<OsIoc, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsIoc> _OsIoc;

		[Category("OsOS")]
		[Description(@"OS is the object used to define OSEK OS properties for an OSEK application.

                        Per CPU exactly one OS object has to be defined.")]
		[UUIDAttribute(@"DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
		[ShortNameAttribute(@"OsOS")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IOsOS OsOS
		{
			get
			{
				 
				return _OsOS.Item;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Container<OsOS> _OsOS;

		[Category("OsPeripheralArea")]
		[Description(@"Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.")]
		[UUIDAttribute(@"DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
		[ShortNameAttribute(@"OsPeripheralArea")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"65534")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsPeripheralArea")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IContainers<IOsPeripheralArea> OsPeripheralArea
		{
			get
			{
				 
				return _OsPeripheralArea;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Containers<OsPeripheralArea, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsPeripheralArea> _OsPeripheralArea;

		[Category("OsResource")]
		[Description(@"An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
		[UUIDAttribute(@"DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
		[ShortNameAttribute(@"OsResource")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsResource")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IContainers<IOsResource> OsResource
		{
			get
			{
				 
				return _OsResource;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Containers<OsResource, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsResource> _OsResource;

		[Category("OsScheduleTable")]
		[Description(@"An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
		[UUIDAttribute(@"DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
		[ShortNameAttribute(@"OsScheduleTable")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsScheduleTable")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IContainers<IOsScheduleTable> OsScheduleTable
		{
			get
			{
				 
				return _OsScheduleTable;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTable, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsScheduleTable> _OsScheduleTable;

		[Category("OsSpinlock")]
		[Description(@"An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.")]
		[UUIDAttribute(@"DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
		[ShortNameAttribute(@"OsSpinlock")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsSpinlock")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IContainers<IOsSpinlock> OsSpinlock
		{
			get
			{
				 
				return _OsSpinlock;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Containers<OsSpinlock, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsSpinlock> _OsSpinlock;

		[Category("OsTask")]
		[Description(@"This container represents an OSEK task.")]
		[UUIDAttribute(@"DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
		[ShortNameAttribute(@"OsTask")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsTask")]
		[PropertyType(EnumPropertyType.CONTAINERPROPERTY)]
		[Browsable(false)]
		public IContainers<IOsTask> OsTask
		{
			get
			{
				 
				return _OsTask;
			}
		}
		private torneTec.CmnEcuConfigBaseServices.Containers<OsTask, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsTask> _OsTask;
		#endregion
		#region Plumbing
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation("OsAlarm", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsAlarm"}
					),
			new ContainerPropertyInformation("OsAppMode", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsAppMode"}
					),
			new ContainerPropertyInformation("OsApplication", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsApplication"}
					),
			new ContainerPropertyInformation("OsCounter", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsCounter"}
					),
			new ContainerPropertyInformation("OsEvent", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsEvent"}
					),
			new ContainerPropertyInformation("OsIoc", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsIoc"}
					),
			new ContainerPropertyInformation("OsOS", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsOS"}
					),
			new ContainerPropertyInformation("OsPeripheralArea", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsPeripheralArea"}
					),
			new ContainerPropertyInformation("OsResource", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsResource"}
					),
			new ContainerPropertyInformation("OsScheduleTable", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsScheduleTable"}
					),
			new ContainerPropertyInformation("OsSpinlock", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsSpinlock"}
					),
			new ContainerPropertyInformation("OsTask", EnumPropertyType.CONTAINERPROPERTY, new string[] {
					@"/torneTec_Sim/Os/OsTask"}
					)};
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
	}
}
