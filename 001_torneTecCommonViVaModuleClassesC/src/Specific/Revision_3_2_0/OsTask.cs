namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// This container represents an OSEK task.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("OsTask")]
    [System.ComponentModel.Description("This container represents an OSEK task.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsTask")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Definition)]
    public class OsTask : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsTask, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        // Local storage of this container (parameters, subcontainers)
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsTaskActivation;
        private torneTec.CmnEcuConfigBaseServices.Parameter<double?> _OsTaskPeriod;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsTaskPriority;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsTaskSchedule> _OsTaskSchedule;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsTaskStackSize;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsMemoryMappingCodeLocationRef;
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsTaskAccessingApplication;
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsTaskEventRef;
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsTaskResourceRef;
        private torneTec.CmnEcuConfigBaseServices.Containers<OsTaskAutostart, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsTaskAutostart> _OsTaskAutostart;

        /// <summary> 
        /// CreateByType Constructor, do not use
        /// </summary> 
        public OsTask()
        {
            _init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent container of this container</param>
        /// <param name="name">Name of the container (Short Name)</param>
        public OsTask(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that at any time only a single activation is permitted for this task. Note that the value must be a natural number starting at 1.
        /// </summary>
        [System.ComponentModel.Category("OsTask")]
        [System.ComponentModel.Description("This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that at any time only a single activation is permitted for this task. Note that the value must be a natural number starting at 1.")]
        [System.ComponentModel.DefaultValue("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskActivation")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public long OsTaskActivation
        {
            get
            {
                return _OsTaskActivation.GetValue();
            }
            set
            {
                _OsTaskActivation.SetValue(value);
            }
        }
        /// <summary>
        /// The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.
        /// </summary>
        [System.ComponentModel.Category("OsTask")]
        [System.ComponentModel.Description("The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_SIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskPeriod")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0.0000001")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public double? OsTaskPeriod
        {
            get
            {
                return _OsTaskPeriod.GetValue();
            }
            set
            {
                _OsTaskPeriod.SetValue(value);
            }
        }
        /// <summary>
        /// The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.
        ///
        ///                                 OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.
        /// </summary>
        [System.ComponentModel.Category("OsTask")]
        [System.ComponentModel.Description("The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.\r\n\r\n                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.")]
        [System.ComponentModel.DefaultValue("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskPriority")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public long OsTaskPriority
        {
            get
            {
                return _OsTaskPriority.GetValue();
            }
            set
            {
                _OsTaskPriority.SetValue(value);
            }
        }
        /// <summary>
        /// The OsTaskSchedule attribute defines the preemptability of the task.
        ///
        ///                                 If this attribute is set to NON, no internal resources may be assigned to this task.
        /// </summary>
        [System.ComponentModel.Category("OsTask")]
        [System.ComponentModel.Description("The OsTaskSchedule attribute defines the preemptability of the task.\r\n\r\n                                If this attribute is set to NON, no internal resources may be assigned to this task.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskSchedule")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsTaskSchedule OsTaskSchedule
        {
            get
            {
                return _OsTaskSchedule.GetValue();
            }
            set
            {
                _OsTaskSchedule.SetValue(value);
            }
        }
        /// <summary>
        /// The size of the stack (in bytes) for this task to use.
        /// </summary>
        [System.ComponentModel.Category("OsTask")]
        [System.ComponentModel.Description("The size of the stack (in bytes) for this task to use.")]
        [System.ComponentModel.DefaultValue("16384")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_SIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskStackSize")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("16")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("524288")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public long OsTaskStackSize
        {
            get
            {
                return _OsTaskStackSize.GetValue();
            }
            set
            {
                _OsTaskStackSize.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to the memory mapping containing details about the section where the code is placed.
        /// </summary>
        [System.ComponentModel.Category("OsTask")]
        [System.ComponentModel.Description("Reference to the memory mapping containing details about the section where the code is placed.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ForeignReference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationTypeAttribute("SW-ADDR-METHOD")]
        public string OsMemoryMappingCodeLocationRef
        {
            get
            {
                return _OsMemoryMappingCodeLocationRef.GetValue();
            }
            set
            {
                _OsMemoryMappingCodeLocationRef.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to applications which have an access to this object.
        /// </summary>
        [System.ComponentModel.Category("OsTask")]
        [System.ComponentModel.Description("Reference to applications which have an access to this object.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("OsTaskAccessingApplication [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsTaskAccessingApplication
        {
            get
            {
                return _OsTaskAccessingApplication;
            }
        }
        /// <summary>
        /// This reference defines the list of events the extended task may react on.
        /// </summary>
        [System.ComponentModel.Category("OsTask")]
        [System.ComponentModel.Description("This reference defines the list of events the extended task may react on.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskEventRef")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("OsTaskEventRef [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsTaskEventRef
        {
            get
            {
                return _OsTaskEventRef;
            }
        }
        /// <summary>
        /// This reference defines a list of resources accessed by this task.
        /// </summary>
        [System.ComponentModel.Category("OsTask")]
        [System.ComponentModel.Description("This reference defines a list of resources accessed by this task.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskResourceRef")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("OsTaskResourceRef [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsTaskResourceRef
        {
            get
            {
                return _OsTaskResourceRef;
            }
        }
        /// <summary>
        /// This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.
        ///
        ///                                 If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.
        /// </summary>
        [System.ComponentModel.Category("OsTaskAutostart")]
        [System.ComponentModel.Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsTaskAutostart")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsTaskAutostart> OsTaskAutostart
        {
            get
            {
                return _OsTaskAutostart;
            }
        }
        private void _init()
        {
            _OsTaskActivation = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsTaskActivation");
            _OsTaskActivation.SetValue(1);
            _OsTaskPeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<double?>(this, "OsTaskPeriod");
            _OsTaskPriority = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsTaskPriority");
            _OsTaskPriority.SetValue(0);
            _OsTaskSchedule = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsTaskSchedule>(this, "OsTaskSchedule");
            _OsTaskStackSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsTaskStackSize");
            _OsTaskStackSize.SetValue(16384);
            _OsMemoryMappingCodeLocationRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsMemoryMappingCodeLocationRef");
            _OsTaskAccessingApplication = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsTaskAccessingApplication", false);
            _OsTaskEventRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsTaskEventRef", false);
            _OsTaskResourceRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsTaskResourceRef", false);
            _OsTaskAutostart = new torneTec.CmnEcuConfigBaseServices.Containers<OsTaskAutostart, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsTaskAutostart>(this, false);
        }

        /// <summary>
        /// Return all properties of this container
        /// </summary>
        /// <returns>List of properties</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTaskActivation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskActivation" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTaskPeriod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskPeriod" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTaskPriority", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskPriority" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTaskSchedule", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskSchedule" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTaskStackSize", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskStackSize" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTaskAccessingApplication", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTaskEventRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskEventRef" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTaskResourceRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskResourceRef" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTaskAutostart", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskAutostart" })
        };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
