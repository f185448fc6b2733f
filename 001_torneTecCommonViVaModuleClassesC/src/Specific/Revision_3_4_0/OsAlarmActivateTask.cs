namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

  /// <summary>
  /// Container OsAlarmActivateTask
  /// </summary>
  [Browsable(false)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [ContainerType(EnumContainerType.MultipleFirstLevel)]
  [UUID("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
  [ShortName("OsAlarmActivateTask")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
  [Category("OsAlarmActivateTask")]
  [Description("This container specifies the parameters to activate a task.")]
  public class OsAlarmActivateTask : ContainerBase, IOsAlarmActivateTask
  {
    /// <summary>
    /// field _OsAlarmActivateTaskRef
    /// </summary>
    private Parameter<System.String> _OsAlarmActivateTaskRef;

    /// <summary>
    /// Initializes a new instance of the <see cref="OsAlarmActivateTask" /> class.
    /// </summary>
    public OsAlarmActivateTask() : base()
    {
      _init();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="OsAlarmActivateTask" /> class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    /// <param name="name">The name.</param>
    public OsAlarmActivateTask(IContainerHome parent, String name) : base(parent, name)
    {
      _init();
    }


    #region Properties (Parameter Jungs)

    /// <summary>
    /// Parameter: OsAlarmActivateTaskRef 
    /// Multiplicity: 1 to 1
    /// Definition: Reference to the task that will be activated by that alarm action
    /// </summary>
    [Category("OsAlarmActivateTask")]
    [Description("Reference to the task that will be activated by that alarm action")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef")]
    [ParameterType(EnumParameterType.ReferenceType)]
    [PropertyType(EnumPropertyType.ParameterAttribute)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public
      System.String OsAlarmActivateTaskRef
    {
      get { return _OsAlarmActivateTaskRef.GetValue(); }
      set { _OsAlarmActivateTaskRef.SetValue(value); }
    }
    #endregion
    /// <summary>
    /// Creates/instantiates all neccessary references.
    /// </summary>
    private void _init()
    {
      _OsAlarmActivateTaskRef = new Parameter<System.String>(this, "OsAlarmActivateTaskRef");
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
            new ContainerPropertyInformation("OsAlarmActivateTaskRef", EnumPropertyType.ParameterAttribute, new string[] {
            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef"})};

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
