using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using torneTec.Veos.Common.Components.BuildManager;
using torneTec.Veos.Common.Components.SystemBuilder.Delegates;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Internal;
using torneTec.Veos.Common.Components.SystemBuilder.Messages;
using torneTec.Veos.Common.Libraries.BuilderCore.Messages;
using torneTec.Veos.Common.Libraries.BuilderCore.Output;
using BuildProgressChangedEventHandler = torneTec.Veos.Common.Components.SystemBuilder.Delegates.BuildProgressChangedEventHandler;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
    /// <summary>
    /// The base class for <see cref="ITargetBuilder"/> implementations.
    /// </summary>
    internal abstract class TargetBuilderBase
        : ITargetBuilderBase
    {
        // Object used for exlusive dispatcher access
        private static readonly object Syncroot = new object();

        #region fields

        /// <summary>
        /// Subscribed event handler for build progress updates.
        /// </summary>
        private BuildProgressChangedEventHandler buildProgressChangedHandler;

        /// <summary>
        /// Gets or sets a value indicating whether the build process is active or not.
        /// </summary>
        private bool isBuilding;

        /// <summary>
        /// Synchronized value member supporting <see cref="State"/>.
        /// </summary>
        private BuildState state;

        /// <summary>
        /// Synchronized value member supporting <see cref="Name"/>.
        /// </summary>
        private string name;

        /// <summary>
        /// Subscribed event handler for generation updates.
        /// </summary>
        private GenerationErrorEventHandler generationErrorHandler;
        #endregion
        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetBuilderBase" /> class.
        /// </summary>
        /// <param name="systemBuilder">The system builder.</param>
        public TargetBuilderBase(ISystemBuilder systemBuilder)
            : this(systemBuilder, Guid.NewGuid())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetBuilderBase" /> class.
        /// </summary>
        /// <param name="systemBuilder">The system builder.</param>
        /// <param name="id">The unique identifier guid.</param>
        public TargetBuilderBase(ISystemBuilder systemBuilder, Guid id)
        {
            // Name goes through SetName, so the default "Unknown" must itself pass the C
            // identifier check.
            this.SystemBuilder = systemBuilder;
            this.Id = id;
            this.Name = "Unknown";
            this.Author = Environment.UserName;
            this.Description = "None";
            this.state = BuildState.NotStarted;
        }
        #endregion
        #region events

        /// <summary>
        /// Represents the event handler for build progress changes for all build passes that are executed while
        /// building the complete system.
        /// </summary>
        public event BuildProgressChangedEventHandler BuildProgressChanged
        {
            add
            {
                BuildProgressChangedEventHandler oldValue, temp;
                do
                {
                    oldValue = this.buildProgressChangedHandler;
                    // This is a lock-free subscribe: if another thread changed the handler between
                    // read and swap, the loop retries with the fresh value so no subscriber is
                    // lost.
                    BuildProgressChangedEventHandler newValue = (BuildProgressChangedEventHandler)Delegate.Combine(oldValue, value);
                    temp = Interlocked.CompareExchange(ref this.buildProgressChangedHandler, newValue, oldValue);
                } while (temp != oldValue);
            }
            remove
            {
                BuildProgressChangedEventHandler oldValue, temp;
                do
                {
                    oldValue = this.buildProgressChangedHandler;
                    BuildProgressChangedEventHandler newValue = (BuildProgressChangedEventHandler)Delegate.Remove(oldValue, value);
                    temp = Interlocked.CompareExchange(ref this.buildProgressChangedHandler, newValue, oldValue);
                } while (temp != oldValue);
            }
        }

        /// <summary>
        /// Represents the event handler for generation error notifications.
        /// </summary>
        public event GenerationErrorEventHandler GenerationError
        {
            add
            {
                GenerationErrorEventHandler oldValue, temp;
                do
                {
                    oldValue = this.generationErrorHandler;
                    GenerationErrorEventHandler newValue = (GenerationErrorEventHandler)Delegate.Combine(oldValue, value);
                    temp = Interlocked.CompareExchange(ref this.generationErrorHandler, newValue, oldValue);
                } while (temp != oldValue);
            }
            remove
            {
                GenerationErrorEventHandler oldValue, temp;
                do
                {
                    oldValue = this.generationErrorHandler;
                    GenerationErrorEventHandler newValue = (GenerationErrorEventHandler)Delegate.Remove(oldValue, value);
                    temp = Interlocked.CompareExchange(ref this.generationErrorHandler, newValue, oldValue);
                } while (temp != oldValue);
            }
        }
        #endregion
        #region properties

        /// <summary>
        /// Gets the unique identifier for this specific target builder.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        public Guid Id { get; protected set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.SetName(value);
            }
        }

        /// <summary>
        /// Gets or sets the descriptive text.
        /// </summary>
        /// <value>
        /// The descriptive text.
        /// </value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the name of the author.
        /// </summary>
        /// <value>
        /// The name of the author.
        /// </value>
        public string Author { get; set; }

        /// <summary>
        /// Gets or sets the target directory.
        /// </summary>
        /// <value>
        /// The target directory.
        /// </value>
        public string TargetDirectory { get; set; }

        /// <summary>
        /// Gets the current state.
        /// </summary>
        /// <value>
        /// The current state.
        /// </value>
        public BuildState State
        {
            get
            {
                BuildState state = this.state;
                // A running build thread overrides the stored state, so Running is reported even
                // before the stored state has been updated.
                if (this.SystemBuilderInstance.RpBuildManager.BuildThreadRunning)
                {
                    state = BuildState.Running;
                }
                return state;
            }
        }

        /// <summary>
        /// Gets the <see cref="ISystemBuilder"/> owning this instance.
        /// </summary>
        /// <value>
        /// The system builder.
        /// </value>
        internal ISystemBuilder SystemBuilder { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is building.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is building; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// This property is thread safe.
        /// </remarks>
        protected bool IsBuilding
        {
            get
            {
                bool lockAcquired = false;
                try
                {
                    // Syncroot is static, so all target builders share one lock. This also lets
                    // Stop and Abort call IsBuilding again while already holding it, since Monitor
                    // is reentrant.
                    Monitor.Enter(Syncroot, ref lockAcquired);
                    return this.isBuilding;
                }
                finally
                {
                    if (lockAcquired)
                    {
                        Monitor.Exit(Syncroot);
                    }
                }
            }
            set
            {
                bool lockAcquired = false;
                try
                {
                    Monitor.Enter(Syncroot, ref lockAcquired);
                    this.isBuilding = value;
                }
                finally
                {
                    if (lockAcquired)
                    {
                        Monitor.Exit(Syncroot);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the system builder object.
        /// </summary>
        /// <value>
        /// The system builder instance.
        /// </value>
        protected SystemBuilderPart SystemBuilderInstance
        {
            get
            {
                // This cast throws if SystemBuilder is not a SystemBuilderPart.
                // AnnounceTargetBuilderWorkCompleted uses a safe cast instead.
                return (SystemBuilderPart)this.SystemBuilder;
            }
        }
        #endregion
        #region TargetBuilderBase implementation

        /// <summary>
        /// Stops this instance.
        /// </summary>
        public void Stop()
        {
            bool lockAcquired = false;
            try
            {
                // The checks and the stop request are made under one lock, so IsBuilding cannot
                // change between them.
                Monitor.Enter(Syncroot, ref lockAcquired);

                // check if this thread is running
                if (!this.IsBuilding)
                {
                    // do nothing
                    return;
                }

                // check thread state
                if (!this.SystemBuilderInstance.RpBuildManager.BuildThreadRunning)
                {
                    // nothing to stop
                    return;
                }

                // tell build thread to stop
                this.SystemBuilderInstance.RpBuildManager.Stop();
            }
            finally
            {
                if (lockAcquired)
                {
                    Monitor.Exit(Syncroot);
                }
            }
        }

        /// <summary>
        /// Aborts the specified milliseconds timeout.
        /// </summary>
        /// <param name="millisecondsTimeout">The milliseconds timeout.</param>
        public void Abort(uint millisecondsTimeout)
        {
            bool lockAcquired = false;
            try
            {
                Monitor.Enter(Syncroot, ref lockAcquired);

                if (!this.IsBuilding)
                {
                    // nothing to do
                    return;
                }

                // check thread state
                if (!this.SystemBuilderInstance.RpBuildManager.BuildThreadRunning)
                {
                    // nothing to stop
                    return;
                }

                // tell build manager to abort
                this.SystemBuilderInstance.RpBuildManager.Abort(millisecondsTimeout);
            }
            finally
            {
                if (lockAcquired)
                {
                    Monitor.Exit(Syncroot);
                }
            }
        }

        /// <summary>
        /// Called when the build has completed successfully.
        /// </summary>
        /// <returns>The new build state.</returns>
        protected virtual BuildState BuildCompletedActionInternal()
        {
            return BuildState.NotStarted;
        }

        /// <summary>
        /// Handles the build complete error events.
        /// </summary>
        protected virtual void HandleFailedBuild()
        {
        }

        /// <summary>
        /// Called when the build process has stopped unexpectedly.
        /// </summary>
        protected abstract void OnBuildStopped();

        /// <summary>
        /// Handles the fact that the build process has failed.
        /// </summary>
        protected void OnBuildFailed()
        {
            // The flag is cleared before the failure hooks run, so HandleFailedBuild already sees
            // the builder as idle.
            this.IsBuilding = false;
            this.HandleFailedBuild();
            new SystemBuildFailedMessage().Submit();

            // Close any open build contexts.
            RawBuilderMessage.RemoveContext();
            // stop all active loggers
            LogManager.StopAllLoggers();

            // inform the system builder
            AnnounceTargetBuilderWorkCompleted();
        }

        /// <summary>
        /// Announces to the SystemBuilder the work is completed and gives out the state.
        /// </summary>
        /// <param name="currentState">The current build state.</param>
        protected void AnnounceTargetBuilderWorkCompleted(BuildState currentState = BuildState.NotStarted)
        {
            ISystemBuilder temp = this.SystemBuilder;
            SystemBuilderPart sb = temp as SystemBuilderPart;
            if (sb != null)
            {
                sb.FireSystemBuilderFinishedEvent(this, currentState);
            }
        }

        /// <summary>
        /// Initializes the build manager.
        /// </summary>
        protected void InitBuildManager()
        {
            this.SystemBuilderInstance.RpBuildManager.Reset();
            this.SystemBuilderInstance.RpBuildManager.BuildCompleted += this.OnBuildCompleted;
            this.SystemBuilderInstance.RpBuildManager.BuildError += this.OnGenerationError;
            // Progress is forwarded only if someone subscribed before this call. Subscribers added
            // later are not forwarded until the next init. DeInit uses the same condition, so a
            // handler added in between leaves the unsubscribe unbalanced.
            if (this.buildProgressChangedHandler != null)
            {
                this.SystemBuilderInstance.RpBuildManager.BuildProgressChanged += this.OnBuildProgressChanged;
            }
        }

        /// <summary>
        /// Called when generation error occured.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="exception">The exception.</param>
        protected void OnGenerationError(object sender, Exception exception)
        {
            // inform subscribed instances
            if (this.generationErrorHandler != null)
            {
                try
                {
                    // If the subscriber throws, both its own exception and the original error are
                    // still reported.
                    this.generationErrorHandler(sender, exception);
                }
                catch (Exception t)
                {
                    SystemBuilderComponent.HandleUnmanagedException(t);
                    SystemBuilderComponent.HandleUnmanagedException(exception);
                }
            }
            else
            {
                SystemBuilderComponent.HandleUnmanagedException(exception);
            }

            // State is set to Failed and handlers are detached before OnBuildFailed announces
            // completion.
            this.state = BuildState.Failed;
            this.DeInitBuildManager();
            this.OnBuildFailed();
        }

        /// <summary>
        /// Deinitializes the build manager.
        /// </summary>
        protected void DeInitBuildManager()
        {
            this.SystemBuilderInstance.RpBuildManager.BuildCompleted -= this.OnBuildCompleted;
            this.SystemBuilderInstance.RpBuildManager.BuildError -= this.OnGenerationError;
            if (this.buildProgressChangedHandler != null)
            {
                this.SystemBuilderInstance.RpBuildManager.BuildProgressChanged -= this.OnBuildProgressChanged;
            }
        }
        #endregion
        #region event handler

        /// <summary>
        /// Builds the complete event.
        /// </summary>
        /// <param name="errorState">State of the error.</param>
        /// <param name="message">The message.</param>
        private void OnBuildCompleted(BuildResultState errorState, string message)
        {
            // cleanup generation threading
            this.DeInitBuildManager();

            // check reported build result
            switch (errorState)
            {
                case BuildResultState.ResultOk:
                    this.state = this.BuildCompletedActionInternal();
                    break;
                case BuildResultState.ResultStopped:
                    this.state = BuildState.Aborted;
                    this.OnBuildStopped();
                    break;
                case BuildResultState.Exception:
                    // The Exception result goes through the full failure path, which already
                    // clears IsBuilding and announces completion. The only completion announced
                    // from this handler is on that path.
                    this.OnGenerationError(this, new SystemBuilderException(message));
                    break;
                default:
                    this.state = BuildState.Failed;
                    break;
            }

            this.IsBuilding = false;
        }

        /// <summary>
        /// Called when build progress has changed.
        /// </summary>
        /// <param name="percent">The percent.</param>
        private void OnBuildProgressChanged(int percent)
        {
            // inform subscribed instances
            if (this.buildProgressChangedHandler != null)
            {
                try
                {
                    // A negative percent wraps to a large unsigned value when cast.
                    this.buildProgressChangedHandler((uint)percent);
                }
                catch (Exception t)
                {
                    SystemBuilderComponent.HandleUnmanagedException(t);
                }
            }
        }
        #endregion
        #region helper methods

        /// <summary>
        /// Sets the build name.
        /// </summary>
        /// <param name="value">The name to set.</param>
        private void SetName(string value)
        {
            // check build name
            if (String.IsNullOrWhiteSpace(value))
            {
                // A null or blank name throws before Trim, so Trim is never called on null.
                string message = new NameNoValidCIdentifierMessage(value).Submit().MessageText;
                throw new SystemBuilderException(message, new ArgumentNullException("value"));
            }
            value = value.Trim();
            // Checked after trimming. For example, " 1abc" fails here, while " abc " is stored as
            // "abc".
            if (Char.IsDigit(value, 0))
            {
                string message = new NameNoValidCIdentifierMessage(value).Submit().MessageText;
                throw new SystemBuilderException(message);
            }
            // Only letters, digits and '_' are allowed. Char.IsLetterOrDigit accepts Unicode
            // letters, so non-ASCII names pass this check.
            if (value.Where(c => !Char.IsLetterOrDigit(c)).Where(c => '_' != c).Any())
            {
                string message = new NameNoValidCIdentifierMessage(value).Submit().MessageText;
                throw new SystemBuilderException(message);
            }
            this.name = value;
        }
        #endregion
    }
}
