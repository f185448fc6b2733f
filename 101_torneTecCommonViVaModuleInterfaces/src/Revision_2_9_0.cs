// Interfaces and enumerations of the Revision_2_9_0 module classes: one interface per class (I + class name), carrying its definition reference.
namespace torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0
{
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// Root of the Adc module. It derives from IModule, while every container interface below
    /// derives from IModuleContainer, and that base type is what separates module roots from the
    /// containers nested in them throughout this namespace. Its three properties are get-only and
    /// single-valued. A caller therefore reaches AdcConfigSet, AdcGeneral and
    /// AdcPublishedInformation through the module object and cannot replace them through this
    /// interface.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Adc")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Adc")]
    public interface IAdc : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// IAdcConfigSet's definition path sits directly under the Adc module path, which matches
        /// this property. Deeper containers such as IAdcHwUnit and IAdcChannel continue that path
        /// below it.
        /// </summary>
        IAdcConfigSet AdcConfigSet { get; }
        /// <summary>
        /// A single object rather than an IContainers collection, so the module exposes exactly one
        /// general-settings container through this property.
        /// </summary>
        IAdcGeneral AdcGeneral { get; }
        IAdcPublishedInformation AdcPublishedInformation { get; }
    }

    /// <summary>
    /// A narrow view of the same Adc module. It carries the same definition attributes and the same
    /// four base interfaces as IAdc but exposes only AdcConfigSet. IAdc does not derive from this
    /// interface, so an IAdc reference does not convert to it implicitly. Code that needs the
    /// narrow type must hold an object whose class implements it.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Adc")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Adc")]
    public interface IAdc_AdcConfigSet : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// Same name and type as IAdc.AdcConfigSet, so one property on a class that implements both
        /// interfaces can satisfy both.
        /// </summary>
        IAdcConfigSet AdcConfigSet { get; }
    }

    /// <summary>
    /// The second single-container view of Adc, exposing only AdcGeneral. The pattern repeats once
    /// for each top-level property of the module root.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Adc")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Adc")]
    public interface IAdc_AdcGeneral : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IAdcGeneral AdcGeneral { get; }
    }

    /// <summary>
    /// The last Adc view. Together the three views expose each property of IAdc, one per interface.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Adc")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Adc")]
    public interface IAdc_AdcPublishedInformation : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IAdcPublishedInformation AdcPublishedInformation { get; }
    }

    /// <summary>
    /// Channel container, nested under AdcConfigSet and AdcHwUnit according to its definition path.
    /// Instances are reached through IAdcHwUnit.AdcChannel, which is a collection, so one hardware
    /// unit can hold several channels.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
    public interface IAdcChannel : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// A non-nullable long, so it always yields a number. Compare AdcChannelHighLimit below,
        /// which is nullable and can report no value at all.
        /// </summary>
        long AdcChannelConvTime { get; set; }
        /// <summary>
        /// Being long?, this limit can be absent independently of AdcChannelLowLimit and of the
        /// bool? AdcChannelLimitCheck. The interface itself enforces no relation among the three,
        /// such as low being below high.
        /// </summary>
        long? AdcChannelHighLimit { get; set; }
        /// <summary>
        /// A non-nullable id. Nothing in this interface requires ids to be unique across the
        /// channels of one hardware unit.
        /// </summary>
        long AdcChannelId { get; set; }
        bool? AdcChannelLimitCheck { get; set; }
        long? AdcChannelLowLimit { get; set; }
        /// <summary>
        /// A nullable enum: null means no selection is stored, and otherwise the value is of type
        /// EnumAdcChannelRangeSelect.
        /// </summary>
        EnumAdcChannelRangeSelect? AdcChannelRangeSelect { get; set; }
        /// <summary>
        /// The two reference voltages are nullable doubles and the only floating-point parameters
        /// of this container. Every other numeric parameter here is a long.
        /// </summary>
        double? AdcChannelRefSrcVoltHigh { get; set; }
        double? AdcChannelRefSrcVoltLow { get; set; }
        long? AdcChannelResolution { get; set; }
        /// <summary>
        /// Non-nullable like AdcChannelConvTime, so both timing values are always present as longs.
        /// </summary>
        long AdcChannelSampTime { get; set; }
    }

    /// <summary>
    /// Holds only the collection of hardware units. All channel and group settings live one level
    /// further down, in IAdcHwUnit.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet")]
    public interface IAdcConfigSet : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// IContainers&lt;T&gt; is exposed get-only, so callers work with the returned collection
        /// object rather than assigning a new one. The same holds for every multi-instance
        /// container in this namespace.
        /// </summary>
        IContainers<IAdcHwUnit> AdcHwUnit { get; }
    }

    /// <summary>
    /// General settings of the Adc module. Most members are non-nullable bools and always read as
    /// true or false. Only AdcLowPowerStatesSupport and AdcPowerStateAsynchTransitionMode are bool?
    /// and can be unset.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral")]
    public interface IAdcGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool AdcDeInitApi { get; set; }
        bool AdcDevErrorDetect { get; set; }
        bool AdcEnableLimitCheck { get; set; }
        bool AdcEnableQueuing { get; set; }
        bool AdcEnableStartStopGroupApi { get; set; }
        bool AdcGrpNotifCapability { get; set; }
        bool AdcHwTriggerApi { get; set; }
        bool? AdcLowPowerStatesSupport { get; set; }
        bool? AdcPowerStateAsynchTransitionMode { get; set; }
        /// <summary>
        /// Together with AdcResultAlignment, one of the two non-nullable enum settings of this
        /// container, so both always carry some enum value.
        /// </summary>
        EnumAdcPriorityImplementation AdcPriorityImplementation { get; set; }
        bool AdcReadGroupApi { get; set; }
        EnumAdcResultAlignment AdcResultAlignment { get; set; }
        bool AdcVersionInfoApi { get; set; }
        /// <summary>
        /// Power-state sub-containers sit under AdcGeneral in their definition path, not under the
        /// config set. Each one holds a numeric state and a string callback reference.
        /// </summary>
        IContainers<IAdcPowerStateConfig> AdcPowerStateConfig { get; }
    }

    /// <summary>
    /// Group container under AdcHwUnit, a sibling of AdcChannel in the definition path. IAdcHwUnit
    /// exposes both as collections.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
    public interface IAdcGroup : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumAdcGroupAccessMode AdcGroupAccessMode { get; set; }
        EnumAdcGroupConversionMode AdcGroupConversionMode { get; set; }
        long AdcGroupId { get; set; }
        /// <summary>
        /// Nullable, unlike AdcGroupId, so a group can exist without a stored priority.
        /// </summary>
        long? AdcGroupPriority { get; set; }
        EnumAdcGroupReplacement? AdcGroupReplacement { get; set; }
        EnumAdcGroupTriggSrc AdcGroupTriggSrc { get; set; }
        /// <summary>
        /// The hardware-trigger signal and timer are both nullable, while AdcGroupTriggSrc above is
        /// not. The type system does not tie them together.
        /// </summary>
        EnumAdcHwTrigSignal? AdcHwTrigSignal { get; set; }
        long? AdcHwTrigTimer { get; set; }
        /// <summary>
        /// A plain string. No type here constrains its content.
        /// </summary>
        string AdcNotification { get; set; }
        EnumAdcStreamingBufferMode AdcStreamingBufferMode { get; set; }
        long AdcStreamingNumSamples { get; set; }
        /// <summary>
        /// A multi-valued string parameter. IParameters&lt;string&gt; is get-only, so entries are
        /// changed through the returned object rather than by assigning the property. It is the
        /// only multi-valued member of this container.
        /// </summary>
        IParameters<string> AdcGroupDefinition { get; }
    }

    /// <summary>
    /// Hardware unit container. It owns the AdcChannel and AdcGroup collections, which is why both
    /// of their definition paths continue below .../AdcHwUnit.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
    public interface IAdcHwUnit : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long AdcClockFrequency { get; set; }
        /// <summary>
        /// Nullable, unlike AdcHwUnitId on the next line, so a unit can have no clock source stored
        /// while it always reports some EnumAdcHwUnitId value.
        /// </summary>
        EnumAdcClockSource? AdcClockSource { get; set; }
        EnumAdcHwUnitId AdcHwUnitId { get; set; }
        long AdcPrescale { get; set; }
        /// <summary>
        /// The two collections are independent properties. A group does not contain its channels by
        /// nesting; AdcGroupDefinition on IAdcGroup holds strings instead.
        /// </summary>
        IContainers<IAdcChannel> AdcChannel { get; }
        IContainers<IAdcGroup> AdcGroup { get; }
    }

    /// <summary>
    /// Its definition path is under AdcGeneral, matching IAdcGeneral.AdcPowerStateConfig.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
    public interface IAdcPowerStateConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long AdcPowerState { get; set; }
        /// <summary>
        /// The callback reference is stored as a string, not as a typed container, so the type
        /// system does not check what it points to.
        /// </summary>
        string AdcPowerStateReadyCbkRef { get; set; }
    }

    /// <summary>
    /// Every parameter here is non-nullable, so each one always returns a value.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation")]
    public interface IAdcPublishedInformation : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool AdcChannelValueSigned { get; set; }
        bool AdcGroupFirstChannelFixed { get; set; }
        long AdcMaxChannelResolution { get; set; }
    }

    /// <summary>
    /// Root of the Can module, with two single containers. Unlike Adc, it has no single-container
    /// view interfaces here.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Can")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Can")]
    public interface ICan : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        ICanConfigSet CanConfigSet { get; }
        ICanGeneral CanGeneral { get; }
    }

    /// <summary>
    /// The config set holds two independent collections. A hardware object links to a controller
    /// only through its string CanControllerRef, because both sit directly under CanConfigSet
    /// rather than one inside the other.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet")]
    public interface ICanConfigSet : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ICanController> CanController { get; }
        IContainers<ICanHardwareObject> CanHardwareObject { get; }
    }

    /// <summary>
    /// Controller container. Settings are flat properties, and the baud-rate detail lives in the
    /// nested CanControllerBaudrateConfig collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController")]
    public interface ICanController : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumCanBusoffProcessing CanBusoffProcessing { get; set; }
        bool CanControllerActivation { get; set; }
        /// <summary>
        /// A plain long. The type enforces no range or alignment on the address.
        /// </summary>
        long CanControllerBaseAddress { get; set; }
        long CanControllerId { get; set; }
        /// <summary>
        /// The only nullable id of the controller. CanControllerId above is non-nullable and always
        /// has a value.
        /// </summary>
        long? CanIfAbstractControllerId { get; set; }
        EnumCanRxProcessing CanRxProcessing { get; set; }
        EnumCanTxProcessing CanTxProcessing { get; set; }
        bool CanWakeupFunctionalityAPI { get; set; }
        EnumCanWakeupProcessing CanWakeupProcessing { get; set; }
        bool CanWakeupSupport { get; set; }
        /// <summary>
        /// Typed as a string, while the nested baud-rate configs store their rates as longs, so the
        /// two are not linked by type.
        /// </summary>
        string CanControllerDefaultBaudrate { get; set; }
        string CanCpuClockRef { get; set; }
        string CanWakeupSourceRef { get; set; }
        /// <summary>
        /// A nested collection. Each baud-rate config can in turn hold FD baud-rate configs, giving
        /// a three-level chain under the controller.
        /// </summary>
        IContainers<ICanControllerBaudrateConfig> CanControllerBaudrateConfig { get; }
    }

    /// <summary>
    /// Baud-rate config nested under CanController. Each entry carries its own
    /// CanControllerBaudRateConfigID, and nothing in the interface requires those ids to differ
    /// between entries.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
    public interface ICanControllerBaudrateConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long CanControllerBaudRate { get; set; }
        long CanControllerBaudRateConfigID { get; set; }
        long CanControllerPropSeg { get; set; }
        long CanControllerSeg1 { get; set; }
        long CanControllerSeg2 { get; set; }
        long CanControllerSyncJumpWidth { get; set; }
        /// <summary>
        /// One level deeper again. The definition path of ICanControllerFdBaudrateConfig ends in
        /// .../CanControllerBaudrateConfig/CanControllerFdBaudrateConfig.
        /// </summary>
        IContainers<ICanControllerFdBaudrateConfig> CanControllerFdBaudrateConfig { get; }
    }

    /// <summary>
    /// Repeats the PropSeg, Seg1, Seg2 and SyncJumpWidth names of its parent baud-rate config. They
    /// are separate properties on a separate object, so code must read them from the intended
    /// level.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
    public interface ICanControllerFdBaudrateConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long CanControllerFdBaudRate { get; set; }
        long CanControllerPropSeg { get; set; }
        long CanControllerSeg1 { get; set; }
        long CanControllerSeg2 { get; set; }
        long CanControllerSyncJumpWidth { get; set; }
        /// <summary>
        /// The only nullable member of this container. All other timing values here are
        /// non-nullable longs.
        /// </summary>
        long? CanControllerTrcvDelayCompensationOffset { get; set; }
        /// <summary>
        /// A non-nullable bool, so every FD config states a bit-rate-switch value.
        /// </summary>
        bool CanControllerTxBitRateSwitch { get; set; }
    }

    /// <summary>
    /// General Can settings, mixing bools, doubles, strings and a collection of read/write periods.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Can/CanGeneral")]
    public interface ICanGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool CanDevErrorDetect { get; set; }
        /// <summary>
        /// EnumCanIfARVersion declares a single member, AR4_0_1 = 0. It is therefore also
        /// default(EnumCanIfARVersion), the value an unset field of this type holds.
        /// </summary>
        EnumCanIfARVersion CanIfARVersion { get; set; }
        long CanIndex { get; set; }
        string CanLPduReceiveCalloutFunction { get; set; }
        /// <summary>
        /// The busoff and wakeup periods are double? and can be absent. CanMainFunctionModePeriod
        /// on the next line is a non-nullable double.
        /// </summary>
        double? CanMainFunctionBusoffPeriod { get; set; }
        double CanMainFunctionModePeriod { get; set; }
        double? CanMainFunctionWakeupPeriod { get; set; }
        bool CanMultiplexedTransmission { get; set; }
        bool CanPublicIcomSupport { get; set; }
        /// <summary>
        /// Nullable bool, unlike the other API flags of this container, so it can be left without a
        /// value.
        /// </summary>
        bool? CanSetBaudrateApi { get; set; }
        bool CanSynchronousModeIndication { get; set; }
        double CanTimeoutDuration { get; set; }
        bool CanVersionInfoApi { get; set; }
        /// <summary>
        /// The two references in this container are strings. Only the RW periods are typed
        /// sub-containers.
        /// </summary>
        string CanOsCounterRef { get; set; }
        string CanSupportTTCANRef { get; set; }
        /// <summary>
        /// Each entry holds one period. ICanHardwareObject.CanMainFunctionRWPeriodRef points at
        /// such an entry by string, not by type.
        /// </summary>
        IContainers<ICanMainFunctionRWPeriods> CanMainFunctionRWPeriods { get; }
    }

    /// <summary>
    /// Hardware object, a direct child of CanConfigSet and a sibling of CanController rather than
    /// being nested inside it.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
    public interface ICanHardwareObject : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// Nullable, so only some hardware objects carry a padding value.
        /// </summary>
        long? CanFdPaddingValue { get; set; }
        EnumCanHandleType CanHandleType { get; set; }
        long CanHwObjectCount { get; set; }
        EnumCanIdType CanIdType { get; set; }
        long CanObjectId { get; set; }
        EnumCanObjectType CanObjectType { get; set; }
        /// <summary>
        /// Nullable bool, the only optional flag of a hardware object.
        /// </summary>
        bool? CanTriggerTransmitEnable { get; set; }
        /// <summary>
        /// Links the hardware object to a controller by string. The two containers are otherwise
        /// unrelated in the type structure.
        /// </summary>
        string CanControllerRef { get; set; }
        string CanMainFunctionRWPeriodRef { get; set; }
        /// <summary>
        /// Filter entries are nested per hardware object. Each entry holds a code and a mask.
        /// </summary>
        IContainers<ICanHwFilter> CanHwFilter { get; }
    }

    /// <summary>
    /// Filter entry under a hardware object.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
    public interface ICanHwFilter : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// Code and mask are both non-nullable longs, so every filter entry has both values. No bit
        /// relation between them is enforced here.
        /// </summary>
        long CanHwFilterCode { get; set; }
        long CanHwFilterMask { get; set; }
    }

    /// <summary>
    /// Root of the CanIf module: two collections and five single containers. Seven single-container
    /// views follow, one for each property.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/CanIf")]
    public interface ICanIf : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// The first two properties are collections, while the remaining five are single
        /// containers, so a module holds any number of controller and dispatch configs but one of
        /// each other kind.
        /// </summary>
        IContainers<ICanIfControllerConfig> CanIfControllerConfig { get; }
        IContainers<ICanIfDispatchConfig> CanIfDispatchConfig { get; }
        ICanIfDriverConfig CanIfDriverConfig { get; }
        ICanIfInitConfiguration CanIfInitConfiguration { get; }
        ICanIfPrivateConfiguration CanIfPrivateConfiguration { get; }
        ICanIfPublicConfiguration CanIfPublicConfiguration { get; }
        ICanIfTransceiverDrvConfig CanIfTransceiverDrvConfig { get; }
    }

    /// <summary>
    /// A view exposing only the controller-config collection. Like the Adc views, it is not a base
    /// of ICanIf.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/CanIf")]
    public interface ICanIf_CanIfControllerConfig : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ICanIfControllerConfig> CanIfControllerConfig { get; }
    }

    /// <summary>
    /// The view for the dispatch-config collection, with the same attributes as ICanIf.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/CanIf")]
    public interface ICanIf_CanIfDispatchConfig : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ICanIfDispatchConfig> CanIfDispatchConfig { get; }
    }

    /// <summary>
    /// The view for the single driver config. The remaining CanIf views follow the same shape.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/CanIf")]
    public interface ICanIf_CanIfDriverConfig : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        ICanIfDriverConfig CanIfDriverConfig { get; }
    }

    [DefinitionRef("/torneTec_Sim/CanIf")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/CanIf")]
    public interface ICanIf_CanIfInitConfiguration : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        ICanIfInitConfiguration CanIfInitConfiguration { get; }
    }

    [DefinitionRef("/torneTec_Sim/CanIf")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/CanIf")]
    public interface ICanIf_CanIfPrivateConfiguration : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        ICanIfPrivateConfiguration CanIfPrivateConfiguration { get; }
    }

    [DefinitionRef("/torneTec_Sim/CanIf")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/CanIf")]
    public interface ICanIf_CanIfPublicConfiguration : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        ICanIfPublicConfiguration CanIfPublicConfiguration { get; }
    }

    [DefinitionRef("/torneTec_Sim/CanIf")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/CanIf")]
    public interface ICanIf_CanIfTransceiverDrvConfig : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        ICanIfTransceiverDrvConfig CanIfTransceiverDrvConfig { get; }
    }

    /// <summary>
    /// Controller config, a direct child of CanIf.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig")]
    public interface ICanIfControllerConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// Connected channel and cluster names are plain strings.
        /// </summary>
        string CanIfCtrlConnectedChannelName { get; set; }
        string CanIfCtrlConnectedClusterName { get; set; }
        /// <summary>
        /// Data-phase baud rate and controller id are nullable. The transfer baud rate below is
        /// not, so it is always present.
        /// </summary>
        long? CanIfCtrlDataPhaseBaudRate { get; set; }
        long? CanIfCtrlId { get; set; }
        /// <summary>
        /// The only floating-point setting here, and it is nullable.
        /// </summary>
        double? CanIfCtrlPollingSampleTime { get; set; }
        long CanIfCtrlTransferBaudRate { get; set; }
        bool CanIfCtrlWakeupSupport { get; set; }
        /// <summary>
        /// The same property name and type appear on ICanIfDriverConfig.
        /// </summary>
        string CanIfDriverNameRef { get; set; }
    }

    /// <summary>
    /// Dispatch config. Each entry pairs a name string with an enum for two cases: controller
    /// bus-off and wakeup validation.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig")]
    public interface ICanIfDispatchConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string CanIfDispatchUserCtrlBusOffName { get; set; }
        EnumCanIfDispatchUserCtrlBusOffUL CanIfDispatchUserCtrlBusOffUL { get; set; }
        string CanIfDispatchUserValidateWakeupEventName { get; set; }
        EnumCanIfDispatchUserValidateWakeupEventUL CanIfDispatchUserValidateWakeupEventUL { get; set; }
    }

    /// <summary>
    /// Driver config: five notification flags that are all non-nullable, plus two string
    /// references.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfDriverConfig")]
    public interface ICanIfDriverConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool CanIfBusoffNotification { get; set; }
        bool CanIfReceiveIndication { get; set; }
        bool CanIfTransmitCancellation { get; set; }
        bool CanIfTxConfirmation { get; set; }
        bool CanIfWakeupNotification { get; set; }
        string CanIfDriverNameRef { get; set; }
        /// <summary>
        /// Stored as a string, even though the HOH configs it names are typed containers under
        /// CanIfInitConfiguration.
        /// </summary>
        string CanIfInitHohConfigRef { get; set; }
    }

    /// <summary>
    /// The Hrh config path runs through CanIfInitConfiguration and CanIfInitHohConfig, and
    /// instances are reached through ICanIfInitHohConfig.CanIfHrhConfig.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig")]
    public interface ICanIfHrhConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumCanIfHrhType CanIfHrhType { get; set; }
        bool CanIfSoftwareFilterHrh { get; set; }
        /// <summary>
        /// Both references in this container are strings, so a wrong target is not caught by the
        /// type system.
        /// </summary>
        string CanIfCanControllerHrhIdRef { get; set; }
        string CanIfHrhIdSymRef { get; set; }
        /// <summary>
        /// Range entries are nested per Hrh config.
        /// </summary>
        IContainers<ICanIfHrhRangeConfig> CanIfHrhRangeConfig { get; }
    }

    /// <summary>
    /// Range entry under an Hrh config.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig")]
    public interface ICanIfHrhRangeConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        global::System.Nullable<long> CanIfRxPduLowerCanId { get; set; }
        EnumCanIfRxPduRangeCanIdType CanIfRxPduRangeCanIdType { get; set; }
        long CanIfRxPduUpperCanId { get; set; }
    }

    /// <summary>
    /// Hth config, a sibling of Hrh under the HOH config. It has no nested containers and no filter
    /// flag.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig")]
    public interface ICanIfHthConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumCanIfHthType CanIfHthType { get; set; }
        string CanIfCanControllerIdRef { get; set; }
        string CanIfHthIdSymRef { get; set; }
    }

    /// <summary>
    /// Init configuration. It groups the HOH configs and the Rx and Tx PDU collections, plus a
    /// multi-valued controller reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration")]
    public interface ICanIfInitConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string CanIfConfigSet { get; set; }
        /// <summary>
        /// The three PDU counts are non-nullable longs. The interface does not tie them to the
        /// sizes of the PDU collections below.
        /// </summary>
        long CanIfNumberOfCanRxPduIds { get; set; }
        long CanIfNumberOfCanTXPduIds { get; set; }
        long CanIfNumberOfDynamicCanTXPduIds { get; set; }
        /// <summary>
        /// IParameters&lt;string&gt;, get-only: callers edit the returned list of references and
        /// cannot assign a new one.
        /// </summary>
        IParameters<string> CanIfInitControllerRef { get; }
        IContainers<ICanIfInitHohConfig> CanIfInitHohConfig { get; }
        IContainers<ICanIfRxPduConfig> CanIfRxPduConfig { get; }
        IContainers<ICanIfTxPduConfig> CanIfTxPduConfig { get; }
    }

    /// <summary>
    /// HOH config: one string reference plus the Hrh and Hth collections.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig")]
    public interface ICanIfInitHohConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string CanIfRefConfigSet { get; set; }
        IContainers<ICanIfHrhConfig> CanIfHrhConfig { get; }
        IContainers<ICanIfHthConfig> CanIfHthConfig { get; }
    }

    /// <summary>
    /// Private configuration: three non-nullable settings.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateConfiguration")]
    public interface ICanIfPrivateConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool CanIfDlcCheck { get; set; }
        long CanIfNumberOfTxBuffers { get; set; }
        EnumCanIfSoftwareFilterType CanIfSoftwareFilterType { get; set; }
    }

    /// <summary>
    /// Public configuration. Every member is non-nullable, so each flag and count always has a
    /// value.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfPublicConfiguration")]
    public interface ICanIfPublicConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool CanIfDevErrorDetect { get; set; }
        bool CanIfMultipleDriverSupport { get; set; }
        long CanIfNumberOfCanHwUnits { get; set; }
        EnumCanIfPublicHandleTypeEnum CanIfPublicHandleTypeEnum { get; set; }
        bool CanIfPublicPnSupport { get; set; }
        bool CanIfPublicTxConfirmPollingSupport { get; set; }
        bool CanIfPublicWakeupCheckValidSupport { get; set; }
        bool CanIfReadRxPduDataApi { get; set; }
        bool CanIfReadRxPduNotifyStatusApi { get; set; }
        bool CanIfReadTxPduNotifyStatusApi { get; set; }
        bool CanIfSetDynamicTxIdApi { get; set; }
        bool CanIfVersionInfoApi { get; set; }
    }

    /// <summary>
    /// Rx PDU id range. Unlike ICanIfHrhRangeConfig, both bounds are non-nullable longs, and no
    /// lower-below-upper rule is enforced.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange")]
    public interface ICanIfRxPduCanIdRange : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long CanIfRxPduCanIdRangeLowerCanId { get; set; }
        long CanIfRxPduCanIdRangeUpperCanId { get; set; }
    }

    /// <summary>
    /// Rx PDU config, nested under the init configuration.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig")]
    public interface ICanIfRxPduConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        global::System.Nullable<long> CanIfCanRxPduCanId { get; set; }
        long CanIfCanRxPduDlc { get; set; }
        long CanIfCanRxPduId { get; set; }
        bool CanIfReadRxPduData { get; set; }
        bool CanIfReadRxPduNotifyStatus { get; set; }
        EnumCanIfRxPduIdCanIdType CanIfRxPduIdCanIdType { get; set; }
        EnumCanIfRxUserType CanIfRxUserType { get; set; }
        string CanIfTargetPduName { get; set; }
        string CanIfUserRxIndication { get; set; }
        /// <summary>
        /// A multi-valued Hrh reference, while PduIdRef on the next line is a single string.
        /// </summary>
        IParameters<string> CanIfCanRxPduHrhRef { get; }
        /// <summary>
        /// The same name and type appear on ICanIfTxPduConfig.
        /// </summary>
        string PduIdRef { get; set; }
        /// <summary>
        /// Range entries are nested per Rx PDU.
        /// </summary>
        IContainers<ICanIfRxPduCanIdRange> CanIfRxPduCanIdRange { get; }
    }

    /// <summary>
    /// Transceiver driver config: one flag and a multi-valued id reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig")]
    public interface ICanIfTransceiverDrvConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool CanIfTrcvWakeupSupport { get; set; }
        IParameters<string> CanIfTrcvIdRef { get; }
    }

    /// <summary>
    /// Tx PDU config. Its shape mirrors the Rx side but the CAN id is non-nullable.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig")]
    public interface ICanIfTxPduConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long CanIfCanTxPduId { get; set; }
        /// <summary>
        /// Non-nullable here, whereas the matching Rx PDU CAN id is nullable.
        /// </summary>
        long CanIfCanTxPduIdCanId { get; set; }
        long CanIfCanTxPduIdDlc { get; set; }
        EnumCanIfCanTxPduType CanIfCanTxPduType { get; set; }
        bool CanIfReadTxPduNotifyStatus { get; set; }
        string CanIfTargetPduName { get; set; }
        EnumCanIfTxPduIdCanIdType CanIfTxPduIdCanIdType { get; set; }
        /// <summary>
        /// global::System.Nullable&lt;bool&gt; is the same as bool?, so the PN filter flag can be
        /// unset.
        /// </summary>
        global::System.Nullable<bool> CanIfTxPduPnFilterPdu { get; set; }
        EnumCanIfTxUserType CanIfTxUserType { get; set; }
        string CanIfUserTxConfirmation { get; set; }
        /// <summary>
        /// A multi-valued Hth reference, mirroring the Rx PDU's Hrh reference.
        /// </summary>
        IParameters<string> CanIfCanTxPduHthRef { get; }
        string PduIdRef { get; set; }
    }

    /// <summary>
    /// Declared among the CanIf types, but its definition path places it under Can/CanGeneral,
    /// matching ICanGeneral.CanMainFunctionRWPeriods.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
    public interface ICanMainFunctionRWPeriods : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// A non-nullable double, so every RW period entry carries a period.
        /// </summary>
        double CanMainFunctionPeriod { get; set; }
    }

    /// <summary>
    /// Root of the Dap module, with a single collection of contexts.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Dap")]
    [RefinedDefinitionRef("")]
    public interface IDap : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IDapContext> DapContext { get; }
    }

    /// <summary>
    /// Its only property matches the only property of IDap, so this view exposes the same content
    /// under a separate type.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Dap")]
    [RefinedDefinitionRef("")]
    public interface IDap_DapContext : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IDapContext> DapContext { get; }
    }

    /// <summary>
    /// Block, the third level of the Context, Group, Block and Signal chain that the definition
    /// paths spell out.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
    public interface IDapBlock : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IDapSignal> DapSignal { get; }
    }

    /// <summary>
    /// Top level of that chain: a kind value plus the group collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Dap/DapContext")]
    public interface IDapContext : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumDapContextKind DapContextKind { get; set; }
        IContainers<IDapGroup> DapGroup { get; }
    }

    /// <summary>
    /// Group: entry and exit function names, a task reference stored as a string, and the block
    /// collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup")]
    public interface IDapGroup : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string DapEntryFunctionName { get; set; }
        string DapExitFunctionName { get; set; }
        string DapOsTaskRef { get; set; }
        IContainers<IDapBlock> DapBlock { get; }
    }

    /// <summary>
    /// Signal, the leaf of the chain. It has no sub-containers.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
    public interface IDapSignal : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string DapAccessFunctionName { get; set; }
        EnumDapAccessMethod DapAccessMethod { get; set; }
        /// <summary>
        /// Nullable, so a signal can have no array size stored.
        /// </summary>
        long? DapArraySize { get; set; }
        EnumDapBaseType DapBaseType { get; set; }
        /// <summary>
        /// A string even though the base type is given by DapBaseType. Nothing in the type converts
        /// or checks the value against that base type.
        /// </summary>
        string DapInitValue { get; set; }
        string DapUnit { get; set; }
    }

    /// <summary>
    /// Root of the Dio module: one config container and one general container.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Dio")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Dio")]
    public interface IDio : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IDioConfig DioConfig { get; }
        IDioGeneral DioGeneral { get; }
    }

    /// <summary>
    /// Channel under DioPort, reached through IDioPort.DioChannel.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
    public interface IDioChannel : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long DioChannelId { get; set; }
        EnumDioDirection DioDirection { get; set; }
        EnumDioInitValue DioInitValue { get; set; }
        /// <summary>
        /// Stored as a string, so the Dap signal it names is not tied to IDapSignal by type.
        /// </summary>
        string DioRefDapSignal { get; set; }
    }

    /// <summary>
    /// Channel group, a sibling of channels under a port.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
    public interface IDioChannelGroup : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string DioChannelGroupIdentification { get; set; }
        /// <summary>
        /// Mask and offset are both non-nullable longs, and no relation between them is enforced
        /// here.
        /// </summary>
        long DioPortMask { get; set; }
        long DioPortOffset { get; set; }
    }

    /// <summary>
    /// Holds only the port collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig")]
    public interface IDioConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IDioPort> DioPort { get; }
    }

    [DefinitionRef("/torneTec_Sim/Dio/DioGeneral")]
    public interface IDioGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool DioDevErrorDetect { get; set; }
        bool DioFlipChannelApi { get; set; }
        bool DioVersionInfoApi { get; set; }
    }

    /// <summary>
    /// Port: an id plus the channel and channel-group collections.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort")]
    public interface IDioPort : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long DioPortId { get; set; }
        IContainers<IDioChannel> DioChannel { get; }
        IContainers<IDioChannelGroup> DioChannelGroup { get; }
    }

    /// <summary>
    /// Root of the DsIdBusIf module. Its definition path uses a different root segment from the
    /// other modules, and it has no RefinedDefinitionRef pointing into the AUTOSAR tree.
    /// </summary>
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf")]
    [RefinedDefinitionRef("")]
    public interface IDsIdBusIf : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IDsIdBusIfGeneral DsIdBusIfGeneral { get; }
        IContainers<IDsIdBusIfIdealizedController> DsIdBusIfIdealizedController { get; }
        IContainers<IDsIdBusIfPdu> DsIdBusIfPdu { get; }
    }

    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral")]
    public interface IDsIdBusIfGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// The only setting of the general container.
        /// </summary>
        bool DsIdBusIfDevErrorDetect { get; set; }
    }

    /// <summary>
    /// Idealized controller: channel and cluster names as strings, a speed and a protocol.
    /// </summary>
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController")]
    public interface IDsIdBusIfIdealizedController : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string DsIdBusIfConnectedChannelName { get; set; }
        long DsIdBusIfConnectedChannelSpeed { get; set; }
        string DsIdBusIfConnectedClusterName { get; set; }
        /// <summary>
        /// EnumDsIdBusIfSimulatedProtocol declares only FlexRay = 0, which is also
        /// default(EnumDsIdBusIfSimulatedProtocol).
        /// </summary>
        EnumDsIdBusIfSimulatedProtocol DsIdBusIfSimulatedProtocol { get; set; }
    }

    /// <summary>
    /// PDU entry of the module, a direct child of DsIdBusIf.
    /// </summary>
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu")]
    public interface IDsIdBusIfPdu : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// EnumDsIdBusIfPduDirection declares only TX = 0, so TX is also the default value of that
        /// enum type.
        /// </summary>
        EnumDsIdBusIfPduDirection DsIdBusIfPduDirection { get; set; }
        long DsIdBusIfPduHandleId { get; set; }
        /// <summary>
        /// Nullable, unlike the handle id above.
        /// </summary>
        long? DsIdBusIfPduMessageId { get; set; }
        string DsIdBusIfTargetPduName { get; set; }
        /// <summary>
        /// A multi-valued controller reference beside a single PDU reference string.
        /// </summary>
        IParameters<string> DsIdBusIfControllerReference { get; }
        string DsIdBusIfPduReference { get; set; }
    }

    /// <summary>
    /// Root of the Eep module: three single containers, each with its own view interface below.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eep")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Eep")]
    public interface IEep : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IEepGeneral EepGeneral { get; }
        IEepInitConfiguration EepInitConfiguration { get; }
        IEepPublishedInformation EepPublishedInformation { get; }
    }

    [DefinitionRef("/torneTec_Sim/Eep")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Eep")]
    public interface IEep_EepGeneral : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IEepGeneral EepGeneral { get; }
    }

    [DefinitionRef("/torneTec_Sim/Eep")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Eep")]
    public interface IEep_EepInitConfiguration : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IEepInitConfiguration EepInitConfiguration { get; }
    }

    [DefinitionRef("/torneTec_Sim/Eep")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Eep")]
    public interface IEep_EepPublishedInformation : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IEepPublishedInformation EepPublishedInformation { get; }
    }

    /// <summary>
    /// Each property is a string. The names are used exactly as written, in upper case with
    /// underscores.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
    public interface IEepDemEventParameterRefs : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string EEP_E_COMPARE_FAILED { get; set; }
        string EEP_E_ERASE_FAILED { get; set; }
        string EEP_E_READ_FAILED { get; set; }
        string EEP_E_WRITE_FAILED { get; set; }
    }

    /// <summary>
    /// External driver: only a multi-valued Spi reference, the same shape as IFlsExternalDriver.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
    public interface IEepExternalDriver : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IParameters<string> EepSpiReference { get; }
    }

    /// <summary>
    /// General Eep settings, all non-nullable.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eep/EepGeneral")]
    public interface IEepGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool EepDevErrorDetect { get; set; }
        long EepDriverIndex { get; set; }
        bool EepUseInterrupts { get; set; }
        bool EepVersionInfoApi { get; set; }
        bool EepWriteCycleReduction { get; set; }
    }

    /// <summary>
    /// Init configuration: addresses, block sizes, notifications and two nested collections.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration")]
    public interface IEepInitConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long EepBaseAddress { get; set; }
        /// <summary>
        /// EnumEepDefaultMode declares only MEMIF_MODE_SLOW = 0, so that member is also
        /// default(EnumEepDefaultMode).
        /// </summary>
        EnumEepDefaultMode EepDefaultMode { get; set; }
        long EepFastReadBlockSize { get; set; }
        long EepFastWriteBlockSize { get; set; }
        /// <summary>
        /// The only nullable setting here.
        /// </summary>
        double? EepJobCallCycle { get; set; }
        string EepJobEndNotification { get; set; }
        string EepJobErrorNotification { get; set; }
        /// <summary>
        /// The normal and fast block sizes are separate non-nullable longs. The interface does not
        /// relate them to each other or to EepSize.
        /// </summary>
        long EepNormalReadBlockSize { get; set; }
        long EepNormalWriteBlockSize { get; set; }
        long EepSize { get; set; }
        /// <summary>
        /// Both nested containers are collections, even though each is declared once in the
        /// definition path.
        /// </summary>
        IContainers<IEepDemEventParameterRefs> EepDemEventParameterRefs { get; }
        IContainers<IEepExternalDriver> EepExternalDriver { get; }
    }

    /// <summary>
    /// Published information. All values are non-nullable, and erase and write times are doubles
    /// while sizes and counts are longs.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation")]
    public interface IEepPublishedInformation : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long EepAllowedWriteCycles { get; set; }
        double EepEraseTime { get; set; }
        long EepEraseUnitSize { get; set; }
        long EepEraseValue { get; set; }
        long EepMinimumAddressType { get; set; }
        long EepMinimumLengthType { get; set; }
        long EepReadUnitSize { get; set; }
        long EepSpecifiedEraseCycles { get; set; }
        long EepTotalSize { get; set; }
        double EepWriteTime { get; set; }
        long EepWriteUnitSize { get; set; }
    }

    /// <summary>
    /// Root of the Eth module: config set plus general settings, each with a view interface.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Eth")]
    public interface IEth : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IEthConfigSet EthConfigSet { get; }
        IEthGeneral EthGeneral { get; }
    }

    [DefinitionRef("/torneTec_Sim/Eth")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Eth")]
    public interface IEth_EthConfigSet : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IEthConfigSet EthConfigSet { get; }
    }

    [DefinitionRef("/torneTec_Sim/Eth")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Eth")]
    public interface IEth_EthGeneral : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IEthGeneral EthGeneral { get; }
    }

    /// <summary>
    /// Holds only the controller configs.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
    public interface IEthConfigSet : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IEthCtrlConfig> EthCtrlConfig { get; }
    }

    /// <summary>
    /// Controller config with egress, ingress and DEM-event sub-containers.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
    public interface IEthCtrlConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool EthCtrlEnableMii { get; set; }
        bool EthCtrlEnableRxInterrupt { get; set; }
        bool EthCtrlEnableTxInterrupt { get; set; }
        long EthCtrlIdx { get; set; }
        EnumEthCtrlMacLayerType EthCtrlMacLayerType { get; set; }
        /// <summary>
        /// The physical address is stored as a string.
        /// </summary>
        string EthCtrlPhyAddress { get; set; }
        /// <summary>
        /// Egress and ingress are single containers, while the DEM event references form a
        /// collection.
        /// </summary>
        IEthCtrlConfigEgress EthCtrlConfigEgress { get; }
        IEthCtrlConfigIngress EthCtrlConfigIngress { get; }
        IContainers<IEthDemEventParameterRefs> EthDemEventParameterRefs { get; }
    }

    /// <summary>
    /// Egress: a string reference to the last scheduler plus collections of FIFOs, schedulers and
    /// shapers.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
    public interface IEthCtrlConfigEgress : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string EthCtrlConfigEgressLastSchedulerRef { get; set; }
        IContainers<IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo { get; }
        IContainers<IEthCtrlConfigScheduler> EthCtrlConfigScheduler { get; }
        IContainers<IEthCtrlConfigShaper> EthCtrlConfigShaper { get; }
    }

    /// <summary>
    /// Egress FIFO.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
    public interface IEthCtrlConfigEgressFifo : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long EthCtrlConfigEgressFifoBufLenByte { get; set; }
        long EthCtrlConfigEgressFifoBufTotal { get; set; }
        long EthCtrlConfigEgressFifoIdx { get; set; }
        /// <summary>
        /// An IParameters&lt;long&gt;, a multi-valued numeric parameter, unlike the string
        /// reference lists elsewhere.
        /// </summary>
        IParameters<long> EthCtrlConfigEgressFifoPriorityAssignment { get; }
    }

    /// <summary>
    /// Ingress holds only FIFOs. It has no schedulers or shapers.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
    public interface IEthCtrlConfigIngress : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo { get; }
    }

    /// <summary>
    /// Mirrors the egress FIFO member for member.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
    public interface IEthCtrlConfigIngressFifo : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long EthCtrlConfigIngressFifoBufLenByte { get; set; }
        long EthCtrlConfigIngressFifoBufTotal { get; set; }
        long EthCtrlConfigIngressFifoIdx { get; set; }
        IParameters<long> EthCtrlConfigIngressFifoPriorityAssignment { get; }
    }

    /// <summary>
    /// Scheduler: only its predecessor collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
    public interface IEthCtrlConfigScheduler : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor { get; }
    }

    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
    public interface IEthCtrlConfigSchedulerPredecessor : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// Order is a long and the reference a string. Nothing here requires the orders to be
        /// distinct.
        /// </summary>
        long EthCtrlConfigSchedulerPredecessorOrder { get; set; }
        string EthCtrlConfigSchedulerPredecessorRef { get; set; }
    }

    /// <summary>
    /// Shaper: a nullable idle slope and a predecessor FIFO reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
    public interface IEthCtrlConfigShaper : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        global::System.Nullable<long> EthCtrlConfigShaperIdleSlope { get; set; }
        string EthCtrlConfigShaperPredecessorFifoRef { get; set; }
    }

    /// <summary>
    /// Its definition path is under EthGeneral, not under a controller, matching
    /// IEthGeneral.EthCtrlOffloading.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
    public interface IEthCtrlOffloading : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool EthCtrlEnableOffloadChecksumICMP { get; set; }
        bool EthCtrlEnableOffloadChecksumIPv4 { get; set; }
        bool EthCtrlEnableOffloadChecksumTCP { get; set; }
        bool EthCtrlEnableOffloadChecksumUDP { get; set; }
    }

    /// <summary>
    /// Each property is a string, and the names are used exactly as written.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
    public interface IEthDemEventParameterRefs : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string ETH_E_ACCESS { get; set; }
        string ETH_E_ALIGNMENT { get; set; }
        string ETH_E_CRC { get; set; }
        string ETH_E_LATECOLLISION { get; set; }
        string ETH_E_MULTIPLECOLLISION { get; set; }
        string ETH_E_OVERSIZEFRAME { get; set; }
        string ETH_E_RX_FRAMES_LOST { get; set; }
        string ETH_E_SINGLECOLLISION { get; set; }
        string ETH_E_UNDERSIZEFRAME { get; set; }
    }

    /// <summary>
    /// General Eth settings. EthCtrlOffloading is the only sub-container.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthGeneral")]
    public interface IEthGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool EthDevErrorDetect { get; set; }
        bool EthGetDropCountApi { get; set; }
        bool EthGetEtherStatsApi { get; set; }
        bool EthGetTxErrorCounterValuesApi { get; set; }
        bool EthGetTxStatsApi { get; set; }
        bool EthGlobalTimeSupport { get; set; }
        /// <summary>
        /// EnumEthIfARVersion declares only AR4_3 = 0, which is therefore the enum type's default
        /// value.
        /// </summary>
        EnumEthIfARVersion EthIfARVersion { get; set; }
        long EthIndex { get; set; }
        double EthMainFunctionPeriod { get; set; }
        long EthMaxCtrlsSupported { get; set; }
        bool EthUpdatePhysAddrFilter { get; set; }
        bool EthVersionInfoApi { get; set; }
        IEthCtrlOffloading EthCtrlOffloading { get; }
    }

    /// <summary>
    /// Root of the Fls module: three single containers and no view interfaces.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Fls")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Fls")]
    public interface IFls : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IFlsConfigSet FlsConfigSet { get; }
        IFlsGeneral FlsGeneral { get; }
        IFlsPublishedInformation FlsPublishedInformation { get; }
    }

    /// <summary>
    /// Config set: access codes, limits, notifications and two sub-containers.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet")]
    public interface IFlsConfigSet : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long FlsAcErase { get; set; }
        long FlsAcWrite { get; set; }
        double FlsCallCycle { get; set; }
        /// <summary>
        /// EnumFlsDefaultMode declares only MEMIF_MODE_SLOW = 0, so a non-nullable value of it is
        /// that member unless another integer is stored.
        /// </summary>
        EnumFlsDefaultMode FlsDefaultMode { get; set; }
        string FlsJobEndNotification { get; set; }
        string FlsJobErrorNotification { get; set; }
        long FlsMaxReadFastMode { get; set; }
        long FlsMaxReadNormalMode { get; set; }
        long FlsMaxWriteFastMode { get; set; }
        long FlsMaxWriteNormalMode { get; set; }
        long FlsProtection { get; set; }
        /// <summary>
        /// External drivers form a collection, while the sector list on the next line is a single
        /// container.
        /// </summary>
        IContainers<IFlsExternalDriver> FlsExternalDriver { get; }
        /// <summary>
        /// A single list container whose sectors sit in its own FlsSector collection.
        /// </summary>
        IFlsSectorList FlsSectorList { get; }
    }

    /// <summary>
    /// External driver: only a multi-valued Spi reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
    public interface IFlsExternalDriver : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IParameters<string> FlsSpiReference { get; }
    }

    /// <summary>
    /// General Fls settings, all non-nullable.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral")]
    public interface IFlsGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool FlsAcLoadOnJobStart { get; set; }
        long FlsBaseAddress { get; set; }
        bool FlsBlankCheckApi { get; set; }
        bool FlsCancelApi { get; set; }
        bool FlsCompareApi { get; set; }
        bool FlsDevErrorDetect { get; set; }
        long FlsDriverIndex { get; set; }
        bool FlsEraseVerificationEnabled { get; set; }
        bool FlsGetJobResultApi { get; set; }
        bool FlsGetStatusApi { get; set; }
        bool FlsSetModeApi { get; set; }
        bool FlsTimeoutSupervisionEnabled { get; set; }
        long FlsTotalSize { get; set; }
        bool FlsUseInterrupts { get; set; }
        bool FlsVersionInfoApi { get; set; }
        bool FlsWriteVerificationEnabled { get; set; }
    }

    /// <summary>
    /// Published information, all non-nullable.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation")]
    public interface IFlsPublishedInformation : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long FlsAcLocationErase { get; set; }
        long FlsAcLocationWrite { get; set; }
        long FlsAcSizeErase { get; set; }
        long FlsAcSizeWrite { get; set; }
        long FlsErasedValue { get; set; }
        double FlsEraseTime { get; set; }
        /// <summary>
        /// A string, not a number.
        /// </summary>
        string FlsExpectedHwId { get; set; }
        long FlsSpecifiedEraseCycles { get; set; }
        double FlsWriteTime { get; set; }
    }

    /// <summary>
    /// Sector entry. Count, page size, sector size and start address are separate non-nullable
    /// longs, and no layout check is enforced here.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
    public interface IFlsSector : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long FlsNumberOfSectors { get; set; }
        long FlsPageSize { get; set; }
        long FlsSectorSize { get; set; }
        long FlsSectorStartaddress { get; set; }
    }

    /// <summary>
    /// Holds only the sector collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
    public interface IFlsSectorList : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IFlsSector> FlsSector { get; }
    }

    /// <summary>
    /// Root of the Gpt module, with three single containers and a view for each.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Gpt")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Gpt")]
    public interface IGpt : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IGptChannelConfigSet GptChannelConfigSet { get; }
        IGptConfigurationOfOptApiServices GptConfigurationOfOptApiServices { get; }
        IGptDriverConfiguration GptDriverConfiguration { get; }
    }

    [DefinitionRef("/torneTec_Sim/Gpt")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Gpt")]
    public interface IGpt_GptChannelConfigSet : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IGptChannelConfigSet GptChannelConfigSet { get; }
    }

    [DefinitionRef("/torneTec_Sim/Gpt")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Gpt")]
    public interface IGpt_GptConfigurationOfOptApiServices : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IGptConfigurationOfOptApiServices GptConfigurationOfOptApiServices { get; }
    }

    [DefinitionRef("/torneTec_Sim/Gpt")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Gpt")]
    public interface IGpt_GptDriverConfiguration : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IGptDriverConfiguration GptDriverConfiguration { get; }
    }

    /// <summary>
    /// Holds only the channel configurations.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet")]
    public interface IGptChannelConfigSet : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IGptChannelConfiguration> GptChannelConfiguration { get; }
    }

    /// <summary>
    /// Channel configuration.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
    public interface IGptChannelConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long GptChannelId { get; set; }
        EnumGptChannelMode GptChannelMode { get; set; }
        double GptChannelTickFrequency { get; set; }
        long GptChannelTickValueMax { get; set; }
        bool GptEnableWakeup { get; set; }
        string GptNotification { get; set; }
        string GptChannelClkSrcRef { get; set; }
        /// <summary>
        /// A multi-valued partition reference beside the single clock-source string reference.
        /// </summary>
        IParameters<string> GptChannelEcucPartitionRef { get; }
        /// <summary>
        /// Wakeup configurations are nested per channel.
        /// </summary>
        IContainers<IGptWakeupConfiguration> GptWakeupConfiguration { get; }
    }

    /// <summary>
    /// Its definition path is under GptDriverConfiguration, which exposes these entries as a
    /// collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
    public interface IGptClockReferencePoint : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string GptClockReference { get; set; }
    }

    /// <summary>
    /// Six non-nullable API flags.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices")]
    public interface IGptConfigurationOfOptApiServices : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool GptDeinitApi { get; set; }
        bool GptEnableDisableNotificationApi { get; set; }
        bool GptTimeElapsedApi { get; set; }
        bool GptTimeRemainingApi { get; set; }
        bool GptVersionInfoApi { get; set; }
        bool GptWakeupFunctionalityApi { get; set; }
    }

    /// <summary>
    /// Driver configuration: a multi-valued partition reference plus a single kernel partition
    /// reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration")]
    public interface IGptDriverConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool GptDevErrorDetect { get; set; }
        bool GptPredefTimer100us32bitEnable { get; set; }
        /// <summary>
        /// An enum rather than a bool, unlike the 100us timer flag on the line above.
        /// </summary>
        EnumGptPredefTimer1usEnablingGrade GptPredefTimer1usEnablingGrade { get; set; }
        bool GptReportWakeupSource { get; set; }
        IParameters<string> GptEcucPartitionRef { get; }
        string GptKernelEcucPartitionRef { get; set; }
        IContainers<IGptClockReferencePoint> GptClockReferencePoint { get; }
    }

    /// <summary>
    /// Wakeup config: a polling flag and a source reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
    public interface IGptWakeupConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool GptWakeupSourcePolling { get; set; }
        string GptWakeupSourceRef { get; set; }
    }

    /// <summary>
    /// Root of the Icu module: config set, general and optional-API containers, with no view
    /// interfaces.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Icu")]
    [RefinedDefinitionRef("")]
    public interface IIcu : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IIcuConfigSet IcuConfigSet { get; }
        IIcuGeneral IcuGeneral { get; }
        IIcuOptionalApis IcuOptionalApis { get; }
    }

    /// <summary>
    /// Channel with four nested collections, each named for a kind of measurement or wakeup.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
    public interface IIcuChannel : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long IcuChannelId { get; set; }
        /// <summary>
        /// The only floating-point setting of a channel.
        /// </summary>
        double IcuDapSamplingPeriod { get; set; }
        EnumIcuDefaultStartEdge IcuDefaultStartEdge { get; set; }
        EnumIcuMeasurementMode IcuMeasurementMode { get; set; }
        string IcuSensorCalcFunctionName { get; set; }
        long IcuSensorSimulationRate { get; set; }
        string IcuSensorInitFunctionName { get; set; }
        EnumIcuSensorType IcuSensorType { get; set; }
        bool IcuWakeupCapability { get; set; }
        /// <summary>
        /// A multi-valued partition reference, while the Dap signal reference below is a single
        /// string.
        /// </summary>
        IParameters<string> IcuChannelEcucPartitionRef { get; }
        string IcuDapSignalRef { get; set; }
        IContainers<IIcuSignalEdgeDetection> IcuSignalEdgeDetection { get; }
        IContainers<IIcuSignalMeasurement> IcuSignalMeasurement { get; }
        IContainers<IIcuTimestampMeasurement> IcuTimestampMeasurement { get; }
        IContainers<IIcuWakeup> IcuWakeup { get; }
    }

    /// <summary>
    /// Config set: a maximum-channel count and the channel collection. The type does not tie the
    /// count to the collection size.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet")]
    public interface IIcuConfigSet : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long IcuMaxChannel { get; set; }
        IContainers<IIcuChannel> IcuChannel { get; }
    }

    /// <summary>
    /// Like IGptDriverConfiguration, it pairs a multi-valued partition reference with a single
    /// kernel reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral")]
    public interface IIcuGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool IcuDevErrorDetect { get; set; }
        bool IcuReportWakeupSource { get; set; }
        IParameters<string> IcuEcucPartitionRef { get; }
        string IcuKernelEcucPartitionRef { get; set; }
    }

    /// <summary>
    /// Thirteen non-nullable API flags.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis")]
    public interface IIcuOptionalApis : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool IcuDeInitApi { get; set; }
        bool IcuDisableWakeupApi { get; set; }
        bool IcuEdgeCountApi { get; set; }
        bool IcuEdgeDetectApi { get; set; }
        bool IcuEnableWakeupApi { get; set; }
        bool IcuGetDutyCycleValuesApi { get; set; }
        bool IcuGetInputStateApi { get; set; }
        bool IcuGetTimeElapsedApi { get; set; }
        bool IcuGetVersionInfoApi { get; set; }
        bool IcuSetModeApi { get; set; }
        bool IcuSignalMeasurementApi { get; set; }
        bool IcuTimestampApi { get; set; }
        bool IcuWakeupFunctionalityApi { get; set; }
    }

    /// <summary>
    /// Holds only a notification name string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
    public interface IIcuSignalEdgeDetection : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string IcuSignalNotification { get; set; }
    }

    /// <summary>
    /// Holds only a property enum.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
    public interface IIcuSignalMeasurement : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumIcuSignalMeasurementProperty IcuSignalMeasurementProperty { get; set; }
    }

    /// <summary>
    /// A property enum plus a notification name.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
    public interface IIcuTimestampMeasurement : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumIcuTimestampMeasurementProperty IcuTimestampMeasurementProperty { get; set; }
        string IcuTimestampNotification { get; set; }
    }

    /// <summary>
    /// Holds only a wakeup info string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
    public interface IIcuWakeup : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string IcuChannelWakeupInfo { get; set; }
    }

    /// <summary>
    /// Root of the Lin module. Its DEM event references are a module-level collection, not nested
    /// in a config container.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Lin")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Lin")]
    public interface ILin : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ILinDemEventParameterRefs> LinDemEventParameterRefs { get; }
        ILinGeneral LinGeneral { get; }
        ILinGlobalConfig LinGlobalConfig { get; }
    }

    /// <summary>
    /// Channel. Its wakeup source and clock references are strings.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
    public interface ILinChannel : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long LinChannelBaudRate { get; set; }
        long LinChannelId { get; set; }
        bool LinChannelWakeupSupport { get; set; }
        string LinChannelEcuMWakeupSource { get; set; }
        string LinClockRef { get; set; }
    }

    /// <summary>
    /// A single string property, used by name exactly as written.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
    public interface ILinDemEventParameterRefs : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string LIN_E_TIMEOUT { get; set; }
    }

    /// <summary>
    /// General Lin settings.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Lin/LinGeneral")]
    public interface ILinGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool LinDevErrorDetect { get; set; }
        long LinIndex { get; set; }
        /// <summary>
        /// A long, whereas many other timeout and period values in this namespace are doubles.
        /// </summary>
        long LinTimeoutDuration { get; set; }
        bool LinVersionInfoApi { get; set; }
    }

    /// <summary>
    /// Holds only the channel collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig")]
    public interface ILinGlobalConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ILinChannel> LinChannel { get; }
    }

    /// <summary>
    /// Root of the LinIf module: general and global-config containers, each with a view.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/LinIf")]
    public interface ILinIf : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        ILinIfGeneral LinIfGeneral { get; }
        ILinIfGlobalConfig LinIfGlobalConfig { get; }
    }

    [DefinitionRef("/torneTec_Sim/LinIf")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/LinIf")]
    public interface ILinIf_LinIfGeneral : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        ILinIfGeneral LinIfGeneral { get; }
    }

    [DefinitionRef("/torneTec_Sim/LinIf")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/LinIf")]
    public interface ILinIf_LinIfGlobalConfig : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        ILinIfGlobalConfig LinIfGlobalConfig { get; }
    }

    /// <summary>
    /// Channel, the richest LinIf container. It nests frames, one master, schedule tables and
    /// slaves.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
    public interface ILinIfChannel : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string LinIfChannelConnectedClusterName { get; set; }
        long LinIfChannelId { get; set; }
        long? LinIfChannelTransferRate { get; set; }
        /// <summary>
        /// Nullable bool, so a channel can leave slave simulation unset.
        /// </summary>
        bool? LinIfIsSlaveSimulation { get; set; }
        long LinIfScheduleRequestQueueLength { get; set; }
        string LinIfAutostartScheduleTableRef { get; set; }
        string LinIfChannelRef { get; set; }
        IContainers<ILinIfFrame> LinIfFrame { get; }
        /// <summary>
        /// A single master but a collection of slaves, matching how the channel exposes them.
        /// </summary>
        ILinIfMaster LinIfMaster { get; }
        IContainers<ILinIfScheduleTable> LinIfScheduleTable { get; }
        IContainers<ILinIfSlave> LinIfSlave { get; }
    }

    /// <summary>
    /// Schedule-table entry.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
    public interface ILinIfEntry : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        double LinIfDelay { get; set; }
        long LinIfEntryIndex { get; set; }
        string LinIfCollisionResolvingRef { get; set; }
        /// <summary>
        /// A multi-valued frame reference, while the collision-resolving reference above is a
        /// single string.
        /// </summary>
        IParameters<string> LinIfFrameRef { get; }
    }

    /// <summary>
    /// Fixed frame SDU. It declares BytePos and ByteVal itself and also nests
    /// ILinIfFixedFrameSduByte entries with the same two names, so both levels can carry position
    /// and value pairs.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
    public interface ILinIfFixedFrameSdu : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long LinIfFixedFrameSduBytePos { get; set; }
        long LinIfFixedFrameSduByteVal { get; set; }
        IContainers<ILinIfFixedFrameSduByte> LinIfFixedFrameSduByte { get; }
    }

    /// <summary>
    /// The byte entry repeats the two property names of its parent. They are separate values on a
    /// separate object.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
    public interface ILinIfFixedFrameSduByte : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long LinIfFixedFrameSduBytePos { get; set; }
        long LinIfFixedFrameSduByteVal { get; set; }
    }

    /// <summary>
    /// Frame, with its PDU direction as one sub-container and fixed SDUs and substitution frames as
    /// collections.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
    public interface ILinIfFrame : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumLinIfChecksumType LinIfChecksumType { get; set; }
        string LinIfFrameName { get; set; }
        long LinIfFramePriority { get; set; }
        EnumLinIfFrameType LinIfFrameType { get; set; }
        long LinIfLength { get; set; }
        long LinIfPid { get; set; }
        long LinIfTxTargetPduId { get; set; }
        IContainers<ILinIfFixedFrameSdu> LinIfFixedFrameSdu { get; }
        /// <summary>
        /// A single container that selects the PDU kind through ChoiceLinIfPduDirection.
        /// </summary>
        ILinIfPduDirection LinIfPduDirection { get; }
        IContainers<ILinIfSubstitutionFrames> LinIfSubstitutionFrames { get; }
    }

    /// <summary>
    /// General LinIf settings, five flags.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral")]
    public interface ILinIfGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool LinIfDevErrorDetect { get; set; }
        bool LinIfMultipleDriversSupported { get; set; }
        bool LinIfNcOptionalRequestSupported { get; set; }
        bool LinIfTpSupported { get; set; }
        bool LinIfVersionInfoApi { get; set; }
    }

    /// <summary>
    /// Global config: a time base, a task reference string and the channel collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
    public interface ILinIfGlobalConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        double LinIfTimeBase { get; set; }
        string LinIfMainFunctionTaskRef { get; set; }
        IContainers<ILinIfChannel> LinIfChannel { get; }
    }

    /// <summary>
    /// Declares no members of its own, so everything it offers comes from its four base interfaces.
    /// Its definition path names it as a PDU kind under LinIfPduDirection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
    public interface ILinIfInternalPdu : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
    }

    /// <summary>
    /// Master: only a jitter value.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster")]
    public interface ILinIfMaster : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        double LinIfJitter { get; set; }
    }

    /// <summary>
    /// Holds only a node name string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition")]
    public interface ILinIfNodeComposition : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string LinIfNodeName { get; set; }
    }

    /// <summary>
    /// PDU direction uses a choice pattern: an enum names the selected kind, and there is one
    /// collection per kind. The interface does not enforce that only the chosen collection is
    /// filled.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
    public interface ILinIfPduDirection : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// The non-nullable choice always holds an EnumLinIfPduDirection value. If it is never set,
        /// it holds default(EnumLinIfPduDirection), which is 0, which is LinIfRxPdu.
        /// </summary>
        EnumLinIfPduDirection ChoiceLinIfPduDirection { get; set; }
        /// <summary>
        /// The nullable twin can report null, which separates "no choice stored" from the
        /// LinIfRxPdu value that the non-nullable property shows for 0.
        /// </summary>
        EnumLinIfPduDirection? NullableChoiceLinIfPduDirection { get; set; }
        IContainers<ILinIfInternalPdu> LinIfInternalPdu { get; }
        IContainers<ILinIfRxPdu> LinIfRxPdu { get; }
        IContainers<ILinIfSlaveToSlavePdu> LinIfSlaveToSlavePdu { get; }
        IContainers<ILinIfTxPdu> LinIfTxPdu { get; }
    }

    /// <summary>
    /// Rx PDU: an id, a target name and a reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
    public interface ILinIfRxPdu : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long LinIfRxPduId { get; set; }
        string LinIfRxTargetPduName { get; set; }
        string LinIfRxPduRef { get; set; }
    }

    /// <summary>
    /// Schedule table: resume position, run mode, priority, index, name and entries.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
    public interface ILinIfScheduleTable : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumLinIfResumePosition LinIfResumePosition { get; set; }
        EnumLinIfRunMode LinIfRunMode { get; set; }
        long LinIfSchedulePriority { get; set; }
        long LinIfScheduleTableIndex { get; set; }
        string LinIfScheduleTableName { get; set; }
        IContainers<ILinIfEntry> LinIfEntry { get; }
    }

    /// <summary>
    /// Slave: node identity values plus one node-composition container.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave")]
    public interface ILinIfSlave : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long LinIfConfiguredNad { get; set; }
        long LinIfFunctionId { get; set; }
        string LinIfProtocolVersion { get; set; }
        long LinIfSupplierId { get; set; }
        long LinIfVariant { get; set; }
        ILinIfNodeComposition LinIfNodeComposition { get; }
    }

    /// <summary>
    /// Like ILinIfInternalPdu, it declares no members and is identified by its type and definition
    /// path.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
    public interface ILinIfSlaveToSlavePdu : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
    }

    /// <summary>
    /// Holds only a reference string to the substitute frame.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
    public interface ILinIfSubstitutionFrames : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string LinIfSubstitutionFrameRef { get; set; }
    }

    /// <summary>
    /// Tx PDU, mirroring ILinIfRxPdu with Tx names.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
    public interface ILinIfTxPdu : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long LinIfTxPduId { get; set; }
        string LinIfTxTargetPduName { get; set; }
        string LinIfTxPduRef { get; set; }
    }

    /// <summary>
    /// Root of the Mcu module: three single containers and no views.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Mcu")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Mcu")]
    public interface IMcu : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IMcuGeneralConfiguration McuGeneralConfiguration { get; }
        IMcuModuleConfiguration McuModuleConfiguration { get; }
        IMcuPublishedInformation McuPublishedInformation { get; }
    }

    /// <summary>
    /// A frequency as a non-nullable double.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
    public interface IMcuClockReferencePoint : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        double McuClockReferencePointFrequency { get; set; }
    }

    /// <summary>
    /// Clock setting: an id plus its reference points.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
    public interface IMcuClockSettingConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long McuClockSettingId { get; set; }
        IContainers<IMcuClockReferencePoint> McuClockReferencePoint { get; }
    }

    /// <summary>
    /// A single string property, used by name as written.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
    public interface IMcuDemEventParameterRefs : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string MCU_E_CLOCK_FAILURE { get; set; }
    }

    /// <summary>
    /// Six non-nullable flags.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
    public interface IMcuGeneralConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool McuDevErrorDetect { get; set; }
        bool McuGetRamStateApi { get; set; }
        bool McuInitClock { get; set; }
        bool McuNoPll { get; set; }
        bool McuPerformResetApi { get; set; }
        bool McuVersionInfoApi { get; set; }
    }

    /// <summary>
    /// Holds only a mode number.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
    public interface IMcuModeSettingConf : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long McuMode { get; set; }
    }

    /// <summary>
    /// Module configuration.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration")]
    public interface IMcuModuleConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumMcuClockSrcFailureNotification McuClockSrcFailureNotification { get; set; }
        /// <summary>
        /// The mode and RAM-sector counts are plain longs. The interface does not link them to the
        /// sizes of the collections below.
        /// </summary>
        long McuNumberOfMcuModes { get; set; }
        long McuRamSectors { get; set; }
        /// <summary>
        /// The only nullable setting here.
        /// </summary>
        long? McuResetSetting { get; set; }
        IContainers<IMcuClockSettingConfig> McuClockSettingConfig { get; }
        IContainers<IMcuDemEventParameterRefs> McuDemEventParameterRefs { get; }
        IContainers<IMcuModeSettingConf> McuModeSettingConf { get; }
        IContainers<IMcuRamSectorSettingConf> McuRamSectorSettingConf { get; }
    }

    /// <summary>
    /// Holds only the reset-reason collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation")]
    public interface IMcuPublishedInformation : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IMcuResetReasonConf> McuResetReasonConf { get; }
    }

    /// <summary>
    /// RAM sector: default value, base address and size, all non-nullable longs.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
    public interface IMcuRamSectorSettingConf : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long McuRamDefaultValue { get; set; }
        long McuRamSectionBaseAddress { get; set; }
        long McuRamSectionSize { get; set; }
    }

    /// <summary>
    /// Holds only a reset reason number.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
    public interface IMcuResetReasonConf : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long McuResetReason { get; set; }
    }

    /// <summary>
    /// Root of the Os module. Eleven properties are collections, and only OsOS is a single
    /// container, so most Os objects can appear any number of times.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Os")]
    public interface IOs : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IOsAlarm> OsAlarm { get; }
        IContainers<IOsAppMode> OsAppMode { get; }
        IContainers<IOsApplication> OsApplication { get; }
        IContainers<IOsCounter> OsCounter { get; }
        IContainers<IOsEvent> OsEvent { get; }
        IContainers<IOsIoc> OsIoc { get; }
        IOsOS OsOS { get; }
        IContainers<IOsPeripheralArea> OsPeripheralArea { get; }
        IContainers<IOsResource> OsResource { get; }
        IContainers<IOsScheduleTable> OsScheduleTable { get; }
        IContainers<IOsSpinlock> OsSpinlock { get; }
        IContainers<IOsTask> OsTask { get; }
    }

    /// <summary>
    /// Alarm: accessing applications as a string list, a counter reference string, one action and
    /// autostart entries.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm")]
    public interface IOsAlarm : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IParameters<string> OsAlarmAccessingApplication { get; }
        string OsAlarmCounterRef { get; set; }
        /// <summary>
        /// A single action container whose kind is chosen by ChoiceOsAlarmAction.
        /// </summary>
        IOsAlarmAction OsAlarmAction { get; }
        IContainers<IOsAlarmAutostart> OsAlarmAutostart { get; }
    }

    /// <summary>
    /// Uses the same choice pattern as ILinIfPduDirection, with four collections named after the
    /// enum members.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
    public interface IOsAlarmAction : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// If never set, this holds default(EnumOsAlarmAction), which is 0, which is
        /// OsAlarmCallback, not the first declared member OsAlarmActivateTask = 2.
        /// </summary>
        EnumOsAlarmAction ChoiceOsAlarmAction { get; set; }
        /// <summary>
        /// The nullable twin can report null, which separates an unset choice from OsAlarmCallback.
        /// </summary>
        EnumOsAlarmAction? NullableChoiceOsAlarmAction { get; set; }
        IContainers<IOsAlarmActivateTask> OsAlarmActivateTask { get; }
        IContainers<IOsAlarmCallback> OsAlarmCallback { get; }
        IContainers<IOsAlarmIncrementCounter> OsAlarmIncrementCounter { get; }
        IContainers<IOsAlarmSetEvent> OsAlarmSetEvent { get; }
    }

    /// <summary>
    /// Holds only the task reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
    public interface IOsAlarmActivateTask : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string OsAlarmActivateTaskRef { get; set; }
    }

    /// <summary>
    /// Autostart: alarm time and cycle time as longs, a type enum and a multi-valued app-mode
    /// reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
    public interface IOsAlarmAutostart : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long OsAlarmAlarmTime { get; set; }
        EnumOsAlarmAutostartType OsAlarmAutostartType { get; set; }
        long OsAlarmCycleTime { get; set; }
        IParameters<string> OsAlarmAppModeRef { get; }
    }

    /// <summary>
    /// Holds only a callback name.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
    public interface IOsAlarmCallback : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string OsAlarmCallbackName { get; set; }
    }

    /// <summary>
    /// Holds only a counter reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
    public interface IOsAlarmIncrementCounter : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string OsAlarmIncrementCounterRef { get; set; }
    }

    /// <summary>
    /// An event reference and the task reference the event applies to, both strings.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
    public interface IOsAlarmSetEvent : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string OsAlarmSetEventRef { get; set; }
        string OsAlarmSetEventTaskRef { get; set; }
    }

    /// <summary>
    /// App mode: three multi-valued reference lists for alarms, schedule tables and tasks.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsAppMode")]
    public interface IOsAppMode : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IParameters<string> OsAlarmRef { get; }
        IParameters<string> OsScheduleTableRef { get; }
        IParameters<string> OsTaskRef { get; }
    }

    /// <summary>
    /// Application: three non-nullable trust flags, several multi-valued reference lists, single
    /// references, hooks and trusted functions.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsApplication")]
    public interface IOsApplication : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool OsTrusted { get; set; }
        bool OsTrustedApplicationDelayTimingViolationCall { get; set; }
        bool OsTrustedApplicationWithProtection { get; set; }
        IParameters<string> OsAppAlarmRef { get; }
        IParameters<string> OsAppCounterRef { get; }
        string OsAppEcucPartitionRef { get; set; }
        IParameters<string> OsAppIsrRef { get; }
        string OsApplicationCoreRef { get; set; }
        IParameters<string> OsAppScheduleTableRef { get; }
        IParameters<string> OsAppTaskRef { get; }
        string OsRestartTask { get; set; }
        /// <summary>
        /// Hooks form a single container, while trusted functions form a collection.
        /// </summary>
        IOsApplicationHooks OsApplicationHooks { get; }
        IContainers<IOsApplicationTrustedFunction> OsApplicationTrustedFunction { get; }
    }

    /// <summary>
    /// Three hook flags and a code-location reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
    public interface IOsApplicationHooks : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool OsAppErrorHook { get; set; }
        bool OsAppShutdownHook { get; set; }
        bool OsAppStartupHook { get; set; }
        string OsMemoryMappingCodeLocationRef { get; set; }
    }

    /// <summary>
    /// Holds only a function name.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
    public interface IOsApplicationTrustedFunction : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string OsTrustedFunctionName { get; set; }
    }

    /// <summary>
    /// Counter: limits and ticks as non-nullable longs, a nullable seconds-per-tick, and driver and
    /// time-constant collections.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsCounter")]
    public interface IOsCounter : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long OsCounterMaxAllowedValue { get; set; }
        long OsCounterMinCycle { get; set; }
        long OsCounterTicksPerBase { get; set; }
        EnumOsCounterType OsCounterType { get; set; }
        /// <summary>
        /// Nullable double written in full System.Nullable form, the same as double?.
        /// </summary>
        global::System.Nullable<double> OsSecondsPerTick { get; set; }
        IParameters<string> OsCounterAccessingApplication { get; }
        IContainers<IOsDriver> OsDriver { get; }
        IContainers<IOsTimeConstant> OsTimeConstant { get; }
    }

    /// <summary>
    /// Holds only a Gpt channel reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsDriver")]
    public interface IOsDriver : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string OsGptChannelRef { get; set; }
    }

    [DefinitionRef("/torneTec_Sim/Os/OsEvent")]
    public interface IOsEvent : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// Nullable long, so an event can have no mask stored.
        /// </summary>
        global::System.Nullable<long> OsEventMask { get; set; }
    }

    /// <summary>
    /// Hooks of OsOS. Only OsProtectionHook is nullable.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks")]
    public interface IOsHooks : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool OsErrorHook { get; set; }
        bool OsPostTaskHook { get; set; }
        bool OsPreTaskHook { get; set; }
        global::System.Nullable<bool> OsProtectionHook { get; set; }
        bool OsShutdownHook { get; set; }
        bool OsStartupHook { get; set; }
    }

    /// <summary>
    /// IOC: only its communication collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsIoc")]
    public interface IOsIoc : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IOsIocCommunication> OsIocCommunication { get; }
    }

    /// <summary>
    /// Communication: a nullable buffer length and collections of data, receiver and sender
    /// properties.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
    public interface IOsIocCommunication : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        global::System.Nullable<long> OsIocBufferLength { get; set; }
        IContainers<IOsIocDataProperties> OsIocDataProperties { get; }
        IContainers<IOsIocReceiverProperties> OsIocReceiverProperties { get; }
        IContainers<IOsIocSenderProperties> OsIocSenderProperties { get; }
    }

    /// <summary>
    /// Data properties: nullable index and type kind, plus strings for the init value, emitter,
    /// array dimensions and type reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
    public interface IOsIocDataProperties : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        global::System.Nullable<long> OsIocDataPropertyIndex { get; set; }
        string OsIocInitValue { get; set; }
        global::System.Nullable<EnumOsIocDataTypeKind> OsIocDataTypeKind { get; set; }
        string OsIocDataTypeEmitter { get; set; }
        string OsIocDataTypeArrayDimensions { get; set; }
        string OsIocDataTypeRef { get; set; }
    }

    /// <summary>
    /// Receiver: a nullable implementation kind, a pull-callback name and an application reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
    public interface IOsIocReceiverProperties : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// EnumOsIocFunctionImplementationKind declares only DO_NOT_CARE = 0. Being nullable, the
        /// property can still be null rather than that member.
        /// </summary>
        global::System.Nullable<EnumOsIocFunctionImplementationKind> OsIocFunctionImplementationKind { get; set; }
        string OsIocReceiverPullCB { get; set; }
        string OsIocReceivingOsApplicationRef { get; set; }
    }

    /// <summary>
    /// Sender: a nullable implementation kind, a nullable id and an application reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
    public interface IOsIocSenderProperties : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        global::System.Nullable<EnumOsIocFunctionImplementationKind> OsIocFunctionImplementationKind { get; set; }
        global::System.Nullable<long> OsIocSenderId { get; set; }
        string OsIocSendingOsApplicationRef { get; set; }
    }

    /// <summary>
    /// OS-wide settings: nullable core count and scalability class, flags, a status enum, a
    /// master-core reference and the single hooks container.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsOS")]
    public interface IOsOS : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        global::System.Nullable<long> OsNumberOfCores { get; set; }
        global::System.Nullable<EnumOsScalabilityClass> OsScalabilityClass { get; set; }
        bool OsStackMonitoring { get; set; }
        EnumOsStatus OsStatus { get; set; }
        bool OsUseGetServiceId { get; set; }
        bool OsUseParameterAccess { get; set; }
        bool OsUseResScheduler { get; set; }
        string OsMasterCoreRef { get; set; }
        IOsHooks OsHooks { get; }
    }

    /// <summary>
    /// Peripheral area: start and end addresses and an id, all non-nullable longs. The interface
    /// does not require start to be below end.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea")]
    public interface IOsPeripheralArea : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long OsPeripheralAreaEndAddress { get; set; }
        long OsPeripheralAreaId { get; set; }
        long OsPeripheralAreaStartAddress { get; set; }
        IParameters<string> OsPeripheralAreaAccessingApplication { get; }
    }

    /// <summary>
    /// Resource: a property enum, a multi-valued accessing-application list and a linked-resource
    /// reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsResource")]
    public interface IOsResource : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumOsResourceProperty OsResourceProperty { get; set; }
        IParameters<string> OsResourceAccessingApplication { get; }
        string OsResourceLinkedResourceRef { get; set; }
    }

    /// <summary>
    /// Schedule table: duration, repeating flag, counter reference, accessing applications and
    /// three nested collections.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable")]
    public interface IOsScheduleTable : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long OsScheduleTableDuration { get; set; }
        bool OsScheduleTableRepeating { get; set; }
        string OsScheduleTableCounterRef { get; set; }
        IParameters<string> OsSchTblAccessingApplication { get; }
        IContainers<IOsScheduleTableAutostart> OsScheduleTableAutostart { get; }
        IContainers<IOsScheduleTableExpiryPoint> OsScheduleTableExpiryPoint { get; }
        IContainers<IOsScheduleTableSync> OsScheduleTableSync { get; }
    }

    /// <summary>
    /// Autostart: absolute value and relative offset as separate longs beside a type enum and a
    /// multi-valued app-mode reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
    public interface IOsScheduleTableAutostart : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long OsScheduleTableAbsValue { get; set; }
        EnumOsScheduleTableAutostartType OsScheduleTableAutostartType { get; set; }
        long OsScheduleTableRelOffset { get; set; }
        IParameters<string> OsScheduleTableAppModeRef { get; }
    }

    /// <summary>
    /// Event setting: event and task references, both strings.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
    public interface IOsScheduleTableEventSetting : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string OsScheduleTableSetEventRef { get; set; }
        string OsScheduleTableSetEventTaskRef { get; set; }
    }

    /// <summary>
    /// Expiry point: an offset and three collections of actions and adjustment settings.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
    public interface IOsScheduleTableExpiryPoint : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long OsScheduleTblExpPointOffset { get; set; }
        IContainers<IOsScheduleTableEventSetting> OsScheduleTableEventSetting { get; }
        IContainers<IOsScheduleTableTaskActivation> OsScheduleTableTaskActivation { get; }
        IContainers<IOsScheduleTblAdjustableExpPoint> OsScheduleTblAdjustableExpPoint { get; }
    }

    /// <summary>
    /// Sync: a nullable explicit precision and a non-nullable strategy.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
    public interface IOsScheduleTableSync : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        global::System.Nullable<long> OsScheduleTblExplicitPrecision { get; set; }
        /// <summary>
        /// EnumOsScheduleTblSyncStrategy declares only NONE = 0, so that is also its default value.
        /// </summary>
        EnumOsScheduleTblSyncStrategy OsScheduleTblSyncStrategy { get; set; }
    }

    /// <summary>
    /// Holds only the task reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
    public interface IOsScheduleTableTaskActivation : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string OsScheduleTableActivateTaskRef { get; set; }
    }

    /// <summary>
    /// Max advance and retard as non-nullable longs.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
    public interface IOsScheduleTblAdjustableExpPoint : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long OsScheduleTableMaxAdvance { get; set; }
        long OsScheduleTableMaxRetard { get; set; }
    }

    /// <summary>
    /// Spinlock: lock method, accessing applications and a successor reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsSpinlock")]
    public interface IOsSpinlock : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// EnumOsSpinlockLockMethod declares only LOCK_NOTHING = 0, which is also its default.
        /// </summary>
        EnumOsSpinlockLockMethod OsSpinlockLockMethod { get; set; }
        IParameters<string> OsSpinlockAccessingApplication { get; }
        string OsSpinlockSuccessor { get; set; }
    }

    /// <summary>
    /// Task: activation, priority and stack size as longs, a nullable period, a schedule enum,
    /// references and autostart entries.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsTask")]
    public interface IOsTask : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long OsTaskActivation { get; set; }
        global::System.Nullable<double> OsTaskPeriod { get; set; }
        long OsTaskPriority { get; set; }
        EnumOsTaskSchedule OsTaskSchedule { get; set; }
        long OsTaskStackSize { get; set; }
        string OsMemoryMappingCodeLocationRef { get; set; }
        IParameters<string> OsTaskAccessingApplication { get; }
        IParameters<string> OsTaskEventRef { get; }
        IParameters<string> OsTaskResourceRef { get; }
        IContainers<IOsTaskAutostart> OsTaskAutostart { get; }
    }

    /// <summary>
    /// Holds only a multi-valued app-mode reference.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
    public interface IOsTaskAutostart : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IParameters<string> OsTaskAppModeRef { get; }
    }

    /// <summary>
    /// Time constant: a name string and a double value.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
    public interface IOsTimeConstant : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string OsConstName { get; set; }
        double OsTimeValue { get; set; }
    }

    /// <summary>
    /// Root of the Pwm module, with three single containers and a view for each.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Pwm")]
    [RefinedDefinitionRef("")]
    public interface IPwm : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IPwmChannelConfigSet PwmChannelConfigSet { get; }
        IPwmConfigurationOfOptApiServices PwmConfigurationOfOptApiServices { get; }
        IPwmGeneral PwmGeneral { get; }
    }

    [DefinitionRef("/torneTec_Sim/Pwm")]
    [RefinedDefinitionRef("")]
    public interface IPwm_PwmChannelConfigSet : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IPwmChannelConfigSet PwmChannelConfigSet { get; }
    }

    [DefinitionRef("/torneTec_Sim/Pwm")]
    [RefinedDefinitionRef("")]
    public interface IPwm_PwmConfigurationOfOptApiServices : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IPwmConfigurationOfOptApiServices PwmConfigurationOfOptApiServices { get; }
    }

    [DefinitionRef("/torneTec_Sim/Pwm")]
    [RefinedDefinitionRef("")]
    public interface IPwm_PwmGeneral : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IPwmGeneral PwmGeneral { get; }
    }

    /// <summary>
    /// Channel.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
    public interface IPwmChannel : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// Nullable enum class, while idle state and polarity are non-nullable enums.
        /// </summary>
        global::System.Nullable<EnumPwmChannelClass> PwmChannelClass { get; set; }
        long PwmChannelId { get; set; }
        /// <summary>
        /// The default duty cycle is a long, while the duty-cycle factor and default period are
        /// doubles.
        /// </summary>
        long PwmDutycycleDefault { get; set; }
        double PwmDutyCycleFactor { get; set; }
        bool PwmGenerateDapPortForPeriod { get; set; }
        EnumPwmIdleState PwmIdleState { get; set; }
        string PwmNotification { get; set; }
        double PwmPeriodDefault { get; set; }
        EnumPwmPolarity PwmPolarity { get; set; }
        /// <summary>
        /// The Dap and clock references are strings, not typed containers.
        /// </summary>
        string PwmDapRefDutyCycle { get; set; }
        string PwmDapRefPeriod { get; set; }
        string PwmMcuClockReferencePoint { get; set; }
    }

    /// <summary>
    /// Holds only the channel collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
    public interface IPwmChannelConfigSet : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IPwmChannel> PwmChannel { get; }
    }

    /// <summary>
    /// Six non-nullable API flags.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
    public interface IPwmConfigurationOfOptApiServices : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool PwmDeInitApi { get; set; }
        bool PwmGetOutputState { get; set; }
        bool PwmSetDutyCycle { get; set; }
        bool PwmSetOutputToIdle { get; set; }
        bool PwmSetPeriodAndDuty { get; set; }
        bool PwmVersionInfoApi { get; set; }
    }

    /// <summary>
    /// General Pwm settings. The two power-state flags are nullable bools, unlike the other flags.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral")]
    public interface IPwmGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool PwmDevErrorDetect { get; set; }
        bool PwmDutycycleUpdatedEndperiod { get; set; }
        long PwmIndex { get; set; }
        global::System.Nullable<bool> PwmLowPowerStatesSupport { get; set; }
        bool PwmNotificationSupported { get; set; }
        bool PwmPeriodUpdatedEndperiod { get; set; }
        global::System.Nullable<bool> PwmPowerStateAsynchTransitionMode { get; set; }
        IContainers<IPwmPowerStateConfig> PwmPowerStateConfig { get; }
    }

    /// <summary>
    /// Mirrors IAdcPowerStateConfig: a state number and a callback reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
    public interface IPwmPowerStateConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long PwmPowerState { get; set; }
        string PwmPowerStateReadyCbkRef { get; set; }
    }

    /// <summary>
    /// Function prototype, declared before the IRptSi root although its definition path sits under
    /// RptSi. It holds a name, one result container and argument entries.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype")]
    public interface IRptSIFunctionPrototype : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string RptSiFunctionName { get; set; }
        IRptSiFunctionResult RptSiFunctionResult { get; }
        IContainers<IRptSiArgument> RptSiArgument { get; }
    }

    /// <summary>
    /// Root of the RptSi module: general settings, service points and function prototypes, with no
    /// views.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi")]
    [RefinedDefinitionRef("")]
    public interface IRptSi : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IRptSiGeneral RptSiGeneral { get; }
        IContainers<IRptSiServicePoint> RptSiServicePoint { get; }
        IContainers<IRptSIFunctionPrototype> RptSIFunctionPrototype { get; }
    }

    /// <summary>
    /// Argument: a type enum plus a single type-extension container.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    public interface IRptSiArgument : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// EnumRptSiFunctionArgumentType declares only Void = 0, which is also
        /// default(EnumRptSiFunctionArgumentType).
        /// </summary>
        EnumRptSiFunctionArgumentType RptSiFunctionArgumentType { get; set; }
        IRptSiFunctionArgumentTypeExtension RptSiFunctionArgumentTypeExtension { get; }
    }

    /// <summary>
    /// Array type: only a multi-valued numeric size list, reached through
    /// IRptSiFunctionArgumentTypeExtension.RptSiArrayDataType.
    /// </summary>
    public interface IRptSiArrayDataType : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IParameters<long> RptSiArraySize { get; }
    }

    /// <summary>
    /// Argument type extension, using the choice pattern with three kinds: primitive, pointer and
    /// array.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
    public interface IRptSiFunctionArgumentTypeExtension : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// If never set, this holds 0, which is RptSiArrayDataType, even though that member is
        /// declared last.
        /// </summary>
        EnumRptSiFunctionArgumentTypeExtension ChoiceRptSiFunctionArgumentTypeExtension { get; set; }
        EnumRptSiFunctionArgumentTypeExtension? NullableChoiceRptSiFunctionArgumentTypeExtension { get; set; }
        /// <summary>
        /// Uses the interfaces with the 1 suffix, whose definition paths lie under RptSiArgument,
        /// not the unsuffixed result-side interfaces.
        /// </summary>
        IContainers<IRptSiPrimitiveDataType1> RptSiPrimitiveDataType { get; }
        IContainers<IRptSiPointerDataType1> RptSiPointerDataType { get; }
        IContainers<IRptSiArrayDataType> RptSiArrayDataType { get; }
    }

    /// <summary>
    /// Function result: a return-type enum plus a single result-extension container.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
    public interface IRptSiFunctionResult : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumRptSiFunctionReturnType RptSiFunctionReturnType { get; set; }
        IRptSiFunctionResultTypeExtension RptSiFunctionResultTypeExtension { get; }
    }

    /// <summary>
    /// The result-side choice has only two kinds, primitive and pointer, and no array collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
    public interface IRptSiFunctionResultTypeExtension : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// If never set, this holds 0, which is RptSiPointerDataType in
        /// EnumRptSiFunctionResultTypeExtension.
        /// </summary>
        EnumRptSiFunctionResultTypeExtension ChoiceRptSiFunctionResultTypeExtension { get; set; }
        EnumRptSiFunctionResultTypeExtension? NullableChoiceRptSiFunctionResultTypeExtension { get; set; }
        /// <summary>
        /// The unsuffixed interfaces, whose definition paths lie under RptSiFunctionResult.
        /// </summary>
        IContainers<IRptSiPrimitiveDataType> RptSiPrimitiveDataType { get; }
        IContainers<IRptSiPointerDataType> RptSiPointerDataType { get; }
    }

    /// <summary>
    /// General RptSi settings: one flag and a port number as a long.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiGeneral")]
    public interface IRptSiGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool RptSiXcpAddressOffsetSupport { get; set; }
        long RptSiInternalBypassTcpServicePort { get; set; }
    }

    /// <summary>
    /// Result-side pointer type. It has the same single member as IRptSiPointerDataType1 but a
    /// different definition path, so the two are distinct types.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    public interface IRptSiPointerDataType : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long RptSiPointerIndirection { get; set; }
    }

    /// <summary>
    /// Argument-side twin of IRptSiPointerDataType.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
    public interface IRptSiPointerDataType1 : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long RptSiPointerIndirection { get; set; }
    }

    /// <summary>
    /// Declares no members, so its type and result-side definition path are what set it apart from
    /// IRptSiPrimitiveDataType1.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
    public interface IRptSiPrimitiveDataType : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
    }

    /// <summary>
    /// Argument-side twin of IRptSiPrimitiveDataType, also without members.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    public interface IRptSiPrimitiveDataType1 : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
    }

    /// <summary>
    /// Service point: a display name, a nullable event id and an event-task reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint")]
    public interface IRptSiServicePoint : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string RptSiDisplayIdentifier { get; set; }
        long? RptSiEventId { get; set; }
        string RptSiEventTaskRef { get; set; }
    }

    /// <summary>
    /// Root of the Sab module: three collections and one single state-management container, with a
    /// view for each.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Sab")]
    [RefinedDefinitionRef("")]
    public interface ISab : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ISabDataTypeConfiguration> SabDataTypeConfiguration { get; }
        IContainers<ISabMemorySegmentConfiguration> SabMemorySegmentConfiguration { get; }
        ISabStateManagement SabStateManagement { get; }
        IContainers<ISabContainerContents> SabContainerContents { get; }
    }

    /// <summary>
    /// The view for the container-contents collection. The other Sab views follow the same shape.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Sab")]
    [RefinedDefinitionRef("")]
    public interface ISab_SabContainerContents : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ISabContainerContents> SabContainerContents { get; }
    }

    [DefinitionRef("/torneTec_Sim/Sab")]
    [RefinedDefinitionRef("")]
    public interface ISab_SabDataTypeConfiguration : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ISabDataTypeConfiguration> SabDataTypeConfiguration { get; }
    }

    [DefinitionRef("/torneTec_Sim/Sab")]
    [RefinedDefinitionRef("")]
    public interface ISab_SabMemorySegmentConfiguration : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ISabMemorySegmentConfiguration> SabMemorySegmentConfiguration { get; }
    }

    [DefinitionRef("/torneTec_Sim/Sab")]
    [RefinedDefinitionRef("")]
    public interface ISab_SabStateManagement : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        ISabStateManagement SabStateManagement { get; }
    }

    /// <summary>
    /// Contained module: a name enum and a revision string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
    public interface ISabContainedModule : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumSabContainedModuleName SabContainedModuleName { get; set; }
        string SabContainedModuleRevision { get; set; }
    }

    /// <summary>
    /// Container contents: dependency and contained-module collections.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents")]
    public interface ISabContainerContents : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ISabDependencyOnModule> SabDependencyOnModule { get; }
        IContainers<ISabContainedModule> SabContainedModule { get; }
    }

    /// <summary>
    /// Two nullable flags whose names are used exactly as written.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
    public interface ISabDataTypeConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        global::System.Nullable<bool> Sab_RteTypeContains_Bool_Intxx_Floatxx { get; set; }
        global::System.Nullable<bool> Sab_RteTypeContains_UIntxx { get; set; }
    }

    /// <summary>
    /// Dependency entry: a name enum and a revision string, the same shape as ISabContainedModule.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
    public interface ISabDependencyOnModule : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumSabDependencyOnModuleName SabDependencyOnModuleName { get; set; }
        string SabDependencyOnModuleRevision { get; set; }
    }

    /// <summary>
    /// Holds only a section name.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
    public interface ISabMemorySegment : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string SabMemorySectionName { get; set; }
    }

    /// <summary>
    /// Holds only the segment collection.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
    public interface ISabMemorySegmentConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ISabMemorySegment> SabMemorySegment { get; }
    }

    /// <summary>
    /// State management: a nullable autostart flag and startup and shutdown function names.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement")]
    public interface ISabStateManagement : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool? SabAutostart { get; set; }
        string SabShutdownFunction { get; set; }
        string SabStartupFunction { get; set; }
    }

    /// <summary>
    /// Root of the Tmc module. Like DsIdBusIf, its path uses a different root segment and its
    /// RefinedDefinitionRef does not point into the AUTOSAR tree.
    /// </summary>
    [DefinitionRef("/torneTec_VEOS/Tmc")]
    [RefinedDefinitionRef("")]
    public interface ITmc : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        ITmcGeneral TmcGeneral { get; }
        IContainers<ITmcNetworking> TmcNetworking { get; }
    }

    /// <summary>
    /// Ethernet controller under networking: an index, a MAC-layer enum and a physical address
    /// string.
    /// </summary>
    [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
    public interface ITmcEthernetController : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long TmcEthControllerIdx { get; set; }
        EnumTmcEthMacLayerType TmcEthMacLayerType { get; set; }
        string TmcEthPhysicalAddress { get; set; }
    }

    /// <summary>
    /// General Tmc settings: core count and memory size as longs, tick duration as a double.
    /// </summary>
    [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral")]
    public interface ITmcGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        long TmcCoreCount { get; set; }
        long TmcMemorySize { get; set; }
        double TmcTickDuration { get; set; }
    }

    /// <summary>
    /// Holds only the Ethernet-controller collection.
    /// </summary>
    [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking")]
    public interface ITmcNetworking : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<ITmcEthernetController> TmcEthernetController { get; }
    }

    /// <summary>
    /// Root of the Wdg module. Its DEM event references form a module-level collection beside three
    /// single containers.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Wdg")]
    [RefinedDefinitionRef("/AUTOSAR/EcucDefs/Wdg")]
    public interface IWdg : IModule, IContainerHome, IContainerSource, IApplyCancel
    {
        IContainers<IWdgDemEventParameterRefs> WdgDemEventParameterRefs { get; }
        IWdgGeneral WdgGeneral { get; }
        IWdgPublishedInformation WdgPublishedInformation { get; }
        IWdgSettingsConfig WdgSettingsConfig { get; }
    }

    /// <summary>
    /// Two string properties, used by name as written.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
    public interface IWdgDemEventParameterRefs : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string WDG_E_DISABLE_REJECTED { get; set; }
        string WDG_E_MODE_FAILED { get; set; }
    }

    /// <summary>
    /// Holds only an external container reference string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
    public interface IWdgExternalConfiguration : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        string WdgExternalContainerRef { get; set; }
    }

    /// <summary>
    /// General Wdg settings. Timeouts are doubles, and the partition reference is a single string.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral")]
    public interface IWdgGeneral : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        bool WdgDevErrorDetect { get; set; }
        bool WdgDisableAllowed { get; set; }
        long WdgIndex { get; set; }
        double WdgInitialTimeout { get; set; }
        double WdgMaxTimeout { get; set; }
        EnumWdgRunArea WdgRunArea { get; set; }
        string WdgTriggerLocation { get; set; }
        bool WdgVersionInfoApi { get; set; }
        string WdgEcucPartitionRef { get; set; }
    }

    /// <summary>
    /// Holds only the trigger-mode enum.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Wdg/WdgPublishedInformation")]
    public interface IWdgPublishedInformation : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumWdgTriggerMode WdgTriggerMode { get; set; }
    }

    /// <summary>
    /// Settings config: two enums, external configurations as a collection, and one container each
    /// for fast, off and slow.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig")]
    public interface IWdgSettingsConfig : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        EnumWdgDefaultMode WdgDefaultMode { get; set; }
        EnumWdgTimeoutBehavior WdgTimeoutBehavior { get; set; }
        IContainers<IWdgExternalConfiguration> WdgExternalConfiguration { get; }
        IWdgSettingsFast WdgSettingsFast { get; }
        IWdgSettingsOff WdgSettingsOff { get; }
        IWdgSettingsSlow WdgSettingsSlow { get; }
    }

    /// <summary>
    /// Declares no members. Fast, off and slow settings are told apart only by type and definition
    /// path.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
    public interface IWdgSettingsFast : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
    }

    [DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
    public interface IWdgSettingsOff : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
    }

    [DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
    public interface IWdgSettingsSlow : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
    }

    /// <summary>
    /// Type of the nullable IAdcChannel.AdcChannelRangeSelect.
    /// </summary>
    public enum EnumAdcChannelRangeSelect
    {
    }

    public enum EnumAdcClockSource
    {
    }

    public enum EnumAdcGroupAccessMode
    {
    }

    public enum EnumAdcGroupConversionMode
    {
    }

    public enum EnumAdcGroupReplacement
    {
    }

    public enum EnumAdcGroupTriggSrc
    {
    }

    public enum EnumAdcHwTrigSignal
    {
    }

    /// <summary>
    /// Type of the non-nullable IAdcHwUnit.AdcHwUnitId.
    /// </summary>
    public enum EnumAdcHwUnitId
    {
    }

    public enum EnumAdcPriorityImplementation
    {
    }

    public enum EnumAdcResultAlignment
    {
    }

    public enum EnumAdcStreamingBufferMode
    {
    }

    public enum EnumCanBusoffProcessing
    {
    }

    public enum EnumCanHandleType
    {
    }

    public enum EnumCanIdType
    {
    }

    /// <summary>
    /// With a single member at 0, the declared member and default(EnumCanIfARVersion) coincide.
    /// </summary>
    public enum EnumCanIfARVersion
    {
        AR4_0_1 = 0,
    }

    public enum EnumCanIfCanTxPduType
    {
    }

    public enum EnumCanIfDispatchUserCtrlBusOffUL
    {
    }

    public enum EnumCanIfDispatchUserValidateWakeupEventUL
    {
    }

    public enum EnumCanIfHrhType
    {
    }

    public enum EnumCanIfHthType
    {
    }

    public enum EnumCanIfPublicHandleTypeEnum
    {
    }

    public enum EnumCanIfRxPduIdCanIdType
    {
    }

    public enum EnumCanIfRxPduRangeCanIdType
    {
    }

    public enum EnumCanIfRxUserType
    {
    }

    public enum EnumCanIfSoftwareFilterType
    {
    }

    public enum EnumCanIfTxPduIdCanIdType
    {
    }

    public enum EnumCanIfTxUserType
    {
    }

    public enum EnumCanObjectType
    {
    }

    public enum EnumCanRxProcessing
    {
    }

    public enum EnumCanTxProcessing
    {
    }

    public enum EnumCanWakeupProcessing
    {
    }

    public enum EnumDapAccessMethod
    {
    }

    public enum EnumDapBaseType
    {
    }

    public enum EnumDapContextKind
    {
    }

    public enum EnumDioDirection
    {
    }

    public enum EnumDioInitValue
    {
    }

    /// <summary>
    /// Its only member sits at 0, so IDsIdBusIfPdu.DsIdBusIfPduDirection reads TX unless another
    /// integer is stored.
    /// </summary>
    public enum EnumDsIdBusIfPduDirection
    {
        TX = 0,
    }

    /// <summary>
    /// A single member at 0, which is also the default for
    /// IDsIdBusIfIdealizedController.DsIdBusIfSimulatedProtocol.
    /// </summary>
    public enum EnumDsIdBusIfSimulatedProtocol
    {
        FlexRay = 0,
    }

    /// <summary>
    /// Shares its only member name and value with EnumFlsDefaultMode, but the two are separate
    /// types and do not convert implicitly.
    /// </summary>
    public enum EnumEepDefaultMode
    {
        MEMIF_MODE_SLOW = 0,
    }

    public enum EnumEthCtrlMacLayerType
    {
    }

    /// <summary>
    /// Its only member sits at 0, which is also the default of IEthGeneral.EthIfARVersion.
    /// </summary>
    public enum EnumEthIfARVersion
    {
        AR4_3 = 0,
    }

    /// <summary>
    /// A separate type from EnumEepDefaultMode despite the identical member.
    /// </summary>
    public enum EnumFlsDefaultMode
    {
        MEMIF_MODE_SLOW = 0,
    }

    public enum EnumGptChannelMode
    {
    }

    public enum EnumGptPredefTimer1usEnablingGrade
    {
    }

    public enum EnumIcuDefaultStartEdge
    {
    }

    public enum EnumIcuMeasurementMode
    {
    }

    public enum EnumIcuSensorType
    {
    }

    public enum EnumIcuSignalMeasurementProperty
    {
    }

    public enum EnumIcuTimestampMeasurementProperty
    {
    }

    public enum EnumLinIfChecksumType
    {
    }

    public enum EnumLinIfFrameType
    {
    }

    /// <summary>
    /// Numeric values differ from declaration order: LinIfRxPdu = 0, LinIfTxPdu = 1,
    /// LinIfInternalPdu = 2 and LinIfSlaveToSlavePdu = 3. Code that stores or compares the integer
    /// must use these values, not the position in the list.
    /// </summary>
    public enum EnumLinIfPduDirection
    {
        LinIfInternalPdu = 2,
        LinIfRxPdu = 0,
        LinIfSlaveToSlavePdu = 3,
        LinIfTxPdu = 1,
    }

    public enum EnumLinIfResumePosition
    {
    }

    public enum EnumLinIfRunMode
    {
    }

    public enum EnumMcuClockSrcFailureNotification
    {
    }

    public enum EnumName
    {
    }

    /// <summary>
    /// Values differ from declaration order: OsAlarmCallback = 0, OsAlarmSetEvent = 1,
    /// OsAlarmActivateTask = 2 and OsAlarmIncrementCounter = 3. Casting 2 yields
    /// OsAlarmActivateTask.
    /// </summary>
    public enum EnumOsAlarmAction
    {
        OsAlarmActivateTask = 2,
        OsAlarmCallback = 0,
        OsAlarmIncrementCounter = 3,
        OsAlarmSetEvent = 1,
    }

    public enum EnumOsAlarmAutostartType
    {
    }

    public enum EnumOsCounterType
    {
    }

    public enum EnumOsIocDataTypeKind
    {
    }

    /// <summary>
    /// Its only member sits at 0, the value a nullable property of this type holds once set to
    /// default.
    /// </summary>
    public enum EnumOsIocFunctionImplementationKind
    {
        DO_NOT_CARE = 0,
    }

    public enum EnumOsResourceProperty
    {
    }

    public enum EnumOsScalabilityClass
    {
    }

    public enum EnumOsScheduleTableAutostartType
    {
    }

    /// <summary>
    /// Its only member is NONE = 0.
    /// </summary>
    public enum EnumOsScheduleTblSyncStrategy
    {
        NONE = 0,
    }

    /// <summary>
    /// Its only member is LOCK_NOTHING = 0.
    /// </summary>
    public enum EnumOsSpinlockLockMethod
    {
        LOCK_NOTHING = 0,
    }

    public enum EnumOsStatus
    {
    }

    public enum EnumOsTaskSchedule
    {
    }

    public enum EnumPwmChannelClass
    {
    }

    public enum EnumPwmIdleState
    {
    }

    public enum EnumPwmPolarity
    {
    }

    /// <summary>
    /// Its only member is Void = 0. The same member name exists in EnumRptSiFunctionReturnType, as
    /// a separate type.
    /// </summary>
    public enum EnumRptSiFunctionArgumentType
    {
        Void = 0,
    }

    /// <summary>
    /// RptSiArrayDataType = 0, RptSiPointerDataType = 1 and RptSiPrimitiveDataType = 2, the reverse
    /// of declaration order. Casting 2 yields RptSiPrimitiveDataType.
    /// </summary>
    public enum EnumRptSiFunctionArgumentTypeExtension
    {
        RptSiPrimitiveDataType = 2,
        RptSiPointerDataType = 1,
        RptSiArrayDataType = 0,
    }

    /// <summary>
    /// Only two members: RptSiPointerDataType = 0 and RptSiPrimitiveDataType = 1. The integer
    /// values of shared names differ from EnumRptSiFunctionArgumentTypeExtension, so values must
    /// not be copied between the two by integer.
    /// </summary>
    public enum EnumRptSiFunctionResultTypeExtension
    {
        RptSiPrimitiveDataType = 1,
        RptSiPointerDataType = 0,
    }

    /// <summary>
    /// Its only member is Void = 0, the value IRptSiFunctionResult.RptSiFunctionReturnType holds
    /// when unset.
    /// </summary>
    public enum EnumRptSiFunctionReturnType
    {
        Void = 0,
    }

    public enum EnumSabContainedModuleName
    {
    }

    public enum EnumSabDependencyOnModuleName
    {
    }

    public enum EnumTmcEthMacLayerType
    {
    }

    public enum EnumWdgDefaultMode
    {
    }

    public enum EnumWdgRunArea
    {
    }

    public enum EnumWdgTimeoutBehavior
    {
    }

    public enum EnumWdgTriggerMode
    {
    }

}
