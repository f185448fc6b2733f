using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [ContainerType(EnumContainerType.Group)]
  [Category("OsAlarmCallback")]
  [Description("This container specifies the parameters to call a callback OS alarm action.")]
  [UUID("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
  [ShortName("OsAlarmCallback")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
  [Browsable(false)]
  public class OsAlarmCallback : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IOsAlarmCallback, IModuleContainer
  {
    private Parameter<string> _OsAlarmCallbackName;

    [ParameterType(EnumParameterType.StringParam)]
    [PropertyType(EnumPropertyType.Global)]
    [Category("OsAlarmCallback")]
    [Description("Name of the function that is called when this alarm callback is triggered.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName")]
    [SymbolicNameValue(false)]
    public string OsAlarmCallbackName
    {
      get => this._OsAlarmCallbackName.GetValue();
      set => this._OsAlarmCallbackName.SetValue(value);
    }

    public OsAlarmCallback() => this._init();

    public OsAlarmCallback(IContainerHome parent, string name)
      : base(parent, name)
    {
      this._init();
    }

    private void _init() => this._OsAlarmCallbackName = new Parameter<string>((IContainerHome) this, "OsAlarmCallbackName");

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => OsAlarmCallback.propertyInformation;

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[1]
    {
      new ContainerPropertyInformation("OsAlarmCallbackName", EnumPropertyType.Global, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName"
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
