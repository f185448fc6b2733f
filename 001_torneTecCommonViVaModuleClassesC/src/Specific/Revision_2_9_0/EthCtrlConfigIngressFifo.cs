namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

  /// <summary>
  /// Represents a Fifo at the ingress side.
  /// </summary>
  [Category("EthCtrlConfigIngressFifo")]
  [Description("Represents a Fifo at the ingress side.")]
  [UUIDAttribute("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
  [ShortNameAttribute("EthCtrlConfigIngressFifo")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.ParamConfContainerDef)]
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class EthCtrlConfigIngressFifo : ContainerBase, IEthCtrlConfigIngressFifo
  {
    /// <summary>
    /// Fifo buffer length in bytes.
    /// </summary>
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Fifo buffer length in bytes.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("65535")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.INTEGER_PARAM_DEF)]
    [PropertyType(EnumPropertyType.DefinitionRef)]
    public long EthCtrlConfigIngressFifoBufLenByte
    {
      get
      {
        return _EthCtrlConfigIngressFifoBufLenByte.GetValue();
      }
      set
      {
        _EthCtrlConfigIngressFifoBufLenByte.SetValue(value);
      }
    }

    /// <summary>
    /// Fifo buffer count.
    /// </summary>
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Fifo buffer count.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("65535")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.INTEGER_PARAM_DEF)]
    [PropertyType(EnumPropertyType.DefinitionRef)]
    public long EthCtrlConfigIngressFifoBufTotal
    {
      get
      {
        return _EthCtrlConfigIngressFifoBufTotal.GetValue();
      }
      set
      {
        _EthCtrlConfigIngressFifoBufTotal.SetValue(value);
      }
    }

    /// <summary>
    /// Ingress Fifo index.
    /// </summary>
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Ingress Fifo index.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("255")]
    [SymbolicNameValueAttribute(true)]
    [ParameterType(EnumParameterType.INTEGER_PARAM_DEF)]
    [PropertyType(EnumPropertyType.DefinitionRef)]
    public long EthCtrlConfigIngressFifoIdx
    {
      get
      {
        return _EthCtrlConfigIngressFifoIdx.GetValue();
      }
      set
      {
        _EthCtrlConfigIngressFifoIdx.SetValue(value);
      }
    }

    /// <summary>
    /// Message ingress prority assignment.
    /// </summary>
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Message ingress prority assignment.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("7")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("EthCtrlConfigIngressFifoPriorityAssignment [0...inf]")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.INTEGER_PARAM_DEF)]
    [PropertyType(EnumPropertyType.DefinitionRef)]
    public IParameters<long> EthCtrlConfigIngressFifoPriorityAssignment
    {
      get
      {
        return _EthCtrlConfigIngressFifoPriorityAssignment;
      }
    }

    /// <summary>
    /// Contains the generated constructor.
    /// </summary>
    public EthCtrlConfigIngressFifo()
    {
      _init();
    }

    /// <summary>
    /// Contains the generated constructor with parent and name as argument.
    /// </summary>
    public EthCtrlConfigIngressFifo(IContainerHome parent, string name) : base (parent, name)
    {
      _init();
    }

    /// <summary>
    /// Contains the generated _init method.
    /// </summary>
    private void _init()
    {
      _EthCtrlConfigIngressFifoBufLenByte = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufLenByte");
      _EthCtrlConfigIngressFifoBufTotal = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufTotal");
      _EthCtrlConfigIngressFifoIdx = new Parameter<long>(this, "EthCtrlConfigIngressFifoIdx");
      _EthCtrlConfigIngressFifoPriorityAssignment = new Parameters<long>(this, "EthCtrlConfigIngressFifoPriorityAssignment", false);
    }

    /// <summary>
    /// Contains the generated _GetPropertyInformation method.
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    /// <summary>
    /// Contains the generated member for _GetPropertyInformation method.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufLenByte", EnumPropertyType.DefinitionRef, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte" }),
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufTotal", EnumPropertyType.DefinitionRef, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal" }),
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoIdx", EnumPropertyType.DefinitionRef, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx" }),
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoPriorityAssignment", EnumPropertyType.DefinitionRef, new[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment" })
    };

    #region explicit interface implementations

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

    #endregion explicit interface implementations

    #region member attributes

    /// <summary>
    /// Contains the generated member for EthCtrlConfigIngressFifoBufLenByte attribute.
    /// </summary>
    private Parameter<long> _EthCtrlConfigIngressFifoBufLenByte = null;

    /// <summary>
    /// Contains the generated member for EthCtrlConfigIngressFifoBufTotal attribute.
    /// </summary>
    private Parameter<long> _EthCtrlConfigIngressFifoBufTotal = null;

    /// <summary>
    /// Contains the generated member for EthCtrlConfigIngressFifoIdx attribute.
    /// </summary>
    private Parameter<long> _EthCtrlConfigIngressFifoIdx = null;

    /// <summary>
    /// Contains the generated member for EthCtrlConfigIngressFifoPriorityAssignment attribute.
    /// </summary>
    private Parameters<long> _EthCtrlConfigIngressFifoPriorityAssignment = null;

    #endregion member attributes
  }
}
