using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  /// <summary>
  /// Optional container that allows to map a range of CAN Ids to one PduId.
  /// </summary>
  [GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
  [CategoryAttribute(@"CanIfRxPduCanIdRange")]
  [DescriptionAttribute(@"Optional container that allows to map a range of CAN Ids to one PduId.")]
  [UUIDAttribute(@"DSECUC:1cd8429b-eead-4a85-a20d-514aae92cc1e")]
  [ShortNameAttribute(@"CanIfRxPduCanIdRange")]
  [LowerMultiplicityAttribute(@"0")]
  [UpperMultiplicityAttribute(@"1")]
  [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange")]
  [BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.SubContainer)]
  public class CanIfRxPduCanIdRange : ContainerBase, ICanIfRxPduCanIdRange
  {
    private Parameter<Int64> _CanIfRxPduCanIdRangeLowerCanId;
    private Parameter<Int64> _CanIfRxPduCanIdRangeUpperCanId;

    public CanIfRxPduCanIdRange():
      base()
    {
      _init();
    }

    public CanIfRxPduCanIdRange(IContainerHome parent, string name):
      base(parent, name)
    {
      _init();
    }

    [CategoryAttribute(@"CanIfRxPduCanIdRange")]
    [DescriptionAttribute(@"Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
    [DefaultValueAttribute(@"0")]
    [OriginAttribute(@"AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId")]
    [MinValueAttribute(@"0")]
    [MaxValueAttribute(@"536870911")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Element)]
    public Int64 CanIfRxPduCanIdRangeLowerCanId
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

    [CategoryAttribute(@"CanIfRxPduCanIdRange")]
    [DescriptionAttribute(@"Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
    [DefaultValueAttribute(@"0")]
    [OriginAttribute(@"AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId")]
    [MinValueAttribute(@"0")]
    [MaxValueAttribute(@"536870911")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Element)]
    public Int64 CanIfRxPduCanIdRangeUpperCanId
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
      _CanIfRxPduCanIdRangeLowerCanId = new Parameter<Int64>(this, @"CanIfRxPduCanIdRangeLowerCanId");
      _CanIfRxPduCanIdRangeLowerCanId.SetValue(0);
      _CanIfRxPduCanIdRangeUpperCanId = new Parameter<Int64>(this, @"CanIfRxPduCanIdRangeUpperCanId");
      _CanIfRxPduCanIdRangeUpperCanId.SetValue(0);
    }

    private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation(@"CanIfRxPduCanIdRangeLowerCanId", EnumPropertyType.Element, new List<String>
      {
        @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId"
      }),
      new ContainerPropertyInformation(@"CanIfRxPduCanIdRangeUpperCanId", EnumPropertyType.Element, new List<String>
      {
        @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId"
      })
    };

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    void IModuleContainer.SetName(System.String name)
    {
      base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(System.String name)
    {
      return base.CheckSetName(name);
    }

    String IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    String IModuleContainer.Description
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
  }
}
