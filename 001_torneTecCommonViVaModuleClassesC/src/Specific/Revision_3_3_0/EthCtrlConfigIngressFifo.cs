namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 
{
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

   /// <summary>
/// Represents a Fifo at the ingress side.
/// </summary>
[UUIDAttribute("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
[ShortNameAttribute("EthCtrlConfigIngressFifo")]
[LowerMultiplicityAttribute("0")]
[UpperMultiplicityAttribute("")]
[ContainerType(EnumContainerType.Normal)]
[Browsable(false)]
[Category("EthCtrlConfigIngressFifo")]
[Description("Represents a Fifo at the ingress side.")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
public class EthCtrlConfigIngressFifo : ContainerBase, IEthCtrlConfigIngressFifo {       
  private Parameter<long> _EthCtrlConfigIngressFifoBufLenByte;       
  private Parameter<long> _EthCtrlConfigIngressFifoBufTotal;       
  private Parameter<long> _EthCtrlConfigIngressFifoIdx;       
  private Parameters<long> _EthCtrlConfigIngressFifoPriorityAssignment;              
  public EthCtrlConfigIngressFifo() {
     _init();
  }                 
  public EthCtrlConfigIngressFifo(IContainerHome parent, string name)         : base(parent, name) {
     _init();
  }

    /// <summary>
/// Fifo buffer length in bytes.
/// </summary>
[OriginAttribute("AUTOSAR_ECUC")]
[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte")]
[SymbolicNameValueAttribute(false)]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("1")]
[MinValueAttribute("0")]
[MaxValueAttribute("65535")]
[ParameterType(EnumParameterType.Integer)]
[PropertyType(EnumPropertyType.RunTime)]
[Category("EthCtrlConfigIngressFifo")]
[Description("Fifo buffer length in bytes.")]
[System.ComponentModel.DefaultValueAttribute("")]
public   long EthCtrlConfigIngressFifoBufLenByte { 
        get {
            return _EthCtrlConfigIngressFifoBufLenByte.GetValue();
        }
         set {
            _EthCtrlConfigIngressFifoBufLenByte.SetValue(value); 
        }     
  }                           
    /// <summary>
/// Fifo buffer count.
/// </summary>
[OriginAttribute("AUTOSAR_ECUC")]
[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal")]
[SymbolicNameValueAttribute(false)]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("1")]
[MinValueAttribute("0")]
[MaxValueAttribute("65535")]
[ParameterType(EnumParameterType.Integer)]
[PropertyType(EnumPropertyType.RunTime)]
[Category("EthCtrlConfigIngressFifo")]
[Description("Fifo buffer count.")]
[System.ComponentModel.DefaultValueAttribute("")]
public   long EthCtrlConfigIngressFifoBufTotal { 
        get {
            return _EthCtrlConfigIngressFifoBufTotal.GetValue();
        }
         set {
            _EthCtrlConfigIngressFifoBufTotal.SetValue(value); 
        }     
  }                           
    /// <summary>
/// Ingress Fifo index.
/// </summary>
[OriginAttribute("AUTOSAR_ECUC")]
[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx")]
[SymbolicNameValueAttribute(true)]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("1")]
[MinValueAttribute("0")]
[MaxValueAttribute("255")]
[ParameterType(EnumParameterType.Integer)]
[PropertyType(EnumPropertyType.RunTime)]
[Category("EthCtrlConfigIngressFifo")]
[Description("Ingress Fifo index.")]
[System.ComponentModel.DefaultValueAttribute("")]
public   long EthCtrlConfigIngressFifoIdx { 
        get {
            return _EthCtrlConfigIngressFifoIdx.GetValue();
        }
         set {
            _EthCtrlConfigIngressFifoIdx.SetValue(value); 
        }     
  }                           
    /// <summary>
/// Message ingress prority assignment.
/// </summary>
[OriginAttribute("AUTOSAR_ECUC")]
[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment")]
[SymbolicNameValueAttribute(false)]
[LowerMultiplicityAttribute("0")]
[UpperMultiplicityAttribute("")]
[MinValueAttribute("0")]
[MaxValueAttribute("7")]
[ParameterType(EnumParameterType.Integer)]
[PropertyType(EnumPropertyType.RunTime)]
[Category("EthCtrlConfigIngressFifo")]
[Description("Message ingress prority assignment.")]
[DisplayName("EthCtrlConfigIngressFifoPriorityAssignment [0...inf]")]
[TypeConverter(typeof(ExpandableObjectConverter))]
[System.ComponentModel.DefaultValueAttribute("")]
public   IParameters<long> EthCtrlConfigIngressFifoPriorityAssignment { 
        get {
            return _EthCtrlConfigIngressFifoPriorityAssignment;
        }  
  }                           
  
   private void _init() {
      _EthCtrlConfigIngressFifoBufLenByte = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufLenByte");            
      _EthCtrlConfigIngressFifoBufTotal = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufTotal");            
      _EthCtrlConfigIngressFifoIdx = new Parameter<long>(this, "EthCtrlConfigIngressFifoIdx");            
      _EthCtrlConfigIngressFifoPriorityAssignment = new Parameters<long>(this, "EthCtrlConfigIngressFifoPriorityAssignment", false);            
   }
   

   public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
      return propertyInformation;
   }

   private static ContainerPropertyInformation[] propertyInformation = {
     new ContainerPropertyInformation ("EthCtrlConfigIngressFifoBufLenByte", EnumPropertyType.RunTime, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte" }),
     new ContainerPropertyInformation ("EthCtrlConfigIngressFifoBufTotal", EnumPropertyType.RunTime, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal" }),
     new ContainerPropertyInformation ("EthCtrlConfigIngressFifoIdx", EnumPropertyType.RunTime, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx" }),
     new ContainerPropertyInformation ("EthCtrlConfigIngressFifoPriorityAssignment", EnumPropertyType.RunTime, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment" }), 
   };
   #region explicit module interface

   void IModuleContainer.SetName(string name) {
      base.SetName(name);
   }      

   bool IModuleContainer.CheckSetName(string name) {
      return base.CheckSetName(name);
   }

   string IModuleContainer.DefinitionReference {
      get {
         return base.DefinitionReference;
      }     
   }

   string IModuleContainer.Description {
      get {
         return base.Description;
      }     
      set  {
         base.Description = value;
      }
   }
   #endregion
}
}
