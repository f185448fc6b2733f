namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Configuration parameters for all the underlying CAN drivers are aggregated under this container.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanIfDriverConfig")]
    [DescriptionAttribute("Configuration parameters for all the underlying CAN drivers are aggregated under this container.")]
    [UUIDAttribute("DSECUC:12105e87-41d0-4294-88fb-23dc899d8c7e")]
    [ShortNameAttribute("CanIfDriverConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class CanIfDriverConfig : ContainerBase, ICanIfDriverConfig
    {
        
        private Parameter<bool> _CanIfBusoffNotification;
        
        private Parameter<bool> _CanIfReceiveIndication;
        
        private Parameter<bool> _CanIfTransmitCancellation;
        
        private Parameter<bool> _CanIfTxConfirmation;
        
        private Parameter<bool> _CanIfWakeupNotification;
        
        private Parameter<string> _CanIfDriverNameRef;
        
        private Parameter<string> _CanIfInitHohConfigRef;
        
        public CanIfDriverConfig()
        {
            this._init();
        }
        
        public CanIfDriverConfig(IContainerHome parent, string name)
                : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Selects whether BusOff indication notification is supported.
        /// 
        ///                                 True: Enabled
        ///                                 False: Disabled
        /// </summary>
        [CategoryAttribute("CanIfDriverConfig")]
        [DescriptionAttribute("Selects whether BusOff indication notification is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfBusoffNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public bool CanIfBusoffNotification
        {
            get
            {
                return this._CanIfBusoffNotification.GetValue();
            }
            set
            {
                this._CanIfBusoffNotification.SetValue(value);
            }
        }
        
        /// <summary>
        /// Selects whether receive indication notification is supported.
        /// 
        ///                                 True: Enabled
        ///                                 False: Disabled
        /// </summary>
        [CategoryAttribute("CanIfDriverConfig")]
        [DescriptionAttribute("Selects whether receive indication notification is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfReceiveIndication")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public bool CanIfReceiveIndication
        {
            get
            {
                return this._CanIfReceiveIndication.GetValue();
            }
            set
            {
                this._CanIfReceiveIndication.SetValue(value);
            }
        }
        
        /// <summary>
        /// Selects whether transmit cancellation is supported.
        /// 
        ///                                 True: Enabled
        ///                                 False: Disabled
        /// </summary>
        [CategoryAttribute("CanIfDriverConfig")]
        [DescriptionAttribute("Selects whether transmit cancellation is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTransmitCancellation")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public bool CanIfTransmitCancellation
        {
            get
            {
                return this._CanIfTransmitCancellation.GetValue();
            }
            set
            {
                this._CanIfTransmitCancellation.SetValue(value);
            }
        }
        
        /// <summary>
        /// Selects whether transmit confirmation notification is supported.
        /// </summary>
        [CategoryAttribute("CanIfDriverConfig")]
        [DescriptionAttribute("Selects whether transmit confirmation notification is supported.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTxConfirmation")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public bool CanIfTxConfirmation
        {
            get
            {
                return this._CanIfTxConfirmation.GetValue();
            }
            set
            {
                this._CanIfTxConfirmation.SetValue(value);
            }
        }
        
        /// <summary>
        /// Selects whether wakeup indication notification is supported.
        /// 
        ///                                 True: Enabled
        ///                                 False: Disabled
        /// </summary>
        [CategoryAttribute("CanIfDriverConfig")]
        [DescriptionAttribute("Selects whether wakeup indication notification is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfWakeupNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public bool CanIfWakeupNotification
        {
            get
            {
                return this._CanIfWakeupNotification.GetValue();
            }
            set
            {
                this._CanIfWakeupNotification.SetValue(value);
            }
        }
        
        /// <summary>
        /// CAN Interface Driver Reference.
        /// 
        ///                                 This reference can be used to get any information (Ex. Driver Name, Vendor ID) from the CAN driver.
        /// 
        ///                                 The CAN Driver name can be derived from the ShortName of the CAN driver module.
        /// </summary>
        [CategoryAttribute("CanIfDriverConfig")]
        [DescriptionAttribute("CAN Interface Driver Reference.\r\n\r\n                                This reference can be used to get any information (Ex. Driver Name, Vendor ID) from the CAN driver.\r\n\r\n                                The CAN Driver name can be derived from the ShortName of the CAN driver module.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfDriverNameRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceTypeChoice)]
        [PropertyTypeAttribute(EnumPropertyType.Association)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfDriverNameRef
        {
            get
            {
                return this._CanIfDriverNameRef.GetValue();
            }
            set
            {
                this._CanIfDriverNameRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Init Hoh Configuration
        /// </summary>
        [CategoryAttribute("CanIfDriverConfig")]
        [DescriptionAttribute("Reference to the Init Hoh Configuration")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfInitHohConfigRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceTypeChoice)]
        [PropertyTypeAttribute(EnumPropertyType.Association)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfInitHohConfigRef
        {
            get
            {
                return this._CanIfInitHohConfigRef.GetValue();
            }
            set
            {
                this._CanIfInitHohConfigRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._CanIfBusoffNotification = new Parameter<bool>(this, "CanIfBusoffNotification");
            this._CanIfBusoffNotification.SetValue(false);
            this._CanIfReceiveIndication = new Parameter<bool>(this, "CanIfReceiveIndication");
            this._CanIfReceiveIndication.SetValue(false);
            this._CanIfTransmitCancellation = new Parameter<bool>(this, "CanIfTransmitCancellation");
            this._CanIfTransmitCancellation.SetValue(false);
            this._CanIfTxConfirmation = new Parameter<bool>(this, "CanIfTxConfirmation");
            this._CanIfTxConfirmation.SetValue(false);
            this._CanIfWakeupNotification = new Parameter<bool>(this, "CanIfWakeupNotification");
            this._CanIfWakeupNotification.SetValue(false);
            this._CanIfDriverNameRef = new Parameter<string>(this, "CanIfDriverNameRef");
            this._CanIfInitHohConfigRef = new Parameter<string>(this, "CanIfInitHohConfigRef");
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfBusoffNotification", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfBusoffNotification"}),
                new ContainerPropertyInformation("CanIfReceiveIndication", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfReceiveIndication"}),
                new ContainerPropertyInformation("CanIfTransmitCancellation", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTransmitCancellation"}),
                new ContainerPropertyInformation("CanIfTxConfirmation", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTxConfirmation"}),
                new ContainerPropertyInformation("CanIfWakeupNotification", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfWakeupNotification"}),
                new ContainerPropertyInformation("CanIfDriverNameRef", EnumPropertyType.Association, new string[] {
                            "/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfDriverNameRef"}),
                new ContainerPropertyInformation("CanIfInitHohConfigRef", EnumPropertyType.Association, new string[] {
                            "/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfInitHohConfigRef"})};
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfDriverConfig.propertyInformation;
        }
        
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
    }
}
