namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    /// <summary>
    /// Configuration of the Os (Operating System) module.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Os")]
    [DescriptionAttribute("Configuration of the Os (Operating System) module.")]
    [UUIDAttribute("DSECUC:c3103432-1310-4e34-852e-f33229e2e1bf")]
    [ShortNameAttribute("Os")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Os : torneTec.CmnEcuConfigBaseServices.Module, IOs
    {
        private Containers<OsAlarm, IOsAlarm> _OsAlarm;
        private Containers<OsAppMode, IOsAppMode> _OsAppMode;
        private Containers<OsApplication, IOsApplication> _OsApplication;
        private Containers<OsCounter, IOsCounter> _OsCounter;
        private Containers<OsEvent, IOsEvent> _OsEvent;
        private Containers<OsIoc, IOsIoc> _OsIoc;
        private Container<OsOS> _OsOS;
        private Containers<OsPeripheralArea, IOsPeripheralArea> _OsPeripheralArea;
        private Containers<OsResource, IOsResource> _OsResource;
        private Containers<OsScheduleTable, IOsScheduleTable> _OsScheduleTable;
        private Containers<OsSpinlock, IOsSpinlock> _OsSpinlock;
        private Containers<OsTask, IOsTask> _OsTask;
        public Os(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Os";
            this.DefinitionReference = "/torneTec_Sim/Os";
            this.parameterDefinitionVersion = "3.2.0";
            this._OsAlarm = new Containers<OsAlarm, IOsAlarm>(this, false);
            this._OsAppMode = new Containers<OsAppMode, IOsAppMode>(this, false);
            this._OsApplication = new Containers<OsApplication, IOsApplication>(this, false);
            this._OsCounter = new Containers<OsCounter, IOsCounter>(this, false);
            this._OsEvent = new Containers<OsEvent, IOsEvent>(this, false);
            this._OsIoc = new Containers<OsIoc, IOsIoc>(this, false);
            this._OsOS = new Container<OsOS>(this);
            this._OsPeripheralArea = new Containers<OsPeripheralArea, IOsPeripheralArea>(this, false);
            this._OsResource = new Containers<OsResource, IOsResource>(this, false);
            this._OsScheduleTable = new Containers<OsScheduleTable, IOsScheduleTable>(this, false);
            this._OsSpinlock = new Containers<OsSpinlock, IOsSpinlock>(this, false);
            this._OsTask = new Containers<OsTask, IOsTask>(this, false);
        }
        
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IOs);
            }
        }
        
        [CategoryAttribute("OsAlarm")]
        [DescriptionAttribute("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible" +
            " to start alarms automatically at system start-up depending on the application mode" +
            ".")]
        [UUIDAttribute("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
        [ShortNameAttribute("OsAlarm")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsAlarm> OsAlarm
        {
            get
            {
                return this._OsAlarm;
            }
        }
        
        [CategoryAttribute("OsAppMode")]
        [DescriptionAttribute(@"OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.

                        No standard attributes are defined for AppMode.

                        In a CPU, at least one AppMode object has to be defined.

                        [source: OSEK OIL Spec. 2.5]

                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
        [UUIDAttribute("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
        [ShortNameAttribute("OsAppMode")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsAppMode> OsAppMode
        {
            get
            {
                return this._OsAppMode;
            }
        }
        
        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interr" +
            "upts, alarms, hooks etc.) that form a cohesive functional unit. This collection of" +
            " objects is termed an OS-Application.")]
        [UUIDAttribute("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
        [ShortNameAttribute("OsApplication")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsApplication> OsApplication
        {
            get
            {
                return this._OsApplication;
            }
        }
        
        [CategoryAttribute("OsCounter")]
        [DescriptionAttribute("Configuration information for the counters that belong to the OsApplication.")]
        [UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
        [ShortNameAttribute("OsCounter")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsCounter> OsCounter
        {
            get
            {
                return this._OsCounter;
            }
        }
        
        [CategoryAttribute("OsEvent")]
        [DescriptionAttribute("Representation of OS events in the configuration context. Adopted from the OSEK OIL sp" +
            "ecification.")]
        [UUIDAttribute("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
        [ShortNameAttribute("OsEvent")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsEvent> OsEvent
        {
            get
            {
                return this._OsEvent;
            }
        }
        
        [CategoryAttribute("OsIoc")]
        [DescriptionAttribute("Configuration of the IOC (Inter OS Application Communicator).")]
        [UUIDAttribute("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
        [ShortNameAttribute("OsIoc")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsIoc> OsIoc
        {
            get
            {
                return this._OsIoc;
            }
        }
        
        [CategoryAttribute("OsOS")]
        [DescriptionAttribute(@"OS is the object used to define OSEK OS properties for an OSEK application.

                        Per CPU exactly one OS object has to be defined.")]
        [UUIDAttribute("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
        [ShortNameAttribute("OsOS")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IOsOS OsOS
        {
            get
            {
                return this._OsOS.Item;
            }
        }
        
        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute("Container to structure the configuration parameters of one peripheral area. The cont" +
            "ainer short name can be used to access this area.")]
        [UUIDAttribute("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
        [ShortNameAttribute("OsPeripheralArea")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("65534")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsPeripheralArea> OsPeripheralArea
        {
            get
            {
                return this._OsPeripheralArea;
            }
        }
        
        [CategoryAttribute("OsResource")]
        [DescriptionAttribute("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs " +
            "to a shared resource, e.g. the scheduler, any program sequence, memory or any har" +
            "dware area.")]
        [UUIDAttribute("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
        [ShortNameAttribute("OsResource")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsResource> OsResource
        {
            get
            {
                return this._OsResource;
            }
        }
        
        [CategoryAttribute("OsScheduleTable")]
        [DescriptionAttribute("An OsScheduleTable addresses the synchronization issue by providing an encapsulatio" +
            "n of a statically defined set of alarms that cannot be modified at runtime.")]
        [UUIDAttribute("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
        [ShortNameAttribute("OsScheduleTable")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsScheduleTable> OsScheduleTable
        {
            get
            {
                return this._OsScheduleTable;
            }
        }
        
        [CategoryAttribute("OsSpinlock")]
        [DescriptionAttribute("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on diff" +
            "erent cores to a shared resource.")]
        [UUIDAttribute("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
        [ShortNameAttribute("OsSpinlock")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsSpinlock> OsSpinlock
        {
            get
            {
                return this._OsSpinlock;
            }
        }
        
        [CategoryAttribute("OsTask")]
        [DescriptionAttribute("This container represents an OSEK task.")]
        [UUIDAttribute("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
        [ShortNameAttribute("OsTask")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsTask> OsTask
        {
            get
            {
                return this._OsTask;
            }
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarm", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsAlarm"}),
                new ContainerPropertyInformation("OsAppMode", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsAppMode"}),
                new ContainerPropertyInformation("OsApplication", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsApplication"}),
                new ContainerPropertyInformation("OsCounter", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsCounter"}),
                new ContainerPropertyInformation("OsEvent", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsEvent"}),
                new ContainerPropertyInformation("OsIoc", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsIoc"}),
                new ContainerPropertyInformation("OsOS", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsOS"}),
                new ContainerPropertyInformation("OsPeripheralArea", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea"}),
                new ContainerPropertyInformation("OsResource", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsResource"}),
                new ContainerPropertyInformation("OsScheduleTable", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable"}),
                new ContainerPropertyInformation("OsSpinlock", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsSpinlock"}),
                new ContainerPropertyInformation("OsTask", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsTask"})};
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
