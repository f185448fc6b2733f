namespace torneTec
{
    /// <summary>
    /// The undo/redo commands a user sees for one stack: sizes, descriptions, undo and redo.
    /// </summary>
    public interface IUndoUserCommands
    {
        int MaximalStackSize { get; set; }

        int UndoStackSize { get; }

        int RedoStackSize { get; }

        string CurrentUndoDescription { get; }

        string CurrentRedoDescription { get; }

        string[] GetUndoDescriptions(int count);

        string[] GetRedoDescriptions(int count);

        void Undo(int count);

        void Redo(int count);
    }
}
