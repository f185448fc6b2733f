using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Represents a Fifo at the egress side.<br/>
    /// <br/>Settings:<ul>
    /// <li>Lower Multiplicity = 0</li><li>Upper Multiplicity = </li><li>Definition Reference =
    /// "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo"</li><li>Type
    /// = "CONTAINER-DEF"</li><li>UUID = "DSECUC:56017d76-3873-4191-aaf1-968b91812b55"</li></ul>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthCtrlConfigEgressFifo")]
    [Description("Represents a Fifo at the egress side.")]
    [UUID("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
    [ShortName("EthCtrlConfigEgressFifo")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
    [Browsable(false)] // in cascade must not be visible
    [ContainerType(EnumContainerType.CONTAINER_DEF)]
    public class EthCtrlConfigEgressFifo : ContainerBase, IEthCtrlConfigEgressFifo
    {
        #region Fields
        Parameter<long> _EthCtrlConfigEgressFifoBufLenByte;

        Parameter<long> _EthCtrlConfigEgressFifoBufTotal;

        Parameter<long> _EthCtrlConfigEgressFifoIdx;

        Parameters<long> _EthCtrlConfigEgressFifoPriorityAssignment;

        #endregion

        #region Constructor

        public EthCtrlConfigEgressFifo()
        {
            _init();
        }

        public EthCtrlConfigEgressFifo(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Fifo buffer length in bytes.<br/>
        /// <br/>Settings:<ul>
        /// <li>Default Value = ""</li><li>Origin = "AUTOSAR_ECUC"</li><li>Lower Multiplicity =
        /// 1</li><li>Upper Multiplicity = 1</li><li>Definition Reference =
        /// "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte"</li><li>Type
        /// = "PARAM-CONF-CONTAINER-DEF"</li><li>UUID = ""</li><li>Min Value =
        /// "0"</li><li>Max Value = "65535"</li><li>Min Value Valid =
        /// "true"</li><li>Max Value Valid = "true"</li><li>Implementation = ""</li><li>Revision =
        /// ""</li><li>Life Cycle State = ""</li><li>Value Type =
        /// "INTEGER"</li></ul>
        /// </summary>
        [Category("EthCtrlConfigEgressFifo")]
        [Description("Fifo buffer length in bytes.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public long EthCtrlConfigEgressFifoBufLenByte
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
        /// <summary>
        /// Fifo buffer count.<br/>
        /// <br/>Settings:<ul>
        /// <li>Default Value = ""</li><li>Origin = "AUTOSAR_ECUC"</li><li>Lower Multiplicity =
        /// 1</li><li>Upper Multiplicity = 1</li><li>Definition Reference =
        /// "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal"</li><li>Type
        /// = "PARAM-CONF-CONTAINER-DEF"</li><li>UUID = ""</li><li>Min Value =
        /// "0"</li><li>Max Value = "65535"</li><li>Min Value Valid =
        /// "true"</li><li>Max Value Valid = "true"</li><li>Implementation = ""</li><li>Revision =
        /// ""</li><li>Life Cycle State = ""</li><li>Value Type =
        /// "INTEGER"</li></ul>
        /// </summary>
        [Category("EthCtrlConfigEgressFifo")]
        [Description("Fifo buffer count.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public long EthCtrlConfigEgressFifoBufTotal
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
        /// <summary>
        /// Egress Fifo index.<br/>
        /// <br/>Settings:<ul>
        /// <li>Default Value = ""</li><li>Origin = "AUTOSAR_ECUC"</li><li>Lower Multiplicity =
        /// 1</li><li>Upper Multiplicity = 1</li><li>Definition Reference =
        /// "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx"</li><li>Type
        /// = "PARAM-CONF-CONTAINER-DEF"</li><li>UUID = ""</li><li>Min Value =
        /// "0"</li><li>Max Value = "255"</li><li>Min Value Valid =
        /// "true"</li><li>Max Value Valid = "true"</li><li>Implementation = ""</li><li>Revision =
        /// ""</li><li>Life Cycle State = ""</li><li>Value Type =
        /// "INTEGER"</li></ul>
        /// </summary>
        [Category("EthCtrlConfigEgressFifo")]
        [Description("Egress Fifo index.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public long EthCtrlConfigEgressFifoIdx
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
        /// <summary>
        /// Message egress prority assignment.<br/>
        /// <br/>Settings:<ul>
        /// <li>Default Value = ""</li><li>Origin = "AUTOSAR_ECUC"</li><li>Lower Multiplicity = 0</li><li>Upper
        /// Multiplicity = </li><li>Definition Reference =
        /// "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment"</li><li>Type
        /// = "PARAM-CONF-CONTAINER-DEF"</li><li>UUID = ""</li><li>Min Value =
        /// "0"</li><li>Max Value = "7"</li><li>Min Value Valid = "true"</li><li>Max Value Valid =
        /// "true"</li><li>Implementation = ""</li><li>Revision = ""</li><li>Life Cycle State =
        /// ""</li><li>Value Type = "INTEGER"</li></ul>
        /// </summary>
        [Category("EthCtrlConfigEgressFifo")]
        [Description("Message egress prority assignment.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment")]
        [MinValue("0")]
        [MaxValue("7")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("EthCtrlConfigEgressFifoPriorityAssignment [0...inf]")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public IParameters<long> EthCtrlConfigEgressFifoPriorityAssignment
        {
            get
            {
                return _EthCtrlConfigEgressFifoPriorityAssignment;
            }
        }

        #endregion

        #region Methods

        void _init()
        {
            _EthCtrlConfigEgressFifoBufLenByte = new Parameter<long>(this, "EthCtrlConfigEgressFifoBufLenByte");
            _EthCtrlConfigEgressFifoBufTotal = new Parameter<long>(this, "EthCtrlConfigEgressFifoBufTotal");
            _EthCtrlConfigEgressFifoIdx = new Parameter<long>(this, "EthCtrlConfigEgressFifoIdx");
            _EthCtrlConfigEgressFifoPriorityAssignment = new Parameters<long>(this, "EthCtrlConfigEgressFifoPriorityAssignment", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
          new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufLenByte", EnumPropertyType.SingleParameter, ((IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte"}))),
          new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufTotal", EnumPropertyType.SingleParameter, ((IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal"}))),
          new ContainerPropertyInformation("EthCtrlConfigEgressFifoIdx", EnumPropertyType.SingleParameter, ((IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx"}))),
          new ContainerPropertyInformation("EthCtrlConfigEgressFifoPriorityAssignment", EnumPropertyType.SingleParameter, ((IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment"})))
        };

        // methods from the IModuleContainer and needed to make it visible for the user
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
        #endregion
    }
}
