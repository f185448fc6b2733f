using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// This element represents the FIFO queue at the Ingress side.
    /// </summary>
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Represents a Fifo at the ingress side.")]        
    [UUID("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
    [ShortName("EthCtrlConfigIngressFifo")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.NormalContainer)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    public class EthCtrlConfigIngressFifo : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEthCtrlConfigIngressFifo, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        public EthCtrlConfigIngressFifo() 
        {
            _init();
        }
        public EthCtrlConfigIngressFifo(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Fifo buffer length in Bytes. Number of bytes for the buffer dedicated for an ingress Fifo queue. This value needs to be equal to or greater than the maximal size of EthernetFrame that is supposed to be stored in the Fifo (usually the frame length).
        /// </summary>
        [Category("EthCtrlConfigIngressFifo")]
        [Description("Fifo buffer length in bytes.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.constant)]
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
        /// Fifo buffer count. Number of buffers dedicated for the ingress Fifo queue.
        /// </summary>
        [Category("EthCtrlConfigIngressFifo")]
        [Description("Fifo buffer count.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.constant)]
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
        /// Ingress Fifo index. Fifo queue indentifier within one controller.
        /// </summary>
        [Category("EthCtrlConfigIngressFifo")]
        [Description("Ingress Fifo index.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.constant)]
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
        /// Message ingress prority assignment. References the prority value to be used for prioritizing messages via this queue. With multiple instances of this parameter, a set of Ethernet priorities can be assigned to this queue. Note: Each assigned priority maps to the same EthIf prKey, which is assigned to this queue. Consequently, also EthIfPortPrioMapping needs to accept these priority values.
        /// </summary>
        [Category("EthCtrlConfigIngressFifo")]
        [Description("Message ingress prority assignment.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment")]
        [MinValue("0")]
        [MaxValue("7")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("EthCtrlConfigIngressFifoPriorityAssignment [0...inf]")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.constant)]
        public IParameters<long> EthCtrlConfigIngressFifoPriorityAssignment
        {
            get
            {
                return _EthCtrlConfigIngressFifoPriorityAssignment;
            }
        }
        private void _init()
        {
            _EthCtrlConfigIngressFifoBufLenByte = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufLenByte");
            _EthCtrlConfigIngressFifoBufTotal = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufTotal");
            _EthCtrlConfigIngressFifoIdx = new Parameter<long>(this, "EthCtrlConfigIngressFifoIdx");
            _EthCtrlConfigIngressFifoPriorityAssignment = new Parameters<long>(this, "EthCtrlConfigIngressFifoPriorityAssignment", false);
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private Parameter<long> _EthCtrlConfigIngressFifoBufLenByte;
        private Parameter<long> _EthCtrlConfigIngressFifoBufTotal;
        private Parameter<long> _EthCtrlConfigIngressFifoIdx;
        private Parameters<long> _EthCtrlConfigIngressFifoPriorityAssignment;
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufLenByte", EnumPropertyType.constant, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte" }), new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufTotal", EnumPropertyType.constant, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal" }), new ContainerPropertyInformation("EthCtrlConfigIngressFifoIdx", EnumPropertyType.constant, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx" }), new ContainerPropertyInformation("EthCtrlConfigIngressFifoPriorityAssignment", EnumPropertyType.constant, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment" }) };
        #region IModuleContainer メンバー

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
