using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    ///     This container contains the configuration parameters of the CAN controller(s).
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanController")]
    [Description("This container contains the configuration parameters of the CAN controller(s).")]
    [UUID("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
    [ShortName("CanController")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.NormalContainer)]
    public class CanController : ContainerBase, ICanController
    {
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.TypeEnumeration)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public EnumCanBusoffProcessing CanBusoffProcessing
        {
            get => this._CanBusoffProcessing.GetValue();
            set => this._CanBusoffProcessing.SetValue(value);
        }
        
        [Category("CanController")]
        [Description("Defines if a CAN controller is used in the configuration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.TypeBoolean)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public bool CanControllerActivation
        {
            get => this._CanControllerActivation.GetValue();
            set => this._CanControllerActivation.SetValue(value);
        }
        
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
        [ParameterType(EnumParameterType.TypeInteger)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public long CanControllerBaseAddress
        {
            get => this._CanControllerBaseAddress.GetValue();
            set => this._CanControllerBaseAddress.SetValue(value);
        }
        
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
        [ParameterType(EnumParameterType.TypeInteger)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public long CanControllerId
        {
            get => this._CanControllerId.GetValue();
            set => this._CanControllerId.SetValue(value);
        }
        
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
        [ParameterType(EnumParameterType.TypeInteger)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public long? CanIfAbstractControllerId
        {
            get => this._CanIfAbstractControllerId.GetValue();
            set => this._CanIfAbstractControllerId.SetValue(value);
        }
        
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.TypeEnumeration)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public EnumCanRxProcessing CanRxProcessing
        {
            get => this._CanRxProcessing.GetValue();
            set => this._CanRxProcessing.SetValue(value);
        }
        
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.TypeEnumeration)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public EnumCanTxProcessing CanTxProcessing
        {
            get => this._CanTxProcessing.GetValue();
            set => this._CanTxProcessing.SetValue(value);
        }
        
        [Category("CanController")]
        [Description("Adds / removes the service Can_CheckWakeup() from the code.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.TypeBoolean)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public bool CanWakeupFunctionalityAPI
        {
            get => this._CanWakeupFunctionalityAPI.GetValue();
            set => this._CanWakeupFunctionalityAPI.SetValue(value);
        }
        
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.TypeEnumeration)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public EnumCanWakeupProcessing CanWakeupProcessing
        {
            get => this._CanWakeupProcessing.GetValue();
            set => this._CanWakeupProcessing.SetValue(value);
        }
        
        [Category("CanController")]
        [Description("CAN driver support for wakeup over CAN Bus.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.TypeBoolean)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public bool CanWakeupSupport
        {
            get => this._CanWakeupSupport.GetValue();
            set => this._CanWakeupSupport.SetValue(value);
        }
        
        [Category("CanController")]
        [Description("In case of an Extended CAN frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a Standard CAN frame or Extended CAN frame. In case of an Extended CAN frame, MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as Extended.")]
        [DefaultValue("false")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.TypeBoolean)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public bool? CanSetExtendedCanFrameIdFlag
        {
            get => this._CanSetExtendedCanFrameIdFlag.GetValue();
            set => this._CanSetExtendedCanFrameIdFlag.SetValue(value);
        }
        
        [Category("CanController")]
        [Description("In case of a CAN FD frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a CAN frame or CAN FD frame. In case of an CAN FD frame, second MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as CAN FD frame.")]
        [DefaultValue("false")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.TypeBoolean)]
        [PropertyType(EnumPropertyType.ConfigAttribute)]
        public bool? CanSetCanFdFrameIdFlag
        {
            get => this._CanSetCanFdFrameIdFlag.GetValue();
            set => this._CanSetCanFdFrameIdFlag.SetValue(value);
        }
        
        [Category("CanController")]
        [Description("Reference to baudrate configuration container configured for the Can Controller.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate")]
        [ParameterType(EnumParameterType.TypeReference)]
        [PropertyType(EnumPropertyType.ReferenceAttribute)]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController/CanControllerBaudrateConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanControllerDefaultBaudrate
        {
            get => this._CanControllerDefaultBaudrate.GetValue();
            set => this._CanControllerDefaultBaudrate.SetValue(value);
        }
        
        [Category("CanController")]
        [Description("Reference to the CPU clock configuration, which is set in the MCU driver configuration")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef")]
        [ParameterType(EnumParameterType.TypeReference)]
        [PropertyType(EnumPropertyType.ReferenceAttribute)]
        [DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanCpuClockRef
        {
            get => this._CanCpuClockRef.GetValue();
            set => this._CanCpuClockRef.SetValue(value);
        }
        
        [Category("CanController")]
        [Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef")]
        [ParameterType(EnumParameterType.TypeForeignReference)]
        [PropertyType(EnumPropertyType.ReferenceAttribute)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanWakeupSourceRef
        {
            get => this._CanWakeupSourceRef.GetValue();
            set => this._CanWakeupSourceRef.SetValue(value);
        }
        
        [Category("CanControllerBaudrateConfig")]
        [Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
        [UUID("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
        [ShortName("CanControllerBaudrateConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
        [PropertyType(EnumPropertyType.ContainerAttribute)]
        [Browsable(false)]
        public IContainers<ICanControllerBaudrateConfig> CanControllerBaudrateConfig { get; private set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CanController"/> class.
        /// </summary>
        public CanController() => this._init();
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CanController"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="T:torneTec.CmnEcuConfigBaseServices.IContainerHome" />.</param>
        /// <param name="name">The name.</param>
        public CanController(IContainerHome parent, string name) : base(parent, name) => this._init();
        
        private void _init()
        {
            this._CanBusoffProcessing = new Parameter<EnumCanBusoffProcessing>(this, "CanBusoffProcessing");
            this._CanControllerActivation = new Parameter<bool>(this, "CanControllerActivation");
            this._CanControllerBaseAddress = new Parameter<long>(this, "CanControllerBaseAddress");
            this._CanControllerId = new Parameter<long>(this, "CanControllerId");
            this._CanIfAbstractControllerId = new Parameter<long?>(this, "CanIfAbstractControllerId");
            this._CanRxProcessing = new Parameter<EnumCanRxProcessing>(this, "CanRxProcessing");
            this._CanTxProcessing = new Parameter<EnumCanTxProcessing>(this, "CanTxProcessing");
            this._CanWakeupFunctionalityAPI = new Parameter<bool>(this, "CanWakeupFunctionalityAPI");
            this._CanWakeupFunctionalityAPI.SetValue(false);
            this._CanWakeupProcessing = new Parameter<EnumCanWakeupProcessing>(this, "CanWakeupProcessing");
            this._CanWakeupSupport = new Parameter<bool>(this, "CanWakeupSupport");
            this._CanSetExtendedCanFrameIdFlag = new Parameter<bool?>(this, "CanSetExtendedCanFrameIdFlag");
            this._CanSetCanFdFrameIdFlag = new Parameter<bool?>(this, "CanSetCanFdFrameIdFlag");
            this._CanControllerDefaultBaudrate = new Parameter<string>(this, "CanControllerDefaultBaudrate");
            this._CanCpuClockRef = new Parameter<string>(this, "CanCpuClockRef");
            this._CanWakeupSourceRef = new Parameter<string>(this, "CanWakeupSourceRef");
            this.CanControllerBaudrateConfig = new Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig>(this, false);
        }
        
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

        /// <summary>
        /// Gets the <see cref="ContainerPropertyInformation"/> for this container.
        /// </summary>
        /// <returns>The <see cref="ContainerPropertyInformation"/> for this container.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;

        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(nameof(CanBusoffProcessing), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing" }),
            new ContainerPropertyInformation(nameof(CanControllerActivation), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation" }),
            new ContainerPropertyInformation(nameof(CanControllerBaseAddress), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress" }),
            new ContainerPropertyInformation(nameof(CanControllerId), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId" }),
            new ContainerPropertyInformation(nameof(CanIfAbstractControllerId), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId" }),
            new ContainerPropertyInformation(nameof(CanRxProcessing), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing" }),
            new ContainerPropertyInformation(nameof(CanTxProcessing), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing" }),
            new ContainerPropertyInformation(nameof(CanWakeupFunctionalityAPI), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI" }),
            new ContainerPropertyInformation(nameof(CanWakeupProcessing), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing" }),
            new ContainerPropertyInformation(nameof(CanWakeupSupport), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport" }),
            new ContainerPropertyInformation(nameof(CanSetExtendedCanFrameIdFlag), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag" }),
            new ContainerPropertyInformation(nameof(CanSetCanFdFrameIdFlag), EnumPropertyType.ConfigAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag" }),
            new ContainerPropertyInformation(nameof(CanControllerDefaultBaudrate), EnumPropertyType.ReferenceAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate" }),
            new ContainerPropertyInformation(nameof(CanCpuClockRef), EnumPropertyType.ReferenceAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef" }),
            new ContainerPropertyInformation(nameof(CanWakeupSourceRef), EnumPropertyType.ReferenceAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef" }),
            new ContainerPropertyInformation(nameof(CanControllerBaudrateConfig), EnumPropertyType.ContainerAttribute, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig" }),
        };
    }
}
