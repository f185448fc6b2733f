using System;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), CategoryAttribute("OsApplication"), DescriptionAttribute("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application."), UUIDAttribute("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572"), ShortNameAttribute("OsApplication"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication"), BrowsableAttribute(false), ContainerTypeAttribute(EnumContainerType.Class)]
    public class OsApplication : ContainerBase, IOsApplication, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<bool> _OsTrusted;
        
        private Parameter<bool> _OsTrustedApplicationDelayTimingViolationCall;
        
        private Parameter<bool> _OsTrustedApplicationWithProtection;
        
        private Parameters<String> _OsAppAlarmRef;
        
        private Parameters<String> _OsAppCounterRef;
        
        private Parameter<String> _OsAppEcucPartitionRef;
        
        private Parameters<String> _OsAppIsrRef;
        
        private Parameter<String> _OsApplicationCoreRef;
        
        private Parameters<String> _OsAppScheduleTableRef;
        
        private Parameters<String> _OsAppTaskRef;
        
        private Parameter<String> _OsRestartTask;
        
        private Container<OsApplicationHooks> _OsApplicationHooks;
        
        private Containers<OsApplicationTrustedFunction, IOsApplicationTrustedFunction> _OsApplicationTrustedFunction;
        
        public OsApplication()
        {
            _init();
        }
        
        public OsApplication(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Parameter to specify if an OS-Application is trusted or not.
        /// </summary>
        [CategoryAttribute("OsApplication"), DescriptionAttribute("Parameter to specify if an OS-Application is trusted or not."), DefaultValueAttribute("false"), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrusted"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BooleanValue), PropertyTypeAttribute(EnumPropertyType.Ecuc)]
        public bool OsTrusted
        {
            get
            {
                return _OsTrusted.GetValue();
            }
            set
            {
                _OsTrusted.SetValue(value);
            }
        }
        
        /// <summary>
        /// Parameter to specify if a timing violation which occurs within an trusted OS-Application is raised immediately of if it is delayed until the current task returns to the calling OS-Application (return of CallTrustedFunction)
        /// </summary>
        [CategoryAttribute("OsApplication"), DescriptionAttribute("Parameter to specify if a timing violation which occurs within an trusted OS-Application is raised immediately of if it is delayed until the current task returns to the calling OS-Application (return of CallTrustedFunction)"), DefaultValueAttribute("true"), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BooleanValue), PropertyTypeAttribute(EnumPropertyType.Ecuc)]
        public bool OsTrustedApplicationDelayTimingViolationCall
        {
            get
            {
                return _OsTrustedApplicationDelayTimingViolationCall.GetValue();
            }
            set
            {
                _OsTrustedApplicationDelayTimingViolationCall.SetValue(value);
            }
        }
        
        /// <summary>
        /// Parameter to specify if a trusted OS-Application is executed with memory protection or not.
        /// </summary>
        [CategoryAttribute("OsApplication"), DescriptionAttribute("Parameter to specify if a trusted OS-Application is executed with memory protection or not."), DefaultValueAttribute("false"), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BooleanValue), PropertyTypeAttribute(EnumPropertyType.Ecuc)]
        public bool OsTrustedApplicationWithProtection
        {
            get
            {
                return _OsTrustedApplicationWithProtection.GetValue();
            }
            set
            {
                _OsTrustedApplicationWithProtection.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies the OsAlarms that belong to the OsApplication.
        /// </summary>
        [CategoryAttribute("OsApplication"), DescriptionAttribute("Specifies the OsAlarms that belong to the OsApplication."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppAlarmRef"), TypeConverterAttribute(typeof(ExpandableObjectConverter)), DisplayNameAttribute("OsAppAlarmRef [0...inf]"), ParameterTypeAttribute(EnumParameterType.ReferenceValue), PropertyTypeAttribute(EnumPropertyType.DynamicEnum), DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAppAlarmRef
        {
            get
            {
                return _OsAppAlarmRef;
            }
        }
        
        /// <summary>
        /// References the OsCounters that belong to the OsApplication.
        /// </summary>
        [CategoryAttribute("OsApplication"), DescriptionAttribute("References the OsCounters that belong to the OsApplication."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppCounterRef"), TypeConverterAttribute(typeof(ExpandableObjectConverter)), DisplayNameAttribute("OsAppCounterRef [0...inf]"), ParameterTypeAttribute(EnumParameterType.ReferenceValue), PropertyTypeAttribute(EnumPropertyType.DynamicEnum), DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAppCounterRef
        {
            get
            {
                return _OsAppCounterRef;
            }
        }
        
        /// <summary>
        /// Denotes which EcucPartition is implemented by this OSApplication.
        /// </summary>
        [CategoryAttribute("OsApplication"), DescriptionAttribute("Denotes which EcucPartition is implemented by this OSApplication."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef"), ParameterTypeAttribute(EnumParameterType.ReferenceValue), PropertyTypeAttribute(EnumPropertyType.DynamicEnum), DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAppEcucPartitionRef
        {
            get
            {
                return _OsAppEcucPartitionRef.GetValue();
            }
            set
            {
                _OsAppEcucPartitionRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// references which OsIsrs belong to the OsApplication
        /// </summary>
        [CategoryAttribute("OsApplication"), DescriptionAttribute("references which OsIsrs belong to the OsApplication"), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppIsrRef"), TypeConverterAttribute(typeof(ExpandableObjectConverter)), DisplayNameAttribute("OsAppIsrRef [0...inf]"), ParameterTypeAttribute(EnumParameterType.ReferenceValue), PropertyTypeAttribute(EnumPropertyType.DynamicEnum), DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsIsr", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAppIsrRef
        {
            get
            {
                return _OsAppIsrRef;
            }
        }
        
        /// <summary>
        /// Reference to the Core Definition in the Ecuc Module where the CoreId is defined. This reference is used to describe to which Core the OsApplication is bound.
        /// </summary>
        [CategoryAttribute("OsApplication"), DescriptionAttribute("Reference to the Core Definition in the Ecuc Module where the CoreId is defined. This reference is used to describe to which Core the OsApplication is bound."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef"), ParameterTypeAttribute(EnumParameterType.ReferenceValue), PropertyTypeAttribute(EnumPropertyType.DynamicEnum), DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsApplicationCoreRef
        {
            get
            {
                return _OsApplicationCoreRef.GetValue();
            }
            set
            {
                _OsApplicationCoreRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// References the OsScheduleTables that belong to the OsApplication.
        /// </summary>
        [CategoryAttribute("OsApplication"), DescriptionAttribute("References the OsScheduleTables that belong to the OsApplication."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef"), TypeConverterAttribute(typeof(ExpandableObjectConverter)), DisplayNameAttribute("OsAppScheduleTableRef [0...inf]"), ParameterTypeAttribute(EnumParameterType.ReferenceValue), PropertyTypeAttribute(EnumPropertyType.DynamicEnum), DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAppScheduleTableRef
        {
            get
            {
                return _OsAppScheduleTableRef;
            }
        }
        
        /// <summary>
        /// references which OsTasks belong to the OsApplication
        /// </summary>
        [CategoryAttribute("OsApplication"), DescriptionAttribute("references which OsTasks belong to the OsApplication"), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppTaskRef"), TypeConverterAttribute(typeof(ExpandableObjectConverter)), DisplayNameAttribute("OsAppTaskRef [0...inf]"), ParameterTypeAttribute(EnumParameterType.ReferenceValue), PropertyTypeAttribute(EnumPropertyType.DynamicEnum), DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAppTaskRef
        {
            get
            {
                return _OsAppTaskRef;
            }
        }
        
        /// <summary>
        /// Optionally one task of an OS-Application may be defined as Restart Task.
        /// </summary>
        [CategoryAttribute("OsApplication"), DescriptionAttribute("Optionally one task of an OS-Application may be defined as Restart Task."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsRestartTask"), ParameterTypeAttribute(EnumParameterType.ReferenceValue), PropertyTypeAttribute(EnumPropertyType.DynamicEnum), DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsRestartTask
        {
            get
            {
                return _OsRestartTask.GetValue();
            }
            set
            {
                _OsRestartTask.SetValue(value);
            }
        }
        
        /// <summary>
        /// Container to structure the OS-Application-specific hooks
        /// </summary>
        [CategoryAttribute("OsApplicationHooks"), DescriptionAttribute("Container to structure the OS-Application-specific hooks"), UUIDAttribute("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843"), ShortNameAttribute("OsApplicationHooks"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks"), PropertyTypeAttribute(EnumPropertyType.Containment), BrowsableAttribute(false)]
        public IOsApplicationHooks OsApplicationHooks
        {
            get
            {
                return _OsApplicationHooks.Item;
            }
        }
        
        /// <summary>
        /// Container to structure the configuration parameters of trusted functions
        /// </summary>
        [CategoryAttribute("OsApplicationTrustedFunction"), DescriptionAttribute("Container to structure the configuration parameters of trusted functions"), UUIDAttribute("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa"), ShortNameAttribute("OsApplicationTrustedFunction"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction"), PropertyTypeAttribute(EnumPropertyType.Containment), BrowsableAttribute(false)]
        public IContainers<IOsApplicationTrustedFunction> OsApplicationTrustedFunction
        {
            get
            {
                return _OsApplicationTrustedFunction;
            }
        }
        
        private void _init()
        {
            this._OsTrusted = new Parameter<bool>(this, "OsTrusted");
            this._OsTrusted.SetValue(false);
            this._OsTrustedApplicationDelayTimingViolationCall = new Parameter<bool>(this, "OsTrustedApplicationDelayTimingViolationCall");
            this._OsTrustedApplicationDelayTimingViolationCall.SetValue(true);
            this._OsTrustedApplicationWithProtection = new Parameter<bool>(this, "OsTrustedApplicationWithProtection");
            this._OsTrustedApplicationWithProtection.SetValue(false);
            this._OsAppAlarmRef = new Parameters<String>(this, "OsAppAlarmRef", false);
            this._OsAppCounterRef = new Parameters<String>(this, "OsAppCounterRef", false);
            this._OsAppEcucPartitionRef = new Parameter<String>(this, "OsAppEcucPartitionRef");
            this._OsAppIsrRef = new Parameters<String>(this, "OsAppIsrRef", false);
            this._OsApplicationCoreRef = new Parameter<String>(this, "OsApplicationCoreRef");
            this._OsAppScheduleTableRef = new Parameters<String>(this, "OsAppScheduleTableRef", false);
            this._OsAppTaskRef = new Parameters<String>(this, "OsAppTaskRef", false);
            this._OsRestartTask = new Parameter<String>(this, "OsRestartTask");
            this._OsApplicationHooks = new Container<OsApplicationHooks>(this);
            this._OsApplicationTrustedFunction = new Containers<OsApplicationTrustedFunction, IOsApplicationTrustedFunction>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsTrusted", EnumPropertyType.Ecuc, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsTrusted"}),
                new ContainerPropertyInformation("OsTrustedApplicationDelayTimingViolationCall", EnumPropertyType.Ecuc, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall"}),
                new ContainerPropertyInformation("OsTrustedApplicationWithProtection", EnumPropertyType.Ecuc, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection"}),
                new ContainerPropertyInformation("OsAppAlarmRef", EnumPropertyType.DynamicEnum, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppAlarmRef"}),
                new ContainerPropertyInformation("OsAppCounterRef", EnumPropertyType.DynamicEnum, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppCounterRef"}),
                new ContainerPropertyInformation("OsAppEcucPartitionRef", EnumPropertyType.DynamicEnum, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef"}),
                new ContainerPropertyInformation("OsAppIsrRef", EnumPropertyType.DynamicEnum, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppIsrRef"}),
                new ContainerPropertyInformation("OsApplicationCoreRef", EnumPropertyType.DynamicEnum, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef"}),
                new ContainerPropertyInformation("OsAppScheduleTableRef", EnumPropertyType.DynamicEnum, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef"}),
                new ContainerPropertyInformation("OsAppTaskRef", EnumPropertyType.DynamicEnum, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsAppTaskRef"}),
                new ContainerPropertyInformation("OsRestartTask", EnumPropertyType.DynamicEnum, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsRestartTask"}),
                new ContainerPropertyInformation("OsApplicationHooks", EnumPropertyType.Containment, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsApplicationHooks"}),
                new ContainerPropertyInformation("OsApplicationTrustedFunction", EnumPropertyType.Containment, new String[] {
                            "/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction"})};
        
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
