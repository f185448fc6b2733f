using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary>
	/// An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.CategoryAttribute("OsApplication")]
	[System.ComponentModel.DescriptionAttribute("An AUTOSAR OS must be capable of supporting a collection of OS objects (tasks, interrupts, alarms, hooks etc.) that form a cohesive functional unit. This collection of objects is termed an OS-Application.")]
	[UUIDAttribute(@"DSECUC:5ec7decc-e832-42dc-b3ff-2930acc96572")]
	[ShortNameAttribute(@"OsApplication")]
	[LowerMultiplicityAttribute(@"0")]
	[UpperMultiplicityAttribute(@"")]
	[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[ContainerType(EnumContainerType.eModule)]
	public class OsApplication : ContainerBase, IOsApplication
	{

		#region constructor

		public OsApplication()
		: base()
		{
			_init();

    	}

		public OsApplication(IContainerHome parent, string name)
		: base(parent, name)
    	{
			_init();

    	}
		#endregion

		#region properties

		/// <summary>
		/// Parameter to specify if an OS-Application is trusted or not.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplication")]
		[System.ComponentModel.DescriptionAttribute("Parameter to specify if an OS-Application is trusted or not.")]
		[System.ComponentModel.DefaultValue("false")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsTrusted")]
		[SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eBoolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eParameter)]
		public bool OsTrusted
		{
			get { return _OsTrusted.GetValue(); }
			set { _OsTrusted.SetValue(value); }
		}


		/// <summary>
		/// Parameter to specify if a timing violation which occurs within an trusted OS-Application is raised immediately of if it is delayed until the current task returns to the calling OS-Application (return of CallTrustedFunction)
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplication")]
		[System.ComponentModel.DescriptionAttribute("Parameter to specify if a timing violation which occurs within an trusted OS-Application is raised immediately of if it is delayed until the current task returns to the calling OS-Application (return of CallTrustedFunction)")]
		[System.ComponentModel.DefaultValue("true")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall")]
		[SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eBoolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eParameter)]
		public bool OsTrustedApplicationDelayTimingViolationCall
		{
			get { return _OsTrustedApplicationDelayTimingViolationCall.GetValue(); }
			set { _OsTrustedApplicationDelayTimingViolationCall.SetValue(value); }
		}


		/// <summary>
		/// Parameter to specify if a trusted OS-Application is executed with memory protection or not.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplication")]
		[System.ComponentModel.DescriptionAttribute("Parameter to specify if a trusted OS-Application is executed with memory protection or not.")]
		[System.ComponentModel.DefaultValue("false")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection")]
		[SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eBoolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eParameter)]
		public bool OsTrustedApplicationWithProtection
		{
			get { return _OsTrustedApplicationWithProtection.GetValue(); }
			set { _OsTrustedApplicationWithProtection.SetValue(value); }
		}


		/// <summary>
		/// Specifies the OsAlarms that belong to the OsApplication.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplication")]
		[System.ComponentModel.DescriptionAttribute("Specifies the OsAlarms that belong to the OsApplication.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsAppAlarmRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName(@"OsAppAlarmRef [0...inf]")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eString)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eReference)]
		[DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Os/OsAlarm", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<System.String> OsAppAlarmRef
		{
      		get { return _OsAppAlarmRef;  }
		}


		/// <summary>
		/// References the OsCounters that belong to the OsApplication.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplication")]
		[System.ComponentModel.DescriptionAttribute("References the OsCounters that belong to the OsApplication.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsAppCounterRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName(@"OsAppCounterRef [0...inf]")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eString)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eReference)]
		[DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Os/OsCounter", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<System.String> OsAppCounterRef
		{
      		get { return _OsAppCounterRef;  }
		}


		/// <summary>
		/// Denotes which EcucPartition is implemented by this OSApplication.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplication")]
		[System.ComponentModel.DescriptionAttribute("Denotes which EcucPartition is implemented by this OSApplication.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eString)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eReference)]
		[DestinationRefAttribute(@"/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsAppEcucPartitionRef
		{
			get { return _OsAppEcucPartitionRef.GetValue(); }
			set { _OsAppEcucPartitionRef.SetValue(value); }
		}


		/// <summary>
		/// references which OsIsrs belong to the OsApplication
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplication")]
		[System.ComponentModel.DescriptionAttribute("references which OsIsrs belong to the OsApplication")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsAppIsrRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName(@"OsAppIsrRef [0...inf]")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eString)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eReference)]
		[DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Os/OsIsr", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<System.String> OsAppIsrRef
		{
      		get { return _OsAppIsrRef;  }
		}


		/// <summary>
		/// Reference to the Core Definition in the Ecuc Module where the CoreId is defined. This reference is used to describe to which Core the OsApplication is bound.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplication")]
		[System.ComponentModel.DescriptionAttribute("Reference to the Core Definition in the Ecuc Module where the CoreId is defined. This reference is used to describe to which Core the OsApplication is bound.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eString)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eReference)]
		[DestinationRefAttribute(@"/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsApplicationCoreRef
		{
			get { return _OsApplicationCoreRef.GetValue(); }
			set { _OsApplicationCoreRef.SetValue(value); }
		}


		/// <summary>
		/// References the OsScheduleTables that belong to the OsApplication.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplication")]
		[System.ComponentModel.DescriptionAttribute("References the OsScheduleTables that belong to the OsApplication.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName(@"OsAppScheduleTableRef [0...inf]")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eString)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eReference)]
		[DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Os/OsScheduleTable", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<System.String> OsAppScheduleTableRef
		{
      		get { return _OsAppScheduleTableRef;  }
		}


		/// <summary>
		/// references which OsTasks belong to the OsApplication
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplication")]
		[System.ComponentModel.DescriptionAttribute("references which OsTasks belong to the OsApplication")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsAppTaskRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName(@"OsAppTaskRef [0...inf]")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eString)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eReference)]
		[DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Os/OsTask", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<System.String> OsAppTaskRef
		{
      		get { return _OsAppTaskRef;  }
		}


		/// <summary>
		/// Optionally one task of an OS-Application may be defined as Restart Task.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplication")]
		[System.ComponentModel.DescriptionAttribute("Optionally one task of an OS-Application may be defined as Restart Task.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsRestartTask")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eString)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eReference)]
		[DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Os/OsTask", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsRestartTask
		{
			get { return _OsRestartTask.GetValue(); }
			set { _OsRestartTask.SetValue(value); }
		}



		/// <summary>
		/// Container to structure the OS-Application-specific hooks
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplicationHooks")]
		[System.ComponentModel.DescriptionAttribute("Container to structure the OS-Application-specific hooks")]
		[UUIDAttribute(@"DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
		[ShortNameAttribute(@"OsApplicationHooks")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eContainer)]
		[System.ComponentModel.BrowsableAttribute(false)]
		public IOsApplicationHooks OsApplicationHooks
		{
      		get { return _OsApplicationHooks.Item; }
		}


		/// <summary>
		/// Container to structure the configuration parameters of trusted functions
		/// </summary>
		[System.ComponentModel.CategoryAttribute("OsApplicationTrustedFunction")]
		[System.ComponentModel.DescriptionAttribute("Container to structure the configuration parameters of trusted functions")]
		[UUIDAttribute(@"DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
		[ShortNameAttribute(@"OsApplicationTrustedFunction")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.eContainer)]
		[System.ComponentModel.BrowsableAttribute(false)]
		public IContainers<IOsApplicationTrustedFunction> OsApplicationTrustedFunction
		{
      		get { return _OsApplicationTrustedFunction;  }
		}

		#endregion

		#region public methods

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion

		#region private method

		private void _init()
		{
			_OsTrusted = new Parameter<bool>(this, "OsTrusted");
			_OsTrusted.SetValue(false);
			_OsTrustedApplicationDelayTimingViolationCall = new Parameter<bool>(this, "OsTrustedApplicationDelayTimingViolationCall");
			_OsTrustedApplicationDelayTimingViolationCall.SetValue(true);
			_OsTrustedApplicationWithProtection = new Parameter<bool>(this, "OsTrustedApplicationWithProtection");
			_OsTrustedApplicationWithProtection.SetValue(false);
			_OsAppAlarmRef = new Parameters<System.String>(this, "OsAppAlarmRef", false);
			_OsAppCounterRef = new Parameters<System.String>(this, "OsAppCounterRef", false);
			_OsAppEcucPartitionRef = new Parameter<string>(this, "OsAppEcucPartitionRef");
			_OsAppIsrRef = new Parameters<System.String>(this, "OsAppIsrRef", false);
			_OsApplicationCoreRef = new Parameter<string>(this, "OsApplicationCoreRef");
			_OsAppScheduleTableRef = new Parameters<System.String>(this, "OsAppScheduleTableRef", false);
			_OsAppTaskRef = new Parameters<System.String>(this, "OsAppTaskRef", false);
			_OsRestartTask = new Parameter<string>(this, "OsRestartTask");
			_OsApplicationHooks = new torneTec.CmnEcuConfigBaseServices.Container<OsApplicationHooks>(this);
			_OsApplicationTrustedFunction = new torneTec.CmnEcuConfigBaseServices.Containers<OsApplicationTrustedFunction, IOsApplicationTrustedFunction>(this, false);

		}

		#endregion

		#region member variables

		private Parameter<System.Boolean> _OsTrusted;
		private Parameter<System.Boolean> _OsTrustedApplicationDelayTimingViolationCall;
		private Parameter<System.Boolean> _OsTrustedApplicationWithProtection;
		private Parameters<System.String> _OsAppAlarmRef;
		private Parameters<System.String> _OsAppCounterRef;
		private Parameter<System.String> _OsAppEcucPartitionRef;
		private Parameters<System.String> _OsAppIsrRef;
		private Parameter<System.String> _OsApplicationCoreRef;
		private Parameters<System.String> _OsAppScheduleTableRef;
		private Parameters<System.String> _OsAppTaskRef;
		private Parameter<System.String> _OsRestartTask;
		private Container<OsApplicationHooks> _OsApplicationHooks;
		private Containers<OsApplicationTrustedFunction, IOsApplicationTrustedFunction> _OsApplicationTrustedFunction;

		#endregion

		#region static MetaData

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation(@"OsTrusted", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eParameter,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsTrusted"
				} ),
			new ContainerPropertyInformation(@"OsTrustedApplicationDelayTimingViolationCall", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eParameter,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationDelayTimingViolationCall"
				} ),
			new ContainerPropertyInformation(@"OsTrustedApplicationWithProtection", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eParameter,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsTrustedApplicationWithProtection"
				} ),
			new ContainerPropertyInformation(@"OsAppAlarmRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eReference,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsAppAlarmRef"
				} ),
			new ContainerPropertyInformation(@"OsAppCounterRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eReference,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsAppCounterRef"
				} ),
			new ContainerPropertyInformation(@"OsAppEcucPartitionRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eReference,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsAppEcucPartitionRef"
				} ),
			new ContainerPropertyInformation(@"OsAppIsrRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eReference,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsAppIsrRef"
				} ),
			new ContainerPropertyInformation(@"OsApplicationCoreRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eReference,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsApplicationCoreRef"
				} ),
			new ContainerPropertyInformation(@"OsAppScheduleTableRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eReference,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsAppScheduleTableRef"
				} ),
			new ContainerPropertyInformation(@"OsAppTaskRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eReference,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsAppTaskRef"
				} ),
			new ContainerPropertyInformation(@"OsRestartTask", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eReference,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsRestartTask"
				} ),
			new ContainerPropertyInformation(@"OsApplicationHooks", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eContainer,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks"
				} ),
			new ContainerPropertyInformation(@"OsApplicationTrustedFunction", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eContainer,
				new string[] {
					@"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction"
				} )
		};


		#endregion

		#region explicit interface implementation

		/// <summary>
		/// Explicit implementation of IModuleContainer.SetName(string name).
		/// </summary>
		/// <param name="name"></param>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Explicit implementation of IModuleContainer.CheckSetName(string name).
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Explicit implementation of IModuleContainer.DefinitionReference.
		/// </summary>
		/// <value></value>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Explicit implementation of IModuleContainer.Description.
		/// </summary>
		/// <value></value>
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
