using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Schema;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
/// <summary>
/// <para>This container represents an OSEK task.</para>
/// </summary>
/// <seealso cref="IOsTask"/>
[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("OsTask")]
[Description("This container represents an OSEK task.")]
[UUIDAttribute("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
[ShortNameAttribute("OsTask")]
[LowerMultiplicityAttribute("0")]
[UpperMultiplicityAttribute("")]
[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask")]
[Browsable(false)]
[ContainerTypeAttribute(EnumContainerType.Module)]
public class OsTask:
    ContainerBase,
    IOsTask
{
    #region Construction
    public OsTask()
    {
        _init();
    }
    
    public OsTask(IContainerHome parent, string name) : base(parent, name)
    {
        _init();
    }
    
    #endregion

    #region Attributes
    
    private Parameter<long> _OsTaskActivation = default!;
    private Parameter<double?> _OsTaskPeriod = default!;
    private Parameter<long> _OsTaskPriority = default!;
    private Parameter<EnumOsTaskSchedule> _OsTaskSchedule = default!;
    private Parameter<long> _OsTaskStackSize = default!;
    private Parameter<string> _OsMemoryMappingCodeLocationRef = default!;
    private Parameters<string> _OsTaskAccessingApplication = default!;
    private Parameters<string> _OsTaskEventRef = default!;
    private Parameters<string> _OsTaskResourceRef = default!;
    private Containers<OsTaskAutostart, IOsTaskAutostart> _OsTaskAutostart = default!;
    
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
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Standard)]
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
    [PropertyTypeAttribute(EnumPropertyType.Standard)]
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
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Standard)]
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
    
    [Category("OsTask")]
    [Description("The OsTaskSchedule attribute defines the preemptability of the task.\r\n\r\n                                If this attribute is set to NON, no internal resources may be assigned to this task.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskSchedule")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Enumeration)]
    [PropertyTypeAttribute(EnumPropertyType.Standard)]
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
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Standard)]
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
    
    [Category("OsTask")]
    [Description("Reference to the memory mapping containing details about the section where the code is placed.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef")]
    [ParameterTypeAttribute(EnumParameterType.Reference)]
    [PropertyTypeAttribute(EnumPropertyType.FlattenedReferenceFacet)]
    [DestinationTypeAttribute("SW-ADDR-METHOD")]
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
    
    [Category("OsTask")]
    [Description("Reference to applications which have an access to this object.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("OsTaskAccessingApplication [0...inf]")]
    [ParameterTypeAttribute(EnumParameterType.InstanceReference)]
    [PropertyTypeAttribute(EnumPropertyType.FlattenedReferenceFacet)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsTaskAccessingApplication
    {
        get 
        { 
            return _OsTaskAccessingApplication;
        }
    }
    
    [Category("OsTask")]
    [Description(@"This reference defines the list of events the extended task may react on.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskEventRef")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("OsTaskEventRef [0...inf]")]
    [ParameterTypeAttribute(EnumParameterType.InstanceReference)]
    [PropertyTypeAttribute(EnumPropertyType.FlattenedReferenceFacet)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsTaskEventRef
    {
        get 
        { 
            return _OsTaskEventRef;
        }
    }
    
    [Category("OsTask")]
    [Description(@"This reference defines a list of resources accessed by this task.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskResourceRef")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("OsTaskResourceRef [0...inf]")]
    [ParameterTypeAttribute(EnumParameterType.InstanceReference)]
    [PropertyTypeAttribute(EnumPropertyType.FlattenedReferenceFacet)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsTaskResourceRef
    {
        get 
        { 
            return _OsTaskResourceRef;
        }
    }
    
    [Category("OsTaskAutostart")]
    [Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
    [UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
    [ShortNameAttribute("OsTaskAutostart")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
    [PropertyTypeAttribute(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<IOsTaskAutostart> OsTaskAutostart
    {
        get 
        { 
            return _OsTaskAutostart;
        }
    }
	#endregion //Attributes

	#region Methods
	#region Init

    private void _init()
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
    
    #endregion //Init

    #region PropertyInformation

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
      new ContainerPropertyInformation("OsTaskActivation", EnumPropertyType.Standard, new[] { "/torneTec_Sim/Os/OsTask/OsTaskActivation" }),
      new ContainerPropertyInformation("OsTaskPeriod", EnumPropertyType.Standard, new[] { "/torneTec_Sim/Os/OsTask/OsTaskPeriod" }),
      new ContainerPropertyInformation("OsTaskPriority", EnumPropertyType.Standard, new[] { "/torneTec_Sim/Os/OsTask/OsTaskPriority" }),
      new ContainerPropertyInformation("OsTaskSchedule", EnumPropertyType.Standard, new[] { "/torneTec_Sim/Os/OsTask/OsTaskSchedule" }),
      new ContainerPropertyInformation("OsTaskStackSize", EnumPropertyType.Standard, new[] { "/torneTec_Sim/Os/OsTask/OsTaskStackSize" }),
      new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", EnumPropertyType.FlattenedReferenceFacet, new[] { "/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef" }),
      new ContainerPropertyInformation("OsTaskAccessingApplication", EnumPropertyType.FlattenedReferenceFacet, new[] { "/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication" }),
      new ContainerPropertyInformation("OsTaskEventRef", EnumPropertyType.FlattenedReferenceFacet, new[] { "/torneTec_Sim/Os/OsTask/OsTaskEventRef" }),
      new ContainerPropertyInformation("OsTaskResourceRef", EnumPropertyType.FlattenedReferenceFacet, new[] { "/torneTec_Sim/Os/OsTask/OsTaskResourceRef" }),
      new ContainerPropertyInformation("OsTaskAutostart", EnumPropertyType.Container, new[] { "/torneTec_Sim/Os/OsTask/OsTaskAutostart" })
    };

    /// <summary>
    /// Returns the collection of property informations for the properties defined by this container class.
    /// </summary>
    /// <returns>A collection of property informations.</returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
    
    #endregion //PropertyInformation

    #region IModuleContainer members and IContainerHome members

    void IModuleContainer.SetName(string name) { SetName(name); }

    bool IModuleContainer.CheckSetName(string name) { return CheckSetName(name); }

    string IModuleContainer.DefinitionReference { get { return DefinitionReference; } }

    string IModuleContainer.Description { get { return Description; } set { Description = value; } }

    #endregion //IModuleContainer members and IContainerHome members
    
    #endregion //Methods
}

}
