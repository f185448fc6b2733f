using System;
using System.Linq;
using System.Xml;
using torneTec.Veos.Common.Components.BuildDataImporter;
using torneTec.Veos.Common.Components.BuildManager.Exceptions;
using torneTec.Veos.Common.Components.CodeGenerationController.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Messages;
using torneTec.Veos.Common.Libraries.BuilderTypes;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.Exceptions;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosTypes;
using Path = System.IO.Path;
using ITsmConfiguration = torneTec.Veos.Common.Libraries.VeosCore.ITsmConfiguration;
using VariableDescriptionHandler = torneTec.Veos.Common.Components.VariableDescriptionHandler;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuHandlers
{
  /// <summary>
  /// An utility class that dispatches and provides persistent information about a <see cref="VpuBuilder"/> instance.
  /// </summary>
  /// <remarks>
  /// The <see cref="VpuBuilderDispatcher"/> manages working directory instance for this <see cref="VpuBuilder"/> instance. It dispatches all of the calls to the appropriate <see cref="ComponentHandlerBase{TComponent}"/> handlers providing mediatation between the system component and its builder class.
  /// </remarks>
  internal class VpuBuilderDispatcher
  {
    /// <summary>
    /// Defines an action that will be performed when importing has finished.
    /// </summary>
    /// <param name="vpuBuilder">The <see cref="IVpuBuilder"/> instance that finished importing.</param>
    internal delegate void ImportFinishedCallback(IVpuBuilder vpuBuilder);
    #region Properties
    /// <summary>
    /// Gets the <see cref="VpuBuilderWorkingDirectory"/> instance of this <see cref="VpuBuilderDispatcher"/> instance.
    /// </summary>
    public VpuBuilderWorkingDirectory WorkingDirectory { get; private set; }

    /// <summary>
    /// Gets or sets the <see cref="ImportFinishedCallback"/>.
    /// </summary>
    public ImportFinishedCallback OnImportFinished { get; set; }

    internal VpuBuildHandler BuildHandler { get; private set; }

    internal VpuCodeGenerationHandler CodeGenerationHandler { get; private set; }

    internal VpuImportHandler ImportHandler { get; private set; }

    internal VpuMetaDataHandler MetaDataHandler { get; private set; }

    internal VpuVariablesHandler VariablesHandler { get; private set; }

    /// <summary>
    /// Gets the underlying <see cref="VpuBuilder"/> instance.
    /// </summary>
    protected VpuBuilder Owner { get; private set; }
    #endregion Properties

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="VpuBuilderDispatcher"/> class.
    /// </summary>
    /// <param name="vpuBuilder">The underlying <see cref="VpuBuilder"/> instance.</param>
    /// <exception cref="ArgumentNullException">Is thrown if the passed instance parameter is null reference.</exception>
    public VpuBuilderDispatcher(VpuBuilder vpuBuilder)
    {
      if (vpuBuilder == null)
      {
        throw new ArgumentNullException("vpuBuilder");
      }

      this.Owner = vpuBuilder;

      // The working directory must exist before the handlers are created, since they receive this
      // dispatcher.
      this.UpdateWorkingDirectory();

      this.BuildHandler = new VpuBuildHandler(this, vpuBuilder);
      this.CodeGenerationHandler = new VpuCodeGenerationHandler(this, vpuBuilder);
      this.ImportHandler = new VpuImportHandler(this, vpuBuilder);
      this.MetaDataHandler = new VpuMetaDataHandler(this, vpuBuilder);
      this.VariablesHandler = new VpuVariablesHandler(this, vpuBuilder);
    }
    #endregion Constructor

    #region Methods

    #region Public

    /// <summary>
    /// Connects the implementor with all BuilderComponent instances contained.
    /// </summary>
    /// <param name="buildManager">The build manager component instance.</param>
    /// <param name="buildDataImporter">The build data importer component instance.</param>
    /// <param name="codeGenerationController">The code generation controller component instance.</param>
    /// <param name="variableDescriptionHandler">The variable description handler component instance.</param>
    public void Connect(IBuildManager buildManager,
                        IBuildDataImporter buildDataImporter,
                        ICodeGenerationController codeGenerationController,
                        IVariableDescriptionHandler variableDescriptionHandler)
    {
      this.BuildHandler.Connect(buildManager);

      this.ImportHandler.Connect(buildDataImporter);
      this.CodeGenerationHandler.Connect(codeGenerationController);
      this.VariablesHandler.Connect(variableDescriptionHandler);
    }

    /// <summary>
    /// Creates a <see cref="IVpuBuildResult"/> instance that contains summary information about the build process just completed.
    /// </summary>
    /// <returns>The build result including variable description information.</returns>
    public IVpuBuildResult CreateBuildResult()
    {
      // This cast requires the build handler to return a VpuBuildResult.
      var inMemoryBuildResult = (VpuBuildResult)this.BuildHandler.CreateBuildResult();

      this.VariablesHandler.UpdateBuildResult(
        inMemoryBuildResult, this.BuildHandler.GetLastBuildResult());
      return inMemoryBuildResult;
    }

    /// <summary>
    /// Generates code through code generation.
    /// </summary>
    public void GenerateCode()
    {
      this.CodeGenerationHandler.StartCodeGeneration();
    }
    #endregion Public

    #region Import
    /// <summary>
    /// Imports the given <paramref name="file"/> to set internal settings.
    /// </summary>
    /// <example>
    /// Users may import IO.dpmio files
    /// </example>
    /// <param name="file">Full path to a physical file on the system that will be imported.</param>
    public void ImportFile(string file)
    {
      this.ImportHandler.ImportFile(file);
    }

    /// <summary>
    /// Imports a <see cref="IMakePackage"/> to set internal settings.
    /// </summary>
    /// <example>
    /// Users may import a make.package created by TRC
    /// </example>
    /// <param name="makePackage">The makePackage beeing imported.</param>
    /// <exception cref="ArgumentNullException">In case the given <paramref name="makePackage"/> was null.</exception>
    public void ImportMakePackage(IMakePackage makePackage)
    {
      this.ImportHandler.ImportMakePackage(makePackage);
    }

    /// <summary>
    /// Imports an XML document containing module configuration information.
    /// </summary>
    /// <param name="moduleConfiguration">The XML module configuration to import.</param>
    /// <exception cref="ArgumentNullException">In case the <paramref name="moduleConfiguration"/> was <strong>null</strong> reference.</exception>
    public void ImportModuleConfiguration(XmlDocument moduleConfiguration)
    {
      this.ImportHandler.ImportModuleConfiguration(moduleConfiguration);
    }

    /// <summary>
    /// Imports an object that is supported.
    /// </summary>
    /// <param name="genericObjectToImport">The object to import.</param>
    public void ImportObject(object genericObjectToImport)
    {
      this.ImportHandler.ImportObject(genericObjectToImport);
    }
    #endregion Import

    #region Build
    /// <summary>
    /// Performs setup tasks (e.g. checking directory validity) on <see cref="VpuBuilder.BuildVpu"/> call. 
    /// </summary>
    public void PrepareBuild()
    {
      this.BuildHandler.PrepareForBuild();
    }
    #endregion Build

    #region Meta Data
    /// <summary>
    /// Registers meta data information of this instance at a <see cref="IVpu"/> instance.
    /// </summary>
    /// <param name="vpu">The <see cref="IVpu"/> instance to modify.</param>
    /// <param name="vpuTopology">the corresponding <see cref="IVpuTopology"/> counterpart.</param>
    public void RegisterMetaData(IVpu vpu, IVpuTopology vpuTopology)
    {
      this.MetaDataHandler.Connect(vpu, vpuTopology);
      this.MetaDataHandler.ProcessAppliedImportResult();
    }

    /// <summary>
    /// Starts the build preparation using the import results. 
    /// </summary>
    public void StartImport()
    {
      // Metadata applied by an earlier import is cleared first, so a failed import cannot leave
      // stale data.
      this.MetaDataHandler.ResetAppliedImportResult();

      var importResult = this.ImportHandler.StartImport();
      // The build target ids are applied only when an import result is available.
      if (!this.Owner.PreserveIdentificationData && importResult != null)
      {
        // Apply the build target id's. In case an existing model has been used, these ids should not have been applied before
        this.Owner.ApplyImportResult(importResult.UniqueId, importResult.Name);
      }

      // Import process can successfully complete while there's no import information about metadata
      this.MetaDataHandler.ApplyImportResult(importResult);

      // The callback runs before FinishImport, so the VPU gets its Id in the model before target
      // settings and files are registered.
      if (this.OnImportFinished != null)
      {
        this.OnImportFinished.Invoke(this.Owner);
      }

      this.FinishImport(importResult);
    }

    /// <summary>
    /// Writes the current VPU configuration to the meta data of the connected model element.
    /// </summary>
    /// <returns>True on success, else false.</returns>
    public bool UpdateMetaData()
    {
      return this.MetaDataHandler.UpdateMetaData();
    }
    #endregion Meta Data

    #endregion Methods

    #region Helpers

    /// <summary>
    /// Retrieves a relative path from a given <paramref name="basePath"/> for a given <paramref name="path"/>.
    /// </summary>
    /// <param name="basePath">The base path that acts as relative source of the file information</param>
    /// <param name="path">The input path that will be converted to a relative one using the <paramref name="basePath"/></param>
    /// <returns>The relative path version of the <paramref name="path"/> input.</returns>
    internal static string GetRelativePath(
      string basePath, string path)
    {
      // Trailing backslashes are trimmed so "C:\a\" and "C:\a" compare the same.
      var filepath = Path.GetFullPath(path).TrimEnd('\\');
      var basepath = Path.GetFullPath(basePath).TrimEnd('\\');

      var relativePath = filepath;

      // A leading base replace: a base of "C:\a" with a file "C:\a\b\x.c" gives ".\b\x.c"; the base
      // is matched only at the start and at a folder boundary.
      if (filepath == basepath || filepath.StartsWith(basepath + Path.DirectorySeparatorChar, StringComparison.Ordinal))
      {
        relativePath = "." + filepath.Substring(basepath.Length);
      }

      return relativePath;
    }

    /// <summary>
    /// Updates the <see cref="WorkingDirectory"/> instance by acquiring new information from the internal <see cref="VpuBuilder"/> instance.
    /// </summary>
    internal void UpdateWorkingDirectory()
    {
      if (string.IsNullOrWhiteSpace(this.Owner.TargetDirectory))
      {
        // An empty target directory falls back to the process's current directory when this runs.
        this.Owner.TargetDirectory = Environment.CurrentDirectory;
      }

      // Create the new working directory now
      this.WorkingDirectory = new VpuBuilderWorkingDirectory(this.Owner);
    }

    /// <summary>
    /// Resets the target simulation module related code generators.
    /// </summary>
    internal void ResetCodeGenerators()
    {
      this.CodeGenerationHandler.PerformReset();
    }

    /// <summary>
    /// Determines the <see cref="TargetSimulationModule"/> by checking the given <see cref="ITargetPlatform"/> information.
    /// </summary>
    /// <param name="platform">The platform to determine the tsm platform from.</param>
    /// <returns>A <see cref="ITsmConfiguration"/> instance or null in case of none was found.</returns>
    private static ITsmConfiguration DetermineTargetSimulationModuleFromImport(
      ITargetPlatform platform)
    {
      Version tsmCompilerVersion = null;

      string versionString;
      if (!string.IsNullOrWhiteSpace(platform.Version))
      {
        versionString = platform.Version;
        // Normalizes the version text before parsing; text that cannot be parsed leaves the
        // version null, so any compiler version can be accepted.
        TargetSimulationConfigurations.CheckVersion(ref versionString);
        if (!Version.TryParse(versionString, out tsmCompilerVersion))
        {
          tsmCompilerVersion = null;
        }
      }

      var configurationReader = Extensions.TsmConfigurationReader;

      ITsmConfiguration tsmConfiguration;
      // The exact platform name is tried first; a prefix search over the installed modules is used
      // only when it fails.
      if (!configurationReader.TryGetConfiguration(
            platform.PlatformTsmName, out tsmConfiguration, true))
      {
        // If this target simulation module could not be detected by using the complete name, we can use
        // an iterative approach
        // Therefore we select all installed TSMs and check for their compilers
        var installedTsmNames =
          configurationReader.GetTargetSimulationConfigurations(false);
        foreach (var tsmName in installedTsmNames)
        {
          if (string.IsNullOrWhiteSpace(tsmName)) { continue; }

          // Prefix matching means "Board" also matches "BoardX_..." names, and the choice depends
          // on the order the reader returns them in.
          if (tsmName.StartsWith(platform.PlatformTsmName, StringComparison.InvariantCulture))
          {
            ITsmConfiguration foundTsm;

            if (!configurationReader.TryGetConfiguration(
              tsmName, out foundTsm, true))
            {
              continue;
            }

            if (foundTsm == null) { continue; }

            // Modules without a compiler version can never be chosen by the prefix search.
            if (foundTsm.CompilerVersion == null) { continue; }

            if (null != tsmCompilerVersion)
            {
              // In case of an available compiler version, check if the values match
              if (!foundTsm.CompilerVersion.Equals(tsmCompilerVersion))
              {
                continue;
              }

              // In case, pick this one
              tsmConfiguration = foundTsm;
              break;
            }

            // In case of no available compiler version, check if the compiler version is greater than
            // the one we already have (if we have one at all)
            if (null == tsmConfiguration ||
                foundTsm.CompilerVersion.CompareTo(tsmConfiguration.CompilerVersion) > 0)
            {
              tsmConfiguration = foundTsm;
            }
          }
        }
      }

      return tsmConfiguration;
    }

    /// <summary>
    /// Finishes an import by checking the compilers and updating target information.
    /// </summary>
    /// <param name="importResult">The import result.</param>
    private void FinishImport(IBuildImportResult importResult)
    {
      if (null == importResult) { return; }

      //Check the import information and update meta data properties
      if (string.IsNullOrWhiteSpace(importResult.DesiredTargetPlatform.Compiler) ||
          string.IsNullOrWhiteSpace(importResult.DesiredTargetPlatform.PlatformTsmName))
      {
        // If no target platform information was available, notify the user about this
        new NoTsmInformationImportedMessage().Submit();
      }
      else
      {
        // determine the target simulation module from the import information
        var TargetSimulationModule =
          DetermineTargetSimulationModuleFromImport(
            importResult.DesiredTargetPlatform);

        if (null == TargetSimulationModule)
        {
          // Notify the user there is a problem with the tsm config
          var message =
              new UnknownTsm(importResult.DesiredTargetPlatform.PlatformTsmName).Submit();
          
          // An import that names a platform without a matching module stops the build, whereas
          // missing platform data only produces a notice.
          throw new SystemBuilderException(message.MessageText);
        }

        // In case the result was successfully acquired, update build information
        this.Owner.BuildSettings.TargetBoardName =
          TargetSimulationModule.TargetBoard;
        this.Owner.BuildSettings.CompilerName = TargetSimulationModule.Compiler;
        this.Owner.BuildSettings.CompilerVersion =
          TargetSimulationModule.CompilerVersion;
      }

      //Update the build target if available information is present
      this.BuildHandler.PrepareTargetBuilder();

      //Re-import application and external frame files. This does not change the compiler configuration anymore
      this.BuildHandler.RegisterApplicationFiles(importResult.ApplicationFiles);
      // With code size analysis on, application frame files are registered as frame files, so they
      // are handled apart from the application code.
      if (!this.Owner.CodeAnalysisSettings.EnableCodeSizeAnalysis)
      {
        this.BuildHandler.RegisterApplicationFiles(importResult.ApplicationFrameFiles);
      }
      else
      {
        this.BuildHandler.RegisterFrameFiles(importResult.ApplicationFrameFiles);
      }

      this.BuildHandler.RegisterFrameFiles(importResult.FrameFiles);

      // Feed module configurations to the code generation controller
      this.CodeGenerationHandler.ImportModuleConfigurations(
        importResult.ModuleConfigurations);

      this.VariablesHandler.SetVariableDescriptionTemplates(
        importResult.VariableDescriptions);
    }
    #endregion Helpers
  }
}
