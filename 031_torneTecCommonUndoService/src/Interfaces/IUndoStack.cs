using System;

namespace torneTec
{
    /// <summary>
    /// One undo stack of the undo manager: records commands into tasks and undoes and redoes them.
    /// </summary>
    public interface IUndoStack : IUndoUserCommands
    {
        event EventHandler<EventArgs> UserCommandsChangedHandler;

        event EventHandler<EventArgs> ActiveUndoStackChangedHandler;

        bool IsEnabled { get; set; }

        bool IsActive { get; set; }

        bool IsRecording { get; }

        void StartRecording(string description);

        void StopRecording();

        void SuspendRecording();

        void ResumeRecording();

        void Add(IUndoCommand command);

        void Clear();
    }
}
