#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    
    
    /// <summary>
    /// This container contains the public configuration (parameters) of the CAN
    /// Interface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
    [System.ComponentModel.DescriptionAttribute("This container contains the public configuration (parameters) of the CAN Interf" +
        "ace.")]
    [UUIDAttribute("DSECUC:caa733e5-3d3e-4fc4-a494-431e81c02f56")]
    [ShortNameAttribute("CanIfPublicConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class CanIfPublicConfiguration : torneTec.CmnEcuConfigBaseServices.ContainerBase, ICanIfPublicConfiguration
    {
        private Parameter<bool> _CanIfDevErrorDetect;
        
        private Parameter<bool> _CanIfMultipleDriverSupport;
        
        private Parameter<long> _CanIfNumberOfCanHwUnits;
        
        private Parameter<EnumCanIfPublicHandleTypeEnum> _CanIfPublicHandleTypeEnum;
        
        private Parameter<bool> _CanIfPublicPnSupport;
        
        private Parameter<bool> _CanIfPublicTxConfirmPollingSupport;
        
        private Parameter<bool> _CanIfPublicWakeupCheckValidSupport;
        
        private Parameter<bool> _CanIfReadRxPduDataApi;
        
        private Parameter<bool> _CanIfReadRxPduNotifyStatusApi;
        
        private Parameter<bool> _CanIfReadTxPduNotifyStatusApi;
        
        private Parameter<bool> _CanIfSetDynamicTxIdApi;
        
        private Parameter<bool> _CanIfVersionInfoApi;
        
        public CanIfPublicConfiguration()
        {
            this._init();
        }
        
        public CanIfPublicConfiguration(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Enables and disables the development error detection and notification
        /// mechanism.<br/><br/>                                True: Enabled<br/>
        /// False: Disabled
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("true")]
        [System.ComponentModel.DescriptionAttribute(@"Enables and disables the development error detection and notification mechanism.

                                True: Enabled
                                False: Disabled")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfDevErrorDetect")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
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
        
        /// <summary>
        /// Selects support for multiple CAN Drivers.<br/><br/>               
        /// True: Enabled<br/>
        /// False: Disabled
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("true")]
        [System.ComponentModel.DescriptionAttribute(@"Selects support for multiple CAN Drivers.

                                True: Enabled
                                False: Disabled")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfMultipleDriverSupport")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
        public bool CanIfMultipleDriverSupport
        {
            get
            {
                return this._CanIfMultipleDriverSupport.GetValue();
            }
            set
            {
                this._CanIfMultipleDriverSupport.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of served CAN hardware units.<br/><br/>                     Range:
        /// 1..max. number of underlying supported CAN Hardware units
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        [System.ComponentModel.DescriptionAttribute(@"Number of served CAN hardware units.

                                Range: 1..max. number of underlying supported CAN Hardware units")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfNumberOfCanHwUnits")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
        public long CanIfNumberOfCanHwUnits
        {
            get
            {
                return this._CanIfNumberOfCanHwUnits.GetValue();
            }
            set
            {
                this._CanIfNumberOfCanHwUnits.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter is used to configure the Can_HwHandleType. The
        /// Can_HwHandleType represents the hardware object handles of a CAN hardware
        /// unit. For CAN hardware units with more than 255 HW objects the extended
        /// range shall be used (UINT16).
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DescriptionAttribute(@"This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType represents the hardware object handles of a CAN hardware unit. For CAN hardware units with more than 255 HW objects the extended range shall be used (UINT16).")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicHandleTypeEnum")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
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
        
        /// <summary>
        /// Selects support of Partial Networking features in CanIf.<br/>      
        /// True: Enabled<br/>
        /// False: Disabled
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute(@"Selects support of Partial Networking features in CanIf.
                                True: Enabled
                                False:  Disabled")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicPnSupport")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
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
        
        /// <summary>
        /// Configuration parameter to enable/disable the API to poll for Tx<br/>  
        /// Confirmation state.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute(@"Configuration parameter to enable/disable the API to poll for Tx 
                                Confirmation state.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicTxConfirmPollingSupport")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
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
        
        /// <summary>
        /// Selects support for wake up validation<br/>                       
        /// True: Enabled<br/>
        /// False: Disabled
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute(@"Selects support for wake up validation
                                True: Enabled
                                False: Disabled")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicWakeupCheckValidSupport")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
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
        
        /// <summary>
        /// Enables / Disables the API CanIf_ReadRxPduData() for reading received
        /// L-PDU data.<br/><br/>                           True: Enabled<br/>
        /// False: Disabled
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute(@"Enables / Disables the API CanIf_ReadRxPduData() for reading received L-PDU data.

                                True: Enabled
                                False: Disabled")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduDataApi")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
        public bool CanIfReadRxPduDataApi
        {
            get
            {
                return this._CanIfReadRxPduDataApi.GetValue();
            }
            set
            {
                this._CanIfReadRxPduDataApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables and disables the API for reading the received L-PDU data.<br/><br/>
        /// True: Enabled<br/>
        /// False: Disabled
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute(@"Enables and disables the API for reading the received L-PDU data.

                                True: Enabled
                                False: Disabled")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduNotifyStatusApi")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
        public bool CanIfReadRxPduNotifyStatusApi
        {
            get
            {
                return this._CanIfReadRxPduNotifyStatusApi.GetValue();
            }
            set
            {
                this._CanIfReadRxPduNotifyStatusApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables and disables the API for reading the notification status of
        /// transmit and receive L-PDUs.<br/><br/>                                
        /// True: Enabled<br/>
        /// False: Disabled
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute(@"Enables and disables the API for reading the notification status of transmit and receive L-PDUs.

                                True: Enabled
                                False: Disabled")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadTxPduNotifyStatusApi")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
        public bool CanIfReadTxPduNotifyStatusApi
        {
            get
            {
                return this._CanIfReadTxPduNotifyStatusApi.GetValue();
            }
            set
            {
                this._CanIfReadTxPduNotifyStatusApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables and disables the API for reconfiguration of the  CAN Identifier
        /// for each Transmit L-PDU.<br/><br/>                                True:
        /// Enabled<br/>
        /// False: Disabled
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DescriptionAttribute(@"Enables and disables the API for reconfiguration of the  CAN Identifier for each Transmit L-PDU.

                                True: Enabled
                                False: Disabled")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfSetDynamicTxIdApi")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
        public bool CanIfSetDynamicTxIdApi
        {
            get
            {
                return this._CanIfSetDynamicTxIdApi.GetValue();
            }
            set
            {
                this._CanIfSetDynamicTxIdApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables and disables the API  for reading the version information about
        /// the CAN Interface.<br/><br/>                                True:
        /// Enabled<br/>
        /// False: Disabled
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [System.ComponentModel.DefaultValueAttribute("true")]
        [System.ComponentModel.DescriptionAttribute(@"Enables and disables the API  for reading the version information about the CAN Interface.

                                True: Enabled
                                False: Disabled")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfVersionInfoApi")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Read)]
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
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfDevErrorDetect", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfDevErrorDetect"}),
                new ContainerPropertyInformation("CanIfMultipleDriverSupport", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfMultipleDriverSupport"}),
                new ContainerPropertyInformation("CanIfNumberOfCanHwUnits", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfNumberOfCanHwUnits"}),
                new ContainerPropertyInformation("CanIfPublicHandleTypeEnum", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicHandleTypeEnum"}),
                new ContainerPropertyInformation("CanIfPublicPnSupport", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicPnSupport"}),
                new ContainerPropertyInformation("CanIfPublicTxConfirmPollingSupport", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicTxConfirmPollingSupport"}),
                new ContainerPropertyInformation("CanIfPublicWakeupCheckValidSupport", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicWakeupCheckValidSupport"}),
                new ContainerPropertyInformation("CanIfReadRxPduDataApi", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduDataApi"}),
                new ContainerPropertyInformation("CanIfReadRxPduNotifyStatusApi", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduNotifyStatusApi"}),
                new ContainerPropertyInformation("CanIfReadTxPduNotifyStatusApi", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadTxPduNotifyStatusApi"}),
                new ContainerPropertyInformation("CanIfSetDynamicTxIdApi", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfSetDynamicTxIdApi"}),
                new ContainerPropertyInformation("CanIfVersionInfoApi", EnumPropertyType.Read, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfVersionInfoApi"})};
        
        private void _init()
        {
            this._CanIfDevErrorDetect = new Parameter<bool>(this, "CanIfDevErrorDetect");
            this._CanIfDevErrorDetect.SetValue(true);
            this._CanIfMultipleDriverSupport = new Parameter<bool>(this, "CanIfMultipleDriverSupport");
            this._CanIfMultipleDriverSupport.SetValue(true);
            this._CanIfNumberOfCanHwUnits = new Parameter<long>(this, "CanIfNumberOfCanHwUnits");
            this._CanIfNumberOfCanHwUnits.SetValue(1);
            this._CanIfPublicHandleTypeEnum = new Parameter<EnumCanIfPublicHandleTypeEnum>(this, "CanIfPublicHandleTypeEnum");
            this._CanIfPublicPnSupport = new Parameter<bool>(this, "CanIfPublicPnSupport");
            this._CanIfPublicPnSupport.SetValue(false);
            this._CanIfPublicTxConfirmPollingSupport = new Parameter<bool>(this, "CanIfPublicTxConfirmPollingSupport");
            this._CanIfPublicTxConfirmPollingSupport.SetValue(false);
            this._CanIfPublicWakeupCheckValidSupport = new Parameter<bool>(this, "CanIfPublicWakeupCheckValidSupport");
            this._CanIfPublicWakeupCheckValidSupport.SetValue(false);
            this._CanIfReadRxPduDataApi = new Parameter<bool>(this, "CanIfReadRxPduDataApi");
            this._CanIfReadRxPduDataApi.SetValue(false);
            this._CanIfReadRxPduNotifyStatusApi = new Parameter<bool>(this, "CanIfReadRxPduNotifyStatusApi");
            this._CanIfReadRxPduNotifyStatusApi.SetValue(false);
            this._CanIfReadTxPduNotifyStatusApi = new Parameter<bool>(this, "CanIfReadTxPduNotifyStatusApi");
            this._CanIfReadTxPduNotifyStatusApi.SetValue(false);
            this._CanIfSetDynamicTxIdApi = new Parameter<bool>(this, "CanIfSetDynamicTxIdApi");
            this._CanIfSetDynamicTxIdApi.SetValue(false);
            this._CanIfVersionInfoApi = new Parameter<bool>(this, "CanIfVersionInfoApi");
            this._CanIfVersionInfoApi.SetValue(true);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
#pragma warning restore 1591
