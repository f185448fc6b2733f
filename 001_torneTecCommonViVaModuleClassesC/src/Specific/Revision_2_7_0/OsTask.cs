using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// This container represents an OSEK task.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [UUID("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
    [ShortName("OsTask")]
    [Category("OsTask")]
    [Description("This container represents an OSEK task.")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsTask")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Standard)]
    public class OsTask : ContainerBase, IOsTask
    {
        Parameter<Int64> _OsTaskActivation;
        Parameter<Nullable<Double>> _OsTaskPeriod;
        Parameter<Int64> _OsTaskPriority;
        Parameter<EnumOsTaskSchedule> _OsTaskSchedule;
        Parameter<Int64> _OsTaskStackSize;
        Parameters<String> _OsTaskAccessingApplication;
        Parameters<String> _OsTaskEventRef;
        Parameters<String> _OsTaskResourceRef;
        Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.OsTaskAutostart, IOsTaskAutostart> _OsTaskAutostart;
        /// <summary>
        /// Constructor
        /// </summary>
        public OsTask()
        {
            this._init();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">this container's parent</param>
        /// <param name="name">name of this container</param>
        public OsTask(IContainerHome parent, String name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that
        ///                                only a single activation is permitted for this task. Note that the value must be a natural number
        ///                                starting at 1.
        /// </summary>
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
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Const)]
        public Int64 OsTaskActivation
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
        /// <summary>
        /// The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE
        ///                                can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific
        ///                                property, which is needed to configure XCP service events.
        /// </summary>
        [Category("OsTask")]
        [Description(@"The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.")]
        [DefaultValue("")]
        [Origin("TORNETEC_SIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskPeriod")]
        [MinValue("0.0000001")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Const)]
        public Nullable<Double> OsTaskPeriod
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
        /// <summary>
        /// The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e.
        ///                                the values show only the relative ordering of the tasks.
        /// 
        ///                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.
        /// </summary>
        [Category("OsTask")]
        [Description(@"The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.

                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskPriority")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Const)]
        public Int64 OsTaskPriority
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
        /// <summary>
        /// The OsTaskSchedule attribute defines the preemptability of the task.
        /// 
        ///                                If this attribute is set to NON, no internal resources may be assigned to this task.
        /// </summary>
        [Category("OsTask")]
        [Description(@"The OsTaskSchedule attribute defines the preemptability of the task.

                                If this attribute is set to NON, no internal resources may be assigned to this task.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskSchedule")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Const)]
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
        /// <summary>
        /// The size of the stack (in bytes) for this task to use.
        /// </summary>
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
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Const)]
        public Int64 OsTaskStackSize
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
        /// <summary>
        /// Reference to applications which have an access to this object.
        /// </summary>
        [Category("OsTask")]
        [Description(@"Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskAccessingApplication [0...inf]")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.List)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<String> OsTaskAccessingApplication
        {
            get
            {
                return this._OsTaskAccessingApplication;
            }
        }

        /// <summary>
        /// This reference defines the list of events the extended task may react on.
        /// </summary>
        [Category("OsTask")]
        [Description(@"This reference defines the list of events the extended task may react on.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskEventRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskEventRef [0...inf]")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.List)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<String> OsTaskEventRef
        {
            get
            {
                return this._OsTaskEventRef;
            }
        }

        /// <summary>
        /// This reference defines a list of resources accessed by this task.
        /// </summary>
        [Category("OsTask")]
        [Description(@"This reference defines a list of resources accessed by this task.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskResourceRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskResourceRef [0...inf]")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.List)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<String> OsTaskResourceRef
        {
            get
            {
                return this._OsTaskResourceRef;
            }
        }

        /// <summary>
        /// This container determines whether the task is activated during the system start-up procedure or not for some specific application
        ///                                modes.
        /// 
        ///                                If the task shall be activated during the system start-up, this container is present and holds the references
        ///                                to the application modes in which the task is auto-started.
        /// </summary>
        [Category("OsTaskAutostart")]
        [Description(@"This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.

                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
        [UUID("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
        [ShortName("OsTaskAutostart")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
        [PropertyType(EnumPropertyType.Child)]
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
            this._OsTaskActivation = new Parameter<Int64>(this, "OsTaskActivation");
            this._OsTaskActivation.SetValue(1);
            this._OsTaskPeriod = new Parameter<Nullable<Double>>(this, "OsTaskPeriod");
            this._OsTaskPriority = new Parameter<Int64>(this, "OsTaskPriority");
            this._OsTaskPriority.SetValue(0);
            this._OsTaskSchedule = new Parameter<EnumOsTaskSchedule>(this, "OsTaskSchedule");
            this._OsTaskStackSize = new Parameter<Int64>(this, "OsTaskStackSize");
            this._OsTaskStackSize.SetValue(16384);
            this._OsTaskAccessingApplication = new Parameters<String>(this, "OsTaskAccessingApplication", false);
            this._OsTaskEventRef = new Parameters<String>(this, "OsTaskEventRef", false);
            this._OsTaskResourceRef = new Parameters<String>(this, "OsTaskResourceRef", false);
            this._OsTaskAutostart = new Containers<OsTaskAutostart, IOsTaskAutostart>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsTask.propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsTaskActivation", EnumPropertyType.Const, new String[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskActivation"}
                    ),
            new ContainerPropertyInformation("OsTaskPeriod", EnumPropertyType.Const, new String[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskPeriod"}
                    ),
            new ContainerPropertyInformation("OsTaskPriority", EnumPropertyType.Const, new String[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskPriority"}
                    ),
            new ContainerPropertyInformation("OsTaskSchedule", EnumPropertyType.Const, new String[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskSchedule"}
                    ),
            new ContainerPropertyInformation("OsTaskStackSize", EnumPropertyType.Const, new String[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskStackSize"}
                    ),
            new ContainerPropertyInformation("OsTaskAccessingApplication", EnumPropertyType.List, new String[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication"}
                    ),
            new ContainerPropertyInformation("OsTaskEventRef", EnumPropertyType.List, new String[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskEventRef"}
                    ),
            new ContainerPropertyInformation("OsTaskResourceRef", EnumPropertyType.List, new String[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskResourceRef"}
                    ),
            new ContainerPropertyInformation("OsTaskAutostart", EnumPropertyType.Child, new String[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskAutostart"}
                    )};
        #region IModulePart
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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
    /// <summary>
    /// This container determines whether the task is activated during the system start-up procedure or not for some specific application
    ///                                modes.
    /// 
    ///                                If the task shall be activated during the system start-up, this container is present and holds the references
    ///                                to the application modes in which the task is auto-started.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [UUID("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
    [ShortName("OsTaskAutostart")]
    [Category("OsTaskAutostart")]
    [Description(@"This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.

                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Standard)]
    public class OsTaskAutostart : ContainerBase, IOsTaskAutostart
    {
        Parameters<String> _OsTaskAppModeRef;
        /// <summary>
        /// Constructor
        /// </summary>
        public OsTaskAutostart()
        {
            this._init();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">this container's parent</param>
        /// <param name="name">name of this container</param>
        public OsTaskAutostart(IContainerHome parent, String name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Reference to application modes in which that task is activated on startup of the OS
        /// </summary>
        [Category("OsTaskAutostart")]
        [Description(@"Reference to application modes in which that task is activated on startup of the OS")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskAppModeRef [1...inf]")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.List)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<String> OsTaskAppModeRef
        {
            get
            {
                return this._OsTaskAppModeRef;
            }
        }

        private void _init()
        {
            this._OsTaskAppModeRef = new Parameters<String>(this, "OsTaskAppModeRef", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsTaskAutostart.propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsTaskAppModeRef", EnumPropertyType.List, new String[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef"}
                    )};
        #region IModulePart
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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
