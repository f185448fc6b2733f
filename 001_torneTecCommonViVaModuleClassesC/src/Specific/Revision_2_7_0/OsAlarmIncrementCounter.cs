using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [ContainerType(EnumContainerType.Group)]
  [Category("OsAlarmIncrementCounter")]
  [Description("This container specifies the parameters to increment a counter.")]
  [UUID("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
  [ShortName("OsAlarmIncrementCounter")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
  [Browsable(false)]
  public class OsAlarmIncrementCounter : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IOsAlarmIncrementCounter, IModuleContainer
  {
    private Parameter<string> _OsAlarmIncrementCounterRef;

    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [ParameterType(EnumParameterType.Reference)]
    [PropertyType(EnumPropertyType.Local)]
    [Category("OsAlarmIncrementCounter")]
    [Description("Reference to the counter that will be incremented by that alarm action")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef")]
    public string OsAlarmIncrementCounterRef
    {
      get => this._OsAlarmIncrementCounterRef.GetValue();
      set => this._OsAlarmIncrementCounterRef.SetValue(value);
    }

    public OsAlarmIncrementCounter() => this._init();

    public OsAlarmIncrementCounter(IContainerHome parent, string name)
      : base(parent, name)
    {
      this._init();
    }

    private void _init() => this._OsAlarmIncrementCounterRef = new Parameter<string>((IContainerHome) this, "OsAlarmIncrementCounterRef");

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => OsAlarmIncrementCounter.propertyInformation;

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[1]
    {
      new ContainerPropertyInformation("OsAlarmIncrementCounterRef", EnumPropertyType.Local, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef"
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
