namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using torneTec.CmnEcuConfigBaseServices;

  using System.Xml.Serialization;
  using System.CodeDom.Compiler;

  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

  /// <summary>This container contains parameters related to each HTH.</summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("CanIfHthCfg")]
  [Description("This container contains parameters related to each HTH.")]
  [UUID("DSECUC:a2eb2cba-a05d-4aeb-85ed-99737b793c72"), ShortName("CanIfHthCfg")]
  [LowerMultiplicity("0"), UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg"), Browsable(false)]
  [ContainerType(EnumContainerType.Container)]
  public class CanIfHthCfg : ContainerBase, ICanIfHthCfg
  {
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("CanIfHthCanCtrlIdRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthCanCtrlIdRef" }),
      new ContainerPropertyInformation("CanIfHthIdSymRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthIdSymRef" })
    };
    private Parameter<string> _CanIfHthCanCtrlIdRef;
    private Parameter<string> _CanIfHthIdSymRef;
    
    public CanIfHthCfg() { this._init(); }
    public CanIfHthCfg(IContainerHome parent, string name)
      : base(parent, name) { this._init(); }

    /// <summary>Reference to controller Id to which the HTH belongs to. A controller can contain one or more HTHs.</summary>
    [Category("CanIfHthCfg")]
    [Description("Reference to controller Id to which the HTH belongs to. A controller can contain one or more HTHs.")]
    [DefaultValue("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthCanCtrlIdRef"), DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg", "ECUC-PARAM-CONF-CONTAINER-DEF"), LowerMultiplicity("1"), Origin("AUTOSAR_ECUC"), UpperMultiplicity("1")]
    [ParameterType(EnumParameterType.Reference), PropertyType(EnumPropertyType.Reference)]
    public string CanIfHthCanCtrlIdRef { get { return this._CanIfHthCanCtrlIdRef.GetValue(); } set { this._CanIfHthCanCtrlIdRef.SetValue(value); } }

    /// <summary>The parameter refers to a particular HTH object in the CanDrv configuration (see CanHardwareObject ECUC_Can_00324).</summary>
    [Category("CanIfHthCfg")]
    [Description("The parameter refers to a particular HTH object in the CanDrv configuration (see CanHardwareObject ECUC_Can_00324).")]
    [DefaultValue("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthIdSymRef"), DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF"), LowerMultiplicity("1"), Origin("AUTOSAR_ECUC"), UpperMultiplicity("1")]
    [ParameterType(EnumParameterType.Symrefdef), PropertyType(EnumPropertyType.Reference)]
    public string CanIfHthIdSymRef { get { return this._CanIfHthIdSymRef.GetValue(); } set { this._CanIfHthIdSymRef.SetValue(value); } }

    private void _init()
    {
      this._CanIfHthCanCtrlIdRef = new Parameter<string>(this, "CanIfHthCanCtrlIdRef");
      this._CanIfHthIdSymRef = new Parameter<string>(this, "CanIfHthIdSymRef");
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

    void IModuleContainer.SetName(string name) { base.SetName(name); }
    bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
    string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
    string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
  }
}
