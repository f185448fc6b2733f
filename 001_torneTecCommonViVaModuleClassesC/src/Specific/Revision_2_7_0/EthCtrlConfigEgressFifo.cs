using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>Represents a Fifo at the egress side.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthCtrlConfigEgressFifo")]
    [Description("Represents a Fifo at the egress side.")]
    [UUIDAttribute("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
    [ShortNameAttribute("EthCtrlConfigEgressFifo")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParameterRefContainer)]
    public class EthCtrlConfigEgressFifo
        : ContainerBase
        , torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEthCtrlConfigEgressFifo
        , torneTec.CmnEcuConfigBaseServices.IModuleContainer
        , torneTec.CmnEcuConfigBaseServices.IContainerHome
        , torneTec.CmnEcuConfigBaseServices.IContainerSource
        , torneTec.CmnEcuConfigBaseServices.IModulePart
        , torneTec.CmnEcuConfigBaseServices.IApplyCancel
        , torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        /// <summary>Represents a Fifo at the egress side.</summary>
        public EthCtrlConfigEgressFifo()
        {
            _init();
        }

        /// <summary>Represents a Fifo at the egress side.</summary>
        public EthCtrlConfigEgressFifo(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _EthCtrlConfigEgressFifoBufLenByte = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "EthCtrlConfigEgressFifoBufLenByte");
            _EthCtrlConfigEgressFifoBufTotal = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "EthCtrlConfigEgressFifoBufTotal");
            _EthCtrlConfigEgressFifoIdx = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "EthCtrlConfigEgressFifoIdx");
            _EthCtrlConfigEgressFifoPriorityAssignment = new torneTec.CmnEcuConfigBaseServices.Parameters<System.Int64>(this, "EthCtrlConfigEgressFifoPriorityAssignment" , false);
        }

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _EthCtrlConfigEgressFifoBufLenByte;

        /// <summary>Fifo buffer length in bytes.</summary>
        [Category("EthCtrlConfigEgressFifo")]
        [Description("Fifo buffer length in bytes.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.IntegerParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]

        public System.Int64 EthCtrlConfigEgressFifoBufLenByte
        {
            get
            {
                return _EthCtrlConfigEgressFifoBufLenByte.GetValue();
            }
            set
            {
                _EthCtrlConfigEgressFifoBufLenByte.SetValue(value);
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _EthCtrlConfigEgressFifoBufTotal;

        /// <summary>Fifo buffer count.</summary>
        [Category("EthCtrlConfigEgressFifo")]
        [Description("Fifo buffer count.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.IntegerParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]

        public System.Int64 EthCtrlConfigEgressFifoBufTotal
        {
            get
            {
                return _EthCtrlConfigEgressFifoBufTotal.GetValue();
            }
            set
            {
                _EthCtrlConfigEgressFifoBufTotal.SetValue(value);
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _EthCtrlConfigEgressFifoIdx;

        /// <summary>Egress Fifo index.</summary>
        [Category("EthCtrlConfigEgressFifo")]
        [Description("Egress Fifo index.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.IntegerParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]

        public System.Int64 EthCtrlConfigEgressFifoIdx
        {
            get
            {
                return _EthCtrlConfigEgressFifoIdx.GetValue();
            }
            set
            {
                _EthCtrlConfigEgressFifoIdx.SetValue(value);
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Parameters<System.Int64> _EthCtrlConfigEgressFifoPriorityAssignment;

        /// <summary>Message egress prority assignment.</summary>
        [Category("EthCtrlConfigEgressFifo")]
        [Description("Message egress prority assignment.")]
        [DefaultValue("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("EthCtrlConfigEgressFifoPriorityAssignment [0...inf]")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("7")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.IntegerParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]

        public torneTec.CmnEcuConfigBaseServices.IParameters<System.Int64> EthCtrlConfigEgressFifoPriorityAssignment
        {
            get
            {
                return _EthCtrlConfigEgressFifoPriorityAssignment;
            }
        }

        private static ContainerPropertyInformation[] propertyInformation = { 
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufLenByte", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte" }),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufTotal", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal" }),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoIdx", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx" }),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoPriorityAssignment", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment" })
        }; // propertyInformation


        /// <summary>Return container property information.</summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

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

    } // class EthCtrlConfigEgressFifo
    
} // namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
