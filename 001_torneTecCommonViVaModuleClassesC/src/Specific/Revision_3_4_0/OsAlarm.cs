namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

  /// <summary>
  /// Container OsAlarm
  /// </summary>
  [Browsable(false)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [ContainerType(EnumContainerType.MultipleFirstLevel)]
  [UUID("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
  [ShortName("OsAlarm")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Os/OsAlarm")]
  [Category("OsAlarm")]
  [Description("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
  public class OsAlarm : ContainerBase, IOsAlarm
  {
    /// <summary>
    /// field _OsAlarmAccessingApplication
    /// </summary>
    private Parameters<System.String> _OsAlarmAccessingApplication;

    /// <summary>
    /// field _OsAlarmCounterRef
    /// </summary>
    private Parameter<System.String> _OsAlarmCounterRef;

    /// <summary>
    /// field _OsAlarmAction
    /// </summary>
    private Container<OsAlarmAction> _OsAlarmAction;

    /// <summary>
    /// field _OsAlarmAutostart
    /// </summary>
    private Containers<OsAlarmAutostart, IOsAlarmAutostart> _OsAlarmAutostart;

    /// <summary>
    /// Initializes a new instance of the <see cref="OsAlarm" /> class.
    /// </summary>
    public OsAlarm() : base()
    {
      _init();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="OsAlarm" /> class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    /// <param name="name">The name.</param>
    public OsAlarm(IContainerHome parent, String name) : base(parent, name)
    {
      _init();
    }


    #region Properties (Parameter Jungs)

    /// <summary>
    /// Parameter: OsAlarmAccessingApplication 
    /// Multiplicity: 0 to infinite
    /// Definition: Reference to applications which have an access to this object.
    /// </summary>
    [Category("OsAlarm")]
    [Description("Reference to applications which have an access to this object.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("OsAlarmAccessingApplication [0...inf]")]
    [ParameterType(EnumParameterType.ReferenceType)]
    [PropertyType(EnumPropertyType.ParameterAttribute)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<String> OsAlarmAccessingApplication
    {
      get { return _OsAlarmAccessingApplication; }
    }

    /// <summary>
    /// Parameter: OsAlarmCounterRef 
    /// Multiplicity: 1 to 1
    /// Definition: Reference to the assigned counter for that alarm
    /// </summary>
    [Category("OsAlarm")]
    [Description("Reference to the assigned counter for that alarm")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef")]
    [ParameterType(EnumParameterType.ReferenceType)]
    [PropertyType(EnumPropertyType.ParameterAttribute)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public
      System.String OsAlarmCounterRef
    {
      get { return _OsAlarmCounterRef.GetValue(); }
      set { _OsAlarmCounterRef.SetValue(value); }
    }
    #endregion
    #region Properties (child Containers)

    /// <summary>
    /// Container: OsAlarmAction 
    /// Multiplicity: 1 to 1
    /// Definition: This container defines which type of notification is used when the alarm expires.
    /// </summary>
    [Category("OsAlarmAction")]
    [Description("This container defines which type of notification is used when the alarm expires.")]
    [UUID("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
    [ShortName("OsAlarmAction")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
    [PropertyType(EnumPropertyType.ChoiceContainerAttribute)]
    [System.ComponentModel.Browsable(false)]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
    public IOsAlarmAction OsAlarmAction
    {
      get { return _OsAlarmAction.Item; }
    }

    /// <summary>
    /// Container: OsAlarmAutostart 
    /// Multiplicity: 0 to 1
    /// Definition: If present this container defines if an alarm is started automatically at system start-up depending on the application mode.
    /// </summary>
    [Category("OsAlarmAutostart")]
    [Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
    [UUID("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
    [ShortName("OsAlarmAutostart")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
    [PropertyType(EnumPropertyType.ContainerAttribute)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IOsAlarmAutostart> OsAlarmAutostart
    {
      get { return _OsAlarmAutostart; }
    }
    #endregion

    /// <summary>
    /// Creates/instantiates all neccessary references.
    /// </summary>
    private void _init()
    {
      _OsAlarmAccessingApplication = new Parameters<System.String>(this, "OsAlarmAccessingApplication", false);
      _OsAlarmCounterRef = new Parameter<System.String>(this, "OsAlarmCounterRef");
      _OsAlarmAction = new Container<OsAlarmAction>(this);
      _OsAlarmAutostart = new Containers<OsAlarmAutostart, IOsAlarmAutostart>(this, false);
    }
    /// <summary>
    /// Gets the property information.
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    /// <summary>
    /// field propertyInformation
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation =
      {
            new ContainerPropertyInformation("OsAlarmAccessingApplication", EnumPropertyType.ParameterAttribute, new string[] {
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication"}),
            new ContainerPropertyInformation("OsAlarmCounterRef", EnumPropertyType.ParameterAttribute, new string[] {
            "/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef"}),
            new ContainerPropertyInformation("OsAlarmAction", EnumPropertyType.ChoiceContainerAttribute, new string[] {
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction",
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask",
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback",
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter",
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"}),
            new ContainerPropertyInformation("OsAlarmAutostart", EnumPropertyType.ContainerAttribute, new string[] {
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart"})};

    #region IModuleContainer Members

    /// <summary>
    /// Sets the name.
    /// </summary>
    /// <param name="name">The name.</param>
    void IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }
    /// <summary>
    /// Checks the set name.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <returns></returns>
    bool IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>
    /// Gets the definition reference.
    /// </summary>
    /// <value>The definition reference.</value>
    string IModuleContainer.DefinitionReference
    {
      get { return this.DefinitionReference; }
    }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    string IModuleContainer.Description
    {
      get { return this.Description; }
      set { this.Description = value; }
    }
    #endregion
  }
}
