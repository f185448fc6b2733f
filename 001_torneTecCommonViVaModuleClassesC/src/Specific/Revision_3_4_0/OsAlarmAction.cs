namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

  /// <summary>
  /// Container OsAlarmAction
  /// </summary>
  [Browsable(false)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [ContainerType(EnumContainerType.ChoiceFirstLevel)]
  [UUID("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
  [ShortName("OsAlarmAction")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
  [ChoiceEnumerationName("ChoiceOsAlarmAction")]
  [Category("OsAlarmAction")]
  [Description("This container defines which type of notification is used when the alarm expires.")]
  public class OsAlarmAction : ContainerBase, IOsAlarmAction
  {
    /// <summary>
    /// Property:ChoiceOsAlarmAction
    /// </summary>
    [PropertyType(EnumPropertyType.ChoicesProperty)]
    public EnumOsAlarmAction ChoiceOsAlarmAction
    {
      get { return _EnumOsAlarmAction; }
      set { _EnumOsAlarmAction = value; }
    }

    /// <summary>
    /// NullableChoice
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public EnumOsAlarmAction? NullableChoiceOsAlarmAction
    {
      get
      {
        return GetChoices<EnumOsAlarmAction>();
      }
      set
      {
        if (value != null)
        {
          this._EnumOsAlarmAction = (EnumOsAlarmAction)value; 
          base.CreateChoicesContainer(value.ToString());
        }
        else
        {
          base.DeleteChoicesContainer();
        }
      }
    }

    /// <summary>
    /// field _EnumOsAlarmAction
    /// </summary>
    private EnumOsAlarmAction _EnumOsAlarmAction;


    /// <summary>
    /// field _OsAlarmActivateTask
    /// </summary>
    private Containers<OsAlarmActivateTask, IOsAlarmActivateTask> _OsAlarmActivateTask;

    /// <summary>
    /// field _OsAlarmCallback
    /// </summary>
    private Containers<OsAlarmCallback, IOsAlarmCallback> _OsAlarmCallback;

    /// <summary>
    /// field _OsAlarmIncrementCounter
    /// </summary>
    private Containers<OsAlarmIncrementCounter, IOsAlarmIncrementCounter> _OsAlarmIncrementCounter;

    /// <summary>
    /// field _OsAlarmSetEvent
    /// </summary>
    private Containers<OsAlarmSetEvent, IOsAlarmSetEvent> _OsAlarmSetEvent;

    /// <summary>
    /// Initializes a new instance of the <see cref="OsAlarmAction" /> class.
    /// </summary>
    public OsAlarmAction() : base()
    {
      _init();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="OsAlarmAction" /> class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    /// <param name="name">The name.</param>
    public OsAlarmAction(IContainerHome parent, String name) : base(parent, name)
    {
      _init();
    }

    #region Properties (child Containers)

    /// <summary>
    /// Container: OsAlarmActivateTask 
    /// Multiplicity: 0 to 1
    /// Definition: This container specifies the parameters to activate a task.
    /// </summary>
    [Category("OsAlarmActivateTask")]
    [Description("This container specifies the parameters to activate a task.")]
    [UUID("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
    [ShortName("OsAlarmActivateTask")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
    [PropertyType(EnumPropertyType.ChoiceContainerAttribute)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IOsAlarmActivateTask> OsAlarmActivateTask
    {
      get { return _OsAlarmActivateTask; }
    }

    /// <summary>
    /// Container: OsAlarmCallback 
    /// Multiplicity: 0 to 1
    /// Definition: This container specifies the parameters to call a callback OS alarm action.
    /// </summary>
    [Category("OsAlarmCallback")]
    [Description("This container specifies the parameters to call a callback OS alarm action.")]
    [UUID("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
    [ShortName("OsAlarmCallback")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
    [PropertyType(EnumPropertyType.ChoiceContainerAttribute)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IOsAlarmCallback> OsAlarmCallback
    {
      get { return _OsAlarmCallback; }
    }

    /// <summary>
    /// Container: OsAlarmIncrementCounter 
    /// Multiplicity: 0 to 1
    /// Definition: This container specifies the parameters to increment a counter.
    /// </summary>
    [Category("OsAlarmIncrementCounter")]
    [Description("This container specifies the parameters to increment a counter.")]
    [UUID("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
    [ShortName("OsAlarmIncrementCounter")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
    [PropertyType(EnumPropertyType.ChoiceContainerAttribute)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IOsAlarmIncrementCounter> OsAlarmIncrementCounter
    {
      get { return _OsAlarmIncrementCounter; }
    }

    /// <summary>
    /// Container: OsAlarmSetEvent 
    /// Multiplicity: 0 to 1
    /// Definition: This container specifies the parameters to set an event
    /// </summary>
    [Category("OsAlarmSetEvent")]
    [Description("This container specifies the parameters to set an event")]
    [UUID("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
    [ShortName("OsAlarmSetEvent")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
    [PropertyType(EnumPropertyType.ChoiceContainerAttribute)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IOsAlarmSetEvent> OsAlarmSetEvent
    {
      get { return _OsAlarmSetEvent; }
    }
    #endregion

    /// <summary>
    /// Creates/instantiates all neccessary references.
    /// </summary>
    private void _init()
    {
      _OsAlarmActivateTask = new Containers<OsAlarmActivateTask, IOsAlarmActivateTask>(this, false);
      _OsAlarmCallback = new Containers<OsAlarmCallback, IOsAlarmCallback>(this, false);
      _OsAlarmIncrementCounter = new Containers<OsAlarmIncrementCounter, IOsAlarmIncrementCounter>(this, false);
      _OsAlarmSetEvent = new Containers<OsAlarmSetEvent, IOsAlarmSetEvent>(this, false);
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
            new ContainerPropertyInformation("OsAlarmActivateTask", EnumPropertyType.ChoiceContainerAttribute, new string[] {
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask"}),
            new ContainerPropertyInformation("OsAlarmCallback", EnumPropertyType.ChoiceContainerAttribute, new string[] {
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback"}),
            new ContainerPropertyInformation("OsAlarmIncrementCounter", EnumPropertyType.ChoiceContainerAttribute, new string[] {
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter"}),
            new ContainerPropertyInformation("OsAlarmSetEvent", EnumPropertyType.ChoiceContainerAttribute, new string[] {
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"})};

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
