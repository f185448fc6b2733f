// Stands in for the data dictionary .NET API (native dsdddotnetapi): its enumerations.
namespace dsdddotnetapi
{
    public enum ByteOrderEnum
    {
        DSCD_BYTEORDER_INTEL,
        DSCD_BYTEORDER_MOTOROLA,
        DSCD_BYTEORDER_OPAQUE_EVEN,
        DSCD_BYTEORDER_OPAQUE_ODD,
    }

    public enum PortKindEnum
    {
        Inport,
        Outport,
        Event,
        Task,
    }

    public enum BaseTypeEnum
    {
        C_ERROR,
        BTENUM_BOOL, BTENUM_FLOAT, BTENUM_SIGNED8, BTENUM_SIGNED16, BTENUM_SIGNED32, BTENUM_UNSIGNED8, BTENUM_UNSIGNED16, BTENUM_UNSIGNED32,
        C_ARRAY, C_BITFIELD, C_ENUM, C_FUNC_ARG, C_FUNC_PROTO, C_POINTER, C_STRUCT, C_UNION,
        dsBOOLEAN, dsDOUBLE, dsENUM, dsFLOAT, dsINT8, dsINT16, dsINT32, dsSTRUCT, dsUINT8, dsUINT16, dsUINT32,
        enBoolean, enFloat32, enFloat64, enSInt8, enSInt16, enSInt32, enStructure, enUInt8, enUInt16, enUInt32,
    }

    public enum ScopeEnum
    {
        GLOBAL,
        LOCAL,
        FCN_RETURN,
        REF_PARAM,
        VALUE_PARAM,
        STRUCT_COMPONENT,
        sc_GlobalExported,
        sc_GlobalPrivate,
    }

    public enum ResourceKindEnum
    {
        RES_KIND_DDT,
        kindCommon,
        kindDirect,
        kindQDM,
        linkedResource,
        standardResource,
        userDefinedResource,
    }

    public enum InitializeStatesEnum
    {
        NoReset,
        Reset,
    }

    public enum AddFileModeEnum
    {
        ExportPath,
        RelativePath,
        SourcePath,
    }

    public enum AddFileVisibilityEnum
    {
        Hide,
        Show,
    }

    public enum ElementSourceEnum
    {
        Explicit,
        Port,
    }

    public enum BlockTypeEnum
    {
        Normal,
        BLOCK_ACTION_PORT,
        BLOCK_ADDFILE,
        BLOCK_BUSCREATOR,
        BLOCK_BUSSELECTOR,
        BLOCK_CUSTOMCODE,
        BLOCK_DEMULTIPLEXER,
        BLOCK_GROUND,
        BLOCK_IF,
        BLOCK_INPORT,
        BLOCK_LOGICAL_OP,
        BLOCK_MULTIPLEXER,
        BLOCK_OUTPORT,
        BLOCK_RELATIONAL_OP,
        BLOCK_SWITCH_CASE,
        BLOCK_TERMINATOR,
        BLOCK_TL_ASSIGNMENT,
        BLOCK_TL_BUSINPORT,
        BLOCK_TL_BUSOUTPORT,
        BLOCK_TL_CONSTANT,
        BLOCK_TL_COUNTERALARM,
        BLOCK_TL_CRITICAL_SECTION,
        BLOCK_TL_DATASTORE,
        BLOCK_TL_DATASTOREREAD,
        BLOCK_TL_DATASTOREWRITE,
        BLOCK_TL_DELAY,
        BLOCK_TL_INPORT,
        BLOCK_TL_MERGE,
        BLOCK_TL_OUTPORT,
        BLOCK_TL_SELECTOR,
        BLOCK_TL_SWITCH,
        BLOCK_TL_TASK,
        BLOCK_TL_WEIGHTED_SUM,
        BLOCK_TRIGGER_FALL,
        BLOCK_TRIGGER_RISE,
        BLOCK_USER_CODE_BLOCK,
        BLOCK_USER_CODE_GENERATOR,
    }

    public enum AlarmKindEnum
    {
        ALARM_TYPE_TIMER,
        ALARM_TYPE_WATCHDOG,
    }

    public enum FunctionExternalCodeFileLinkageEnum
    {
        Default,
        External,
    }

    public enum LogicalOperatorEnum
    {
        LOGIC_AND,
        LOGIC_NAND,
        LOGIC_NOR,
        LOGIC_NOT,
        LOGIC_OR,
        LOGIC_XOR,
    }

    public enum RelationalOperatorEnum
    {
        EQUAL,
        GREATER,
        GREATER_OR_EQUAL,
        LESS,
        LESS_OR_EQUAL,
        NOT_EQUAL,
    }

    public enum SwitchCriteriaEnum
    {
        Greater,
        GreaterOrEqual,
        NotEqual,
    }

    public enum ConversionTypeEnum
    {
        DSCD_CONVERSION_TYPE_LINEAR,
        DSCD_CONVERSION_TYPE_RAT_FUNC,
        DSCD_CONVERSION_TYPE_TABLE,
        DSCD_CONVERSION_TYPE_TAB_INTP,
        DSCD_CONVERSION_TYPE_TAB_VERB,
        DSCD_CONVERSION_TYPE_TAB_VERB_RANGE,
    }

    public enum CodePlacementEnum
    {
        Declaration,
        File,
        Reference,
    }

    public enum CustomCodeSectionTypeEnum
    {
        BasicDefinitions,
        CppClassDefinitions,
        DerivativeFunction,
        DerivativeStateStorage,
        DisableFunction,
        DiscreteStateStorage,
        EnableDisableFunction,
        EnableFunction,
        FunctionCall,
        FunctionPrototypeComputation,
        GateFunction,
        GlobalDefinitions,
        HostServices,
        IncludedFileManagement,
        InitFunction,
        InitializeConditionFunction,
        OutputFunction,
        ParameterLocalConst,
        ResetConditionFunction,
        SimStructSetupFunctions,
        StartFunction,
        StateUpdateFunction,
        TerminateFunction,
        TriggerConditionFunction,
        UpdateFunction,
        ZeroCrossingFunction,
    }

    [System.Flags]
    public enum VariableClassOptimizationBitfield
    {
        vcob_none = 0,
        vcob_suppress_RAM_optimization = 1 << 0,
        vcob_suppress_ROM_optimization = 1 << 1,
        vcob_suppress_special_init_optimization = 1 << 2,
        vcob_suppress_VAR_ZERO_INIT_optimization = 1 << 3,
    }

    public enum StorageClassEnum
    {
        sct_AUTO,
        sct_CONSTANT,
        sct_STATIC,
        STGCLASS_EXT,
        STGCLASS_STAT,
    }

    public enum ProtectionMechanismKindEnum
    {
        kindAllIrqs,
        kindCallback,
        kindCondition,
        kindDirectFunction,
        kindNone,
        kindOsIrqs,
        kindResource,
        kindScheduler,
    }

    public enum VariableClassInfoEnum
    {
        vci_IsCalibVariable,
        vci_IsInternalVariable,
        vci_None,
    }

    public enum DeclarationStatementKind
    {
        DSK_AFTER_FPTYPE,
        DSK_AFTER_IMPORT,
        DSK_BEFORE_FPTYPE,
        DSK_BEFORE_IMPORT,
        dssk_PostDefinition,
        dssk_PostDefinitionCook,
        dssk_PreDefinition,
        dssk_PreDefinitionCook,
    }

    public enum FilterConditionEnum
    {
        filterConditionOn,
    }

    [System.Flags]
    public enum FunctionClassOptimizationBitfield
    {
        FCOB_NONE = 0,
    }
}
