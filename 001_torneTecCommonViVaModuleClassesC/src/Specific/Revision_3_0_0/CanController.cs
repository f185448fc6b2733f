namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary> This container contains the configuration parameters of the CAN controller(s).</summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanController")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
    [System.ComponentModel.Category("CanController")]
    [System.ComponentModel.Description("This container contains the configuration parameters of the CAN controller(s).")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
    public class CanController : torneTec.CmnEcuConfigBaseServices.ContainerBase, ICanController
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanBusoffProcessing> _CanBusoffProcessing;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanControllerActivation;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerBaseAddress;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerId;

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>> _CanIfAbstractControllerId;

        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanRxProcessing> _CanRxProcessing;

        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanTxProcessing> _CanTxProcessing;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanWakeupFunctionalityAPI;

        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanWakeupProcessing> _CanWakeupProcessing;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanWakeupSupport;

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>> _CanSetExtendedCanFrameIdFlag;

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>> _CanSetCanFdFrameIdFlag;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanControllerDefaultBaudrate;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanCpuClockRef;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanWakeupSourceRef;

        private torneTec.CmnEcuConfigBaseServices.Containers<CanControllerBaudrateConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanControllerBaudrateConfig> _CanControllerBaudrateConfig;

        public CanController()
        {
            _init();
        }

        public CanController(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : 
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanBusoffProcessing CanBusoffProcessing
        {
            get
            {
                return (torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanBusoffProcessing)(_CanBusoffProcessing.GetValue());
            }
            set
            {
                _CanBusoffProcessing.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("Defines if a CAN controller is used in the configuration.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public bool CanControllerActivation
        {
            get
            {
                return (bool)(_CanControllerActivation.GetValue());
            }
            set
            {
                _CanControllerActivation.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("Specifies the CAN controller base address.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public long CanControllerBaseAddress
        {
            get
            {
                return (long)(_CanControllerBaseAddress.GetValue());
            }
            set
            {
                _CanControllerBaseAddress.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any gaps.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public long CanControllerId
        {
            get
            {
                return (long)(_CanControllerId.GetValue());
            }
            set
            {
                _CanControllerId.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the CanIf Module in the ECU-AL.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public System.Nullable<long> CanIfAbstractControllerId
        {
            get
            {
                return (System.Nullable<long>)(_CanIfAbstractControllerId.GetValue());
            }
            set
            {
                _CanIfAbstractControllerId.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanRxProcessing CanRxProcessing
        {
            get
            {
                return (torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanRxProcessing)(_CanRxProcessing.GetValue());
            }
            set
            {
                _CanRxProcessing.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanTxProcessing CanTxProcessing
        {
            get
            {
                return (torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanTxProcessing)(_CanTxProcessing.GetValue());
            }
            set
            {
                _CanTxProcessing.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("Adds / removes the service Can_CheckWakeup() from the code.")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public bool CanWakeupFunctionalityAPI
        {
            get
            {
                return (bool)(_CanWakeupFunctionalityAPI.GetValue());
            }
            set
            {
                _CanWakeupFunctionalityAPI.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanWakeupProcessing CanWakeupProcessing
        {
            get
            {
                return (torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanWakeupProcessing)(_CanWakeupProcessing.GetValue());
            }
            set
            {
                _CanWakeupProcessing.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("CAN driver support for wakeup over CAN Bus.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public bool CanWakeupSupport
        {
            get
            {
                return (bool)(_CanWakeupSupport.GetValue());
            }
            set
            {
                _CanWakeupSupport.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("In case of an Extended CAN frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a Standard CAN frame or Extended CAN frame. In case of an Extended CAN frame, MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as Extended.")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public System.Nullable<bool> CanSetExtendedCanFrameIdFlag
        {
            get
            {
                return (System.Nullable<bool>)(_CanSetExtendedCanFrameIdFlag.GetValue());
            }
            set
            {
                _CanSetExtendedCanFrameIdFlag.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("In case of a CAN FD frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a CAN frame or CAN FD frame. In case of an CAN FD frame, second MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as CAN FD frame.")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed)]
        public System.Nullable<bool> CanSetCanFdFrameIdFlag
        {
            get
            {
                return (System.Nullable<bool>)(_CanSetCanFdFrameIdFlag.GetValue());
            }
            set
            {
                _CanSetCanFdFrameIdFlag.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("Reference to baudrate configuration container configured for the Can Controller.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Derived)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController/CanControllerBaudrateConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanControllerDefaultBaudrate
        {
            get
            {
                return (string)(_CanControllerDefaultBaudrate.GetValue());
            }
            set
            {
                _CanControllerDefaultBaudrate.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("Reference to the CPU clock configuration, which is set in the MCU driver configuration")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Derived)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanCpuClockRef
        {
            get
            {
                return (string)(_CanCpuClockRef.GetValue());
            }
            set
            {
                _CanCpuClockRef.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanController")]
        [System.ComponentModel.Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.SymbolicNameReference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Derived)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanWakeupSourceRef
        {
            get
            {
                return (string)(_CanWakeupSourceRef.GetValue());
            }
            set
            {
                _CanWakeupSourceRef.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanControllerBaudrateConfig")]
        [System.ComponentModel.Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanControllerBaudrateConfig")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanControllerBaudrateConfig> CanControllerBaudrateConfig
        {
            get
            {
                return _CanControllerBaudrateConfig;
            }
        }

        private void _init()
        {
            _CanBusoffProcessing = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanBusoffProcessing>(this, "CanBusoffProcessing");
            _CanControllerActivation = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanControllerActivation");
            _CanControllerBaseAddress = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerBaseAddress");
            _CanControllerId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerId");
            _CanIfAbstractControllerId = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "CanIfAbstractControllerId");
            _CanRxProcessing = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanRxProcessing>(this, "CanRxProcessing");
            _CanTxProcessing = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanTxProcessing>(this, "CanTxProcessing");
            _CanWakeupFunctionalityAPI = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanWakeupFunctionalityAPI");
            _CanWakeupFunctionalityAPI.SetValue(false);
            _CanWakeupProcessing = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanWakeupProcessing>(this, "CanWakeupProcessing");
            _CanWakeupSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanWakeupSupport");
            _CanSetExtendedCanFrameIdFlag = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>>(this, "CanSetExtendedCanFrameIdFlag");
            _CanSetCanFdFrameIdFlag = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>>(this, "CanSetCanFdFrameIdFlag");
            _CanControllerDefaultBaudrate = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanControllerDefaultBaudrate");
            _CanCpuClockRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanCpuClockRef");
            _CanWakeupSourceRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanWakeupSourceRef");
            _CanControllerBaudrateConfig = new torneTec.CmnEcuConfigBaseServices.Containers<CanControllerBaudrateConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanControllerBaudrateConfig>(this, false);
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanBusoffProcessing", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerActivation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerBaseAddress", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfAbstractControllerId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanRxProcessing", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanTxProcessing", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanWakeupFunctionalityAPI", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanWakeupProcessing", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanWakeupSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanSetExtendedCanFrameIdFlag", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanSetCanFdFrameIdFlag", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerDefaultBaudrate", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Derived, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanCpuClockRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Derived, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanWakeupSourceRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Derived, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerBaudrateConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig"})};

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer Member

        /// <summary>
        /// The name of the module.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// This function checks whether a set name operation will succeed or not.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }


        /// <summary>
        /// Returns the definition reference of this container element.
        /// This property can be used to get from the upper level container (module level) to its definition.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// User comment description
        /// </summary>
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
        #endregion
    }
}
