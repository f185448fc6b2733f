using System;

namespace torneTec
{
    /// <summary>
    /// Manages the undo stacks of an application; its commands act on the active stack.
    /// </summary>
    public interface IUndoManager
    {
        event EventHandler<EventArgs> UserCommandsChangedHandler;

        event EventHandler<EventArgs> ActiveUndoStackChangedHandler;

        IUndoUserCommands Commands { get; }

        IUndoStack CreateStack();

        void ActivateLegacyStack(IUndoUserCommands legacyCommands);

        void DeactivateLegacyStack(IUndoUserCommands legacyCommands);

        void FireUserCommandsChanged();

        void FireActiveUndoStackChanged();

        void ClearAll();
    }
}
