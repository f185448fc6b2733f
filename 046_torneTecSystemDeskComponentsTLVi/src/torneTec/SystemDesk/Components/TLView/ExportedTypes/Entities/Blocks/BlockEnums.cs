/*
 * Enumerations for the settings of the TL view model's blocks. None gives its members explicit
 * values, so each member's number is its position in the list, and inserting or reordering members
 * changes the numbers of all that follow.
 */
namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    // Settings of the blocks of the TL view model.
    public enum TriggerKindEnum
    {
        Either,
        Falling,
        Function,
        FUNCTION_CALL_TASK_TEMPORAL_TRIGGER,
        FunctionCall,
        FunctionCallTriggered,
        Rising,
        TK_FUNCTION,
        useParentEnabled,
    }

    public enum ActionPortBehaviourEnum
    {
        APB_NONE,
        Held,
        NoReset,
        TriggeredSubsystem,
    }

    /// <summary>
    /// Unlike RelationalOperatorKindEnum it has no Equal member.
    /// </summary>
    public enum ThresholdCriteriaEnum
    {
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual,
        NotEqual,
    }

    public enum FileModeEnum
    {
        All,
        Code,
        ExportPath,
        Header,
        RelativePath,
        SourcePath,
    }

    public enum AddFileBlockVisibilityEnum
    {
        Hide,
        Show,
        Visible,
    }

    public enum TriggerBlockKind
    {
        Event,
        Ifaction,
        Task,
    }

    /// <summary>
    /// Type of SourceOfIndices on SLSelector and TLAssignment.
    /// </summary>
    public enum SourceOfElementIndices
    {
        Explicit,
        External,
        Internal,
        Port,
    }

    public enum RelationalOperatorKindEnum
    {
        Equal,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual,
        NotEqual,
    }

    public enum LogicalOperatorKindEnum
    {
        And,
        Nand,
        Nor,
        Not,
        Or,
        Xor,
    }

    /// <summary>
    /// Given to TLCounterAlarm as its AlarmKind.
    /// </summary>
    public enum AlarmKindOperationEnum
    {
        AAST_AKT_ALARM_TYPE_TIMER,
        AAST_AKT_ALARM_TYPE_WATCHDOG,
    }

    public enum MaskTypes
    {
        RteLibraryCall,
    }
}
