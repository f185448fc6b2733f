namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;

  /// <summary>
  ///If present this container defines if an alarm is started automatically at system start-up depending on the application mode.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsAlarmAutostart")]
  [Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
  [UUIDAttribute("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
  [ShortNameAttribute("OsAlarmAutostart")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.ConfigurationContainer)]
  public class OsAlarmAutostart : ContainerBase, IOsAlarmAutostart
  {
    /// <summary>
    ///The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.
    /// </summary>
    [Category("OsAlarmAutostart")]
    [Description("The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.")]
    [DefaultValue("0")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime")]
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.IntegerParameterDef)]
    [PropertyTypeAttribute(EnumPropertyType.Configurable)]
    public long OsAlarmAlarmTime
    {
      get
      {
        return _OsAlarmAlarmTime.GetValue();
      }
      set
      {
        _OsAlarmAlarmTime.SetValue(value);
      }
    }
    /// <summary>
    ///This specifies the type of autostart for the alarm..
    /// </summary>
    [Category("OsAlarmAutostart")]
    [Description("This specifies the type of autostart for the alarm..")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.EnumerationParameterDef)]
    [PropertyTypeAttribute(EnumPropertyType.Configurable)]
    public EnumOsAlarmAutostartType OsAlarmAutostartType
    {
      get
      {
        return _OsAlarmAutostartType.GetValue();
      }
      set
      {
        _OsAlarmAutostartType.SetValue(value);
      }
    }
    /// <summary>
    ///Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.
    /// </summary>
    [Category("OsAlarmAutostart")]
    [Description("Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.")]
    [DefaultValue("0")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime")]
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.IntegerParameterDef)]
    [PropertyTypeAttribute(EnumPropertyType.Configurable)]
    public long OsAlarmCycleTime
    {
      get
      {
        return _OsAlarmCycleTime.GetValue();
      }
      set
      {
        _OsAlarmCycleTime.SetValue(value);
      }
    }
    /// <summary>
    ///Reference to the application modes for which the AUTOSTART shall be performed
    /// </summary>
    [Category("OsAlarmAutostart")]
    [Description("Reference to the application modes for which the AUTOSTART shall be performed")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("OsAlarmAppModeRef [1...inf]")]
    [ParameterTypeAttribute(EnumParameterType.LinkerSymbolReference)]
    [PropertyTypeAttribute(EnumPropertyType.ConfigurableSelection)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsAlarmAppModeRef
    {
      get { return _OsAlarmAppModeRef; }
    }

    #region Constructors and Init

    public OsAlarmAutostart() { _init(); }
    
    public OsAlarmAutostart(IContainerHome parent, string name) : base(parent, name) { _init(); }
    private void _init()
    {
      _OsAlarmAlarmTime = new Parameter<long>(this, "OsAlarmAlarmTime");
      _OsAlarmAlarmTime.SetValue((long)0);
      _OsAlarmAutostartType = new Parameter<EnumOsAlarmAutostartType>(this, "OsAlarmAutostartType");
      _OsAlarmCycleTime = new Parameter<long>(this, "OsAlarmCycleTime");
      _OsAlarmCycleTime.SetValue((long)0);
      _OsAlarmAppModeRef = new Parameters<string>(this, "OsAlarmAppModeRef",false);
    }

    #endregion

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("OsAlarmAlarmTime",EnumPropertyType.Configurable, new List<string> () { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime" }  ),
      new ContainerPropertyInformation("OsAlarmAutostartType",EnumPropertyType.Configurable, new List<string> () { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType" }  ),
      new ContainerPropertyInformation("OsAlarmCycleTime",EnumPropertyType.Configurable, new List<string> () { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime" }  ),
      new ContainerPropertyInformation("OsAlarmAppModeRef",EnumPropertyType.ConfigurableSelection, new List<string> () { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef" }  )
    };

    #region Private Variables

    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsAlarmAlarmTime;
    private torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsAlarmAutostartType> _OsAlarmAutostartType;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsAlarmCycleTime;
    private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAlarmAppModeRef;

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
