namespace torneTec.Common.UndoService
{
    using System;
    using System.Collections.Generic;

    using torneTec;

    /// <summary>
    /// Class representing one Undo task, which might consist of multiple commands.
    /// Each task is undone or redone with a single undo or redo.
    /// </summary>
    internal class UndoTask
    {
        /// <summary>
        /// Description of the task
        /// </summary>
        private string description;

        /// <summary>
        /// Commands of this task
        /// </summary>
        private List<IUndoCommand> commands;

        /// <summary>
        /// True if the task contains commands of other stacks
        /// </summary>
        private bool isGlobal;

        /// <summary>
        /// Initializes a new instance of the UndoTask class.
        /// </summary>
        /// <param name="description">description of the task</param>
        internal UndoTask(string description)
        {
            this.description = description;
            commands = new List<IUndoCommand>();
            isGlobal = false;
        }

        /// <summary>
        /// Gets or sets whether this task contains commands of more than one stack.
        /// This flag can only be set to true.
        /// </summary>
        /// <value>Boolean value indicating whether this task contains commands of more than one stack.</value>
        internal bool IsGlobal
        {
            get
            {
                return isGlobal;
            }
            set
            {
                // Once any command from another stack is added, the task stays global, so
                // assigning false is rejected.
                if (!value)
                {
                    throw new ArgumentException("can not set back to false", "IsGlobal");
                }
                isGlobal = true;
            }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        internal string Description
        {
            get
            {
                return description;
            }
        }

        /// <summary>
        /// Add a command for this task
        /// </summary>
        /// <param name="command">the command to be added</param>
        internal void Add(IUndoCommand command)
        {
            commands.Add(command);
        }

        /// <summary>
        /// Undo this command. The Undo is done from the last 
        /// command to the first.
        /// </summary>
        internal void Undo()
        {
            // Commands are undone in reverse order so that each one sees the state left by the
            // commands after it.
            for (int index = commands.Count - 1; index >= 0; index--)
            {
                commands[index].Undo();
            }
        }

        /// <summary>
        /// Redo this command. The Redo is done starting with
        /// the first command.
        /// </summary>
        internal void Redo()
        {
            // Redo replays commands in their recorded order.
            for (int index = 0; index < commands.Count; index++)
            {
                commands[index].Redo();
            }
        }

        /// <summary>
        /// Release the resources of the commands.
        /// </summary>
        internal void Dispose()
        {
            for (int index = 0; index < commands.Count; index++)
            {
                // Commands that do not implement IDisposable are simply skipped.
                IDisposable disposable = commands[index] as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }
}
