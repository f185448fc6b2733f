using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Os")]
    [DescriptionAttribute("Configuration of the Os (Operating System) module.")]
    [UUIDAttribute("DSECUC:c3103432-1310-4e34-852e-f33229e2e1bf")]
    [ShortNameAttribute("Os")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Os : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOs
    {
        #region Fields
        
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsAlarm, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsAlarm> _OsAlarm;
        
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsAppMode, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsAppMode> _OsAppMode;
        
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsApplication, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsApplication> _OsApplication;
        
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsCounter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsCounter> _OsCounter;
        
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsEvent, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsEvent> _OsEvent;
        
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsIoc, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsIoc> _OsIoc;
        
        private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsOS> _OsOS;
        
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsPeripheralArea, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsPeripheralArea> _OsPeripheralArea;
        
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsResource, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsResource> _OsResource;
        
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsScheduleTable, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTable> _OsScheduleTable;

        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsSpinlock, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsSpinlock> _OsSpinlock;

        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsTask, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsTask> _OsTask;
        
        #endregion
        
        #region Constructors
        
        public Os(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Os";
            this.DefinitionReference = "/torneTec_Sim/Os";
            parameterDefinitionVersion = "2.9.0";
            _OsAlarm = new Containers< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsAlarm,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsAlarm>(this, false);
            _OsAppMode = new Containers< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsAppMode,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsAppMode>(this, false);
            _OsApplication = new Containers< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsApplication,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsApplication>(this, false);
            _OsCounter = new Containers< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsCounter,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsCounter>(this, false);
            _OsEvent = new Containers< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsEvent,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsEvent>(this, false);
            _OsIoc = new Containers< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsIoc,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsIoc>(this, false);
            _OsOS = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsOS>(this);
            _OsPeripheralArea = new Containers< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsPeripheralArea,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsPeripheralArea>(this, false);
            _OsResource = new Containers< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsResource,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsResource>(this, false);
            _OsScheduleTable = new Containers< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsScheduleTable,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTable>(this, false);
            _OsSpinlock = new Containers< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsSpinlock,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsSpinlock>(this, false);
            _OsTask = new Containers< torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.OsTask,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsTask>(this, false);
        }
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOs);
            }
        }
        #endregion
        
        #region OsAlarm
        
        [CategoryAttribute("OsAlarm")]
        [DescriptionAttribute("An OsAlarm may be used to asynchronously inform or activate a specific task. It is poss" +
            "ible to start alarms automatically at system start-up depending on the applicatio" +
            "n mode.")]
        [UUIDAttribute("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
        [ShortNameAttribute("OsAlarm")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("65535")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsAlarm> OsAlarm
        {
            get
            {
                return this._OsAlarm;
            }
        }
        
        #endregion
        
        #region OsAppMode
        
        [CategoryAttribute("OsAppMode")]
        [DescriptionAttribute("OsAppMode is the object used to define OSEK OS properties for an OSEK OS applicat" +
            "ion mode.\r\n\r\n                        No standard attributes are defined for AppMode.\r\n\r\n                  " +
            "      In a CPU, at least one AppMode object has to be defined.\r\n\r\n                        " +
            "[source: OSEK OIL Spec. 2.5]\r\n\r\n                        An OsAppMode called OSDEFAULTAPPMODE" +
            " must always be there for OSEK compatilbility.")]
        [UUIDAttribute("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
        [ShortNameAttribute("OsAppMode")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("65535")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsAppMode> OsAppMode
        {
            get
            {
                return this._OsAppMode;
            }
        }
        
        #endregion
        
        #region OsApplication
        
        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, in" +
            "terrupts, alarms, hooks etc.) that form a cohesive functional unit. This collecti" +
            "on of objects is termed an OS-Application.")]
        [UUIDAttribute("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
        [ShortNameAttribute("OsApplication")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("65535")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsApplication> OsApplication
        {
            get
            {
                return this._OsApplication;
            }
        }
        
        #endregion
        
        #region OsCounter
        
        [CategoryAttribute("OsCounter")]
        [DescriptionAttribute("Configuration information for the counters that belong to the OsApplication.")]
        [UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
        [ShortNameAttribute("OsCounter")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("65535")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsCounter> OsCounter
        {
            get
            {
                return this._OsCounter;
            }
        }
        
        #endregion
        
        #region OsEvent
        
        [CategoryAttribute("OsEvent")]
        [DescriptionAttribute("Representation of OS events in the configuration context. Adopted from the OSEK OI" +
            "L specification.")]
        [UUIDAttribute("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
        [ShortNameAttribute("OsEvent")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("*")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsEvent> OsEvent
        {
            get
            {
                return this._OsEvent;
            }
        }
        
        #endregion
        
        #region OsIoc
        
        [CategoryAttribute("OsIoc")]
        [DescriptionAttribute("Configuration of the IOC (Inter OS Application Communicator).")]
        [UUIDAttribute("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
        [ShortNameAttribute("OsIoc")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsIoc> OsIoc
        {
            get
            {
                return this._OsIoc;
            }
        }
        
        #endregion
        
        #region OsOS
        
        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("OS is the object used to define OSEK OS properties for an OSEK application.\r\n\r\n                " +
            "        Per CPU exactly one OS object has to be defined.")]
        [UUIDAttribute("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
        [ShortNameAttribute("OsOS")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsOS OsOS
        {
            get
            {
                return this._OsOS.Item;
            }
        }
        
        #endregion
        
        #region OsPeripheralArea
        
        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute("Container to structure the configuration parameters of one peripheral area. The c" +
            "ontainer short name can be used to access this area.")]
        [UUIDAttribute("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
        [ShortNameAttribute("OsPeripheralArea")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("65534")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsPeripheralArea> OsPeripheralArea
        {
            get
            {
                return this._OsPeripheralArea;
            }
        }
        
        #endregion
        
        #region OsResource
        
        [CategoryAttribute("OsResource")]
        [DescriptionAttribute("An OsResource object is used to co-ordinate the concurrent access by tasks and IS" +
            "Rs to a shared resource, e.g. the scheduler, any program sequence, memory or any" +
            " hardware area.")]
        [UUIDAttribute("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
        [ShortNameAttribute("OsResource")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("65535")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsResource> OsResource
        {
            get
            {
                return this._OsResource;
            }
        }
        
        #endregion
        
        #region OsScheduleTable
        
        [CategoryAttribute("OsScheduleTable")]
        [DescriptionAttribute("An OsScheduleTable addresses the synchronization issue by providing an encapsulat" +
            "ion of a statically defined set of alarms that cannot be modified at runtime.")]
        [UUIDAttribute("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
        [ShortNameAttribute("OsScheduleTable")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("65535")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTable> OsScheduleTable
        {
            get
            {
                return this._OsScheduleTable;
            }
        }
        
        #endregion
        
        #region OsSpinlock
        
        [CategoryAttribute("OsSpinlock")]
        [DescriptionAttribute("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on d" +
            "ifferent cores to a shared resource.")]
        [UUIDAttribute("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
        [ShortNameAttribute("OsSpinlock")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("65535")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsSpinlock> OsSpinlock
        {
            get
            {
                return this._OsSpinlock;
            }
        }
        
        #endregion
        
        #region OsTask
        
        [CategoryAttribute("OsTask")]
        [DescriptionAttribute("This container represents an OSEK task.")]
        [UUIDAttribute("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
        [ShortNameAttribute("OsTask")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("*")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Implicit)]
        [BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsTask> OsTask
        {
            get
            {
                return this._OsTask;
            }
        }
        #endregion
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
 
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsAlarm", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsAlarm"}),
            new ContainerPropertyInformation("OsAppMode", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsAppMode"}),
            new ContainerPropertyInformation("OsApplication", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsApplication"}),
            new ContainerPropertyInformation("OsCounter", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsCounter"}),
            new ContainerPropertyInformation("OsEvent", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsEvent"}),
            new ContainerPropertyInformation("OsIoc", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsIoc"}),
            new ContainerPropertyInformation("OsOS", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsOS"}),
            new ContainerPropertyInformation("OsPeripheralArea", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsPeripheralArea"}),
            new ContainerPropertyInformation("OsResource", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsResource"}),
            new ContainerPropertyInformation("OsScheduleTable", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsScheduleTable"}),
            new ContainerPropertyInformation("OsSpinlock", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsSpinlock"}),
            new ContainerPropertyInformation("OsTask", EnumPropertyType.Implicit, new string[] {"/torneTec_Sim/Os/OsTask"})
        };}
}
