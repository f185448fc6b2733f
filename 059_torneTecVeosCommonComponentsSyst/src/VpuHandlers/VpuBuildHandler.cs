/*
 * Drives one target builder obtained from the build manager and turns its outcome into a
 * VpuBuildResult. EnsureTargetBuilderPresent creates that builder lazily, and every later call
 * writes into the same instance. PrepareTargetBuilder copies identity, directory and target
 * simulation settings from the VPU builder. RegisterApplicationFiles and RegisterFrameFiles add
 * code files and include directories. PrepareForBuild merges queued make packages, subscribes to
 * the completion event and copies analysis and warning settings. CreateBuildResult succeeds only
 * after a success event that followed PrepareForBuild, since only that method subscribes the
 * handler and only that event fills lastBuildResult.
 */
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuHandlers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;

    using torneTec.Veos.Common.Components;
    using torneTec.Veos.Common.Components.BuildManager;
    using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
    using torneTec.Veos.Common.Libraries.BuilderTypes;
    using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
    using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
    using torneTec.Veos.Common.Components.SystemBuilder.Properties;
    using torneTec.Veos.Common.Components.SystemBuilder.Messages;
    using Libraries.BuilderCore.Messages;
    using Libraries.VeosCore;

    /// <summary>
    /// Instances of this type perform the invokation and result collecting for the build tool chain.
    /// </summary>
    internal class VpuBuildHandler : ComponentHandlerBase<IBuildManager>
    {
        #region Members

        /// <summary>
        /// Assigned only by EnsureTargetBuilderPresent when it is null. The instance is then kept,
        /// so every settings, file and make-package call writes into this one target builder.
        /// </summary>
        private ITargetBuilder currentTargetBuilder;

        /// <summary>
        /// PrepareForBuild clears this field, and only a success event from the current target
        /// builder fills it. It is therefore non-null only after a successful build that followed
        /// the latest preparation.
        /// </summary>
        private IBuildResult lastBuildResult;

        /// <summary>
        /// Packages collect here until the next PrepareForBuild applies them to the target builder.
        /// </summary>
        private readonly IList<IMakePackage> makePackagesToImport;

        /// <summary>
        /// Keeps the VPU builder's own make package from being merged more than once. Without it,
        /// each PrepareForBuild would append its compiler options and custom make lines again.
        /// </summary>
        private bool ownMakePackageApplied;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the error message to display if the component reference is not available.
        /// </summary>
        protected override string ComponentReferenceError
        {
            get { return Resources.VpuBuilderDispatcher_InvalidComponentState_NotConnectedToApplicationBuilder; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VpuBuildHandler"/> class.
        /// </summary>
        /// <param name="owner">The <see cref="VpuBuilderDispatcher"/> the instance shall referenced to.</param>
        /// <param name="vpuBuilder">Referenced VPU builder.</param>
        public VpuBuildHandler(VpuBuilderDispatcher owner, IVpuBuilder vpuBuilder)
            : base(owner, vpuBuilder)
        {
            this.makePackagesToImport = new List<IMakePackage>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the result of the last successful build.
        /// </summary>
        /// <returns>The last or cached <see cref="IBuildResult"/>.</returns>
        public IBuildResult GetLastBuildResult()
        {
            return this.lastBuildResult;
        }

        /// <summary>
        /// Imports the content of the given <see cref="IMakePackage"/> for the next build execution.
        /// </summary>
        /// <param name="makePackage">The package that is to import.</param>
        public void ImportMakePackageOptions(IMakePackage makePackage)
        {
            // The package is only queued here. Null entries are accepted and are skipped when
            // PrepareForBuild applies the queue.
            this.EnsureComponentReferencePresent();

            try
            {
                this.makePackagesToImport.Add(makePackage);
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        /// <summary>
        /// Triggers the registration of all information needed for the later build process which is not already known.
        /// </summary>
        public void PrepareForBuild()
        {
            this.EnsureComponentReferencePresent();
            this.EnsureTargetBuilderPresent();

            try
            {
                // Clearing the result first means that a failed build after this point leaves no
                // stale result for CreateBuildResult to report.
                this.lastBuildResult = null;

                // Queued packages are applied in import order, and on the first preparation they
                // go before the builder's own package. For example, importing packages A and then
                // B gives A's options, then B's, then the own package's.
                foreach (var mk in this.makePackagesToImport.Where(mk => mk != null))
                {
                    this.UpdateMakePackageOfTargetBuilder(this.currentTargetBuilder, mk);
                }

                // Emptying the queue stops the same packages from being merged a second time on
                // the next preparation.
                this.makePackagesToImport.Clear();

                if (!this.ownMakePackageApplied)
                {
                    this.UpdateMakePackageOfTargetBuilder(this.currentTargetBuilder, this.VpuBuilder.MakePackage);
                    this.ownMakePackageApplied = true;
                }

                // A subscription is added on every preparation, and OnTargetBuildCompleted removes
                // one when a matching event arrives. A build's result is therefore recorded only
                // if PrepareForBuild ran before that build.
                this.currentTargetBuilder.OnTargetBuildCompleted += this.OnTargetBuildCompleted;

                // Null analysis settings leave the target builder's code analysis values as they
                // were.
                this.UpdateCodeAnalysisSettings(this.VpuBuilder.CodeAnalysisSettings);

                this.currentTargetBuilder.ShowAllCompilerWarnings = this.VpuBuilder.ShowAllWarnings;
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        /// <summary>
        /// Triggers the registration of settings to the <see cref="ITargetBuilder"/> which are automatically determined from the overall context.
        /// Examples: Composition of content classification, paths, compiler options ...
        /// </summary>
        public void PrepareTargetBuilder()
        {
            this.EnsureComponentReferencePresent();
            this.EnsureTargetBuilderPresent();

            try
            {
                // Besides copying identity settings, this resolves the target simulation
                // configuration, creates the module directory and rejects a read-only one. It can
                // therefore throw for an unknown configuration id or a write-protected folder.
                this.UpdateTargetBuilderSettingsFromVpuBuilder();
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        /// <summary>
        /// Triggers the import of the given <see cref="ICodeFileDescriptor">application files</see> for the build.
        /// </summary>
        /// <param name="applicationFiles">The collection of application files.</param>
        public void RegisterApplicationFiles(ICodeFileCollection applicationFiles)
        {
            this.EnsureComponentReferencePresent();
            this.EnsureTargetBuilderPresent();

            try
            {
                // Application files are added one by one. The collection's include directories go
                // into the same shared list that framework files also add to.
                foreach (var file in applicationFiles)
                {
                    this.currentTargetBuilder.ApplicationFiles.Add(file);
                }

                foreach (var includeDir in applicationFiles.IncludeDirectories)
                {
                    this.currentTargetBuilder.IncludeDirectories.Add(includeDir);
                }
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        /// <summary>
        /// Triggers the import of the given <see cref="ICodeFileDescriptor">framework files</see> for the build.
        /// </summary>
        /// <param name="frameFiles">The collection of framework files.</param>
        public void RegisterFrameFiles(ICodeFileCollection frameFiles)
        {
            this.EnsureComponentReferencePresent();
            this.EnsureTargetBuilderPresent();

            try
            {
                // Framework files come from the code generation results passed in by
                // VpuCodeGenerationHandler. Their include directories join the shared include list
                // next to those of the application files.
                foreach (var frameFile in frameFiles)
                {
                    this.currentTargetBuilder.FrameFiles.Add(frameFile);
                }

                foreach (var includeDir in frameFiles.IncludeDirectories)
                {
                    this.currentTargetBuilder.IncludeDirectories.Add(includeDir);
                }
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        /// <summary>
        /// Forces the creation of an <see cref="ITargetBuilder"/> instance if it is not present yet.
        /// </summary>
        /// <exception cref="SystemBuilderException">The <see cref="ITargetBuilder"/> instance is already present.</exception>
        public void RegisterTargetBuilderExplicit()
        {
            this.EnsureComponentReferencePresent();

            // The other entry points create the target builder silently, but this call treats an
            // existing one as an error.
            if (this.currentTargetBuilder != null)
            {
                throw new SystemBuilderException(Resources.VpuBuildHandler_RegisterTargetBuilderExplicit_TargetBuilderPresent);
            }

            this.EnsureTargetBuilderPresent();
        }

        internal VpuBuildResult CreateBuildResult()
        {
            // Rejects a call made before a successful build was recorded.
            if (this.lastBuildResult == null)
            {
                throw new SystemBuilderException(Resources.VpuBuildHandler_CreateBuildResult_NoBuildResultPresent, new InvalidOperationException());
            }

            // Both paths are made relative to the owner's working directory through
            // VpuBuilderDispatcher.GetRelativePath. The module path comes from the build result's
            // download file.
            return new VpuBuildResult
            {
                ModuleFile = this.GetRelativeModulePath(),
                SymbolTableFile = this.GetRelativeSymbolTablePath()
            };
        }

        private void UpdateCodeAnalysisSettings(IAnalysisSettings codeAnalysisSettings)
        {
            this.EnsureComponentReferencePresent();
            this.EnsureTargetBuilderPresent();
            if (codeAnalysisSettings == null)
            {
                return;
            }

            this.currentTargetBuilder.CodeAnalysis.CodeCoverageOutputDirectory = codeAnalysisSettings.CodeCoverageOutputDirectory;
            this.currentTargetBuilder.CodeAnalysis.EnableCodeCoverageAnalysis = codeAnalysisSettings.EnableCodeCoverageAnalysis;
            this.currentTargetBuilder.CodeAnalysis.EnableCodeSizeAnalysis = codeAnalysisSettings.EnableCodeSizeAnalysis;
            this.currentTargetBuilder.CodeAnalysis.EnableExecutionTimeAnalysis = codeAnalysisSettings.EnableExecutionTimeAnalysis;
            this.currentTargetBuilder.CodeAnalysis.EnableStackConsumptionAnalysis = codeAnalysisSettings.EnableStackConsumptionAnalysis;
        }

        private void CheckBuildFolders()
        {
            string writeProtectedFolder = null;

            // A directory that does not exist is not treated as protected. Only an existing
            // directory whose ReadOnly attribute is set counts.
            if (Directory.Exists(this.currentTargetBuilder.ModuleDir))
            {
                var info = new DirectoryInfo(this.currentTargetBuilder.ModuleDir);

                // The mask isolates the ReadOnly flag, so other attributes such as Directory or
                // Hidden do not affect the test.
                if ((info.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    writeProtectedFolder = this.currentTargetBuilder.ModuleDir;

                    // The message is submitted first, and the exception below then aborts the
                    // build with the folder path in its text.
                    new BuildDirectoryWriteProtectedMessage(MessageParameter.EncodeFileInformation(writeProtectedFolder)).Submit();
                }
            }

            if (!string.IsNullOrEmpty(writeProtectedFolder))
            {
                throw new SystemBuilderException("The build directory " + writeProtectedFolder + " is readonly. Build aborted");
            }
        }

        private void EnsureTargetBuilderPresent()
        {
            if (this.currentTargetBuilder == null)
            {
                this.currentTargetBuilder = this.ComponentReference.AddNewTargetBuilder();
            }
        }

        private string GetRelativeSymbolTablePath()
        {
            if (this.lastBuildResult == null)
            {
                return string.Empty;
            }

            return VpuBuilderDispatcher.GetRelativePath(
                this.Owner.WorkingDirectory.FullPath, this.lastBuildResult.SymbolTableFile.FullPath);
        }

        private string GetRelativeModulePath()
        {
            if (this.lastBuildResult == null)
            {
                return string.Empty;
            }

            return VpuBuilderDispatcher.GetRelativePath(
                this.Owner.WorkingDirectory.FullPath, this.lastBuildResult.DownloadFile.FullPath);
        }

        /// <summary>
        /// Filters completion events by sender, so that events from other target builders the
        /// handler might reach are ignored.
        /// </summary>
        private void OnTargetBuildCompleted(
            object sender, BuildResultState buildState, IBuildResult buildResult)
        {
            // if event is not from the currently handled target builder object, it is not relevant for our scope.
            if (sender != this.currentTargetBuilder)
            {
                return;
            }

            // Unsubscribing on the first relevant event means later builds are ignored until
            // PrepareForBuild subscribes again.
            this.currentTargetBuilder.OnTargetBuildCompleted -= this.OnTargetBuildCompleted;
            // Any state other than Success only unsubscribes, and lastBuildResult stays null as
            // PrepareForBuild left it.
            if (buildState == BuildResultState.Success)
            {
                // precondition for the code should be that each success event must also provide a build result ...
                if (buildResult == null)
                {
                    // A success event without a result is raised as an error rather than leaving
                    // lastBuildResult empty after a reported success.
                    throw new SystemBuilderException(
                        Resources.VpuBuildHandler_OnTargetBuildCompleted_NoBuildResult,
                        new InvalidOperationException());
                }

                this.lastBuildResult = buildResult;
            }
        }

        /// <summary>
        /// With the default ignoreCodeFiles of true, only the compiler options, the verbose flag
        /// and the custom make lines are taken from the package.
        /// </summary>
        private void UpdateMakePackageOfTargetBuilder(ITargetBuilder targetBuilder, IMakePackage makePackage, bool ignoreCodeFiles = true)
        {
            if (!ignoreCodeFiles)
            {
                foreach (var appFile in makePackage.ApplicationFiles)
                {
                    targetBuilder.ApplicationFiles.Add(appFile);
                }

                foreach (var frameFile in makePackage.FrameFiles)
                {
                    targetBuilder.FrameFiles.Add(frameFile);
                }

                foreach (var includeDirectory in makePackage.IncludeDirectories)
                {
                    targetBuilder.IncludeDirectories.Add(includeDirectory);
                }
            }

            // Options are added to the existing value instead of replacing it, so every applied
            // package contributes.
            targetBuilder.CompilerOptions += makePackage.CompilerOptions;
            // Verbose mode is a logical OR: once any applied package enables it, later packages
            // cannot switch it off.
            targetBuilder.EnableVerboseMode = targetBuilder.EnableVerboseMode || makePackage.EnableVerboseMode;

            // Lines that are null, empty or whitespace are dropped. For example, the options {
            // "A=1", "", "  " } add only "A=1".
            foreach (var make in makePackage.CustomMakeFileOptions.Where(line => !string.IsNullOrWhiteSpace(line)))
            {
                targetBuilder.CustomMakeFileLines.Add(make);
            }
        }

        private void UpdateTargetBuilderSettingsFromVpuBuilder()
        {
            // Identity and name come straight from the VPU builder. The module directory set here
            // is replaced below once the configuration loads.
            this.currentTargetBuilder.VpuGuid = this.VpuBuilder.Id;
            this.currentTargetBuilder.ModuleName = this.VpuBuilder.Name;
            this.currentTargetBuilder.ModuleDir = this.VpuBuilder.TargetDirectory;

            var id = this.VpuBuilder.BuildSettings.TargetSimulationModuleIdentifier;
            try
            {
                id = this.VpuBuilder.BuildSettings.TargetSimulationModuleIdentifier;
                // If the id cannot be resolved, the catch block submits an UnknownTsm message with
                // that id. It then rethrows as a SystemBuilderException that carries the original
                // message and exception.
                var config = Extensions.TsmConfigurationReader.GetConfiguration(id, true);

                this.currentTargetBuilder.TsmConfiguration = config;
                // After a successful lookup, the module directory becomes the owner's working
                // directory path.
                this.currentTargetBuilder.ModuleDir = this.Owner.WorkingDirectory.FullPath;
            }
            catch (Exception exception)
            {
                new UnknownTsm(id).Submit();
                throw new SystemBuilderException(exception.Message, exception);
            }

            // The directory is created when it is absent, so CheckBuildFolders only has to decide
            // between writable and read-only.
            if (!Directory.Exists(this.currentTargetBuilder.ModuleDir))
            {
                Directory.CreateDirectory(this.currentTargetBuilder.ModuleDir);
            }

            this.CheckBuildFolders();
        }

        #endregion
    }
}
