namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

  /// <summary>
  /// Represents a Shaper an the egress side. <para></para>
  /// Multiplicity: 0 .. *
  /// </summary> 
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("EthCtrlConfigShaper")]
  [Description("Represents a Shaper an the egress side.")]
  [UUIDAttribute("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
  [ShortNameAttribute("EthCtrlConfigShaper")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.DerivateContainer)]
  public class EthCtrlConfigShaper : ContainerBase, IEthCtrlConfigShaper
  {
    /// <summary>
    /// Definition: 0 .. 1 <para></para>
    /// min value: 0, max value: 18446744073709551615 <para></para>
    /// Defines the increase of credit in bits per second for the AVB shaper.
    /// </summary>
    [Category("EthCtrlConfigShaper")]
    [Description("Defines the increase of credit in bits per second for the AVB shaper.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope")]
    [MinValue("0")]
    [MaxValue("18446744073709551615")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.Parameter)]
    public Int64? EthCtrlConfigShaperIdleSlope
    {
      get
      {
        return (Int64?)_EthCtrlConfigShaperIdleSlope.GetValue();
      }
      set
      {
        _EthCtrlConfigShaperIdleSlope.SetValue(value);
      }
    }
    private Parameter<Int64?> _EthCtrlConfigShaperIdleSlope;


    /// <summary>
    /// Definition: 1 <para></para>
    /// Reference to the fifo which is the predecessor for this shaper.
    /// </summary>
    [Category("EthCtrlConfigShaper")]
    [Description("Reference to the fifo which is the predecessor for this shaper.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef")]
    [ParameterType(EnumParameterType.REFERENCE)]
    [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [PropertyType(EnumPropertyType.Reference)]
    public System.String EthCtrlConfigShaperPredecessorFifoRef
    {
      get
      {
        return (System.String)_EthCtrlConfigShaperPredecessorFifoRef.GetValue();
      }
      set
      {
        _EthCtrlConfigShaperPredecessorFifoRef.SetValue(value);
      }
    }
    private Parameter<System.String> _EthCtrlConfigShaperPredecessorFifoRef;


    public EthCtrlConfigShaper()
    {
      _init();
    }

    public EthCtrlConfigShaper(IContainerHome parent, string name) : base(parent, name)
    {
      _init();

    }

    private void _init()
    {
      _EthCtrlConfigShaperIdleSlope = new Parameter<Int64?>(this, "EthCtrlConfigShaperIdleSlope");

      _EthCtrlConfigShaperPredecessorFifoRef = new Parameter<System.String>(this, "EthCtrlConfigShaperPredecessorFifoRef");

    }

    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("EthCtrlConfigShaperIdleSlope", EnumPropertyType.Parameter, new string[]{
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope",
      }),
      new ContainerPropertyInformation("EthCtrlConfigShaperPredecessorFifoRef", EnumPropertyType.Reference, new string[]{
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef",
      }),
    };
    #region IModuleContainer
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
    #endregion
  }
}
