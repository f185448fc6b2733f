namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application. 
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
    [ShortName("OsApplication")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication")]
    [ContainerType]
    [Category("OsApplication")]
    [Browsable(false)]
    [Description("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.")]
    public class OsApplication : ContainerBase, IOsApplication, IModuleContainer
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsTrusted;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsTrustedApplicationDelayTimingViolationCall;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsTrustedApplicationWithProtection;

        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAppAlarmRef;

        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAppCounterRef;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAppEcucPartitionRef;

        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAppIsrRef;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsApplicationCoreRef;

        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAppScheduleTableRef;

        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAppTaskRef;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsRestartTask;

        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Current.OsApplicationHooks> _OsApplicationHooks;

        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.OsApplicationTrustedFunction, IOsApplicationTrustedFunction> _OsApplicationTrustedFunction;

        /// <summary>
        /// Don't use. For internal ECU Configuration only.
        /// </summary>
        public OsApplication() :
                base()
        {
            this._init();
        }

        public OsApplication(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Parameter to specify if an OS-Application is trusted or not.
        /// </summary>
        [Category("OsApplication")]
        [Description("Parameter to specify if an OS-Application is trusted or not.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsTrusted")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool OsTrusted
        {
            get
            {
                return this._OsTrusted.GetValue();
            }

            set
            {
                this._OsTrusted.SetValue(value);
            }
        }

        /// <summary>
        /// Parameter to specify if a timing violation which occurs within an trusted OS-Application is raised immediately of if it is delayed until the current task returns to the calling OS-Application (return of CallTrustedFunction)
        /// </summary>
        [Category("OsApplication")]
        [Description("Parameter to specify if a timing violation which occurs within an trusted OS-Application is raised immediately of if it is delayed until the current task returns to the calling OS-Application (return of CallTrustedFunction)")]
        [DefaultValue("true")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool OsTrustedApplicationDelayTimingViolationCall
        {
            get
            {
                return this._OsTrustedApplicationDelayTimingViolationCall.GetValue();
            }

            set
            {
                this._OsTrustedApplicationDelayTimingViolationCall.SetValue(value);
            }
        }

        /// <summary>
        /// Parameter to specify if a trusted OS-Application is executed with memory protection or not.
        /// </summary>
        [Category("OsApplication")]
        [Description("Parameter to specify if a trusted OS-Application is executed with memory protection or not.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool OsTrustedApplicationWithProtection
        {
            get
            {
                return this._OsTrustedApplicationWithProtection.GetValue();
            }

            set
            {
                this._OsTrustedApplicationWithProtection.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the OsAlarms that belong to the OsApplication.
        /// </summary>
        [Category("OsApplication")]
        [DisplayName("OsAppAlarmRef [0...inf]")]
        [Description("Specifies the OsAlarms that belong to the OsApplication.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppAlarmRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ParameterType(EnumParameterType.Parameters)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAppAlarmRef
        {
            get
            {
                return this._OsAppAlarmRef;
            }
        }

        /// <summary>
        /// References the OsCounters that belong to the OsApplication.
        /// </summary>
        [Category("OsApplication")]
        [DisplayName("OsAppCounterRef [0...inf]")]
        [Description("References the OsCounters that belong to the OsApplication.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppCounterRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ParameterType(EnumParameterType.Parameters)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAppCounterRef
        {
            get
            {
                return this._OsAppCounterRef;
            }
        }

        /// <summary>
        /// Denotes which EcucPartition is implemented by this OSApplication.
        /// </summary>
        [Category("OsApplication")]
        [Description("Denotes which EcucPartition is implemented by this OSApplication.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef")]
        [ParameterType(EnumParameterType.Parameters)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAppEcucPartitionRef
        {
            get
            {
                return this._OsAppEcucPartitionRef.GetValue();
            }

            set
            {
                this._OsAppEcucPartitionRef.SetValue(value);
            }
        }

        /// <summary>
        /// references which OsIsrs belong to the OsApplication
        /// </summary>
        [Category("OsApplication")]
        [DisplayName("OsAppIsrRef [0...inf]")]
        [Description("references which OsIsrs belong to the OsApplication")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppIsrRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ParameterType(EnumParameterType.Parameters)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsIsr", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAppIsrRef
        {
            get
            {
                return this._OsAppIsrRef;
            }
        }

        /// <summary>
        /// Reference to the Core Definition in the Ecuc Module where the CoreId is defined. This reference is used to describe to which Core the OsApplication is bound.
        /// </summary>
        [Category("OsApplication")]
        [Description("Reference to the Core Definition in the Ecuc Module where the CoreId is defined. This reference is used to describe to which Core the OsApplication is bound.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef")]
        [ParameterType(EnumParameterType.Parameters)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsApplicationCoreRef
        {
            get
            {
                return this._OsApplicationCoreRef.GetValue();
            }

            set
            {
                this._OsApplicationCoreRef.SetValue(value);
            }
        }

        /// <summary>
        /// References the OsScheduleTables that belong to the OsApplication.
        /// </summary>
        [Category("OsApplication")]
        [DisplayName("OsAppScheduleTableRef [0...inf]")]
        [Description("References the OsScheduleTables that belong to the OsApplication.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ParameterType(EnumParameterType.Parameters)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAppScheduleTableRef
        {
            get
            {
                return this._OsAppScheduleTableRef;
            }
        }

        /// <summary>
        /// references which OsTasks belong to the OsApplication
        /// </summary>
        [Category("OsApplication")]
        [DisplayName("OsAppTaskRef [0...inf]")]
        [Description("references which OsTasks belong to the OsApplication")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppTaskRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ParameterType(EnumParameterType.Parameters)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAppTaskRef
        {
            get
            {
                return this._OsAppTaskRef;
            }
        }

        /// <summary>
        /// Optionally one task of an OS-Application may be defined as Restart Task.
        /// </summary>
        [Category("OsApplication")]
        [Description("Optionally one task of an OS-Application may be defined as Restart Task.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsRestartTask")]
        [ParameterType(EnumParameterType.Parameters)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsRestartTask
        {
            get
            {
                return this._OsRestartTask.GetValue();
            }

            set
            {
                this._OsRestartTask.SetValue(value);
            }
        }

        /// <summary>
        /// Container to structure the OS-Application-specific hooks
        /// </summary>
        [Category("OsApplicationHooks")]
        [Description("Container to structure the OS-Application-specific hooks")]
        [UUID("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
        [ShortName("OsApplicationHooks")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
        [PropertyType(EnumPropertyType.SingleContainer)]
        [Browsable(false)]
        public IOsApplicationHooks OsApplicationHooks
        {
            get
            {
                return this._OsApplicationHooks.Item;
            }
        }

        /// <summary>
        /// Container to structure the configuration parameters of trusted functions
        /// </summary>
        [Category("OsApplicationTrustedFunction")]
        [Description("Container to structure the configuration parameters of trusted functions")]
        [UUID("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
        [ShortName("OsApplicationTrustedFunction")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
        [PropertyType(EnumPropertyType.SingleContainer)]
        [Browsable(false)]
        public IContainers<IOsApplicationTrustedFunction> OsApplicationTrustedFunction
        {
            get
            {
                return this._OsApplicationTrustedFunction;
            }
        }

        private void _init()
        {
            this._OsTrusted = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsTrusted");
            this._OsTrusted.SetValue(false);
            this._OsTrustedApplicationDelayTimingViolationCall = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsTrustedApplicationDelayTimingViolationCall");
            this._OsTrustedApplicationDelayTimingViolationCall.SetValue(true);
            this._OsTrustedApplicationWithProtection = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsTrustedApplicationWithProtection");
            this._OsTrustedApplicationWithProtection.SetValue(false);
            this._OsAppAlarmRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppAlarmRef", false);
            this._OsAppCounterRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppCounterRef", false);
            this._OsAppEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsAppEcucPartitionRef");
            this._OsAppIsrRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppIsrRef", false);
            this._OsApplicationCoreRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsApplicationCoreRef");
            this._OsAppScheduleTableRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppScheduleTableRef", false);
            this._OsAppTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAppTaskRef", false);
            this._OsRestartTask = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsRestartTask");
            this._OsApplicationHooks = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Current.OsApplicationHooks>(this);
            this._OsApplicationTrustedFunction = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.OsApplicationTrustedFunction, IOsApplicationTrustedFunction>(this, false);
        }

        /// <summary>
        /// Returns how property is handled.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsApplication.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsTrusted", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsTrusted"}),
                new ContainerPropertyInformation("OsTrustedApplicationDelayTimingViolationCall", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall"}),
                new ContainerPropertyInformation("OsTrustedApplicationWithProtection", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection"}),
                new ContainerPropertyInformation("OsAppAlarmRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppAlarmRef"}),
                new ContainerPropertyInformation("OsAppCounterRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppCounterRef"}),
                new ContainerPropertyInformation("OsAppEcucPartitionRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef"}),
                new ContainerPropertyInformation("OsAppIsrRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppIsrRef"}),
                new ContainerPropertyInformation("OsApplicationCoreRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef"}),
                new ContainerPropertyInformation("OsAppScheduleTableRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef"}),
                new ContainerPropertyInformation("OsAppTaskRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppTaskRef"}),
                new ContainerPropertyInformation("OsRestartTask", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsRestartTask"}),
                new ContainerPropertyInformation("OsApplicationHooks", EnumPropertyType.SingleContainer, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsApplicationHooks"}),
                new ContainerPropertyInformation("OsApplicationTrustedFunction", EnumPropertyType.SingleContainer, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction"})};

        #region IModuleContainer Members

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

        #endregion
    }
}
