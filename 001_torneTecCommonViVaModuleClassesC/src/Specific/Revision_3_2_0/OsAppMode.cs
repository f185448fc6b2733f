namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;

  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

  /// <summary>
  /// OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.
  /// 
  ///                        No standard attributes are defined for AppMode.
  /// 
  ///                        In a CPU, at least one AppMode object has to be defined.
  /// 
  ///                        [source: OSEK OIL Spec. 2.5]
  /// 
  ///                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.
  /// </summary>
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Description("OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.\r\n\r\n                        No standard attributes are defined for AppMode.\r\n\r\n                        In a CPU, at least one AppMode object has to be defined.\r\n\r\n                        [source: OSEK OIL Spec. 2.5]\r\n\r\n                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
  [UUID("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
  [ShortName("OsAppMode")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Os/OsAppMode")]
  [ContainerType(EnumContainerType.ModuleContainer)]
  [Category("OsAppMode")]
  [Browsable(false)]
  public class OsAppMode : ContainerBase, IOsAppMode
  {
    /// <summary>
    /// Initializes a new instance of the OsAppMode class.
    /// </summary>
    public OsAppMode()
    {
      _init();
    }

    /// <summary>
    /// Initializes a new instance of the OsAppMode class.
    /// </summary>
    /// <param name="parent">The parent container (must be non-null).</param>
    /// <param name="name">The container name to set (must be non-null).</param>
    public OsAppMode(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("OsAlarmRef", EnumPropertyType.ContainerReference, new string[] { "/torneTec_Sim/Os/OsAppMode/OsAlarmRef" }),
      new ContainerPropertyInformation("OsScheduleTableRef", EnumPropertyType.ContainerReference, new string[] { "/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef" }),
      new ContainerPropertyInformation("OsTaskRef", EnumPropertyType.ContainerReference, new string[] { "/torneTec_Sim/Os/OsAppMode/OsTaskRef" }),
      };

    /// <inheritdoc/>
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    void IModuleContainer.SetName(string name)
      => base.SetName(name);

    bool IModuleContainer.CheckSetName(string name)
      => base.CheckSetName(name);

    string IModuleContainer.DefinitionReference
      => base.DefinitionReference;

    string IModuleContainer.Description
    {
      get => base.Description;
      set => base.Description = value;
    }

    /// <summary>
    /// Gets the refererences in class for 
    ///     Optional References to autostarted OSAlarms.
    /// </summary>
    [Category("OsAppMode")]
    [Description("Optional References to autostarted OSAlarms.")]
    [Origin("AUTOSAR_ECUC")]
    [ParameterType(EnumParameterType.ReferenceParameter)]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsAppMode/OsAlarmRef")]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [PropertyType(EnumPropertyType.ContainerReference)]
    [DefaultValue("")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("OsAlarmRef [0...inf]")]
    public IParameters<string> OsAlarmRef { get { return _OsAlarmRef; } }
    private Parameters<string> _OsAlarmRef;

    /// <summary>
    /// Gets the refererences in class for 
    ///     Optional References to autostarted OS Schedule Tables.
    /// </summary>
    [Category("OsAppMode")]
    [Description("Optional References to autostarted OS Schedule Tables.")]
    [Origin("AUTOSAR_ECUC")]
    [ParameterType(EnumParameterType.ReferenceParameter)]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef")]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [PropertyType(EnumPropertyType.ContainerReference)]
    [DefaultValue("")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("OsScheduleTableRef [0...inf]")]
    public IParameters<string> OsScheduleTableRef { get { return _OsScheduleTableRef; } }
    private Parameters<string> _OsScheduleTableRef;

    /// <summary>
    /// Gets the refererences in class for 
    ///     Optional References to autosarted Os Tasks.
    /// </summary>
    [Category("OsAppMode")]
    [Description("Optional References to autosarted Os Tasks.")]
    [Origin("AUTOSAR_ECUC")]
    [ParameterType(EnumParameterType.ReferenceParameter)]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsAppMode/OsTaskRef")]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [PropertyType(EnumPropertyType.ContainerReference)]
    [DefaultValue("")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("OsTaskRef [0...inf]")]
    public IParameters<string> OsTaskRef { get { return _OsTaskRef; } }
    private Parameters<string> _OsTaskRef;

    private void _init()
    {
      this._OsAlarmRef = new Parameters<string>(this, "OsAlarmRef", /* isReadOnly */ false);
      this._OsScheduleTableRef = new Parameters<string>(this, "OsScheduleTableRef", /* isReadOnly */ false);
      this._OsTaskRef = new Parameters<string>(this, "OsTaskRef", /* isReadOnly */ false);
    }
  }
}
