namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;

  /// <summary>
  ///This container specifies the parameters to call a callback OS alarm action.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsAlarmCallback")]
  [Description("This container specifies the parameters to call a callback OS alarm action.")]
  [UUIDAttribute("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
  [ShortNameAttribute("OsAlarmCallback")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.ConfigurationContainer)]
  public class OsAlarmCallback : ContainerBase, IOsAlarmCallback
  {
    /// <summary>
    ///Name of the function that is called when this alarm callback is triggered.
    /// </summary>
    [Category("OsAlarmCallback")]
    [Description("Name of the function that is called when this alarm callback is triggered.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.StringParameterDef)]
    [PropertyTypeAttribute(EnumPropertyType.Configurable)]
    public string OsAlarmCallbackName
    {
      get
      {
        return _OsAlarmCallbackName.GetValue();
      }
      set
      {
        _OsAlarmCallbackName.SetValue(value);
      }
    }

    #region Constructors and Init

    public OsAlarmCallback() { _init(); }
    
    public OsAlarmCallback(IContainerHome parent, string name) : base(parent, name) { _init(); }
    private void _init()
    {
      _OsAlarmCallbackName = new Parameter<string>(this, "OsAlarmCallbackName");
    }

    #endregion

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("OsAlarmCallbackName",EnumPropertyType.Configurable, new List<string> () { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName" }  )
    };

    #region Private Variables

    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmCallbackName;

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
