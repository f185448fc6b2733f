/*
 * Migrates the module configurations of a project that was last saved with an older SDP version
 * onto new parameter definition files. MigrateProject collects the active module configurations of
 * each ECU configuration and pre-imports the definitions they need, one import per target file. It
 * then calls ConvertModule on each configuration. ConvertModule detects the EPD version through
 * UsesTornetecEpd and picks a module-specific migration if one is responsible. Otherwise
 * PerformStandardConversion reassigns the definition and reports the result through
 * SendConversionMessage. While this runs, the process working directory is set to the application
 * root, and the static debugMode flag can force a migration in DEBUG builds.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.CmnEcuConfigBaseServices.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules.Specific;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.VEcuManager;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Special;
using torneTec.SystemDesk.Core.WorkingDirectory;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.VEcu;
using torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Migration
{
    internal static class ModuleMigration
    {
        /// <summary>
        /// MigrateProject treats a project whose SDPVersion is at least this value as already
        /// migrated and skips it, unless debugMode is set.
        /// </summary>
        private static readonly Version CurrentReleaseMajorVersion = new Version("24.1.0.0");

        /// <summary>
        /// Set only by DetectDebugMode. When true, MigrateProject migrates even projects that are
        /// already at CurrentReleaseMajorVersion.
        /// </summary>
        private static bool debugMode;

        /// <summary>
        /// Because of Conditional("DEBUG"), calls to this method are removed from builds that do
        /// not define DEBUG, so debugMode stays false there.
        /// </summary>
        [Conditional("DEBUG")]
        internal static void DetectDebugMode() => debugMode = true;
        /// <summary>
        /// Migrates the Module Configurations within the given project.
        /// </summary>
        /// <param name="project">The project to migrate the module configurations for.</param>
        public static void MigrateProject(IProject project)
        {
            if (!debugMode && project.SDPVersion >= CurrentReleaseMajorVersion)
            {
                return;
            }

            // Directory.SetCurrentDirectory changes the directory for the whole process, so the
            // old value is kept and restored in the finally block even if conversion throws.
            string currentDirectory = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(ServiceProvider.TryGetService<IEnvironmentManager>().ApplicationRoot);
            try
            {
                // Drop all inactive module configurations as duplicates would prevent migration
                IList<IEcucModuleConfigurationValues> allChildren = project.QueryElements<IEcucModuleConfigurationValues>()
                    .Where(m => m.RootAutosar is IEcuConfiguration)
                    .OrderBy(m => m.ShortName.Value)
                    .GroupBy(m => m.RootAutosar)
                    .SelectMany(g => g)
                    .ToList();
                // Collects the inactive configurations referenced by every collected
                // configuration, so the next line can exclude them.
                IEnumerable<IEcucModuleConfigurationValues> inactiveChildren = allChildren.SelectMany(m => m.InactiveModuleConfigurations);
                // Enumerable.Except also returns distinct elements, so a configuration that
                // appears twice is kept only once.
                IList<IEcucModuleConfigurationValues> moduleConfigurations = allChildren.Except(inactiveChildren).ToList();
                // Keeps only configurations with imported definitions whose ImportedModuleInfo
                // reports UsesTornetecEpd. This list drives the pre-import below and the
                // importedDef flag passed to ConvertModule.
                IList<ImportedModuleInfo> moduleConfigurationInfos = moduleConfigurations
                    .Where(EcuConfigurationManagerPart.IsDefinitionImported)
                    .Select(mc => new ImportedModuleInfo(mc))
                    .Where(o => o.UsesTornetecEpd)
                    .ToList();
                
                // Pre-Import all required definition files into one session to avoid creating multiple copies of the definition files
                foreach (var moduleInfoGroup in moduleConfigurationInfos.GroupBy(o => o.NewEpdFile))
                {
                    // Deleted configurations still form a group key but add no definition
                    // reference. A group made only of deleted configurations therefore calls
                    // ImportDefinitions with an empty array.
                    var paramDefs = moduleInfoGroup.Where(o => !o.ModuleConfig.IsDeleted).Select(o => o.ModuleConfig.DefinitionReference()).ToArray();
                    string fileName = moduleInfoGroup.Key;
                    // Called once per distinct NewEpdFile, so all definitions that go to the same
                    // file are imported together.
                    EcuConfigurationManagerComponent.EcuConfigurationManagerPart.ImportDefinitions(paramDefs, new[] { fileName });
                }

                // The disposable returned here stays alive across every ConvertModule call and is
                // disposed once, after the last one.
                using (project.DelayTargetResolve())
                {
                    foreach (IEcucModuleConfigurationValues moduleConfiguration in moduleConfigurations)
                    {
                        // The flag is true only for configurations present in
                        // moduleConfigurationInfos. The check scans that list once per
                        // configuration.
                        bool importedDef = moduleConfigurationInfos.Any(o => o.ModuleConfig == moduleConfiguration);
                        ConvertModule(moduleConfiguration, importedDef);
                    }
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(currentDirectory);
            }
        }

        /// <summary>
        /// Returns false when no EPD version is detected or the configuration has no definition
        /// reference. Otherwise it returns the result of the responsible module-specific migration,
        /// or true after the standard conversion.
        /// </summary>
        internal static bool ConvertModule(IEcucModuleConfigurationValues moduleConfiguration, bool importedDef)
        {
            if (!UsesTornetecEpd(moduleConfiguration, importedDef, out var detectedVersion))
            {
                return false;
            }

            // The detected version selects the default definition file from settings, for example
            // Fmi2_33 maps to the FMI2 file. That name is resolved against the working directory.
            string paramDefFile = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(EpdNewParamDef.GetNewParamDef(detectedVersion));
            string moduleDefinition = moduleConfiguration.DefinitionReference();
            // Without a definition reference, no handler can be chosen and nothing is converted.
            if (moduleDefinition == null)
            {
                return false;
            }

            // Fresh handler instances are created on every call. FirstOrDefault uses the first
            // handler in this order whose IsResponsible returns true, so the order decides which
            // handler wins when two match.
            var migration = new IModuleSpecificMigration[]
            {
                new FmiDapMigration(),
                new FmiMcuMigration(),
                new FmiSabMigration(),
                new FmiWdgMigration(),
                new FmiAd3Migration(),
                new EthMigration(),
            }.FirstOrDefault(x => x.IsResponsible(moduleDefinition, detectedVersion));

            if (migration != null)
            {
                return migration.Process(moduleConfiguration, importedDef, paramDefFile);
            }

            // The standard path reports success whatever messages the assignment produced.
            PerformStandardConversion(moduleConfiguration, importedDef, paramDefFile);
            return true;
        }

        /// <summary>
        /// Builds a typed wrapper over an existing configuration. enableEditing is passed on as
        /// PerformImport. A null wrapper raises an Exception that carries the FailureReason from
        /// the config.
        /// </summary>
        public static T PrepareWrapperFromModule<T>(IEcucModuleConfigurationValues moduleConfiguration, bool enableEditing)
            where T : class, IModule
        {
            var createWrapperConfig = new CreateWrapperConfig();
            createWrapperConfig.PerformImport = enableEditing;
            var wrapper = WrapperCreator.CreateWrapper<T>(moduleConfiguration, createWrapperConfig);
            if (wrapper == null)
            {
                throw new Exception("Wrapper generation failed: " + createWrapperConfig.FailureReason);
            }

            return wrapper;
        }

        /// <summary>
        /// Generates a new wrapper class from the given paramDef file and the configuration's
        /// definition reference. ARPath and QualifiedName are both set to the configuration's
        /// AUTOSAR path. The generator messages are passed out to the caller. If the result is not
        /// an IModule or a T, a cast throws InvalidCastException.
        /// </summary>
        public static T PrepareNewWrapper<T>(IEcucModuleConfigurationValues moduleConfiguration, string paramDef, out List<IMessage> messages)
        {
            var wrapper = WrapperGenerator.CreateNewModuleClass(paramDef, moduleConfiguration.DefinitionReference(), typeof(T), null, out messages);
            ((IModule)wrapper).ARPath = moduleConfiguration.AUTOSARPathName;
            ((IModule)wrapper).QualifiedName = moduleConfiguration.AUTOSARPathName;
            return (T)wrapper;
        }

        /// <summary>
        /// Adds a new EcucModuleConfigurationValues as a neighbor to a module configuration in the autosar model.
        /// </summary>
        /// <param name="moduleConfiguration">The module configuration next to which to add the module configuration.</param>
        /// <param name="moduleDef">The shortname of an EcucModuleDef from the default definition file. EcucModuleConfigurationValues will be added for this EcucModuleDef.</param>
        /// <returns>The new EcucModuleConfigurationValues.</returns>
        public static IEcucModuleConfigurationValues AddNewModuleAsNeighbor(IEcucModuleConfigurationValues moduleConfiguration, string moduleDef)
        {
            // Stays null when the collection is neither an IEcuConfiguration nor an IClassicVEcu,
            // and the caller then receives null.
            IEcucModuleConfigurationValues newModule = null;
            if (moduleConfiguration.GetModuleConfigurationCollection() is IEcuConfiguration)
            {
                // Both branches add the module from the default definition file, next to the given
                // configuration in the same collection.
                newModule = EcuConfigurationManagerComponent.EcuConfigurationManagerPart.AddModuleConfiguration(moduleConfiguration.GetEcuConfiguration(), moduleDef, EcuConfigurationManagerComponent.EcuConfigurationManagerPart.GetDefaultDefinitionFileName(), true, true, null, null);
            }
            else if (moduleConfiguration.GetModuleConfigurationCollection() is IClassicVEcu vecu)
            {
                newModule = VEcuManagerComponentAccess.VEcuManager.AddNewModuleConfiguration(vecu.VEcuImplementation.Value, moduleDef, EcuConfigurationManagerComponent.EcuConfigurationManagerPart.GetDefaultDefinitionFileName(), null, true, null).ModuleConfig.Value;
            }
            return newModule;
        }

        /// <summary>
        /// Sends a message to describe the start of module conversion. The given Messages will be added as subitem to this message.
        /// </summary>
        /// <param name="moduleConfiguration">The module configuration that is converted.</param>
        /// <param name="messages">The messages to add to the new message.</param>
        public static void SendConversionMessage(IEcucModuleConfigurationValues moduleConfiguration, IList<IMessage> messages)
        {
            var message = EcuConfigurationManagerMessages.ModuleConversionStartedInfoMessage(moduleConfiguration);
            if (messages.Any())
            {
                foreach (var m in messages)
                {
                    message.AddChild(m.ToRawMessage());
                }
            }

            // The message is submitted even when there are no child messages.
            message.Submit();
        }

        /// <summary>
        /// Two paths are used. For imported definitions, the definition object is assigned
        /// directly. Otherwise, a definition reference is resolved inside paramDefFile. The
        /// optional arguments override the configuration's current definition or reference.
        /// </summary>
        internal static void PerformStandardConversion(
            IEcucModuleConfigurationValues moduleConfiguration,
            bool importedDef,
            string paramDefFile,
            string newDefinitionRef = null,
            IEcucModuleDef newDefinition = null)
        {
            List<IMessage> messages;
            if (importedDef)
            {
                // Use an explicitly defined new definition if provided.
                var definition = newDefinition ?? moduleConfiguration.DefinitionRef.Value;
                DefinitionAssigner.PlainAssignment(moduleConfiguration, definition, out messages);
            }
            else
            {
                // Use an explicitly defined new definition reference if provided.
                string definitionReference = newDefinitionRef ?? moduleConfiguration.DefinitionReference();
                DefinitionAssigner.PlainAssignment(moduleConfiguration, paramDefFile, definitionReference, out messages);
            }

            SendConversionMessage(moduleConfiguration, messages);
        }

        /// <summary>
        /// Returns true together with the matching version. On every failure it sets
        /// detectedVersion to ViVa32 and returns false, so callers must check the return value
        /// before using the version.
        /// </summary>
        public static bool UsesTornetecEpd(IEcucModuleConfigurationValues moduleConfiguration, bool importedDef, out EpdVersion detectedVersion)
        {
            // Enum.GetValues returns the values ordered by their underlying numeric values.
            // Undefined is removed so it can never be reported as a detected version.
            var allVersions = ((EpdVersion[])Enum.GetValues(typeof(EpdVersion))).Where(version => version != EpdVersion.Undefined).ToArray();
            // Versions are checked in order of definition. In case of importedDef == true order does not matter
            if (importedDef)
            {
                var def = moduleConfiguration.DefinitionRef.Value;
                // Requires a definition whose admin data has at least one doc revision. If this is
                // missing, control falls through to the final fallback.
                if (def?.AdminData.Value is { } adminData && adminData.DocRevisions.Any())
                {
                    // At least one revision must be issued by the fixed issuer string, compared
                    // case-insensitively.
                    if (adminData.DocRevisions.Any(dr => dr.IssuedBy.Value != null && dr.IssuedBy.Value.Equals("torneTec GmbH, Germany", StringComparison.InvariantCultureIgnoreCase)))
                    {
                        foreach (var version in allVersions)
                        {
                            var ecucDefEdition = EpdEcucDefEdition.GetEcucDefEdition(version);
                            // Example: an EcucDefEdition of "3.3.0_fmi2" matches the Fmi2_33
                            // mapping "3.3.0_FMI2" and returns Fmi2_33.
                            if (string.Equals(moduleConfiguration.EcucDefEdition.Value, ecucDefEdition, StringComparison.InvariantCultureIgnoreCase))
                            {
                                detectedVersion = version;
                                return true;
                            }
                        }
                    }

                    // Reached when admin data exists but the issuer or the edition does not match.
                    detectedVersion = EpdVersion.ViVa32;
                    return false;
                }
            }
            else
            {
                // Imported Definitions don't have a definition filename
                if (moduleConfiguration.DefinitionFilename.Value == null)
                {
                    detectedVersion = EpdVersion.ViVa32;
                    return false;
                }

                foreach (var version in allVersions)
                {
                    var fileName = EpdParamDef.GetParamDef(version);
                    // This is a substring test on the stored filename. A path that ends in the
                    // FMI2 3.3 parameter definition file name yields Fmi2_33, and the first
                    // version in enum order that matches wins.
                    if (moduleConfiguration.DefinitionFilename.Value.Contains(fileName))
                    {
                        detectedVersion = version;
                        return true;
                    }
                }
            }

            // Reached for imported definitions that have no admin data or no doc revisions.
            detectedVersion = EpdVersion.ViVa32;
            return false;
        }
    }
}
