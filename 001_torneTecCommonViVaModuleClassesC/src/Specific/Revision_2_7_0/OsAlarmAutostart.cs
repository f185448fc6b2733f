using System;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [ContainerType(EnumContainerType.Group)]
  [Category("OsAlarmAutostart")]
  [Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
  [UUID("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
  [ShortName("OsAlarmAutostart")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
  [Browsable(false)]
  public class OsAlarmAutostart : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IOsAlarmAutostart, IModuleContainer
  {
    private Parameter<long> _OsAlarmAlarmTime;
    private Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumOsAlarmAutostartType> _OsAlarmAutostartType;
    private Parameter<long> _OsAlarmCycleTime;
    private Parameters<string> _OsAlarmAppModeRef;

    [ParameterType(EnumParameterType.Int64)]
    [PropertyType(EnumPropertyType.Global)]
    [MinValue("-9223372036854775808")]
    [MaxValue("9223372036854775807")]
    [Category("OsAlarmAutostart")]
    [Description("The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.")]
    [DefaultValue("0")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime")]
    [SymbolicNameValue(false)]
    public long OsAlarmAlarmTime
    {
      get => this._OsAlarmAlarmTime.GetValue();
      set => this._OsAlarmAlarmTime.SetValue(value);
    }

    [ParameterType(EnumParameterType.EnumParam)]
    [PropertyType(EnumPropertyType.Global)]
    [Category("OsAlarmAutostart")]
    [Description("This specifies the type of autostart for the alarm..")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType")]
    [SymbolicNameValue(false)]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumOsAlarmAutostartType OsAlarmAutostartType
    {
      get => this._OsAlarmAutostartType.GetValue();
      set => this._OsAlarmAutostartType.SetValue(value);
    }

    [ParameterType(EnumParameterType.Int64)]
    [PropertyType(EnumPropertyType.Global)]
    [MinValue("-9223372036854775808")]
    [MaxValue("9223372036854775807")]
    [Category("OsAlarmAutostart")]
    [Description("Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.")]
    [DefaultValue("0")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime")]
    [SymbolicNameValue(false)]
    public long OsAlarmCycleTime
    {
      get => this._OsAlarmCycleTime.GetValue();
      set => this._OsAlarmCycleTime.SetValue(value);
    }

    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [ParameterType(EnumParameterType.Reference)]
    [PropertyType(EnumPropertyType.Local)]
    [TypeConverter(typeof (ExpandableObjectConverter))]
    [DisplayName("OsAlarmAppModeRef [1...inf]")]
    [Category("OsAlarmAutostart")]
    [Description("Reference to the application modes for which the AUTOSTART shall be performed")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef")]
    public IParameters<string> OsAlarmAppModeRef => (IParameters<string>) this._OsAlarmAppModeRef;

    public OsAlarmAutostart() => this._init();

    public OsAlarmAutostart(IContainerHome parent, string name)
      : base(parent, name)
    {
      this._init();
    }

    private void _init()
    {
      this._OsAlarmAlarmTime = new Parameter<long>((IContainerHome) this, "OsAlarmAlarmTime");
      this._OsAlarmAlarmTime.SetValue(0L);
      this._OsAlarmAutostartType = new Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumOsAlarmAutostartType>((IContainerHome) this, "OsAlarmAutostartType");
      this._OsAlarmCycleTime = new Parameter<long>((IContainerHome) this, "OsAlarmCycleTime");
      this._OsAlarmCycleTime.SetValue(0L);
      this._OsAlarmAppModeRef = new Parameters<string>((IContainerHome) this, "OsAlarmAppModeRef", false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => OsAlarmAutostart.propertyInformation;

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[4]
    {
      new ContainerPropertyInformation("OsAlarmAlarmTime", EnumPropertyType.Global, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime"
      }),
      new ContainerPropertyInformation("OsAlarmAutostartType", EnumPropertyType.Global, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType"
      }),
      new ContainerPropertyInformation("OsAlarmCycleTime", EnumPropertyType.Global, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime"
      }),
      new ContainerPropertyInformation("OsAlarmAppModeRef", EnumPropertyType.Local, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef"
      })
    };

    void IModuleContainer.SetName(string name) => this.SetName(name);

    bool IModuleContainer.CheckSetName(string name) => this.CheckSetName(name);

    string IModuleContainer.DefinitionReference => this.DefinitionReference;

    string IModuleContainer.Description
    {
      get => this.Description;
      set => this.Description = value;
    }
  }
}
