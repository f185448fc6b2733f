using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [ContainerType(EnumContainerType.Group)]
  [Category("OsAlarmSetEvent")]
  [Description("This container specifies the parameters to set an event")]
  [UUID("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
  [ShortName("OsAlarmSetEvent")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
  [Browsable(false)]
  public class OsAlarmSetEvent : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IOsAlarmSetEvent, IModuleContainer
  {
    private Parameter<string> _OsAlarmSetEventRef;
    private Parameter<string> _OsAlarmSetEventTaskRef;

    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [ParameterType(EnumParameterType.Reference)]
    [PropertyType(EnumPropertyType.Local)]
    [Category("OsAlarmSetEvent")]
    [Description("Reference to the event that will be set by that alarm action")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef")]
    public string OsAlarmSetEventRef
    {
      get => this._OsAlarmSetEventRef.GetValue();
      set => this._OsAlarmSetEventRef.SetValue(value);
    }

    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [ParameterType(EnumParameterType.Reference)]
    [PropertyType(EnumPropertyType.Local)]
    [Category("OsAlarmSetEvent")]
    [Description("Reference to the task that will be activated by that event")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef")]
    public string OsAlarmSetEventTaskRef
    {
      get => this._OsAlarmSetEventTaskRef.GetValue();
      set => this._OsAlarmSetEventTaskRef.SetValue(value);
    }

    public OsAlarmSetEvent() => this._init();

    public OsAlarmSetEvent(IContainerHome parent, string name)
      : base(parent, name)
    {
      this._init();
    }

    private void _init()
    {
      this._OsAlarmSetEventRef = new Parameter<string>((IContainerHome) this, "OsAlarmSetEventRef");
      this._OsAlarmSetEventTaskRef = new Parameter<string>((IContainerHome) this, "OsAlarmSetEventTaskRef");
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => OsAlarmSetEvent.propertyInformation;

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[2]
    {
      new ContainerPropertyInformation("OsAlarmSetEventRef", EnumPropertyType.Local, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef"
      }),
      new ContainerPropertyInformation("OsAlarmSetEventTaskRef", EnumPropertyType.Local, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef"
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
