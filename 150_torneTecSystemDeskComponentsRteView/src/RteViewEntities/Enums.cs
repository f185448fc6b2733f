/*
 * Enumerations used by the RTE view entities, covering access kinds, base type kinds, calibration
 * support, argument and port directions, task kinds, protection kinds, byte order and more. Many
 * members differ only by case or prefix, such as BOOLEAN, boolean and Boolean. These are distinct
 * values with distinct numbers, and Enum.Parse without ignoreCase tells them apart, so any code
 * comparing them must list each spelling it accepts. No member has an explicit value, so each
 * number is its position in declaration order. Inserting or reordering members changes the numbers
 * of every member after it.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    /// <summary>
    /// Event is 0, so it is the default value, and a new RtePort reads as Event.
    /// </summary>
    public enum RteAccessType
    {
        Event,
        Explicit,
        FeedbackWithoutQueuing,
        Implicit,
        Queued,
        RteRead,
        Write
    }

    /// <summary>
    /// Members follow name order rather than meaning: counting from ARRAY at 0, BOOLEAN is 3,
    /// boolean is 4 and Boolean is 5. ARRAY is also the TypeKind of an RteBaseType built without a
    /// kind.
    /// </summary>
    public enum RteBaseTypeEnum
    {
        ARRAY,
        BASE_TYPE_STRUCTURE,
        Bitfield,
        BOOLEAN,
        boolean,
        Boolean,
        Char8,
        DOUBLE,
        Double,
        DoubleType,
        Float,
        FLOAT,
        float32,
        FLOAT32,
        FLOAT64,
        float64,
        FloatType,
        int16,
        INT16,
        INT32,
        int32,
        INT8,
        int8,
        INVALID,
        kindUint,
        kShortINT,
        pptVoidPtr,
        RBT_STRUCT,
        RTE__uint32_t,
        RTE_BOOL,
        RTE_DT_kind_BOOLEAN,
        RTE_DT_kind_FLOAT32,
        RTE_DT_kind_FLOAT64,
        RTE_DT_kind_RECORD,
        RTE_DT_kind_SINT16,
        RTE_DT_kind_SINT32,
        RTE_DT_kind_SINT8,
        RTE_DT_kind_UINT16,
        RTE_DT_kind_UINT32,
        RTE_DT_kind_UINT8,
        RTE_T_UCHAR,
        SBYTE,
        SByte,
        SDWORD,
        SInt16,
        SInt32,
        SInt8,
        Std_NotSet,
        STRUCT,
        Structure,
        SWORD,
        TYPE_STRUCT,
        TYPE_UINT8,
        typelessStructure,
        UBOOL,
        UByte,
        UBYTE,
        UDWORD,
        UINT16,
        uint16,
        UInt16,
        UInt32,
        uint32,
        UINT32,
        uint8,
        UInt8,
        UINT8,
        ulong64,
        Unicode16,
        UNKNOWN,
        UNSIGNED_LONG,
        UNSPECIFIED,
        UWORD,
        Void,
        VOID
    }

    public enum RteCalibrationSupportKind
    {
        BOTH,
        CONST_MACRO,
        NO_SUPPORT,
        RAM,
        ROM
    }

    /// <summary>
    /// AR_OPEN_ACCESS is 0 and so the default of any field of this type.
    /// </summary>
    public enum RteOperationAccessType
    {
        AR_OPEN_ACCESS,
        AR_SECURED_ACCESS,
        Async,
        ASYNCHRONOUS,
        Implicit,
        RTE_OPERATION_ACCESS_TYPE_ASYNCHRONOUS,
        RTE_OPERATION_ACCESS_TYPE_SYNCHRONOUS,
        RTE_SPECIAL_REF,
        Sync
    }

    public enum RteSchMFunctionTypeEnum
    {
        ACT_MAIN,
        CANCEL_MAIN_FUNCTION,
        ENTER,
        EXIT
    }

    /// <summary>
    /// FORMAL_IN is 0, so it is the Direction of a new RteArgument.
    /// </summary>
    public enum RteArgumentDirection
    {
        FORMAL_IN,
        FORMAL_INOUT,
        FORMAL_OUT,
        In,
        IN,
        InOut,
        INOUT,
        INPUT,
        Out,
        OUT,
        RAD_IN
    }

    /// <summary>
    /// NONE is 0 and None is 1, and a new RteMeasurement has AccessType NONE.
    /// </summary>
    public enum RteMeasurementAccessType
    {
        NONE,
        None,
        READ_WRITE,
        ReadWrite
    }

    public enum RteTaskType
    {
        AUTOSAR_4_ALARM_BASED,
        BackgroundRunnables,
        Basic,
        BASIC_TASK,
        BasicTask,
        eBasic,
        eExtended,
        EVENT,
        Extended,
        EXTENDED_BASIC,
        ExtendedTask,
        RTE_TASK_TYPE_BASIC,
        RTE_TASK_TYPE_EXTENDED
    }

    /// <summary>
    /// IN is 0, so an RtePort whose Direction is never set reads as IN.
    /// </summary>
    public enum RtePortDirection
    {
        IN,
        Input,
        OUT,
        Provide,
        Provided,
        Require,
        Required,
        RequiredPort,
        SenderReceiver_ProvidedPort
    }

    public enum RteResourceType
    {
        eHardware,
        eLocal,
        eOSResource,
        Linked,
        None,
        User
    }

    public enum RteSwcType
    {
        Atomic,
        BasicSwc,
        DS_WIZARD_SWC,
        Nativeapplication,
        SERVICE
    }

    /// <summary>
    /// CATEGORY_2 is the only member, so it is also the default.
    /// </summary>
    public enum RteRunnableCategory
    {
        CATEGORY_2
    }

    public enum RteProtectionTypeEnum
    {
        CriticalSection,
        eAllIrq,
        eCooperativeRunnablePlacement,
        eDefault,
        eNone,
        eOnIrq,
        eOSIrq,
        eResource,
        eScheduler,
        eUserDefined,
        InterruptLock,
        INTERRUPTLOCK,
        INTERRUPTS,
        LOCALINTERRUPTLOCK,
        NONE,
        Nothing,
        NotProtected,
        OsController,
        OSINTERRUPTLOCK,
        OSRESOURCE,
        OsSchedulerLock,
        PseudoOsLock,
        RESERVED1,
        ResourceLock,
        RTE_PROTECTION_CPU_LOCK_FOR_ALL,
        RTE_PROTECTION_CPU_LOCK_FOR_ISR,
        RTE_PROTECTION_DISABLE_INTERRUPT,
        RTE_PROTECTION_NO_INTERRUPTION,
        RTE_PROTECTION_NONPREEMPTIVE_TASK,
        RTE_PROTECTION_OS_ALLINTWOSUS,
        RTE_PROTECTION_OS_EOSInhWoSus,
        RTE_PROTECTION_OSEK_INTERRUPT_FOR_ALL,
        RTE_PROTECTION_OSEK_INTERRUPT_FOR_ISR,
        RTE_PROTECTION_OSEK_RESOURCE_FOR_ALL,
        RTE_PROTECTION_OSEK_RESOURCE_FOR_ISR,
        RTERESOURCE,
        SCHEDULERLOCK,
        SPINLOCK,
        SUSPEND_OS_INTERRUPTS,
        SuspendAll,
        SuspendOS,
        UnconditionalInterrupt,
        USER,
        UserProtection
    }

    /// <summary>
    /// ENTRY is the only member, so a new RteModeSwitchEvent has EventType ENTRY.
    /// </summary>
    public enum RteModeSwitchEventType
    {
        ENTRY
    }

    /// <summary>
    /// BigEndianness is 0, so it is the byte order of a new RteBaseType.
    /// </summary>
    public enum RteByteOrder
    {
        BigEndianness,
        LittleEndianness,
        OpaqueHighFirst,
        OpaqueLowFirst,
        Undef
    }

    public enum RteOperatingMode
    {
        fully,
        Reentrant
    }

    public enum RteLimitType
    {
        None,
        Unbounded
    }

    public enum RteInvalidHandlingEnum
    {
        INVALIDATE,
        KEEP
    }
}
