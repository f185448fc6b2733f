namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0{
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
/// <summary>
/// This container represents an OSEK task.
/// </summary>
[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("OsTask")]
[Description("This container represents an OSEK task.")]
[UUIDAttribute("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
[ShortNameAttribute("OsTask")]
[LowerMultiplicityAttribute("0")]
[UpperMultiplicityAttribute("")]
[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask")]
[Browsable(false)]
[ContainerTypeAttribute(EnumContainerType.Variant)]
public class OsTask : ContainerBase,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsTask
{
	
	#region Parameters
	
	
	
	private Parameter<long> _OsTaskActivation;
	/// <summary>
	/// This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that at any time only a single activation is permitted for this task. Note that the value must be a natural number starting at 1.
	/// </summary>
	[Category("OsTask")]
	[Description("This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that at any time only a single activation is permitted for this task. Note that the value must be a natural number starting at 1.")]
	[DefaultValue("1")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskActivation")]
	[MinValueAttribute("-9223372036854775808")]
	[MaxValueAttribute("9223372036854775807")]
	[SymbolicNameValueAttribute(false)]
	[ParameterTypeAttribute(EnumParameterType.Int)]
	[PropertyTypeAttribute(EnumPropertyType.Parameter)]
	public long OsTaskActivation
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
	
	private Parameter<double?> _OsTaskPeriod;
	/// <summary>
	/// The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.
	/// </summary>
	[Category("OsTask")]
	[Description("The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.")]
	[DefaultValue("")]
	[OriginAttribute("TORNETEC_SIM_ECUC")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskPeriod")]
	[MinValueAttribute("0.0000001")]
	[SymbolicNameValueAttribute(false)]
	[ParameterTypeAttribute(EnumParameterType.Float)]
	[PropertyTypeAttribute(EnumPropertyType.Parameter)]
	public Nullable<double> OsTaskPeriod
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
	
	private Parameter<long> _OsTaskPriority;
	/// <summary>
	/// The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.
	///
	///                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.
	/// </summary>
	[Category("OsTask")]
	[Description("The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.\r\n\r\n                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.")]
	[DefaultValue("0")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskPriority")]
	[MinValueAttribute("-9223372036854775808")]
	[MaxValueAttribute("9223372036854775807")]
	[SymbolicNameValueAttribute(false)]
	[ParameterTypeAttribute(EnumParameterType.Int)]
	[PropertyTypeAttribute(EnumPropertyType.Parameter)]
	public long OsTaskPriority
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
	
	private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumOsTaskSchedule> _OsTaskSchedule;
	/// <summary>
	/// The OsTaskSchedule attribute defines the preemptability of the task.
	///
	///                                If this attribute is set to NON, no internal resources may be assigned to this task.
	/// </summary>
	[Category("OsTask")]
	[Description("The OsTaskSchedule attribute defines the preemptability of the task.\r\n\r\n                                If this attribute is set to NON, no internal resources may be assigned to this task.")]
	[DefaultValue("")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskSchedule")]
	[SymbolicNameValueAttribute(false)]
	[ParameterTypeAttribute(EnumParameterType.Enum)]
	[PropertyTypeAttribute(EnumPropertyType.Parameter)]
	public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumOsTaskSchedule OsTaskSchedule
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
	
	private Parameter<long> _OsTaskStackSize;
	/// <summary>
	/// The size of the stack (in bytes) for this task to use.
	/// </summary>
	[Category("OsTask")]
	[Description("The size of the stack (in bytes) for this task to use.")]
	[DefaultValue("16384")]
	[OriginAttribute("TORNETEC_SIM_ECUC")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskStackSize")]
	[MinValueAttribute("16")]
	[MaxValueAttribute("524288")]
	[SymbolicNameValueAttribute(false)]
	[ParameterTypeAttribute(EnumParameterType.Int)]
	[PropertyTypeAttribute(EnumPropertyType.Parameter)]
	public long OsTaskStackSize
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
	
	private Parameters<string> _OsTaskAccessingApplication;
	/// <summary>
	/// Reference to applications which have an access to this object.
	/// </summary>
	[Category("OsTask")]
	[Description("Reference to applications which have an access to this object.")]
	[DefaultValue("")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[DisplayName("OsTaskAccessingApplication [0...inf]")]
	[ParameterTypeAttribute(EnumParameterType.Reference)]
	[PropertyTypeAttribute(EnumPropertyType.Reference)]
	[DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication",  "ECUC-PARAM-CONF-CONTAINER-DEF")]
	public IParameters<string> OsTaskAccessingApplication
	{
	    	get
	    	{
	    		return this._OsTaskAccessingApplication;
	    	}
	}
	
	private Parameters<string> _OsTaskEventRef;
	/// <summary>
	/// This reference defines the list of events the extended task may react on.
	/// </summary>
	[Category("OsTask")]
	[Description("This reference defines the list of events the extended task may react on.")]
	[DefaultValue("")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskEventRef")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[DisplayName("OsTaskEventRef [0...inf]")]
	[ParameterTypeAttribute(EnumParameterType.Reference)]
	[PropertyTypeAttribute(EnumPropertyType.Reference)]
	[DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent",  "ECUC-PARAM-CONF-CONTAINER-DEF")]
	public IParameters<string> OsTaskEventRef
	{
	    	get
	    	{
	    		return this._OsTaskEventRef;
	    	}
	}
	
	private Parameters<string> _OsTaskResourceRef;
	/// <summary>
	/// This reference defines a list of resources accessed by this task.
	/// </summary>
	[Category("OsTask")]
	[Description("This reference defines a list of resources accessed by this task.")]
	[DefaultValue("")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskResourceRef")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[DisplayName("OsTaskResourceRef [0...inf]")]
	[ParameterTypeAttribute(EnumParameterType.Reference)]
	[PropertyTypeAttribute(EnumPropertyType.Reference)]
	[DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsResource",  "ECUC-PARAM-CONF-CONTAINER-DEF")]
	public IParameters<string> OsTaskResourceRef
	{
	    	get
	    	{
	    		return this._OsTaskResourceRef;
	    	}
	}
	
	#endregion
	
	#region Containers
	
	private Containers<OsTaskAutostart,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsTaskAutostart> _OsTaskAutostart;
	[Category("OsTaskAutostart")]
	[Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
	[UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
	[ShortNameAttribute("OsTaskAutostart")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
	[PropertyTypeAttribute(EnumPropertyType.Container)]
	[Browsable(false)]
	public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsTaskAutostart> OsTaskAutostart
	{
	    	get
	    	{
	    		return this._OsTaskAutostart;
	    	}
	}
	
	#endregion
	
	#region C'Tor
	
	public OsTask() 
	{
		_init();
	}
	
	public OsTask(IContainerHome parent, string name) : base(parent, name)
	{
		_init();
	}
	
	private void _init()
	{
		this._OsTaskActivation = new Parameter<long>(this, "OsTaskActivation");
		this._OsTaskActivation.SetValue(1);
		this._OsTaskPeriod = new Parameter<Nullable<double>>(this, "OsTaskPeriod");
		this._OsTaskPriority = new Parameter<long>(this, "OsTaskPriority");
		this._OsTaskPriority.SetValue(0);
		this._OsTaskSchedule = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumOsTaskSchedule>(this, "OsTaskSchedule");
		this._OsTaskStackSize = new Parameter<long>(this, "OsTaskStackSize");
		this._OsTaskStackSize.SetValue(16384);
		this._OsTaskAccessingApplication = new Parameters<string>(this, "OsTaskAccessingApplication", false);
		this._OsTaskEventRef = new Parameters<string>(this, "OsTaskEventRef", false);
		this._OsTaskResourceRef = new Parameters<string>(this, "OsTaskResourceRef", false);
		this._OsTaskAutostart = new Containers<OsTaskAutostart,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsTaskAutostart>(this, false);
	}
	
	public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
	{
		return OsTask.propertyInformation;
	}
	
	private static ContainerPropertyInformation[] propertyInformation = {
	new ContainerPropertyInformation("OsTaskActivation", EnumPropertyType.Parameter,  new string[] {"/torneTec_Sim/Os/OsTask/OsTaskActivation"}),new ContainerPropertyInformation("OsTaskPeriod", EnumPropertyType.Parameter,  new string[] {"/torneTec_Sim/Os/OsTask/OsTaskPeriod"}),new ContainerPropertyInformation("OsTaskPriority", EnumPropertyType.Parameter,  new string[] {"/torneTec_Sim/Os/OsTask/OsTaskPriority"}),new ContainerPropertyInformation("OsTaskSchedule", EnumPropertyType.Parameter,  new string[] {"/torneTec_Sim/Os/OsTask/OsTaskSchedule"}),new ContainerPropertyInformation("OsTaskStackSize", EnumPropertyType.Parameter,  new string[] {"/torneTec_Sim/Os/OsTask/OsTaskStackSize"}),new ContainerPropertyInformation("OsTaskAccessingApplication", EnumPropertyType.Reference,  new string[] {"/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication"}),new ContainerPropertyInformation("OsTaskEventRef", EnumPropertyType.Reference,  new string[] {"/torneTec_Sim/Os/OsTask/OsTaskEventRef"}),new ContainerPropertyInformation("OsTaskResourceRef", EnumPropertyType.Reference,  new string[] {"/torneTec_Sim/Os/OsTask/OsTaskResourceRef"}),new ContainerPropertyInformation("OsTaskAutostart", EnumPropertyType.Container,  new string[] {"/torneTec_Sim/Os/OsTask/OsTaskAutostart"})
	};
        	void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
	{
	    base.SetName(name);
	}
	
	bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
	{
	    return base.CheckSetName(name);
	}
	
	string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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


[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("OsTaskAutostart")]
[Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
[UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
[ShortNameAttribute("OsTaskAutostart")]
[LowerMultiplicityAttribute("0")]
[UpperMultiplicityAttribute("1")]
[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
[Browsable(false)]
[ContainerTypeAttribute(EnumContainerType.Variant)]
public class OsTaskAutostart : ContainerBase,  torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsTaskAutostart
{
	
	#region Parameters
	
	
	
	private Parameters<string> _OsTaskAppModeRef;
	/// <summary>
	/// Reference to application modes in which that task is activated on startup of the OS
	/// </summary>
	[Category("OsTaskAutostart")]
	[Description("Reference to application modes in which that task is activated on startup of the OS")]
	[DefaultValue("")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[DisplayName("OsTaskAppModeRef [1...inf]")]
	[ParameterTypeAttribute(EnumParameterType.Reference)]
	[PropertyTypeAttribute(EnumPropertyType.Reference)]
	[DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode",  "ECUC-PARAM-CONF-CONTAINER-DEF")]
	public IParameters<string> OsTaskAppModeRef
	{
	    	get
	    	{
	    		return this._OsTaskAppModeRef;
	    	}
	}
	
	#endregion
	
	#region C'Tor
	
	public OsTaskAutostart() 
	{
		_init();
	}
	
	public OsTaskAutostart(IContainerHome parent, string name) : base(parent, name)
	{
		_init();
	}
	
	private void _init()
	{
		this._OsTaskAppModeRef = new Parameters<string>(this, "OsTaskAppModeRef", false);
	}
	
	public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
	{
		return OsTaskAutostart.propertyInformation;
	}
	
	private static ContainerPropertyInformation[] propertyInformation = {
	new ContainerPropertyInformation("OsTaskAppModeRef", EnumPropertyType.Reference,  new string[] {"/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef"})
	};
        	void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
	{
	    base.SetName(name);
	}
	
	bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
	{
	    return base.CheckSetName(name);
	}
	
	string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
