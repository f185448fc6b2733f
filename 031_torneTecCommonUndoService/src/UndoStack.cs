namespace torneTec.Common.UndoService
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using torneTec;

    /// <summary>
    /// Class which is used to undo and redo commands.
    /// This is the implementation behind the corresponding COM class. <br/>
    /// Other means to manage undo/redo, for example with .Net code, are not supported.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IUndoStack))]
    public class UndoStack : IUndoStack, IDisposable, IUndoUserCommands
    {
        /// <summary>
        /// Message for disposed undo stack
        /// </summary>
        private static string disposedMessage = "undo stack is already disposed";

        /// <summary>
        /// The undo manager.
        /// </summary>
        private UndoManager manager;

        /// <summary>
        /// List of undo tasks
        /// </summary>
        private List<UndoTask> undoTasks;

        /// <summary>
        /// List of redo tasks
        /// </summary>
        private List<UndoTask> redoTasks;

        /// <summary>
        /// Task, which is recording now, null if we currently do not record.
        /// </summary>
        private UndoTask recordingTask;

        /// <summary>
        /// The search runs from newest to oldest and returns -1 when the task is absent; matching
        /// is by reference, not by equality.
        /// </summary>
        private static int FindTaskIndex(UndoTask task, List<UndoTask> tasks)
        {
            int index;
            for (index = tasks.Count - 1; index >= 0; index--)
            {
                if (ReferenceEquals(tasks[index], task))
                {
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Initializes a new instance of the UndoStack class.
        /// </summary>
        /// <param name="manager">manager to be used</param>
        public UndoStack(UndoManager manager)
        {
            Trace.Assert(manager != null, "undo manager null");
            this.manager = manager;
            undoTasks = new List<UndoTask>();
            redoTasks = new List<UndoTask>();
        }

        private void RemoveTask(bool fromUndoTasks)
        {
            // Index 0 holds the oldest task, so removing from the front trims history from its old
            // end.
            List<UndoTask> tasks = fromUndoTasks ? undoTasks : redoTasks;
            Trace.Assert((tasks.Count > 0), "no tasks");
            UndoTask task = tasks[0];
            tasks.RemoveAt(0);
            if (task.IsGlobal)
            {
                // A global task shared with other stacks is removed from them before its commands
                // are disposed.
                manager.RemoveGlobalTask(task, fromUndoTasks);
            }
            // The task is disposed only here, after every stack has dropped it.
            task.Dispose();
        }

        internal void RemoveGlobalTask(UndoTask task, bool fromUndoTasks)
        {
            Trace.Assert(task != null && task.IsGlobal, "invalid task");
            List<UndoTask> tasks = fromUndoTasks ? undoTasks : redoTasks;
            // Stacks that never received this global task are left unchanged.
            if (FindTaskIndex(task, tasks) >= 0)
            {
                // Tasks older than the global one are discarded along with it, because they cannot
                // be undone without the global task. For example, with [a, b, G, c], a and b are
                // disposed and G is removed, leaving [c].
                while (!ReferenceEquals(tasks[0], task))
                {
                    RemoveTask(fromUndoTasks);
                }
                // The shared task itself is removed without disposing it; the originating
                // RemoveTask disposes it once.
                tasks.RemoveAt(0);
            }
        }

        /// <summary>
        /// Trim the stack to the maximal stack size
        /// </summary>
        /// <param name="maximalStackSize">the new stack size</param>
        public void TrimStackSize(int maximalStackSize)
        {
            // remove the oldest tasks from the undo stack
            while (undoTasks.Count > maximalStackSize)
            {
                // Removing a global task here also prunes older tasks from other stacks that share
                // it.
                RemoveTask(true);
            }

            // remove the oldest tasks from the redo stack
            while (redoTasks.Count > maximalStackSize)
            {
                RemoveTask(false);
            }
        }

        /// <summary>
        /// Undo all tasks in the stack
        /// before or at the specified global task.
        /// This method is used when an operation was done on a different stack
        /// in a different context, so it cannot be undone only on the current
        /// undo stack, but all tasks in a stack before the global task should be
        /// undone.
        /// </summary>
        /// <param name="task">global task</param>
        internal void UndoBeforeGlobal(UndoTask task)
        {
            Trace.Assert(task != null && task.IsGlobal, "invalid task");

            // search the first global task before the current one
            int index = FindTaskIndex(task, undoTasks);

            // undo all commands in the stack before this task
            if (index >= 0)
            {
                // Everything newer than the global task is undone first so that this stack reaches
                // the state the global task was recorded in.
                while (undoTasks.Count > (index + 1))
                {
                    UndoLast();
                }
                Trace.Assert(undoTasks.Count == (index + 1));
                // The global task is moved to redo without calling Undo here, since the
                // originating stack calls task.Undo once for all stacks.
                undoTasks.RemoveAt(index);
                redoTasks.Add(task);
            }
        }

        /// <summary>
        /// Redo all tasks in the stack
        /// before or at the specified global task.
        /// This method is used when an operation was done on a different stack
        /// in a different context, so it cannot be redone only on the current
        /// redo stack, but all tasks in a stack before the global task should be
        /// redone.
        /// </summary>
        /// <param name="task">global task</param>
        internal void RedoBeforeGlobal(UndoTask task)
        {
            Trace.Assert(task != null && task.IsGlobal, "invalid task");

            // search the first global task before the current one
            int index = FindTaskIndex(task, redoTasks);

            // redo all commands in the stack before this task
            if (index >= 0)
            {
                // Everything newer than the global task on the redo list is redone first so that
                // this stack reaches the state the global task expects.
                while (redoTasks.Count > (index + 1))
                {
                    RedoLast();
                }
                Trace.Assert(redoTasks.Count == (index + 1));
                // The task is moved to undo without calling Redo here, since the originating stack
                // calls task.Redo once for all stacks.
                redoTasks.RemoveAt(index);
                undoTasks.Add(task);
            }
        }

        /// <summary>
        /// Undo last command
        /// </summary>
        public void UndoLast()
        {
            Trace.Assert((undoTasks.Count > 0), "nothing to undo");

            UndoTask task = undoTasks[undoTasks.Count - 1];
            // The task is removed before the cross-stack undo, so the manager's loop cannot find
            // it again in this stack and recurse on it.
            undoTasks.RemoveAt(undoTasks.Count - 1);

            // check whether we must first undo something in other stacks
            if (task.IsGlobal)
            {
                // Other stacks first undo their newer work and move this task to their redo lists,
                // keeping all stacks in step.
                manager.UndoBeforeGlobal(task);
            }

            // really undo the last task now
            task.Undo();

            // move the task to the redo stack
            redoTasks.Add(task);
        }

        /// <summary>
        /// Redo last command
        /// </summary>
        public void RedoLast()
        {
            Trace.Assert((redoTasks.Count > 0), "nothing to redo");

            UndoTask task = redoTasks[redoTasks.Count - 1];
            // The task is removed before the cross-stack redo, so the manager's loop cannot find
            // it again in this stack and recurse on it.
            redoTasks.RemoveAt(redoTasks.Count - 1);

            // check whether we must first redo something in other stacks
            if (task.IsGlobal)
            {
                // Other stacks first redo their earlier entries and move this task to their undo
                // lists, keeping all stacks in step.
                manager.RedoBeforeGlobal(task);
            }

            // really redo the last task now
            task.Redo();

            // move the task to the undo stack
            undoTasks.Add(task);
        }

        /// <summary>
        /// Finish the recording of commands with this stack.
        /// </summary>
        public void FinishRecording()
        {
            // Only stacks that received a command during this recording commit a task; for the
            // others, ending the recording has no effect.
            if (recordingTask != null)
            {
                // put recording task into undo stack
                undoTasks.Add(recordingTask);
                recordingTask = null;

                // remove redo tasks
                while (redoTasks.Count > 0)
                {
                    // A new task invalidates redo history; global redo tasks are also removed from
                    // other stacks.
                    RemoveTask(false);
                }

                // check total size of the stack
                TrimStackSize(MaximalStackSize);
            }
        }

        #region IUndoStack Members

        /// <inheritdoc/>
        public event EventHandler<EventArgs> UserCommandsChangedHandler;

        /// <inheritdoc/>
        public event EventHandler<EventArgs> ActiveUndoStackChangedHandler;

		#endregion

		#region IUndoUserCommands Members

		/// <summary>
		/// Gets or sets the maximal size of a stack. <br/>
		/// This is the maximum number of commands, which can be stored in a the undo
		/// or redo stack together.
		/// </summary>
		/// <value>The maximal size of the stack.</value>
		public int MaximalStackSize
        {
            get
            {
                if (manager != null)
                {
                    return manager.MaximalStackSize;
                }
                // After Dispose, manager is null and the size reads as 0.
                return 0;
            }
            set
            {
                if (value <= 0)
                {
                    throw new ArgumentException("stack size must be positive", "MaximalStackSize");
                }
                // The limit is kept by the manager, which stores a new value and trims every
                // stack to it; when the manager passes its own value down, this only trims.
                if (manager != null && manager.MaximalStackSize != value)
                {
                    manager.MaximalStackSize = value;
                    return;
                }
                TrimStackSize(value);
            }
        }

        /// <summary>
        /// Gets the current number of commands in the undo stack.
        /// </summary>
        /// <value>The current number of commands in the undo stack.</value>
        public int UndoStackSize
        {
            get
            {
                return undoTasks.Count;
            }
        }

        /// <summary>
        /// Gets the current number of commands in the redo stack.
        /// </summary>
        /// <value>The current number of commands in the redo stack.</value>
        public int RedoStackSize
        {
            get
            {
                return redoTasks.Count;
            }
        }

        /// <summary>
        /// Gets the description of the  command which would be undone next.
        /// </summary>
        /// <value>The description of the command, which will be undone</value>
        public string CurrentUndoDescription
        {
            get
            {
                int index = undoTasks.Count - 1;
                if (index < 0)
                {
                    return "";
                }
                return undoTasks[index].Description;
            }
        }

        /// <summary>
        /// Gets the description of the  command which would be redone next.
        /// </summary>
        /// <value>The description of the command, which will be redone</value>
        public string CurrentRedoDescription
        {
            get
            {
                int index = redoTasks.Count - 1;
                if (index < 0)
                {
                    return "";
                }
                return redoTasks[index].Description;
            }
        }

        /// <summary>
        /// Gets the descriptions for the specified number of commands in the undo stack. 
        /// </summary>
        /// <param name="count">Number of commands</param>
        /// <returns>The descriptions of the commands. The first 
        /// element is the description of the command, which would be undone next.</returns>
        public string[] GetUndoDescriptions(int count)
        {
            int size = undoTasks.Count;
            // A count larger than the list is clamped, so the result never exceeds UndoStackSize
            // entries.
            if (count > size)
            {
                count = size;
            }
            string[] result = new string[count];
            for (int index = 0; index < count; index++)
            {
                // Entries are read from the end of the list, so index 0 is the newest task, the
                // one undone next.
                result[index] = undoTasks[size - index - 1].Description;
            }
            return result;
        }

        /// <summary>
        /// Gets the descriptions for the specified number of commands in the redo stack. 
        /// </summary>
        /// <param name="count">Number of commands</param>
        /// <returns>The descriptions of the commands. The first 
        /// element is the description of the command, which would be redone next.
        /// </returns>
        public string[] GetRedoDescriptions(int count)
        {
            int size = redoTasks.Count;
            // A count larger than the list is clamped, so the result never exceeds RedoStackSize
            // entries.
            if (count > size)
            {
                count = size;
            }
            string[] result = new string[count];
            for (int index = 0; index < count; index++)
            {
                // Entries are read from the end of the list, so index 0 is the task redone next.
                result[index] = redoTasks[size - index - 1].Description;
            }
            return result;
        }

        /// <summary>
        /// Undo the specified number of commands, beginning with the
        /// last command.
        /// </summary>
        /// <param name="count">number of commands to be undone</param>
        public void Undo(int count)
        {
            Trace.Assert((count > 0), "nothing to undo");
            // A global undo can remove several entries at once, so the loop runs down to a target
            // count rather than counting calls. For example, with 5 tasks and count 2, it stops at
            // 3.
            int stopCount = undoTasks.Count - count;
            if (stopCount < 0)
            {
                // A count larger than the list undoes everything without error.
                stopCount = 0;
            }

            while (undoTasks.Count > stopCount)
            {
                UndoLast();
            }
        }

        /// <summary>
        /// Redo the specified number of commands, beginning with the
        /// next command.
        /// </summary>
        /// <param name="count">number of commands to be redone</param>
        public void Redo(int count)
        {
            Trace.Assert((count > 0), "nothing to redo");
            // A global redo can remove several entries at once, so the loop runs down to a target
            // count rather than counting calls.
            int stopCount = redoTasks.Count - count;
            if (stopCount < 0)
            {
                // A count larger than the list redoes everything without error.
                stopCount = 0;
            }

            while (redoTasks.Count > stopCount)
            {
                RedoLast();
            }
        }
        #endregion

        #region Public properties, methods, events and operators

        #region IUndoManagerCommon Members

        /// <greek-name>
        /// Diese Eigenschaft aktiviert oder deaktiviert die Undo- und Redo-Aufzeichnung
        /// fürdie Befehlswarteschlange <tt>this</tt>.
        /// </greek-name>
        /// Is the undo/redo feature enabled?
        /// <returns>
        /// Boolean values indicating whether undo/redo feature is enabled
        /// </returns>
        public bool IsEnabled
        {
            get
            {
                return manager != null && manager.IsEnabled;
            }
            set
            {
                if (manager != null)
                {
                    if (!value)
                    {
                        // Disabling drops this stack's history, since changes made while disabled
                        // would leave it inconsistent.
                        Clear();
                    }
                    manager.IsEnabled = value;
                }
            }
        }

        /// <greek-name>
        /// Ist die Befehlswarteschlange <tt>this</tt> aktiv?
        /// </greek-name>
        /// Is this stack the active undo stack?
        /// <returns>
        /// Boolean value for (true) active, (false) is not active
        /// </returns>
        public bool IsActive
        {
            get
            {
                return manager != null && ReferenceEquals(this, manager.ActiveCommands);
            }
            set
            {
                if (manager != null)
                {
                    if (value)
                    {
                        manager.ActiveCommands = this;
                    }
                    else if (ReferenceEquals(manager.ActiveCommands, this))
                    {
                        manager.ActiveCommands = null;
                    }
                }
            }
        }

        /// <greek-name>
        /// Wird aufgezeichnet?
        /// </greek-name>
        /// Is the recording of command ongoing?
        /// <returns>
        /// Boolean value for ongoing recording
        /// </returns>
        public bool IsRecording
        {
            get
            {
                return manager != null && manager.IsRecording;
            }
        }

        /// <greek-name>
        /// Diese Methode startet eine Aufzeichnung von Überschreibungsbefehlen für die
        /// Befehlswarteschlange <tt>this</tt>.
        /// Sie sollte nur aufgerufen werden, wenn die Befehle nicht nach dem 
        /// <dat>Anweisungszeilenpaket (Befehlswarteschlange)</dat> erstellt oder 
        /// über die Überschreibungsschnittstelle ausgeführt werden.
        /// </greek-name>
        /// Start recording of commands
        /// <param name="description">descripiton for recording</param>
        /// <category>ErrorHandling</category>
        /// <exceptions cref="ObjectDisposedException">undo stack is already disposed</exceptions>
        public void StartRecording(string description)
        {
            if (manager == null)
            {
                throw new ObjectDisposedException(disposedMessage);
            }
            // Only the outermost start resets the task; a nested start keeps the task already
            // collected.
            if (manager.StartRecording(this, description))
            {
                // do not create the task, because it is only
                // needed if something is added
                recordingTask = null;
            }
        }

        /// <greek-name>
        /// Diese Methode stopped die Aufzeichnung von Überschreibungsbefehlen für die
        /// Befehlswarteschlange <tt>this</tt>.
        /// </greek-name>
        /// Stop the recording of commands
        /// <category>ErrorHandling</category>
        /// <exceptions cref="ObjectDisposedException">undo stack is already disposed</exceptions>
        public void StopRecording()
        {
            if (manager == null)
            {
                throw new ObjectDisposedException(disposedMessage);
            }
            manager.StopRecording();
        }

        /// <greek-name>
        /// Diese Methode unterbricht die Aufzeichnung von Überschreibungsbefehlen 
        /// für die Befehlswarteschlange <tt>this</tt>. 
        /// Über diese Spezialfunktion können Überschreibungsbefehle ausgeführt werden, ohne 
        /// die Befehlswarteschlange <tt>this</tt> zu beeinflussen (z.B. können 
        /// <dat>Anweisungszeilenpaket (Befehlswarteschlange)</dat>-Methoden aufgerufen werden, 
        /// ohne die Aufzeichnung eines Überschreibungsbefehls zu erreichen).<br/>
        /// Um die normale Aufzeichnung wieder fortzusetzen, muß <tt>ResumeRecording</tt> aufgerufen werden.
        /// Die Unterbrechung der Aufzeichnung verändert noch nicht den Aufnahmestatus, 
        /// so daß Handler sich nicht abmelden sollten, wenn <tt>IsRecording</tt> true zurückliefert!
        /// </greek-name>
        /// Suspend the recording of commands. Undo and redo will work as
        /// usual, but the commands will not be added to the current recording task.
        /// <category>ErrorHandling</category>
        /// <exceptions cref="ObjectDisposedException">undo stack is already disposed</exceptions>
        public void SuspendRecording()
        {
            if (manager == null)
            {
                throw new ObjectDisposedException(disposedMessage);
            }
            manager.SuspendRecording();
        }

        /// <greek-name>
        /// Diese Methode wiederholt die Aufzeichnung von Überschreibungsbefehlen 
        /// nach einem <tt>SuspendRecording</tt> Aufruf für die
        /// Befehlswarteschlange <tt>this</tt>.
        /// </greek-name>
        /// Resume the recording of commands
        /// <category>ErrorHandling</category>
        /// <exceptions cref="ObjectDisposedException">undo stack is already disposed</exceptions>
        public void ResumeRecording()
        {
            if (manager == null)
            {
                throw new ObjectDisposedException(disposedMessage);
            }
            manager.ResumeRecording();
        }

        /// <greek-name>
        /// Diese Methode fügt für die Zelle <P cref="UndoStack.this" path="c"/> den Parameter
        /// <p cref="torneTec.Common.UndoService.UndoStack.Add" path="p_command"/>
        /// zur Befehlswarteschlange <tt>this</tt> hinzu.
        /// </greek-name>
        /// Add a command. If the task was not yet created,
        /// it is created now.
        /// /// <param name="command">command to add</param>
        /// <category>ErrorHandling</category>
        /// <exceptions cref="ArgumentNullException">command is not a valid object, it is null.</exceptions>
        /// <exceptions cref="ObjectDisposedException">undo stack is already disposed</exceptions>
        public void Add(IUndoCommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            if (manager == null)
            {
                throw new ObjectDisposedException(disposedMessage);
            }
            UndoTask task = manager.Add(this, command);
            // A null result means the command was not recorded; it is ignored and the current task
            // is kept.
            if (task != null)
            {
                recordingTask = task;
            }
        }

        /// <greek-name>
        /// Diese Methode löscht für die Befehlswarteschlange <tt>this</tt> alle Befehle für die "Undo"- und 
        /// die "Redo"-Unterstützung, die bereits gespeichert sind.
        /// Dieses Löschen von Überschreibungsbefehlen kann manuell erfolgen, ist aber nicht 
        /// generell notwendig, da das Gültigkeitsmanagement die Aktualität sicherstellt.
        /// </greek-name>
        /// Clear the undo and redo stack.
        /// Normally this method isn't called by client.
        /// <category>ErrorHandling</category>
        /// <exceptions cref="ObjectDisposedException">undo stack is already disposed</exceptions>
        public void Clear()
        {
            if (manager == null)
            {
                throw new ObjectDisposedException(disposedMessage);
            }
            while (undoTasks.Count > 0)
            {
                RemoveTask(true);
            }
            while (redoTasks.Count > 0)
            {
                RemoveTask(false);
            }
            // The event fires even when both lists were already empty.
            manager.FireUserCommandsChanged();
        }

        /// <summary>
        /// This method is called when this stack is no longer needed. 
        /// It calls the corresponding method of the undo manager.
        /// </summary>
        public void Dispose()
        {
            if (manager != null)
            {
                // The manager removes this stack while manager is still set, because Clear throws
                // once it is null.
                manager.RemoveStack(this);
                // A second Dispose does nothing, while other members throw ObjectDisposedException
                // from now on.
                manager = null;
            }
        }

        #endregion

        #endregion
    }
}
