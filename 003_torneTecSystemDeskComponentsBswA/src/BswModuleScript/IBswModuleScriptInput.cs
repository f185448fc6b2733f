using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.CommonStructure.Implementation;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.Components.AutomationFacade.VEcu;
using torneTec.SystemDesk.Components.BswAutomationBase.PluginInterface;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    /// <summary>
    /// Interface for the input of a BSW module script.
    /// </summary>
    [ComVisible(true)]
    [Guid("c543de33-a9c8-4713-9574-676c5518c5d5")]
    public interface IBswModuleScriptInput  : ICustomBswPluginInput
    {
        /// <summary>
        /// Gets the list of arguments specified on the command line.
        /// </summary>
        /// 
        IEnumerable<ICustomBswPluginArgument> Arguments { get; }

        /// <summary>
        /// Gets the command line, which is used to run the BSW module script.
        /// </summary>

        string CommandLine { get; }

        /// <summary>
        /// Gets the absolute path of the working directory.
        /// </summary>

        string WorkingDirectory { get; }

        /// <summary>
        /// Gets the SystemDesk version.
        /// </summary>

        string SystemDeskVersion { get; }

        /// <summary>
        /// Returns the name of the Build Action.
        /// </summary>
        string BuildActionName { get; }

        /// <summary>
        /// Returns the directory of the build action manifest file.
        /// </summary>
        string BuildActionManifestDirectory { get; }

        /// <summary>
        /// Returns the directory of the BSW model script.
        /// </summary>
        string ScriptDirectory { get; }

        /// <summary>
        /// Returns the flag value whether execution is
        /// canceled or not.
        /// </summary>
        bool ExecutionCanceled { get; }

        /// <summary>
        /// Returns the flag whether the script is executed in interactive 
        /// mode or not.
        /// </summary>
        bool InteractiveMode { get; }

        /// <summary>
        /// Gets the module configuration (IModuleConfiguration) of the BSW module, 
        /// to which the current script belongs (null if not linked).
        /// </summary>
        ///
        IEcucModuleConfigurationValues ModuleConfiguration { get;}

        /// <summary>
        /// Gets the context string (String).
        /// </summary>
        string ContextString { get; }

        /// <summary>
        /// Gets the active ECU configuration (null if not existing).
        /// </summary>
        ///
        IEcuConfiguration EcuConfiguration { get; }

        /// <summary>
        /// Gets the code-based vECU.
        /// </summary>
        IClassicVEcu CodeBasedVEcu { get; }

        /// <summary>
        /// Gets the module configuration collection.
        /// </summary>
        IModuleConfigurationCollection ModuleConfigurationCollection { get; }

        /// <summary>
        /// This method allows to print a message to the output window.
        /// </summary>
        /// <param name="text">Message string that is to be printed to the output window.</param>
        void PrintToOutput(string text);

        /// <summary>
        /// This method prints a general progress message to the script console.
        /// Its implementation is optional.
        /// </summary>
        /// <param name="state">Message in a format like [Moderator_GeneratorRte]
        /// [Progressing] 8\% project/files/file1.c
        /// The description is divided into ModuleShortName, Description and Detailed description separated by [].
        /// Be carefull, SystemDesk might parse the string to extract information, which could derail the generation process.</param>
        /// <param name="progress">Number between 0 and 100 (%).</param>
        void ReportProgress(string state, int progress);

        /// <summary>
        /// This method switches to a compatible module configuration.
        /// </summary>
        /// <remarks>
        /// The migrated module configuration is linked to the module configuration that the method was called on.
        /// The linking persists when SystemDesk is restarted.
        /// 
        /// The linked module configuration can be found under the Links node in the SystemDesk model tree.
        /// 
        /// If the module definition is deprecated, leadSucc/revision will be used to find the succedStartVersion.
        /// If moduleDefinition.StartVersion is between succedStartVersion and succedEndVersion from the DEF diff file,
        /// then a compatible Module configuration with a version of succedEndVersion will be created.
        /// Module Definition StartVersion:  lead/succ
        /// Compatible Module Configuration Version:  succ/end
        /// where
        /// lead is the succedLeadPath,
        /// succ is the succedStartVersion
        /// and end is the succedEndVersion.
        /// 
        /// Revision is ignored as we cannot have a defintion with  MajorRevisionNumber
        /// </remarks>
        /// <param name="moduleDefinitions">A collection of fully qualified module definitions for which compatible module configurations are to be created.
        /// Each module definition must exist in the Module Configuration Collection and have an associated Active Module Configuration
        /// that has a valid Deprecated Module Configuration Migration.
        /// This is the case between the most recent succeeded version defined in the diff file
        /// and its latest end version
        /// </param>
        /// <param name="keepNewlyCreatedInactiveModuleConfiguration">
        /// If true, the newly created Inactive Module configuration is not removed at end of the migration.
        /// If false, the newly created Inactive Module Configuration, which was used to find the Active Module configuration,
        /// is removed.
        /// </param>
        /// <returns>True if one or more moduleDefinitions have a valid MC migration. False otherwise.</returns>
        bool SwitchToCompatibleDefinition(FullyQualifiedModuleDefinition[] moduleDefinitions, bool keepNewlyCreatedInactiveModuleConfiguration = false);

        /// <summary>
        /// This method adds a new module configuration to an IModuleConfigurationCollection.
        /// </summary>
        /// <param name="moduleConfigurationCollection"></param>
        /// <param name="definitionReference"></param>
        /// <param name="definitionFileName"></param>
        /// <param name="importToProject"></param>
        /// <param name="useBuildActionManifestFilesFromModuleDefinition"></param>
        /// <param name="buildActionManifestFiles"></param>
        /// <param name="moduleName"></param>
        /// <returns></returns>
        IEcucModuleConfigurationValues AddModuleConfiguration(IModuleConfigurationCollection moduleConfigurationCollection, string definitionReference, string definitionFileName, bool importToProject, bool useBuildActionManifestFilesFromModuleDefinition = true, IEnumerable<string> buildActionManifestFiles = null, string moduleName = null);

        /// <summary>
        /// This method adds the files from the ASAM catalog to the vECU project directory.
        /// Example of ASAM catalog:
        /// {
        ///  "name": "Simulink model",
        ///  "description": "CC model",
        ///  "version": "1.0.0",
        ///  "modules": [
        ///    {
        ///      "name": "model",
        ///      "description": "Generated shared library from simulink model",
        ///      "definitionFile": "model.vcdl"
        ///    },
        ///    {
        ///      "name": "model_standalone",
        ///      "description": "Simulink model",
        ///      "definitionFile": "model_standalone.vcdl"
        ///    }
        ///  ],
        ///  "overridingFiles": {
        ///    "modelRvars.def":"modelRvars.def"
        ///  },
        ///  "files": [
        ///    ""model.dll",
        ///    "model.i",
        ///    "model.xml" ,
        ///    "data\\***"
        ///  ],
        ///  "files": {
        ///    "windows-x64.bin.win/.lib": [
        ///      "application.bin.win/.lib",
        ///      "model.i",
        ///      "model.xml"
        ///    ],
        ///    "windows-x64.bin.win/.dll": [
        ///      "application.bin.win/.dll",
        ///      "model.i",
        ///      "model.xml"
        ///    ],
        ///    "windows-x64 Assets": [
        ///      "data\\***"
        ///    ],
        ///    "Calibration Files": [
        ///      "modelRvars.def"
        ///    ]
        ///  },
        /// }
        /// </summary>
        /// <param name="catalogFilePath"></param>
        void AddFilesFromAsamCatalogToVEcuFolder(string catalogFilePath);

        /// <summary>
        /// Suspends reference resolving.
        /// </summary>
        void SuspendReferenceResolving();

        /// <summary>
        /// Resumes reference resolving.
        /// </summary>
        void ResumeReferenceResolving();

        /// <summary>
        /// Returns whether reference resolving is suspended or not.
        /// </summary>
        bool IsReferenceResolvingSuspended { get; }
    }
}
