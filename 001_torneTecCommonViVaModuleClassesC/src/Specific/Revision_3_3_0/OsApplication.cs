using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks 
    /// etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.
    /// ,  [/torneTec_Sim/Os/OsApplication]
    /// </summary> 
    [UUIDAttribute("DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
    [ShortName("OsApplication")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Element)]
    [GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [CategoryAttribute("OsApplication")]
    [DescriptionAttribute("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks " +
"etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.")]
    public class OsApplication : ContainerBase, IOsApplication, IModuleContainer
    {

        #region ---------- fields -----------------------------------------------------------------

        private Parameter<Boolean> _OsTrusted;
        private Parameter<Boolean> _OsTrustedApplicationDelayTimingViolationCall;
        private Parameter<Boolean> _OsTrustedApplicationWithProtection;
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

        #endregion

        #region ---------- construction -----------------------------------------------------------

        public OsApplication()
        {
			_init();			
        }

        public OsApplication(IContainerHome parent, String name)
        :base(parent, name)
        {
            _init();			
        }	

        #endregion

        #region OS-API IOsApplication

        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Parameter to specify if an OS-Application is trusted or not.")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrusted")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN_PROPERTY)]
		[PropertyType(EnumPropertyType.Property)]
		public Boolean OsTrusted
		{
		    get { return _OsTrusted.GetValue();  }
			set { _OsTrusted.SetValue(value);  }
		}

        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Parameter to specify if a timing violation which occurs within an trusted OS-Application " +
"is raised immediately of if it is delayed until the current task returns to the calling OS-Application " +
"(return of CallTrustedFunction)")]
		[DefaultValue("true")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN_PROPERTY)]
		[PropertyType(EnumPropertyType.Property)]
		public Boolean OsTrustedApplicationDelayTimingViolationCall
		{
		    get { return _OsTrustedApplicationDelayTimingViolationCall.GetValue();  }
			set { _OsTrustedApplicationDelayTimingViolationCall.SetValue(value);  }
		}

        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Parameter to specify if a trusted OS-Application is executed with memory " +
"protection or not.")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN_PROPERTY)]
		[PropertyType(EnumPropertyType.Property)]
		public Boolean OsTrustedApplicationWithProtection
		{
		    get { return _OsTrustedApplicationWithProtection.GetValue();  }
			set { _OsTrustedApplicationWithProtection.SetValue(value);  }
		}

        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Specifies the OsAlarms that belong to the OsApplication.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppAlarmRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAppAlarmRef [0...inf]")]
		[ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<String> OsAppAlarmRef
		{
		    get { return _OsAppAlarmRef;  }
		}

        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("References the OsCounters that belong to the OsApplication.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppCounterRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAppCounterRef [0...inf]")]
		[ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<String> OsAppCounterRef
		{
		    get { return _OsAppCounterRef;  }
		}

        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Denotes which EcucPartition is implemented by this OSApplication.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef")]
		[ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public String OsAppEcucPartitionRef
		{
		    get { return _OsAppEcucPartitionRef.GetValue();  }
			set { _OsAppEcucPartitionRef.SetValue(value);  }
		}

        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("references which OsIsrs belong to the OsApplication")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppIsrRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAppIsrRef [0...inf]")]
		[ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsIsr", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<String> OsAppIsrRef
		{
		    get { return _OsAppIsrRef;  }
		}

        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Reference to the Core Definition in the Ecuc Module where the CoreId is " +
"defined. This reference is used to describe to which Core " +
"the OsApplication is bound.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef")]
		[ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public String OsApplicationCoreRef
		{
		    get { return _OsApplicationCoreRef.GetValue();  }
			set { _OsApplicationCoreRef.SetValue(value);  }
		}

        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("References the OsScheduleTables that belong to the OsApplication.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAppScheduleTableRef [0...inf]")]
		[ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<String> OsAppScheduleTableRef
		{
		    get { return _OsAppScheduleTableRef;  }
		}

        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("references which OsTasks belong to the OsApplication")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsAppTaskRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAppTaskRef [0...inf]")]
		[ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<String> OsAppTaskRef
		{
		    get { return _OsAppTaskRef;  }
		}

        [CategoryAttribute("OsApplication")]
        [DescriptionAttribute("Optionally one task of an OS-Application may be defined as Restart Task.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsRestartTask")]
		[ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public String OsRestartTask
		{
		    get { return _OsRestartTask.GetValue();  }
			set { _OsRestartTask.SetValue(value);  }
		}

        [CategoryAttribute("OsApplicationHooks")]
        [DescriptionAttribute("Container to structure the OS-Application-specific hooks")]
		[UUIDAttribute("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
		[ShortName("OsApplicationHooks")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
		[PropertyType(EnumPropertyType.SubContainer)]
		[Browsable(false)]
		public IOsApplicationHooks OsApplicationHooks
		{
		    get { return _OsApplicationHooks.Item;  }
		}

        [CategoryAttribute("OsApplicationTrustedFunction")]
        [DescriptionAttribute("Container to structure the configuration parameters of trusted functions")]
		[UUIDAttribute("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
		[ShortName("OsApplicationTrustedFunction")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
		[PropertyType(EnumPropertyType.SubContainer)]
		[Browsable(false)]
		public IContainers<IOsApplicationTrustedFunction> OsApplicationTrustedFunction
		{
		    get { return _OsApplicationTrustedFunction;  }
		}

		#endregion --------

		#region <internal>

		private void _init()
		{
			_OsTrusted = new Parameter<Boolean>(this, "OsTrusted");
			_OsTrusted.SetValue(false);
			_OsTrustedApplicationDelayTimingViolationCall = new Parameter<Boolean>(this, "OsTrustedApplicationDelayTimingViolationCall");
			_OsTrustedApplicationDelayTimingViolationCall.SetValue(true);
			_OsTrustedApplicationWithProtection = new Parameter<Boolean>(this, "OsTrustedApplicationWithProtection");
			_OsTrustedApplicationWithProtection.SetValue(false);
			_OsAppAlarmRef = new Parameters<String>(this, "OsAppAlarmRef", false);
			_OsAppCounterRef = new Parameters<String>(this, "OsAppCounterRef", false);
			_OsAppEcucPartitionRef = new Parameter<String>(this, "OsAppEcucPartitionRef");
			_OsAppIsrRef = new Parameters<String>(this, "OsAppIsrRef", false);
			_OsApplicationCoreRef = new Parameter<String>(this, "OsApplicationCoreRef");
			_OsAppScheduleTableRef = new Parameters<String>(this, "OsAppScheduleTableRef", false);
			_OsAppTaskRef = new Parameters<String>(this, "OsAppTaskRef", false);
			_OsRestartTask = new Parameter<String>(this, "OsRestartTask");
			_OsApplicationHooks = new Container<OsApplicationHooks>(this);
			_OsApplicationTrustedFunction = new Containers<OsApplicationTrustedFunction, IOsApplicationTrustedFunction>(this ,false);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
            return propertyInformation;
		}

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
               new ContainerPropertyInformation("OsTrusted", EnumPropertyType.Property,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsTrusted"}),
               new ContainerPropertyInformation("OsTrustedApplicationDelayTimingViolationCall", EnumPropertyType.Property,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall"}),
               new ContainerPropertyInformation("OsTrustedApplicationWithProtection", EnumPropertyType.Property,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection"}),
               new ContainerPropertyInformation("OsAppAlarmRef", EnumPropertyType.Reference,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsAppAlarmRef"}),
               new ContainerPropertyInformation("OsAppCounterRef", EnumPropertyType.Reference,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsAppCounterRef"}),
               new ContainerPropertyInformation("OsAppEcucPartitionRef", EnumPropertyType.Reference,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef"}),
               new ContainerPropertyInformation("OsAppIsrRef", EnumPropertyType.Reference,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsAppIsrRef"}),
               new ContainerPropertyInformation("OsApplicationCoreRef", EnumPropertyType.Reference,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef"}),
               new ContainerPropertyInformation("OsAppScheduleTableRef", EnumPropertyType.Reference,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef"}),
               new ContainerPropertyInformation("OsAppTaskRef", EnumPropertyType.Reference,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsAppTaskRef"}),
               new ContainerPropertyInformation("OsRestartTask", EnumPropertyType.Reference,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsRestartTask"}),
               new ContainerPropertyInformation("OsApplicationHooks", EnumPropertyType.SubContainer,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsApplicationHooks"}),
               new ContainerPropertyInformation("OsApplicationTrustedFunction", EnumPropertyType.SubContainer,
                                              new String[] {"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction"})
        };

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        string IModuleContainer.DefinitionReference { get => base.DefinitionReference; }

        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
        #endregion
    }
}
