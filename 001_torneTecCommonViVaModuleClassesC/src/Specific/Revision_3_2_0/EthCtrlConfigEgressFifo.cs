namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    #region class EthCtrlConfigEgressFifo
    /// <apiexclude/>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
    [System.ComponentModel.Description("Represents a Fifo at the egress side.")]
    [UUIDAttribute("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
    [ShortNameAttribute("EthCtrlConfigEgressFifo")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class EthCtrlConfigEgressFifo : ContainerBase, IEthCtrlConfigEgressFifo
    {
        private Parameter<long> _EthCtrlConfigEgressFifoBufLenByte;

        private Parameter<long> _EthCtrlConfigEgressFifoBufTotal;

        private Parameter<long> _EthCtrlConfigEgressFifoIdx;

        private Parameters<long> _EthCtrlConfigEgressFifoPriorityAssignment;

        #region constructor EthCtrlConfigEgressFifo
        /// <apiexclude/>
        public EthCtrlConfigEgressFifo()
        {
            _init();
        }
        #endregion

        #region constructor EthCtrlConfigEgressFifo
        /// <apiexclude/>
        public EthCtrlConfigEgressFifo(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        #endregion

        /// <apiexclude/>
        #region EthCtrlConfigEgressFifoBufLenByte
        [System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
        [System.ComponentModel.Description("Fifo buffer length in bytes.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Editable)]
        public long EthCtrlConfigEgressFifoBufLenByte
        {
            get { return _EthCtrlConfigEgressFifoBufLenByte.GetValue(); }
            set { _EthCtrlConfigEgressFifoBufLenByte.SetValue(value); }
        }
        #endregion

        /// <apiexclude/>
        #region EthCtrlConfigEgressFifoBufTotal
        [System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
        [System.ComponentModel.Description("Fifo buffer count.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Editable)]
        public long EthCtrlConfigEgressFifoBufTotal
        {
            get { return _EthCtrlConfigEgressFifoBufTotal.GetValue(); }
            set { _EthCtrlConfigEgressFifoBufTotal.SetValue(value); }
        }
        #endregion

        /// <apiexclude/>
        #region EthCtrlConfigEgressFifoIdx
        [System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
        [System.ComponentModel.Description("Egress Fifo index.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Editable)]
        public long EthCtrlConfigEgressFifoIdx
        {
            get { return _EthCtrlConfigEgressFifoIdx.GetValue(); }
            set { _EthCtrlConfigEgressFifoIdx.SetValue(value); }
        }
        #endregion

        /// <apiexclude/>
        #region EthCtrlConfigEgressFifoPriorityAssignment
        [System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
        [System.ComponentModel.Description("Message egress prority assignment.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("7")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("EthCtrlConfigEgressFifoPriorityAssignment [0...inf]")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Editable)]
        public IParameters<long> EthCtrlConfigEgressFifoPriorityAssignment
        {
            get { return _EthCtrlConfigEgressFifoPriorityAssignment; }
        }
        #endregion

        #region _init
        private void _init()
        {
            _EthCtrlConfigEgressFifoBufLenByte = new Parameter<long>(this, "EthCtrlConfigEgressFifoBufLenByte");
            _EthCtrlConfigEgressFifoBufTotal = new Parameter<long>(this, "EthCtrlConfigEgressFifoBufTotal");
            _EthCtrlConfigEgressFifoIdx = new Parameter<long>(this, "EthCtrlConfigEgressFifoIdx");

            _EthCtrlConfigEgressFifoPriorityAssignment = new Parameters<long>(this, "EthCtrlConfigEgressFifoPriorityAssignment", false);
        }
        #endregion

        #region GetPropertyInformation
        /// <apiexclude />
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufLenByte", EnumPropertyType.Editable,
                    new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte"}
                ),
                new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufTotal", EnumPropertyType.Editable,
                    new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal"}
                ),
                new ContainerPropertyInformation("EthCtrlConfigEgressFifoIdx", EnumPropertyType.Editable,
                    new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx"}
                ),
                new ContainerPropertyInformation("EthCtrlConfigEgressFifoPriorityAssignment", EnumPropertyType.Editable,
                    new string[] {
                        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment"}
                ),
            };
        /// <apiexclude />
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <apiexclude />
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <apiexclude />
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        /// <apiexclude />
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
    }
    #endregion
}
