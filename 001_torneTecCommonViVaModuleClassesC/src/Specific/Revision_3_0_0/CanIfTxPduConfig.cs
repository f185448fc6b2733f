namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
    
    
    /// <summary>
    /// This container contains the configuration (parameters) of each transmit CAN L-PDU.
    /// 
    ///                                 The SHORT-NAME ofCanIfTxPduConfigcontainer represents the symolic name of Transmit L-PDU.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
    [System.ComponentModel.DescriptionAttribute(@"This container contains the configuration (parameters) of each transmit CAN L-PDU.

                                The SHORT-NAME ofCanIfTxPduConfigcontainer represents the symolic name of Transmit L-PDU.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c87319f9-2248-4633-b0d1-fec4935a59c6")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfTxPduConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.NORMAL)]
    public class CanIfTxPduConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfTxPduConfig, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIfCanTxPduId;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIfCanTxPduIdCanId;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIfCanTxPduIdDlc;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfCanTxPduType> _CanIfCanTxPduType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfReadTxPduNotifyStatus;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanIfTargetPduName;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfTxPduIdCanIdType> _CanIfTxPduIdCanIdType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>> _CanIfTxPduPnFilterPdu;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfTxUserType> _CanIfTxUserType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanIfUserTxConfirmation;
        
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _CanIfCanTxPduHthRef;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _PduIdRef;
        
        public CanIfTxPduConfig() {
            this._init();
        }
        
        public CanIfTxPduConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute(@"ECU wide unique, symbolic handle for transmit CAN L-PDU. The CanIfCanTxPduId is configurable at pre-compile and post-built time.

                                        Range: 0..max. number of CantTxPduIds")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter)]
        public long CanIfCanTxPduId {
            get {
                return this._CanIfCanTxPduId.GetValue();
            }
            set {
                this._CanIfCanTxPduId.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute(@"CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission. 
                                        Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdCanId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter)]
        public long CanIfCanTxPduIdCanId {
            get {
                return this._CanIfCanTxPduIdCanId.GetValue();
            }
            set {
                this._CanIfCanTxPduIdCanId.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute(@"Data length code (in bytes) of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.

                                        The data area size of a CAN L-Pdu can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdDlc")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("64")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter)]
        public long CanIfCanTxPduIdDlc {
            get {
                return this._CanIfCanTxPduIdDlc.GetValue();
            }
            set {
                this._CanIfCanTxPduIdDlc.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute("Defines the type of each transmit CAN L-PDU.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfCanTxPduType CanIfCanTxPduType {
            get {
                return this._CanIfCanTxPduType.GetValue();
            }
            set {
                this._CanIfCanTxPduType.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute(@"Enables and disables transmit confirmation for each transmit CAN L-PDU for reading its notification status. 

                                        True: Enabled
                                        False: Disabled")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfReadTxPduNotifyStatus")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter)]
        public bool CanIfReadTxPduNotifyStatus {
            get {
                return this._CanIfReadTxPduNotifyStatus.GetValue();
            }
            set {
                this._CanIfReadTxPduNotifyStatus.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute("Name of the target PDU in the upper layer.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_SIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTargetPduName")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter)]
        public string CanIfTargetPduName {
            get {
                return this._CanIfTargetPduName.GetValue();
            }
            set {
                this._CanIfTargetPduName.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute("CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU tran" +
            "smission.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduIdCanIdType"+
            "")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfTxPduIdCanIdType CanIfTxPduIdCanIdType {
            get {
                return this._CanIfTxPduIdCanIdType.GetValue();
            }
            set {
                this._CanIfTxPduIdCanIdType.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute(@"If CanIfPublicPnFilterSupport is enabled, by this parameter PDUs could be configured which will pass the CanIfPnFilter.
                                          If there is no CanIfTxPduPnFilterPdu configured per controller, the corresponding controller applies no CanIfPnFilter.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduPnFilterPdu"+
            "")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter)]
        public System.Nullable<bool> CanIfTxPduPnFilterPdu {
            get {
                return this._CanIfTxPduPnFilterPdu.GetValue();
            }
            set {
                this._CanIfTxPduPnFilterPdu.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines the type of the transmit confirmation call-out called to " +
            "the corresponding upper layer the used TargetTxPduId belongs to.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxUserType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfTxUserType CanIfTxUserType {
            get {
                return this._CanIfTxUserType.GetValue();
            }
            set {
                this._CanIfTxUserType.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute(@"Name of target confirmation services to target upper layers (PduR, CanNm, CanTp, Complex Device Driver).

                                        If parameter is not configured then no call-out function is provided by the upper layer for this Tx L-PDU.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfUserTxConfirmat"+
            "ion")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Function)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter)]
        public string CanIfUserTxConfirmation {
            get {
                return this._CanIfUserTxConfirmation.GetValue();
            }
            set {
                this._CanIfUserTxConfirmation.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute(@"Handle, that defines the hardware object or the pool of hardware objects configured for transmission.
                                        The parameter refers HTH Id, to which the L-PDU belongs to.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduHthRef")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayNameAttribute("CanIfCanTxPduHthRef [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceToAnotherContainer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyReference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfi" +
            "g", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> CanIfCanTxPduHthRef {
            get {
                return this._CanIfCanTxPduHthRef;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [System.ComponentModel.DescriptionAttribute("Reference to theglobalPdu structure to allow harmonization of handle IDs in the CO" +
            "M-Stack.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/PduIdRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceToAnotherContainer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyReference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PduIdRef {
            get {
                return this._PduIdRef.GetValue();
            }
            set {
                this._PduIdRef.SetValue(value);
            }
        }
        
        private void _init() {
            this._CanIfCanTxPduId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfCanTxPduId");
            this._CanIfCanTxPduId.SetValue(0L);
            this._CanIfCanTxPduIdCanId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfCanTxPduIdCanId");
            this._CanIfCanTxPduIdCanId.SetValue(0L);
            this._CanIfCanTxPduIdDlc = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfCanTxPduIdDlc");
            this._CanIfCanTxPduIdDlc.SetValue(0L);
            this._CanIfCanTxPduType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfCanTxPduType>(this, "CanIfCanTxPduType");
            this._CanIfReadTxPduNotifyStatus = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfReadTxPduNotifyStatus");
            this._CanIfReadTxPduNotifyStatus.SetValue(false);
            this._CanIfTargetPduName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfTargetPduName");
            this._CanIfTxPduIdCanIdType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfTxPduIdCanIdType>(this, "CanIfTxPduIdCanIdType");
            this._CanIfTxPduPnFilterPdu = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>>(this, "CanIfTxPduPnFilterPdu");
            this._CanIfTxUserType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfTxUserType>(this, "CanIfTxUserType");
            this._CanIfUserTxConfirmation = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfUserTxConfirmation");
            this._CanIfCanTxPduHthRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "CanIfCanTxPduHthRef", false);
            this._PduIdRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "PduIdRef");
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = 
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanTxPduId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduId"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanTxPduIdCanId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdC" +
                            "anId"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanTxPduIdDlc", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdD" +
                            "lc"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanTxPduType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduType" +
                            ""}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfReadTxPduNotifyStatus", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfReadTxPduNo" +
                            "tifyStatus"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTargetPduName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTargetPduNa" +
                            "me"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTxPduIdCanIdType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduIdCanI" +
                            "dType"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTxPduPnFilterPdu", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduPnFilt" +
                            "erPdu"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTxUserType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxUserType"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfUserTxConfirmation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfUserTxConfir" +
                            "mation"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanTxPduHthRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyReference, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduHthR" +
                            "ef"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PduIdRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyReference, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/PduIdRef"})};
        
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
