namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

    /// <summary>
    /// This container contains the public configuration (parameters) of the CAN Interface.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DescriptionAttribute("This container contains the public configuration (parameters) of the CAN Interface.")]
    [UUIDAttribute("DSECUC:0207ccc4-e24d-4662-9d1f-6da8bbe10306")]
    [BrowsableAttribute(false)]
    [CategoryAttribute("CanIfPublicCfg")]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.normal)]
    [ShortNameAttribute("CanIfPublicCfg")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg")]
    public class CanIfPublicCfg : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfPublicCfg, torneTec.CmnEcuConfigBaseServices.IModuleContainer {

        #region private fields

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfDevErrorDetect;

        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<bool>> _CanIfMetaDataSupport;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicCancelTransmitSupport;

        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _CanIfPublicCddHeaderFile;

        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumCanIfPublicHandleTypeEnum> _CanIfPublicHandleTypeEnum;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicIcomSupport;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicMultipleDrvSupport;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicPnSupport;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicReadRxPduDataApi;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicReadRxPduNotifyStatusApi;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicReadTxPduNotifyStatusApi;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicSetDynamicTxIdApi;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicTxBuffering;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicTxConfirmPollingSupport;

        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<bool>> _CanIfPublicWakeupCheckValidByNM;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicWakeupCheckValidSupport;

        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<bool>> _CanIfSetBaudrateApi;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfTriggerTransmitSupport;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfTxOfflineActiveSupport;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfVersionInfoApi;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfWakeupSupport;

        #endregion

        #region public constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CanIfPublicCfg"/>.
        /// </summary>
        public CanIfPublicCfg() 
                : 
                base() {
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="CanIfPublicCfg"/>-class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        public CanIfPublicCfg(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }

        #endregion

        #region public properties

        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfDevErrorDetect")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfDevErrorDetect {
            get {
                return this._CanIfDevErrorDetect.GetValue();
            }
            set {
                this._CanIfDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// Enable support for dynamic ID handling using L-SDU MetaData.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Enable support for dynamic ID handling using L-SDU MetaData.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfMetaDataSupport")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public Nullable<bool> CanIfMetaDataSupport {
            get {
                return this._CanIfMetaDataSupport.GetValue();
            }
            set {
                this._CanIfMetaDataSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Configuration parameter to enable/disable dummy API for upper layer modules which allows to request the cancellation of an I-PDU.
        /// </summary>
        [DefaultValueAttribute("")]
        [DescriptionAttribute("Configuration parameter to enable/disable dummy API for upper layer modules which allows to request the cancellation of an I-PDU.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCancelTransmitSupport")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfPublicCancelTransmitSupport {
            get {
                return this._CanIfPublicCancelTransmitSupport.GetValue();
            }
            set {
                this._CanIfPublicCancelTransmitSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Defines header files for callback functions which shall be included in case of CDDs. Range of characters is 1.. 32.
        /// </summary>
        [DefaultValueAttribute("")]
        [DescriptionAttribute("Defines header files for callback functions which shall be included in case of CDDs. Range of characters is 1.. 32.")]
        [DisplayNameAttribute("CanIfPublicCddHeaderFile [0...inf]")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCddHeaderFile")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.stringParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        [TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> CanIfPublicCddHeaderFile {
            get {
                return this._CanIfPublicCddHeaderFile;
            }
        }

        /// <summary>
        /// This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType represents the hardware object handles of a CAN hardware unit. For CAN hardware units with more than 255 HW objects the extended range shall be used (UINT16).
        /// </summary>
        [DefaultValueAttribute("")]
        [DescriptionAttribute("This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType represents the hardware object handles of a CAN hardware unit. For CAN hardware units with more than 255 HW objects the extended range shall be used (UINT16).")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicHandleTypeEnum")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.enumerationParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumCanIfPublicHandleTypeEnum CanIfPublicHandleTypeEnum {
            get {
                return this._CanIfPublicHandleTypeEnum.GetValue();
            }
            set {
                this._CanIfPublicHandleTypeEnum.SetValue(value);
            }
        }

        /// <summary>
        /// Selects support of Pretended Network features in CanIf.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Selects support of Pretended Network features in CanIf.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicIcomSupport")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfPublicIcomSupport {
            get {
                return this._CanIfPublicIcomSupport.GetValue();
            }
            set {
                this._CanIfPublicIcomSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Selects support for multiple CAN Drivers.
        /// </summary>
        [DefaultValueAttribute("true")]
        [DescriptionAttribute("Selects support for multiple CAN Drivers.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicMultipleDrvSupport")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfPublicMultipleDrvSupport {
            get {
                return this._CanIfPublicMultipleDrvSupport.GetValue();
            }
            set {
                this._CanIfPublicMultipleDrvSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Selects support of Partial Network features in CanIf.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Selects support of Partial Network features in CanIf.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicPnSupport")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfPublicPnSupport {
            get {
                return this._CanIfPublicPnSupport.GetValue();
            }
            set {
                this._CanIfPublicPnSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Enables / Disables the API CanIf_ReadRxPduData() for reading received L-SDU data.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Enables / Disables the API CanIf_ReadRxPduData() for reading received L-SDU data.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduDataApi")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfPublicReadRxPduDataApi {
            get {
                return this._CanIfPublicReadRxPduDataApi.GetValue();
            }
            set {
                this._CanIfPublicReadRxPduDataApi.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables the API for reading the notification status of receive L-PDUs.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Enables and disables the API for reading the notification status of receive L-PDUs.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduNotifyStatusApi")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfPublicReadRxPduNotifyStatusApi {
            get {
                return this._CanIfPublicReadRxPduNotifyStatusApi.GetValue();
            }
            set {
                this._CanIfPublicReadRxPduNotifyStatusApi.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables the API for reading the notification status of transmit L-PDUs.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Enables and disables the API for reading the notification status of transmit L-PDUs.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadTxPduNotifyStatusApi")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfPublicReadTxPduNotifyStatusApi {
            get {
                return this._CanIfPublicReadTxPduNotifyStatusApi.GetValue();
            }
            set {
                this._CanIfPublicReadTxPduNotifyStatusApi.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables the API for reconfiguration of the CAN Identifier for each Transmit L-PDU.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Enables and disables the API for reconfiguration of the CAN Identifier for each Transmit L-PDU.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicSetDynamicTxIdApi")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfPublicSetDynamicTxIdApi {
            get {
                return this._CanIfPublicSetDynamicTxIdApi.GetValue();
            }
            set {
                this._CanIfPublicSetDynamicTxIdApi.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables the buffering of transmit L-PDUs (rejected by the CanDrv) within the CAN Interface module.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Enables and disables the buffering of transmit L-PDUs (rejected by the CanDrv) within the CAN Interface module.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxBuffering")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfPublicTxBuffering {
            get {
                return this._CanIfPublicTxBuffering.GetValue();
            }
            set {
                this._CanIfPublicTxBuffering.SetValue(value);
            }
        }

        /// <summary>
        /// Configuration parameter to enable/disable the API to poll for Tx Confirmation state.
        /// </summary>
        [DefaultValueAttribute("")]
        [DescriptionAttribute("Configuration parameter to enable/disable the API to poll for Tx Confirmation state.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxConfirmPollingSupport")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfPublicTxConfirmPollingSupport {
            get {
                return this._CanIfPublicTxConfirmPollingSupport.GetValue();
            }
            set {
                this._CanIfPublicTxConfirmPollingSupport.SetValue(value);
            }
        }

        /// <summary>
        /// If enabled, only NM messages shall validate a detected wake-up event in CanIf.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("If enabled, only NM messages shall validate a detected wake-up event in CanIf.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidByNM")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public Nullable<bool> CanIfPublicWakeupCheckValidByNM {
            get {
                return this._CanIfPublicWakeupCheckValidByNM.GetValue();
            }
            set {
                this._CanIfPublicWakeupCheckValidByNM.SetValue(value);
            }
        }

        /// <summary>
        /// Selects support for wake up validation
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Selects support for wake up validation")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidSupport")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfPublicWakeupCheckValidSupport {
            get {
                return this._CanIfPublicWakeupCheckValidSupport.GetValue();
            }
            set {
                this._CanIfPublicWakeupCheckValidSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Configuration parameter to enable/disable the CanIf_SetBaudrate API to change the baud rate of a CAN Controller. If this parameter is set to true the CanIf_SetBaudrate API shall be supported. Otherwise the API is not supported.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Configuration parameter to enable/disable the CanIf_SetBaudrate API to change the baud rate of a CAN Controller. If this parameter is set to true the CanIf_SetBaudrate API shall be supported. Otherwise the API is not supported.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfSetBaudrateApi")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public Nullable<bool> CanIfSetBaudrateApi {
            get {
                return this._CanIfSetBaudrateApi.GetValue();
            }
            set {
                this._CanIfSetBaudrateApi.SetValue(value);
            }
        }

        /// <summary>
        /// Enables the CanIf_TriggerTransmit API at Pre-Compile-Time. Therefore, this parameter defines if there shall be support for trigger transmit transmissions.
        /// </summary>
        [DefaultValueAttribute("true")]
        [DescriptionAttribute("Enables the CanIf_TriggerTransmit API at Pre-Compile-Time. Therefore, this parameter defines if there shall be support for trigger transmit transmissions.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTriggerTransmitSupport")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfTriggerTransmitSupport {
            get {
                return this._CanIfTriggerTransmitSupport.GetValue();
            }
            set {
                this._CanIfTriggerTransmitSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Determines wether TxOffLineActive feature (see SWS_CANIF_00072) is supported by CanIf.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Determines wether TxOffLineActive feature (see SWS_CANIF_00072) is supported by CanIf.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTxOfflineActiveSupport")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfTxOfflineActiveSupport {
            get {
                return this._CanIfTxOfflineActiveSupport.GetValue();
            }
            set {
                this._CanIfTxOfflineActiveSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables the API  for reading the version information about the CAN Interface.
        /// </summary>
        [DefaultValueAttribute("false")]
        [DescriptionAttribute("Enables and disables the API  for reading the version information about the CAN Interface.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfVersionInfoApi")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfVersionInfoApi {
            get {
                return this._CanIfVersionInfoApi.GetValue();
            }
            set {
                this._CanIfVersionInfoApi.SetValue(value);
            }
        }

        /// <summary>
        /// Enables the CanIf_CheckWakeup API at Pre-Compile-Time. Therefore, this parameter defines if there shall be support for wake-up.
        /// </summary>
        [DefaultValueAttribute("true")]
        [DescriptionAttribute("Enables the CanIf_CheckWakeup API at Pre-Compile-Time. Therefore, this parameter defines if there shall be support for wake-up.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfWakeupSupport")]
        [CategoryAttribute("CanIfPublicCfg")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.booleanParam)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)]
        [SymbolicNameValueAttribute(false)]
        public bool CanIfWakeupSupport {
            get {
                return this._CanIfWakeupSupport.GetValue();
            }
            set {
                this._CanIfWakeupSupport.SetValue(value);
            }
        }
        #endregion

        #region private functions

        private void _init() {
            this._CanIfDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfDevErrorDetect");
            this._CanIfDevErrorDetect.SetValue(false);

            this._CanIfMetaDataSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<bool>>(this, "CanIfMetaDataSupport");

            this._CanIfPublicCancelTransmitSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicCancelTransmitSupport");

            this._CanIfPublicCddHeaderFile = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "CanIfPublicCddHeaderFile", false);

            this._CanIfPublicHandleTypeEnum = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumCanIfPublicHandleTypeEnum>(this, "CanIfPublicHandleTypeEnum");

            this._CanIfPublicIcomSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicIcomSupport");
            this._CanIfPublicIcomSupport.SetValue(false);

            this._CanIfPublicMultipleDrvSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicMultipleDrvSupport");
            this._CanIfPublicMultipleDrvSupport.SetValue(true);

            this._CanIfPublicPnSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicPnSupport");
            this._CanIfPublicPnSupport.SetValue(false);

            this._CanIfPublicReadRxPduDataApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicReadRxPduDataApi");
            this._CanIfPublicReadRxPduDataApi.SetValue(false);

            this._CanIfPublicReadRxPduNotifyStatusApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicReadRxPduNotifyStatusApi");
            this._CanIfPublicReadRxPduNotifyStatusApi.SetValue(false);

            this._CanIfPublicReadTxPduNotifyStatusApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicReadTxPduNotifyStatusApi");
            this._CanIfPublicReadTxPduNotifyStatusApi.SetValue(false);

            this._CanIfPublicSetDynamicTxIdApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicSetDynamicTxIdApi");
            this._CanIfPublicSetDynamicTxIdApi.SetValue(false);

            this._CanIfPublicTxBuffering = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicTxBuffering");
            this._CanIfPublicTxBuffering.SetValue(false);

            this._CanIfPublicTxConfirmPollingSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicTxConfirmPollingSupport");

            this._CanIfPublicWakeupCheckValidByNM = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<bool>>(this, "CanIfPublicWakeupCheckValidByNM");

            this._CanIfPublicWakeupCheckValidSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicWakeupCheckValidSupport");
            this._CanIfPublicWakeupCheckValidSupport.SetValue(false);

            this._CanIfSetBaudrateApi = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<bool>>(this, "CanIfSetBaudrateApi");

            this._CanIfTriggerTransmitSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfTriggerTransmitSupport");
            this._CanIfTriggerTransmitSupport.SetValue(true);

            this._CanIfTxOfflineActiveSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfTxOfflineActiveSupport");
            this._CanIfTxOfflineActiveSupport.SetValue(false);

            this._CanIfVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfVersionInfoApi");
            this._CanIfVersionInfoApi.SetValue(false);

            this._CanIfWakeupSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfWakeupSupport");
            this._CanIfWakeupSupport.SetValue(true);
        }

        #endregion

       static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDevErrorDetect", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfDevErrorDetect"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfMetaDataSupport", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfMetaDataSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicCancelTransmitSupport", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCancelTransmitSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicCddHeaderFile", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCddHeaderFile"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicHandleTypeEnum", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicHandleTypeEnum"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicIcomSupport", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicIcomSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicMultipleDrvSupport", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicMultipleDrvSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicPnSupport", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicPnSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicReadRxPduDataApi", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduDataApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicReadRxPduNotifyStatusApi", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduNotifyStatusApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicReadTxPduNotifyStatusApi", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadTxPduNotifyStatusApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicSetDynamicTxIdApi", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicSetDynamicTxIdApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicTxBuffering", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxBuffering"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicTxConfirmPollingSupport", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxConfirmPollingSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicWakeupCheckValidByNM", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidByNM"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicWakeupCheckValidSupport", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfSetBaudrateApi", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfSetBaudrateApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTriggerTransmitSupport", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTriggerTransmitSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTxOfflineActiveSupport", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTxOfflineActiveSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfVersionInfoApi", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfVersionInfoApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfWakeupSupport", (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.noSpecificProperty)
                    | (EnumPropertyType.noSpecificProperty), new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfWakeupSupport"})};
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return CanIfPublicCfg.propertyInformation;
        }
        #region "IModuleContainer"

        /// <summary>Sets the name of the container.</summary>
        /// <param name="name">Name.</param>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        /// <summary>Checks the validity of a container's name.</summary>
        /// <param name="name">Container's name</param>
        /// <returns>true - name is valid; false - name isn't valid</returns>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        /// <summary>Gets the definition reference of the container.</summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        /// <summary>Gets or sets the description of the container.</summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }

        #endregion

    }
}
