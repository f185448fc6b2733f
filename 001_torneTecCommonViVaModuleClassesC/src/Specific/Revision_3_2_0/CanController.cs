using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [Category("CanController")]
    [Description("This container contains the configuration parameters of the CAN controller(s).")]
    [Browsable(false)]
    [UUID("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
    [ShortName("CanController")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [ContainerType(EnumContainerType.DefCustomTypedMixed)]
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanController
        : ContainerBase,
            ICanController,
            IModuleContainer,
            IContainerHome,
            IContainerSource,
            IModulePart,
            IApplyCancel,
            IUserAttributeProvider
    {
        public CanController()
        {
            _init();
        }

        public CanController(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.</summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.None)]
        public EnumCanBusoffProcessing CanBusoffProcessing
        {
            get { return _CanBusoffProcessing.GetValue(); }
            set { _CanBusoffProcessing.SetValue(value); }
        }

        /// <summary>Defines if a CAN controller is used in the configuration.</summary>
        [Category("CanController")]
        [Description("Defines if a CAN controller is used in the configuration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.None)]
        public bool CanControllerActivation
        {
            get { return _CanControllerActivation.GetValue(); }
            set { _CanControllerActivation.SetValue(value); }
        }

        /// <summary>Specifies the CAN controller base address.</summary>
        [Category("CanController")]
        [Description("Specifies the CAN controller base address.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.None)]
        public long CanControllerBaseAddress
        {
            get { return _CanControllerBaseAddress.GetValue(); }
            set { _CanControllerBaseAddress.SetValue(value); }
        }

        /// <summary>This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any gaps.</summary>
        [Category("CanController")]
        [Description("This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any gaps.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.None)]
        public long CanControllerId
        {
            get { return _CanControllerId.GetValue(); }
            set { _CanControllerId.SetValue(value); }
        }

        /// <summary>This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the CanIf Module in the ECU-AL.</summary>
        [Category("CanController")]
        [Description("This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the CanIf Module in the ECU-AL.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.None)]
        public long? CanIfAbstractControllerId
        {
            get { return _CanIfAbstractControllerId.GetValue(); }
            set { _CanIfAbstractControllerId.SetValue(value); }
        }

        /// <summary>Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.</summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.None)]
        public EnumCanRxProcessing CanRxProcessing
        {
            get { return _CanRxProcessing.GetValue(); }
            set { _CanRxProcessing.SetValue(value); }
        }

        /// <summary>Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.</summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.None)]
        public EnumCanTxProcessing CanTxProcessing
        {
            get { return _CanTxProcessing.GetValue(); }
            set { _CanTxProcessing.SetValue(value); }
        }

        /// <summary>Adds / removes the service Can_CheckWakeup() from the code.</summary>
        [Category("CanController")]
        [Description("Adds / removes the service Can_CheckWakeup() from the code.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.None)]
        public bool CanWakeupFunctionalityAPI
        {
            get { return _CanWakeupFunctionalityAPI.GetValue(); }
            set { _CanWakeupFunctionalityAPI.SetValue(value); }
        }

        /// <summary>Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.</summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.None)]
        public EnumCanWakeupProcessing CanWakeupProcessing
        {
            get { return _CanWakeupProcessing.GetValue(); }
            set { _CanWakeupProcessing.SetValue(value); }
        }

        /// <summary>CAN driver support for wakeup over CAN Bus.</summary>
        [Category("CanController")]
        [Description("CAN driver support for wakeup over CAN Bus.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.None)]
        public bool CanWakeupSupport
        {
            get { return _CanWakeupSupport.GetValue(); }
            set { _CanWakeupSupport.SetValue(value); }
        }

        /// <summary>In case of an Extended CAN frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a Standard CAN frame or Extended CAN frame. In case of an Extended CAN frame, MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as Extended.</summary>
        [Category("CanController")]
        [Description(
            "In case of an Extended CAN frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a Standard CAN frame or Extended CAN frame. In case of an Extended CAN frame, MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as Extended."
        )]
        [DefaultValue("false")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.None)]
        public bool? CanSetExtendedCanFrameIdFlag
        {
            get { return _CanSetExtendedCanFrameIdFlag.GetValue(); }
            set { _CanSetExtendedCanFrameIdFlag.SetValue(value); }
        }

        /// <summary>In case of a CAN FD frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a CAN frame or CAN FD frame. In case of an CAN FD frame, second MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as CAN FD frame.</summary>
        [Category("CanController")]
        [Description("In case of a CAN FD frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a CAN frame or CAN FD frame. In case of an CAN FD frame, second MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as CAN FD frame.")]
        [DefaultValue("false")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.None)]
        public bool? CanSetCanFdFrameIdFlag
        {
            get { return _CanSetCanFdFrameIdFlag.GetValue(); }
            set { _CanSetCanFdFrameIdFlag.SetValue(value); }
        }

        /// <summary>Reference to baudrate configuration container configured for the Can Controller.</summary>
        [Category("CanController")]
        [Description("Reference to baudrate configuration container configured for the Can Controller.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController/CanControllerBaudrateConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanControllerDefaultBaudrate
        {
            get { return _CanControllerDefaultBaudrate.GetValue(); }
            set { _CanControllerDefaultBaudrate.SetValue(value); }
        }

        /// <summary>Reference to the CPU clock configuration, which is set in the MCU driver configuration</summary>
        [Category("CanController")]
        [Description("Reference to the CPU clock configuration, which is set in the MCU driver configuration")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanCpuClockRef
        {
            get { return _CanCpuClockRef.GetValue(); }
            set { _CanCpuClockRef.SetValue(value); }
        }

        /// <summary>This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.</summary>
        [Category("CanController")]
        [Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef")]
        [ParameterType(EnumParameterType.SymbolicName)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanWakeupSourceRef
        {
            get { return _CanWakeupSourceRef.GetValue(); }
            set { _CanWakeupSourceRef.SetValue(value); }
        }

        /// <summary>This container contains bit timing related configuration parameters of the CAN controller(s).</summary>
        [Category("CanControllerBaudrateConfig")]
        [Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
        [UUID("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
        [ShortName("CanControllerBaudrateConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ICanControllerBaudrateConfig> CanControllerBaudrateConfig => _CanControllerBaudrateConfig;

        private void _init()
        {
            _CanBusoffProcessing = new Parameter<EnumCanBusoffProcessing>(this, nameof(CanBusoffProcessing));
            _CanControllerActivation = new Parameter<bool>(this, nameof(CanControllerActivation));
            _CanControllerBaseAddress = new Parameter<long>(this, nameof(CanControllerBaseAddress));
            _CanControllerId = new Parameter<long>(this, nameof(CanControllerId));
            _CanIfAbstractControllerId = new Parameter<long?>(this, nameof(CanIfAbstractControllerId));
            _CanRxProcessing = new Parameter<EnumCanRxProcessing>(this, nameof(CanRxProcessing));
            _CanTxProcessing = new Parameter<EnumCanTxProcessing>(this, nameof(CanTxProcessing));
            _CanWakeupFunctionalityAPI = new Parameter<bool>(this, nameof(CanWakeupFunctionalityAPI));
            _CanWakeupFunctionalityAPI.SetValue(false);
            _CanWakeupProcessing = new Parameter<EnumCanWakeupProcessing>(this, nameof(CanWakeupProcessing));
            _CanWakeupSupport = new Parameter<bool>(this, nameof(CanWakeupSupport));
            _CanSetExtendedCanFrameIdFlag = new Parameter<bool?>(this, nameof(CanSetExtendedCanFrameIdFlag));
            _CanSetCanFdFrameIdFlag = new Parameter<bool?>(this, nameof(CanSetCanFdFrameIdFlag));
            _CanControllerDefaultBaudrate = new Parameter<string>(this, nameof(CanControllerDefaultBaudrate));
            _CanCpuClockRef = new Parameter<string>(this, nameof(CanCpuClockRef));
            _CanWakeupSourceRef = new Parameter<string>(this, nameof(CanWakeupSourceRef));
            _CanControllerBaudrateConfig = new Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation =
        [
            new("CanBusoffProcessing", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing"]),
            new("CanControllerActivation", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation"]),
            new("CanControllerBaseAddress", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress"]),
            new("CanControllerId", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId"]),
            new("CanIfAbstractControllerId", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId"]),
            new("CanRxProcessing", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing"]),
            new("CanTxProcessing", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing"]),
            new("CanWakeupFunctionalityAPI", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI"]),
            new("CanWakeupProcessing", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing"]),
            new("CanWakeupSupport", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport"]),
            new("CanSetExtendedCanFrameIdFlag", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag"]),
            new("CanSetCanFdFrameIdFlag", EnumPropertyType.None, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag"]),
            new("CanControllerDefaultBaudrate", EnumPropertyType.Reference, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate"]),
            new("CanCpuClockRef", EnumPropertyType.Reference, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef"]),
            new("CanWakeupSourceRef", EnumPropertyType.Reference, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef"]),
            new("CanControllerBaudrateConfig", EnumPropertyType.Container, ["/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig"])
        ];

        #region IModuleContainer Member

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion

        private Parameter<EnumCanBusoffProcessing> _CanBusoffProcessing = null!;
        private Parameter<bool> _CanControllerActivation = null!;
        private Parameter<long> _CanControllerBaseAddress = null!;
        private Parameter<long> _CanControllerId = null!;
        private Parameter<long?> _CanIfAbstractControllerId = null!;
        private Parameter<EnumCanRxProcessing> _CanRxProcessing = null!;
        private Parameter<EnumCanTxProcessing> _CanTxProcessing = null!;
        private Parameter<bool> _CanWakeupFunctionalityAPI = null!;
        private Parameter<EnumCanWakeupProcessing> _CanWakeupProcessing = null!;
        private Parameter<bool> _CanWakeupSupport = null!;
        private Parameter<bool?> _CanSetExtendedCanFrameIdFlag = null!;
        private Parameter<bool?> _CanSetCanFdFrameIdFlag = null!;
        private Parameter<string> _CanControllerDefaultBaudrate = null!;
        private Parameter<string> _CanCpuClockRef = null!;
        private Parameter<string> _CanWakeupSourceRef = null!;
        private Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig> _CanControllerBaudrateConfig = null!;
    }
}
