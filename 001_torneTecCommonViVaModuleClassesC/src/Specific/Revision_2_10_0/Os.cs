namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Os
    /// 
    /// <para>
    ///     Configuration of the Os (Operating System) module..
    /// </para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Os")]
    [Description("Configuration of the Os (Operating System) module.")]
    [UUIDAttribute("DSECUC:c3103432-1310-4e34-852e-f33229e2e1bf")]
    [ShortName("Os")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Os : Module, IOs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Os" /> class.
        /// </summary>
        /// <param name="moduleManager">Manager for the module. <see cref="ModuleManager" /> for further information.</param>
        public Os(ModuleManager moduleManager): base(moduleManager)
        
        {
            this.NamespaceURI = @"http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Os";
            this.DefinitionReference = "/torneTec_Sim/Os";
            parameterDefinitionVersion = "2.10.0";
            _OsAlarm = new Containers<OsAlarm, IOsAlarm>(this, false);
            _OsAppMode = new Containers<OsAppMode, IOsAppMode>(this, false);
            _OsApplication = new Containers<OsApplication, IOsApplication>(this, false);
            _OsCounter = new Containers<OsCounter, IOsCounter>(this, false);
            _OsEvent = new Containers<OsEvent, IOsEvent>(this, false);
            _OsIoc = new Containers<OsIoc, IOsIoc>(this, false);
            _OsOS = new torneTec.CmnEcuConfigBaseServices.Container<OsOS>(this);
            _OsPeripheralArea = new Containers<OsPeripheralArea, IOsPeripheralArea>(this, false);
            _OsResource = new Containers<OsResource, IOsResource>(this, false);
            _OsScheduleTable = new Containers<OsScheduleTable, IOsScheduleTable>(this, false);
            _OsSpinlock = new Containers<OsSpinlock, IOsSpinlock>(this, false);
            _OsTask = new Containers<OsTask, IOsTask>(this, false);
        }
        
        #region IOs

        /// <summary>
        /// Gets the type of the interface, implemented by the module implementation  
        /// </summary>
        /// <value>
        /// The type of the interface.
        /// </value>
        /// <remarks>
        /// Module classes and the implemented module interfaces should always be hold in sync.
        /// Both should always be added when creating a new module version.
        /// </remarks>
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IOs);
            }
        }
    
        /// <summary>
        ///     An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode..
        /// </summary>
        [Category("OsAlarm")]
        [Description("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
        [UUIDAttribute("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
        [ShortName("OsAlarm")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsAlarm> OsAlarm
        {
            get
            {
                return _OsAlarm;
            }
        }
        
        /// <summary>
        ///     OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.
        ///     
        ///                         No standard attributes are defined for AppMode.
        ///     
        ///                         In a CPU, at least one AppMode object has to be defined.
        ///     
        ///                         [source: OSEK OIL Spec. 2.5]
        ///     
        ///                         An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.. 
        /// </summary>
        [Category("OsAppMode")]
        [Description(@"OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.

                        No standard attributes are defined for AppMode.

                        In a CPU, at least one AppMode object has to be defined.

                        [source: OSEK OIL Spec. 2.5]

                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
        [UUIDAttribute("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
        [ShortName("OsAppMode")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsAppMode")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsAppMode> OsAppMode
        {
            get
            {
                return _OsAppMode;
            }
        }
        
        /// <summary>
        ///     An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.. 
        /// </summary>
        [Category("OsApplication")]
        [Description("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.")]
        [UUIDAttribute("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
        [ShortName("OsApplication")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsApplication> OsApplication
        {
            get
            {
                return _OsApplication;
            }
        }
        
        /// <summary>
        ///     Configuration information for the counters that belong to the OsApplication.. 
        /// </summary>
        [Category("OsCounter")]
        [Description("Configuration information for the counters that belong to the OsApplication.")]
        [UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
        [ShortName("OsCounter")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsCounter> OsCounter
        {
            get
            {
                return _OsCounter;
            }
        }
        
        /// <summary>
        ///     Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.. 
        /// </summary>
        [Category("OsEvent")]
        [Description("Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
        [UUIDAttribute("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
        [ShortName("OsEvent")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsEvent")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsEvent> OsEvent
        {
            get
            {
                return _OsEvent;
            }
        }
        
        /// <summary>
        ///     Configuration of the IOC (Inter OS Application Communicator).. 
        /// </summary>
        [Category("OsIoc")]
        [Description("Configuration of the IOC (Inter OS Application Communicator).")]
        [UUIDAttribute("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
        [ShortName("OsIoc")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsIoc> OsIoc
        {
            get
            {
                return _OsIoc;
            }
        }
        
        /// <summary>
        ///     OS is the object used to define OSEK OS properties for an OSEK application.
        ///     
        ///                         Per CPU exactly one OS object has to be defined..
        /// </summary>
        [Category("OsOS")]
        [Description(@"OS is the object used to define OSEK OS properties for an OSEK application.

                        Per CPU exactly one OS object has to be defined.")]
        [UUIDAttribute("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
        [ShortName("OsOS")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IOsOS OsOS
        {
            get
            {
                return _OsOS.Item;
            }
        }
        
        /// <summary>
        ///     Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.. 
        /// </summary>
        [Category("OsPeripheralArea")]
        [Description("Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.")]
        [UUIDAttribute("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
        [ShortName("OsPeripheralArea")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("65534")]
        [DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsPeripheralArea> OsPeripheralArea
        {
            get
            {
                return _OsPeripheralArea;
            }
        }
        
        /// <summary>
        ///     An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.. 
        /// </summary>
        [Category("OsResource")]
        [Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
        [UUIDAttribute("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
        [ShortName("OsResource")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsResource")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsResource> OsResource
        {
            get
            {
                return _OsResource;
            }
        }
        
        /// <summary>
        ///     An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.. 
        /// </summary>
        [Category("OsScheduleTable")]
        [Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
        [UUIDAttribute("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
        [ShortName("OsScheduleTable")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsScheduleTable> OsScheduleTable
        {
            get
            {
                return _OsScheduleTable;
            }
        }
        
        /// <summary>
        ///     An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.. 
        /// </summary>
        [Category("OsSpinlock")]
        [Description("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.")]
        [UUIDAttribute("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
        [ShortName("OsSpinlock")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsSpinlock")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsSpinlock> OsSpinlock
        {
            get
            {
                return _OsSpinlock;
            }
        }
        
        /// <summary>
        ///     This container represents an OSEK task.. 
        /// </summary>
        [Category("OsTask")]
        [Description("This container represents an OSEK task.")]
        [UUIDAttribute("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
        [ShortName("OsTask")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask")]
        [PropertyType(EnumPropertyType.contained)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IOsTask> OsTask
        {
            get
            {
                return _OsTask;
            }
        }
        
        #endregion
        

        /// <summary>
        /// Gets the property information.
        /// </summary>
        /// <returns>A list with property-meta-information.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = 
            {
                new ContainerPropertyInformation("OsAlarm",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsAlarm" }),
                new ContainerPropertyInformation("OsAppMode",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsAppMode" }),
                new ContainerPropertyInformation("OsApplication",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsApplication" }),
                new ContainerPropertyInformation("OsCounter",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsCounter" }),
                new ContainerPropertyInformation("OsEvent",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsEvent" }),
                new ContainerPropertyInformation("OsIoc",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsIoc" }),
                new ContainerPropertyInformation("OsOS",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsOS" }),
                new ContainerPropertyInformation("OsPeripheralArea",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsPeripheralArea" }),
                new ContainerPropertyInformation("OsResource",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsResource" }),
                new ContainerPropertyInformation("OsScheduleTable",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsScheduleTable" }),
                new ContainerPropertyInformation("OsSpinlock",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsSpinlock" }),
                new ContainerPropertyInformation("OsTask",    EnumPropertyType.contained,       new string [] { "/torneTec_Sim/Os/OsTask" })
            };
        
        private Containers<OsAlarm, IOsAlarm> _OsAlarm;
        
        private Containers<OsAppMode, IOsAppMode> _OsAppMode;
        
        private Containers<OsApplication, IOsApplication> _OsApplication;
        
        private Containers<OsCounter, IOsCounter> _OsCounter;
        
        private Containers<OsEvent, IOsEvent> _OsEvent;
        
        private Containers<OsIoc, IOsIoc> _OsIoc;
        
        private torneTec.CmnEcuConfigBaseServices.Container<OsOS> _OsOS;
        
        private Containers<OsPeripheralArea, IOsPeripheralArea> _OsPeripheralArea;
        
        private Containers<OsResource, IOsResource> _OsResource;
        
        private Containers<OsScheduleTable, IOsScheduleTable> _OsScheduleTable;
        
        private Containers<OsSpinlock, IOsSpinlock> _OsSpinlock;
        
        private Containers<OsTask, IOsTask> _OsTask;
    }
}
