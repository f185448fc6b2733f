namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
  using global::torneTec.CmnEcuConfigBaseServices;
  using global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;

  /// <summary>Optional container that allows to map a range of CAN Ids to one PduId.</summary>
  [Description("Optional container that allows to map a range of CAN Ids to one PduId.")]
  [UUIDAttribute("DSECUC:1cd8429b-eead-4a85-a20d-514aae92cc1e")]
  [ShortNameAttribute("CanIfRxPduCanIdRange")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange")]
  [Category("CanIfRxPduCanIdRange")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Normal)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class CanIfRxPduCanIdRange : ContainerBase, ICanIfRxPduCanIdRange, IModuleContainer
  {
    #region '\n\t\t\t *\n\t\t\t * IModuleContainer\n\t\t\t *\n\t\t\t'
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
      get
      {
        return base.DefinitionReference;
      }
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

    #endregion IModuleContainer

    #region '\n\t\t\t *\n\t\t\t * Constructors\n\t\t\t *\n\t\t\t'
    public CanIfRxPduCanIdRange() : 
        base()
    {
      _init();
    }

    public CanIfRxPduCanIdRange(IContainerHome parent, string name) : 
        base(parent, name)
    {
      _init();
    }
    #endregion Constructors

    #region '\n\t\t\t *\n\t\t\t * Member Variables\n\t\t\t *\n\t\t\t'
    private Parameter<long> _CanIfRxPduCanIdRangeLowerCanId;

    private Parameter<long> _CanIfRxPduCanIdRangeUpperCanId;
    #endregion Member Variables

    #region '\n\t\t\t *\n\t\t\t * Parameters\n\t\t\t *\n\t\t\t'
    /// <summary>Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.</summary>
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId")]
    [Category("CanIfRxPduCanIdRange")]
    [Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
    [DefaultValue("0")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("536870911")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
    [PropertyTypeAttribute(EnumPropertyType.EDITABLE)]
    public long CanIfRxPduCanIdRangeLowerCanId
    {
      get
      {
        return _CanIfRxPduCanIdRangeLowerCanId.GetValue();
      }
      set
      {
        _CanIfRxPduCanIdRangeLowerCanId.SetValue(value);
      }
    }

    /// <summary>Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.</summary>
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId")]
    [Category("CanIfRxPduCanIdRange")]
    [Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
    [DefaultValue("0")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("536870911")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
    [PropertyTypeAttribute(EnumPropertyType.EDITABLE)]
    public long CanIfRxPduCanIdRangeUpperCanId
    {
      get
      {
        return _CanIfRxPduCanIdRangeUpperCanId.GetValue();
      }
      set
      {
        _CanIfRxPduCanIdRangeUpperCanId.SetValue(value);
      }
    }

    private void _init()
    {
      _CanIfRxPduCanIdRangeLowerCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeLowerCanId");
      this._CanIfRxPduCanIdRangeLowerCanId.SetValue(0);
      _CanIfRxPduCanIdRangeUpperCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeUpperCanId");
      this._CanIfRxPduCanIdRangeUpperCanId.SetValue(0);
    }
    #endregion Parameters


    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {new ContainerPropertyInformation("CanIfRxPduCanIdRangeLowerCanId", EnumPropertyType.EDITABLE, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId"}), new ContainerPropertyInformation("CanIfRxPduCanIdRangeUpperCanId", EnumPropertyType.EDITABLE, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId"})};
  }
}
