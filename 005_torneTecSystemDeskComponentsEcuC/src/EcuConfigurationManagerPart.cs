/*
 * Creates and maintains ECU configurations and the module configurations inside them, and also
 * migrates them. A new ECU configuration is built for an ECU instance of a system, and module
 * configurations are then added from a definition file plus a definition reference, or from a
 * module definition that is already in the project. A definition from a file is either imported
 * into the project through the AUTOSAR serializer and then force-resolved, or kept as a file name
 * with the installation directory replaced by its macro. Batch paths create all modules inside one
 * serializer bulk import, collect the distinct references and resolved file names along the way,
 * and import them afterwards in a single ImportDefinitions call. Creating a non-async ECU
 * configuration also regenerates the ECU systems of async configurations that share its source
 * system and ECU instance.
 */
using torneTec.SystemDesk.BSWPluginBase;
using torneTec.SystemDesk.BSWPluginBase.PluginInterface;
using torneTec.SystemDesk.ComponentFoundation;
using torneTec.SystemDesk.Components.AutosarSerializer;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleDefinitionAutoAssignment;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions;
using torneTec.SystemDesk.Components.PreferenceManager;
using torneTec.SystemDesk.Components.ProjectManager;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Exceptions;
using static torneTec.SystemDesk.Core.MessageHelper;
using torneTec.SystemDesk.Core.Progress;
using torneTec.SystemDesk.Core.Services;
using torneTec.SystemDesk.Core.WorkingDirectory;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.CmnEcuConfigBaseServices.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.PreferenceManager.ExportedTypes;
using torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences;
using torneTec.SystemDesk.Core.Enumerations;
using System.Text.RegularExpressions;
using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs.WizardControl.ViewModels;
using System.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.IO;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Migration;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager
{
    /// <summary>
    /// Serves as IEcuConfigurationManager, IDefaultConfigManager and IInternalEcuConfigMigration at
    /// the same time, so callers of any of these interfaces reach this one instance and the default
    /// definition service it registers.
    /// </summary>
    internal class EcuConfigurationManagerPart : ComponentPartBase<EcuConfigurationManagerComponent>, IEcuConfigurationManager, IDefaultConfigManager, IInternalEcuConfigMigration
    {
        /// <summary>
        /// GetLastMessages returns this field as it is.
        /// </summary>
        private SubmittedMessageAdapter lastActionMessages;

        /// <summary>
        /// Registers the default parameter definition service when the part is constructed. The
        /// file-name getters below fetch it again through TryGetService, so they rely on this
        /// registration having happened.
        /// </summary>
        public EcuConfigurationManagerPart()
        {
            ServiceProvider.RegisterService<IDefaultParameterDefinitionService>(new DefaultParameterDefinitionService());
        }

        /// <summary>
        /// Reads the general default definition file name from the service registered in the
        /// constructor. GetPreferredDefinitionFileName also uses it as its last fallback.
        /// </summary>
        public string GetDefaultDefinitionFileName()
        {
            return ServiceProvider.TryGetService<torneTec.SystemDesk.Core.Services.IDefaultParameterDefinitionService>().DefaultParameterDefinitionFilename;
        }

        /// <summary>
        /// Picks a definition file name for a collection of module configurations. It resolves the
        /// macros of every module's definition file name into a case-insensitive set, then returns
        /// the FMI2 default if any module uses it, otherwise the FMI3 default if any module uses
        /// it, otherwise the general default. Example: modules whose resolved files are the FMI3
        /// default and some other file give the FMI3 default. A collection with no modules gives
        /// the general default.
        /// </summary>
        public string GetPreferredDefinitionFileName(IModuleConfigurationCollection moduleConfigurationCollection)
        {
            var fmi2Definition = GetDefaultFmi2DefinitionFileName();
            var fmi3Definition = GetDefaultFmi3DefinitionFileName();
            var preferredResult = new string[] { fmi2Definition, fmi3Definition };
            // OrdinalIgnoreCase lets a resolved path that differs only in letter case from a
            // default name still count as a match.
            ISet<string> definitions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var values in moduleConfigurationCollection.GetModuleConfigurationValues(false))
            {
                try
                {
                    // A null file name is passed on as an empty string. A module whose name cannot
                    // be resolved throws MacroResolveException and is left out of the set.
                    definitions.Add(values.ResolveMacros(values.DefinitionFilename.Value ?? string.Empty));
                }
                catch (MacroResolveException)
                {
                    // ignore not resolvable definitions.
                }
            }

            // The order of preferredResult decides precedence, so FMI2 wins when both FMI defaults
            // are in use.
            foreach (var preferredDefinition in preferredResult)
            {
                if (definitions.Contains(preferredDefinition))
                {
                    return preferredDefinition;
                }
            }

            return GetDefaultDefinitionFileName();
        }

        /// <summary>
        /// Same lookup as the general default, but for the FMI2 definition file name.
        /// </summary>
        public string GetDefaultFmi2DefinitionFileName()
        {
            return ServiceProvider.TryGetService<torneTec.SystemDesk.Core.Services.IDefaultParameterDefinitionService>().DefaultFmi2ParameterDefinitionFilename;
        }

        /// <summary>
        /// Same lookup as the general default, but for the FMI3 definition file name.
        /// </summary>
        public string GetDefaultFmi3DefinitionFileName()
        {
            return ServiceProvider.TryGetService<torneTec.SystemDesk.Core.Services.IDefaultParameterDefinitionService>().DefaultFmi3ParameterDefinitionFilename;
        }

        /// <summary>
        /// Resolves the installation directory macro in the configured default runnable mapping
        /// abstraction file name. CreateEcuConfigurationEntity, by contrast, stores the setting
        /// without resolving it.
        /// </summary>
        public string GetDefaultRunnableMappingAbstractionFileName()
        {
            return ServiceProvider.TryGetService<torneTec.SystemDesk.Core.WorkingDirectory.IWorkingDirectoryManager>().ResolveInstallationDirMacro(EcuConfigurationSettings.Default.DefaultRunnableMappingAbstractionFilename);
        }

        /// <summary>
        /// Registers two preference pages, one for ECU configuration and one for parameter
        /// definitions, each with a factory method, and then registers the preference values
        /// themselves.
        /// </summary>
        internal void PreparePreferenceManager()
        {
            PreferenceManagerComponentAccess.Preference.RegisterPreferenceControl(Properties.Resources.PreferenceDialogTitle_EcuCfg, Properties.Resources.PreferenceDialogDescription_EcuCfg, CreateEcucPreferenceControl);
            PreferenceManagerComponentAccess.Preference.RegisterPreferenceControl(Properties.Resources.PreferenceDialogTitle_ParamDef, Properties.Resources.PreferenceDialogDescription_ParamDef, CreateParamDefPreferenceControl);
            RegisterPreferences();
        }

        /// <summary>
        /// Factory handed to the preference manager. Each call builds a new control and initializes
        /// it before returning it.
        /// </summary>
        private PreferenceControlBase CreateEcucPreferenceControl()
        {
            PreferenceControlBase control = new EcucPreferencesControl(PreferenceManagerComponentAccess.Preference);
            control.Initialize();
            return control;
        }

        /// <summary>
        /// Factory for the parameter definition page. It works the same way as the ECU
        /// configuration page factory.
        /// </summary>
        private PreferenceControlBase CreateParamDefPreferenceControl()
        {
            ModuleParamDefPreferencesControl control = new ModuleParamDefPreferencesControl(PreferenceManagerComponentAccess.Preference);
            control.Initialize();
            return control;
        }

        private void RegisterPreferences()
        {
            CommonPreferencesImpl.RegisterPreferences(PreferenceManagerComponentAccess.Preference);
        }

        /// <summary>
        /// A null configuration is ignored. Any other configuration is selected in the ECU
        /// configuration view part of the owning component.
        /// </summary>
        public void OpenWithConfiguration(IEcuConfiguration configuration)
        {
            if (configuration == null)
            {
                return;
            }

            EcuConfigurationManagerComponent.EcuCViewPart.SelectEcuConfiguration(configuration);
        }

        public SubmittedMessageAdapter GetLastMessages()
        {
            return lastActionMessages;
        }

        /// <summary>
        /// Assigns a definition given as file plus reference. A null module returns null, and a
        /// module without a definition reference throws. Import is only needed when
        /// DefinitionMustBeImported says so.
        /// </summary>
        public SubmittedMessageAdapter AssignModuleDefinition(IEcucModuleConfigurationValues moduleConfiguration, string newDefinitionFilename, string newDefinitionReference)
        {
            if (moduleConfiguration == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(moduleConfiguration.DefinitionReference()))
            {
                throw new Exception(XamlResources.ErrorText_NoAssigningWithoutDefinitionRef);
            }

            // This is evaluated before DefinitionAssigner runs, so it compares against the
            // reference and resolution state the module had before the assignment.
            bool mustImportDefinitionFile = DefinitionMustBeImported(moduleConfiguration, newDefinitionFilename, newDefinitionReference);
            SubmittedMessageAdapter result = Internal.DefinitionAssigner.AssignDefinition(moduleConfiguration, newDefinitionFilename, newDefinitionReference);
            if (mustImportDefinitionFile)
            {
                // Imports only the one new reference from the one file. ForceResolve then makes
                // DefinitionRef point at the freshly imported element.
                ImportDefinitions(new string[] { newDefinitionReference }, new string[] { newDefinitionFilename });
                moduleConfiguration.DefinitionRef.ForceResolve();
            }

            return result;
        }

        /// <summary>
        /// Returns true only when all of these hold: the new reference equals the current one, the
        /// current definition already resolves inside the project, and the file holds a module with
        /// that reference whose XML namespace ends in a segment starting with "4." or "r4.".
        /// Example: a namespace "a/b/r4.0" ends in "r4.0" and gives true, while "a/b/3.2" gives
        /// false. The current reference must not be null because Equals is called on it, and both
        /// public callers check this first.
        /// </summary>
        internal static bool DefinitionMustBeImported(IEcucModuleConfigurationValues moduleConfiguration, string newDefinitionFilename, string newDefinitionReference)
        {
            var currentReference = moduleConfiguration.DefinitionReference();

            bool mustImportDefinitionFile = false;

            if (currentReference.Equals(newDefinitionReference) && IsDefinitionImported(moduleConfiguration))
            {
                // When no module in the file has the reference, the result carries an empty key or
                // null value, and the check below then leaves the flag false.
                var importedDef = WrapperGenerator.GetModules(newDefinitionFilename).FirstOrDefault(kv => kv.Key.Equals(newDefinitionReference));
                if (!string.IsNullOrEmpty(importedDef.Key) && importedDef.Value != null)
                {
                    // Only the text after the last '/' of the namespace URI is examined.
                    var definitionSchemaVersion = importedDef.Value.NamespaceURI.Split('/').LastOrDefault();
                    mustImportDefinitionFile = definitionSchemaVersion != null && (definitionSchemaVersion.StartsWith("4.") || definitionSchemaVersion.StartsWith("r4."));
                }
            }

            return mustImportDefinitionFile;
        }

        /// <summary>
        /// Reports whether DefinitionRef resolves to an element. If it does not, and the module has
        /// an AUTOSAR path but no definition file name, the reference is force-resolved once and
        /// then checked again. A module with a file name set is treated as file-based and is not
        /// retried. The retry changes the module's reference state as a side effect.
        /// </summary>
        internal static bool IsDefinitionImported(IEcucModuleConfigurationValues moduleConfiguration)
        {
            bool definitionAlreadyImported = moduleConfiguration.DefinitionRef.Value != null;

            if (moduleConfiguration.DefinitionRef.Value == null)
            {
                if (!string.IsNullOrWhiteSpace(moduleConfiguration.DefinitionRef.AUTOSARReference.OriginalAUTOSARPath) && string.IsNullOrWhiteSpace(moduleConfiguration.DefinitionFilename.Value))
                {
                    // In some cases, the reference is not refreshed correctly during Import from file. 
                    // With the following call, the target is refreshed in that case.
                    moduleConfiguration.DefinitionRef.ForceResolve();
                    definitionAlreadyImported = moduleConfiguration.DefinitionRef.Value != null;
                }
            }

            return definitionAlreadyImported;
        }

        /// <summary>
        /// Assigns a definition that already lives in the project. It has the same null and
        /// missing-reference rules as the file overload. No import is needed here.
        /// </summary>
        public SubmittedMessageAdapter AssignModuleDefinition(IEcucModuleConfigurationValues moduleConfiguration, IEcucModuleDef newDefinition)
        {
            if (moduleConfiguration == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(moduleConfiguration.DefinitionReference()))
            {
                throw new Exception(XamlResources.ErrorText_NoAssigningWithoutDefinitionRef);
            }

            var result = Internal.DefinitionAssigner.AssignDefinition(moduleConfiguration, newDefinition);
            // The file name is cleared because the definition is now referenced directly as a
            // project element.
            moduleConfiguration.DefinitionFilename.Set(null);

            return result;
        }

        /// <summary>
        /// Reads the user setting on every access, so a change to the setting takes effect without
        /// restarting this part.
        /// </summary>
        public bool ShowEcuConfigurationsInProjectManager
        {
            get { return EcuConfigurationSettings.Default.ShowEcuConfigInProjectManager; }
        }

        /// <summary>
        /// Creates the entity and then generates its ECU system under one progress scope. The
        /// result is null when the ECU instance is not referenced by the system's fibex elements. A
        /// null system or ECU instance throws ArgumentNullException from
        /// CreateEcuConfigurationEntity.
        /// </summary>
        public IEcuConfiguration CreateNewEcuConfiguration(ISystem system, IEcuInstance ecuInstance, string configName = null)
        {
            using (var progress = new ProgressHelper(Resources.NewEcuConfigurationTransaction))
            {
                IEcuConfiguration ecuConfig = CreateEcuConfigurationEntity(system, ecuInstance, configName);
                if (ecuConfig == null)
                {
                    return null;
                }

                progress.Value = 20;

                progress.Status = Resources.ProgressCreateEcuFlatView;
                CreateEcuSystem(ecuConfig);
                progress.Value = 100;
                return ecuConfig;
            }

        }

        /// <summary>
        /// Generates or updates the ECU system of a configuration. Every IImportAdmin component is
        /// notified before and after generation, and the finally block makes sure ImportEnded runs
        /// even when the generator throws.
        /// </summary>
        private void CreateEcuSystem(IEcuConfiguration ecuConfig)
        {
            bool ecuCreationSuccessful = false;
            try
            {
                ApplicationStateManager.GetInstance().DoForAllComponents<IImportAdmin>(comp => comp.ImportStarted());
                ecuCreationSuccessful = EcuSystemGenerator.UpdateOrCreateEcuSystem(ecuConfig);
            }
            finally
            {
                ApplicationStateManager.GetInstance().DoForAllComponents<IImportAdmin>(comp => comp.ImportEnded());
            }

            // Syncing runs only after a successful generation, and only for a configuration that
            // is not async itself.
            if (ecuCreationSuccessful && !ecuConfig.IsAsync.Value)
            {
                // Handle existing EcuConfigurations: (IsAsync && SourceSystem && EcuInstance) => sync created EcuConfigs to stay consistent
                var asyncEcuConfigurationsOfSameSourceAndECU = ((IProject)ecuConfig.Owner).EcuConfigurations.Where(c => c != ecuConfig && c.IsAsync.Value && c.SourceSystemRef.Value == ecuConfig.SourceSystemRef.Value && c.EcuInstanceRef.Value == ecuConfig.EcuInstanceRef.Value).ToList();
                // The progress scope is only opened when at least one matching async configuration
                // exists.
                if (asyncEcuConfigurationsOfSameSourceAndECU.Any())
                {
                    using (var progress = new ProgressHelper(Resources.ProgressSyncAsyncEcuConfigs))
                    {
                        // Splits the progress range into one step per async configuration, and
                        // each NextStep advances one of them.
                        progress.CalcStep(asyncEcuConfigurationsOfSameSourceAndECU.Count);
                        foreach (var asyncEcuConfig in asyncEcuConfigurationsOfSameSourceAndECU)
                        {
                            progress.Status = string.Format(Resources.ProgressSyncEcuConfig, asyncEcuConfig.Name.Value);
                            // The result of each regeneration is ignored, so one failed sync does
                            // not stop the rest.
                            EcuSystemGenerator.UpdateOrCreateEcuSystem(asyncEcuConfig);
                            progress.NextStep();
                        }
                        progress.Value = 100;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a module configuration built from a definition file and a definition reference.
        /// Null is returned when the ECU configuration or its value collection is missing, when the
        /// resolved file or the reference is blank, or when no module wrapper can be created.
        /// Otherwise a new module values element is created, named, given its reference, and filled
        /// by exporting the wrapper. It is then linked into the value collection and connected to
        /// its build action manifests.
        /// </summary>
        public IEcucModuleConfigurationValues AddModuleConfiguration(IEcuConfiguration ecuConfiguration, string definitionReference, string definitionFileName, bool importToProject, bool useBuildActionManifestFilesFromModuleDefinition = true, IEnumerable<string> buildActionManifestFiles = null, string moduleName = null)
        {
            IEcucValueCollection valueCollection = null;
            if (ecuConfiguration != null)
            {
                valueCollection = ecuConfiguration.EcucValueCollectionRef.Value;
            }
            if (valueCollection == null)
            {
                return null;
            }

            IEcucModuleConfigurationValues newModuleConfigurationValues = null;

            // Generate new shortname with following pattern: definitonShortName_IndexNumber
            if (string.IsNullOrEmpty(moduleName))
            {
                moduleName = definitionReference;
                // Uses the last path segment of the reference as the base name. Example:
                // "/AUTOSAR/EcucDefs/Can" becomes "Can" before a free index is chosen. A reference
                // without '/' gives -1 + 1 = 0 and keeps the whole string.
                moduleName = Internal.Helper.GetNextFreeModuleName(valueCollection, moduleName.Substring(moduleName.LastIndexOf("/", StringComparison.InvariantCulture) + 1));
            }


            var project = ecuConfiguration.Owner as IProject;
            // Relative file names are resolved against the project file's directory and the
            // project name. Without a project both are empty.
            var resolvedDefinitionFileName = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(definitionFileName, project != null ? Path.GetDirectoryName(project.File.Value) : string.Empty, project != null ? project.Name.Value : string.Empty);

            if (string.IsNullOrWhiteSpace(resolvedDefinitionFileName) || string.IsNullOrWhiteSpace(definitionReference))
            {
                return null;
            }

            try
            {
                Module moduleInstance;
                List<IMessage> messages;
                // Messages from wrapper generation are submitted whether or not a module was
                // produced.
                moduleInstance = (Module)WrapperGenerator.CreateNewModuleClass(resolvedDefinitionFileName, definitionReference, null, out messages);

                if (messages.Any())
                {
                    foreach (var msg in messages)
                    {
                        msg.ToRawMessage().Submit();
                    }
                }

                if (moduleInstance != null)
                {
                    moduleInstance.SetName(moduleName);

                    newModuleConfigurationValues = valueCollection.OwningPackage.Elements.AddNewEcucModuleConfigurationValues();
                    newModuleConfigurationValues.ShortName.Set(moduleName);
                    newModuleConfigurationValues.DefinitionRef.Set(definitionReference, "ECUC-MODULE-DEF");
                    // The wrapper's path and qualified name are set to the new element's AUTOSAR
                    // path, so the export below writes into that element.
                    moduleInstance.ARPath = moduleInstance.QualifiedName = newModuleConfigurationValues.AUTOSARPathName;

                    // Import definition into the active project if this has been selected by the user
                    if (importToProject)
                    {
                        // The definition is imported right away. ForceResolve then binds
                        // DefinitionRef to the imported element.
                        ImportDefinitions(new string[] { definitionReference }, new string[] { resolvedDefinitionFileName });
                        newModuleConfigurationValues.DefinitionRef.ForceResolve();
                    }
                    // Otherwise only set the filename to the macro resolved definition file
                    else
                    {
                        // definitionFileName is overwritten with the macro form. That value is
                        // also what GetSuggestedBuildActionManifestFiles receives further down,
                        // while in the import branch the caller's original file name is passed.
                        definitionFileName = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ReplaceMacroValueByMacro(resolvedDefinitionFileName, ServiceProvider.TryGetService<IWorkingDirectoryManager>().InstallationDirMacro);
                        newModuleConfigurationValues.DefinitionFilename.Set(definitionFileName);
                    }

                    // create new module representation
                    EntityExport.Export(newModuleConfigurationValues, moduleInstance, ExportUnresolvedModuleInternalRefBehavior.ResolveToNull);
                }
            }
            catch (Exception exception)
            {
                // Exceptions are only reported as messages. If the module values element was
                // already created before the failure, it is still linked and returned below.
                EcuConfigurationManagerMessages.ExceptionErrorMessage(exception.Message).Submit();
            }

            if (newModuleConfigurationValues != null)
            {
                // Linking into EcucValues happens only for a created element, so a failed wrapper
                // creation leaves the collection unchanged.
                valueCollection.EcucValues.AddNew().EcucModuleConfigurationValuesRef.Set(newModuleConfigurationValues);

                // Suggested manifests from the definition come first and explicitly passed files
                // are appended after them. Duplicates are not removed here.
                var buildActionManifests = new List<string>();
                if (useBuildActionManifestFilesFromModuleDefinition)
                {
                    buildActionManifests.AddRange(BswPluginManagerComponentAccess.BswPluginManager.GetSuggestedBuildActionManifestFiles(definitionFileName, definitionReference, PluginContext.Editor));
                }

                if (buildActionManifestFiles != null)
                {
                    buildActionManifests.AddRange(buildActionManifestFiles);
                }

                BswPluginManagerComponentAccess.BswPluginManager.ImportAndLinkBuildActionManifests(newModuleConfigurationValues, buildActionManifests);

                return newModuleConfigurationValues;
            }

            return null;
        }

        /// <summary>
        /// Adds a module configuration from an in-project module definition. The definition is
        /// turned into XML, a wrapper is built from that XML, and it is exported into a new module
        /// values element whose DefinitionRef points straight at the definition. No file name is
        /// stored. The null and exception rules are the same as in the file overload.
        /// </summary>
        public IEcucModuleConfigurationValues AddModuleConfiguration(IEcuConfiguration ecuConfiguration, IEcucModuleDef moduleDefinition, bool useBuildActionManifestFilesFromModuleDefinition = true, IEnumerable<string> buildActionManifestFiles = null, string moduleName = null)
        {
            IEcucValueCollection valueCollection = null;
            if (ecuConfiguration != null)
            {
                valueCollection = ecuConfiguration.EcucValueCollectionRef.Value;
            }
            if (valueCollection == null)
            {
                return null;
            }

            IEcucModuleConfigurationValues newModuleConfigurationValues = null;

            try
            {
                XmlNode moduleConfigurationXml;
                EntityImportExportHelper.GenerateModuleDefinitionXml(moduleDefinition, out moduleConfigurationXml);

                if (moduleConfigurationXml != null)
                {
                    if (string.IsNullOrEmpty(moduleName))
                    {
                        // The default name comes from the definition's short name plus the next
                        // free index in the value collection.
                        moduleName = Internal.Helper.GetNextFreeModuleName(valueCollection, moduleDefinition.ShortName.Value);
                    }

                    newModuleConfigurationValues = valueCollection.OwningPackage.Elements.AddNewEcucModuleConfigurationValues();
                    newModuleConfigurationValues.ShortName.Set(moduleName);
                    newModuleConfigurationValues.DefinitionRef.Set(moduleDefinition);

                    //Generate module configuration instance
                    List<IMessage> messages;
                    // The wrapper is cast without a null check, so a null result throws here and
                    // ends up in the catch below.
                    var moduleInstance = (Module)WrapperGenerator.CreateNewModuleClassFromXml(moduleConfigurationXml, null, out messages);
                    moduleInstance.SetName(moduleName);

                    if (messages.Any())
                    {
                        foreach (var msg in messages)
                        {
                            msg.ToRawMessage().Submit();
                        }
                    }

                    moduleInstance.ARPath = moduleInstance.QualifiedName = newModuleConfigurationValues.AUTOSARPathName;

                    // create new module representation
                    EntityExport.Export(newModuleConfigurationValues, moduleInstance, ExportUnresolvedModuleInternalRefBehavior.ResolveToNull);
                }
            }
            catch (Exception exception)
            {
                EcuConfigurationManagerMessages.ExceptionErrorMessage(exception.Message).Submit();
            }

            if (newModuleConfigurationValues != null)
            {
                valueCollection.EcucValues.AddNew().EcucModuleConfigurationValuesRef.Set(newModuleConfigurationValues);
                // Re-resolves the reference after the element has been linked into the value
                // collection.
                newModuleConfigurationValues.DefinitionRef.ForceResolve();

                var buildActionManifests = new List<string>();
                if (useBuildActionManifestFilesFromModuleDefinition)
                {
                    // The suggested manifests are looked up from the definition object itself
                    // rather than from a file name.
                    buildActionManifests.AddRange(BswPluginManagerComponentAccess.BswPluginManager.GetSuggestedBuildActionManifestFiles(moduleDefinition, PluginContext.Editor));
                }

                if (buildActionManifestFiles != null)
                {
                    buildActionManifests.AddRange(buildActionManifestFiles);
                }

                BswPluginManagerComponentAccess.BswPluginManager.ImportAndLinkBuildActionManifests(newModuleConfigurationValues, buildActionManifests);
                
                return newModuleConfigurationValues;
            }

            return null;
        }

        /// <summary>
        /// Builds a three-page wizard (definition source, definition selection, build action
        /// manifests) around the shared data object. It returns the dialog result: true, false or
        /// null.
        /// </summary>
        public bool? OpenAddModuleConfigurationWizard(IAddModuleConfigurationWizardData data)
        {
            var dialog = new DialogWizardViewModel
            {
                DialogHeight = 520,
                DialogMinHeight = 520,
                DialogWidth = 650,
                DialogMinWidth = 600,
                DialogTitle = Properties.Resources.NewModuleConfigDialogTitle
            };

            dialog.AddPages(
                new DefinitionSourcePageViewModel(data),
                new SelectDefinitionsPageViewModel(data),
                new BamfConfigurationPageViewModel(data));

            return dialog.ShowDialog();
        }

        /// <summary>
        /// Runs the add-modules wizard for one ECU configuration. Only a true result creates the
        /// modules and stores the wizard's definition files and source choices in the settings for
        /// next time. It always returns null.
        /// </summary>
        internal IEcucModuleConfigurationValues AddMultipleModuleConfigurations(IEcuConfiguration ecuConfiguration)
        {
            if (ecuConfiguration == null)
            {
                return null;
            }

            AddModuleConfigurationData data = new AddModuleConfigurationData(ecuConfiguration);
            bool? result = OpenAddModuleConfigurationWizard(data);

            if (result.HasValue && result.Value)
            {
                AddMultipleModuleConfigurations(ecuConfiguration, data.ResultingDefinitions);

                EcuConfigurationSettings.Default.CreateModuleDefinitionFiles = new CreateModuleDefinitionFileSettings(data);
                EcuConfigurationSettings.Default.CreateModuleFromFiles = data.SelectFileIsChecked;
                EcuConfigurationSettings.Default.CreateModuleFromProject = data.SelectFromProjectIsChecked;
                // TrySave persists the updated settings right after the modules are created.
                torneTec.SystemDesk.Core.SettingsManager.TrySave(EcuConfigurationSettings.Default);
            }

            return null;
        }

        /// <summary>
        /// Wraps each stored definition file setting in a DefinitionFileEntry so that the wizard
        /// can work with them.
        /// </summary>
        public List<IDefinitionFileEntry> DeserializeStoredDefinitionFiles(CreateModuleDefinitionFileSettings settings)
        {
            return settings.DefinitionFiles.Select(d => new DefinitionFileEntry(d)).OfType<IDefinitionFileEntry>().ToList();
        }

        /// <summary>
        /// Brackets the batch in a serializer bulk import. The finally block makes sure
        /// EndBulkImport runs even when creating a module throws.
        /// </summary>
        private void AddMultipleModuleConfigurations(IEcuConfiguration ecuConfiguration, IEnumerable<IDefinitionEntry> definitions)
        {
            AutosarSerializerComponentAccess.AutosarSerializer.BeginBulkImport();
            try
            {
                AddMultipleModuleConfigurationsInternal(ecuConfiguration, definitions);
            }
            finally
            {
                AutosarSerializerComponentAccess.AutosarSerializer.EndBulkImport();
            }
        }

        /// <summary>
        /// For each definition entry, existing modules are renamed when needed and their vendor
        /// data is updated, while missing modules are created from the definition file and/or from
        /// the module definition. AR4 file definitions marked for import are collected as distinct
        /// resolved file names and references. After the loop all of them are imported in one call,
        /// and the file-created modules are re-resolved.
        /// </summary>
        private void AddMultipleModuleConfigurationsInternal(IEcuConfiguration ecuConfiguration, IEnumerable<IDefinitionEntry> definitions)
        {
            // The active project supplies the directory and name against which relative definition
            // files are resolved.
            var project = ProjectManagerComponentAccess.ProjectManager.ActiveProject.RootAUTOSAR.Value.GetProject();

            List<string> filenamesList = new List<string>();
            List<string> definitionsList = new List<string>();
            List<IEcucModuleConfigurationValues> importedOutsideModules = new List<IEcucModuleConfigurationValues>();

            foreach (IDefinitionEntry definition in definitions)
            {
                // Add the definition reference and the file the module configuration is based on to the import list
                if ((definition.DefinitionFile != null) && definition.DefinitionFile.IsAR4Definition && definition.ImportToProject)
                {
                    var resolvedFilename = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(definition.DefinitionFile.Filename, project != null ? Path.GetDirectoryName(project.File.Value) : string.Empty, project != null ? project.Name.Value : string.Empty);

                    if (!filenamesList.Contains(resolvedFilename))
                    {
                        filenamesList.Add(resolvedFilename);
                    }

                    if (!definitionsList.Contains(definition.Definition))
                    {
                        definitionsList.Add(definition.Definition);
                    }
                }

                foreach (var moduleEntry in definition.CurrentModules)
                {
                    if (moduleEntry.ExistingModule != null)
                    {
                        // Renaming happens only when the wizard name differs from the current
                        // short name.
                        if (!string.Equals(moduleEntry.ExistingModule.ShortName.Value, moduleEntry.ModuleName))
                        {
                            moduleEntry.ExistingModule.ShortName.Set(moduleEntry.ModuleName);
                        }

                        UpdateVendorSpecificData(moduleEntry.ExistingModule, moduleEntry);
                    }
                    else
                    {
                        IEcucModuleConfigurationValues module = null;

                        var buildActionManifestSources = definition.BamfFiles;   // to Pass the BAMF file

                        // Creation by AR4 schema
                        if (definition.DefinitionFile != null)
                        {
                            // importToProject is false because importing is deferred to the batch
                            // call below. Suggested manifests are switched off, so only the
                            // entry's own BAMF files are linked.
                            module = AddModuleConfiguration(ecuConfiguration, definition.Definition, definition.DefinitionFile.Filename, false, false, buildActionManifestSources, moduleEntry.ModuleName);
                            if (module != null)
                            {
                                // Every module created from a file is remembered, even when its
                                // definition is not marked for import. The final loop only clears
                                // the file name of those that then resolve.
                                importedOutsideModules.Add(module);
                            }
                        }

                        // Creation by IEcucModuleDef (includes the MSR Overlay path)
                        if (definition.ModuleDefinition != null)
                        {
                            // When an entry carries a module definition, the module created from
                            // it is the one that gets vendor data below.
                            module = AddModuleConfiguration(ecuConfiguration, definition.ModuleDefinition, false, buildActionManifestSources, moduleEntry.ModuleName);
                        }

                        if (module != null)
                        {
                            UpdateVendorSpecificData(module, moduleEntry);
                        }
                    }
                }
            }

            // When nothing was collected for import, the import and the re-resolve step are both
            // skipped.
            if (definitionsList.Count > 0 || filenamesList.Count > 0)
            {
                ImportDefinitions(definitionsList.ToArray(), filenamesList.ToArray());

                importedOutsideModules.ForEach(m =>
                {
                    m.DefinitionRef.ForceResolve();
                    if (m.DefinitionRef.AUTOSARReference.Target != null)
                    {
                        // The file name is cleared only when the reference now resolves, so
                        // modules whose definition was not imported keep their file reference.
                        m.DefinitionFilename.Set(null);
                    }
                });
            }
        }

        /// <summary>
        /// Records vendor ID and vendor API infix only for definitions that will be instantiated
        /// several times. An existing BSW implementation is reused, or else a multi-instance
        /// implementation is created. When the infix is non-blank the postfix is "_" + vendor ID +
        /// "_" + infix, for example ID 43 with infix "Ext" gives "_43_Ext".
        /// </summary>
        private void UpdateVendorSpecificData(IEcucModuleConfigurationValues module, IModuleEntry moduleEntry)
        {
            if (!moduleEntry.ParentDefinition.WillBeMultiplyInstanciated)
            {
                // Nothing to do since there is nothing to be added to the referenced impl        
                return;
            }

            var impl = module.ModuleDescriptionRef.Value;

            if (impl == null)
            {
                // There is no implementation container yet - has to be created
                if (string.IsNullOrWhiteSpace(moduleEntry.VendorApiInfix))
                {
                    impl = BswcHelper.CreateMultiInstanceBswImplementation(module);
                }
                else
                {
                    impl = BswcHelper.CreateMultiInstanceBswImplementation(module, postfix: $"_{moduleEntry.VendorID}_{moduleEntry.VendorApiInfix}");
                }
            }

            // The check covers the case where no implementation could be created, in which case
            // nothing is written.
            if (impl != null)
            {
                impl.VendorId.Set(moduleEntry.VendorID);
                impl.VendorApiInfix.Set(moduleEntry.VendorApiInfix);
            }
        }

        /// <summary>
        /// Interactive version of definition assignment. The reference is first force-resolved
        /// under the same condition as in IsDefinitionImported, then the switch dialog is shown.
        /// Only a true result applies changes, all inside one critical user transaction.
        /// </summary>
        public void AssignModuleDefinition(IEcucModuleConfigurationValues moduleConfiguration)
        {
            if (moduleConfiguration.DefinitionRef.Value == null)
            {
                // In some cases, the reference is not refreshed correctly during Import from file. 
                // With the following call, the target is refreshed in that case.
                if (!string.IsNullOrWhiteSpace(moduleConfiguration.DefinitionRef.AUTOSARReference.OriginalAUTOSARPath) && string.IsNullOrWhiteSpace(moduleConfiguration.DefinitionFilename.Value))
                {
                    moduleConfiguration.DefinitionRef.ForceResolve();
                }
            }

            SwitchModuleDefinitionDialogViewModel model = new SwitchModuleDefinitionDialogViewModel(moduleConfiguration);

            // result is a nullable bool, so a cancelled or closed dialog (false or null) changes
            // nothing.
            bool? result = DialogManagerComponentAccess.DialogManager.ShowDialog(model, null, true);
            if (result == true)
            {
                using (UserTransactionManager.CreateTransaction("AssignDefinition(EcuConfigurationManager)", Resources.AssignDefinitionTransaction, UserTransactionType.Critical))
                {
                    // The file choice and the project choice are checked one after the other. If
                    // both flags were set, both would run and the project assignment would be
                    // applied last.
                    if (model.SelectFileIsChecked)
                    {
                        // Get path to definition file
                        var project = moduleConfiguration.RootAutosar.Owner as IProject;
                        // The dialog's file name is resolved against the owning project's
                        // directory and name before it is assigned.
                        var fileName = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(model.DefinitionFileName, project != null ? Path.GetDirectoryName(project.File.Value) : string.Empty, project != null ? project.Name.Value : string.Empty);
                        Internal.DefinitionAssigner.AssignDefinition(moduleConfiguration, fileName, model.SelectedDefinitionReference);

                        // Only AR4 definitions chosen for import are imported. Clearing the file
                        // name afterwards leaves the module bound to the imported element.
                        if (model.IsAR4Definition && model.ImportDefinitionToProject)
                        {
                            ImportDefinitions(new string[] { model.SelectedDefinitionReference }, new string[] { fileName });
                            moduleConfiguration.DefinitionRef.ForceResolve();
                            moduleConfiguration.DefinitionFilename.Set(null);
                        }
                        else
                        {
                            // Without import, the file name is stored with the installation
                            // directory replaced by its macro.
                            var definitionValue = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ReplaceMacroValueByMacro(fileName, ServiceProvider.TryGetService<IWorkingDirectoryManager>().InstallationDirMacro);
                            moduleConfiguration.DefinitionFilename.Set(definitionValue);
                        }
                    }

                    if (model.SelectFromProjectIsChecked)
                    {
                        Internal.DefinitionAssigner.AssignDefinition(moduleConfiguration, model.SelectedModuleDefinition);
                        moduleConfiguration.DefinitionFilename.Set(null);
                    }
                }
            }
        }

        /// <summary>
        /// Imports only the listed element references, taken from all the listed files, and never
        /// diagrams. The two arrays need not line up by index, because the selection applies across
        /// every file.
        /// </summary>
        internal void ImportDefinitions(string[] definitionReference, string[] absoluteFileName)
        {
            IImportSettings settings = AutosarSerializerComponentAccess.AutosarSerializer.GetNewImportSettings();
            settings.SelectAllElements = false;
            settings.FilePaths = absoluteFileName;
            settings.ElementSelection = definitionReference;
            settings.ImportDiagrams = false;

            AutosarSerializerComponentAccess.AutosarSerializer.ImportElements(settings);
        }

        /// <summary>
        /// Builds the bare ECU configuration in the active project. Null arguments throw
        /// ArgumentNullException. An ECU instance that the system does not reference returns null
        /// before anything is added. Name, references, description and the unresolved default
        /// runnable mapping abstraction file name are then set.
        /// </summary>
        private IEcuConfiguration CreateEcuConfigurationEntity(ISystem system, IEcuInstance ecuInstance, string configName = null)
        {
            if (system == null || ecuInstance == null)
            {
                throw new ArgumentNullException();
            }

            if (!system.FibexElements.Any(fibex => fibex.FibexElementRef.Value == ecuInstance))
            {
                // Did not Find a reference in System.FibexElements that points to the Ecu Instance => should not happen but the User could have deleted this reference...
                return null;
            }

            // The new configuration is added before the name is generated, but its name is still
            // null at that point, so it cannot clash with the generated name.
            IEcuConfiguration ecuConfig = ProjectManagerComponentAccess.ProjectManager.ActiveProject.EcuConfigurations.AddNew();
            if (string.IsNullOrEmpty(configName))
            {
                configName = GenerateNextConfigurationName(ecuInstance.ShortName.Value, ProjectManagerComponentAccess.ProjectManager.ActiveProject.EcuConfigurations.ToList());
            }

            ecuConfig.Name.Set(configName);
            ecuConfig.EcuInstanceRef.Set(ecuInstance);
            ecuConfig.SourceSystemRef.Set(system);
            ecuConfig.Description.Set(ecuInstance.SdDescription.Value);
            ecuConfig.RunnableMappingAbstractionFilename.Set(EcuConfigurationSettings.Default.DefaultRunnableMappingAbstractionFilename);

            return ecuConfig;
        }

        /// <summary>
        /// Builds "EcuConfiguration_" + basename, or "EcuConfiguration" + basename when the
        /// basename starts with "_". If that name is taken, a counter from 1 is appended, with an
        /// extra "_" when the name ends in a digit. Example: "Ecu1" gives "EcuConfiguration_Ecu1",
        /// then "EcuConfiguration_Ecu1_1", and so on, while "Body" gives "EcuConfiguration_Body1".
        /// Comparison is case-sensitive and null names never clash.
        /// </summary>
        private string GenerateNextConfigurationName(string basename, ICollection<IEcuConfiguration> ecuConfigurations)
        {
            bool endsWithUnderscore = basename.StartsWith("_");
            string newname = "EcuConfiguration" + (endsWithUnderscore ? basename : "_" + basename);
            if (ecuConfigurations.All(ec => ec.Name.Value == null || !ec.Name.Value.Equals(newname)))
            {
                return newname;
            }

            int counter = 1;
            bool endsWithNumber = Regex.IsMatch(newname, @"[0-9]$");
            string candidate;

            do
            {
                candidate = endsWithNumber ? newname + "_" + counter.ToString() : newname + counter.ToString();
                counter++;
            }
            while (ecuConfigurations.Any(ec => ec.Name.Value != null && ec.Name.Value.Equals(candidate)));

            return candidate;
        }

        /// <summary>
        /// Returns a new list of the user's default configurations, or of the built-in defaults
        /// when the user setting is null. Changing the returned list does not touch the stored
        /// list, although the items themselves are shared.
        /// </summary>
        public IEnumerable<IEcuDefaultConfiguration> GetEcuDefaultPreferenceConfigurations()
        {
            return new List<IEcuDefaultConfiguration>((EcuConfigurationSettings.Default.EcuDefaultConfigurations ?? EcuConfigurationSettings.Default.torneTecDefault).Configurations);
        }

        /// <summary>
        /// Creates an ECU configuration from a default-configuration template. A null template
        /// throws. An ECU instance outside the system returns null. Otherwise the flat view and
        /// value collection are created, every listed module is added inside a bulk import, the
        /// collected definitions are imported once, and finally the ECU system is generated.
        /// </summary>
        public IEcuConfiguration CreateNewEcuConfiguration(ISystem system, IEcuInstance ecuInstance, IEcuDefaultConfiguration configuration)
        {
            using (var progress = new ProgressHelper(Resources.NewEcuConfigurationTransaction))
            {
                if (configuration == null)
                {
                    throw new ArgumentNullException();
                }

                IEcuConfiguration ecuConfig = CreateEcuConfigurationEntity(system, ecuInstance);
                if (ecuConfig == null)
                {
                    return null;
                }

                progress.Value = 5;

                // Set RunnableMapping abstraction
                ecuConfig.RunnableMappingAbstractionFilename.Set(configuration.RunnableMappingAbstractionFilename);

                // Create EcuFlatView somewhere in the ProjectManagerUserView
                string packageName = null;
                string elementName = null;
                // index is null when the path is null, and null >= 0 is false, so a missing path
                // skips the split. Example: "/Pkg/Sub/View" gives index 8, packageName "View" and
                // elementName "/Pkg/Sub". If the path has no '/' or fails the check, both stay
                // null.
                var index = configuration.EcuFlatViewPath?.LastIndexOf('/');
                if (index >= 0 && ElementCheckResultHelper.CheckAbsoluteAUTOSARPathToElement(configuration.EcuFlatViewPath))
                {
                    packageName = configuration.EcuFlatViewPath.Substring(index.Value + 1);
                    elementName = configuration.EcuFlatViewPath.Substring(0, index.Value);
                }

                EcuSystemGenerator.GetOrCreateEcuFlatView(ecuConfig, packageName, elementName);
                EcuSystemGenerator.GetOrCreateEcucValueCollection(ecuConfig, elementName);

                // Create contained module configurations and definitions
                List<string> filenamesList = new List<string>();
                List<string> definitionsList = new List<string>();
                List<IEcucModuleConfigurationValues> importedOutsideModules = new List<IEcucModuleConfigurationValues>();
                
                // Submits an info message and sets it as the context for messages raised while
                // modules are created. The context is removed in finally.
                var messages = EcuConfigurationManagerMessages.GeneralInfoMessage(Resources.ProgressCreateModules).Submit().SetAsContext();

                AutosarSerializerComponentAccess.AutosarSerializer.BeginBulkImport();
                try
                {
                    progress.Status = Resources.ProgressCreateModules;
                    // Splits part of the progress range into one step per listed module.
                    progress.CalcStep(configuration.ModulesList.Count(), 0.25);

                    foreach (var definition in configuration.ModulesList)
                    {
                        // Modules are always created without immediate import. Importing is
                        // batched after the loop.
                        IEcucModuleConfigurationValues module = AddModuleConfiguration(ecuConfig, definition.ModuleType, definition.DefinitionFileName, false, definition.UseBuildActionManifestFilesFromModuleDefinition, definition.BuildActionManifestFilesList, definition.Name);
                        
                        if (definition.ImportToProject)
                        {
                            var project = ProjectManagerComponentAccess.ProjectManager.ActiveProject.RootAUTOSAR.Value.GetProject();
                            // The file name is collected for import even when creating the module
                            // returned null.
                            var resolvedFilename = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(definition.DefinitionFileName, project != null ? Path.GetDirectoryName(project.File.Value) : string.Empty, project != null ? project.Name.Value : string.Empty);

                            if (!filenamesList.Contains(resolvedFilename))
                            {
                                filenamesList.Add(resolvedFilename);
                            }

                            if (!definitionsList.Contains(definition.ModuleType))
                            {
                                definitionsList.Add(definition.ModuleType);
                            }

                            if (module != null)
                            {
                                // The file name is cleared before the import actually runs. The
                                // batched import and ForceResolve below then supply the
                                // definition.
                                module.DefinitionFilename.Set(null);
                                importedOutsideModules.Add(module);
                            }
                        }

                        progress.NextStep();
                    }
                }
                finally
                {
                    messages.RemoveContext();
                    AutosarSerializerComponentAccess.AutosarSerializer.EndBulkImport();
                }

                // Only outside definitions have to be imported
                progress.Status = Resources.ProgressImportModules;
                progress.CalcStep(1, 0.1);

                // The import is skipped when no module asked for it.
                if (definitionsList.Count > 0 || filenamesList.Count > 0)
                {
                    ImportDefinitions(definitionsList.ToArray(), filenamesList.ToArray());
                    // Every module whose definition was just imported gets its reference
                    // re-resolved.
                    importedOutsideModules.ForEach(m => m.DefinitionRef.ForceResolve());
                    progress.NextStep();
                }

                progress.Status = Resources.ProgressCreateEcuFlatView;
                // The ECU system is generated only after all modules and imports exist.
                CreateEcuSystem(ecuConfig);
                progress.Value = 100;
                return ecuConfig;
            }
        }

        /// <summary>
        /// Delegates to the file overload with the definition's own import flag, so the import
        /// happens immediately for this single module.
        /// </summary>
        public IEcucModuleConfigurationValues CreateModuleConfiguration(IEcuConfiguration ecuConfiguration, IModuleDefinition definition)
        {
            return AddModuleConfiguration(ecuConfiguration, definition.ModuleType, definition.DefinitionFileName, definition.ImportToProject, definition.UseBuildActionManifestFilesFromModuleDefinition, definition.BuildActionManifestFilesList, definition.Name);
        }

        /// <summary>
        /// Collects the AUTOSAR elements connected to a DAP signal. Null is returned when the
        /// signal is not inside an ECU configuration. IoHwAb signals whose port equals the signal's
        /// path contribute their data element or operation targets. RTE intervention services whose
        /// DAP input or output equals the signal owner's path contribute the targets of their
        /// intervention points. Duplicates are not removed.
        /// </summary>
        public IEnumerable<IBaseElement> GetArElementsForDapSignal(IEcucContainerValue dapSignal)
        {
            var ecuConfig = dapSignal.RootAutosar as IEcuConfiguration;
            if (ecuConfig == null)
            {
                return null;
            }

            List<IBaseElement> results = new List<IBaseElement>();
            // One module manager is shared by both wrappers created below.
            var moduleManager = new ModuleManager();
            var dapSignalRef = dapSignal.AUTOSARPathName;

            // Check if DAP Signal is used by IoHwAb based DAP Signal (SenderReceiver and client-server)
            Wrapper.IIoHwAb ioHwAb = Internal.Helper.CreateEcuConfigurationWrapper<Wrapper.IIoHwAb>(Internal.Helper.DetermineModule(ecuConfig, "IoHwAb"), moduleManager);
            // When no wrapper is obtained for the module, that whole section is skipped.
            if (ioHwAb != null)
            {
                var ioHwAbSignals = new List<IModuleContainer>();
                ioHwAbSignals.AddRange(ioHwAb.IoHwAbSignal.SenderReceiver);
                ioHwAbSignals.AddRange(ioHwAb.IoHwAbSignal.ClientServer);
                foreach (var signal in ioHwAbSignals)
                {
                    ISenderReceiver senderReceiverSignal = signal as ISenderReceiver;
                    IClientServer clientServerSignal = signal as IClientServer;

                    // Client-server signals are matched by their signal port and contribute
                    // operation references. All other signals are handled as sender-receiver and
                    // contribute data element references.
                    string signalPortRef = clientServerSignal != null ? clientServerSignal.SignalPort : senderReceiverSignal.SignalPort;
                    if (!string.IsNullOrWhiteSpace(signalPortRef) && signalPortRef.Equals(dapSignalRef))
                    {
                        List<string> elementRefs = clientServerSignal != null ? clientServerSignal.OperationRef.Cast<string>().ToList() : senderReceiverSignal.DataElementRef.Cast<string>().ToList();
                        // Blank references are dropped, and targets that are not IBaseElement are
                        // filtered out by OfType.
                        results.AddRange(elementRefs.Where(reference => !string.IsNullOrWhiteSpace(reference)).Select(ioHwAb.GetReferenceTarget).OfType<IBaseElement>());
                    }
                }
            }


            // Check if DAP Signal is used by Rte_Interventions --> error injection
            var rteIntervention = Internal.Helper.CreateEcuConfigurationWrapper<Wrapper.RteInterventions.IRte_RteIntervention>(Internal.Helper.DetermineModule(ecuConfig, "Rte"), moduleManager);
            if (rteIntervention != null)
            {
                // Intervention services reference the container that owns the DAP signal, so the
                // comparison below uses the owner's path.
                var dapSignalOwner = dapSignal.Owner as IEcucContainerValue;
                if (dapSignalOwner != null)
                {
                    foreach(var serv in rteIntervention.RteIntervention.RteInterventionService)
                    {
                        string serviceInSignalRef = null;
                        string serviceOutSignalRef = null;
                        if (serv.RteInterventionServiceInput.NullableChoiceRteInterventionServiceInput != null)
                        {
                            if (serv.RteInterventionServiceInput.NullableChoiceRteInterventionServiceInput == EnumRteInterventionServiceInput.DataAccessPoint)
                            {
                                // Only the first data access point entry of the input is examined.
                                serviceInSignalRef = serv.RteInterventionServiceInput.DataAccessPoint[0].DapSignalRef;
                            }
                        }

                        if (serv.RteInterventionServiceOutput.NullableChoiceRteInterventionServiceOutput != null)
                        {
                            if (serv.RteInterventionServiceOutput.NullableChoiceRteInterventionServiceOutput == Wrapper.RteInterventions.EnumRteInterventionServiceOutput.DataAccessPoint)
                            {
                                // Only the first data access point entry of the output is
                                // examined.
                                serviceOutSignalRef = serv.RteInterventionServiceOutput.DataAccessPoint[0].DapSignalRef;
                            }
                        }

                        if ((!string.IsNullOrWhiteSpace(serviceInSignalRef) && serviceInSignalRef.Equals(dapSignalOwner.AUTOSARPathName))
                            || (!string.IsNullOrWhiteSpace(serviceOutSignalRef) && serviceOutSignalRef.Equals(dapSignalOwner.AUTOSARPathName)))
                        {
                            // found service using DAP Signal -> get interventionPont target and corresponding IBaseElements
                            foreach (var intrvPointRef in serv.RteInterventionPointRef)
                            {
                                // References that do not resolve to an intervention point are
                                // skipped.
                                var intrvPoint = rteIntervention.GetReferenceTarget(intrvPointRef) as IRteInterventionPoint;
                                if (intrvPoint != null)
                                {
                                    // Gathers all nine reference kinds of the intervention point.
                                    // Blank ones are filtered out below.
                                    List<string> elementRefs = new List<string>(){ intrvPoint.DataReadAccessRef, intrvPoint.DataReceivePointByValueRef,
                                                        intrvPoint.DataReceivePointRef, intrvPoint.DataSendPointRef, intrvPoint.DataWriteAccessRef,
                                                        intrvPoint.OperationArgumentRef, intrvPoint.ReadVariableRef, intrvPoint.ServerCallPointRef, intrvPoint.WriteVariableRef};

                                    results.AddRange(elementRefs.Where(reference => !string.IsNullOrWhiteSpace(reference)).Select(rteIntervention.GetReferenceTarget).OfType<IBaseElement>());
                                }
                            }
                        }
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Reads the BSW script developer mode flag from the project manager's additional settings.
        /// </summary>
        public bool BswModuleScriptModeIsActivated()
        {
            return ProjectManagerComponentAccess.ProjectManager.AdditionalSettings.IsBswScriptDeveloperModeEnabled;
        }

        /// <summary>
        /// Reloading is optional so that the batch overload can reload the available definitions
        /// once for all modules.
        /// </summary>
        private IAutoAssignmentResult AutoAssignDefinition(IEcucModuleConfigurationValues moduleConfiguration, bool reloadAvailableDefinitions)
        {
            if (reloadAvailableDefinitions)
            {
                AvailableDefinitions.Instance.ReloadOnDemand();
            }
            // A new AutoAssigner is created for each module configuration.
            return new AutoAssigner(moduleConfiguration).PerformAutoAssignment();
        }

        /// <summary>
        /// The single-module form always reloads the available definitions before assigning.
        /// </summary>
        public torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleDefinitionAutoAssignment.IAutoAssignmentResult AutoAssignDefinition(IEcucModuleConfigurationValues moduleConfiguration)
        {
            return AutoAssignDefinition(moduleConfiguration, true);
        }

        public IAutoAssignmentResult[] AutoAssignDefinitions(IEnumerable<IEcucModuleConfigurationValues> moduleConfigurations)
        {
            AvailableDefinitions.Instance.ReloadOnDemand();
            // ToArray forces every assignment to run before the method returns.
            return moduleConfigurations.Select(mc => AutoAssignDefinition(mc, false)).ToArray();
        }

        /// <summary>
        /// Migrates the active project inside one critical transaction. Module migration runs
        /// first, then BAMF migration, then the migrations of all other components. Without an
        /// active project nothing happens.
        /// </summary>
        public void MigrateEcuConfigurations()
        {
            if (ProjectManagerComponentAccess.ProjectManager.ActiveProject == null)
            {
                // we need a active project.
                return;
            }

            using (UserTransactionManager.CreateTransaction("Migrating ECU configurations", "This might take a while!", UserTransactionType.Critical))
            {
                // migrate the BusAccess modules
                ModuleMigration.MigrateProject(ProjectManagerComponentAccess.ProjectManager.ActiveProject);

                // migrate the BAMF Settings of the EcuConfigurations
                Internal.BamfMigration.MigrateProject(ProjectManagerComponentAccess.ProjectManager.ActiveProject);

                // migrate additional files of other Components
                ApplicationStateManager.GetInstance().DoForAllComponents<IProjectMigrationAdmin>(migrationComponent =>
                {
                    // This component is excluded because its own migration has just run above. A
                    // null migration result submits nothing.
                    if (migrationComponent != Component)
                    {
                        // our own migration is already executed
                        migrationComponent.MigrateProject()?.Submit();
                    }
                });
            }
        }

        /// <summary>
        /// Migrates a file in place. The active project is closed without saving and a temporary
        /// project is created. Everything in the file is imported, with a generated system, ECU
        /// instance and ECU configuration serving as the import root when the file is not an ECU
        /// configuration file. Module and BAMF migration then run, and the result is exported back
        /// to the same file name.
        /// </summary>
        public void MigrateEcuConfigurationFile(string filename)
        {
            bool isEcuConfigurationFile;

            // ensure that there is no project opened.
            IEcuConfiguration newEcuConfig = null;
            IList<IPackageableElement> additionalElements = null;

            if (ProjectManagerComponentAccess.ProjectManager.ActiveProject != null)
            {
                ProjectManagerComponentAccess.ProjectManager.CloseByAutomation(save: false);
            }

            List<IEcuConfiguration> configsToMigrate = new List<IEcuConfiguration>();

            using (UserTransaction transaction = UserTransactionManager.CreateTransaction("Importing file", "This might take a while!", UserTransactionType.Critical))
            {
                // A temporary file path serves as the location of the new empty project.
                IProject emptyProject = ProjectManagerComponentAccess.ProjectManager.New(System.IO.Path.GetTempFileName(), true);

                // import the requested file
                string languageIsoCode;
                string certificateConfigurationXml;
                string releaseConfigurationXml;

                // Decides both how the import is rooted and how the export is done later.
                isEcuConfigurationFile = AutosarSerializerComponentAccess.AutosarSerializer.IsEcuConfigurationFile(filename, out languageIsoCode, out certificateConfigurationXml, out releaseConfigurationXml);

                // import everything from file, so AP and RP are imported
                IImportSettings settings = AutosarSerializerComponentAccess.AutosarSerializer.GetNewImportSettings();
                settings.FilePaths = new string[] { filename };
                // Importing the whole file brings in every package the file holds, not just the
                // ECU configuration.
                settings.SelectAllElements = true;

                if (!isEcuConfigurationFile)
                {
                    // create Ecu Configuration and import all additional autosar elements
                    // -> PM is resposible for separating ArPackages to different AP and RP
                    ISystem system = emptyProject.RootAUTOSAR.Value.ArPackages.AddNew(false).Elements.AddNewSystem(false);
                    IEcuInstance ecuInstance = system.AddNewEcuInstance();
                    // Uses the overload with a generated name, which also builds the ECU system
                    // before the import.
                    newEcuConfig = CreateNewEcuConfiguration(system, ecuInstance);
                    settings.AutosarRoot = newEcuConfig;
                }

                // import the selected file
                if (AutosarSerializerComponentAccess.AutosarSerializer.ImportElements(settings))
                {
                    var modifiedElementContainers = settings.GetChangedElements();
                    // When the import reports no changed containers, additionalElements stays null
                    // and no configurations are collected.
                    if (modifiedElementContainers != null && modifiedElementContainers.Length > 0)
                    {
                        // get all AR objects without the EcuConfigurations
                        var changedElements = modifiedElementContainers.SelectMany(c => c.AllElements).ToList();
                        // All changed packageable elements are kept for export in the
                        // non-ECU-configuration case.
                        additionalElements = changedElements.OfType<IPackageableElement>().ToList();

                        // find EcuConfigurations in imported elements
                        if (isEcuConfigurationFile)
                        {
                            // add Ecu Configurations to configsToMigrate collection-
                            configsToMigrate.AddRange(changedElements.OfType<IEcucValueCollection>().Select(vc => vc.RootAutosar as IEcuConfiguration).Distinct());
                        }
                        else
                        {
                            // Single() expects exactly one changed container and throws
                            // InvalidOperationException otherwise.
                            AutosarSerializerComponentAccess.AutosarSerializer.ProcessImportedElements(newEcuConfig, settings.GetChangedElements().Single().AllElements.ToList());
                            configsToMigrate.Add(newEcuConfig);
                        }
                    }
                }
            } // end of transaction for importing.

            using (UserTransaction transaction = UserTransactionManager.CreateTransaction("Migrating ECU configurations", "This might take a while!", UserTransactionType.Critical))
            {
                // Migration runs in its own transaction, separate from the import.
                ModuleMigration.MigrateProject(ProjectManagerComponentAccess.ProjectManager.ActiveProject);
                Internal.BamfMigration.MigrateProject(ProjectManagerComponentAccess.ProjectManager.ActiveProject);
            }

            // export everything
            IExportSettings exportSettings = AutosarSerializerComponentAccess.AutosarSerializer.GetNewExportSettings();
            // The export overwrites the file that was imported.
            exportSettings.FilePath = filename;
            exportSettings.ExportReferencedElements = true;
            exportSettings.ExportImplementations = true;

            // A non-ECU-configuration file is exported once, rooted at the generated configuration
            // together with the collected elements. An ECU configuration file is exported once per
            // migrated configuration, together with its packages.
            if (!isEcuConfigurationFile)
            {
                exportSettings.AutosarRoot = newEcuConfig;
                if (additionalElements != null)  // nothing to export is not a problem
                {
                    foreach (var element in additionalElements)
                    {
                        // export all elements collected before.
                        exportSettings.Elements.Add(element);
                    }
                }

                AutosarSerializerComponentAccess.AutosarSerializer.ExportElements(exportSettings);
            }
            else
            {
                foreach (var config in configsToMigrate)
                {
                    // export all ecu configs again.
                    exportSettings.AutosarRoot = config;
                    foreach(var package in config.ArPackages)
                    {
                        exportSettings.Packages.Add(package);
                    }

                    AutosarSerializerComponentAccess.AutosarSerializer.ExportElements(exportSettings);
                }
            }
        }

        /// <summary>
        /// Migrates one module. Without an active project it returns false. A non-unique short name
        /// is rethrown as a general exception whose message names the module.
        /// </summary>
        public bool MigrateModuleConfiguration(IEcucModuleConfigurationValues module)
        {
            if (ProjectManagerComponentAccess.ProjectManager.ActiveProject == null)
            {
                // we need an active project.
                return false;
            }

            try
            {
                return ModuleMigration.ConvertModule(module, false);
            }
            catch (NonUniqueNameException e)
            {
                throw new Exception(string.Format(Resources.Error_CouldNotMigrateModuleConfigurationNonUniqueShortName, e.ModuleConfiguration.ShortName.Value));
            }
        }

        public IEnumerable<IEcucModuleConfigurationValues> MigrateModuleConfigurations(IEnumerable<IEcucModuleConfigurationValues> modules)
        {
            // The input is materialized before any module is converted, and the final ToList makes
            // every migration run immediately. The result holds the modules whose conversion
            // returned true, and an exception stops the remaining ones.
            return modules.ToList().Where(MigrateModuleConfiguration).ToList();
        }
    }
}
