namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
    using torneTec.Veos.Common.Components.BuildManager;
    using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
    using torneTec.Veos.Common.Components.SystemBuilder.Delegates;
    using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
    using torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuHandlers;
    using torneTec.Veos.Common.Components.SystemBuilder.Messages;
    using torneTec.Veos.Common.Libraries.BuilderCore;
    using torneTec.Veos.Common.Libraries.BuilderCore.Messages;
    using torneTec.Veos.Common.Libraries.BuilderCore.Output;
    using torneTec.Veos.Common.Libraries.BuilderTypes.Preferences;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;

    using SystemBuilderProperties = torneTec.Veos.Common.Components.SystemBuilder.Properties.Resources;

    /// <summary>
    /// Manages vpu builders for a simulation system.
    /// </summary>
    internal class SimulationSystemBuilder : TargetBuilderBase, ISimulationSystemBuilder
    {
        /// <summary>
        /// Starts unsignalled so that BuildSynchronous blocks until CompleteSynchronousBuild sets
        /// it. BuildSynchronous resets it again before each build.
        /// </summary>
        private readonly ManualResetEvent synchronousWaitEvent = new ManualResetEvent(false);

        private BuildCompletedHandler buildCompletedAction;
        private string outputFileName = string.Empty;
        private SystemPersistenceHandler persistenceHandler;
        /// <summary>
        /// Holds builders in the order they were added. The build loop and the post-processing loop
        /// both walk them in that order.
        /// </summary>
        private List<IVpuBuilder> vpuBuilders;

        /// <summary>
        /// The result of the last build.
        /// </summary>
        private SimulationSystemBuildResult lastBuildResult;

        /// <summary>
        /// Stores the BuildState of the last synchronous build.
        /// </summary>
        private BuildState lastSynchronousBuildState;

        /// <summary>
        /// Can this instance's current build be stopped.
        /// </summary>
        private bool canStopBuild = false;

        /// <summary>
        /// Triggered after canStopBuild changes its value.
        /// </summary>
        public event CanStopBuildEventHandler CanStopBuildChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationSystemBuilder"/> class.
        /// </summary>
        /// <param name="systemBuilder">The parent system builder.</param>
        public SimulationSystemBuilder(SystemBuilderPart systemBuilder)
            : base(systemBuilder)
        {
            // Both flags start false. Ports are then not connected by name after the merge unless
            // a caller asks for it.
            this.vpuBuilders = new List<IVpuBuilder>();
            this.ConnectVpuPortsAfterBuild = false;
            this.OverwriteExistingTargetFile = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationSystemBuilder"/> class.
        /// </summary>
        /// <param name="systemBuilder">The parent system builder.</param>
        /// <param name="id">The guid to identify the target.</param>
        public SimulationSystemBuilder(SystemBuilderPart systemBuilder, Guid id)
            : base(systemBuilder, id)
        {
            this.vpuBuilders = new List<IVpuBuilder>();
            this.ConnectVpuPortsAfterBuild = false;
            this.OverwriteExistingTargetFile = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationSystemBuilder"/> class.
        /// </summary>
        /// <param name="systemBuilder">The parent system builder.</param>
        /// <param name="fileName">Filename where the simulation system should be generated.</param>
        public SimulationSystemBuilder(SystemBuilderPart systemBuilder, string fileName)
            : this(systemBuilder)
        {
            // Splits the given path into directory and base name. For example, "C:\out\sys.osa"
            // gives TargetDirectory "C:\out" and Name "sys". The path is made absolute first, so
            // a bare file name still yields a full directory.
            this.TargetDirectory = Path.GetDirectoryName(Path.GetFullPath(fileName));
            this.Name = Path.GetFileNameWithoutExtension(fileName);
            // Keeping the full path means PrepareExistingSimulationSystem does not derive its own
            // "<Name>.osa" file name.
            this.outputFileName = fileName;
        }

        /// <summary>
        /// Gets the vpu builders.
        /// </summary>
        public IEnumerable<IVpuBuilder> VpuBuilders
        {
            get
            {
                return this.vpuBuilders;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether logging is enabled.
        /// </summary>
        public bool EnableLogging { get; set; }

        /// <summary>
        /// Gets an object containing infos about the build result if called after the build took place.
        /// </summary>
        /// <remarks>Will return null if called before the build.</remarks>
        public ISimulationSystemBuildResult LastBuildResult
        {
            get
            {
                return this.lastBuildResult;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the vpu ports have to be connected before or after the build.
        /// </summary>
        public bool ConnectVpuPortsAfterBuild { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the build can currently be stopped or not.
        /// </summary>
        public bool CanStopBuild
        {
            get
            {
                return this.canStopBuild;
            }

            set
            {
                // The event fires only on a real change. Setting the same value twice raises it
                // once.
                if (this.canStopBuild != value)
                {
                    this.canStopBuild = value;
                    if (this.CanStopBuildChanged != null)
                    {
                        this.CanStopBuildChanged(this, value);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the target file should be rebuild completely.
        /// </summary>
        public bool OverwriteExistingTargetFile { get; set; }

        #region Configuration

        /// <summary>
        /// Creates a new vpu builder for the specified os file and assigns the settings from it to the vpu.
        /// </summary>
        /// <param name="baseFileName">Filename containing the settings for the vpu.</param>
        /// <param name="vpuId">A guid identifying the vpu.</param>
        /// <returns>Configured vpu builder.</returns>
        public IVpuBuilder AddNewVpuBuilder(string baseFileName, Guid vpuId)
        {
            // Every call adds a new builder, even for the same file and id. Duplicates are not
            // merged.
            IVpuBuilder vpuBuilder = new VpuBuilder(baseFileName, this.SystemBuilderInstance, vpuId);
            this.vpuBuilders.Add(vpuBuilder);
            return vpuBuilder;
        }

        /// <summary>
        /// Creates a new vpu builder for the specified os file and assigns the settings from it to the vpu.
        /// </summary>
        /// <param name="baseFileName">Filename containing the settings for the vpu.</param>
        /// <returns>Configured vpu builder.</returns>
        public IVpuBuilder AddNewVpuBuilder(string baseFileName)
        {
            // Guid.Empty is passed through as the id when the caller gives none.
            return this.AddNewVpuBuilder(baseFileName, Guid.Empty);
        }

        #endregion

        /// <summary>
        /// Synchronous build - the call will be blocked until the build is finished.
        /// </summary>
        /// <returns>Result of the build process.</returns>
        public BuildState BuildSynchronous()
        {
            // Clears any signal left by an earlier build. Without this, WaitOne would return at
            // once with a stale state.
            this.synchronousWaitEvent.Reset();
            // If no completion callback ever runs, the default BuildState is returned.
            this.lastSynchronousBuildState = default(BuildState);

            this.Build(this.CompleteSynchronousBuild);
            // Blocks the calling thread until CompleteSynchronousBuild runs. If Build returns
            // early without any completion path calling it, this wait does not end.
            this.synchronousWaitEvent.WaitOne();
            
            return this.lastSynchronousBuildState;
        }

        /// <summary>
        /// Starts an asynchronous build. An additional handler will be called after build completion.
        /// </summary>
        /// <param name="completionAction">handler will be called when build is finished.</param>
        public void Build(BuildCompletedHandler completionAction)
        {
            // Cleared before the IsBuilding check, so a second call during a running build also
            // clears the flag.
            this.CanStopBuild = false;
            // A build is already running. The call returns without replacing the stored completion
            // handler.
            if (this.IsBuilding)
            {
                return;
            }

            this.IsBuilding = true;

            // Submitted with context, so later messages are tied to this build until RemoveContext
            // runs on success.
            new SimulationBuildStartedMessage(this).SubmitWithContext(false);

            // The handler is stored before any failure path, so OnBuildFailed and
            // HandleFailedBuild can report to it.
            this.buildCompletedAction = completionAction;

            try
            {
                // The build manager is shared through the parent part. Another build on it makes
                // this one give up and clear IsBuilding.
                if (this.SystemBuilderInstance.RpBuildManager.BuildThreadRunning)
                {
                    new BuildManagerBusyMessage().Submit();
                    this.IsBuilding = false;
                    if (this.buildCompletedAction != null)
                    {
                        this.buildCompletedAction(null, BuildState.Failed);
                    }

                    return;
                }

                #region Check build directory
                try
                {
                    if (!Directory.Exists(this.TargetDirectory))
                    {
                        Directory.CreateDirectory(this.TargetDirectory);
                    }
                }
                catch (System.UnauthorizedAccessException e)
                {
                    new TargetDirectoryNotAccessibleMessage(this.TargetDirectory).Submit();
                    // This access failure is reported here and rethrown as SystemBuilderException.
                    // The outer UnauthorizedAccessException handler does not catch it.
                    throw new SystemBuilderException(SystemBuilderProperties.SimulationSystemBuilder_Build_TargetDirectoryAccessDenied, e);
                }
                #endregion

                // Loggers must be set up before the import and the build, so their messages are
                // captured.
                this.ConfigureLogFile();

                new ImportingSimulationSystemMessage().Submit();
                // Must run before the loop below, which reads persistenceHandler created here.
                this.PrepareExistingSimulationSystem();

                this.InitBuildManager();

                foreach (IVpuBuilder vpuBuilder in this.VpuBuilders)
                {
                    // Only the concrete VpuBuilder gets the import callback. Other IVpuBuilder
                    // implementations are built without distribution.
                    if (vpuBuilder is VpuBuilder)
                    {
                        ((VpuBuilder)vpuBuilder).ComponentAccessor.OnImportFinished = this.persistenceHandler.DistributeVpuAfterImportFinished;
                    }

                    // Builders without RebuildVpu are skipped here but are still walked during
                    // post-processing.
                    if (vpuBuilder.RebuildVpu)
                    {
                        vpuBuilder.PrepareBuild(); 
                    }
                }

                this.SystemBuilderInstance.RpBuildManager.BuildTargets();

                // The build can be stopped only once targets have been handed to the build
                // manager.
                this.CanStopBuild = true;
            }
            catch (System.UnauthorizedAccessException exception)
            {
                // Takes the first single-quoted text from the message as the denied path. For
                // "Access to the path 'C:\x' is denied." this gives "C:\x". If there are no
                // quotes, the path stays empty.
                int leftQuotationIndex = exception.Message.IndexOf("'");
                int rightQuotationIndex = exception.Message.IndexOf("'", leftQuotationIndex + 1);
                string accessDeniedPath = string.Empty;
                if (leftQuotationIndex > -1 && rightQuotationIndex > -1)
                {
                    accessDeniedPath = exception.Message.Substring(leftQuotationIndex + 1, rightQuotationIndex - leftQuotationIndex - 1);
                }

                new BuildDirectoryWriteProtectedMessage(MessageParameter.EncodeFileInformation(accessDeniedPath)).Submit();

                this.OnBuildFailed();
                throw new SystemBuilderException(exception.Message);
            }
            catch (PersistenceManagerException exception)
            {
                new SimulationSystemLoadFailedMessage(MessageParameter.EncodeFileInformation(this.outputFileName)).Submit();
                this.OnBuildFailed();
                throw new SystemBuilderException(exception.Message);
            }
        }

        /// <summary>
        /// Executes the actions necessary when a build completes.
        /// </summary>
        /// <returns>Result of the actions.</returns>
        protected override BuildState BuildCompletedActionInternal()
        {
            // The base result is returned unchanged unless the success path below overwrites it.
            var result = base.BuildCompletedActionInternal();
            this.CanStopBuild = false;

            // A fresh result object is created for each completion, so builder results from
            // earlier builds are not kept.
            this.lastBuildResult = new SimulationSystemBuildResult();
            try
            {
                #region Update Vpu Metas
                bool updateSuccess = true;
                bool saveResult = false;

                // When the build manager failed, no metadata is updated and nothing is merged or
                // saved.
                if (this.SystemBuilderInstance.RpBuildManager.State != BuildManager.BuildState.Failed)
                {
                    // The cast in the foreach assumes every builder is a VpuBuilder. Any other
                    // IVpuBuilder would throw here and reach the catch below.
                    foreach (VpuBuilder vpuBuilder in this.VpuBuilders)
                    {
                        bool updateResultOfBuilder = vpuBuilder.PostProcessVpuMetaData();
                        // Every builder is still post-processed after one fails. Only the combined
                        // flag records the failure.
                        updateSuccess = updateSuccess && updateResultOfBuilder;

                        if (updateResultOfBuilder)
                        {
                            // add build result for each vpu
                            IVpuBuildResult vpuBuildResult = vpuBuilder.ComponentAccessor.CreateBuildResult();
                            if (vpuBuildResult is VpuBuildResult)
                            {
                                ((VpuBuildResult)vpuBuildResult).GeneratedMetaDataFile = this.outputFileName;
                            }

                            this.lastBuildResult.AddVpuBuildResult(vpuBuildResult);
                        }
                        else
                        {
                            new VpuUpdateFailedMessage(vpuBuilder).Submit();
                        }
                    }

                    #region Merge simulation system

                    // The merge runs even if some metadata update failed. Only saving depends on
                    // updateSuccess.
                    saveResult = this.persistenceHandler.PerformMerge();

                    if (this.ConnectVpuPortsAfterBuild)
                    {
                        this.persistenceHandler.CurrentSimulationSystem.ConnectUnconnectedPortsByName();
                    }

                    if (updateSuccess)
                    {
                        new SavingSimulationSystemMessage().Submit();
                        // The file is saved only when every builder updated and the merge
                        // succeeded.
                        saveResult = saveResult && this.persistenceHandler.SaveSimulationSystem(this.outputFileName);
                    }

                    // When updateSuccess is false, saveResult is still the merge result. A failed
                    // update with a good merge is therefore reported as failed without a
                    // save-failed message.
                    if (!saveResult)
                    {
                        new SimulationSystemSaveFailedMessage(MessageParameter.EncodeFileInformation(this.outputFileName)).Submit();
                        this.OnBuildFailed();
                        return BuildState.Failed;
                    }

                    if (!updateSuccess)
                    {
                        this.OnBuildFailed();
                        return BuildState.Failed;
                    }
                    #endregion
                }
                else
                {
                    // A failed build still counts as saved, so the result below can be
                    // FailedButCodeSizeAvailable.
                    new SimulationSystemNotSavedForCodeSizeInformationMessage().Submit();

                    // everything worked so far
                    saveResult = true;
                }

                new SimulationSystemBuildFinishedMessage().Submit();

                // The completion handler is called only when updates and the save succeeded. On
                // other paths, only AnnounceTargetBuilderWorkCompleted runs.
                if (updateSuccess)
                {
                    if (saveResult)
                    {
                        result = BuildState.Normal;
                        if (this.SystemBuilderInstance.RpBuildManager.State == BuildManager.BuildState.Failed)
                        {
                            result = BuildState.FailedButCodeSizeAvailable;
                        }

                        // Loggers and the message context close before the handler runs, so
                        // messages from the handler fall outside this build's log.
                        LogManager.StopAllLoggers();
                        RawBuilderMessage.RemoveContext();

                        if (this.buildCompletedAction != null)
                        {
                            this.buildCompletedAction(this.LastBuildResult, result);
                        }

                        // This is set after the handler runs, so the result the handler sees has
                        // no GeneratedMetaDataFile yet.
                        this.lastBuildResult.GeneratedMetaDataFile = this.outputFileName;
                    }
                }

                this.AnnounceTargetBuilderWorkCompleted(result);
                #endregion
            }
            catch (Exception exception)
            {
                // Exceptions are reported rather than thrown. The base result is then returned.
                this.OnGenerationError(this, exception);
            }
            finally
            {
                #region Cleanup
                // This runs on every path, including the early Failed return. The handler is
                // nulled so a later build creates a fresh one.
                if (this.persistenceHandler != null)
                {
                    this.persistenceHandler.Dispose();
                    this.persistenceHandler = null;
                } 
                #endregion
            }

            return result;
        }
        
        /// <summary>
        /// Handles a occurring exception by releasing all resources.
        /// </summary>
        protected override void HandleFailedBuild()
        {
            base.HandleFailedBuild();
            this.CanStopBuild = false;

            try
            {
                // A failure passes a null result. Handlers must not dereference it.
                if (this.buildCompletedAction != null)
                {
                    this.buildCompletedAction(null, BuildState.Failed);
                }
            }
            catch (Exception exception)
            {
                // An exception from the caller's handler is reported here so it does not propagate
                // out of the failure path.
                SystemBuilderComponent.HandleUnmanagedException(exception);
            }
        }

        /// <summary>
        /// Is called after the build is stopped. Announces the completion.
        /// </summary>
        protected override void OnBuildStopped()
        {
            if (this.buildCompletedAction != null)
            {
                // A stop also passes a null result to the handler.
                this.buildCompletedAction(null, BuildState.Stopped);
            }

            this.CanStopBuild = false;
            this.AnnounceTargetBuilderWorkCompleted(BuildState.Stopped);
        }

        /// <summary>
        /// Configures the build loggers and activates them.
        /// </summary>
        private void ConfigureLogFile()
        {
            // Loggers from a previous build are stopped before new settings are applied.
            LogManager.StopAllLoggers();

            MergeLog.Instance.Reset();

            this.CreateLogger(BuilderCore.Default.Preferences.BuildProcessLogging, "build");
            this.CreateLogger(BuilderCore.Default.Preferences.CodeGenerationLogging, "codegeneration");
            this.CreateLogger(MergeLog.Instance.Settings, "merge");

            LogManager.ActivateInstance(LogManager.BuildLog);
        }

        /// <summary>
        /// Applies the specified settings to the logger and activates it.
        /// </summary>
        /// <param name="setting">Settings the logger should apply.</param>
        /// <param name="name">Name of the logger to set.</param>
        private void CreateLogger(ILoggingSettings setting, string name)
        {
            if (setting == null)
            {
                return;
            }

            // Log names follow "<Name>.<kind>.log". For example, Name "sys" gives "sys.build.log".
            string filename = string.Format("{0}.{1}.log", this.Name, name);

            // When logging is disabled, the settings are still written but no file is created.
            setting.CreateLogFile = this.EnableLogging;
            setting.LogFilePath = Path.Combine(this.TargetDirectory, filename);

            setting.LogFileDetailLevel = Libraries.BuilderTypes.Output.VerbosityLevel.Verbose;

            // Each logger sets this to the same value, so the last call has no further effect.
            LogManager.InterceptSubmittedMessages = this.EnableLogging;
        }

        /// <summary>
        /// Callback for the synchronous start of a build. Allows to pass the finished state.
        /// </summary>
        /// <param name="buildResult">The result of the build.</param>
        /// <param name="buildState">The build complete for the build.</param>
        private void CompleteSynchronousBuild(ISimulationSystemBuildResult buildResult, BuildState buildState)
        {
            this.lastSynchronousBuildState = buildState;
            this.synchronousWaitEvent.Set();
        }

        /// <summary>
        /// Prepares the existing simulation system according to the given parameter.
        /// </summary>
        private void PrepareExistingSimulationSystem()
        {
            this.persistenceHandler = new SystemPersistenceHandler(this, this.SystemBuilderInstance.RpPersistenceManager);

            // An output file given to the constructor wins. Otherwise the file defaults to
            // "<TargetDirectory>\<Name>.osa".
            if (string.IsNullOrWhiteSpace(this.outputFileName))
            {
                // no target file defined
                this.outputFileName = Path.Combine(this.TargetDirectory, this.Name + ".osa");
            }

            // PersistenceManagerException from loading is caught in Build and reported as a load
            // failure of this file.
            this.persistenceHandler.InitializeFromFile(this.outputFileName);
        }
    }
}
