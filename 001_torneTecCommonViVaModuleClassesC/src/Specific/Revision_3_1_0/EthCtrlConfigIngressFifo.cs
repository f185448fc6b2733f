namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System.CodeDom.Compiler;
    using System.CodeDom.Compiler;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel;
    using System.ComponentModel;
    using System.ComponentModel;
    using System.ComponentModel;
    
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthCtrlConfigIngressFifo")]
    [Description("Represents a Fifo at the ingress side.")]
    [UUIDAttribute("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
    [ShortNameAttribute("EthCtrlConfigIngressFifo")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Local)]
    public class EthCtrlConfigIngressFifo : ContainerBase, IEthCtrlConfigIngressFifo, IModuleContainer {
        
        private Parameter<long> _EthCtrlConfigIngressFifoBufLenByte;

        private Parameter<long> _EthCtrlConfigIngressFifoBufTotal;

        private Parameter<long> _EthCtrlConfigIngressFifoIdx;

        private Parameters<long> _EthCtrlConfigIngressFifoPriorityAssignment;

        public EthCtrlConfigIngressFifo() {
            this._init();
        }

        public EthCtrlConfigIngressFifo(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }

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
        [ParameterTypeAttribute(EnumParameterType.Normal)]
        [PropertyTypeAttribute(EnumPropertyType.__Unknown)]
        public long EthCtrlConfigIngressFifoBufLenByte {
            get {
                return this._EthCtrlConfigIngressFifoBufLenByte.GetValue();
            }
            set {
                this._EthCtrlConfigIngressFifoBufLenByte.SetValue(value);
            }
        }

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
        [ParameterTypeAttribute(EnumParameterType.Normal)]
        [PropertyTypeAttribute(EnumPropertyType.__Unknown)]
        public long EthCtrlConfigIngressFifoBufTotal {
            get {
                return this._EthCtrlConfigIngressFifoBufTotal.GetValue();
            }
            set {
                this._EthCtrlConfigIngressFifoBufTotal.SetValue(value);
            }
        }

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
        [ParameterTypeAttribute(EnumParameterType.Normal)]
        [PropertyTypeAttribute(EnumPropertyType.__Unknown)]
        public long EthCtrlConfigIngressFifoIdx {
            get {
                return this._EthCtrlConfigIngressFifoIdx.GetValue();
            }
            set {
                this._EthCtrlConfigIngressFifoIdx.SetValue(value);
            }
        }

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
        [ParameterTypeAttribute(EnumParameterType.Normal)]
        [PropertyTypeAttribute(EnumPropertyType.__Unknown)]
        public IParameters<long> EthCtrlConfigIngressFifoPriorityAssignment {
            get {
                return this._EthCtrlConfigIngressFifoPriorityAssignment;
            }
        }

        private void _init() {
            this._EthCtrlConfigIngressFifoBufLenByte = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufLenByte");
            this._EthCtrlConfigIngressFifoBufTotal = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufTotal");
            this._EthCtrlConfigIngressFifoIdx = new Parameter<long>(this, "EthCtrlConfigIngressFifoIdx");
            this._EthCtrlConfigIngressFifoPriorityAssignment = new Parameters<long>(this, "EthCtrlConfigIngressFifoPriorityAssignment", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufLenByte", EnumPropertyType.__Unknown, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte"}),
            new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufTotal", EnumPropertyType.__Unknown, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal"}),
            new ContainerPropertyInformation("EthCtrlConfigIngressFifoIdx", EnumPropertyType.__Unknown, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx"}),
            new ContainerPropertyInformation("EthCtrlConfigIngressFifoPriorityAssignment", EnumPropertyType.__Unknown, new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment"})};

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
            set {
                base.Description = value;
            }
        }
    }
}
