namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.ComponentModel;
    using System.Collections.Generic;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

    /// <summary>
    /// Class to represent the OsApplication container.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DescriptionAttribute("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.")]
    [CategoryAttribute("OsApplication")]
    [UUIDAttribute("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
    [ShortNameAttribute("OsApplication")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class OsApplication : ContainerBase, IOsApplication, IModuleContainer
    {
        
        #region Fields
        
        // fields
        private Parameter<bool> _OsTrusted;
        
        private Parameter<bool> _OsTrustedApplicationDelayTimingViolationCall;
        
        private Parameter<bool> _OsTrustedApplicationWithProtection;
        
        private Parameters<string> _OsAppAlarmRef;
        
        private Parameters<string> _OsAppCounterRef;
        
        private Parameter<string> _OsAppEcucPartitionRef;
        
        private Parameters<string> _OsAppIsrRef;
        
        private Parameter<string> _OsApplicationCoreRef;
        
        private Parameters<string> _OsAppScheduleTableRef;
        
        private Parameters<string> _OsAppTaskRef;
        
        private Parameter<string> _OsRestartTask;
        
        // containers
        private Container<OsApplicationHooks> _OsApplicationHooks;
        
        private Containers<OsApplicationTrustedFunction, IOsApplicationTrustedFunction> _OsApplicationTrustedFunction;

        #endregion
        
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public OsApplication()
        {
            this._init();
        }
        
        /// <summary>
        /// Framework constructor.
        /// </summary>
        /// <param name="parent">container home</param>
        /// <param name="name">container name</param>
        public OsApplication(IContainerHome parent, string name): 
                base(parent, name)
        {
            this._init();
        }

        #endregion
        
        #region Parameters

        /// <summary>
        /// Parameter to specify if an OS-Application is trusted or not.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrusted")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Etype)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Parameter to specify if an OS-Application is trusted or not.")]
        [DefaultValueAttribute("false")]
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Etype)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Parameter to specify if a timing violation which occurs within an trusted OS-Application is raised immediately of if it is delayed until the current task returns to the calling OS-Application (return of CallTrustedFunction)")]
        [DefaultValueAttribute("true")]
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Etype)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Parameter to specify if a trusted OS-Application is executed with memory protection or not.")]
        [DefaultValueAttribute("false")]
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppAlarmRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ProjectCentral)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [CategoryAttribute("OsApplication")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
		[DisplayName("OsAppAlarmRef [0...inf]")]
        [DescriptionAttribute("Specifies the OsAlarms that belong to the OsApplication.")]
        [DefaultValueAttribute("")]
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppCounterRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ProjectCentral)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [CategoryAttribute("OsApplication")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
		[DisplayName("OsAppCounterRef [0...inf]")]
        [DescriptionAttribute("References the OsCounters that belong to the OsApplication.")]
        [DefaultValueAttribute("")]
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ProjectCentral)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Denotes which EcucPartition is implemented by this OSApplication.")]
        [DefaultValueAttribute("")]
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppIsrRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ProjectCentral)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsIsr", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [CategoryAttribute("OsApplication")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
		[DisplayName("OsAppIsrRef [0...inf]")]
        [DescriptionAttribute("references which OsIsrs belong to the OsApplication")]
        [DefaultValueAttribute("")]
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ProjectCentral)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Reference to the Core Definition in the Ecuc Module where the CoreId is defined. This reference is used to describe to which Core the OsApplication is bound.")]
        [DefaultValueAttribute("")]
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ProjectCentral)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [CategoryAttribute("OsApplication")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
		[DisplayName("OsAppScheduleTableRef [0...inf]")]
        [DescriptionAttribute("References the OsScheduleTables that belong to the OsApplication.")]
        [DefaultValueAttribute("")]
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ProjectCentral)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [CategoryAttribute("OsApplication")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
		[DisplayName("OsAppTaskRef [0...inf]")]
        [DescriptionAttribute("references which OsTasks belong to the OsApplication")]
        [DefaultValueAttribute("")]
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsRestartTask")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ProjectCentral)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Optionally one task of an OS-Application may be defined as Restart Task.")]
        [DefaultValueAttribute("")]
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

        #endregion

        #region Containers

        /// <summary>
        /// Container to structure the OS-Application-specific hooks
        /// </summary>
        [DescriptionAttribute("Container to structure the OS-Application-specific hooks")]
        [UUIDAttribute("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
        [ShortNameAttribute("OsApplicationHooks")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [CategoryAttribute("OsApplicationHooks")]
        [BrowsableAttribute(false)]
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
        [DescriptionAttribute("Container to structure the configuration parameters of trusted functions")]
        [UUIDAttribute("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
        [ShortNameAttribute("OsApplicationTrustedFunction")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [CategoryAttribute("OsApplicationTrustedFunction")]
        [BrowsableAttribute(false)]
        public IContainers<IOsApplicationTrustedFunction> OsApplicationTrustedFunction
        {
            get
            {
                return this._OsApplicationTrustedFunction;
            }
        }

        #endregion
        
        /// <summary>
        /// Internal initialization method.
        /// </summary>
        private void _init()
        {
            //parameters
            this._OsTrusted = new Parameter<bool>(this, "OsTrusted");
            this._OsTrusted.SetValue(false);

            this._OsTrustedApplicationDelayTimingViolationCall = new Parameter<bool>(this, "OsTrustedApplicationDelayTimingViolationCall");
            this._OsTrustedApplicationDelayTimingViolationCall.SetValue(true);

            this._OsTrustedApplicationWithProtection = new Parameter<bool>(this, "OsTrustedApplicationWithProtection");
            this._OsTrustedApplicationWithProtection.SetValue(false);

            this._OsAppAlarmRef = new Parameters<string>(this, "OsAppAlarmRef", false);
            this._OsAppCounterRef = new Parameters<string>(this, "OsAppCounterRef", false);
            this._OsAppEcucPartitionRef = new Parameter<string>(this, "OsAppEcucPartitionRef");
            this._OsAppIsrRef = new Parameters<string>(this, "OsAppIsrRef", false);
            this._OsApplicationCoreRef = new Parameter<string>(this, "OsApplicationCoreRef");
            this._OsAppScheduleTableRef = new Parameters<string>(this, "OsAppScheduleTableRef", false);
            this._OsAppTaskRef = new Parameters<string>(this, "OsAppTaskRef", false);
            this._OsRestartTask = new Parameter<string>(this, "OsRestartTask");

            //containers
            this._OsApplicationHooks = new Container<OsApplicationHooks>(this);
            this._OsApplicationTrustedFunction = new Containers<OsApplicationTrustedFunction, IOsApplicationTrustedFunction>(this, false);
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsApplication.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsTrusted", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Os/OsApplication/OsTrusted"}),
                new ContainerPropertyInformation("OsTrustedApplicationDelayTimingViolationCall", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall"}),
                new ContainerPropertyInformation("OsTrustedApplicationWithProtection", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection"}),
                new ContainerPropertyInformation("OsAppAlarmRef", EnumPropertyType.ProjectCentral, new string[] {"/torneTec_Sim/Os/OsApplication/OsAppAlarmRef"}),
                new ContainerPropertyInformation("OsAppCounterRef", EnumPropertyType.ProjectCentral, new string[] {"/torneTec_Sim/Os/OsApplication/OsAppCounterRef"}),
                new ContainerPropertyInformation("OsAppEcucPartitionRef", EnumPropertyType.ProjectCentral, new string[] {"/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef"}),
                new ContainerPropertyInformation("OsAppIsrRef", EnumPropertyType.ProjectCentral, new string[] {"/torneTec_Sim/Os/OsApplication/OsAppIsrRef"}),
                new ContainerPropertyInformation("OsApplicationCoreRef", EnumPropertyType.ProjectCentral, new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef"}),
                new ContainerPropertyInformation("OsAppScheduleTableRef", EnumPropertyType.ProjectCentral, new string[] {"/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef"}),
                new ContainerPropertyInformation("OsAppTaskRef", EnumPropertyType.ProjectCentral, new string[] {"/torneTec_Sim/Os/OsApplication/OsAppTaskRef"}),
                new ContainerPropertyInformation("OsRestartTask", EnumPropertyType.ProjectCentral, new string[] {"/torneTec_Sim/Os/OsApplication/OsRestartTask"}),
                new ContainerPropertyInformation("OsApplicationHooks", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationHooks"}),
                new ContainerPropertyInformation("OsApplicationTrustedFunction", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction"})};
        #region IModuleContainer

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
