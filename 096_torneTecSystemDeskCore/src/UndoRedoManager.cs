namespace torneTec.SystemDesk.Core
{
    /// <summary>The tool's undo and redo: whether an undo or redo is running (transactions opened meanwhile are not the user's).</summary>
    public static class UndoRedoManager
    {
        public static bool IsUndoRedoInProgress { get; internal set; }
    }
}
