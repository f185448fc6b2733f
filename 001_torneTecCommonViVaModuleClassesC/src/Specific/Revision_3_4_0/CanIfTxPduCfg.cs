using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [Category("CanIfTxPduCfg")]
    [Description("This container contains the configuration (parameters) of a transmit CAN L-PDU. It has to be configured as often as a transmit CAN L-PDU is needed.")]
    [UUID("DSECUC:ec02cf23-8731-4057-90c1-2510b4af4ea1")]
    [ShortName("CanIfTxPduCfg")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanIfTxPduCfg : ContainerBase, ICanIfTxPduCfg
    {
        /// <summary>
        /// Creates a new instance of type 'CanIfTxPduCfg'.
        /// </summary>
        public CanIfTxPduCfg()
        {
            _init();
        }
        
        /// <summary>
        /// Creates a new instance of type 'CanIfTxPduCfg'.
        /// </summary>
        /// <param name="parent">The parent object for the new container.</param>
        /// <param name="name">The name of the new container.</param>
        public CanIfTxPduCfg(IContainerHome parent, string name):base(parent, name)
        {
            _init();
        }

        private Parameter<long?> _CanIfTxPduCanId;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduCanId'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanId")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.ATTR)]
        public long? CanIfTxPduCanId
        {
            get { return _CanIfTxPduCanId.GetValue(); }
            set { _CanIfTxPduCanId.SetValue(value); }
        }

        private Parameter<long?> _CanIfTxPduCanIdMask;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduCanIdMask'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("Identifier mask which denotes relevant bits in the CAN Identifier. This parameter may be used to keep parts of the CAN Identifier of dynamic transmit L-PDUs static. Range: 11 bits for Standard CAN Identifier, 29 bits for Extended CAN Identifier.")]
        [DefaultValue("536870911")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanIdMask")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.ATTR)]
        public long? CanIfTxPduCanIdMask
        {
            get { return _CanIfTxPduCanIdMask.GetValue(); }
            set { _CanIfTxPduCanIdMask.SetValue(value); }
        }

        private Parameter<EnumCanIfTxPduCanIdType> _CanIfTxPduCanIdType;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduCanIdType'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("Type of CAN Identifier of the transmit CAN L-PDU used by the CAN Driver module for CAN L-PDU transmission.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanIdType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.ATTR)]
        public EnumCanIfTxPduCanIdType CanIfTxPduCanIdType
        {
            get { return _CanIfTxPduCanIdType.GetValue(); }
            set { _CanIfTxPduCanIdType.SetValue(value); }
        }

        private Parameter<long> _CanIfTxPduId;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduId'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("ECU wide unique, symbolic handle for transmit CAN L-SDU.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduId")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.ATTR)]
        public long CanIfTxPduId
        {
            get { return _CanIfTxPduId.GetValue(); }
            set { _CanIfTxPduId.SetValue(value); }
        }

        private Parameter<bool?> _CanIfTxPduPnFilterPdu;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduPnFilterPdu'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("If CanIfPublicPnFilterSupport is enabled, by this parameter PDUs could be configured which will pass the CanIfPnFilter.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduPnFilterPdu")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ATTR)]
        public bool? CanIfTxPduPnFilterPdu
        {
            get { return _CanIfTxPduPnFilterPdu.GetValue(); }
            set { _CanIfTxPduPnFilterPdu.SetValue(value); }
        }

        private Parameter<bool> _CanIfTxPduReadNotifyStatus;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduReadNotifyStatus'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("Enables and disables transmit confirmation for each transmit CAN L-SDU for reading its notification status.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduReadNotifyStatus")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ATTR)]
        public bool CanIfTxPduReadNotifyStatus
        {
            get { return _CanIfTxPduReadNotifyStatus.GetValue(); }
            set { _CanIfTxPduReadNotifyStatus.SetValue(value); }
        }

        private Parameter<string> _CanIfTargetPduName;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTargetPduName'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("Name of the target PDU in the upper layer.")]
        [DefaultValue("")]
        [Origin("TORNETEC_SIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTargetPduName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ATTR)]
        public string CanIfTargetPduName
        {
            get { return _CanIfTargetPduName.GetValue(); }
            set { _CanIfTargetPduName.SetValue(value); }
        }

        private Parameter<bool?> _CanIfTxPduTriggerTransmit;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduTriggerTransmit'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("Determines if or if not CanIf shall use the trigger transmit API for this PDU.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduTriggerTransmit")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ATTR)]
        public bool? CanIfTxPduTriggerTransmit
        {
            get { return _CanIfTxPduTriggerTransmit.GetValue(); }
            set { _CanIfTxPduTriggerTransmit.SetValue(value); }
        }

        private Parameter<EnumCanIfTxPduType> _CanIfTxPduType;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduType'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("Defines the type of each transmit CAN L-PDU.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.ATTR)]
        public EnumCanIfTxPduType CanIfTxPduType
        {
            get { return _CanIfTxPduType.GetValue(); }
            set { _CanIfTxPduType.SetValue(value); }
        }

        private Parameter<string> _CanIfTxPduUserTriggerTransmitName;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduUserTriggerTransmitName'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("This parameter defines the name of the <User_TriggerTransmit>. This parameter depends on the parameter CanIfTxPduUserTxConfirmationUL. If CanIfTxPduUserTxConfirmationUL equals CAN_TP, CAN_NM, PDUR, XCP, CAN_TSYN, J1939NM or J1939TP, the name of the <User_TriggerTransmit> is fixed. If CanIfTxPduUserTxConfirmationUL equals CDD, the name of the <User_TxConfirmation> is selectable.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTriggerTransmitName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.ATTR)]
        public string CanIfTxPduUserTriggerTransmitName
        {
            get { return _CanIfTxPduUserTriggerTransmitName.GetValue(); }
            set { _CanIfTxPduUserTriggerTransmitName.SetValue(value); }
        }

        private Parameter<string> _CanIfTxPduUserTxConfirmationName;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduUserTxConfirmationName'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("This parameter defines the name of the <User_TxConfirmation>.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTxConfirmationName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.ATTR)]
        public string CanIfTxPduUserTxConfirmationName
        {
            get { return _CanIfTxPduUserTxConfirmationName.GetValue(); }
            set { _CanIfTxPduUserTxConfirmationName.SetValue(value); }
        }

        private Parameter<EnumCanIfTxPduUserTxConfirmationUL?> _CanIfTxPduUserTxConfirmationUL;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduUserTxConfirmationUL'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("This parameter defines the upper layer (UL) module to which the confirmation of the successfully transmitted CANTXPDUID has to be routed via the <User_TxConfirmation>.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTxConfirmationUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.ATTR)]
        public EnumCanIfTxPduUserTxConfirmationUL? CanIfTxPduUserTxConfirmationUL
        {
            get { return _CanIfTxPduUserTxConfirmationUL.GetValue(); }
            set { _CanIfTxPduUserTxConfirmationUL.SetValue(value); }
        }

        private Parameter<string> _CanIfTxPduBufferRef;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduBufferRef'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("Configurable reference to a CanIf buffer configuration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduBufferRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REF)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfInitCfg/CanIfBufferCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfTxPduBufferRef
        {
            get { return _CanIfTxPduBufferRef.GetValue(); }
            set { _CanIfTxPduBufferRef.SetValue(value); }
        }

        private Parameter<string> _CanIfTxPduRef;
        /// <summary>
        /// Gets/sets the value of parameter 'CanIfTxPduRef'.
        /// </summary>
        [Category("CanIfTxPduCfg")]
        [Description("Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REF)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfTxPduRef
        {
            get { return _CanIfTxPduRef.GetValue(); }
            set { _CanIfTxPduRef.SetValue(value); }
        }
        private void _init()
        {
            _CanIfTxPduCanId = new torneTec.CmnEcuConfigBaseServices.Parameter<long?>(this, "CanIfTxPduCanId");
            _CanIfTxPduCanIdMask = new torneTec.CmnEcuConfigBaseServices.Parameter<long?>(this, "CanIfTxPduCanIdMask");
            _CanIfTxPduCanIdType = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfTxPduCanIdType>(this, "CanIfTxPduCanIdType");
            _CanIfTxPduId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfTxPduId");
            _CanIfTxPduPnFilterPdu = new torneTec.CmnEcuConfigBaseServices.Parameter<bool?>(this, "CanIfTxPduPnFilterPdu");
            _CanIfTxPduReadNotifyStatus = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfTxPduReadNotifyStatus");
            _CanIfTxPduReadNotifyStatus.SetValue(false);
            _CanIfTargetPduName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfTargetPduName");
            _CanIfTxPduTriggerTransmit = new torneTec.CmnEcuConfigBaseServices.Parameter<bool?>(this, "CanIfTxPduTriggerTransmit");
            _CanIfTxPduType = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfTxPduType>(this, "CanIfTxPduType");
            _CanIfTxPduUserTriggerTransmitName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfTxPduUserTriggerTransmitName");
            _CanIfTxPduUserTxConfirmationName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfTxPduUserTxConfirmationName");
            _CanIfTxPduUserTxConfirmationUL = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfTxPduUserTxConfirmationUL?>(this, "CanIfTxPduUserTxConfirmationUL");
            _CanIfTxPduBufferRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfTxPduBufferRef");
            _CanIfTxPduRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfTxPduRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfTxPduCanId", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanId" }),
            new ContainerPropertyInformation("CanIfTxPduCanIdMask", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanIdMask" }),
            new ContainerPropertyInformation("CanIfTxPduCanIdType", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanIdType" }),
            new ContainerPropertyInformation("CanIfTxPduId", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduId" }),
            new ContainerPropertyInformation("CanIfTxPduPnFilterPdu", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduPnFilterPdu" }),
            new ContainerPropertyInformation("CanIfTxPduReadNotifyStatus", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduReadNotifyStatus" }),
            new ContainerPropertyInformation("CanIfTargetPduName", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTargetPduName" }),
            new ContainerPropertyInformation("CanIfTxPduTriggerTransmit", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduTriggerTransmit" }),
            new ContainerPropertyInformation("CanIfTxPduType", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduType" }),
            new ContainerPropertyInformation("CanIfTxPduUserTriggerTransmitName", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTriggerTransmitName" }),
            new ContainerPropertyInformation("CanIfTxPduUserTxConfirmationName", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTxConfirmationName" }),
            new ContainerPropertyInformation("CanIfTxPduUserTxConfirmationUL", EnumPropertyType.ATTR, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTxConfirmationUL" }),
            new ContainerPropertyInformation("CanIfTxPduBufferRef", EnumPropertyType.REF, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduBufferRef" }),
            new ContainerPropertyInformation("CanIfTxPduRef", EnumPropertyType.REF, new[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduRef" })
        };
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
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
