namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using torneTec.CmnEcuConfigBaseServices;

  using System.Xml.Serialization;
  using System.CodeDom.Compiler;

  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

  /// <summary>Defines the parameters required for configurating multiple CANID ranges for a given same HRH.</summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("CanIfHrhRangeCfg")]
  [Description("Defines the parameters required for configurating multiple CANID ranges for a given same HRH.")]
  [UUID("DSECUC:94a6109b-db38-48ed-829e-ecd58854cd66"), ShortName("CanIfHrhRangeCfg")]
  [LowerMultiplicity("0"), UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg"), Browsable(false)]
  [ContainerType(EnumContainerType.Container)]
  public class CanIfHrhRangeCfg : ContainerBase, ICanIfHrhRangeCfg
  {
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("CanIfHrhRangeBaseId", EnumPropertyType.AsConfigured, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeBaseId" }),
      new ContainerPropertyInformation("CanIfHrhRangeMask", EnumPropertyType.AsConfigured, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeMask" }),
      new ContainerPropertyInformation("CanIfHrhRangeRxPduLowerCanId", EnumPropertyType.AsConfigured, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduLowerCanId" }),
      new ContainerPropertyInformation("CanIfHrhRangeRxPduRangeCanIdType", EnumPropertyType.AsConfigured, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduRangeCanIdType" }),
      new ContainerPropertyInformation("CanIfHrhRangeRxPduUpperCanId", EnumPropertyType.AsConfigured, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduUpperCanId" })
    };
    private Parameter<long?> _CanIfHrhRangeBaseId;
    private Parameter<long?> _CanIfHrhRangeMask;
    private Parameter<long?> _CanIfHrhRangeRxPduLowerCanId;
    private Parameter<EnumCanIfHrhRangeRxPduRangeCanIdType> _CanIfHrhRangeRxPduRangeCanIdType;
    private Parameter<long?> _CanIfHrhRangeRxPduUpperCanId;
    
    public CanIfHrhRangeCfg() { this._init(); }
    public CanIfHrhRangeCfg(IContainerHome parent, string name)
      : base(parent, name) { this._init(); }

    /// <summary>CAN Identifier used as base value in combination with CanIfHrhRangeMask for a masked ID range in which all CAN Ids shall pass the software filtering. The size of this parameter is limited by CanIfHrhRangeRxPduRangeCanIdType.</summary>
    [Category("CanIfHrhRangeCfg")]
    [Description("CAN Identifier used as base value in combination with CanIfHrhRangeMask for a masked ID range in which all CAN Ids shall pass the software filtering. The size of this parameter is limited by CanIfHrhRangeRxPduRangeCanIdType.")]
    [DefaultValue("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeBaseId"), LowerMultiplicity("0"), MaxValue("536870911"), MinValue("0"), Origin("AUTOSAR_ECUC")]
    [ParameterType(EnumParameterType.Intdef), PropertyType(EnumPropertyType.AsConfigured), SymbolicNameValue(false), UpperMultiplicity("1")]
    public long? CanIfHrhRangeBaseId { get { return this._CanIfHrhRangeBaseId.GetValue(); } set { this._CanIfHrhRangeBaseId.SetValue(value); } }

    /// <summary>Used as mask value in combination with CanIfHrhRangeBaseId for a masked ID range in which all CAN Ids shall pass the software filtering. The size of this parameter is limited by CanIfHrhRangeRxPduRangeCanIdType.</summary>
    [Category("CanIfHrhRangeCfg")]
    [Description("Used as mask value in combination with CanIfHrhRangeBaseId for a masked ID range in which all CAN Ids shall pass the software filtering. The size of this parameter is limited by CanIfHrhRangeRxPduRangeCanIdType.")]
    [DefaultValue("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeMask"), LowerMultiplicity("0"), MaxValue("536870911"), MinValue("0"), Origin("AUTOSAR_ECUC")]
    [ParameterType(EnumParameterType.Intdef), PropertyType(EnumPropertyType.AsConfigured), SymbolicNameValue(false), UpperMultiplicity("1")]
    public long? CanIfHrhRangeMask { get { return this._CanIfHrhRangeMask.GetValue(); } set { this._CanIfHrhRangeMask.SetValue(value); } }

    /// <summary>Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.</summary>
    [Category("CanIfHrhRangeCfg")]
    [Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.")]
    [DefaultValue("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduLowerCanId"), LowerMultiplicity("0"), MaxValue("536870911"), MinValue("0"), Origin("AUTOSAR_ECUC")]
    [ParameterType(EnumParameterType.Intdef), PropertyType(EnumPropertyType.AsConfigured), SymbolicNameValue(false), UpperMultiplicity("1")]
    public long? CanIfHrhRangeRxPduLowerCanId { get { return this._CanIfHrhRangeRxPduLowerCanId.GetValue(); } set { this._CanIfHrhRangeRxPduLowerCanId.SetValue(value); } }

    /// <summary>Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids or extended CAN Ids.</summary>
    [Category("CanIfHrhRangeCfg")]
    [Description("Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids or extended CAN Ids.")]
    [DefaultValue("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduRangeCanIdType"), LowerMultiplicity("1"), Origin("AUTOSAR_ECUC"), UpperMultiplicity("1")]
    [ParameterType(EnumParameterType.Enumdef), PropertyType(EnumPropertyType.AsConfigured), SymbolicNameValue(false)]
    public EnumCanIfHrhRangeRxPduRangeCanIdType CanIfHrhRangeRxPduRangeCanIdType { get { return this._CanIfHrhRangeRxPduRangeCanIdType.GetValue(); } set { this._CanIfHrhRangeRxPduRangeCanIdType.SetValue(value); } }

    /// <summary>Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.</summary>
    [Category("CanIfHrhRangeCfg")]
    [Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.")]
    [DefaultValue("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduUpperCanId"), LowerMultiplicity("0"), MaxValue("536870911"), MinValue("0"), Origin("AUTOSAR_ECUC")]
    [ParameterType(EnumParameterType.Intdef), PropertyType(EnumPropertyType.AsConfigured), SymbolicNameValue(false), UpperMultiplicity("1")]
    public long? CanIfHrhRangeRxPduUpperCanId { get { return this._CanIfHrhRangeRxPduUpperCanId.GetValue(); } set { this._CanIfHrhRangeRxPduUpperCanId.SetValue(value); } }

    private void _init()
    {
      this._CanIfHrhRangeBaseId = new Parameter<long?>(this, "CanIfHrhRangeBaseId");
      this._CanIfHrhRangeMask = new Parameter<long?>(this, "CanIfHrhRangeMask");
      this._CanIfHrhRangeRxPduLowerCanId = new Parameter<long?>(this, "CanIfHrhRangeRxPduLowerCanId");
      this._CanIfHrhRangeRxPduRangeCanIdType = new Parameter<EnumCanIfHrhRangeRxPduRangeCanIdType>(this, "CanIfHrhRangeRxPduRangeCanIdType");
      this._CanIfHrhRangeRxPduUpperCanId = new Parameter<long?>(this, "CanIfHrhRangeRxPduUpperCanId");
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

    void IModuleContainer.SetName(string name) { base.SetName(name); }
    bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
    string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
    string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
  }
}
