namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;

  /// <summary>
  ///This container specifies the parameters to set an event
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsAlarmSetEvent")]
  [Description("This container specifies the parameters to set an event")]
  [UUIDAttribute("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
  [ShortNameAttribute("OsAlarmSetEvent")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.ConfigurationContainer)]
  public class OsAlarmSetEvent : ContainerBase, IOsAlarmSetEvent
  {
    /// <summary>
    ///Reference to the event that will be set by that alarm action
    /// </summary>
    [Category("OsAlarmSetEvent")]
    [Description("Reference to the event that will be set by that alarm action")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef")]
    [ParameterTypeAttribute(EnumParameterType.LinkerSymbolReference)]
    [PropertyTypeAttribute(EnumPropertyType.ConfigurableSelection)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string OsAlarmSetEventRef
    {
      get
      {
        return _OsAlarmSetEventRef.GetValue();
      }
      set
      {
        _OsAlarmSetEventRef.SetValue(value);
      }
    }
    /// <summary>
    ///Reference to the task that will be activated by that event
    /// </summary>
    [Category("OsAlarmSetEvent")]
    [Description("Reference to the task that will be activated by that event")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef")]
    [ParameterTypeAttribute(EnumParameterType.LinkerSymbolReference)]
    [PropertyTypeAttribute(EnumPropertyType.ConfigurableSelection)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string OsAlarmSetEventTaskRef
    {
      get
      {
        return _OsAlarmSetEventTaskRef.GetValue();
      }
      set
      {
        _OsAlarmSetEventTaskRef.SetValue(value);
      }
    }

    #region Constructors and Init

    public OsAlarmSetEvent() { _init(); }
    
    public OsAlarmSetEvent(IContainerHome parent, string name) : base(parent, name) { _init(); }
    private void _init()
    {
      _OsAlarmSetEventRef = new Parameter<string>(this, "OsAlarmSetEventRef");
      _OsAlarmSetEventTaskRef = new Parameter<string>(this, "OsAlarmSetEventTaskRef");
    }

    #endregion

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("OsAlarmSetEventRef",EnumPropertyType.ConfigurableSelection, new List<string> () { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef" }  ),
      new ContainerPropertyInformation("OsAlarmSetEventTaskRef",EnumPropertyType.ConfigurableSelection, new List<string> () { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef" }  )
    };

    #region Private Variables

    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmSetEventRef;
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmSetEventTaskRef;

    #endregion

    #region IModuleContainer Member

    void IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    string IModuleContainer.DefinitionReference
    {
      get { return base.DefinitionReference; }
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
}
