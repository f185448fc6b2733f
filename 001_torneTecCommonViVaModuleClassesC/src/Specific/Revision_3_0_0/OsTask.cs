using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.CmnEcuConfigBaseServices;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	#region Container: OsTask

	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	[System.ComponentModel.Category("OsTask")]
	[System.ComponentModel.Description("This container represents an OSEK task.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsTask")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask")]
	[System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.MultipleContainer)]
	public class OsTask : ContainerBase, IOsTask
	{
		#region Fields

		private Parameter<System.Int64> _OsTaskActivation;

		private Parameter<System.Nullable<double>> _OsTaskPeriod;

		private Parameter<System.Int64> _OsTaskPriority;

		private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsTaskSchedule> _OsTaskSchedule;

		private Parameter<System.Int64> _OsTaskStackSize;

		private Parameter<string> _OsMemoryMappingCodeLocationRef;

		private Parameters<string> _OsTaskAccessingApplication;

		private Parameters<string> _OsTaskEventRef;

		private Parameters<string> _OsTaskResourceRef;

		private Containers<OsTaskAutostart, IOsTaskAutostart> _OsTaskAutostart;

		#endregion

		#region Constructors

		public OsTask()
		{
		  _init();
		}

		public OsTask(IContainerHome parent, string name) : base(parent, name)
		{
		  _init();
		}

		#endregion

		#region Properties

		#region OsTask:OsTaskActivation

		[System.ComponentModel.Category("OsTask")]
		[System.ComponentModel.Description("This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that at any time only a single activation is permitted for this task. Note that the value must be a natural number starting at 1.")]
		[System.ComponentModel.DefaultValue("1")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskActivation")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Integer)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Modifiable)]
		public System.Int64 OsTaskActivation 
		{
		  get {
			return _OsTaskActivation.GetValue();
		  }
		  set {
			_OsTaskActivation.SetValue(value);
		  }
		}

		#endregion

		#region OsTask:OsTaskPeriod

		[System.ComponentModel.Category("OsTask")]
		[System.ComponentModel.Description("The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.")]
		[System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_SIM_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskPeriod")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0.0000001")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Float)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Modifiable)]
		public System.Nullable<double> OsTaskPeriod 
		{
		  get {
			return _OsTaskPeriod.GetValue();
		  }
		  set {
			_OsTaskPeriod.SetValue(value);
		  }
		}

		#endregion

		#region OsTask:OsTaskPriority

		[System.ComponentModel.Category("OsTask")]
		[System.ComponentModel.Description("The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.\r\n\r\n                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.")]
		[System.ComponentModel.DefaultValue("0")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskPriority")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Integer)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Modifiable)]
		public System.Int64 OsTaskPriority 
		{
		  get {
			return _OsTaskPriority.GetValue();
		  }
		  set {
			_OsTaskPriority.SetValue(value);
		  }
		}

		#endregion

		#region OsTask:OsTaskSchedule

		[System.ComponentModel.Category("OsTask")]
		[System.ComponentModel.Description("The OsTaskSchedule attribute defines the preemptability of the task.\r\n\r\n                                If this attribute is set to NON, no internal resources may be assigned to this task.")]
		[System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskSchedule")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Enumeration)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Modifiable)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsTaskSchedule OsTaskSchedule 
		{
		  get {
			return _OsTaskSchedule.GetValue();
		  }
		  set {
			_OsTaskSchedule.SetValue(value);
		  }
		}

		#endregion

		#region OsTask:OsTaskStackSize

		[System.ComponentModel.Category("OsTask")]
		[System.ComponentModel.Description("The size of the stack (in bytes) for this task to use.")]
		[System.ComponentModel.DefaultValue("16384")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_SIM_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskStackSize")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("16")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("524288")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Integer)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Modifiable)]
		public System.Int64 OsTaskStackSize 
		{
		  get {
			return _OsTaskStackSize.GetValue();
		  }
		  set {
			_OsTaskStackSize.SetValue(value);
		  }
		}

		#endregion

		#region OsTask:OsMemoryMappingCodeLocationRef
		
		[System.ComponentModel.Category("OsTask")]
		[System.ComponentModel.Description("Reference to the memory mapping containing details about the section where the code is placed.")]
		[System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.ForeignReference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Recommended)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationTypeAttribute("SW-ADDR-METHOD")]
		public System.String OsMemoryMappingCodeLocationRef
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

		#endregion

		#region OsTask:OsTaskAccessingApplication
		
		[System.ComponentModel.Category("OsTask")]
		[System.ComponentModel.Description("Reference to applications which have an access to this object.")]
		[System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsTaskAccessingApplication [0...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Recommended)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public global::torneTec.CmnEcuConfigBaseServices.IParameters<System.String> OsTaskAccessingApplication
		{
			get
			{
				return _OsTaskAccessingApplication;
			}
		}

		#endregion

		#region OsTask:OsTaskEventRef
		
		[System.ComponentModel.Category("OsTask")]
		[System.ComponentModel.Description("This reference defines the list of events the extended task may react on.")]
		[System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskEventRef")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsTaskEventRef [0...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Recommended)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public global::torneTec.CmnEcuConfigBaseServices.IParameters<System.String> OsTaskEventRef
		{
			get
			{
				return _OsTaskEventRef;
			}
		}

		#endregion

		#region OsTask:OsTaskResourceRef
		
		[System.ComponentModel.Category("OsTask")]
		[System.ComponentModel.Description("This reference defines a list of resources accessed by this task.")]
		[System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskResourceRef")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsTaskResourceRef [0...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Recommended)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public global::torneTec.CmnEcuConfigBaseServices.IParameters<System.String> OsTaskResourceRef
		{
			get
			{
				return _OsTaskResourceRef;
			}
		}

		#endregion

		#region OsTask:OsTaskAutostart

		[System.ComponentModel.Category("OsTaskAutostart")]
		[System.ComponentModel.Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsTaskAutostart")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.ReadOnly)]
		[System.ComponentModel.Browsable(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<IOsTaskAutostart> OsTaskAutostart
		{
			get
			{
				return _OsTaskAutostart;
			}
		}

		#endregion

		#endregion

		private void _init()
		{
		  this._OsTaskActivation = new Parameter<System.Int64>(this, "OsTaskActivation");
		  this._OsTaskActivation.SetValue(1);
		  this._OsTaskPeriod = new Parameter<System.Nullable<double>>(this, "OsTaskPeriod");
		  this._OsTaskPriority = new Parameter<System.Int64>(this, "OsTaskPriority");
		  this._OsTaskPriority.SetValue(0);
		  this._OsTaskSchedule = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsTaskSchedule>(this, "OsTaskSchedule");
		  this._OsTaskStackSize = new Parameter<System.Int64>(this, "OsTaskStackSize");
		  this._OsTaskStackSize.SetValue(16384);
		  this._OsMemoryMappingCodeLocationRef = new Parameter<System.String>(this, "OsMemoryMappingCodeLocationRef");
		  this._OsTaskAccessingApplication = new Parameters<System.String>(this, "OsTaskAccessingApplication", false);
		  this._OsTaskEventRef = new Parameters<System.String>(this, "OsTaskEventRef", false);
		  this._OsTaskResourceRef = new Parameters<System.String>(this, "OsTaskResourceRef", false);
		  this._OsTaskAutostart = new Containers<OsTaskAutostart, IOsTaskAutostart>(this, false);
		}

		/// <summary>
		/// Gets the collection of additional information for the properties
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsTaskActivation", EnumPropertyType.Modifiable, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskActivation" }),
			new ContainerPropertyInformation("OsTaskPeriod", EnumPropertyType.Modifiable, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskPeriod" }),
			new ContainerPropertyInformation("OsTaskPriority", EnumPropertyType.Modifiable, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskPriority" }),
			new ContainerPropertyInformation("OsTaskSchedule", EnumPropertyType.Modifiable, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskSchedule" }),
			new ContainerPropertyInformation("OsTaskStackSize", EnumPropertyType.Modifiable, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskStackSize" }),
			new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", EnumPropertyType.Recommended, new string[] { "/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef" }),
			new ContainerPropertyInformation("OsTaskAccessingApplication", EnumPropertyType.Recommended, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication" }),
			new ContainerPropertyInformation("OsTaskEventRef", EnumPropertyType.Recommended, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskEventRef" }),
			new ContainerPropertyInformation("OsTaskResourceRef", EnumPropertyType.Recommended, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskResourceRef" }),
			new ContainerPropertyInformation("OsTaskAutostart", EnumPropertyType.ReadOnly, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskAutostart" }) };
	
		#region IModuleContainer Member

		void IModuleContainer.SetName(System.String name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(System.String name)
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

	#endregion
}
