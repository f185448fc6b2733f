using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [ShortNameAttribute("CanIfPublicCfg")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [UUIDAttribute("DSECUC:0207ccc4-e24d-4662-9d1f-6da8bbe10306")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.Container)]
    [Category("CanIfPublicCfg")]
    [Description("This container contains the public configuration (parameters) of the CAN Interface.")]
    [Browsable(false)]
    public class CanIfPublicCfg : ContainerBase, ICanIfPublicCfg
    {
        /// <summary />
        public CanIfPublicCfg()
        {
            this._init();
        }

        /// <summary />
        public CanIfPublicCfg(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }



        /// <summary>Switches the development error detection and notification on or off.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfDevErrorDetect
        {
            get
            {
                return this._CanIfDevErrorDetect.GetValue();
            }

            set
            {
                this._CanIfDevErrorDetect.SetValue(value);
            }
        }


        /// <summary>Enable support for dynamic ID handling using L-SDU MetaData.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Enable support for dynamic ID handling using L-SDU MetaData.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfMetaDataSupport")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool? CanIfMetaDataSupport
        {
            get
            {
                return this._CanIfMetaDataSupport.GetValue();
            }

            set
            {
                this._CanIfMetaDataSupport.SetValue(value);
            }
        }


        /// <summary>Configuration parameter to enable/disable dummy API for upper layer modules which allows to request the cancellation of an I-PDU.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Configuration parameter to enable/disable dummy API for upper layer modules which allows to request the cancellation of an I-PDU.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCancelTransmitSupport")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfPublicCancelTransmitSupport
        {
            get
            {
                return this._CanIfPublicCancelTransmitSupport.GetValue();
            }

            set
            {
                this._CanIfPublicCancelTransmitSupport.SetValue(value);
            }
        }


        /// <summary>Defines header files for callback functions which shall be included in case of CDDs. Range of characters is 1.. 32.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Defines header files for callback functions which shall be included in case of CDDs. Range of characters is 1.. 32.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCddHeaderFile")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [DisplayName("CanIfPublicCddHeaderFile [0...inf]")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ParameterType(EnumParameterType.EcucStringParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public IParameters<string> CanIfPublicCddHeaderFile
        {
            get
            {
                return this._CanIfPublicCddHeaderFile;
            }
        }


        /// <summary>This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType represents the hardware object handles of a CAN hardware unit. For CAN hardware units with more than 255 HW objects the extended range shall be used (UINT16).</summary>
        [Category("CanIfPublicCfg")]
        [Description("This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType represents the hardware object handles of a CAN hardware unit. For CAN hardware units with more than 255 HW objects the extended range shall be used (UINT16).")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicHandleTypeEnum")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumCanIfPublicHandleTypeEnum CanIfPublicHandleTypeEnum
        {
            get
            {
                return this._CanIfPublicHandleTypeEnum.GetValue();
            }

            set
            {
                this._CanIfPublicHandleTypeEnum.SetValue(value);
            }
        }


        /// <summary>Selects support of Pretended Network features in CanIf.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Selects support of Pretended Network features in CanIf.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicIcomSupport")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfPublicIcomSupport
        {
            get
            {
                return this._CanIfPublicIcomSupport.GetValue();
            }

            set
            {
                this._CanIfPublicIcomSupport.SetValue(value);
            }
        }


        /// <summary>Selects support for multiple CAN Drivers.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Selects support for multiple CAN Drivers.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicMultipleDrvSupport")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("true")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfPublicMultipleDrvSupport
        {
            get
            {
                return this._CanIfPublicMultipleDrvSupport.GetValue();
            }

            set
            {
                this._CanIfPublicMultipleDrvSupport.SetValue(value);
            }
        }


        /// <summary>Selects support of Partial Network features in CanIf.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Selects support of Partial Network features in CanIf.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicPnSupport")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfPublicPnSupport
        {
            get
            {
                return this._CanIfPublicPnSupport.GetValue();
            }

            set
            {
                this._CanIfPublicPnSupport.SetValue(value);
            }
        }


        /// <summary>Enables / Disables the API CanIf_ReadRxPduData() for reading received L-SDU data.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Enables / Disables the API CanIf_ReadRxPduData() for reading received L-SDU data.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduDataApi")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfPublicReadRxPduDataApi
        {
            get
            {
                return this._CanIfPublicReadRxPduDataApi.GetValue();
            }

            set
            {
                this._CanIfPublicReadRxPduDataApi.SetValue(value);
            }
        }


        /// <summary>Enables and disables the API for reading the notification status of receive L-PDUs.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Enables and disables the API for reading the notification status of receive L-PDUs.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduNotifyStatusApi")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfPublicReadRxPduNotifyStatusApi
        {
            get
            {
                return this._CanIfPublicReadRxPduNotifyStatusApi.GetValue();
            }

            set
            {
                this._CanIfPublicReadRxPduNotifyStatusApi.SetValue(value);
            }
        }


        /// <summary>Enables and disables the API for reading the notification status of transmit L-PDUs.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Enables and disables the API for reading the notification status of transmit L-PDUs.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadTxPduNotifyStatusApi")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfPublicReadTxPduNotifyStatusApi
        {
            get
            {
                return this._CanIfPublicReadTxPduNotifyStatusApi.GetValue();
            }

            set
            {
                this._CanIfPublicReadTxPduNotifyStatusApi.SetValue(value);
            }
        }


        /// <summary>Enables and disables the API for reconfiguration of the CAN Identifier for each Transmit L-PDU.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Enables and disables the API for reconfiguration of the CAN Identifier for each Transmit L-PDU.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicSetDynamicTxIdApi")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfPublicSetDynamicTxIdApi
        {
            get
            {
                return this._CanIfPublicSetDynamicTxIdApi.GetValue();
            }

            set
            {
                this._CanIfPublicSetDynamicTxIdApi.SetValue(value);
            }
        }


        /// <summary>Enables and disables the buffering of transmit L-PDUs (rejected by the CanDrv) within the CAN Interface module.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Enables and disables the buffering of transmit L-PDUs (rejected by the CanDrv) within the CAN Interface module.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxBuffering")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfPublicTxBuffering
        {
            get
            {
                return this._CanIfPublicTxBuffering.GetValue();
            }

            set
            {
                this._CanIfPublicTxBuffering.SetValue(value);
            }
        }


        /// <summary>Configuration parameter to enable/disable the API to poll for Tx Confirmation state.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Configuration parameter to enable/disable the API to poll for Tx Confirmation state.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxConfirmPollingSupport")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfPublicTxConfirmPollingSupport
        {
            get
            {
                return this._CanIfPublicTxConfirmPollingSupport.GetValue();
            }

            set
            {
                this._CanIfPublicTxConfirmPollingSupport.SetValue(value);
            }
        }


        /// <summary>If enabled, only NM messages shall validate a detected wake-up event in CanIf.</summary>
        [Category("CanIfPublicCfg")]
        [Description("If enabled, only NM messages shall validate a detected wake-up event in CanIf.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidByNM")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool? CanIfPublicWakeupCheckValidByNM
        {
            get
            {
                return this._CanIfPublicWakeupCheckValidByNM.GetValue();
            }

            set
            {
                this._CanIfPublicWakeupCheckValidByNM.SetValue(value);
            }
        }


        /// <summary>Selects support for wake up validation</summary>
        [Category("CanIfPublicCfg")]
        [Description("Selects support for wake up validation")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidSupport")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfPublicWakeupCheckValidSupport
        {
            get
            {
                return this._CanIfPublicWakeupCheckValidSupport.GetValue();
            }

            set
            {
                this._CanIfPublicWakeupCheckValidSupport.SetValue(value);
            }
        }


        /// <summary>Configuration parameter to enable/disable the CanIf_SetBaudrate API to change the baud rate of a CAN Controller. If this parameter is set to true the CanIf_SetBaudrate API shall be supported. Otherwise the API is not supported.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Configuration parameter to enable/disable the CanIf_SetBaudrate API to change the baud rate of a CAN Controller. If this parameter is set to true the CanIf_SetBaudrate API shall be supported. Otherwise the API is not supported.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfSetBaudrateApi")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool? CanIfSetBaudrateApi
        {
            get
            {
                return this._CanIfSetBaudrateApi.GetValue();
            }

            set
            {
                this._CanIfSetBaudrateApi.SetValue(value);
            }
        }


        /// <summary>Enables the CanIf_TriggerTransmit API at Pre-Compile-Time. Therefore, this parameter defines if there shall be support for trigger transmit transmissions.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Enables the CanIf_TriggerTransmit API at Pre-Compile-Time. Therefore, this parameter defines if there shall be support for trigger transmit transmissions.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTriggerTransmitSupport")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("true")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfTriggerTransmitSupport
        {
            get
            {
                return this._CanIfTriggerTransmitSupport.GetValue();
            }

            set
            {
                this._CanIfTriggerTransmitSupport.SetValue(value);
            }
        }


        /// <summary>Determines wether TxOffLineActive feature (see SWS_CANIF_00072) is supported by CanIf.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Determines wether TxOffLineActive feature (see SWS_CANIF_00072) is supported by CanIf.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTxOfflineActiveSupport")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfTxOfflineActiveSupport
        {
            get
            {
                return this._CanIfTxOfflineActiveSupport.GetValue();
            }

            set
            {
                this._CanIfTxOfflineActiveSupport.SetValue(value);
            }
        }


        /// <summary>Enables and disables the API  for reading the version information about the CAN Interface.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Enables and disables the API  for reading the version information about the CAN Interface.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("false")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfVersionInfoApi
        {
            get
            {
                return this._CanIfVersionInfoApi.GetValue();
            }

            set
            {
                this._CanIfVersionInfoApi.SetValue(value);
            }
        }


        /// <summary>Enables the CanIf_CheckWakeup API at Pre-Compile-Time. Therefore, this parameter defines if there shall be support for wake-up.</summary>
        [Category("CanIfPublicCfg")]
        [Description("Enables the CanIf_CheckWakeup API at Pre-Compile-Time. Therefore, this parameter defines if there shall be support for wake-up.")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfWakeupSupport")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefaultValue("true")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool CanIfWakeupSupport
        {
            get
            {
                return this._CanIfWakeupSupport.GetValue();
            }

            set
            {
                this._CanIfWakeupSupport.SetValue(value);
            }
        }


        private void _init()
        {
            this._CanIfDevErrorDetect = new Parameter<bool>(this, "CanIfDevErrorDetect");
            this._CanIfDevErrorDetect.SetValue(false);
            this._CanIfMetaDataSupport = new Parameter<Nullable<bool>>(this, "CanIfMetaDataSupport");
            this._CanIfPublicCancelTransmitSupport = new Parameter<bool>(this, "CanIfPublicCancelTransmitSupport");
            this._CanIfPublicCddHeaderFile = new Parameters<string>(this, "CanIfPublicCddHeaderFile", false);
            this._CanIfPublicHandleTypeEnum = new Parameter<EnumCanIfPublicHandleTypeEnum>(this, "CanIfPublicHandleTypeEnum");
            this._CanIfPublicIcomSupport = new Parameter<bool>(this, "CanIfPublicIcomSupport");
            this._CanIfPublicIcomSupport.SetValue(false);
            this._CanIfPublicMultipleDrvSupport = new Parameter<bool>(this, "CanIfPublicMultipleDrvSupport");
            this._CanIfPublicMultipleDrvSupport.SetValue(true);
            this._CanIfPublicPnSupport = new Parameter<bool>(this, "CanIfPublicPnSupport");
            this._CanIfPublicPnSupport.SetValue(false);
            this._CanIfPublicReadRxPduDataApi = new Parameter<bool>(this, "CanIfPublicReadRxPduDataApi");
            this._CanIfPublicReadRxPduDataApi.SetValue(false);
            this._CanIfPublicReadRxPduNotifyStatusApi = new Parameter<bool>(this, "CanIfPublicReadRxPduNotifyStatusApi");
            this._CanIfPublicReadRxPduNotifyStatusApi.SetValue(false);
            this._CanIfPublicReadTxPduNotifyStatusApi = new Parameter<bool>(this, "CanIfPublicReadTxPduNotifyStatusApi");
            this._CanIfPublicReadTxPduNotifyStatusApi.SetValue(false);
            this._CanIfPublicSetDynamicTxIdApi = new Parameter<bool>(this, "CanIfPublicSetDynamicTxIdApi");
            this._CanIfPublicSetDynamicTxIdApi.SetValue(false);
            this._CanIfPublicTxBuffering = new Parameter<bool>(this, "CanIfPublicTxBuffering");
            this._CanIfPublicTxBuffering.SetValue(false);
            this._CanIfPublicTxConfirmPollingSupport = new Parameter<bool>(this, "CanIfPublicTxConfirmPollingSupport");
            this._CanIfPublicWakeupCheckValidByNM = new Parameter<Nullable<bool>>(this, "CanIfPublicWakeupCheckValidByNM");
            this._CanIfPublicWakeupCheckValidSupport = new Parameter<bool>(this, "CanIfPublicWakeupCheckValidSupport");
            this._CanIfPublicWakeupCheckValidSupport.SetValue(false);
            this._CanIfSetBaudrateApi = new Parameter<Nullable<bool>>(this, "CanIfSetBaudrateApi");
            this._CanIfTriggerTransmitSupport = new Parameter<bool>(this, "CanIfTriggerTransmitSupport");
            this._CanIfTriggerTransmitSupport.SetValue(true);
            this._CanIfTxOfflineActiveSupport = new Parameter<bool>(this, "CanIfTxOfflineActiveSupport");
            this._CanIfTxOfflineActiveSupport.SetValue(false);
            this._CanIfVersionInfoApi = new Parameter<bool>(this, "CanIfVersionInfoApi");
            this._CanIfVersionInfoApi.SetValue(false);
            this._CanIfWakeupSupport = new Parameter<bool>(this, "CanIfWakeupSupport");
            this._CanIfWakeupSupport.SetValue(true);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfPublicCfg.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
                                                                                new ContainerPropertyInformation("CanIfDevErrorDetect", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                      "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfDevErrorDetect"}),
                                                                                new ContainerPropertyInformation("CanIfMetaDataSupport", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                       "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfMetaDataSupport"}),
                                                                                new ContainerPropertyInformation("CanIfPublicCancelTransmitSupport", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                                 "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCancelTransmitSupport"}),
                                                                                new ContainerPropertyInformation("CanIfPublicCddHeaderFile", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCddHeaderFile"}),
                                                                                new ContainerPropertyInformation("CanIfPublicHandleTypeEnum", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                             "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicHandleTypeEnum"}),
                                                                                new ContainerPropertyInformation("CanIfPublicIcomSupport", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                         "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicIcomSupport"}),
                                                                                new ContainerPropertyInformation("CanIfPublicMultipleDrvSupport", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                                  "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicMultipleDrvSupport"}),
                                                                                new ContainerPropertyInformation("CanIfPublicPnSupport", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                        "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicPnSupport"}),
                                                                                new ContainerPropertyInformation("CanIfPublicReadRxPduDataApi", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                                 "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduDataApi"}),
                                                                                new ContainerPropertyInformation("CanIfPublicReadRxPduNotifyStatusApi", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                                   "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduNotifyStatusApi"}),
                                                                                new ContainerPropertyInformation("CanIfPublicReadTxPduNotifyStatusApi", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                                   "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadTxPduNotifyStatusApi"}),
                                                                                new ContainerPropertyInformation("CanIfPublicSetDynamicTxIdApi", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                              "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicSetDynamicTxIdApi"}),
                                                                                new ContainerPropertyInformation("CanIfPublicTxBuffering", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxBuffering"}),
                                                                                new ContainerPropertyInformation("CanIfPublicTxConfirmPollingSupport", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                                   "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxConfirmPollingSupport"}),
                                                                                new ContainerPropertyInformation("CanIfPublicWakeupCheckValidByNM", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                                  "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidByNM"}),
                                                                                new ContainerPropertyInformation("CanIfPublicWakeupCheckValidSupport", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                                  "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidSupport"}),
                                                                                new ContainerPropertyInformation("CanIfSetBaudrateApi", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                       "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfSetBaudrateApi"}),
                                                                                new ContainerPropertyInformation("CanIfTriggerTransmitSupport", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                           "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTriggerTransmitSupport"}),
                                                                                new ContainerPropertyInformation("CanIfTxOfflineActiveSupport", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                             "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTxOfflineActiveSupport"}),
                                                                                new ContainerPropertyInformation("CanIfVersionInfoApi", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                      "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfVersionInfoApi"}),
                                                                                new ContainerPropertyInformation("CanIfWakeupSupport", EnumPropertyType.Parameter, new string[] {
                                                                                                                                                                                      "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfWakeupSupport"})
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


        private Parameter<bool> _CanIfDevErrorDetect;

        private Parameter<Nullable<bool>> _CanIfMetaDataSupport;

        private Parameter<bool> _CanIfPublicCancelTransmitSupport;

        private Parameters<string> _CanIfPublicCddHeaderFile;

        private Parameter<EnumCanIfPublicHandleTypeEnum> _CanIfPublicHandleTypeEnum;

        private Parameter<bool> _CanIfPublicIcomSupport;

        private Parameter<bool> _CanIfPublicMultipleDrvSupport;

        private Parameter<bool> _CanIfPublicPnSupport;

        private Parameter<bool> _CanIfPublicReadRxPduDataApi;

        private Parameter<bool> _CanIfPublicReadRxPduNotifyStatusApi;

        private Parameter<bool> _CanIfPublicReadTxPduNotifyStatusApi;

        private Parameter<bool> _CanIfPublicSetDynamicTxIdApi;

        private Parameter<bool> _CanIfPublicTxBuffering;

        private Parameter<bool> _CanIfPublicTxConfirmPollingSupport;

        private Parameter<Nullable<bool>> _CanIfPublicWakeupCheckValidByNM;

        private Parameter<bool> _CanIfPublicWakeupCheckValidSupport;

        private Parameter<Nullable<bool>> _CanIfSetBaudrateApi;

        private Parameter<bool> _CanIfTriggerTransmitSupport;

        private Parameter<bool> _CanIfTxOfflineActiveSupport;

        private Parameter<bool> _CanIfVersionInfoApi;

        private Parameter<bool> _CanIfWakeupSupport;
    }
}
