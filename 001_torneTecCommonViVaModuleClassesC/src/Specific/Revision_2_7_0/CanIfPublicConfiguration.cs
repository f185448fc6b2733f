namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using torneTec.CmnEcuConfigBaseServices;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfPublicConfiguration")]
    [Description("This container contains the public configuration (parameters) of the CAN Interface.")]
    [UUIDAttribute("DSECUC:caa733e5-3d3e-4fc4-a494-431e81c02f56")]
    [ShortNameAttribute("CanIfPublicConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.VariationPointContainer)]
    public class CanIfPublicConfiguration : ContainerBase, ICanIfPublicConfiguration, IModuleContainer
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfDevErrorDetect;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfMultipleDriverSupport;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIfNumberOfCanHwUnits;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanIfPublicHandleTypeEnum> _CanIfPublicHandleTypeEnum;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicPnSupport;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicTxConfirmPollingSupport;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicWakeupCheckValidSupport;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfReadRxPduDataApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfReadRxPduNotifyStatusApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfReadTxPduNotifyStatusApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfSetDynamicTxIdApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfVersionInfoApi;

        public CanIfPublicConfiguration()
        {
            _init();
        }

        public CanIfPublicConfiguration(IContainerHome parent, String name) : 
                base(parent, name)
        {
            _init();
        }

        [Category("CanIfPublicConfiguration")]
        [Description(@"Enables and disables the development error detection and notification mechanism.

                                True: Enabled
                                False: Disabled")]
        [DefaultValue("true")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public bool CanIfDevErrorDetect
        {
            get
            {
                return _CanIfDevErrorDetect.GetValue();
            }
            set
            {
                _CanIfDevErrorDetect.SetValue(value);
            }
        }

        [Category("CanIfPublicConfiguration")]
        [Description(@"Selects support for multiple CAN Drivers.

                                True: Enabled
                                False: Disabled")]
        [DefaultValue("true")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfMultipleDriverSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public bool CanIfMultipleDriverSupport
        {
            get
            {
                return _CanIfMultipleDriverSupport.GetValue();
            }
            set
            {
                _CanIfMultipleDriverSupport.SetValue(value);
            }
        }

        [Category("CanIfPublicConfiguration")]
        [Description(@"Number of served CAN hardware units.

                                Range: 1..max. number of underlying supported CAN Hardware units")]
        [DefaultValue("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfNumberOfCanHwUnits")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.IntegerParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public long CanIfNumberOfCanHwUnits
        {
            get
            {
                return _CanIfNumberOfCanHwUnits.GetValue();
            }
            set
            {
                _CanIfNumberOfCanHwUnits.SetValue(value);
            }
        }

        [Category("CanIfPublicConfiguration")]
        [Description("This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType represents the hardware object handles of a CAN hardware unit. For CAN hardware units with more than 255 HW objects the extended range shall be used (UINT16).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicHandleTypeEnum")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public EnumCanIfPublicHandleTypeEnum CanIfPublicHandleTypeEnum
        {
            get
            {
                return _CanIfPublicHandleTypeEnum.GetValue();
            }
            set
            {
                _CanIfPublicHandleTypeEnum.SetValue(value);
            }
        }

        [Category("CanIfPublicConfiguration")]
        [Description(@"Selects support of Partial Networking features in CanIf.
                                True: Enabled
                                False:  Disabled")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicPnSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public bool CanIfPublicPnSupport
        {
            get
            {
                return _CanIfPublicPnSupport.GetValue();
            }
            set
            {
                _CanIfPublicPnSupport.SetValue(value);
            }
        }

        [Category("CanIfPublicConfiguration")]
        [Description(@"Configuration parameter to enable/disable the API to poll for Tx 
                                Confirmation state.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicTxConfirmPollingSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public bool CanIfPublicTxConfirmPollingSupport
        {
            get
            {
                return _CanIfPublicTxConfirmPollingSupport.GetValue();
            }
            set
            {
                _CanIfPublicTxConfirmPollingSupport.SetValue(value);
            }
        }

        [Category("CanIfPublicConfiguration")]
        [Description(@"Selects support for wake up validation
                                True: Enabled
                                False: Disabled")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicWakeupCheckValidSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public bool CanIfPublicWakeupCheckValidSupport
        {
            get
            {
                return _CanIfPublicWakeupCheckValidSupport.GetValue();
            }
            set
            {
                _CanIfPublicWakeupCheckValidSupport.SetValue(value);
            }
        }

        [Category("CanIfPublicConfiguration")]
        [Description(@"Enables / Disables the API CanIf_ReadRxPduData() for reading received L-PDU data.

                                True: Enabled
                                False: Disabled")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduDataApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public bool CanIfReadRxPduDataApi
        {
            get
            {
                return _CanIfReadRxPduDataApi.GetValue();
            }
            set
            {
                _CanIfReadRxPduDataApi.SetValue(value);
            }
        }

        [Category("CanIfPublicConfiguration")]
        [Description(@"Enables and disables the API for reading the received L-PDU data.

                                True: Enabled
                                False: Disabled")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduNotifyStatusApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public bool CanIfReadRxPduNotifyStatusApi
        {
            get
            {
                return _CanIfReadRxPduNotifyStatusApi.GetValue();
            }
            set
            {
                _CanIfReadRxPduNotifyStatusApi.SetValue(value);
            }
        }

        [Category("CanIfPublicConfiguration")]
        [Description(@"Enables and disables the API for reading the notification status of transmit and receive L-PDUs.

                                True: Enabled
                                False: Disabled")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadTxPduNotifyStatusApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public bool CanIfReadTxPduNotifyStatusApi
        {
            get
            {
                return _CanIfReadTxPduNotifyStatusApi.GetValue();
            }
            set
            {
                _CanIfReadTxPduNotifyStatusApi.SetValue(value);
            }
        }

        [Category("CanIfPublicConfiguration")]
        [Description(@"Enables and disables the API for reconfiguration of the  CAN Identifier for each Transmit L-PDU.

                                True: Enabled
                                False: Disabled")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfSetDynamicTxIdApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public bool CanIfSetDynamicTxIdApi
        {
            get
            {
                return _CanIfSetDynamicTxIdApi.GetValue();
            }
            set
            {
                _CanIfSetDynamicTxIdApi.SetValue(value);
            }
        }

        [Category("CanIfPublicConfiguration")]
        [Description(@"Enables and disables the API  for reading the version information about the CAN Interface.

                                True: Enabled
                                False: Disabled")]
        [DefaultValue("true")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
        [PropertyTypeAttribute(EnumPropertyType.None)]
        public bool CanIfVersionInfoApi
        {
            get
            {
                return _CanIfVersionInfoApi.GetValue();
            }
            set
            {
                _CanIfVersionInfoApi.SetValue(value);
            }
        }

        private void _init()
        {
            _CanIfDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfDevErrorDetect");
            _CanIfDevErrorDetect.SetValue(true);
            _CanIfMultipleDriverSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfMultipleDriverSupport");
            _CanIfMultipleDriverSupport.SetValue(true);
            _CanIfNumberOfCanHwUnits = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfNumberOfCanHwUnits");
            _CanIfNumberOfCanHwUnits.SetValue(1);
            _CanIfPublicHandleTypeEnum = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfPublicHandleTypeEnum>(this, "CanIfPublicHandleTypeEnum");
            _CanIfPublicPnSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicPnSupport");
            _CanIfPublicPnSupport.SetValue(false);
            _CanIfPublicTxConfirmPollingSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicTxConfirmPollingSupport");
            _CanIfPublicTxConfirmPollingSupport.SetValue(false);
            _CanIfPublicWakeupCheckValidSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPublicWakeupCheckValidSupport");
            _CanIfPublicWakeupCheckValidSupport.SetValue(false);
            _CanIfReadRxPduDataApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfReadRxPduDataApi");
            _CanIfReadRxPduDataApi.SetValue(false);
            _CanIfReadRxPduNotifyStatusApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfReadRxPduNotifyStatusApi");
            _CanIfReadRxPduNotifyStatusApi.SetValue(false);
            _CanIfReadTxPduNotifyStatusApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfReadTxPduNotifyStatusApi");
            _CanIfReadTxPduNotifyStatusApi.SetValue(false);
            _CanIfSetDynamicTxIdApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfSetDynamicTxIdApi");
            _CanIfSetDynamicTxIdApi.SetValue(false);
            _CanIfVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfVersionInfoApi");
            _CanIfVersionInfoApi.SetValue(true);
        }

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer Members

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }

        String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            set
            {
                base.Description = value;
            }

            get
            {
                return base.Description;
            }
        }

        #endregion

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfDevErrorDetect"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfMultipleDriverSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfMultipleDriverSupport"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfNumberOfCanHwUnits", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfNumberOfCanHwUnits"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicHandleTypeEnum", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicHandleTypeEnum"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicPnSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicPnSupport"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicTxConfirmPollingSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicTxConfirmPollingSupport"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicWakeupCheckValidSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicWakeupCheckValidSupport"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfReadRxPduDataApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduDataApi"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfReadRxPduNotifyStatusApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduNotifyStatusApi"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfReadTxPduNotifyStatusApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadTxPduNotifyStatusApi"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfSetDynamicTxIdApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfSetDynamicTxIdApi"}),
                    new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                                "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfVersionInfoApi"})};
    }
}
