using System;
using System.IO;
using System.Xml;

using torneTec.Veos.Common.Components.BuildManager;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Internal.MakePackages;
using torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuHandlers;
using torneTec.Veos.Common.Components.SystemBuilder.Messages;
using torneTec.Veos.Common.Libraries.BuilderCore.CodeGeneration;
using torneTec.Veos.Common.Libraries.BuilderTypes;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build.LifeCycle;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build.OperatingSystem;
using torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration;
using torneTec.Veos.Common.Libraries.VeosCore.Preferences;

using ITargetBuilderBase = torneTec.Veos.Common.Components.SystemBuilder.ITargetBuilderBase;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
    /// <summary>
    ///   Provides a component to initiate the build process for VEOS VPU Extension DLLs.
    /// </summary>
    ///
    internal class VpuBuilder : TargetBuilderBase, IVpuBuilder
    {
        /// <summary>
        ///   Gets a new empty make package.
        /// </summary>
        /// <remarks>
        ///   This exists only for accessing the type and should not be used.
        /// </remarks>
        private static readonly IMakePackage PlainMakePackagePrototype = new MakePackage(new NeutralTargetPlatform());

        /// <summary>
        ///   Gets a new empty make package for life cycle targets.
        /// </summary>
        /// <remarks>
        ///   This exists only for accessing the type and should not be used.
        /// </remarks>
        private static readonly ILifecycleMakePackage LifecycleMakePackagePrototype = new LifeCycleMakePackage(new NeutralTargetPlatform());

        /// <summary>
        ///   Gets a new empty make package for operating system targets.
        /// </summary>
        /// <remarks>
        ///   This exists only for accessing the type and should not be used.
        /// </remarks>
        private static readonly IOperatingSystemMakePackage OperatingSystemMakePackagePrototype = new OperatingSystemMakePackage(new NeutralTargetPlatform());

        /// <summary>
        ///   Stores the last build result.
        /// </summary>
        private IVpuBuildResult lastBuildResult;

        /// <summary>
        ///   Holds the <see cref="VpuBuilderDispatcher" /> used by this instance.
        /// </summary>
        private VpuBuilderDispatcher buildComponentAccessor = null;

        /// <summary>
        ///   Holds the <see cref="IMakePackage" /> used by this instance.
        /// </summary>
        private IMakePackage makePackage;

        /// <summary>
        ///   Holds the file to import.
        /// </summary>
        private readonly string sourceFile = null;

        /// <summary>
        ///   Holds the <see cref="ITargetPlatform" /> of this instance.
        /// </summary>
        private readonly ITargetPlatform targetPlatform;

        /// <summary>
        ///   Initializes a new instance of the <see cref="VpuBuilder" /> class.
        /// </summary>
        ///
        /// <param name="sourceFile">
        ///   The configuration file or library to use.
        /// </param>
        /// <param name="systemBuilder">
        ///   The system builder instance.
        /// </param>
        ///
        /// <exception cref="ArgumentNullException">
        ///   <paramref name="systemBuilder" /> is <see langword="null" />.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///   <paramref name="systemBuilder" /> does not contain all required
        ///   <see langword="Rp" /> instances.
        /// </exception>
        public VpuBuilder(string sourceFile, SystemBuilderPart systemBuilder)
            : base(systemBuilder)
        {
            // The id stays empty until an import supplies one through ApplyImportResult;
            // PrepareBuild refuses to continue while it is still empty.
            this.Id = Guid.Empty;

            // With a null source file the target directory is left as set by the base class. The
            // source path is made absolute first, so a bare file name still yields a full
            // directory; the fallback only covers a null result such as a root path.
            if (sourceFile != null)
            {
                this.TargetDirectory = Path.GetFullPath(Path.GetDirectoryName(Path.GetFullPath(sourceFile)) ?? string.Empty);
            }

            // The target platform is created before InitByConstructor because the make package
            // built there takes this platform; moving this line below would hand it a null
            // platform.
            this.targetPlatform = new TargetPlatform(this);

            this.InitByConstructor(
                systemBuilder.RpBuildManager,
                systemBuilder.RpBuildDataImporter,
                systemBuilder.RpCodeGenerationController,
                systemBuilder.RpVariableDescriptionHandler);

            // Stored after initialization, so anything that runs during InitByConstructor sees a
            // null source file.
            this.sourceFile = sourceFile;

            this.ShowAllWarnings = false;
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="VpuBuilder" /> class with a specified id.
        /// </summary>
        ///
        /// <param name="sourceFile">
        ///   The configuration file or library to use.
        /// </param>
        /// <param name="systemBuilder">
        ///   The system builder instance.
        /// </param>
        /// <param name="id">
        ///   The id to use.
        /// </param>
        ///
        /// <exception cref="ArgumentNullException">
        ///   <paramref name="systemBuilder" /> is <see langword="null" />.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///   <paramref name="systemBuilder" /> does not contain all required
        ///   <see langword="Rp" /> instances.
        /// </exception>
        public VpuBuilder(string sourceFile, SystemBuilderPart systemBuilder, Guid id)
            : base(systemBuilder, id)
        {
            // Unlike the other constructor, the source path is made absolute first, so a relative
            // file name still yields a full directory.
            if (sourceFile != null)
            {
                string fullSourceFile = Path.GetFullPath(sourceFile);
                this.TargetDirectory = Path.GetFullPath(Path.GetDirectoryName(fullSourceFile) ?? string.Empty);
            }

            // Must precede InitByConstructor for the same reason as in the other constructor: the
            // make package there is bound to this platform.
            this.targetPlatform = new TargetPlatform(this);

            this.InitByConstructor(
                systemBuilder.RpBuildManager,
                systemBuilder.RpBuildDataImporter,
                systemBuilder.RpCodeGenerationController,
                systemBuilder.RpVariableDescriptionHandler);

            this.sourceFile = sourceFile;

            this.ShowAllWarnings = false;
        }

        #region Interface implementations

        #region ITargetBuilderBase

        /// <inheritdoc />
        public void AddAdditionalImport(string file)
        {
            this.ComponentAccessor.ImportFile(file);
        }

        /// <inheritdoc />
        public void AddAdditionalImport(IMakePackage makePackage)
        {
            this.ComponentAccessor.ImportMakePackage(makePackage);
        }

        /// <inheritdoc />
        public void AddAdditionalImport(XmlDocument moduleConfiguration)
        {
            this.ComponentAccessor.ImportModuleConfiguration(moduleConfiguration);
        }

        /// <inheritdoc />
        public void AddAdditionalImport(object genericObjectToImport)
        {
            this.ComponentAccessor.ImportObject(genericObjectToImport);
        }

        public TMakePackage CreateNewMakePackage<TMakePackage>()
            where TMakePackage : class, IMakePackage
        {
            // The checks run from the most derived package type to the plainest; asking for
            // IMakePackage matches the first prototype, so it gets an operating system package,
            // not a plain one.
            if (OperatingSystemMakePackagePrototype is TMakePackage)
            {
                return new OperatingSystemMakePackage(this.targetPlatform) { Name = Name } as TMakePackage;
            }

            if (LifecycleMakePackagePrototype is TMakePackage)
            {
                return new LifeCycleMakePackage(this.targetPlatform) { Name = Name } as TMakePackage;
            }

            if (PlainMakePackagePrototype is TMakePackage)
            {
                return new MakePackage(this.targetPlatform) { Name = Name } as TMakePackage;
            }

            // Any package type not matched by a prototype yields null rather than throwing.
            return default(TMakePackage);
        }

        /// <remarks>
        ///   This implementation performs
        ///   <list>
        ///     <item>
        ///       basic checks
        ///       <list>
        ///         <item>operation locks</item>
        ///       </list>
        ///     </item>
        ///     <item>code generation</item>
        ///     <item>calling the make process</item>
        ///   </list>
        /// </remarks>
        public void PrepareBuild()
        {
            // A build already in progress makes this call a silent no-op; callers get no exception
            // or message.
            if (this.SystemBuilderInstance.RpBuildManager.BuildThreadRunning)
            {
                return;
            }

            // This sets a global preference, so it affects notification detail for every builder,
            // not only this one.
            SimulatorPreferences.LevelOfNotificationDetail = this.BuildSettings.EnableDebugMessages
                ? NotificationDetail.DebugMessage
                : NotificationDetail.NoNotifications;

            // The working directory and code generators are reset before import so that nothing
            // left over from an earlier build leaks into this one.
            this.ComponentAccessor.BuildHandler.RegisterTargetBuilderExplicit();

            this.ComponentAccessor.UpdateWorkingDirectory();
            this.ComponentAccessor.ResetCodeGenerators();

            new ImportStartedMessage().Submit();

            // The main source file is queued after any additional imports added earlier, then the
            // whole import runs at once.
            this.ComponentAccessor.ImportFile(this.sourceFile);
            this.ComponentAccessor.StartImport();

            // The id is checked only after import, since the import result may supply it.
            if (Guid.Empty == this.Id)
            {
                new ExistingVpuNotIdentifiyableMessage().Submit();
                throw new SystemBuilderException(Properties.Resources.VpuBuilder_PrepareBuild_EmptyId);
            }

            // A missing configuration for the selected target module stops the build before code
            // generation; the submitted message text becomes the exception text.
            if (this.BuildSettings.GetTsmConfiguration() == null)
            {
                string errorMessage = new UnknownTsm(this.BuildSettings.TargetSimulationModuleIdentifier).Submit().MessageText;

                throw new SystemBuilderException(errorMessage);
            }

            new CodeGenerationStartedMessage().Submit();

            this.ComponentAccessor.GenerateCode();

            this.ComponentAccessor.PrepareBuild();
        }

        /// <summary>
        ///   Evaluate the content of compiled binary file and updates the meta data.
        /// </summary>
        /// <returns>
        ///   <see langword="true" />, if postprocessing was successfull;
        ///   <see langword="false" />, otherwise.
        /// </returns>
        internal bool PostProcessVpuMetaData()
        {
            bool success = true;

            // With code size analysis enabled, metadata is not updated and the step counts as
            // successful.
            if (this.CodeAnalysisSettings.EnableCodeSizeAnalysis == false)
            {
                success = this.ComponentAccessor.UpdateMetaData();
            }

            return success;
        }

        /// <summary>
        ///   Applies the final identification data.
        /// </summary>
        internal void ApplyImportResult(Guid guid, string importedName)
        {
            // Blank names and an empty id are ignored, so an import lacking either keeps the
            // current value.
            if (!string.IsNullOrWhiteSpace(importedName))
            {
                this.Name = importedName;
            }

            if (Guid.Empty != guid)
            {
                this.Id = guid;
            }
        }

        protected override BuildState BuildCompletedActionInternal()
        {
            // Failed is returned when postprocessing fails or throws; exceptions are reported
            // through OnGenerationError and never rethrown.
            BuildState state = BuildState.Failed;

            try
            {
                if (this.PostProcessVpuMetaData())
                {
                    this.lastBuildResult = this.ComponentAccessor.CreateBuildResult();
                    state = BuildState.Successful;
                }

                // Successful means only this builder's postprocessing worked; Succeeded
                // additionally requires the build manager to report success. The two BuildState
                // enums are distinct types.
                if (state == BuildState.Successful && this.SystemBuilderInstance.RpBuildManager.State == torneTec.Veos.Common.Components.BuildManager.BuildState.Successful)
                {
                    state = BuildState.Succeeded;
                }
            }
            catch (Exception ex)
            {
                this.OnGenerationError(this, ex);
            }

            return state;
        }

        /// <summary>
        ///   Do nothing. see base.
        /// </summary>
        protected override void OnBuildStopped()
        {
        }

        #endregion

        #region IVpuBuilder

        /// <inheritdoc />
        public bool RebuildVpu { get; set; }

        /// <inheritdoc />
        public IVpuConfiguration BuildSettings { get; private set; }

        /// <inheritdoc />
        public IRuntimeConfiguration RuntimeSettings { get; private set; }

        /// <inheritdoc />
        public IAnalysisSettings CodeAnalysisSettings { get; private set; }

        /// <inheritdoc />
        public IMakePackage MakePackage
        {
            get
            {
                return this.makePackage;
            }
        }

        /// <inheritdoc />
        public IVpuBuildResult LastBuildResult
        {
            get
            {
                return this.lastBuildResult;
            }
        }

        /// <inheritdoc />
        public ITargetPlatform TargetPlatform
        {
            get
            {
                return this.targetPlatform;
            }
        }

        /// <inheritdoc />
        public bool PreserveIdentificationData { get; set; }

        /// <inheritdoc />
        public bool ShowAllWarnings { get; set; }

        #endregion

        #endregion

        /// <summary>
        ///   Gets the interface accessor to access members handling the build process.
        /// </summary>
        internal VpuBuilderDispatcher ComponentAccessor
        {
            get
            {
                return this.buildComponentAccessor;
            }
        }

        /// <summary>
        /// Initializes the class by using its constructor.
        /// </summary>
        /// <param name="buildManager">A reference to an instance of <see cref="torneTec.Veos.Common.Components.BuildManager::BuildManager" />.</param>
        /// <param name="buildDataImporter">A reference to an instance of <see cref="torneTec.Veos.Common.Components.BuildDataImporter::BuildDataImporter" />.</param>
        /// <param name="codeGenerationController">A reference to an instance of <see cref="torneTec.Veos.Common.Components.CodeGenerationController::CodeGenerationController" />.</param>
        /// <param name="variableDescriptionHandler">A reference to an instance of <see cref="torneTec.Veos.Common.Components.VariableDescriptionHandler::VariableDescriptionHandler" />.</param>
        private void InitByConstructor(
            torneTec.Veos.Common.Components.IBuildManager buildManager,
            torneTec.Veos.Common.Components.IBuildDataImporter buildDataImporter,
            torneTec.Veos.Common.Components.ICodeGenerationController codeGenerationController,
            torneTec.Veos.Common.Components.IVariableDescriptionHandler variableDescriptionHandler)
        {
            // Defaults: always rebuild, and do not preserve identification data, until the caller
            // changes them.
            this.RebuildVpu = true;
            this.PreserveIdentificationData = false;

            this.makePackage = new MakePackage(this.targetPlatform);
            this.BuildSettings = new VpuConfiguration();
            this.CodeAnalysisSettings = new CodeAnalysisPreferences();

            // The dispatcher is created before the runtime configuration and before connecting
            // components, so those steps can already reach it.
            this.buildComponentAccessor = new VpuBuilderDispatcher(this);

            this.RuntimeSettings = new VpuRuntimeConfiguration(this);

            this.buildComponentAccessor.Connect(
                buildManager,
                buildDataImporter,
                codeGenerationController,
                variableDescriptionHandler);
        }
    }
}
