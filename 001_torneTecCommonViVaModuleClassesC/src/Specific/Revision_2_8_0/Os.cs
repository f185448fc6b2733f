// This is a generated file.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using cINT64 = System.Int64;
using cUINT64 = System.UInt64;
using cDOUBLE = System.Double;
using cBOOLEAN = System.Boolean;
using cINT8_N = System.SByte;
using cUINT8_N = System.Byte;
using cINT8 = System.SByte;
using cUINT8 = System.Byte;
using cINT16 = System.Int16;
using cUINT16 = System.UInt16;
using cINT32 = System.Int32;
using cUINT32 = System.UInt32;
using cFLOAT = System.Single;
using cCHAR = System.SByte;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0 {
		[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
		[System.ComponentModel.Category("Os")]
		[System.ComponentModel.Description("Configuration of the Os (Operating System) module.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c3103432-1310-4e34-852e-f33229e2e1bf")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Os")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os")]
		[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	    public class Os : Module , Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOs
        {
			private Containers<OsAlarm, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsAlarm> _OsAlarm;
			private Containers<OsAppMode, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsAppMode> _OsAppMode;
			private Containers<OsCounter, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsCounter> _OsCounter;
			private Containers<OsEvent, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsEvent> _OsEvent;
			private Container<OsOS> _OsOS;
			private Containers<OsResource, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsResource> _OsResource;
			private Containers<OsScheduleTable, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTable> _OsScheduleTable;
			private Containers<OsTask, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsTask> _OsTask;

			public Os(ModuleManager moduleManager)
			: base(moduleManager)
			{
				NamespaceURI = "http://autosar.org/schema/r4.0";
				SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
				RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Os";
				DefinitionReference = "/torneTec_Sim/Os";
				parameterDefinitionVersion = "2.8.0";
				
				_OsAlarm = new Containers<OsAlarm, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsAlarm>(this, false);
				_OsAppMode = new Containers<OsAppMode, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsAppMode>(this, false);
				_OsCounter = new Containers<OsCounter, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsCounter>(this, false);
				_OsEvent = new Containers<OsEvent, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsEvent>(this, false);
				_OsOS = new Container<OsOS>(this);
				_OsResource = new Containers<OsResource, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsResource>(this, false);
				_OsScheduleTable = new Containers<OsScheduleTable, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTable>(this, false);
				_OsTask = new Containers<OsTask, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsTask>(this, false);
			}

			/// <summary>
				/// Implemented interface.
				/// </summary>
				public override Type ImplementedInterface { get { return typeof(Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOs); } }

				[System.ComponentModel.Category("OsAlarm")]
				[System.ComponentModel.Description(@"An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
				[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
				[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarm")]
				[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
				[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
				[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm")]
				[PropertyType(EnumPropertyType.ComplexSubNode)]
				[global::System.ComponentModel.Browsable(false)]
				public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsAlarm> OsAlarm
				{
					get { return _OsAlarm; }
				}

				[System.ComponentModel.Category("OsAppMode")]
				[System.ComponentModel.Description(@"OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.

                        No standard attributes are defined for AppMode.

                        In a CPU, at least one AppMode object has to be defined.

                        [source: OSEK OIL Spec. 2.5]

                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
				[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
				[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAppMode")]
				[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
				[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
				[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode")]
				[PropertyType(EnumPropertyType.ComplexSubNode)]
				[global::System.ComponentModel.Browsable(false)]
				public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsAppMode> OsAppMode
				{
					get { return _OsAppMode; }
				}

				[System.ComponentModel.Category("OsCounter")]
				[System.ComponentModel.Description(@"Configuration information for the counters that belong to the OsApplication.")]
				[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
				[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsCounter")]
				[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
				[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
				[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter")]
				[PropertyType(EnumPropertyType.ComplexSubNode)]
				[global::System.ComponentModel.Browsable(false)]
				public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsCounter> OsCounter
				{
					get { return _OsCounter; }
				}

				[System.ComponentModel.Category("OsEvent")]
				[System.ComponentModel.Description(@"Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
				[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
				[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsEvent")]
				[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
				[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
				[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent")]
				[PropertyType(EnumPropertyType.ComplexSubNode)]
				[global::System.ComponentModel.Browsable(false)]
				public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsEvent> OsEvent
				{
					get { return _OsEvent; }
				}

				[System.ComponentModel.Category("OsOS")]
				[System.ComponentModel.Description(@"OS is the object used to define OSEK OS properties for an OSEK application.

                        Per CPU exactly one OS object has to be defined.")]
				[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
				[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsOS")]
				[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
				[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
				[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS")]
				[PropertyType(EnumPropertyType.ComplexSubNode)]
				[global::System.ComponentModel.Browsable(false)]
				public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsOS OsOS
				{
					get { return _OsOS.Item; }
				}

				[System.ComponentModel.Category("OsResource")]
				[System.ComponentModel.Description(@"An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
				[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
				[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsResource")]
				[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
				[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
				[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsResource")]
				[PropertyType(EnumPropertyType.ComplexSubNode)]
				[global::System.ComponentModel.Browsable(false)]
				public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsResource> OsResource
				{
					get { return _OsResource; }
				}

				[System.ComponentModel.Category("OsScheduleTable")]
				[System.ComponentModel.Description(@"An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
				[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
				[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTable")]
				[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
				[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
				[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable")]
				[PropertyType(EnumPropertyType.ComplexSubNode)]
				[global::System.ComponentModel.Browsable(false)]
				public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsScheduleTable> OsScheduleTable
				{
					get { return _OsScheduleTable; }
				}

				[System.ComponentModel.Category("OsTask")]
				[System.ComponentModel.Description(@"This container represents an OSEK task.")]
				[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
				[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsTask")]
				[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
				[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
				[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask")]
				[PropertyType(EnumPropertyType.ComplexSubNode)]
				[global::System.ComponentModel.Browsable(false)]
				public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsTask> OsTask
				{
					get { return _OsTask; }
				}

			private static ContainerPropertyInformation[] propertyInformation = 
			{
				new ContainerPropertyInformation("OsAlarm", EnumPropertyType.ComplexSubNode, new string[] {"/torneTec_Sim/Os/OsAlarm"}),
				new ContainerPropertyInformation("OsAppMode", EnumPropertyType.ComplexSubNode, new string[] {"/torneTec_Sim/Os/OsAppMode"}),
				new ContainerPropertyInformation("OsCounter", EnumPropertyType.ComplexSubNode, new string[] {"/torneTec_Sim/Os/OsCounter"}),
				new ContainerPropertyInformation("OsEvent", EnumPropertyType.ComplexSubNode, new string[] {"/torneTec_Sim/Os/OsEvent"}),
				new ContainerPropertyInformation("OsOS", EnumPropertyType.ComplexSubNode, new string[] {"/torneTec_Sim/Os/OsOS"}),
				new ContainerPropertyInformation("OsResource", EnumPropertyType.ComplexSubNode, new string[] {"/torneTec_Sim/Os/OsResource"}),
				new ContainerPropertyInformation("OsScheduleTable", EnumPropertyType.ComplexSubNode, new string[] {"/torneTec_Sim/Os/OsScheduleTable"}),
				new ContainerPropertyInformation("OsTask", EnumPropertyType.ComplexSubNode, new string[] {"/torneTec_Sim/Os/OsTask"})

			};

			/// <summary>
			/// Gets the PropertyInformation array property information.
			/// </summary>
			/// <returns>PropertyInformation array property information.</returns>
			public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
			{
				return propertyInformation;
			}
		}
	}
