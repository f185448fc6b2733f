using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("EthCtrlConfigIngressFifo")]
    [System.ComponentModel.Description("Represents a Fifo at the ingress side.")]
    [UUID("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
    [ShortName("EthCtrlConfigIngressFifo")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class EthCtrlConfigIngressFifo : torneTec.CmnEcuConfigBaseServices.ContainerBase, IEthCtrlConfigIngressFifo, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {

        public EthCtrlConfigIngressFifo() => _init();

        public EthCtrlConfigIngressFifo(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name) => _init();

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EthCtrlConfigIngressFifoBufLenByte;

        /// <summary>   
        /// Fifo buffer length in bytes.  
        /// </summary> 
        [System.ComponentModel.Category("EthCtrlConfigIngressFifo")]
        [System.ComponentModel.Description("Fifo buffer length in bytes.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EthCtrlConfigIngressFifoBufLenByte
        {
            get { return _EthCtrlConfigIngressFifoBufLenByte.GetValue(); }
            set { _EthCtrlConfigIngressFifoBufLenByte.SetValue(value); }
        }

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EthCtrlConfigIngressFifoBufTotal;

        /// <summary>   
        /// Fifo buffer count.  
        /// </summary> 
        [System.ComponentModel.Category("EthCtrlConfigIngressFifo")]
        [System.ComponentModel.Description("Fifo buffer count.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EthCtrlConfigIngressFifoBufTotal
        {
            get { return _EthCtrlConfigIngressFifoBufTotal.GetValue(); }
            set { _EthCtrlConfigIngressFifoBufTotal.SetValue(value); }
        }

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EthCtrlConfigIngressFifoIdx;

        /// <summary>   
        /// Ingress Fifo index.  
        /// </summary> 
        [System.ComponentModel.Category("EthCtrlConfigIngressFifo")]
        [System.ComponentModel.Description("Ingress Fifo index.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EthCtrlConfigIngressFifoIdx
        {
            get { return _EthCtrlConfigIngressFifoIdx.GetValue(); }
            set { _EthCtrlConfigIngressFifoIdx.SetValue(value); }
        }

        private torneTec.CmnEcuConfigBaseServices.Parameters<long> _EthCtrlConfigIngressFifoPriorityAssignment;

        /// <summary>   
        /// Message ingress prority assignment.  
        /// </summary> 
        [System.ComponentModel.Category("EthCtrlConfigIngressFifo")]
        [System.ComponentModel.Description("Message ingress prority assignment.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment")]
        [MinValue("0")]
        [MaxValue("7")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("EthCtrlConfigIngressFifoPriorityAssignment [0...inf]")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public torneTec.CmnEcuConfigBaseServices.IParameters<long> EthCtrlConfigIngressFifoPriorityAssignment { get { return _EthCtrlConfigIngressFifoPriorityAssignment; } }

        private void _init()
        {
            this._EthCtrlConfigIngressFifoBufLenByte = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EthCtrlConfigIngressFifoBufLenByte");
            this._EthCtrlConfigIngressFifoBufTotal = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EthCtrlConfigIngressFifoBufTotal");
            this._EthCtrlConfigIngressFifoIdx = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EthCtrlConfigIngressFifoIdx");
            this._EthCtrlConfigIngressFifoPriorityAssignment = new torneTec.CmnEcuConfigBaseServices.Parameters<long>(this, "EthCtrlConfigIngressFifoPriorityAssignment", false);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufLenByte", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte"}),
new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufTotal", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal"}),
new ContainerPropertyInformation("EthCtrlConfigIngressFifoIdx", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx"}),
new ContainerPropertyInformation("EthCtrlConfigIngressFifoPriorityAssignment", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment"})};
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer explicit interface implementation

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
