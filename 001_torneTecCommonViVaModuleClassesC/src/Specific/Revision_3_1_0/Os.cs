namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.Common.ViVaModuleClasses.Classes;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using AttributesEcuC = torneTec.CmnEcuConfigBaseServices;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Os")]
    [Description("Configuration of the Os (Operating System) module.")]
    [AttributesEcuC.UUID("DSECUC:c3103432-1310-4e34-852e-f33229e2e1bf")]
    [AttributesEcuC.ShortName("Os")]
    [AttributesEcuC.LowerMultiplicity("0")]
    [AttributesEcuC.UpperMultiplicity("1")]
    [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os")]
    [AttributesEcuC.SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Os : AttributesEcuC.Module, IOs
    {
        private AttributesEcuC.Containers<OsAlarm, IOsAlarm> _OsAlarm;
        private AttributesEcuC.Containers<OsAppMode, IOsAppMode> _OsAppMode;
        private AttributesEcuC.Containers<OsApplication, IOsApplication> _OsApplication;
        private AttributesEcuC.Containers<OsCounter, IOsCounter> _OsCounter;
        private AttributesEcuC.Containers<OsEvent, IOsEvent> _OsEvent;
        private AttributesEcuC.Containers<OsIoc, IOsIoc> _OsIoc;
        private AttributesEcuC.Container<OsOS> _OsOS;
        private AttributesEcuC.Containers<OsPeripheralArea, IOsPeripheralArea> _OsPeripheralArea;
        private AttributesEcuC.Containers<OsResource, IOsResource> _OsResource;
        private AttributesEcuC.Containers<OsScheduleTable, IOsScheduleTable> _OsScheduleTable;
        private AttributesEcuC.Containers<OsSpinlock, IOsSpinlock> _OsSpinlock;
        private AttributesEcuC.Containers<OsTask, IOsTask> _OsTask;

        private static AttributesEcuC.ContainerPropertyInformation[] propertyInformation =
        {
            new AttributesEcuC.ContainerPropertyInformation("OsAlarm", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsAlarm"}),
            new AttributesEcuC.ContainerPropertyInformation("OsAppMode", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsAppMode"}),
            new AttributesEcuC.ContainerPropertyInformation("OsApplication", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsApplication"}),
            new AttributesEcuC.ContainerPropertyInformation("OsCounter", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsCounter"}),
            new AttributesEcuC.ContainerPropertyInformation("OsEvent", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsEvent"}),
            new AttributesEcuC.ContainerPropertyInformation("OsIoc", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsIoc"}),
            new AttributesEcuC.ContainerPropertyInformation("OsOS", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsOS"}),
            new AttributesEcuC.ContainerPropertyInformation("OsPeripheralArea", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsPeripheralArea"}),
            new AttributesEcuC.ContainerPropertyInformation("OsResource", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsResource"}),
            new AttributesEcuC.ContainerPropertyInformation("OsScheduleTable", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsScheduleTable"}),
            new AttributesEcuC.ContainerPropertyInformation("OsSpinlock", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsSpinlock"}),
            new AttributesEcuC.ContainerPropertyInformation("OsTask", AttributesEcuC.EnumPropertyType.MediumPriority, new string[]{"/torneTec_Sim/Os/OsTask"}),
        };

        public Os(AttributesEcuC.ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = @"http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Os";
            DefinitionReference = @"/torneTec_Sim/Os";
            parameterDefinitionVersion = @"3.1.0";

            _OsAlarm = new AttributesEcuC.Containers< OsAlarm, IOsAlarm>(this, false); 
            _OsAppMode = new AttributesEcuC.Containers< OsAppMode, IOsAppMode>(this, false); 
            _OsApplication = new AttributesEcuC.Containers< OsApplication, IOsApplication>(this, false); 
            _OsCounter = new AttributesEcuC.Containers< OsCounter, IOsCounter>(this, false); 
            _OsEvent = new AttributesEcuC.Containers< OsEvent, IOsEvent>(this, false); 
            _OsIoc = new AttributesEcuC.Containers< OsIoc, IOsIoc>(this, false); 
            _OsOS = new torneTec.CmnEcuConfigBaseServices.Container<OsOS>(this); 
            _OsPeripheralArea = new AttributesEcuC.Containers< OsPeripheralArea, IOsPeripheralArea>(this, false); 
            _OsResource = new AttributesEcuC.Containers< OsResource, IOsResource>(this, false); 
            _OsScheduleTable = new AttributesEcuC.Containers< OsScheduleTable, IOsScheduleTable>(this, false); 
            _OsSpinlock = new AttributesEcuC.Containers< OsSpinlock, IOsSpinlock>(this, false); 
            _OsTask = new AttributesEcuC.Containers< OsTask, IOsTask>(this, false); 
        }
        public override IEnumerable<AttributesEcuC.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        public override Type ImplementedInterface => typeof(IOs);

        /// <summary>
        /// An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.
        /// </summary>
        [Category("OsAlarm")]
        [Description("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
        [AttributesEcuC.UUID("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
        [AttributesEcuC.ShortName("OsAlarm")]
        [AttributesEcuC.LowerMultiplicity("0")]
        [AttributesEcuC.UpperMultiplicity("")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsAlarm")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public AttributesEcuC.IContainers<IOsAlarm> OsAlarm => _OsAlarm;

        /// <summary>
        /// OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.
        ///
        ///                         No standard attributes are defined for AppMode.
        ///
        ///                         In a CPU, at least one AppMode object has to be defined.
        ///
        ///                         [source: OSEK OIL Spec. 2.5]
        ///
        ///                         An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.
        /// </summary>
        [Category("OsAppMode")]
        [Description("OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.\r\n\r\n                        No standard attributes are defined for AppMode.\r\n\r\n                        In a CPU, at least one AppMode object has to be defined.\r\n\r\n                        [source: OSEK OIL Spec. 2.5]\r\n\r\n                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
        [AttributesEcuC.UUID("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
        [AttributesEcuC.ShortName("OsAppMode")]
        [AttributesEcuC.LowerMultiplicity("1")]
        [AttributesEcuC.UpperMultiplicity("")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsAppMode")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public AttributesEcuC.IContainers<IOsAppMode> OsAppMode => _OsAppMode;

        /// <summary>
        /// An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.
        /// </summary>
        [Category("OsApplication")]
        [Description("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.")]
        [AttributesEcuC.UUID("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
        [AttributesEcuC.ShortName("OsApplication")]
        [AttributesEcuC.LowerMultiplicity("0")]
        [AttributesEcuC.UpperMultiplicity("")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsApplication")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public AttributesEcuC.IContainers<IOsApplication> OsApplication => _OsApplication;

        /// <summary>
        /// Configuration information for the counters that belong to the OsApplication.
        /// </summary>
        [Category("OsCounter")]
        [Description("Configuration information for the counters that belong to the OsApplication.")]
        [AttributesEcuC.UUID("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
        [AttributesEcuC.ShortName("OsCounter")]
        [AttributesEcuC.LowerMultiplicity("0")]
        [AttributesEcuC.UpperMultiplicity("")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsCounter")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public AttributesEcuC.IContainers<IOsCounter> OsCounter => _OsCounter;

        /// <summary>
        /// Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.
        /// </summary>
        [Category("OsEvent")]
        [Description("Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
        [AttributesEcuC.UUID("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
        [AttributesEcuC.ShortName("OsEvent")]
        [AttributesEcuC.LowerMultiplicity("0")]
        [AttributesEcuC.UpperMultiplicity("")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsEvent")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public AttributesEcuC.IContainers<IOsEvent> OsEvent => _OsEvent;

        /// <summary>
        /// Configuration of the IOC (Inter OS Application Communicator).
        /// </summary>
        [Category("OsIoc")]
        [Description("Configuration of the IOC (Inter OS Application Communicator).")]
        [AttributesEcuC.UUID("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
        [AttributesEcuC.ShortName("OsIoc")]
        [AttributesEcuC.LowerMultiplicity("0")]
        [AttributesEcuC.UpperMultiplicity("1")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsIoc")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public AttributesEcuC.IContainers<IOsIoc> OsIoc => _OsIoc;

        /// <summary>
        /// OS is the object used to define OSEK OS properties for an OSEK application.
        /// 
        ///                         Per CPU exactly one OS object has to be defined.
        /// </summary>
        [Category("OsOS")]
        [Description("OS is the object used to define OSEK OS properties for an OSEK application.\r\n\r\n                        Per CPU exactly one OS object has to be defined.")]
        [AttributesEcuC.UUID("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
        [AttributesEcuC.ShortName("OsOS")]
        [AttributesEcuC.LowerMultiplicity("1")]
        [AttributesEcuC.UpperMultiplicity("1")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsOS")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public IOsOS OsOS => _OsOS.Item;

        /// <summary>
        /// Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.
        /// </summary>
        [Category("OsPeripheralArea")]
        [Description("Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.")]
        [AttributesEcuC.UUID("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
        [AttributesEcuC.ShortName("OsPeripheralArea")]
        [AttributesEcuC.LowerMultiplicity("0")]
        [AttributesEcuC.UpperMultiplicity("65534")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public AttributesEcuC.IContainers<IOsPeripheralArea> OsPeripheralArea => _OsPeripheralArea;

        /// <summary>
        /// An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.
        /// </summary>
        [Category("OsResource")]
        [Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
        [AttributesEcuC.UUID("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
        [AttributesEcuC.ShortName("OsResource")]
        [AttributesEcuC.LowerMultiplicity("0")]
        [AttributesEcuC.UpperMultiplicity("")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsResource")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public AttributesEcuC.IContainers<IOsResource> OsResource => _OsResource;

        /// <summary>
        /// An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.
        /// </summary>
        [Category("OsScheduleTable")]
        [Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
        [AttributesEcuC.UUID("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
        [AttributesEcuC.ShortName("OsScheduleTable")]
        [AttributesEcuC.LowerMultiplicity("0")]
        [AttributesEcuC.UpperMultiplicity("")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsScheduleTable")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public AttributesEcuC.IContainers<IOsScheduleTable> OsScheduleTable => _OsScheduleTable;

        /// <summary>
        /// An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.
        /// </summary>
        [Category("OsSpinlock")]
        [Description("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.")]
        [AttributesEcuC.UUID("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
        [AttributesEcuC.ShortName("OsSpinlock")]
        [AttributesEcuC.LowerMultiplicity("0")]
        [AttributesEcuC.UpperMultiplicity("")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsSpinlock")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public AttributesEcuC.IContainers<IOsSpinlock> OsSpinlock => _OsSpinlock;

        /// <summary>
        /// This container represents an OSEK task.
        /// </summary>
        [Category("OsTask")]
        [Description("This container represents an OSEK task.")]
        [AttributesEcuC.UUID("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
        [AttributesEcuC.ShortName("OsTask")]
        [AttributesEcuC.LowerMultiplicity("0")]
        [AttributesEcuC.UpperMultiplicity("")]
        [AttributesEcuC.DefinitionRef("/torneTec_Sim/Os/OsTask")]
        [AttributesEcuC.PropertyType(AttributesEcuC.EnumPropertyType.MediumPriority)]
        [Browsable(false)]
        public AttributesEcuC.IContainers<IOsTask> OsTask => _OsTask;
    }
}
