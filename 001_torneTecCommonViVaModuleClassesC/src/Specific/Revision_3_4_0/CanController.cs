namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

    /// <summary>This container contains the configuration parameters of the CAN controller(s).</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanController")]
    [Description("This container contains the configuration parameters of the CAN controller(s).")]
    [UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
    [ShortNameAttribute("CanController")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
    [ContainerTypeAttribute(EnumContainerType.Unknown)] 
    [Browsable(false)]
    public class CanController : ContainerBase, ICanController
    {
        private Parameter<EnumCanBusoffProcessing> _CanBusoffProcessing;
        private Parameter<bool> _CanControllerActivation;
        private Parameter<long> _CanControllerBaseAddress;
        private Parameter<long> _CanControllerId;
        private Parameter<long?> _CanIfAbstractControllerId;
        private Parameter<EnumCanRxProcessing> _CanRxProcessing;
        private Parameter<EnumCanTxProcessing> _CanTxProcessing;
        private Parameter<bool> _CanWakeupFunctionalityAPI;
        private Parameter<EnumCanWakeupProcessing> _CanWakeupProcessing;
        private Parameter<bool> _CanWakeupSupport;
        private Parameter<bool?> _CanSetExtendedCanFrameIdFlag;
        private Parameter<bool?> _CanSetCanFdFrameIdFlag;
        private Parameter<string> _CanControllerDefaultBaudrate;
        private Parameter<string> _CanCpuClockRef;
        private Parameter<string> _CanWakeupSourceRef;
        private Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig> _CanControllerBaudrateConfig;

        public CanController()
        {
            _init();
        }

        public CanController(IContainerHome parent, string name) : 
            base(parent, name)
        {
            _init();
        }

        /// <summary>Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.</summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing")]
        [SymbolicNameValueAttribute(false)] 
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public EnumCanBusoffProcessing CanBusoffProcessing
        {
            get
            {
                return _CanBusoffProcessing.GetValue();
            }
            set
            {
                _CanBusoffProcessing.SetValue(value);
            }
        }
    
        /// <summary>Defines if a CAN controller is used in the configuration.</summary>
        [Category("CanController")]
        [Description("Defines if a CAN controller is used in the configuration.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation")]
        [SymbolicNameValueAttribute(false)] 
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public bool CanControllerActivation
        {
            get
            {
                return _CanControllerActivation.GetValue();
            }
            set
            {
                _CanControllerActivation.SetValue(value);
            }
        }
    
        /// <summary>Specifies the CAN controller base address.</summary>
        [Category("CanController")]
        [Description("Specifies the CAN controller base address.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)] 
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public long CanControllerBaseAddress
        {
            get
            {
                return _CanControllerBaseAddress.GetValue();
            }
            set
            {
                _CanControllerBaseAddress.SetValue(value);
            }
        }
    
        /// <summary>This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any gaps.</summary>
        [Category("CanController")]
        [Description("This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any gaps.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)] 
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public long CanControllerId
        {
            get
            {
                return _CanControllerId.GetValue();
            }
            set
            {
                _CanControllerId.SetValue(value);
            }
        }
    
        /// <summary>This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the CanIf Module in the ECU-AL.</summary>
        [Category("CanController")]
        [Description("This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the CanIf Module in the ECU-AL.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)] 
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public long? CanIfAbstractControllerId
        {
            get
            {
                return _CanIfAbstractControllerId.GetValue();
            }
            set
            {
                _CanIfAbstractControllerId.SetValue(value);
            }
        }
    
        /// <summary>Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.</summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing")]
        [SymbolicNameValueAttribute(false)] 
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public EnumCanRxProcessing CanRxProcessing
        {
            get
            {
                return _CanRxProcessing.GetValue();
            }
            set
            {
                _CanRxProcessing.SetValue(value);
            }
        }
    
        /// <summary>Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.</summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing")]
        [SymbolicNameValueAttribute(false)] 
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public EnumCanTxProcessing CanTxProcessing
        {
            get
            {
                return _CanTxProcessing.GetValue();
            }
            set
            {
                _CanTxProcessing.SetValue(value);
            }
        }
    
        /// <summary>Adds / removes the service Can_CheckWakeup() from the code.</summary>
        [Category("CanController")]
        [Description("Adds / removes the service Can_CheckWakeup() from the code.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI")]
        [SymbolicNameValueAttribute(false)] 
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public bool CanWakeupFunctionalityAPI
        {
            get
            {
                return _CanWakeupFunctionalityAPI.GetValue();
            }
            set
            {
                _CanWakeupFunctionalityAPI.SetValue(value);
            }
        }
    
        /// <summary>Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.</summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing")]
        [SymbolicNameValueAttribute(false)] 
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public EnumCanWakeupProcessing CanWakeupProcessing
        {
            get
            {
                return _CanWakeupProcessing.GetValue();
            }
            set
            {
                _CanWakeupProcessing.SetValue(value);
            }
        }
    
        /// <summary>CAN driver support for wakeup over CAN Bus.</summary>
        [Category("CanController")]
        [Description("CAN driver support for wakeup over CAN Bus.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport")]
        [SymbolicNameValueAttribute(false)] 
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public bool CanWakeupSupport
        {
            get
            {
                return _CanWakeupSupport.GetValue();
            }
            set
            {
                _CanWakeupSupport.SetValue(value);
            }
        }
    
        /// <summary>In case of an Extended CAN frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a Standard CAN frame or Extended CAN frame. In case of an Extended CAN frame, MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as Extended.</summary>
        [Category("CanController")]
        [Description("In case of an Extended CAN frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a Standard CAN frame or Extended CAN frame. In case of an Extended CAN frame, MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as Extended.")]
        [DefaultValue("false")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag")]
        [SymbolicNameValueAttribute(false)] 
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public bool? CanSetExtendedCanFrameIdFlag
        {
            get
            {
                return _CanSetExtendedCanFrameIdFlag.GetValue();
            }
            set
            {
                _CanSetExtendedCanFrameIdFlag.SetValue(value);
            }
        }
    
        /// <summary>In case of a CAN FD frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a CAN frame or CAN FD frame. In case of an CAN FD frame, second MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as CAN FD frame.</summary>
        [Category("CanController")]
        [Description("In case of a CAN FD frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a CAN frame or CAN FD frame. In case of an CAN FD frame, second MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as CAN FD frame.")]
        [DefaultValue("false")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag")]
        [SymbolicNameValueAttribute(false)] 
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public bool? CanSetCanFdFrameIdFlag
        {
            get
            {
                return _CanSetCanFdFrameIdFlag.GetValue();
            }
            set
            {
                _CanSetCanFdFrameIdFlag.SetValue(value);
            }
        }
    
        /// <summary>Reference to baudrate configuration container configured for the Can Controller.</summary>
        [Category("CanController")]
        [Description("Reference to baudrate configuration container configured for the Can Controller.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController/CanControllerBaudrateConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanControllerDefaultBaudrate
        {
            get
            {
                return _CanControllerDefaultBaudrate.GetValue();
            }
            set
            {
                _CanControllerDefaultBaudrate.SetValue(value);
            }
        }
    
        /// <summary>Reference to the CPU clock configuration, which is set in the MCU driver configuration</summary>
        [Category("CanController")]
        [Description("Reference to the CPU clock configuration, which is set in the MCU driver configuration")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanCpuClockRef
        {
            get
            {
                return _CanCpuClockRef.GetValue();
            }
            set
            {
                _CanCpuClockRef.SetValue(value);
            }
        }
    
        /// <summary>This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.</summary>
        [Category("CanController")]
        [Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef")]
        [ParameterTypeAttribute(EnumParameterType.MULTIPLE_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanWakeupSourceRef
        {
            get
            {
                return _CanWakeupSourceRef.GetValue();
            }
            set
            {
                _CanWakeupSourceRef.SetValue(value);
            }
        }
    
        [Category("CanControllerBaudrateConfig")]
        [Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
        [UUIDAttribute("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
        [ShortNameAttribute("CanControllerBaudrateConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINERS)] 
        [Browsable(false)]
        public IContainers<ICanControllerBaudrateConfig> CanControllerBaudrateConfig
        {
            get
            {
                return _CanControllerBaudrateConfig;
            }
        }
        
        private void _init()
        {
            _CanBusoffProcessing = new Parameter<EnumCanBusoffProcessing>(this, "CanBusoffProcessing");
            _CanControllerActivation = new Parameter<bool>(this, "CanControllerActivation");
            _CanControllerBaseAddress = new Parameter<long>(this, "CanControllerBaseAddress");
            _CanControllerId = new Parameter<long>(this, "CanControllerId");
            _CanIfAbstractControllerId = new Parameter<long?>(this, "CanIfAbstractControllerId");
            _CanRxProcessing = new Parameter<EnumCanRxProcessing>(this, "CanRxProcessing");
            _CanTxProcessing = new Parameter<EnumCanTxProcessing>(this, "CanTxProcessing");
            _CanWakeupFunctionalityAPI = new Parameter<bool>(this, "CanWakeupFunctionalityAPI");
            _CanWakeupFunctionalityAPI.SetValue(false);
            _CanWakeupProcessing = new Parameter<EnumCanWakeupProcessing>(this, "CanWakeupProcessing");
            _CanWakeupSupport = new Parameter<bool>(this, "CanWakeupSupport");
            _CanSetExtendedCanFrameIdFlag = new Parameter<bool?>(this, "CanSetExtendedCanFrameIdFlag");
            _CanSetCanFdFrameIdFlag = new Parameter<bool?>(this, "CanSetCanFdFrameIdFlag");
            _CanControllerDefaultBaudrate = new Parameter<string>(this, "CanControllerDefaultBaudrate");
            _CanCpuClockRef = new Parameter<string>(this, "CanCpuClockRef");
            _CanWakeupSourceRef = new Parameter<string>(this, "CanWakeupSourceRef");
            _CanControllerBaudrateConfig = new Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanBusoffProcessing", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing"}),
            new ContainerPropertyInformation("CanControllerActivation", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation"}),
            new ContainerPropertyInformation("CanControllerBaseAddress", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress"}),
            new ContainerPropertyInformation("CanControllerId", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId"}),
            new ContainerPropertyInformation("CanIfAbstractControllerId", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId"}),
            new ContainerPropertyInformation("CanRxProcessing", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing"}),
            new ContainerPropertyInformation("CanTxProcessing", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing"}),
            new ContainerPropertyInformation("CanWakeupFunctionalityAPI", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI"}),
            new ContainerPropertyInformation("CanWakeupProcessing", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing"}),
            new ContainerPropertyInformation("CanWakeupSupport", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport"}),
            new ContainerPropertyInformation("CanSetExtendedCanFrameIdFlag", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag"}),
            new ContainerPropertyInformation("CanSetCanFdFrameIdFlag", EnumPropertyType.FIXED, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag"}),
            new ContainerPropertyInformation("CanControllerDefaultBaudrate", EnumPropertyType.REFERENCE, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate"}),
            new ContainerPropertyInformation("CanCpuClockRef", EnumPropertyType.REFERENCE, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef"}),
            new ContainerPropertyInformation("CanWakeupSourceRef", EnumPropertyType.REFERENCE, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef"}),
            new ContainerPropertyInformation("CanControllerBaudrateConfig", EnumPropertyType.CONTAINERS, 
                new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig"})
            };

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
            get
            {
                return base.DefinitionReference;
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
