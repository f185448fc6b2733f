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
    [ComDefaultInterface(typeof(IUndoManager))]
    public class UndoManager : IUndoManager, IUndoUserCommands
    {
		#region Private constant fields

		/// <summary>
		/// Default value for the maximal stack size
		/// </summary>
		private const int DefaultMaximalStackSize = 25;

		#endregion

		#region Private fields

		//---------------------------------------------------------
		//  Holds the parameters for undo/redo.
		//---------------------------------------------------------

		/// <summary>
		/// Flag whether undo/redo is enabled or not.
		/// This flag can be set to disable undo recording during a major modification
		/// like loading another project.
		/// <br/>
		/// <b>Implementation note</b>: This flag will be ignored when we have an 
		/// ongoing recording process: the changes done during recording are always recorded.
		/// </summary>
		private bool isEnabled;

		/// <summary>
		/// List with information about all stacks managed by this undo manager.
		/// </summary>
		private LinkedList<UndoStack> undoStacks;


		//---------------------------------------------------------
		//  Information about ongoing recording
		//---------------------------------------------------------

		/// <summary>
		/// Stack which is currently recording commands
		/// </summary>
		private UndoStack recordingStack;

		/// <summary>
		/// Description of the current recording process
		/// </summary>
		private string recordingDescription;

		/// <summary>
		/// Current recording level. <br/>
		/// Recording levels are: <br/>
		/// 0: no recording is ongoing <br/>
		/// 1: recording is ongoing <br/>
		/// >2: nested recording is ongoing
		/// </summary>
		private int recordingLevel;

		/// <summary>
		/// Task which contains the commands of the current recording process
		/// </summary>
		private UndoTask recordingTask;

		/// <summary>
		/// Current level of nested suspends of the recording process
		/// </summary>
		private int suspendRecordingLevel;

		/// <summary>
		/// This attribute always contains a weak reference to the last command, 
		/// that has been added via Add().
		/// Sometimes, after adding a command, we remove the next command.
		/// If this is the last command, which has been added, we have to call OnNextAdd 
		/// on this last command.
		/// </summary>
		private WeakReference lastCommandAdded;


		//---------------------------------------------------------
		//  Information about commands
		//---------------------------------------------------------

		/// <summary>
		/// Menu commands of the current active undo stack
		/// </summary>
		private IUndoUserCommands activeCommands;


		//---------------------------------------------------------
		//  Information about the stack size
		//---------------------------------------------------------

		/// <summary>
		/// The maximum size of each undo and redo stack.
		/// This value is set when the first undo stack is created.
		/// </summary>
		private int maximalStackSize;

		#endregion

		#region Construction ant destruction

		/// <summary>
		/// Initializes a new instance of the UndoManager class.
		/// </summary>
		public UndoManager()
        {
            // Undo/redo starts enabled, so a fresh manager records from its first StartRecording
            // call without extra setup.
            isEnabled = true;
            undoStacks = new LinkedList<UndoStack>();
            recordingLevel = 0;
            suspendRecordingLevel = 0;
            // The default limit of 25 tasks applies to each undo list and each redo list
            // separately, because TrimStackSize trims both lists against the same value.
            maximalStackSize = UndoManager.DefaultMaximalStackSize;
        }
		#endregion

		#region Public properties, methods, events and operators

		/// <summary>
		/// Tell last command added, that the next command has been added.
		/// This method can be used to optimize the way to commands are stored.
		/// After this method is called, the last command can delay the saving of 
		/// its state until it really needs it or until the next call of OnNextAdd().
		/// </summary>
		private void OnNextAdd()
        {
            // The reference is cleared even when the target is already collected, so OnNextAdd
            // reaches a given command at most once.
            if (lastCommandAdded != null)
            {
                if (lastCommandAdded.IsAlive)
                {
                    (lastCommandAdded.Target as IUndoCommand)?.OnNextAdd();
                }
                // Without this reset, a later call would notify the same command a second time.
                lastCommandAdded = null;
            }
        }

        /// <summary>
        /// Create a new undo stack
        /// </summary>
        /// <returns>the new undo stack</returns>
        public IUndoStack CreateStack()
        {
            // New stacks are placed at the front, so the loops over all stacks visit the newest
            // stack first.
            UndoStack result = new UndoStack(this);
            undoStacks.AddFirst(result);
            return result;
        }

        #region IUndoManager Members

        /// Returns an instance of a class which implements the <see cref="IUndoUserCommands"/>
        /// interface. The concrete object corresponds to the currently active undo stack.
        /// This interface can be used to undo/redo commands including a possible dynamic menu.
        /// @COMAccess{Readonly}
        public IUndoUserCommands Commands
        {
            get { return this; }
        }
        #endregion

        #region IUndoManagerCommon Members

        /// <summary>
        /// Activate a legacy undo stack. A legacy undo stack no longer registers commands since 
        /// legacy stacks use the Windows::Run single shots for undo/redo.
        /// This method is normally only called be the legacy classes. New code should
        /// no longer use legacy stacks. If more than one application is using Windows::Run for
        /// undo/redo only the stack of the first instance will be used.
        /// </summary>
        /// <param name="legacyCommands">the legacy commands</param>
        public void ActivateLegacyStack(IUndoUserCommands legacyCommands)
        {
            ActiveCommands = legacyCommands;
        }

        /// <summary>
        /// Deactivate an active undo stack, the undo stack is no longer active.
        /// This method is normally only called be the legacy classes. New code should
        /// no longer use legacy stacks. 
        /// </summary>
        /// <param name="legacyCommands">the legacy commands</param>
        public void DeactivateLegacyStack(IUndoUserCommands legacyCommands)
        {
            // Only the caller that owns the active commands can clear them; a stale deactivate
            // from another legacy stack leaves the current one in place.
            if (ReferenceEquals(legacyCommands, ActiveCommands))
            {
                ActiveCommands = null;
            }
        }


        /// <summary>
        /// Notification method to be called after a commands state has changed. <br/>
        /// This method is normally only called be the legacy classes. New code should
        /// no longer use legacy stacks. 
        /// </summary>
        public void FireUserCommandsChanged()
        {
            if (UserCommandsChangedHandler != null)
            {
                UserCommandsChangedHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Notification method to be called after another stack was activated. <br/> 
        /// This method is normally only called be the legacy classes. New code should
        /// no longer use legacy stacks. 
        /// </summary>
        public void FireActiveUndoStackChanged()
        {
            if (ActiveUndoStackChangedHandler != null)
            {
                ActiveUndoStackChangedHandler(this, new EventArgs());
            }
        }

        #endregion

        #region IUndoUserCommands Implementation

        /// <summary>
        /// Gets or sets the active user commands.
        /// </summary>
        /// <value>The active commands.</value>
        public IUndoUserCommands ActiveCommands
        {
            get
            {
                return activeCommands;
            }
            set
            {
                // Both events fire only on a real change, so setting the same object again stays
                // silent.
                if (!ReferenceEquals(activeCommands, value))
                {
                    activeCommands = value;
                    FireActiveUndoStackChanged();
                    FireUserCommandsChanged();
                }
            }
        }
        #endregion

        #region Recording commands
        /// <summary>
        /// Is the recording of command ongoing?
        /// </summary>
        /// <value>Boolean value indicating whether the recording of command is ongoing.</value>
        public bool IsRecording
        {
            get
            {
                // True only while a stack records, no suspend is pending and undo is enabled; a
                // suspended recording still has recordingStack set, so other checks that test
                // recordingStack see it as recording.
                return isEnabled && suspendRecordingLevel == 0 && recordingStack != null;
            }
        }

        /// <summary>
        /// Start recording of commands
        /// </summary>
        /// <param name="stack">the undo stack to be used</param>
        /// <param name="description">a description of the recording</param>
        /// <returns>whether a new recording was started (this can be suppressed by the enabled flag)</returns>
        internal bool StartRecording(UndoStack stack, string description)
        {
            Trace.Assert(stack != null, "null undo stack");
            bool result = false;

            if (isEnabled)
            {
                // A nested StartRecording only raises the level and returns false; the description
                // and stack of the outer call stay in force.
                if (recordingStack != null)
                {
                    // we are already recording
                    recordingLevel++;
                }
                else
                {
                    // start the recording
                    recordingStack = stack;

                    recordingLevel = 1;

                    // do not create the task to omit empty tasks
                    recordingTask = null;

                    recordingDescription = description;

                    // A new top-level recording always begins unsuspended, even if an earlier one
                    // ended with unmatched suspends.
                    suspendRecordingLevel = 0;

                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Stop the recording of commands. 
        /// </summary>
        public void StopRecording()
        {
            if (isEnabled)
            {
                // The counters are reset before throwing, so a mismatched stop leaves the manager
                // in a clean idle state.
                if (recordingStack == null)
                {
                    recordingLevel = 0;
                    suspendRecordingLevel = 0;
                    throw new InvalidOperationException("not recording");
                }
                // Only the outermost StopRecording ends the recording; with level 3, two calls
                // only decrement and the third commits.
                if (recordingLevel > 1)
                {
                    //  nested recording is ongoing
                    recordingLevel--;
                }
                else
                {
                    // The recording state is cleared before FinishRecording runs, so trimming
                    // inside FinishRecording happens while IsRecording is false.
                    recordingStack = null;
                    recordingLevel = 0;
                    recordingTask = null;

                    // now tell all stack that recording is finished
                    foreach (UndoStack stack in undoStacks)
                    {
                        // Every stack is told, because a global task was handed to each stack that
                        // received one of its commands and must be committed there too.
                        stack.FinishRecording();
                    }

                    FireUserCommandsChanged();
                }
            }
        }

        /// <summary>
        /// Suspend the recording of commands. Undo and redo will work as
        /// usual, but the commands will not be added to the current recording task.
        /// You must call <tt>ResumeRecording()</tt> after the undo or redo has finished.
        /// </summary>
        public void SuspendRecording()
        {
            if (isEnabled)
            {
                if (recordingStack == null)
                {
                    throw new InvalidOperationException("not recording");
                }
                // Suspends nest: two SuspendRecording calls need two ResumeRecording calls before
                // commands are recorded again.
                ++suspendRecordingLevel;
            }
        }

        /// <summary>
        /// Resume the recording of commands.
        /// </summary>
        public void ResumeRecording()
        {
            if (isEnabled)
            {
                if (recordingStack == null)
                {
                    throw new InvalidOperationException("not recording");
                }
                if (suspendRecordingLevel > 0)
                {
                    --suspendRecordingLevel;
                    return;
                }
                // An extra resume is an error instead of being ignored, so unbalanced pairs
                // surface at once.
                throw new InvalidOperationException("resumes do not match suspends");
            }
        }


        /// <summary>
        /// Add a command for the last task
        /// If the task was not yet created, it is created now.
        /// If the stack the command is added to is not our current stack or the task
        /// does not only contain commands of this stack, the task is marked as global.
        /// Such operations issued before are re-done only after the global task
        /// of the active stack.
        /// </summary>
        /// <param name="stack">the stack of the command</param>
        /// <param name="command">the command</param>
        /// <returns>the recording task, or null if the command was not recorded</returns>
        internal UndoTask Add(UndoStack stack, IUndoCommand command)
        {
            Trace.Assert(stack != null, "undo stack is null");
            Trace.Assert(command != null, "command is null");
            if (isEnabled)
            {
                // With undo enabled and no recording, a change made outside a recording would
                // break the recorded history, so all stacks are wiped.
                if (recordingStack == null)
                {
                    // we are not recording, so a change outside of a recording
                    // invalidates all undo and redo stacks
                    ClearAll();
                }
                else
                {
                    // While suspended, the command is dropped and null is returned, so the calling
                    // stack keeps its previous recordingTask.
                    if (suspendRecordingLevel == 0)
                    {
                        // commands will only be added during recording
                        OnNextAdd();

                        if (recordingTask == null)
                        {
                            // this is the first command of this task,
                            // so create the recording information now
                            recordingTask = new UndoTask(recordingDescription);
                        }

                        recordingTask.Add(command);

                        // The flag is one-way, so the first command from a foreign stack makes the
                        // whole task global for good.
                        if (!recordingTask.IsGlobal && stack != recordingStack)
                        {
                            // this commands belongs to a different stack,
                            // so it cannot be just undone before an operation of our active stack
                            recordingTask.IsGlobal = true;
                        }

                        // A weak reference keeps the manager from holding a command alive after
                        // its task is disposed.
                        lastCommandAdded = new WeakReference(command);

                        // return the recording task to register the task in the other stack
                        return recordingTask;
                    }
                }
            }
            return null;
        }

		/// <summary>
		/// Clear all undo and redo stacks.
		/// Normally this method isn't called by client.
		/// </summary>
		public void ClearAll()
        {
            foreach (UndoStack stack in undoStacks)
            {
                stack.Clear();
            }
            FireUserCommandsChanged();
        }

        /// <summary>
        /// Remove a global task
        /// </summary>
        /// <param name="task">the global task</param>
        /// <param name="fromUndoTasks">true, if the task was in the undo stack, false, 
        /// if it was in the redo stack</param>
        internal void RemoveGlobalTask(UndoTask task, bool fromUndoTasks)
        {
            // Global tasks live in several stacks, so removing one from a single stack must also
            // drop it from all the others.
            Trace.Assert(task != null && task.IsGlobal, "invalid task");
            foreach (UndoStack stack in undoStacks)
            {
                stack.RemoveGlobalTask(task, fromUndoTasks);
            }
        }

        /// <summary>
        /// Remove a stack (used when for example a document is destroyed)
        /// </summary>
        /// <param name="stack">stack to remove</param>
        internal void RemoveStack(UndoStack stack)
        {
            // The stack is cleared while still registered, so global tasks it shares are removed
            // from the other stacks too.
            stack.Clear();
            if (stack.IsActive)
            {
                // The manager must not keep pointing at a removed stack through ActiveCommands.
                ActiveCommands = null;
            }
            undoStacks.Remove(stack);
        }

        /// <summary>
        /// Undo all tasks in the stack
        /// before or at the specified global task.
        /// This method is used when an operation was done on one stack
        /// in a different context, so it cannot be undone only on the current
        /// undo stack, but all tasks in a stack before the global task should be
        /// undone.
        /// </summary>
        /// <param name="task">global task</param>
        internal void UndoBeforeGlobal(UndoTask task)
        {
            // Before a global task is undone, each stack holding it first undoes everything
            // recorded after it.
            Trace.Assert(task != null && task.IsGlobal, "invalid task");
            foreach (UndoStack stack in undoStacks)
            {
                stack.UndoBeforeGlobal(task);
            }
        }

        /// <summary>
        /// Redo all tasks in the stack
        /// before or at the specified global task.
        /// This method is used when an operation was done on one stack
        /// in a different context, so it cannot be redone only on the current
        /// redo stack, but all tasks in a stack before the global task should be
        /// redone.
        /// </summary>
        /// <param name="task">global task</param>
        internal void RedoBeforeGlobal(UndoTask task)
        {
            Trace.Assert(task != null && task.IsGlobal, "invalid task");
            foreach (UndoStack stack in undoStacks)
            {
                stack.RedoBeforeGlobal(task);
            }
        }
        #endregion

		#region Public IUndoManager Members

		/// <inheritdoc/>
		public event EventHandler<EventArgs> UserCommandsChangedHandler;

		/// <inheritdoc/>
		public event EventHandler<EventArgs> ActiveUndoStackChangedHandler;

		#endregion

		#region IUndoUserCommands Members

		/// <summary>
		/// Is the undo/redo feature enabled?
		/// </summary>
		/// <value>Boolean value indicating whether undo/redo feature is enabled.</value>
		public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                // Disabling while recording would leave recordingStack set while StopRecording
                // does nothing, so it is rejected; enabling is always allowed.
                if (recordingStack != null && !value)
                {
                    throw new InvalidOperationException("can not disable during recording");
                }
                isEnabled = value;
            }
        }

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
                return maximalStackSize;
            }
            set
            {
                // Zero or a negative value would let trimming empty every stack, so only positive
                // sizes are accepted.
                if (value <= 0)
                {
                    throw new ArgumentException("stack size must be positive", "MaximalStackSize");
                }
                maximalStackSize = value;
                foreach (UndoStack stack in undoStacks)
                {
                    // Lowering the size trims existing stacks at once, dropping their oldest tasks
                    // first.
                    stack.MaximalStackSize = value;
                }
                FireUserCommandsChanged();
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
                if (activeCommands != null)
                {
                    return activeCommands.UndoStackSize;
                }
                else
                {
                    return 0;
                }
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
                if (activeCommands != null)
                {
                    return activeCommands.RedoStackSize;
                }
                else
                {
                    return 0;
                }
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
                if (activeCommands != null)
                {
                    return activeCommands.CurrentUndoDescription;
                }
                else
                {
                    // An empty string rather than null is returned when no stack is active, so COM
                    // clients always receive a string.
                    return "";
                }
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
                if (activeCommands != null)
                {
                    return activeCommands.CurrentRedoDescription;
                }
                else
                {
                    return "";
                }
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
            if (count < 0)
            {
                throw new ArgumentException("count must be non-negative", "count");
            }
            if (activeCommands == null)
            {
                // With no active stack, an empty array is returned instead of null, consistent
                // with the description properties.
                return new string[0];
            }
            return activeCommands.GetUndoDescriptions(count);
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
            if (count < 0)
            {
                throw new ArgumentException("count must be non-negative", "count");
            }
            if (activeCommands == null)
            {
                return new string[0];
            }
            return activeCommands.GetRedoDescriptions(count);

        }

        /// <summary>
        /// Undo the specified number of commands, beginning with the
        /// last command.
        /// </summary>
        /// <param name="count">number of commands to be undone</param>
        public void Undo(int count)
        {
            if (count <= 0)
            {
                throw new ArgumentException("count must be positive", "count");
            }
            if (activeCommands != null)
            {
                // Undoing during a recording would record the undo itself, so it is refused.
                if (recordingStack != null)
                {
                    throw new InvalidOperationException("currently recording");
                }

                bool oldEnabledState = isEnabled;
                // Recording is disabled during the undo so that changes made by commands do not
                // reach Add and trigger ClearAll.
                isEnabled = false;
                try
                {
                    activeCommands.Undo(count);
                }
                catch (Exception)
                {
                    // After a failed undo the document and the lists may disagree, so all history
                    // is discarded before rethrowing.
                    ClearAll();
                    throw;
                }
                finally
                {
                    // The flag is restored in finally so that a failure cannot leave undo
                    // permanently disabled.
                    this.isEnabled = oldEnabledState;
                }
                FireUserCommandsChanged();
            }
        }

        /// <summary>
        /// Redo the specified number of commands, beginning with the
        /// next command.
        /// </summary>
        /// <param name="count">number of commands to be redone</param>
        public void Redo(int count)
        {
            if (count <= 0)
            {
                throw new ArgumentException("count must be positive", "count");
            }
            if (activeCommands != null)
            {
                // Redoing during a recording would record the redo itself, so it is refused.
                if (recordingStack != null)
                {
                    throw new InvalidOperationException("currently recording");
                }

                bool oldEnabledState = isEnabled;
                // Recording is disabled during the redo so that changes made by commands do not
                // reach Add and trigger ClearAll.
                isEnabled = false;
                try
                {
                    activeCommands.Redo(count);
                }
                catch (Exception)
                {
                    // After a failed redo the document and the lists may disagree, so all history
                    // is discarded before rethrowing.
                    ClearAll();
                    throw;
                }
                finally
                {
                    // The flag is restored in finally so that a failure cannot leave undo
                    // permanently disabled.
                    this.isEnabled = oldEnabledState;
                }
                FireUserCommandsChanged();
            }
        }
        #endregion

        #endregion
    }
}
