namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{

    using System.ComponentModel;

    using torneTec;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanIfTxPduConfig")]
    [DescriptionAttribute(@"This container contains the configuration (parameters) of each transmit CAN L-PDU.

                                The SHORT-NAME ofCanIfTxPduConfigcontainer represents the symolic name of Transmit L-PDU.")]
    [UUIDAttribute("DSECUC:c87319f9-2248-4633-b0d1-fec4935a59c6")]
    [ShortNameAttribute("CanIfTxPduConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Local)]
    public class CanIfTxPduConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanIfTxPduConfig
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _CanIfCanTxPduId;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _CanIfCanTxPduIdCanId;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _CanIfCanTxPduIdDlc;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfCanTxPduType> _CanIfCanTxPduType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _CanIfReadTxPduNotifyStatus;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _CanIfTargetPduName;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfTxPduIdCanIdType> _CanIfTxPduIdCanIdType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<System.Boolean>> _CanIfTxPduPnFilterPdu;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfTxUserType> _CanIfTxUserType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _CanIfUserTxConfirmation;
        
        private torneTec.CmnEcuConfigBaseServices.Parameters<System.String> _CanIfCanTxPduHthRef;

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _PduIdRef;


        public CanIfTxPduConfig()
        {
            this._init();
        }
        
        public CanIfTxPduConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute(@"ECU wide unique, symbolic handle for transmit CAN L-PDU. The CanIfCanTxPduId is configurable at pre-compile and post-built time.

                                        Range: 0..max. number of CantTxPduIds")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Int64 CanIfCanTxPduId
        {
            get
            {
                return this._CanIfCanTxPduId.GetValue();
            }
            set
            {
                this._CanIfCanTxPduId.SetValue(value);
            }
        }
        
        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute(@"CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission. 
                                        Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdCanId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Int64 CanIfCanTxPduIdCanId
        {
            get
            {
                return this._CanIfCanTxPduIdCanId.GetValue();
            }
            set
            {
                this._CanIfCanTxPduIdCanId.SetValue(value);
            }
        }
        
        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute(@"Data length code (in bytes) of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.

                                        The data area size of a CAN L-Pdu can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdDlc")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("64")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Int64 CanIfCanTxPduIdDlc
        {
            get
            {
                return this._CanIfCanTxPduIdDlc.GetValue();
            }
            set
            {
                this._CanIfCanTxPduIdDlc.SetValue(value);
            }
        }
        
        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute("Defines the type of each transmit CAN L-PDU.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public EnumCanIfCanTxPduType CanIfCanTxPduType
        {
            get
            {
                return this._CanIfCanTxPduType.GetValue();
            }
            set
            {
                this._CanIfCanTxPduType.SetValue(value);
            }
        }
        
        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute(@"Enables and disables transmit confirmation for each transmit CAN L-PDU for reading its notification status. 

                                        True: Enabled
                                        False: Disabled")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfReadTxPduNotifyStatus")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Boolean CanIfReadTxPduNotifyStatus
        {
            get
            {
                return this._CanIfReadTxPduNotifyStatus.GetValue();
            }
            set
            {
                this._CanIfReadTxPduNotifyStatus.SetValue(value);
            }
        }
        
        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute("Name of the target PDU in the upper layer.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTargetPduName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.String CanIfTargetPduName
        {
            get
            {
                return this._CanIfTargetPduName.GetValue();
            }
            set
            {
                this._CanIfTargetPduName.SetValue(value);
            }
        }

        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute("CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduIdCanIdType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public EnumCanIfTxPduIdCanIdType CanIfTxPduIdCanIdType
        {
            get
            {
                return this._CanIfTxPduIdCanIdType.GetValue();
            }
            set
            {
                this._CanIfTxPduIdCanIdType.SetValue(value);
            }
        }
        
        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute(@"If CanIfPublicPnFilterSupport is enabled, by this parameter PDUs could be configured which will pass the CanIfPnFilter.
                                          If there is no CanIfTxPduPnFilterPdu configured per controller, the corresponding controller applies no CanIfPnFilter.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduPnFilterPdu")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Nullable<System.Boolean> CanIfTxPduPnFilterPdu
        {
            get
            {
                return this._CanIfTxPduPnFilterPdu.GetValue();
            }
            set
            {
                this._CanIfTxPduPnFilterPdu.SetValue(value);
            }
        }
        
        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute("This parameter defines the type of the transmit confirmation call-out called to the corresponding upper layer the used TargetTxPduId belongs to.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxUserType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public EnumCanIfTxUserType CanIfTxUserType
        {
            get
            {
                return this._CanIfTxUserType.GetValue();
            }
            set
            {
                this._CanIfTxUserType.SetValue(value);
            }
        }
        
        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute(@"Name of target confirmation services to target upper layers (PduR, CanNm, CanTp, Complex Device Driver).

                                        If parameter is not configured then no call-out function is provided by the upper layer for this Tx L-PDU.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfUserTxConfirmation")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Function)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.String CanIfUserTxConfirmation
        {
            get
            {
                return this._CanIfUserTxConfirmation.GetValue();
            }
            set
            {
                this._CanIfUserTxConfirmation.SetValue(value);
            }
        }
        
        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute(@"Handle, that defines the hardware object or the pool of hardware objects configured for transmission.
                                        The parameter refers HTH Id, to which the L-PDU belongs to.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduHthRef")]
        [TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [DisplayNameAttribute("CanIfCanTxPduHthRef [0...inf]")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Unspecified)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<System.String> CanIfCanTxPduHthRef
        {
            get
            {
                return this._CanIfCanTxPduHthRef;
            }
        }


        [CategoryAttribute("CanIfTxPduConfig")]
        [DescriptionAttribute(@"Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM-Stack.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/PduIdRef")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Unspecified)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String PduIdRef
        {
            get
            {
                return this._PduIdRef.GetValue();
            }
            set
            {
                this._PduIdRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._CanIfCanTxPduId = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "CanIfCanTxPduId");
            this._CanIfCanTxPduId.SetValue(((System.Int64)(0)));
            this._CanIfCanTxPduIdCanId = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "CanIfCanTxPduIdCanId");
            this._CanIfCanTxPduIdCanId.SetValue(((System.Int64)(0)));
            this._CanIfCanTxPduIdDlc = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "CanIfCanTxPduIdDlc");
            this._CanIfCanTxPduIdDlc.SetValue(((System.Int64)(0)));
            this._CanIfCanTxPduType = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfCanTxPduType>(this, "CanIfCanTxPduType");
            this._CanIfReadTxPduNotifyStatus = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "CanIfReadTxPduNotifyStatus");
            this._CanIfReadTxPduNotifyStatus.SetValue(false);
            this._CanIfTargetPduName = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "CanIfTargetPduName");
            this._CanIfTxPduIdCanIdType = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfTxPduIdCanIdType>(this, "CanIfTxPduIdCanIdType");
            this._CanIfTxPduPnFilterPdu = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<System.Boolean>>(this, "CanIfTxPduPnFilterPdu");
            this._CanIfTxUserType = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfTxUserType>(this, "CanIfTxUserType");
            this._CanIfUserTxConfirmation = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "CanIfUserTxConfirmation");

            this._CanIfCanTxPduHthRef = new torneTec.CmnEcuConfigBaseServices.Parameters<System.String>(this, "CanIfCanTxPduHthRef", false);
            this._PduIdRef = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "PduIdRef");
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region private static ContainerPropertyInformation[]
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanTxPduId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduId"}),
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanTxPduIdCanId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdCanId"}),
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanTxPduIdDlc", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdDlc"}),
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanTxPduType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduType"}),
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfReadTxPduNotifyStatus", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfReadTxPduNotifyStatus"}),
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTargetPduName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTargetPduName"}),
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTxPduIdCanIdType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduIdCanIdType"}),
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTxPduPnFilterPdu", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduPnFilterPdu"}),
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTxUserType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxUserType"}),
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfUserTxConfirmation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfUserTxConfirmation"}),
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanTxPduHthRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduHthRef"}), 
             new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PduIdRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/PduIdRef"}) };
        #endregion
        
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
    }
}
