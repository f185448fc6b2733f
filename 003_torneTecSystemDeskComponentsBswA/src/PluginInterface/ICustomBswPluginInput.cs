using System.Collections.Generic;
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.Components.AutomationFacade.VEcu;

namespace torneTec.SystemDesk.Components.BswAutomationBase.PluginInterface
{
    /// <summary>
    /// Represents the input data for a custom BSW plugin.
    /// </summary>
    public interface ICustomBswPluginInput
    {
        /// <summary>
        /// Gets the argument list passed to the user process by the caller of the build action.
        /// </summary>
        IEnumerable<ICustomBswPluginArgument> Arguments
        {
            // Arguments are name and value pairs; nothing here rules out duplicate names, so a
            // plugin that expects unique names must decide which one wins.
            get;
        }

        /// <summary>
        /// Gets the command line to be executed.
        /// </summary>
        string CommandLine
        {
            // The command line is run in WorkingDirectory, so relative paths in it resolve against
            // that directory.
            get;
        }

        /// <summary>
        /// Gets the working directory for the execution of the command line.
        /// </summary>
        string WorkingDirectory
        {
            get;
        }

        /// <summary>
        /// Gets the version of SystemDesk used to call this build action.
        /// </summary>
        string SystemDeskVersion
        {
            // This is exposed as a string, not a parsed version, so a plugin does its own
            // comparisons.
            get;
        }

        /// <summary>
        /// Gets the name of the build action that was called.
        /// </summary>
        string BuildActionName
        {
            get;
        }

        /// <summary>
        /// Gets the directory where the manifest file for the build action can be found.
        /// </summary>
        string BuildActionManifestDirectory
        {
            // Files named relative to the build action manifest can be located from this
            // directory.
            get;
        }

        /// <summary>
        /// Gets a value indicating whether the execution was cancelled by the caller.
        /// </summary>
        bool ExecutionCanceled
        {
            // A long-running plugin can poll this between steps and stop early once the caller has
            // cancelled.
            get;
        }

        /// <summary>
        /// Gets a value indicating whether continuation of execution requires interaction.
        /// </summary>
        bool InteractiveMode
        {
            // When this is true, the caller expects a plugin that needs interaction to ask for it
            // rather than continue silently.
            get;
        }

        /// <summary>
        /// Gets the module configuration values.
        /// </summary>
        IEcucModuleConfigurationValues ModuleConfiguration
        {
            // This is the single module configuration in the run context, while the collection
            // below may hold several.
            get;
        }

        /// <summary>
        /// Gets the context string for the plugin.
        /// </summary>
        string ContextString
        {
            // The context string is passed through unchanged; this interface gives it no
            // structure.
            get;
        }

        /// <summary>
        /// Gets the ECU configuration.
        /// </summary>
        IEcuConfiguration EcuConfiguration
        {
            // Reactivating module configuration versions after a definition switch goes through
            // this ECU configuration.
            get;
        }

        /// <summary>
        /// Gets the code-based virtual ECU.
        /// </summary>
        /// <returns>
        ///   <see langword="null" /> if no code-based virtual ECU exists in the project.
        /// </returns>
        IClassicVEcu CodeBasedVEcu
        {
            // Callers must check for null before use, because a project may contain no code-based
            // virtual ECU.
            get;
        }

        /// <summary>
        /// Gets the module configuration collection.
        /// </summary>
        IModuleConfigurationCollection ModuleConfigurationCollection
        {
            // This collection is the natural target to pass to AddModuleConfiguration when adding
            // modules to the current context.
            get;
        }

        /// <summary>
        /// Outputs the specified text.
        /// </summary>
        /// <param name="text">The text to be printed.</param>
        void PrintToOutput(string text);

        /// <summary>
        /// Reports the progress.
        /// </summary>
        /// <param name="state">The state of the progress.</param>
        /// <param name="progress">The progress value.</param>
        void ReportProgress(string state, int progress);

        /// <summary>
        /// Switches to the 'newest' compatible definition of a module.
        /// </summary>
        /// <param name="moduleDefinitions">The module definitions.</param>
        /// <param name="keepNewlyCreatedInactiveModuleConfiguration">If <see langword="true" />, the specified module definition is kept as a newly
        /// created module configuration.
        /// If <see langword="false" />, it gets deactivated.</param>
        /// <returns>
        /// Returns <see langword="true" /> if successful; otherwise, <see langword="false" />.
        /// </returns>
        /// <remarks>
        /// Virtual ECU configurations obtained from
        /// ICustomBswPluginInput.CodeBasedVEcu have to be reset using
        /// IClassicVEcu.ResetModuleConfiguration(IModuleConfiguration) (or,
        /// equivalently,
        /// ModuleConfiguration.ResetValues()) to use the newest values. They then
        /// have to be reactivated using
        /// IEcuConfiguration.Activate(IEnumerable&lt;IModuleConfigurationVersion&gt;).
        /// </remarks>
        bool SwitchToCompatibleDefinition(FullyQualifiedModuleDefinition[] moduleDefinitions,
                                          bool keepNewlyCreatedInactiveModuleConfiguration = false);

        /// <summary>
        /// Adds a module configuration to the specified module configuration collection.
        /// </summary>
        /// <param name="moduleConfigurationCollection">The module configuration collection.</param>
        /// <param name="definitionReference">The definition reference of the module to be added.</param>
        /// <param name="definitionFileName">The definition file name of the module to be added.</param>
        /// <param name="importToProject">If <see langword="true" />, the definition file gets copied to the project workspace.
        /// If <see langword="false" />, the absolute path of the definition file will be used to access it.</param>
        /// <param name="useBuildActionManifestFilesFromModuleDefinition">If <see langword="true" />, this function tries to access the build action manifest files
        /// referenced for this module definition and adds them to this instance of the module configuration.
        /// If <see langword="false" />, you have to add build action manifest files.</param>
        /// <param name="buildActionManifestFiles">If not <see langword="null" /> / not empty,
        /// it replaces the build action manifest files in this instance of the module configuration.
        /// Ignored, if useBuildActionManifestFilesFromModuleDefinition is
        /// <see langword="true" />.</param>
        /// <param name="moduleName">The name of the module.</param>
        /// <returns>
        ///   <see langword="null" />, if there is no requested definition file.
        /// </returns>
        /// <exception cref="System.Exception">Imported ASAM-compliant file has validation problems.</exception>
        IEcucModuleConfigurationValues AddModuleConfiguration(IModuleConfigurationCollection moduleConfigurationCollection,
                                                              string definitionReference, string definitionFileName,
                                                              bool importToProject,
                                                              bool useBuildActionManifestFilesFromModuleDefinition =
                                                                  true,
                                                              IEnumerable<string> buildActionManifestFiles = null,
                                                              string moduleName = null);

        /// <summary>
        /// Adds and imports all files that are referenced by an ASAM XML catalog.
        /// </summary>
        /// <param name="catalogFilePath">The path of the catalog file.</param>
        void AddFilesFromAsamCatalogToVEcuFolder(string catalogFilePath);

        /// <summary>
        /// Suspends the reference resolving of ARXML-files
        /// By default, ARXML import triggers a reference solver that tries to resolve
        /// unresolved references of all files already imported into the project.
        /// If it is known apriori that references can not or should not be resolved
        /// due to failed references of the to-be-imported file(s),
        /// referencing of the to-be-imported file(s) not to be resolved
        /// over all imported files can be suspended if desired.
        /// </summary>
        void SuspendReferenceResolving();

        /// <summary>
        /// Resumes the reference resolving of ARXML-files
        /// The reference solver can be reactivated func SuspendReferenceResolving.
        /// </summary>
        void ResumeReferenceResolving();

        /// <summary>
        /// Gets a value indicating whether the reference resolving is suspended.
        /// </summary>
        bool IsReferenceResolvingSuspended
        {
            // Lets a plugin check the current state before suspending or resuming, so it can
            // restore whatever state it found.
            get;
        }
    }
}
