using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

// Interfaces: IOsTask, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// This container represents an OSEK task.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Description(@"This container represents an OSEK task.")]
    [UUID("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
    [ShortName("OsTask")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsTask")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MandatoryContainer)]
    [Category("OsTask")]
    public class OsTask: ContainerBase, IOsTask
    {
        public OsTask(): base()
        {
            _init();
        }
        
        public OsTask(IContainerHome parent, string name): base(parent, name)
        {
            _init();
        }

        Parameter<long> _OsTaskActivation;
        /// <summary>
        /// This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that at any time only a single activation is permitted for this task. Note that the value must be a natural number starting at 1.
        /// </summary>
        [Category("OsTask")]
        [Description(@"This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that at any time only a single activation is permitted for this task. Note that the value must be a natural number starting at 1.")]
        [DefaultValue(@"1")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskActivation")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.IntegerParameterDef)]
        [PropertyType(EnumPropertyType.ProjectProperty)]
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

        Parameter<double?> _OsTaskPeriod;
        /// <summary>
        /// The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.
        /// </summary>
        [Category("OsTask")]
        [Description(@"The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.")]
        [DefaultValue(@"")]
        [Origin("TORNETEC_SIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskPeriod")]
        [MinValue("0.0000001")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FloatParameterDef)]
        [PropertyType(EnumPropertyType.ProjectProperty)]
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

        Parameter<long> _OsTaskPriority;
        /// <summary>
        /// The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.
        ///
        ///                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.
        /// </summary>
        [Category("OsTask")]
        [Description(@"The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.

                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.")]
        [DefaultValue(@"0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskPriority")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.IntegerParameterDef)]
        [PropertyType(EnumPropertyType.ProjectProperty)]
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

        Parameter<EnumOsTaskSchedule> _OsTaskSchedule;
        /// <summary>
        /// The OsTaskSchedule attribute defines the preemptability of the task.
        ///
        ///                                If this attribute is set to NON, no internal resources may be assigned to this task.
        /// </summary>
        [Category("OsTask")]
        [Description(@"The OsTaskSchedule attribute defines the preemptability of the task.

                                If this attribute is set to NON, no internal resources may be assigned to this task.")]
        [DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskSchedule")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParameterDef)]
        [PropertyType(EnumPropertyType.ProjectProperty)]
        public EnumOsTaskSchedule OsTaskSchedule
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

        Parameter<long> _OsTaskStackSize;
        /// <summary>
        /// The size of the stack (in bytes) for this task to use.
        /// </summary>
        [Category("OsTask")]
        [Description(@"The size of the stack (in bytes) for this task to use.")]
        [DefaultValue(@"16384")]
        [Origin("TORNETEC_SIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskStackSize")]
        [MinValue("16")]
        [MaxValue("524288")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.IntegerParameterDef)]
        [PropertyType(EnumPropertyType.ProjectProperty)]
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

        Parameter<string> _OsMemoryMappingCodeLocationRef;
        /// <summary>
        /// Reference to the memory mapping containing details about the section where the code is placed.
        /// </summary>
        [Category("OsTask")]
        [Description(@"Reference to the memory mapping containing details about the section where the code is placed.")]
        [DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef")]
        [ParameterType(EnumParameterType.AReference)]
        [PropertyType(EnumPropertyType.VendorProperty)]
        [DestinationType("SW-ADDR-METHOD")]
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

        Parameters<string> _OsTaskAccessingApplication;
        /// <summary>
        /// Reference to applications which have an access to this object.
        /// </summary>
        [Category("OsTask")]
        [Description(@"Reference to applications which have an access to this object.")]
        [DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskAccessingApplication [0...inf]")]
        [ParameterType(EnumParameterType.AbsoluteReference)]
        [PropertyType(EnumPropertyType.VendorProperty)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskAccessingApplication
        {
            get
            {
                return _OsTaskAccessingApplication;
            }
        }

        Parameters<string> _OsTaskEventRef;
        /// <summary>
        /// This reference defines the list of events the extended task may react on.
        /// </summary>
        [Category("OsTask")]
        [Description(@"This reference defines the list of events the extended task may react on.")]
        [DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskEventRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskEventRef [0...inf]")]
        [ParameterType(EnumParameterType.AbsoluteReference)]
        [PropertyType(EnumPropertyType.VendorProperty)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskEventRef
        {
            get
            {
                return _OsTaskEventRef;
            }
        }

        Parameters<string> _OsTaskResourceRef;
        /// <summary>
        /// This reference defines a list of resources accessed by this task.
        /// </summary>
        [Category("OsTask")]
        [Description(@"This reference defines a list of resources accessed by this task.")]
        [DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskResourceRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskResourceRef [0...inf]")]
        [ParameterType(EnumParameterType.AbsoluteReference)]
        [PropertyType(EnumPropertyType.VendorProperty)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskResourceRef
        {
            get
            {
                return _OsTaskResourceRef;
            }
        }

        Containers<OsTaskAutostart, IOsTaskAutostart> _OsTaskAutostart;
        /// <summary>
        /// This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.
        ///
        ///                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.
        /// </summary>
        [Category("OsTaskAutostart")]
        [Description(@"This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.

                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
        [UUID("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
        [ShortName("OsTaskAutostart")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
        [PropertyType(EnumPropertyType.ContainerProperty)]
        [Browsable(false)]
        public IContainers<IOsTaskAutostart> OsTaskAutostart
        {
            get
            {
                return _OsTaskAutostart;
            }
        }

        void _init()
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

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
        new ContainerPropertyInformation("OsTaskActivation", EnumPropertyType.ProjectProperty, new String[]{
        @"/torneTec_Sim/Os/OsTask/OsTaskActivation"}),
        new ContainerPropertyInformation("OsTaskPeriod", EnumPropertyType.ProjectProperty, new String[]{
        @"/torneTec_Sim/Os/OsTask/OsTaskPeriod"}),
        new ContainerPropertyInformation("OsTaskPriority", EnumPropertyType.ProjectProperty, new String[]{
        @"/torneTec_Sim/Os/OsTask/OsTaskPriority"}),
        new ContainerPropertyInformation("OsTaskSchedule", EnumPropertyType.ProjectProperty, new String[]{
        @"/torneTec_Sim/Os/OsTask/OsTaskSchedule"}),
        new ContainerPropertyInformation("OsTaskStackSize", EnumPropertyType.ProjectProperty, new String[]{
        @"/torneTec_Sim/Os/OsTask/OsTaskStackSize"}),
        new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", EnumPropertyType.VendorProperty, new String[]{
        @"/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef"}),
        new ContainerPropertyInformation("OsTaskAccessingApplication", EnumPropertyType.VendorProperty, new String[]{
        @"/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication"}),
        new ContainerPropertyInformation("OsTaskEventRef", EnumPropertyType.VendorProperty, new String[]{
        @"/torneTec_Sim/Os/OsTask/OsTaskEventRef"}),
        new ContainerPropertyInformation("OsTaskResourceRef", EnumPropertyType.VendorProperty, new String[]{
        @"/torneTec_Sim/Os/OsTask/OsTaskResourceRef"}),
        new ContainerPropertyInformation("OsTaskAutostart", EnumPropertyType.ContainerProperty, new String[]{
        @"/torneTec_Sim/Os/OsTask/OsTaskAutostart"}),
        };

        #region IModuleContainer implementation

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
        #endregion IModuleContainer implementation
    }

    /// <summary>
    /// This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.
    ///
    ///                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Description(@"This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.

                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
    [UUID("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
    [ShortName("OsTaskAutostart")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MandatoryContainer)]
    [Category("OsTaskAutostart")]
    public class OsTaskAutostart: ContainerBase, IOsTaskAutostart
    {
        public OsTaskAutostart(): base()
        {
            _init();
        }
        
        public OsTaskAutostart(IContainerHome parent, string name): base(parent, name)
        {
            _init();
        }

        Parameters<string> _OsTaskAppModeRef;
        /// <summary>
        /// Reference to application modes in which that task is activated on startup of the OS
        /// </summary>
        [Category("OsTaskAutostart")]
        [Description(@"Reference to application modes in which that task is activated on startup of the OS")]
        [DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskAppModeRef [1...inf]")]
        [ParameterType(EnumParameterType.AbsoluteReference)]
        [PropertyType(EnumPropertyType.VendorProperty)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskAppModeRef
        {
            get
            {
                return _OsTaskAppModeRef;
            }
        }

        void _init()
        {
            _OsTaskAppModeRef = new Parameters<string>(this, "OsTaskAppModeRef", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
        new ContainerPropertyInformation("OsTaskAppModeRef", EnumPropertyType.VendorProperty, new String[]{
        @"/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef"}),
        };

        #region IModuleContainer implementation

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
        #endregion IModuleContainer implementation
    }
}
