namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgressFifo")]
    [System.ComponentModel.DescriptionAttribute("Represents a Fifo at the egress side.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigEgressFifo")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Module)]
    public class EthCtrlConfigEgressFifo : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigEgressFifo
    {
        private Parameter<System.Int64> _EthCtrlConfigEgressFifoBufLenByte;
        private Parameter<System.Int64> _EthCtrlConfigEgressFifoBufTotal;
        private Parameter<System.Int64> _EthCtrlConfigEgressFifoIdx;
        private Parameters<System.Int64> _EthCtrlConfigEgressFifoPriorityAssignment;

        public EthCtrlConfigEgressFifo()
        {
            _init();
        }

        public EthCtrlConfigEgressFifo(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : 
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgressFifo")]
        [System.ComponentModel.DescriptionAttribute("Fifo buffer length in bytes.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Numeric)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Fixed)]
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
        
        [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgressFifo")]
        [System.ComponentModel.DescriptionAttribute("Fifo buffer count.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Numeric)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Fixed)]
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
        
        [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgressFifo")]
        [System.ComponentModel.DescriptionAttribute("Egress Fifo index.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Numeric)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Fixed)]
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
        
        [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgressFifo")]
        [System.ComponentModel.DescriptionAttribute("Message egress prority assignment.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("7")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayNameAttribute("EthCtrlConfigEgressFifoPriorityAssignment [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Numeric)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Fixed)]
        public IParameters<System.Int64> EthCtrlConfigEgressFifoPriorityAssignment
        {
            get
            {
                return _EthCtrlConfigEgressFifoPriorityAssignment;
            }
        }

        private void _init()
        {
            _EthCtrlConfigEgressFifoBufLenByte = new Parameter<System.Int64>(this, "EthCtrlConfigEgressFifoBufLenByte");
            _EthCtrlConfigEgressFifoBufTotal = new Parameter<System.Int64>(this, "EthCtrlConfigEgressFifoBufTotal");
            _EthCtrlConfigEgressFifoIdx = new Parameter<System.Int64>(this, "EthCtrlConfigEgressFifoIdx");
            _EthCtrlConfigEgressFifoPriorityAssignment = new Parameters<System.Int64>(this, "EthCtrlConfigEgressFifoPriorityAssignment", false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigEgressFifoBufLenByte", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte" })
                    , new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigEgressFifoBufTotal", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal" })
                    , new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigEgressFifoIdx", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx" })
                    , new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigEgressFifoPriorityAssignment", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment" })
                };
        
        void IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }

        System.String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        System.String IModuleContainer.Description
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
