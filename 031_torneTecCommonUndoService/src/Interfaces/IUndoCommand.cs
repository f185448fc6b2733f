namespace torneTec
{
    /// <summary>
    /// A command recorded on an undo stack; it knows how to revert and repeat its change.
    /// </summary>
    public interface IUndoCommand
    {
        void Undo();

        void Redo();

        /// <summary>
        /// Called once when the next command has been added after this one.
        /// </summary>
        void OnNextAdd();
    }
}
