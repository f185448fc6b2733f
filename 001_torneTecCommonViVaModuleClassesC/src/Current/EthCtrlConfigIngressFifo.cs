using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  /// <summary>Represents a Fifo at the ingress side.</summary>
  [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
  [torneTec.CmnEcuConfigBaseServices.ShortName("EthCtrlConfigIngressFifo")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
  [Category("EthCtrlConfigIngressFifo")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
  [Description("Represents a Fifo at the ingress side.")]
  [Browsable(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.ConfigurationClass)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class EthCtrlConfigIngressFifo : ContainerBase, IEthCtrlConfigIngressFifo
  {
    /// <summary>Create a new instance.</summary>
    public EthCtrlConfigIngressFifo ()
      : base()
    {
        _init();
    }

    /// <summary>Create a new instance.</summary>
    /// <param name="parent">Set the parent.</param>
    /// <param name="name">Set the name of the container.</param>
    public EthCtrlConfigIngressFifo (IContainerHome parent, string name)
      : base(parent, name)
    {
        _init();
    }

    Parameter<long> _EthCtrlConfigIngressFifoBufLenByte;
    Parameter<long> _EthCtrlConfigIngressFifoBufTotal;
    Parameter<long> _EthCtrlConfigIngressFifoIdx;
    Parameters<long> _EthCtrlConfigIngressFifoPriorityAssignment;

    [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Integer)]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Statical)]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte")]
    [torneTec.CmnEcuConfigBaseServices.MinValue("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValue("65535")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
    [DefaultValue("")]
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Fifo buffer length in bytes.")]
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
    [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Integer)]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Statical)]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal")]
    [torneTec.CmnEcuConfigBaseServices.MinValue("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValue("65535")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
    [DefaultValue("")]
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Fifo buffer count.")]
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
    [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Integer)]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Statical)]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx")]
    [torneTec.CmnEcuConfigBaseServices.MinValue("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValue("255")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(true)]
    [DefaultValue("")]
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Ingress Fifo index.")]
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
    [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Integer)]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
    [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Statical)]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment")]
    [torneTec.CmnEcuConfigBaseServices.MinValue("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValue("7")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("EthCtrlConfigIngressFifoPriorityAssignment [0...inf]")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
    [DefaultValue("")]
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Message ingress prority assignment.")]
    public IParameters<long> EthCtrlConfigIngressFifoPriorityAssignment
    {
        get
        {
            return _EthCtrlConfigIngressFifoPriorityAssignment;
        }
    }

    void _init()
    {
      _EthCtrlConfigIngressFifoBufLenByte = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufLenByte");
      _EthCtrlConfigIngressFifoBufTotal = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufTotal");
      _EthCtrlConfigIngressFifoIdx = new Parameter<long>(this, "EthCtrlConfigIngressFifoIdx");
      _EthCtrlConfigIngressFifoPriorityAssignment = new Parameters<long>(this, "EthCtrlConfigIngressFifoPriorityAssignment", false);
    }

    public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
    {
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigIngressFifoBufLenByte", EnumPropertyType.Statical, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigIngressFifoBufTotal", EnumPropertyType.Statical, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigIngressFifoIdx", EnumPropertyType.Statical, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigIngressFifoPriorityAssignment", EnumPropertyType.Statical, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment"}),
    };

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

  }
}
