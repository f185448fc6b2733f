using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

#pragma warning disable CS0109 // remove 'new' keyword

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsTask")]
    [Description("This container represents an OSEK task.")]
    [UUIDAttribute("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
    [ShortNameAttribute("OsTask")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.SingleContainer)]
    public class OsTask : ContainerBase, IOsTask, IModuleContainer
    {
        private Parameter<long> _OsTaskActivation;

        private Parameter<double?> _OsTaskPeriod;

        private Parameter<long> _OsTaskPriority;

        private Parameter<EnumOsTaskSchedule> _OsTaskSchedule;

        private Parameter<long> _OsTaskStackSize;

        private Parameter<string> _OsMemoryMappingCodeLocationRef;

        private Parameters<string> _OsTaskAccessingApplication;

        private Parameters<string> _OsTaskEventRef;

        private Parameters<string> _OsTaskResourceRef;

        private Containers<OsTaskAutostart, IOsTaskAutostart> _OsTaskAutostart;

        public OsTask() : 
                base()
        {
            this._init();
        }

        public OsTask(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [Category("OsTask")]
        [Description("This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that at any time only a single activation is permitted for this task. Note that the value must be a natural number starting at 1.")]
        [DefaultValue("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskActivation")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int64)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long OsTaskActivation
        {
            get
            {
                return this._OsTaskActivation.GetValue();
            }
            set
            {
                this._OsTaskActivation.SetValue(value);
            }
        }

        [Category("OsTask")]
        [Description("The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.")]
        [DefaultValue("")]
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskPeriod")]
        [MinValueAttribute("0.0000001")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public double? OsTaskPeriod
        {
            get
            {
                return this._OsTaskPeriod.GetValue();
            }
            set
            {
                this._OsTaskPeriod.SetValue(value);
            }
        }

        [Category("OsTask")]
        [Description("The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.\r\n\r\n                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskPriority")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int64)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long OsTaskPriority
        {
            get
            {
                return this._OsTaskPriority.GetValue();
            }
            set
            {
                this._OsTaskPriority.SetValue(value);
            }
        }

        [Category("OsTask")]
        [Description("The OsTaskSchedule attribute defines the preemptability of the task.\r\n\r\n                                If this attribute is set to NON, no internal resources may be assigned to this task.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskSchedule")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public EnumOsTaskSchedule OsTaskSchedule
        {
            get
            {
                return this._OsTaskSchedule.GetValue();
            }
            set
            {
                this._OsTaskSchedule.SetValue(value);
            }
        }

        [Category("OsTask")]
        [Description("The size of the stack (in bytes) for this task to use.")]
        [DefaultValue("16384")]
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskStackSize")]
        [MinValueAttribute("16")]
        [MaxValueAttribute("524288")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int64)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long OsTaskStackSize
        {
            get
            {
                return this._OsTaskStackSize.GetValue();
            }
            set
            {
                this._OsTaskStackSize.SetValue(value);
            }
        }

        [Category("OsTask")]
        [Description("Reference to the memory mapping containing details about the section where the code is placed.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationTypeAttribute("SW-ADDR-METHOD")]
        public string OsMemoryMappingCodeLocationRef
        {
            get
            {
                return this._OsMemoryMappingCodeLocationRef.GetValue();
            }
            set
            {
                this._OsMemoryMappingCodeLocationRef.SetValue(value);
            }
        }

        [Category("OsTask")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskAccessingApplication [0...inf]")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceToContainer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskAccessingApplication
        {
            get
            {
                return this._OsTaskAccessingApplication;
            }
        }

        [Category("OsTask")]
        [Description("This reference defines the list of events the extended task may react on.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskEventRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskEventRef [0...inf]")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceToContainer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskEventRef
        {
            get
            {
                return this._OsTaskEventRef;
            }
        }

        [Category("OsTask")]
        [Description("This reference defines a list of resources accessed by this task.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskResourceRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskResourceRef [0...inf]")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceToContainer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskResourceRef
        {
            get
            {
                return this._OsTaskResourceRef;
            }
        }

        [Category("OsTaskAutostart")]
        [Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
        [UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
        [ShortNameAttribute("OsTaskAutostart")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Child)]
        [Browsable(false)]
        public IContainers<IOsTaskAutostart> OsTaskAutostart
        {
            get
            {
                return this._OsTaskAutostart;
            }
        }

        private void _init()
        {
            this._OsTaskActivation = new Parameter<long>(this, "OsTaskActivation");
            this._OsTaskActivation.SetValue(1);
            this._OsTaskPeriod = new Parameter<double?>(this, "OsTaskPeriod");
            this._OsTaskPriority = new Parameter<long>(this, "OsTaskPriority");
            this._OsTaskPriority.SetValue(0);
            this._OsTaskSchedule = new Parameter<EnumOsTaskSchedule>(this, "OsTaskSchedule");
            this._OsTaskStackSize = new Parameter<long>(this, "OsTaskStackSize");
            this._OsTaskStackSize.SetValue(16384);
            this._OsMemoryMappingCodeLocationRef = new Parameter<string>(this, "OsMemoryMappingCodeLocationRef");
            this._OsTaskAccessingApplication = new Parameters<string>(this, "OsTaskAccessingApplication", false);
            this._OsTaskEventRef = new Parameters<string>(this, "OsTaskEventRef", false);
            this._OsTaskResourceRef = new Parameters<string>(this, "OsTaskResourceRef", false);
            this._OsTaskAutostart = new Containers<OsTaskAutostart, IOsTaskAutostart>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsTask.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsTaskActivation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskActivation"}),
            new ContainerPropertyInformation("OsTaskPeriod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskPeriod"}),
            new ContainerPropertyInformation("OsTaskPriority", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskPriority"}),
            new ContainerPropertyInformation("OsTaskSchedule", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskSchedule"}),
            new ContainerPropertyInformation("OsTaskStackSize", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskStackSize"}),
            new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef"}),
            new ContainerPropertyInformation("OsTaskAccessingApplication", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication"}),
            new ContainerPropertyInformation("OsTaskEventRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskEventRef"}),
            new ContainerPropertyInformation("OsTaskResourceRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskResourceRef"}),
            new ContainerPropertyInformation("OsTaskAutostart", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Child, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskAutostart"})};

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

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

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsTaskAutostart")]
    [Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
    [UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
    [ShortNameAttribute("OsTaskAutostart")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.SingleContainer)]
    public class OsTaskAutostart : ContainerBase, IOsTaskAutostart, IModuleContainer
    {
        private Parameters<string> _OsTaskAppModeRef;

        public OsTaskAutostart() : 
                base()
        {
            this._init();
        }

        public OsTaskAutostart(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [Category("OsTaskAutostart")]
        [Description("Reference to application modes in which that task is activated on startup of the OS")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskAppModeRef [1...inf]")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceToContainer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskAppModeRef
        {
            get
            {
                return this._OsTaskAppModeRef;
            }
        }

        private void _init()
        {
            this._OsTaskAppModeRef = new Parameters<string>(this, "OsTaskAppModeRef", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsTaskAutostart.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsTaskAppModeRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef"})};

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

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
