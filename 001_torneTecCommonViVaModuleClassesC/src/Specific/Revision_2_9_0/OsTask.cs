/*
 * Holds the settings of one operating-system task as a container object: scalar values for
 * activation limit, optional period, priority, scheduling mode, stack size and a code-location
 * reference, three lists of reference strings, and a nested list of autostart containers. Each
 * public property forwards to a private parameter or collection object. Those objects are created
 * in _init, which both constructors call, so every backing field is set before any property is
 * used. GetPropertyInformation returns static metadata that lists every property with its kind and
 * definition path. The explicit IModuleContainer members pass straight through to the base
 * container.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  /// <summary>
  /// The attributes on the class and on each property carry the definition path, multiplicity,
  /// description and value limits as metadata on the type; Browsable(false) hides the class from
  /// property grids, and the defaults written in _init must stay in step with the DefaultValue
  /// attributes.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.CategoryAttribute("OsTask")]
  [global::System.ComponentModel.DescriptionAttribute("This container represents an OSEK task.")]
  [UUIDAttribute("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
  [ShortNameAttribute("OsTask")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask")]
  [global::System.ComponentModel.BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.DSECUC)]
  public class OsTask : ContainerBase, IOsTask
  {
    /// <summary>
    /// Each backing object is created once in _init and never reassigned in this class, so the
    /// getters can return them without null checks once a constructor has run.
    /// </summary>
    private Parameter<long> _OsTaskActivation;
    private Parameter<global::System.Nullable<double>> _OsTaskPeriod;
    private Parameter<long> _OsTaskPriority;
    private Parameter<EnumOsTaskSchedule> _OsTaskSchedule;
    private Parameter<long> _OsTaskStackSize;
    private Parameter<string> _OsMemoryMappingCodeLocationRef;
    /// <summary>
    /// The three reference lists hold strings and are exposed only through get-only properties, so
    /// callers edit the list object in place rather than replace it.
    /// </summary>
    private Parameters<string> _OsTaskAccessingApplication;
    private Parameters<string> _OsTaskEventRef;
    private Parameters<string> _OsTaskResourceRef;
    /// <summary>
    /// Child autostart containers are typed as the concrete OsTaskAutostart here but exposed to
    /// callers only as IOsTaskAutostart.
    /// </summary>
    private Containers<OsTaskAutostart, IOsTaskAutostart> _OsTaskAutostart;
  
    
    /// <summary>
    /// Initializes a new instance of the OsTask class.
    /// </summary>
    public OsTask() 
    { 
       // The base default constructor runs, so no parent or name is passed, but _init still builds
       // every backing object.
       _init(); 
    }
  
    /// <summary>
    /// Initializes a new instance of the OsTask class.
    /// </summary>
    /// <param name="parent">Parent by which this module item will be controlled and owned.</param>
    public OsTask(IContainerHome parent, string name) 
          : base(parent, name) 
    { 
       // The base constructor runs first with the parent and name, then _init creates the
       // parameter objects with this instance as their owner.
       _init(); 
    }
    
    #region Parameters

    /// <summary>
    /// Defines the number of queued activation requests of this task. A value of 1 means that only one activation is permitted for the task at a time.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("OsTask")]
    [global::System.ComponentModel.DescriptionAttribute("This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that at any time only a single activation is permitted for this task. Note that the value must be a natural number starting at 1.")]
    [global::System.ComponentModel.DefaultValueAttribute("1")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskActivation")]
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
    [PropertyTypeAttribute(EnumPropertyType.GIVEN)]
    public long OsTaskActivation 
    { 
       get 
       { 
           // Returns whatever the parameter object holds; after _init this is 1 unless a caller
           // has changed it.
           return _OsTaskActivation.GetValue();
       } 
       set 
       { 
           // No range check is done in this setter; the value is passed to the parameter object as
           // given.
           _OsTaskActivation.SetValue(value);
       } 
    }
    
    /// <summary>
    /// Defines the assumed period of the task if it is not auto-started. This is a torneTec vendor specific property, which is needed to configure XCP service events.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("OsTask")]
    [global::System.ComponentModel.DescriptionAttribute("The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [OriginAttribute("TORNETEC_SIM_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskPeriod")]
    [MinValueAttribute("0.0000001")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.FLOAT)]
    [PropertyTypeAttribute(EnumPropertyType.GIVEN)]
    public global::System.Nullable<double> OsTaskPeriod 
    { 
       get 
       { 
           // The type is nullable because the parameter is optional (multiplicity 0 to 1); _init
           // assigns no value, so until one is set the result is whatever the parameter object
           // holds by default.
           return _OsTaskPeriod.GetValue();
       } 
       set 
       { 
           // The type accepts null, and the declared minimum of 0.0000001 is metadata only, not
           // checked in this setter.
           _OsTaskPeriod.SetValue(value);
       } 
    }
    
    /// <summary>
    /// The relative priority of the task. OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("OsTask")]
    [global::System.ComponentModel.DescriptionAttribute("The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.\r\n\r\n                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.")]
    [global::System.ComponentModel.DefaultValueAttribute("0")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskPriority")]
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
    [PropertyTypeAttribute(EnumPropertyType.GIVEN)]
    public long OsTaskPriority 
    { 
       get 
       { 
           // Starts at 0 from _init, the lowest priority under the ordering in the summary; for
           // example, a task set to 5 ranks above one left at 0.
           return _OsTaskPriority.GetValue();
       } 
       set 
       { 
           _OsTaskPriority.SetValue(value);
       } 
    }
    
    /// <summary>
    /// If this attribute is set to NON, internal resources may not be assigned to this task.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("OsTask")]
    [global::System.ComponentModel.DescriptionAttribute("The OsTaskSchedule attribute defines the preemptability of the task.\r\n\r\n                                If this attribute is set to NON, no internal resources may be assigned to this task.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskSchedule")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
    [PropertyTypeAttribute(EnumPropertyType.GIVEN)]
    public EnumOsTaskSchedule OsTaskSchedule 
    { 
       get 
       { 
           // _init assigns no schedule, so before the first assignment the result is whatever the
           // parameter object returns for an unset enum value.
           return _OsTaskSchedule.GetValue();
       } 
       set 
       { 
           _OsTaskSchedule.SetValue(value);
       } 
    }
    
    /// <summary>
    /// The size of the stack (in bytes) for this task to use.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("OsTask")]
    [global::System.ComponentModel.DescriptionAttribute("The size of the stack (in bytes) for this task to use.")]
    [global::System.ComponentModel.DefaultValueAttribute("16384")]
    [OriginAttribute("TORNETEC_SIM_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskStackSize")]
    [MinValueAttribute("16")]
    [MaxValueAttribute("524288")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
    [PropertyTypeAttribute(EnumPropertyType.GIVEN)]
    public long OsTaskStackSize 
    { 
       get 
       { 
           // Starts at 16384 bytes from _init, which matches the DefaultValue attribute.
           return _OsTaskStackSize.GetValue();
       } 
       set 
       { 
           // The 16 to 524288 range declared in the attributes is not checked in this setter.
           _OsTaskStackSize.SetValue(value);
       } 
    }
    
    /// <summary>
    /// Reference to memory mapping containing the configuration of section placement where code is stored.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("OsTask")]
    [global::System.ComponentModel.DescriptionAttribute("Reference to the memory mapping containing details about the section where the code is placed.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef")]
    [ParameterTypeAttribute(EnumParameterType.SYMBOLICNAMEREFERENCE)]
    [PropertyTypeAttribute(EnumPropertyType.LINKED)]
    [DestinationTypeAttribute("SW-ADDR-METHOD")]
    public string OsMemoryMappingCodeLocationRef 
    { 
       get 
       { 
           // Holds a reference by symbolic name as a plain string; _init gives it no initial
           // value.
           return _OsMemoryMappingCodeLocationRef.GetValue();
       } 
       set 
       { 
           _OsMemoryMappingCodeLocationRef.SetValue(value);
       } 
    }
    
    /// <summary>
    /// Reference to applications which have an access to this object.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("OsTask")]
    [global::System.ComponentModel.DescriptionAttribute("Reference to applications which have an access to this object.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication")]
    [global::System.ComponentModel.TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
    [global::System.ComponentModel.DisplayName("OsTaskAccessingApplication [0...inf]")]
    [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
    [PropertyTypeAttribute(EnumPropertyType.LINKED)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsTaskAccessingApplication 
    { 
       get 
       { 
           // Returns the same collection object on every call, so entries added through it stay
           // with this task.
           return _OsTaskAccessingApplication;
       } 
    }
    
    /// <summary>
    /// This reference defines the list of events the extended task may react on.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("OsTask")]
    [global::System.ComponentModel.DescriptionAttribute("This reference defines the list of events the extended task may react on.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskEventRef")]
    [global::System.ComponentModel.TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
    [global::System.ComponentModel.DisplayName("OsTaskEventRef [0...inf]")]
    [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
    [PropertyTypeAttribute(EnumPropertyType.LINKED)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsTaskEventRef 
    { 
       get 
       { 
           // The summary ties events to extended tasks, but the collection itself places no such
           // limit on what can be added.
           return _OsTaskEventRef;
       } 
    }
    
    /// <summary>
    /// This reference defines a list of resources accessed by this task.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("OsTask")]
    [global::System.ComponentModel.DescriptionAttribute("This reference defines a list of resources accessed by this task.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskResourceRef")]
    [global::System.ComponentModel.TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
    [global::System.ComponentModel.DisplayName("OsTaskResourceRef [0...inf]")]
    [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
    [PropertyTypeAttribute(EnumPropertyType.LINKED)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsTaskResourceRef 
    { 
       get 
       { 
           // Like the other reference lists, this returns the single collection built in _init.
           return _OsTaskResourceRef;
       } 
    }
    #endregion
    
    #region Containers
    /// <summary>
    /// This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.
    ///If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("OsTaskAutostart")]
    [global::System.ComponentModel.DescriptionAttribute("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
    [UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
    [ShortNameAttribute("OsTaskAutostart")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
    [PropertyTypeAttribute(EnumPropertyType.INNER)]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public IContainers<IOsTaskAutostart> OsTaskAutostart 
    { 
       get 
       { 
           // Returns the container list built in _init; its attributes declare an upper
           // multiplicity of 1, which this getter does not enforce.
           return _OsTaskAutostart;
       } 
    }
    #endregion
    
    /// <summary>
    /// Both constructors share this method, so every instance gets the same set of backing objects.
    /// Each one receives this container as owner and a name equal to its property name, and those
    /// names must match the entries in propertyInformation.
    /// </summary>
    private void _init()
    {
       _OsTaskActivation = new Parameter<long>(this, "OsTaskActivation");
       // Defaults are written here only for activation, priority and stack size, mirroring their
       // DefaultValue attributes; period, schedule and the code-location reference are left unset.
       _OsTaskActivation.SetValue(1);
       _OsTaskPeriod = new Parameter<global::System.Nullable<double>>(this, "OsTaskPeriod");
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
    
    /// <inheritdoc />
    public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
       // Returns the shared static array itself, not a copy, so every OsTask instance yields the
       // same entries in declaration order.
       return propertyInformation;
    }

    /// <summary>
    /// Holds one entry per public property, pairing the property name with its kind and its
    /// definition path: GIVEN for plain values, LINKED for references and INNER for child
    /// containers. A new property needs a matching entry here.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation =
       {
          new ContainerPropertyInformation("OsTaskActivation", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.GIVEN, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskActivation" }),
          new ContainerPropertyInformation("OsTaskPeriod", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.GIVEN, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskPeriod" }),
          new ContainerPropertyInformation("OsTaskPriority", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.GIVEN, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskPriority" }),
          new ContainerPropertyInformation("OsTaskSchedule", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.GIVEN, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskSchedule" }),
          new ContainerPropertyInformation("OsTaskStackSize", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.GIVEN, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskStackSize" }),
          new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.LINKED, new string[] { "/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef" }),
          new ContainerPropertyInformation("OsTaskAccessingApplication", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.LINKED, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication" }),
          new ContainerPropertyInformation("OsTaskEventRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.LINKED, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskEventRef" }),
          new ContainerPropertyInformation("OsTaskResourceRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.LINKED, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskResourceRef" }),
          new ContainerPropertyInformation("OsTaskAutostart", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.INNER, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskAutostart" }),
       };
    /// <summary>
    /// Explicit interface members are reachable only through an IModuleContainer reference and
    /// forward to the base container, so they behave the same as calling the base members directly.
    /// </summary>
    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
       base.SetName(name);
    }
  
    /// <summary>
    /// Returns the base container's result for the name without adding any task-specific rule.
    /// </summary>
    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
       return base.CheckSetName(name);
    }
  
    /// <summary>
    /// Read-only through the interface; the base value is returned unchanged.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
        get { return base.DefinitionReference; }
    }
  
    /// <summary>
    /// Both accessors pass through, so a description written through the interface is the same base
    /// value seen by every other path.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
