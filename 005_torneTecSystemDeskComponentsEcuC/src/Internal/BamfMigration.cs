using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Progress;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Internal
{
    /// <summary>
    /// This class is responsible to migrate projects for
    /// BAMF files.
    /// </summary>
    internal class BamfMigration
    {
        /// <summary>
        /// Bamf file migration tasks may be restricted to module configurations
        /// whose EcucDefEdition does not contain "FMI".
        /// </summary>
        /// <returns>Predicate that excludes FMI generation module configurations</returns>
        private static Predicate<IEcucModuleConfigurationValues> IsNotFmi()
        {
            // A null EcucDefEdition makes the comparison null != true, which is true, so
            // configurations with no edition count as not FMI.
            return mc => mc.EcucDefEdition.Value?.Contains("FMI") != true;
        }

        /// <summary>
        /// Migrates all Bamf files for my AUTOSAR ECUs, my adaptive AUTOSAR ECUs,
        /// and my ECU configurations in the active project.
        /// </summary>
        /// <param name="activeProject">The active project to be migrated.</param>
        public static void MigrateProject(IProject activeProject)
        {
            //create the list of all collections
            List<IModuleConfigurationCollection> collections = new List<IModuleConfigurationCollection>();
            collections.AddRange(activeProject.EcuConfigurations);
            // Model-based classic VEcus are left out and are never migrated here.
            collections.AddRange(activeProject.ClassicVEcus.Where(x => !x.IsModelBased));
            collections.AddRange(activeProject.AdaptiveVEcus);

            //only if the project contains at least one ECU do we open the progress bar and start the process
            if (collections.Count == 0) return;
            ProgressBarSet pbs = null;
            MessageHelper.SubmittedMessageAdapter context = null;
            try
            {
                RawMessage startMessage = EcuConfigurationManagerMessages.BamfConversionStartMessage();
                context = startMessage.Submit().SetAsContext();
                // There is one progress step per collection, plus one. The loop reports 1 up to
                // Count, so with 3 collections the limit is 4 and the last report is 3.
                int progressLimit = collections.Count + 1;
                pbs = ProgressDialogManager.OpenProgressBar(ProgressBarSettings.Create(startMessage.GetMessageText(), 0, progressLimit, 1));
                //do the actual migration
                ProcessModuleConfigurationCollections(collections, pbs);
            }
            finally
            {
                // Cleanup runs in finally, so the context is removed and the progress dialog
                // closed even if opening the bar or the migration throws.
                context?.RemoveContext();
                // OpenProgressBar may never have returned, in which case pbs is still null.
                if (pbs != null)
                {
                    ProgressDialogManager.CloseProgressBar(pbs);
                }
            }
        }

        /// <summary>
        /// Internal method for processing the migration Bamf files for collections
        /// </summary>
        /// <param name="collections">The list of collections to be processed.</param>
        /// <param name="pbs">The progress bar reference.</param>
        private static void ProcessModuleConfigurationCollections(IEnumerable<IModuleConfigurationCollection> collections, ProgressBarSet pbs)
        {
            // Progress starts at 1, matching the first step after the start of the bar.
            int i = 1;
            foreach (IModuleConfigurationCollection collection in collections)
            {
                MessageHelper.SubmittedMessageAdapter context = null;
                try
                {
                    RawMessage progresMessage = EcuConfigurationManagerMessages.BamfConversionEcuConfigMessage(collection);
                    context = progresMessage.Submit().SetAsContext();
                    ProgressDialogManager.ReportProgress(pbs, progresMessage.GetMessageText(), i);
                    ProcessModuleConfigurationCollection(collection);
                }
                catch (Exception ex)
                {
                    // A failure in one collection is reported and the loop goes on with the next,
                    // so a single broken configuration does not stop the whole migration.
                    EcuConfigurationManagerMessages.GeneralErrorMessage(ex.Message).Submit();
                }
                finally
                {
                    // Both steps run even after an error, so the message context does not leak
                    // into the next collection and the progress index stays aligned.
                    context?.RemoveContext();
                    i++;
                }
            }
        }

        /// <summary>
        /// Internal method for processing the migration Bamf files for a single collection
        /// </summary>
        /// <param name="collection">The collection to be processed.</param>
        private static void ProcessModuleConfigurationCollection(IModuleConfigurationCollection collection)
        {
            // The order matters. Outdated manifests go first, then renamed manifests are
            // redirected and refreshed from their files, and new ones are imported last. Imported
            // manifests are therefore never removed or re-translated in the same run.
            RemoveOldBamfs(collection);
            UpdateFileDependentElements(collection);
            AddNewBamfs(collection);
        }

        /// <summary>
        /// Internal method for removing old keys from collection
        /// </summary>
        /// <param name="collection">The collection where old keys are removed</param>
        private static void RemoveOldBamfs(IModuleConfigurationCollection collection)
        {
            foreach (var bamfsPerModule in oldBamfs)
            {
                var definitionPath = bamfsPerModule.Key;
                var pathList = bamfsPerModule.Value;

                foreach (var moduleConfiguration in collection.GetModuleConfigurationsByDefinitionPath(definitionPath))
                {
                    // The manifests are copied into an array first because the loop removes
                    // entries from BuildActionManifests. Enumerating the live collection while
                    // removing from it would fail.
                    foreach (var bamf in moduleConfiguration.BuildActionManifests.ToArray())
                    {
                        //handle existing bamfs
                        if (!(bamf.GetSourceFile(out var path, out _) && path != null)) continue;
                        // Only manifests shipped in the installation BSW folder are touched. User
                        // files elsewhere are kept even if their names match.
                        if (PathIsNotInInstallationDirBsw(path)) continue;
                        //check for known BAMF file
                        if (!pathList.Any(oldPath => path.ToUpperInvariant().EndsWith(oldPath.ToUpperInvariant()))) continue;
                        // The removal info lists the manifest itself together with the build steps
                        // that depend on it, so all of them are removed together.
                        collection.GetBuildActionManifestRemovalInfo(moduleConfiguration
                            , bamf
                            , out var removedBsmds
                            , out var fileDependents);
                        //remove BAMF and its depending build steps
                        foreach (var bsmd in removedBsmds)
                        {
                            moduleConfiguration.BuildActionManifests.Remove(bsmd);
                        }

                        // Dependents are deleted without asking for confirmation; the user is only
                        // informed.
                        collection.GetProject()
                            .DeleteElementsForComfortableAccess(fileDependents,
                                DeletionConfirmationMode.JustInformUser);
                    }
                }
            }
        }

        /// <summary>
        /// Internal method for updating dependent elements of checker files and templates.
        /// </summary>
        /// <param name="collection">The collection containing the files to be updated.</param>
        private static void UpdateFileDependentElements(IModuleConfigurationCollection collection)
        {
            //initiate migration tasks for files in the installation directory BSW folder
            foreach (var fileDependent in collection.GetTypeFromSubtree<IBuildActionManifestFileDependent>().ToArray())
            {
                if (fileDependent.GetSourceFile(out string path, out _) && path != null)
                {
                    //only handle files in the installation directory BSW folder
                    if (PathIsNotInInstallationDirBsw(path)) continue;
                    //do any file by file customization
                    ApplyBamfPathTranslations(fileDependent, path);
                }
            }

            // This runs after the translations so the manifests are re-read from the redirected
            // source files.
            BswPluginManagerComponentAccess.BswPluginManager.UpdateBuildActionManifestsFromSourceFiles(collection);
        }

        /// <summary>
        /// Internal method for applying path translations for the merged checker templates
        /// </summary>
        /// <param name="fileDependent">The template or checker file that may need path translation.</param>
        /// <param name="path">The path of the template or checker file.</param>
        private static void ApplyBamfPathTranslations(IBuildActionManifestFileDependent fileDependent, string path)
        {
            foreach (var translation in bamfPathTranslations)
            {
                string oldPath = translation.Key, newPath = translation.Value;
                // The first translation whose old path is a suffix wins, and the method returns
                // after one rewrite. For example,
                // "...\Os\Code\torneTec\Os_GenerateCode_BAMF.arxml" becomes the
                // Os_GenerateHeader_BAMF file.
                if (path.ToUpperInvariant().EndsWith(oldPath.ToUpperInvariant()))
                {
                    //migrate the old bamf
                    fileDependent.SetSourceFile(newPath, "Migration_Changed");
                    return;
                }
            }
        }

        /// <summary>
        /// Internal method for adding new keys for collection
        /// </summary>
        /// <param name="collection">The collection where the new keys are added.</param>
        private static void AddNewBamfs(IModuleConfigurationCollection collection)
        {
            //add or update bamfs
            foreach (var bamfsPerModule in newBamfs)
            {
                string definitionPath = bamfsPerModule.Key;

                //get all module configurations wich shall have BAMFs imported
                foreach (var moduleConfiguration in collection.GetModuleConfigurationsByDefinitionPath(definitionPath))
                {
                    // These are the entries of the current dictionary item, filtered both by the
                    // collection type and by the module condition.
                    string[] importableBamfs = newBamfs[definitionPath]
                        .Where(b => b.CanApply(collection) && b.CanApply(moduleConfiguration)).Select(b => b.Path).ToArray();
                    // Nothing is imported when no manifest applies, which avoids an import call
                    // with an empty list.
                    if (importableBamfs.Length == 0) continue;

                    BswPluginManagerComponentAccess.BswPluginManager
                        .ImportAndLinkBuildActionManifests(moduleConfiguration, importableBamfs);
                }
            }
        }

         /// <summary>
        /// Checks if the path is not in the installation directory BSW directory.
        /// </summary>
        /// <param name="path">The path to check.</param>
        /// <returns><c>true</c> if the path is not in the installation directory BSW directory, otherwise <c>false</c>.</returns>
        private static bool PathIsNotInInstallationDirBsw(string path)
        {
            // Both the placeholder form and the resolved absolute form of the installation BSW
            // folder are accepted, compared case-insensitively. The trailing backslash keeps a
            // sibling such as "Bsw2" from matching. For example, with ApplicationRoot "C:\Tool"
            // the prefix is "C:\TOOL\BSW\".
            return !path.ToUpperInvariant().StartsWith(@"<InstallationDir>\Bsw\".ToUpperInvariant()) &&
                   !path.ToUpperInvariant().StartsWith(
                    (Path.Combine(ServiceProvider.TryGetService<Core.Special.IEnvironmentManager>().ApplicationRoot, "Bsw") + @"\")
                    .ToUpperInvariant());
        }

        private enum BamfTarget
        {
            OnlyEcuConfig,
            OnlyVEcu,
            Both
        }

        private class BamfFile
        {
            /// <summary>
            /// By default every module configuration qualifies.
            /// </summary>
            public Predicate<IEcucModuleConfigurationValues> ModuleCondition { get; set; } = mc => true;

            public string Path { get; }

            private BamfTarget Target { get; }

            public BamfFile(string codedPath)
            {
                // The coded path is either "Path", which targets both, or "Target|Path".
                // Enum.Parse is case-sensitive and throws on an unknown target name. Because
                // instances are built in static field initializers, any parse error surfaces as a
                // TypeInitializationException on first use of the class.
                string[] split = codedPath.Split('|');
                if (split.Length == 1)
                {
                    Path = split[0];
                    Target = BamfTarget.Both;
                }
                else if (split.Length == 2)
                {
                    Path = split[1];
                    Target = (BamfTarget)Enum.Parse(typeof(BamfTarget), split[0]);
                }
                else
                {
                    // More than one '|' is rejected rather than guessed at.
                    throw new ArgumentOutOfRangeException(nameof(codedPath), "BamfMigration: Unknown path format.");
                }
            }

            public bool CanApply(IModuleConfigurationCollection mcc)
            {
                switch (Target)
                {
                    case BamfTarget.OnlyEcuConfig:
                        // Only ECU configurations qualify here, not VEcus.
                        return mcc is IEcuConfiguration;
                    case BamfTarget.OnlyVEcu:
                        return mcc is DomainModel.VEcu.IVEcu;
                    case BamfTarget.Both:
                        return true;
                    default:
                        // This is reached only for a Target value outside the declared names, for
                        // example one cast from an integer.
                        throw new ArgumentOutOfRangeException();
                }
            }

            public bool CanApply(IEcucModuleConfigurationValues mc)
            {
                return ModuleCondition(mc);
            }

            /// <summary>
            /// The implicit conversion lets the tables below list plain coded strings.
            /// </summary>
            public static implicit operator BamfFile(string codedPath)
            {
                return new BamfFile(codedPath);
            }
        }

        /// <summary>
        /// List keeping the modules, the old and new path of the corresponding Bamf
        /// </summary>
        private static Dictionary<string, string> bamfPathTranslations = new Dictionary<string, string>()
        {
            {@"Bsw\Modules\Os\Code\torneTec\Os_GenerateCode_BAMF.arxml", @"<InstallationDir>\Bsw\Modules\Os\Code\torneTec\Os_GenerateHeader_BAMF.arxml"},
            {@"Bsw\Modules\PduR\Code\torneTec\PduRCodeGenerator_BAMF.arxml", @"<InstallationDir>\Bsw\Modules\PduR\Code\torneTec\PduR_GenerateCode_BAMF.arxml"}
        };

        /// <summary>
        /// List of new Bamfs. These need to be imported into the project.
        /// </summary>
        private static Dictionary<string, BamfFile[]> newBamfs = new Dictionary<string, BamfFile[]>()
        {
            { "/torneTec/Platform", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Platform\Code\torneTec\Platform_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Adc", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Adc\Code\torneTec\Adc_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Apu", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Apu\Code\torneTec\Apu_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Can", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Can\Code\torneTec\Can_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/CanIf", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\CanIf\Code\torneTec\CanIf_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Dap", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Dap\Code\torneTec\Dap_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Det", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Det\Code\torneTec\Det_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Dio", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Dio\Code\torneTec\Dio_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/EcuM", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\EcuM\Code\torneTec\EcuM_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Edge", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Edge\Code\torneTec\Edge_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Eep", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Eep\Code\torneTec\Eep_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Eth", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Eth\Code\torneTec\Eth_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Fls", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Fls\Code\torneTec\Fls_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Gpt", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Gpt\Code\torneTec\Gpt_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Icu", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Icu\Code\torneTec\Icu_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Lin", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Lin\Code\torneTec\Lin_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/LinIf", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\LinIf\Code\torneTec\LinIf_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Mcu", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Mcu\Code\torneTec\Mcu_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Ocu", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Ocu\Code\torneTec\Ocu_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Os", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Os\Code\torneTec\Os_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/PduR", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\PduR\Code\torneTec\PduR_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Port", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Port\Code\torneTec\Port_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Pwm", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Pwm\Code\torneTec\Pwm_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Rfm", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Rfm\Code\torneTec\Rfm_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Sab", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Sab\Code\torneTec\Sab_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Sfc", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Sfc\Code\torneTec\Sfc_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Shu", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Shu\Code\torneTec\Shu_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Spi", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Spi\Code\torneTec\Spi_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/SpiDev25x", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\SpiDev25x\Code\torneTec\SpiDev25x_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_Sim/Wdg", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Wdg\Code\torneTec\Wdg_UpdateComponent_BAMF.arxml" } },

            { "/torneTec_FMI2/Can", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Can\Code\torneTec_FMI2\Can_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI3/Can", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Can\Code\torneTec_FMI3\Can_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI2/Dap", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Dap\Code\torneTec_FMI2\Dap_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI3/Dap", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Dap\Code\torneTec_FMI3\Dap_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI2/FmiAd", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\FmiAd\Code\torneTec_FMI2\FmiAd_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI3/FmiAd", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\FmiAd\Code\torneTec_FMI3\FmiAd_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI2/Os", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Os\Code\torneTec_FMI2\Os_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI3/Os", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Os\Code\torneTec_FMI3\Os_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI2/Platform", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Platform\Code\torneTec\Platform_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI3/Platform", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Platform\Code\torneTec\Platform_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI2/Sab", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Sab\Code\torneTec_FMI2\Sab_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI3/Sab", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Sab\Code\torneTec_FMI3\Sab_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI2/Xcp", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Xcp\Code\torneTec_FMI2\Xcp_UpdateComponent_BAMF.arxml" } },
            { "/torneTec_FMI3/Xcp", new BamfFile[] { @"OnlyEcuConfig|<InstallationDir>\Bsw\Modules\Xcp\Code\torneTec_FMI3\Xcp_UpdateComponent_BAMF.arxml" } }

        };

        /// <summary>
        /// List of old Bamfs. These needs to be removed from the project.
        /// </summary>
        private static Dictionary<string, string[]> oldBamfs = new Dictionary<string, string[]>()
        {
        };
    }
}
