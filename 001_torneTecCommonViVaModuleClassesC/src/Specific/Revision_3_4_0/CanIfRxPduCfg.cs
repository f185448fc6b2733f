using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// This container contains the configuration (parameters) of each receive CAN L-PDU.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfRxPduCfg")]
    [Description("This container contains the configuration (parameters) of each receive CAN L-PDU.")]
    [UUIDAttribute("DSECUC:2ff9494e-4d58-454a-8c5c-8acaa6b3777a")]
    [ShortNameAttribute("CanIfRxPduCfg")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.CONTAINER)]
    public class CanIfRxPduCfg : ContainerBase, ICanIfRxPduCfg
    {

        #region Parameters
        private Parameter<Nullable<Int64>> _CanIfRxPduCanId;
        private Parameter<Nullable<Int64>> _CanIfRxPduCanIdMask;
        private Parameter<EnumCanIfRxPduCanIdType> _CanIfRxPduCanIdType;
        private Parameter<Int64> _CanIfRxPduDataLength;
        private Parameter<Int64> _CanIfRxPduId;
        private Parameter<Boolean> _CanIfRxPduReadData;
        private Parameter<Boolean> _CanIfRxPduReadNotifyStatus;
        private Parameter<String> _CanIfTargetPduName;
        private Parameter<String> _CanIfRxPduUserRxIndicationName;
        private Parameter<Nullable<EnumCanIfRxPduUserRxIndicationUL>> _CanIfRxPduUserRxIndicationUL;
        private Parameter<String> _CanIfRxPduHrhIdRef;
        private Parameter<String> _CanIfRxPduRef;

        /// <summary>
        /// CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering. This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange parameter shall be used.
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering. This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange parameter shall be used.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("536870911")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.UINT32)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public Nullable<Int64> CanIfRxPduCanId
        {
            get
            {
                return _CanIfRxPduCanId.GetValue();
            }
            set
            {
                _CanIfRxPduCanId.SetValue(value);
            }
        }

        /// <summary>
        /// Identifier mask which denotes relevant bits in the CAN Identifier. This parameter defines a CAN Identifier range in an alternative way to CanIfRxPduCanIdRange. It identifies the bits of the configured CAN Identifier that must match the received CAN Identifier. Range: 11 bits for Standard CAN Identifier, 29 bits for Extended CAN Identifier.
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("Identifier mask which denotes relevant bits in the CAN Identifier. This parameter defines a CAN Identifier range in an alternative way to CanIfRxPduCanIdRange. It identifies the bits of the configured CAN Identifier that must match the received CAN Identifier. Range: 11 bits for Standard CAN Identifier, 29 bits for Extended CAN Identifier.")]
        [DefaultValue("536870911")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdMask")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("536870911")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.UINT32)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public Nullable<Int64> CanIfRxPduCanIdMask
        {
            get
            {
                return _CanIfRxPduCanIdMask.GetValue();
            }
            set
            {
                _CanIfRxPduCanIdMask.SetValue(value);
            }
        }

        /// <summary>
        /// CAN Identifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("CAN Identifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public EnumCanIfRxPduCanIdType CanIfRxPduCanIdType
        {
            get
            {
                return _CanIfRxPduCanIdType.GetValue();
            }
            set
            {
                _CanIfRxPduCanIdType.SetValue(value);
            }
        }

        /// <summary>
        /// Data length of the received CAN L-PDUs used by the CAN Interface.
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("Data length of the received CAN L-PDUs used by the CAN Interface.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduDataLength")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("64")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.UINT32)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public Int64 CanIfRxPduDataLength
        {
            get
            {
                return _CanIfRxPduDataLength.GetValue();
            }
            set
            {
                _CanIfRxPduDataLength.SetValue(value);
            }
        }

        /// <summary>
        /// ECU wide unique, symbolic handle for receive CAN L-SDU. It shall fulfill ANSI/AUTOSAR definitions for constant defines.
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("ECU wide unique, symbolic handle for receive CAN L-SDU. It shall fulfill ANSI/AUTOSAR definitions for constant defines.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.UINT32)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public Int64 CanIfRxPduId
        {
            get
            {
                return _CanIfRxPduId.GetValue();
            }
            set
            {
                _CanIfRxPduId.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables the Rx buffering for reading of received L-SDU data.
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("Enables and disables the Rx buffering for reading of received L-SDU data.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadData")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public Boolean CanIfRxPduReadData
        {
            get
            {
                return _CanIfRxPduReadData.GetValue();
            }
            set
            {
                _CanIfRxPduReadData.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables receive indication for each receive CAN L-SDU for reading its notification status.
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("Enables and disables receive indication for each receive CAN L-SDU for reading its notification status.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadNotifyStatus")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public Boolean CanIfRxPduReadNotifyStatus
        {
            get
            {
                return _CanIfRxPduReadNotifyStatus.GetValue();
            }
            set
            {
                _CanIfRxPduReadNotifyStatus.SetValue(value);
            }
        }

        /// <summary>
        /// Name of the target PDU in the upper layer.
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("Name of the target PDU in the upper layer.")]
        [DefaultValue("")]
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfTargetPduName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public String CanIfTargetPduName
        {
            get
            {
                return _CanIfTargetPduName.GetValue();
            }
            set
            {
                _CanIfTargetPduName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the name of the &lt;User_RxIndication&gt;.
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("This parameter defines the name of the <User_RxIndication>.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.LINKER_SYMBOL)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public String CanIfRxPduUserRxIndicationName
        {
            get
            {
                return _CanIfRxPduUserRxIndicationName.GetValue();
            }
            set
            {
                _CanIfRxPduUserRxIndicationName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the upper layer (UL) module to which the indication
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("This parameter defines the upper layer (UL) module to which the indication")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public Nullable<EnumCanIfRxPduUserRxIndicationUL> CanIfRxPduUserRxIndicationUL
        {
            get
            {
                return _CanIfRxPduUserRxIndicationUL.GetValue();
            }
            set
            {
                _CanIfRxPduUserRxIndicationUL.SetValue(value);
            }
        }

        /// <summary>
        /// The HRH to which Rx L-PDU belongs to, is referred through this parameter.
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("The HRH to which Rx L-PDU belongs to, is referred through this parameter.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduHrhIdRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.COMPLEX)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String CanIfRxPduHrhIdRef
        {
            get
            {
                return _CanIfRxPduHrhIdRef.GetValue();
            }
            set
            {
                _CanIfRxPduHrhIdRef.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.
        /// </summary>
        [Category("CanIfRxPduCfg")]
        [Description("Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.COMPLEX)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String CanIfRxPduRef
        {
            get
            {
                return _CanIfRxPduRef.GetValue();
            }
            set
            {
                _CanIfRxPduRef.SetValue(value);
            }
        }

        #endregion

        #region Containers
        private Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange> _CanIfRxPduCanIdRange;

        /// <summary>
        /// Optional container that allows to map a range of CAN Ids to one PduId.
        /// </summary>
        [Category("CanIfRxPduCanIdRange")]
        [Description("Optional container that allows to map a range of CAN Ids to one PduId.")]
        [UUIDAttribute("DSECUC:aaae87ce-0d47-47e3-909c-17f9f9345936")]
        [ShortNameAttribute("CanIfRxPduCanIdRange")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IContainers<ICanIfRxPduCanIdRange> CanIfRxPduCanIdRange
        {
            get { return _CanIfRxPduCanIdRange; }
        }
        #endregion

        // constructor
        public CanIfRxPduCfg()
        {
            _init();
        }
        public CanIfRxPduCfg(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _CanIfRxPduCanId = new Parameter<Nullable<Int64>>(this, @"CanIfRxPduCanId");
            _CanIfRxPduCanIdMask = new Parameter<Nullable<Int64>>(this, @"CanIfRxPduCanIdMask");
            _CanIfRxPduCanIdType = new Parameter<EnumCanIfRxPduCanIdType>(this, @"CanIfRxPduCanIdType");
            _CanIfRxPduDataLength = new Parameter<Int64>(this, @"CanIfRxPduDataLength");
            _CanIfRxPduId = new Parameter<Int64>(this, @"CanIfRxPduId");
            _CanIfRxPduReadData = new Parameter<Boolean>(this, @"CanIfRxPduReadData");
            _CanIfRxPduReadData.SetValue(false);
            _CanIfRxPduReadNotifyStatus = new Parameter<Boolean>(this, @"CanIfRxPduReadNotifyStatus");
            _CanIfRxPduReadNotifyStatus.SetValue(false);
            _CanIfTargetPduName = new Parameter<String>(this, @"CanIfTargetPduName");
            _CanIfRxPduUserRxIndicationName = new Parameter<String>(this, @"CanIfRxPduUserRxIndicationName");
            _CanIfRxPduUserRxIndicationUL = new Parameter<Nullable<EnumCanIfRxPduUserRxIndicationUL>>(this, @"CanIfRxPduUserRxIndicationUL");
            _CanIfRxPduHrhIdRef = new Parameter<String>(this, @"CanIfRxPduHrhIdRef");
            _CanIfRxPduRef = new Parameter<String>(this, @"CanIfRxPduRef");
            _CanIfRxPduCanIdRange = new Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation(@"CanIfRxPduCanId", EnumPropertyType.VARIABLE, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanId"}),
            new ContainerPropertyInformation(@"CanIfRxPduCanIdMask", EnumPropertyType.VARIABLE, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdMask"}),
            new ContainerPropertyInformation(@"CanIfRxPduCanIdType", EnumPropertyType.VARIABLE, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdType"}),
            new ContainerPropertyInformation(@"CanIfRxPduDataLength", EnumPropertyType.VARIABLE, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduDataLength"}),
            new ContainerPropertyInformation(@"CanIfRxPduId", EnumPropertyType.VARIABLE, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduId"}),
            new ContainerPropertyInformation(@"CanIfRxPduReadData", EnumPropertyType.VARIABLE, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadData"}),
            new ContainerPropertyInformation(@"CanIfRxPduReadNotifyStatus", EnumPropertyType.VARIABLE, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadNotifyStatus"}),
            new ContainerPropertyInformation(@"CanIfTargetPduName", EnumPropertyType.VARIABLE, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfTargetPduName"}),
            new ContainerPropertyInformation(@"CanIfRxPduUserRxIndicationName", EnumPropertyType.VARIABLE, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationName"}),
            new ContainerPropertyInformation(@"CanIfRxPduUserRxIndicationUL", EnumPropertyType.VARIABLE, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationUL"}),
            new ContainerPropertyInformation(@"CanIfRxPduHrhIdRef", EnumPropertyType.COMPLEX, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduHrhIdRef"}),
            new ContainerPropertyInformation(@"CanIfRxPduRef", EnumPropertyType.COMPLEX, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduRef"}),
            new ContainerPropertyInformation(@"CanIfRxPduCanIdRange", EnumPropertyType.CONTAINER, new[] {@"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange"}),
        };

        #region Interface explicit IModuleContainer
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
