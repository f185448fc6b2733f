namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;

  /// <summary>
  ///This container specifies the parameters to increment a counter.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsAlarmIncrementCounter")]
  [Description("This container specifies the parameters to increment a counter.")]
  [UUIDAttribute("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
  [ShortNameAttribute("OsAlarmIncrementCounter")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.ConfigurationContainer)]
  public class OsAlarmIncrementCounter : ContainerBase, IOsAlarmIncrementCounter
  {
    /// <summary>
    ///Reference to the counter that will be incremented by that alarm action
    /// </summary>
    [Category("OsAlarmIncrementCounter")]
    [Description("Reference to the counter that will be incremented by that alarm action")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef")]
    [ParameterTypeAttribute(EnumParameterType.LinkerSymbolReference)]
    [PropertyTypeAttribute(EnumPropertyType.ConfigurableSelection)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string OsAlarmIncrementCounterRef
    {
      get
      {
        return _OsAlarmIncrementCounterRef.GetValue();
      }
      set
      {
        _OsAlarmIncrementCounterRef.SetValue(value);
      }
    }

    #region Constructors and Init

    public OsAlarmIncrementCounter() { _init(); }
    
    public OsAlarmIncrementCounter(IContainerHome parent, string name) : base(parent, name) { _init(); }
    private void _init()
    {
      _OsAlarmIncrementCounterRef = new Parameter<string>(this, "OsAlarmIncrementCounterRef");
    }

    #endregion

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("OsAlarmIncrementCounterRef",EnumPropertyType.ConfigurableSelection, new List<string> () { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef" }  )
    };

    #region Private Variables

    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmIncrementCounterRef;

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
