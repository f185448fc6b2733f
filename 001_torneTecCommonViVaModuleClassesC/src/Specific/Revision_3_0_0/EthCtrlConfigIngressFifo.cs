using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
  /// <summary>
  /// Represents a Fifo at the ingress side.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("EthCtrlConfigIngressFifo"), Description("Represents a Fifo at the ingress side."), Browsable(false)]
  [UUID("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
  [ShortName("EthCtrlConfigIngressFifo")]
  [UpperMultiplicity("")]
  [LowerMultiplicity("0")]
  [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
  [ContainerType(EnumContainerType.ContainerType_Node)]

  public class EthCtrlConfigIngressFifo : ContainerBase, IEthCtrlConfigIngressFifo
  {
    #region members

    private Parameter<Int64> _EthCtrlConfigIngressFifoBufLenByte;
    private Parameter<Int64> _EthCtrlConfigIngressFifoBufTotal;
    private Parameter<Int64> _EthCtrlConfigIngressFifoIdx;
    private Parameters<Int64> _EthCtrlConfigIngressFifoPriorityAssignment;


    #endregion
    #region constructors

    public EthCtrlConfigIngressFifo()
    {
      _init();
    }

    public EthCtrlConfigIngressFifo(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }

    #endregion
    #region public

    /// <summary>
    /// Fifo buffer length in bytes.
    /// </summary>
    /// <value>_EthCtrlConfigIngressFifoBufLenByte</value>
    [Category("EthCtrlConfigIngressFifo"), Description("Fifo buffer length in bytes."), DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte")]
    [MinValue("0")]
    [MaxValue("65535")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.INTEGER_LABEL)]
    [PropertyType(EnumPropertyType.Property_Standard)]
    public Int64 EthCtrlConfigIngressFifoBufLenByte
    {
      get { return _EthCtrlConfigIngressFifoBufLenByte.GetValue(); }
      set { _EthCtrlConfigIngressFifoBufLenByte.SetValue(value); }
    }


    /// <summary>
    /// Fifo buffer count.
    /// </summary>
    /// <value>_EthCtrlConfigIngressFifoBufTotal</value>
    [Category("EthCtrlConfigIngressFifo"), Description("Fifo buffer count."), DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal")]
    [MinValue("0")]
    [MaxValue("65535")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.INTEGER_LABEL)]
    [PropertyType(EnumPropertyType.Property_Standard)]
    public Int64 EthCtrlConfigIngressFifoBufTotal
    {
      get { return _EthCtrlConfigIngressFifoBufTotal.GetValue(); }
      set { _EthCtrlConfigIngressFifoBufTotal.SetValue(value); }
    }


    /// <summary>
    /// Ingress Fifo index.
    /// </summary>
    /// <value>_EthCtrlConfigIngressFifoIdx</value>
    [Category("EthCtrlConfigIngressFifo"), Description("Ingress Fifo index."), DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValue(true)]
    [ParameterType(EnumParameterType.INTEGER_LABEL)]
    [PropertyType(EnumPropertyType.Property_Standard)]
    public Int64 EthCtrlConfigIngressFifoIdx
    {
      get { return _EthCtrlConfigIngressFifoIdx.GetValue(); }
      set { _EthCtrlConfigIngressFifoIdx.SetValue(value); }
    }


    /// <summary>
    /// Message ingress prority assignment.
    /// </summary>
    /// <value>_EthCtrlConfigIngressFifoPriorityAssignment</value>
    [Category("EthCtrlConfigIngressFifo"), Description("Message ingress prority assignment."), DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment")]
    [MinValue("0")]
    [MaxValue("7")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("EthCtrlConfigIngressFifoPriorityAssignment [0...inf]")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.INTEGER_LABEL)]
    [PropertyType(EnumPropertyType.Property_Standard)]
    public IParameters<Int64> EthCtrlConfigIngressFifoPriorityAssignment
    {
      get { return _EthCtrlConfigIngressFifoPriorityAssignment; }
    }



    #endregion
    #region private
    private void _init()
    {
      _EthCtrlConfigIngressFifoBufLenByte = new Parameter<Int64>(this,"EthCtrlConfigIngressFifoBufLenByte");
      _EthCtrlConfigIngressFifoBufTotal = new Parameter<Int64>(this,"EthCtrlConfigIngressFifoBufTotal");
      _EthCtrlConfigIngressFifoIdx = new Parameter<Int64>(this,"EthCtrlConfigIngressFifoIdx");
      _EthCtrlConfigIngressFifoPriorityAssignment = new Parameters<Int64>(this, "EthCtrlConfigIngressFifoPriorityAssignment", false);
    }
    #endregion
    #region interface IContainerSource

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {   
      new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufLenByte", EnumPropertyType.Property_Standard, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte"}),
      new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufTotal", EnumPropertyType.Property_Standard, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal"}),
      new ContainerPropertyInformation("EthCtrlConfigIngressFifoIdx", EnumPropertyType.Property_Standard, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx"}),
      new ContainerPropertyInformation("EthCtrlConfigIngressFifoPriorityAssignment", EnumPropertyType.Property_Standard, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment"}),
    };
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {return propertyInformation;}

    #endregion
    #region interface IModuleContainer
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
      get { return base.DefinitionReference; }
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
