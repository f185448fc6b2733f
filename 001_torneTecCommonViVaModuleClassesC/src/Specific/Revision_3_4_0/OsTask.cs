using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsTask")]
    [Description("This container represents an OSEK task.")]
    [UUID("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
    [ShortName("OsTask")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsTask")]
    [ContainerType(EnumContainerType.eUnknown)]
    [Browsable(false)]
    public class OsTask : ContainerBase, IOsTask
    {
        #region Constructor
        /// <summary>
        /// Standard Constructor for class 'OsTask' with no explicit parent.
        /// Only to be used when creating a root instance not to be added to a model.
        /// </summary>
        public OsTask() { _init(); }
        /// <summary>
        /// Constructor for class 'OsTask'.
        /// </summary>
        /// <param name="parent">Parent container to which to add the container.</param>
        /// <param name="name">The name of the container.
        /// Normally it is not necessary to specify a name. If anyway a name is set, it provides a hint as to which short name will be used for creation. If in the context of the specified parent container the default short names are not yet defined, the hint will actually be used. The hint has no effect if the default short name already exists or if the short name is implied by the definition of the optional container.</param>
        public OsTask(IContainerHome parent, string name) : base(parent, name) { _init(); }
        #endregion
        #region Properties
        private Parameter<long> _OsTaskActivation;
        [Category("OsTask")]
        [Description(@"This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that at any time only a single activation is permitted for this task. Note that the value must be a natural number starting at 1.")]
        [DefaultValue("1")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskActivation")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.eInteger)]
        [PropertyType(EnumPropertyType.eUser)]
        public long OsTaskActivation
        {
            get { return _OsTaskActivation.GetValue(); }
            set { _OsTaskActivation.SetValue(value); }
        }
        private Parameter<double?> _OsTaskPeriod;
        [Category("OsTask")]
        [Description(@"The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.")]
        [DefaultValue("")]
        [Origin("TORNETEC_SIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskPeriod")]
        [MinValue("0.0000001")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.eFloat)]
        [PropertyType(EnumPropertyType.eUser)]
        public double? OsTaskPeriod
        {
            get { return _OsTaskPeriod.GetValue(); }
            set { _OsTaskPeriod.SetValue(value); }
        }
        private Parameter<long> _OsTaskPriority;
        [Category("OsTask")]
        [Description("The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.\r\n\r\n                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskPriority")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.eInteger)]
        [PropertyType(EnumPropertyType.eUser)]
        public long OsTaskPriority
        {
            get { return _OsTaskPriority.GetValue(); }
            set { _OsTaskPriority.SetValue(value); }
        }
        private Parameter<EnumOsTaskSchedule> _OsTaskSchedule;
        [Category("OsTask")]
        [Description("The OsTaskSchedule attribute defines the preemptability of the task.\r\n\r\n                                If this attribute is set to NON, no internal resources may be assigned to this task.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskSchedule")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.eEnumeration)]
        [PropertyType(EnumPropertyType.eUser)]
        public EnumOsTaskSchedule OsTaskSchedule
        {
            get { return _OsTaskSchedule.GetValue(); }
            set { _OsTaskSchedule.SetValue(value); }
        }
        private Parameter<long> _OsTaskStackSize;
        [Category("OsTask")]
        [Description(@"The size of the stack (in bytes) for this task to use.")]
        [DefaultValue("16384")]
        [Origin("TORNETEC_SIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskStackSize")]
        [MinValue("16")]
        [MaxValue("524288")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.eInteger)]
        [PropertyType(EnumPropertyType.eUser)]
        public long OsTaskStackSize
        {
            get { return _OsTaskStackSize.GetValue(); }
            set { _OsTaskStackSize.SetValue(value); }
        }
        private Parameter<string> _OsMemoryMappingCodeLocationRef;
        [Category("OsTask")]
        [Description(@"Reference to the memory mapping containing details about the section where the code is placed.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef")]
        [ParameterType(EnumParameterType.eReference)]
        [PropertyType(EnumPropertyType.eReference)]
        [DestinationType("SW-ADDR-METHOD")]
        public string OsMemoryMappingCodeLocationRef
        {
            get { return _OsMemoryMappingCodeLocationRef.GetValue(); }
            set { _OsMemoryMappingCodeLocationRef.SetValue(value); }
        }
        private Parameters<string> _OsTaskAccessingApplication;
        [Category("OsTask")]
        [Description(@"Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskAccessingApplication [0...inf]")]
        [ParameterType(EnumParameterType.eReferences)]
        [PropertyType(EnumPropertyType.eReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskAccessingApplication
        {
            get { return _OsTaskAccessingApplication; }
        }
        private Parameters<string> _OsTaskEventRef;
        [Category("OsTask")]
        [Description(@"This reference defines the list of events the extended task may react on.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskEventRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskEventRef [0...inf]")]
        [ParameterType(EnumParameterType.eReferences)]
        [PropertyType(EnumPropertyType.eReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskEventRef
        {
            get { return _OsTaskEventRef; }
        }
        private Parameters<string> _OsTaskResourceRef;
        [Category("OsTask")]
        [Description(@"This reference defines a list of resources accessed by this task.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskResourceRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskResourceRef [0...inf]")]
        [ParameterType(EnumParameterType.eReferences)]
        [PropertyType(EnumPropertyType.eReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskResourceRef
        {
            get { return _OsTaskResourceRef; }
        }
        private Containers<OsTaskAutostart, IOsTaskAutostart> _OsTaskAutostart;
        [Category("OsTaskAutostart")]
        [Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
        [UUID("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
        [ShortName("OsTaskAutostart")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
        [PropertyType(EnumPropertyType.eContainer)]
        [Browsable(false)]
        public IContainers<IOsTaskAutostart> OsTaskAutostart
        {
            get { return _OsTaskAutostart; }
        }
        #endregion
        #region Methods
        private void _init()
        {
            _OsTaskActivation = new Parameter<long>(this, "OsTaskActivation");
            _OsTaskActivation.SetValue(1);
            _OsTaskPeriod = new Parameter<double?>(this, "OsTaskPeriod");
            _OsTaskPriority = new Parameter<long>(this, "OsTaskPriority");
            _OsTaskPriority.SetValue(0);
            _OsTaskSchedule = new Parameter<EnumOsTaskSchedule>(this, "OsTaskSchedule");
            _OsTaskStackSize = new Parameter<long>(this, "OsTaskStackSize");
            _OsTaskStackSize.SetValue(16384);
            _OsMemoryMappingCodeLocationRef = new Parameter<string>(this, "OsMemoryMappingCodeLocationRef");
            _OsTaskAccessingApplication = new Parameters<string>(this, "OsTaskAccessingApplication", false);
            _OsTaskEventRef = new Parameters<string>(this, "OsTaskEventRef", false);
            _OsTaskResourceRef = new Parameters<string>(this, "OsTaskResourceRef", false);
            _OsTaskAutostart = new Containers<OsTaskAutostart, IOsTaskAutostart>(this, false);
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsTaskActivation", EnumPropertyType.eUser, new string[]{"/torneTec_Sim/Os/OsTask/OsTaskActivation"}),
            new ContainerPropertyInformation("OsTaskPeriod", EnumPropertyType.eUser, new string[]{"/torneTec_Sim/Os/OsTask/OsTaskPeriod"}),
            new ContainerPropertyInformation("OsTaskPriority", EnumPropertyType.eUser, new string[]{"/torneTec_Sim/Os/OsTask/OsTaskPriority"}),
            new ContainerPropertyInformation("OsTaskSchedule", EnumPropertyType.eUser, new string[]{"/torneTec_Sim/Os/OsTask/OsTaskSchedule"}),
            new ContainerPropertyInformation("OsTaskStackSize", EnumPropertyType.eUser, new string[]{"/torneTec_Sim/Os/OsTask/OsTaskStackSize"}),
            new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", EnumPropertyType.eReference, new string[]{"/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef"}),
            new ContainerPropertyInformation("OsTaskAccessingApplication", EnumPropertyType.eReference, new string[]{"/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication"}),
            new ContainerPropertyInformation("OsTaskEventRef", EnumPropertyType.eReference, new string[]{"/torneTec_Sim/Os/OsTask/OsTaskEventRef"}),
            new ContainerPropertyInformation("OsTaskResourceRef", EnumPropertyType.eReference, new string[]{"/torneTec_Sim/Os/OsTask/OsTaskResourceRef"}),
            new ContainerPropertyInformation("OsTaskAutostart", EnumPropertyType.eContainer, new string[]{"/torneTec_Sim/Os/OsTask/OsTaskAutostart"}),
        };
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }
}
