using torneTec.CmnEcuConfigBaseServices;

using System.Collections.Generic;
using Iface = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

#pragma warning disable 1591
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [System.ComponentModel.Category("OsApplication")]
    [System.ComponentModel.Description("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.")]
    [UUID("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
    [ShortName("OsApplication")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.ECUCPARAMCONFCONTAINERDEF)]
    [System.ComponentModel.Browsable(false)]
    public class OsApplication : ContainerBase, Iface.IOsApplication
    {
        #region declaration of contents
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
        
        private Container<OsApplicationHooks> _OsApplicationHooks;

        private Containers<OsApplicationTrustedFunction,Iface.IOsApplicationTrustedFunction> _OsApplicationTrustedFunction;
        #endregion
        /// <summary>
        /// standard constructor
        /// </summary>
        public OsApplication()
        {
            _init();
        }

        /// <summary>
        /// constructor setting name and parent
        /// </summary>
        public OsApplication(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        #region parameter access
        [System.ComponentModel.Category("OsApplication")]
        [System.ComponentModel.Description("Parameter to specify if an OS-Application is trusted or not.")]
        [System.ComponentModel.DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsTrusted")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
        [PropertyType(EnumPropertyType.APPLICATION)]
        public bool OsTrusted
        {
            get { return _OsTrusted.GetValue(); }
            set { _OsTrusted.SetValue(value); }
        }
        [System.ComponentModel.Category("OsApplication")]
        [System.ComponentModel.Description("Parameter to specify if a timing violation which occurs within an trusted OS-Application is raised immediately of if it is delayed until the current task returns to the calling OS-Application (return of CallTrustedFunction)")]
        [System.ComponentModel.DefaultValue("true")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
        [PropertyType(EnumPropertyType.APPLICATION)]
        public bool OsTrustedApplicationDelayTimingViolationCall
        {
            get { return _OsTrustedApplicationDelayTimingViolationCall.GetValue(); }
            set { _OsTrustedApplicationDelayTimingViolationCall.SetValue(value); }
        }
        [System.ComponentModel.Category("OsApplication")]
        [System.ComponentModel.Description("Parameter to specify if a trusted OS-Application is executed with memory protection or not.")]
        [System.ComponentModel.DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
        [PropertyType(EnumPropertyType.APPLICATION)]
        public bool OsTrustedApplicationWithProtection
        {
            get { return _OsTrustedApplicationWithProtection.GetValue(); }
            set { _OsTrustedApplicationWithProtection.SetValue(value); }
        }

    [System.ComponentModel.Category("OsApplication")]
    [System.ComponentModel.Description("Specifies the OsAlarms that belong to the OsApplication.")]
    [System.ComponentModel.DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppAlarmRef")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.ComponentModel.DisplayName("OsAppAlarmRef [0...inf]")]
    [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
    [PropertyType(EnumPropertyType.REFERENCE)]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAlarm","ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsAppAlarmRef
    {
       get { return _OsAppAlarmRef; }
    }
    [System.ComponentModel.Category("OsApplication")]
    [System.ComponentModel.Description("References the OsCounters that belong to the OsApplication.")]
    [System.ComponentModel.DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppCounterRef")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.ComponentModel.DisplayName("OsAppCounterRef [0...inf]")]
    [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
    [PropertyType(EnumPropertyType.REFERENCE)]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter","ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsAppCounterRef
    {
       get { return _OsAppCounterRef; }
    }
        [System.ComponentModel.Category("OsApplication")]
        [System.ComponentModel.Description("Denotes which EcucPartition is implemented by this OSApplication.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef")]
        [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAppEcucPartitionRef
        {
            get { return _OsAppEcucPartitionRef.GetValue(); }
            set { _OsAppEcucPartitionRef.SetValue(value); }
        }

    [System.ComponentModel.Category("OsApplication")]
    [System.ComponentModel.Description("references which OsIsrs belong to the OsApplication")]
    [System.ComponentModel.DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppIsrRef")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.ComponentModel.DisplayName("OsAppIsrRef [0...inf]")]
    [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
    [PropertyType(EnumPropertyType.REFERENCE)]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsIsr","ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsAppIsrRef
    {
       get { return _OsAppIsrRef; }
    }
        [System.ComponentModel.Category("OsApplication")]
        [System.ComponentModel.Description("Reference to the Core Definition in the Ecuc Module where the CoreId is defined. This reference is used to describe to which Core the OsApplication is bound.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef")]
        [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsApplicationCoreRef
        {
            get { return _OsApplicationCoreRef.GetValue(); }
            set { _OsApplicationCoreRef.SetValue(value); }
        }

    [System.ComponentModel.Category("OsApplication")]
    [System.ComponentModel.Description("References the OsScheduleTables that belong to the OsApplication.")]
    [System.ComponentModel.DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.ComponentModel.DisplayName("OsAppScheduleTableRef [0...inf]")]
    [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
    [PropertyType(EnumPropertyType.REFERENCE)]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsScheduleTable","ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsAppScheduleTableRef
    {
       get { return _OsAppScheduleTableRef; }
    }

    [System.ComponentModel.Category("OsApplication")]
    [System.ComponentModel.Description("references which OsTasks belong to the OsApplication")]
    [System.ComponentModel.DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsAppTaskRef")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.ComponentModel.DisplayName("OsAppTaskRef [0...inf]")]
    [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
    [PropertyType(EnumPropertyType.REFERENCE)]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask","ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsAppTaskRef
    {
       get { return _OsAppTaskRef; }
    }
        [System.ComponentModel.Category("OsApplication")]
        [System.ComponentModel.Description("Optionally one task of an OS-Application may be defined as Restart Task.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsRestartTask")]
        [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsRestartTask
        {
            get { return _OsRestartTask.GetValue(); }
            set { _OsRestartTask.SetValue(value); }
        }
        #endregion
                    
        #region static member of containers

        [System.ComponentModel.Category("OsApplicationHooks")]
        [System.ComponentModel.Description("Container to structure the OS-Application-specific hooks")]
        [UUID("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
        [ShortName("OsApplicationHooks")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public Iface.IOsApplicationHooks OsApplicationHooks
        {
            get { return _OsApplicationHooks.Item; }
        }

        [System.ComponentModel.Category("OsApplicationTrustedFunction")]
        [System.ComponentModel.Description("Container to structure the configuration parameters of trusted functions")]
        [UUID("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
        [ShortName("OsApplicationTrustedFunction")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<Iface.IOsApplicationTrustedFunction> OsApplicationTrustedFunction
        {
            get { return _OsApplicationTrustedFunction; }
        }
        
        #endregion
        
        private void _init()
        {
            _OsTrusted = new Parameter<bool>(this, "OsTrusted");
            _OsTrusted.SetValue(false);

            _OsTrustedApplicationDelayTimingViolationCall = new Parameter<bool>(this, "OsTrustedApplicationDelayTimingViolationCall");
            _OsTrustedApplicationDelayTimingViolationCall.SetValue(true);

            _OsTrustedApplicationWithProtection = new Parameter<bool>(this, "OsTrustedApplicationWithProtection");
            _OsTrustedApplicationWithProtection.SetValue(false);

            _OsAppAlarmRef = new Parameters<string>(this, "OsAppAlarmRef", false);

            _OsAppCounterRef = new Parameters<string>(this, "OsAppCounterRef", false);

            _OsAppEcucPartitionRef = new Parameter<string>(this, "OsAppEcucPartitionRef");

            _OsAppIsrRef = new Parameters<string>(this, "OsAppIsrRef", false);

            _OsApplicationCoreRef = new Parameter<string>(this, "OsApplicationCoreRef");

            _OsAppScheduleTableRef = new Parameters<string>(this, "OsAppScheduleTableRef", false);

            _OsAppTaskRef = new Parameters<string>(this, "OsAppTaskRef", false);

            _OsRestartTask = new Parameter<string>(this, "OsRestartTask");

            _OsApplicationHooks = new Container<OsApplicationHooks>(this);
            _OsApplicationTrustedFunction = new Containers<OsApplicationTrustedFunction,Iface.IOsApplicationTrustedFunction>(this, false);
        }
        
        #region implementation of IModulePart
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("OsTrusted", EnumPropertyType.APPLICATION, new string[] { "/torneTec_Sim/Os/OsApplication/OsTrusted" }),
            new ContainerPropertyInformation("OsTrustedApplicationDelayTimingViolationCall", EnumPropertyType.APPLICATION, new string[] { "/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall" }),
            new ContainerPropertyInformation("OsTrustedApplicationWithProtection", EnumPropertyType.APPLICATION, new string[] { "/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection" }),
            new ContainerPropertyInformation("OsAppAlarmRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsApplication/OsAppAlarmRef" }),
            new ContainerPropertyInformation("OsAppCounterRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsApplication/OsAppCounterRef" }),
            new ContainerPropertyInformation("OsAppEcucPartitionRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef" }),
            new ContainerPropertyInformation("OsAppIsrRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsApplication/OsAppIsrRef" }),
            new ContainerPropertyInformation("OsApplicationCoreRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef" }),
            new ContainerPropertyInformation("OsAppScheduleTableRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef" }),
            new ContainerPropertyInformation("OsAppTaskRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsApplication/OsAppTaskRef" }),
            new ContainerPropertyInformation("OsRestartTask", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsApplication/OsRestartTask" }),
            new ContainerPropertyInformation("OsApplicationHooks", EnumPropertyType.CONTAINER, new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationHooks" }),
            new ContainerPropertyInformation("OsApplicationTrustedFunction", EnumPropertyType.CONTAINER, new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction" })
        };
        #endregion
        #region implementation of IModuleContainer
        void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        { base.SetName(name); }

        bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        { return base.CheckSetName(name); }

        string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
#pragma warning restore 1591
