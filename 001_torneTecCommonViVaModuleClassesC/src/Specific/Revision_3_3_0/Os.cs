namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Os")]
    [System.ComponentModel.DescriptionAttribute("Configuration of the Os (Operating System) module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c3103432-1310-4e34-852e-f33229e2e1bf")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Os")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Os : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOs {
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsAlarm, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsAlarm> _OsAlarm;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsAppMode, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsAppMode> _OsAppMode;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsApplication, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsApplication> _OsApplication;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsCounter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsCounter> _OsCounter;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsEvent, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsEvent> _OsEvent;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsIoc, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsIoc> _OsIoc;
        
        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsOS> _OsOS;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsPeripheralArea, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsPeripheralArea> _OsPeripheralArea;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsResource, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsResource> _OsResource;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsScheduleTable, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTable> _OsScheduleTable;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsSpinlock, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsSpinlock> _OsSpinlock;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsTask, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsTask> _OsTask;
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarm", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsAlarm"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAppMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsAppMode"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsApplication", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsApplication"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsCounter", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsCounter"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsEvent", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsEvent"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIoc", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsIoc"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsOS", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsOS"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralArea", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsPeripheralArea"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsResource", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsResource"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTable", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsScheduleTable"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSpinlock", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsSpinlock"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTask", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Os/OsTask"})};
        
        public Os(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager) {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Os";
            this.DefinitionReference = "/torneTec_Sim/Os";
            parameterDefinitionVersion = "3.3.0";
            this._OsAlarm = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsAlarm, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsAlarm>(this, false);
            this._OsAppMode = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsAppMode, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsAppMode>(this, false);
            this._OsApplication = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsApplication, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsApplication>(this, false);
            this._OsCounter = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsCounter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsCounter>(this, false);
            this._OsEvent = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsEvent, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsEvent>(this, false);
            this._OsIoc = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsIoc, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsIoc>(this, false);
            this._OsOS = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsOS>(this);
            this._OsPeripheralArea = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsPeripheralArea, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsPeripheralArea>(this, false);
            this._OsResource = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsResource, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsResource>(this, false);
            this._OsScheduleTable = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsScheduleTable, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTable>(this, false);
            this._OsSpinlock = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsSpinlock, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsSpinlock>(this, false);
            this._OsTask = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsTask, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsTask>(this, false);
        }
        
        public override System.Type ImplementedInterface {
            get {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOs);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsAlarm")]
        [System.ComponentModel.DescriptionAttribute("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possib" +
            "le to start alarms automatically at system start-up depending on the application " +
            "mode.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarm")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsAlarm> OsAlarm {
            get {
                return this._OsAlarm;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsAppMode")]
        [System.ComponentModel.DescriptionAttribute("OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.\r\n\r\n" +
            "                        No standard attributes are defined for AppMode.\r\n\r\n" +
            "                        In a CPU, at least one AppMode object has to be defined.\r\n\r\n" +
            "                        [source: OSEK OIL Spec. 2.5]\r\n\r\n" +
            "                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAppMode")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsAppMode> OsAppMode {
            get {
                return this._OsAppMode;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsApplication")]
        [System.ComponentModel.DescriptionAttribute("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interru" +
            "pts, alarms, hooks etc.) that form a cohesive functional unit. This collection of" +
            " objects is termed an OS-Application.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsApplication")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsApplication> OsApplication {
            get {
                return this._OsApplication;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsCounter")]
        [System.ComponentModel.DescriptionAttribute("Configuration information for the counters that belong to the OsApplication.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsCounter")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsCounter> OsCounter {
            get {
                return this._OsCounter;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsEvent")]
        [System.ComponentModel.DescriptionAttribute("Representation of OS events in the configuration context. Adopted from the OSEK OIL sp" +
            "ecification.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsEvent")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsEvent> OsEvent {
            get {
                return this._OsEvent;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsIoc")]
        [System.ComponentModel.DescriptionAttribute("Configuration of the IOC (Inter OS Application Communicator).")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsIoc")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsIoc> OsIoc {
            get {
                return this._OsIoc;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsOS")]
        [System.ComponentModel.DescriptionAttribute("OS is the object used to define OSEK OS properties for an OSEK application.\r\n\r\n" +
            "                        Per CPU exactly one OS object has to be defined.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsOS")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsOS OsOS {
            get {
                return this._OsOS.Item;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsPeripheralArea")]
        [System.ComponentModel.DescriptionAttribute("Container to structure the configuration parameters of one peripheral area. The contai" +
            "ner short name can be used to access this area.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsPeripheralArea")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("65534")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsPeripheralArea> OsPeripheralArea {
            get {
                return this._OsPeripheralArea;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsResource")]
        [System.ComponentModel.DescriptionAttribute("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to" +
            " a shared resource, e.g. the scheduler, any program sequence, memory or any hard" +
            "ware area.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsResource")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsResource")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsResource> OsResource {
            get {
                return this._OsResource;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsScheduleTable")]
        [System.ComponentModel.DescriptionAttribute("An OsScheduleTable addresses the synchronization issue by providing an encapsulation o" +
            "f a statically defined set of alarms that cannot be modified at runtime.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTable")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTable> OsScheduleTable {
            get {
                return this._OsScheduleTable;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsSpinlock")]
        [System.ComponentModel.DescriptionAttribute("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on diffe" +
            "rent cores to a shared resource.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsSpinlock")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsSpinlock> OsSpinlock {
            get {
                return this._OsSpinlock;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsTask")]
        [System.ComponentModel.DescriptionAttribute("This container represents an OSEK task.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsTask")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsTask> OsTask {
            get {
                return this._OsTask;
            }
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
    }
}
