using System;
using System.Linq;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig")]
    [UUIDAttribute("DSECUC:c87319f9-2248-4633-b0d1-fec4935a59c6")]
    [ShortName("CanIfTxPduConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [Category("CanIfTxPduConfig")]
    [Description("This container contains the configuration (parameters) of each transmit CAN L-PDU.\r\n\r\n                                The SHORT-NAME ofCanIfTxPduConfigcontainer represents the symolic name of Transmit L-PDU.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.NORMAL)]
    public class CanIfTxPduConfig : ContainerBase, ICanIfTxPduConfig
    {
        private Parameter<long>              _CanIfCanTxPduId;
        private Parameter<long>              _CanIfCanTxPduIdCanId;
        private Parameter<long>              _CanIfCanTxPduIdDlc;
        private Parameter<EnumCanIfCanTxPduType>              _CanIfCanTxPduType;
        private Parameter<bool>              _CanIfReadTxPduNotifyStatus;
        private Parameter<string>              _CanIfTargetPduName;
        private Parameter<EnumCanIfTxPduIdCanIdType>              _CanIfTxPduIdCanIdType;
        private Parameter<bool?>              _CanIfTxPduPnFilterPdu;
        private Parameter<EnumCanIfTxUserType>              _CanIfTxUserType;
        private Parameter<string>              _CanIfUserTxConfirmation;
        private Parameters<string>              _CanIfCanTxPduHthRef;
        private Parameter<string>              _PduIdRef;
        public CanIfTxPduConfig()
        {
            _init();
        }
        public CanIfTxPduConfig(IContainerHome parent, string name): base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// ECU wide unique, symbolic handle for transmit CAN L-PDU. The CanIfCanTxPduId is configurable at pre-compile and post-built time.
        /// 
        ///                                         Range: 0..max. number of CantTxPduIds
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("ECU wide unique, symbolic handle for transmit CAN L-PDU. The CanIfCanTxPduId is configurable at pre-compile and post-built time.\r\n\r\n                                        Range: 0..max. number of CantTxPduIds")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduId")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.VALUE)]
        public long CanIfCanTxPduId
        {
            get {
                return _CanIfCanTxPduId.GetValue();
            }
            set {
                _CanIfCanTxPduId.SetValue(value);
            }
        }
        /// <summary>
        /// CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission. 
        /// 
        ///                                         Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission. \r\n                                        Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdCanId")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.VALUE)]
        public long CanIfCanTxPduIdCanId
        {
            get {
                return _CanIfCanTxPduIdCanId.GetValue();
            }
            set {
                _CanIfCanTxPduIdCanId.SetValue(value);
            }
        }
        /// <summary>
        /// Data length code (in bytes) of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.
        /// 
        ///                                         The data area size of a CAN L-Pdu can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("Data length code (in bytes) of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.\r\n\r\n                                        The data area size of a CAN L-Pdu can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdDlc")]
        [MinValue("0")]
        [MaxValue("64")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.VALUE)]
        public long CanIfCanTxPduIdDlc
        {
            get {
                return _CanIfCanTxPduIdDlc.GetValue();
            }
            set {
                _CanIfCanTxPduIdDlc.SetValue(value);
            }
        }
        /// <summary>
        /// Defines the type of each transmit CAN L-PDU.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("Defines the type of each transmit CAN L-PDU.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATIONOFSTRING)]
        [PropertyType(EnumPropertyType.VALUE)]
        public EnumCanIfCanTxPduType CanIfCanTxPduType
        {
            get {
                return _CanIfCanTxPduType.GetValue();
            }
            set {
                _CanIfCanTxPduType.SetValue(value);
            }
        }
        /// <summary>
        /// Enables and disables transmit confirmation for each transmit CAN L-PDU for reading its notification status. 
        /// 
        ///                                         True: Enabled
        ///                                         False: Disabled
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("Enables and disables transmit confirmation for each transmit CAN L-PDU for reading its notification status. \r\n\r\n                                        True: Enabled\r\n                                        False: Disabled")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfReadTxPduNotifyStatus")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.VALUE)]
        public bool CanIfReadTxPduNotifyStatus
        {
            get {
                return _CanIfReadTxPduNotifyStatus.GetValue();
            }
            set {
                _CanIfReadTxPduNotifyStatus.SetValue(value);
            }
        }
        /// <summary>
        /// Name of the target PDU in the upper layer.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("Name of the target PDU in the upper layer.")]
        [DefaultValue("")]
        [Origin("TORNETEC_SIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTargetPduName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ASCIISTRING)]
        [PropertyType(EnumPropertyType.VALUE)]
        public string CanIfTargetPduName
        {
            get {
                return _CanIfTargetPduName.GetValue();
            }
            set {
                _CanIfTargetPduName.SetValue(value);
            }
        }
        /// <summary>
        /// CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduIdCanIdType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATIONOFSTRING)]
        [PropertyType(EnumPropertyType.VALUE)]
        public EnumCanIfTxPduIdCanIdType CanIfTxPduIdCanIdType
        {
            get {
                return _CanIfTxPduIdCanIdType.GetValue();
            }
            set {
                _CanIfTxPduIdCanIdType.SetValue(value);
            }
        }
        /// <summary>
        /// If CanIfPublicPnFilterSupport is enabled, by this parameter PDUs could be configured which will pass the CanIfPnFilter.
        ///                                           If there is no CanIfTxPduPnFilterPdu configured per controller, the corresponding controller applies no CanIfPnFilter.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("If CanIfPublicPnFilterSupport is enabled, by this parameter PDUs could be configured which will pass the CanIfPnFilter.\r\n                                          If there is no CanIfTxPduPnFilterPdu configured per controller, the corresponding controller applies no CanIfPnFilter.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduPnFilterPdu")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.VALUE)]
        public bool? CanIfTxPduPnFilterPdu
        {
            get {
                return _CanIfTxPduPnFilterPdu.GetValue();
            }
            set {
                _CanIfTxPduPnFilterPdu.SetValue(value);
            }
        }
        /// <summary>
        /// This parameter defines the type of the transmit confirmation call-out called to the corresponding upper layer the used TargetTxPduId belongs to.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("This parameter defines the type of the transmit confirmation call-out called to the corresponding upper layer the used TargetTxPduId belongs to.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxUserType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATIONOFSTRING)]
        [PropertyType(EnumPropertyType.VALUE)]
        public EnumCanIfTxUserType CanIfTxUserType
        {
            get {
                return _CanIfTxUserType.GetValue();
            }
            set {
                _CanIfTxUserType.SetValue(value);
            }
        }
        /// <summary>
        /// Name of target confirmation services to target upper layers (PduR, CanNm, CanTp, Complex Device Driver).
        /// 
        ///                                         If parameter is not configured then no call-out function is provided by the upper layer for this Tx L-PDU.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("Name of target confirmation services to target upper layers (PduR, CanNm, CanTp, Complex Device Driver).\r\n\r\n                                        If parameter is not configured then no call-out function is provided by the upper layer for this Tx L-PDU.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfUserTxConfirmation")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTIONNAME)]
        [PropertyType(EnumPropertyType.VALUE)]
        public string CanIfUserTxConfirmation
        {
            get {
                return _CanIfUserTxConfirmation.GetValue();
            }
            set {
                _CanIfUserTxConfirmation.SetValue(value);
            }
        }
        /// <summary>
        /// Handle, that defines the hardware object or the pool of hardware objects configured for transmission.
        /// 
        ///                                         The parameter refers HTH Id, to which the L-PDU belongs to.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("Handle, that defines the hardware object or the pool of hardware objects configured for transmission.\r\n                                        The parameter refers HTH Id, to which the L-PDU belongs to.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduHthRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("CanIfCanTxPduHthRef [0...inf]")]
        [ParameterType(EnumParameterType.LISTOFREFERENCES)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> CanIfCanTxPduHthRef
        {
            get {
                return _CanIfCanTxPduHthRef;
            }
        }
        /// <summary>
        /// Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM-Stack.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [Description("Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM-Stack.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/PduIdRef")]
        [ParameterType(EnumParameterType.LISTOFREFERENCES)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PduIdRef
        {
            get {
                return _PduIdRef.GetValue();
            }
            set {
                _PduIdRef.SetValue(value);
            }
        }
        private void _init()
        {
            _CanIfCanTxPduId = new Parameter<long>(this, "CanIfCanTxPduId");
            _CanIfCanTxPduId.SetValue(0);
            _CanIfCanTxPduIdCanId = new Parameter<long>(this, "CanIfCanTxPduIdCanId");
            _CanIfCanTxPduIdCanId.SetValue(0);
            _CanIfCanTxPduIdDlc = new Parameter<long>(this, "CanIfCanTxPduIdDlc");
            _CanIfCanTxPduIdDlc.SetValue(0);
            _CanIfCanTxPduType = new Parameter<EnumCanIfCanTxPduType>(this, "CanIfCanTxPduType");
            _CanIfReadTxPduNotifyStatus = new Parameter<bool>(this, "CanIfReadTxPduNotifyStatus");
            _CanIfReadTxPduNotifyStatus.SetValue(false);
            _CanIfTargetPduName = new Parameter<string>(this, "CanIfTargetPduName");
            _CanIfTxPduIdCanIdType = new Parameter<EnumCanIfTxPduIdCanIdType>(this, "CanIfTxPduIdCanIdType");
            _CanIfTxPduPnFilterPdu = new Parameter<bool?>(this, "CanIfTxPduPnFilterPdu");
            _CanIfTxUserType = new Parameter<EnumCanIfTxUserType>(this, "CanIfTxUserType");
            _CanIfUserTxConfirmation = new Parameter<string>(this, "CanIfUserTxConfirmation");
            _CanIfCanTxPduHthRef = new Parameters<string>(this, "CanIfCanTxPduHthRef", false);
            _PduIdRef = new Parameter<string>(this, "PduIdRef");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {new ContainerPropertyInformation("CanIfCanTxPduId", EnumPropertyType.VALUE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduId"}), new ContainerPropertyInformation("CanIfCanTxPduIdCanId", EnumPropertyType.VALUE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdCanId"}), new ContainerPropertyInformation("CanIfCanTxPduIdDlc", EnumPropertyType.VALUE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdDlc"}), new ContainerPropertyInformation("CanIfCanTxPduType", EnumPropertyType.VALUE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduType"}), new ContainerPropertyInformation("CanIfReadTxPduNotifyStatus", EnumPropertyType.VALUE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfReadTxPduNotifyStatus"}), new ContainerPropertyInformation("CanIfTargetPduName", EnumPropertyType.VALUE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTargetPduName"}), new ContainerPropertyInformation("CanIfTxPduIdCanIdType", EnumPropertyType.VALUE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduIdCanIdType"}), new ContainerPropertyInformation("CanIfTxPduPnFilterPdu", EnumPropertyType.VALUE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduPnFilterPdu"}), new ContainerPropertyInformation("CanIfTxUserType", EnumPropertyType.VALUE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxUserType"}), new ContainerPropertyInformation("CanIfUserTxConfirmation", EnumPropertyType.VALUE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfUserTxConfirmation"}), new ContainerPropertyInformation("CanIfCanTxPduHthRef", EnumPropertyType.REFERENCE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduHthRef"}), new ContainerPropertyInformation("PduIdRef", EnumPropertyType.REFERENCE, new string[]{@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/PduIdRef"})};
        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get {
                return DefinitionReference;
            }
        }
        string IModuleContainer.Description
        {
            get {
                return Description;
            }
            set {
                Description = value;
            }
        }
    }
}
