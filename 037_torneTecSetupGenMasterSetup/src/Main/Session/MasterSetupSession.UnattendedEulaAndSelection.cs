/*
 * Reads, checks and writes the configuration file that drives unattended setup, and turns
 * preselected product sets into UI action states. ReadEulaInformationFromIniFile fills two
 * dictionaries owned by the caller, one for acceptance and one for versions, and sets EulaAccepted
 * on the EULA configurations. CheckAcceptedEulaVersionsInIniFile then reads those same
 * dictionaries and can take that acceptance back. SelectProductsByUnattendedData works on
 * PreSelectedProductSets and the product set definitions, always through instance index 0.
 * WriteMasterSetupUnattendedIniFile rebuilds the file from the session, writing the header first
 * and then its keys section by section.
 */
using torneTec.SetupGen.MasterSetup.Core.Exceptions;
using torneTec.SetupGen.MasterSetup.Base.Enums;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Base.Interfaces;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.IniFile;
using torneTec.SetupGen.MasterSetup.Helper.LogFiles;
using System;
using System.Linq;
using System.Text;
using Logger = torneTec.SetupGen.Logging.Logger;
using Properties = torneTec.SetupGen.MasterSetup.Base.Properties;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
    public partial class MasterSetupSession : MsEvents, IMasterSetupSession
    {
        #region "Unattended"

        /// <summary>
        /// This function reads the EULA keys from the INI file header.
        /// </summary>
        private bool ReadEulaInformationFromIniFile(string cfgFile, ref System.Collections.Generic.Dictionary<string, string> eulaVersionsFromIni, ref System.Collections.Generic.Dictionary<string, string> eulaAcceptanceFromIni, out string eulaValidationMessage)
        {
            // The names the file declares and the names the setup configures are both gathered
            // first, so a mismatch in either direction is reported before any value in the
            // accepted_eulas section is read.
            var eulaKeysFromIni = IniFile.GetKeyNamesOfEulaUniqueNames(cfgFile).ToList();

            var eulaKeysFromSetup = new System.Collections.Generic.List<string>();
            foreach (var conf in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsEulaConfigurations)
            {
                eulaKeysFromSetup.Add(conf.UniqueEulaName);
            }

            // setup under test
            var eulasToAdded = eulaKeysFromSetup.Except(eulaKeysFromIni);
            // Lists names the setup needs that the file lacks: with setup {A, B} and file {A},
            // this is {B}, and the method fails with a resource message listing "B".
            var eulasToAddedList = eulasToAdded.ToList();
            if (eulasToAddedList.Any())
            {
                // The out parameter is set on every return path, and a non-empty message goes with
                // each false result.
                eulaValidationMessage =
                    string.Format(Properties.Resources.
                        MasterSetupSession_ReadEulaAcceptanceFromIniFile_Keys_Required_In_ConfigFile,
                        string.Join(", ", eulasToAddedList));
                return false;
            }

            // setup of the same master setup version but for example different features
            var eulasToDelete = eulaKeysFromIni.Except(eulaKeysFromSetup);
            // The reverse check: with file {A, B, C} and setup {A, B}, this is {C}, so a file
            // written for a different setup is refused rather than partly applied.
            var eulasToDeleteList = eulasToDelete.ToList();
            if (eulasToDeleteList.Any())
            {
                eulaValidationMessage =
                    string.Format(Properties.Resources.
                        MasterSetupSession_ReadEulaAcceptanceFromIniFile_Eula_Not_Belong_ToSetup,
                        string.Join(", ", eulasToDeleteList));
                return false;
            }

            string iniSectionNameRead = null;
            // Whatever IniReadSection places in its out parameter becomes the validation message
            // when the section yields no entries.
            var keyValuePairsEulaAcceptance =
                IniFile.IniReadSection(cfgFile, "accepted_eulas", out iniSectionNameRead);

            if (!keyValuePairsEulaAcceptance.Any() ||
                !keyValuePairsEulaAcceptance.Any())
            {
                eulaValidationMessage = iniSectionNameRead;
                return false;
            }

            // Keys are split by suffix: "X=True" and "X_Version=2.0" give acceptance["X"]="True"
            // and versions["X_Version"]="2.0". Assigning through the indexer overwrites entries
            // already in the caller's dictionaries instead of throwing on duplicates.
            foreach (var sec in keyValuePairsEulaAcceptance)
            {
                if (sec.Key.EndsWith("_Version"))
                {
                    eulaVersionsFromIni[sec.Key] = sec.Value;
                }
                else
                {
                    eulaAcceptanceFromIni[sec.Key] = sec.Value;
                }
            }

            var eulasMissingVersion = new System.Collections.Generic.List<string>();

            // Each acceptance key must have a matching "_Version" key in the same section, checked
            // against the raw section rather than the version dictionary. Later version
            // comparisons index that dictionary directly and rely on this.
            foreach (var keyAccept in eulaAcceptanceFromIni)
            {
                if (!keyValuePairsEulaAcceptance.ContainsKey(keyAccept.Key + "_Version"))
                {
                    eulasMissingVersion.Add(keyAccept.Key + "_Version");
                }
            }

            if (eulasMissingVersion.Any())
            {
                // With two missing keys the message ends in "A_Version, B_Version.".
                var missingEulaString = string.Join(", ", eulasMissingVersion);
                missingEulaString = missingEulaString.TrimEnd();
                missingEulaString = missingEulaString.TrimEnd(new[] { ',' });
                eulaValidationMessage =
                    "The following EULA version keys are missing in the configuration file for unattended:\n" +
                    missingEulaString + ".";
                return false;
            }

            Logger.Instance.LogInfoMessage("-------------- Start of EULA acceptance from the configuration file for unattended mode --------------");
            // This loop only writes to the log. Any value other than "True" in any letter case is
            // logged as "not accepted", which matches the rule applied at the end.
            foreach (var keyAccept in eulaAcceptanceFromIni)
            {
                var acceptedString = string.Empty;
                //  iniAccepted = false when not "True" or "true":
                if (!keyAccept.Value.Equals("True", StringComparison.OrdinalIgnoreCase))
                {                
                    acceptedString = "not ";
                }

                var version = "UNKNOWN VERSION";
                if (eulaVersionsFromIni.ContainsKey(keyAccept.Key + "_Version"))
                {
                    version = eulaVersionsFromIni[keyAccept.Key + "_Version"];
                }

                #region Log
                // Invariant Culture is OK here since this is used for logging only.
                Logger.Instance.LogInfoMessage(string.Format(
                    "The EULA {0} version {1} was {2}accepted in the configuration file for unattended mode ({3}).",
                    keyAccept.Key, version, acceptedString, keyAccept));
                #endregion Log
            }

            Logger.Instance.LogInfoMessage("-------------- End of EULA acceptance from the configuration file for unattended mode --------------");

            // Acceptance is copied onto configurations whose name matches exactly, with case
            // counting. "true" and "TRUE" both mean accepted, while "yes" or "1" mean declined.
            foreach (var keyAccept in eulaAcceptanceFromIni)
            {
                foreach (var eulaConf in InstallSession.DsReleaseDvd
                    .DsReleaseDvDConfig.DsEulaConfigurations)
                {
                    if (eulaConf.UniqueEulaName.Equals(keyAccept.Key))
                    {
                        eulaConf.EulaAccepted = keyAccept.Value.Equals("True", StringComparison.OrdinalIgnoreCase);
                    }
                }
            }

            // The message is cleared on success, so callers can show it only on failure.
            eulaValidationMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Check if EULA versions in the given INI-file match with the actual EULA versions.
        /// </summary>
        /// <param name="selection">Dictionary of the product sets to check, the keys are the product set names.</param>
        internal bool CheckAcceptedEulaVersionsInIniFile(System.Collections.Generic.Dictionary<string, PreSelectionReason>
            selection, System.Collections.Generic.Dictionary<string, string> eulaAcceptanceFromIni, System.Collections.Generic.Dictionary<string, string> eulaVersionsFromIni, out string eulaVersionValidationMessage)
        {
            // Collects the EULAs behind the built-in set and every selected set, then compares the
            // versions accepted in the file with the configured ones. versionsAreConform starts
            // true and only a mismatch sets it to false.
            var versionsAreConform = true;
            var wrongVersionsBuilder = new StringBuilder();
            // The list always starts with one set built here that carries a single hard-coded EULA
            // name, so that EULA is checked whatever the selection holds.
            var productSetsToCheck = new System.Collections.Generic.List<DsProductSet>()
            {
                new DsProductSet
                {
                    // The hard-coded eula names could cause error in future, but it seems to me to be safer than selecting
                    // the eulas according to the ui structure (UiIsVisible)
                    UniqueProductSetName = Properties.Resources.torneTec_Setup_2, Eulas = new System.Collections.Generic.List<string>{ "torneTec_EULA" }
                }
            };

            // Get the sessions with the given product sets
            foreach (var curPsIniSelection in selection)
            {
                // Each selection key is matched by exact name against the definitions. Keys with
                // no definition are skipped silently, and the PreSelectionReason values are not
                // read.
                var productSet = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions.
                    FirstOrDefault(ps => ps.UniqueProductSetName == curPsIniSelection.Key);

                if (productSet != null)
                {
                    productSetsToCheck.Add(productSet);
                }
            }

            var productSetsString = string.Empty;

            foreach (var productSetToCheck in productSetsToCheck)
            {
                var productWrongVersionsString = string.Empty;
                // A EULA listed in two sets is compared once per set and so is reported under each
                // of them.
                foreach (var productEulaName in productSetToCheck.Eulas)
                {
                    foreach (var eulaConf in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsEulaConfigurations)
                    {
                        if (eulaConf.UniqueEulaName.Equals(productEulaName))
                        {
                            var eulaVersionKey = eulaConf.UniqueEulaName + "_Version";

                            // The version is compared only when the file has no acceptance entry
                            // for the EULA or accepts it. Declined EULAs are skipped. Indexing
                            // eulaVersionsFromIni throws KeyNotFoundException if the version key
                            // is absent, so that dictionary must hold a "_Version" entry for every
                            // EULA reached here.
                            if (!eulaAcceptanceFromIni.ContainsKey(eulaConf.UniqueEulaName) || 
                                eulaAcceptanceFromIni[eulaConf.UniqueEulaName].Equals("True", StringComparison.OrdinalIgnoreCase))
                            {
                                // Skip the version check only for declined Eulas
                                if (!eulaConf.EulaVersion.Equals(eulaVersionsFromIni[eulaVersionKey]))
                                {
                                    versionsAreConform = false;

                                    // A mismatch takes back the acceptance that
                                    // ReadEulaInformationFromIniFile may have set. The comparison
                                    // is ordinal, so "1.0" against "1.00" counts as a mismatch.
                                    eulaConf.EulaAccepted = false;

                                    productWrongVersionsString += " " + eulaConf.UniqueEulaName +
                                        " accepted EULA version: " + eulaVersionsFromIni[eulaVersionKey] +
                                        ", required: " + eulaConf.EulaVersion + ",";
                                }
                            }
                        }
                    }
                }

                if (!string.IsNullOrEmpty(productWrongVersionsString))
                {
                    productWrongVersionsString = productWrongVersionsString.TrimEnd(new[] { ',' });
                    productWrongVersionsString = productWrongVersionsString.Trim();
                    wrongVersionsBuilder.AppendLine(productSetToCheck.UniqueProductSetName + ": " + productWrongVersionsString + ".");
                }
            }

            if (!versionsAreConform)
            {
                productSetsString = string.Format(
                    "You have accepted a different EULA version for the selected {0}.\nEULAs:", productsString);
            }

            // A message is always returned; when all versions match, it is a single newline.
            eulaVersionValidationMessage = productSetsString + "\n" + wrongVersionsBuilder;

            return versionsAreConform;
        }

        /// <summary>
        /// Maps each product set's first instance to a UI action state from PreSelectedProductSets
        /// and the session mode, then refines it by selection state. Uninstall returns at once and
        /// leaves every state untouched.
        /// </summary>
        public void SelectProductsByUnattendedData(InstallStateEnum sessionState)
        {
            if (sessionState == InstallStateEnum.Uninstall)
            {
                Logger.Instance.LogTraceMessage(string.Format("Skip using unattended data for mode: {0}", sessionState));
                return;
            }

            // Collect dependencies of pre-installed product sets
            var preselectedProductSetDependencies = new System.Collections.Generic.List<string>();
            // Every set is reset to Remove first. Only sets that are locked and installed,
            // preselected or a dependency are raised afterwards, so this reset must run before the
            // loops below.
            foreach (var ps in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection
                    .DsProductSetDefinitions)
            {
                ps.DsProductSetInstances[0].UiActionState = InstallationActionStateEnum.Remove;
            }

            Logger.Instance.LogTraceMessage(string.Format("InstallStateEnum State is: {0}", sessionState));

            //Installation dependencies
            foreach (var jalrenor in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
            {
                // A set with a lock message is never taken from the preselection. If it is
                // installed it becomes Repair; otherwise it stays Remove.
                if (!string.IsNullOrEmpty(jalrenor.UiProdSetLockMessage))
                {
                    // Case: locked and installed
                    if (jalrenor.DsProductSetInstances[0].SelectionState == SelectionStateEnum.IsInstalled)
                    {
                        jalrenor.DsProductSetInstances[0].UiActionState = InstallationActionStateEnum.Repair;
                    }

                    continue;
                }

                // Sets that are not preselected keep Remove.
                if (!PreSelectedProductSets.ContainsKey(jalrenor.UniqueProductSetName))
                {
                    continue;
                }

                // In Repair mode without Configonly, a preselected set that is not installed
                // (Open) is skipped and stays Remove.
                if (sessionState == InstallStateEnum.Repair && !MsCmdLineStates.Configonly && jalrenor.DsProductSetInstances[0].SelectionState == SelectionStateEnum.Open)
                {
                    Logger.Instance.LogWarningMessage("Ignoring selected item to repair <" + jalrenor.UiName + ">, because it is not installed.");
                    continue;
                }

                // Case: Selected and not locked
                jalrenor.DsProductSetInstances[0].UiActionState = InstallationActionStateEnum.Install;

                // The preselection reason decides between Install and KeepInstalled: IsInstalled
                // gives KeepInstalled.
                if (PreSelectedProductSets[jalrenor.UniqueProductSetName] == PreSelectionReason.IsInstalled)
                {
                    // Case: installed and not locked
                    jalrenor.DsProductSetInstances[0].UiActionState = InstallationActionStateEnum.KeepInstalled;
                }

                Logger.Instance.LogInfoMessage(string.Format("Update UiActionState for PreSelected-ProductSet: <{0}>  <{1}>", jalrenor.UniqueProductSetName, jalrenor.DsProductSetInstances[0].UiActionState));

                // Apply Dependencies
                if (!MsCmdLineStates.Unattended)
                {
                    // Dependencies are collected only outside unattended mode and only for
                    // Install.
                    if (sessionState == InstallStateEnum.Install)
                    {
                        // Let's collect dependencies for pre-selected product sets
                        if (jalrenor.ProductSetDependencies != null && jalrenor.ProductSetDependencies.Count > 0)
                        {
                            preselectedProductSetDependencies.AddRange(jalrenor.ProductSetDependencies);
                        }
                    }
                }
            }

            // Finally apply all dependencies
            var uniquePreSelectedProductSetDependencies = preselectedProductSetDependencies.Distinct().ToList();
            // Distinct avoids repeated passes. Because this runs after the preselection loop, a
            // dependency becomes InstallDependency even if it was already set to Install or
            // KeepInstalled.
            foreach (var productSetName in uniquePreSelectedProductSetDependencies)
            {
                foreach (var jalrenor in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection
                    .DsProductSetDefinitions)
                {
                    if (jalrenor.UniqueProductSetName.Equals(productSetName))
                    {
                        jalrenor.DsProductSetInstances[0].UiActionState = InstallationActionStateEnum.InstallDependency;
                    }
                }
            }

            foreach (var jalrenor in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
            {
                Logger.Instance.LogInfoMessage("--- " + jalrenor.UniqueProductSetName + " ---");
                Logger.Instance.LogInfoMessage("Update selection by unattended file for " +
                                          "ProductSet: <" + jalrenor.UniqueProductSetName + ">");
                // Runs for every set, after its action state is set, with the Configonly, Modify
                // and Repair flags. The switch below reads SelectionState after this call.
                jalrenor.DsProductSetInstances[0].SetSelectionState(jalrenor.DsProductSetInstances[0],
                    MsCmdLineStates.Configonly, sessionState == InstallStateEnum.Modify,
                    sessionState == InstallStateEnum.Repair);

                Logger.Instance.LogInfoMessage("Update UiActionState for dialog for " +
                                          "ProductSet: <" + jalrenor.UniqueProductSetName + ">");
                Logger.Instance.LogInfoMessage(string.Format("UiActionState before: <{0}>", jalrenor.DsProductSetInstances[0].SelectionState));
                Logger.Instance.LogInfoMessage(string.Format("jalrenor.DsProductSetInstances[0].UiActionState before: <{0}>", jalrenor.DsProductSetInstances[0].UiActionState));
                Logger.Instance.LogInfoMessage(string.Format("jalrenor.DsProductSetInstances[0].UiActionDefaultState before: <{0}>", jalrenor.DsProductSetInstances[0].UiActionDefaultState));
                // Only Modify and Repair refine the state further; Install keeps what the steps
                // above chose. In Modify, Locked gives RemainInstalled and IsInstalled gives
                // Repair. In Repair, IsInstalled gives InstalledNoAction, and Closed gives
                // InstalledNoAction with Configonly or Remove without it.
                switch (sessionState)
                {
                    case InstallStateEnum.Modify:
                        Logger.Instance.LogTraceMessage("SelectProductsByUnattendedData case: 1.");
                        if (jalrenor.DsProductSetInstances[0].SelectionState == SelectionStateEnum.Locked)
                        {
                            Logger.Instance.LogTraceMessage("SelectProductsByUnattendedData case: 1.1");
                            jalrenor.DsProductSetInstances[0].UiActionState = InstallationActionStateEnum.RemainInstalled;
                        }
                        else if (jalrenor.DsProductSetInstances[0].SelectionState == SelectionStateEnum.IsInstalled)
                        {
                            Logger.Instance.LogTraceMessage("SelectProductsByUnattendedData case: 1.2");
                            jalrenor.DsProductSetInstances[0].UiActionState = InstallationActionStateEnum.Repair;
                        }

                        break;

                    case InstallStateEnum.Repair:
                        Logger.Instance.LogTraceMessage("SelectProductsByUnattendedData case: 2");
                        if (jalrenor.DsProductSetInstances[0].SelectionState == SelectionStateEnum.IsInstalled)
                        {
                            Logger.Instance.LogTraceMessage("SelectProductsByUnattendedData case: 2.1");
                            jalrenor.DsProductSetInstances[0].UiActionState = InstallationActionStateEnum.InstalledNoAction;
                        }
                        else if (jalrenor.DsProductSetInstances[0].SelectionState == SelectionStateEnum.Closed)
                        {
                            if (MsCmdLineStates.Configonly)
                            {
                                Logger.Instance.LogTraceMessage("SelectProductsByUnattendedData case: 2.2");
                                jalrenor.DsProductSetInstances[0].UiActionState = InstallationActionStateEnum.InstalledNoAction;
                            }
                            else
                            {
                                Logger.Instance.LogTraceMessage("SelectProductsByUnattendedData case: 2.3");
                                jalrenor.DsProductSetInstances[0].UiActionState = InstallationActionStateEnum.Remove;
                            }
                        }

                        break;
                }
                Logger.Instance.LogInfoMessage(string.Format("UiActionState after: <{0}>", jalrenor.DsProductSetInstances[0].SelectionState));
                Logger.Instance.LogInfoMessage(string.Format("jalrenor.DsProductSetInstances[0].UiActionState after: <{0}>", jalrenor.DsProductSetInstances[0].UiActionState));
                Logger.Instance.LogInfoMessage(string.Format("jalrenor.DsProductSetInstances[0].UiActionDefaultState after: <{0}>", jalrenor.DsProductSetInstances[0].UiActionDefaultState));
                Logger.Instance.LogInfoMessage("--------------------------------");
            }
        }

        /// <summary>
        /// Sets check box' focus state from cfg file.
        /// </summary>
        public void SetAcceptedEulaCheckBoxesByUnattendedData()
        {
        }

        #endregion

        /// <summary>
        /// Writes the INI file.
        /// </summary>
        public bool WriteMasterSetupUnattendedIniFile(string cfgFile)
        {
            // Rebuilds the unattended file from the current session and returns whether every key
            // was written. wasSuccessful only becomes false in the catch blocks; early returns
            // give false directly and skip the success logging at the end.
            var wasSuccessful = true;

            // A null or empty path returns false without touching any file or counting an error.
            if (string.IsNullOrEmpty(cfgFile))
            {
                Logger.Instance.LogWarningMessage("cfgFile must not be null or empty");
                return false;
            }

            try
            {
                var startMessage = "Creating configuration file: <" + cfgFile + ">";
                Logger.Instance.LogTraceMessage(startMessage);
                // The attributes are reset to Normal before deletion so a read-only file can also
                // be removed. The file is always written fresh, never merged.
                if (System.IO.File.Exists(cfgFile))
                {
                    Logger.Instance.LogTraceMessage("Deleting old file: " + cfgFile);
                    System.IO.File.SetAttributes(cfgFile, System.IO.FileAttributes.Normal);
                    System.IO.File.Delete(cfgFile);
                }
                else
                {
                    Logger.Instance.LogTraceMessage("No old file exists: " + cfgFile);
                }

                // Header lines start with ";" so they read as INI comments: "; Created with
                // <DvdId> (<DVDARPName>)", the UTC time in round-trip "O" format, then one line
                // per EULA mapping its unique name to a path under [DVD_ROOT].
                var setupInfo = new StringBuilder();
                setupInfo.AppendLine("; Created with " +
                                     InstallSession?.DsReleaseDvd.DsReleaseDvDConfig.DvdId + " (" +
                                     InstallSession?.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName + ")");
                setupInfo.AppendLine(FormattableString.Invariant($"; Creation time (UTC): {DateTime.UtcNow:O}"));
                setupInfo.AppendLine("; EULA mapping [UniqueEulaName]: [Eula file]");
                if (InstallSession?.DsReleaseDvd?.DsReleaseDvDConfig?.DsEulaConfigurations != null &&
                    InstallSession?.DsReleaseDvd?.DsReleaseDvDConfig?.DsEulaConfigurations.Count > 0)
                {
                    foreach (var curEula in InstallSession?.DsReleaseDvd?.DsReleaseDvDConfig?.DsEulaConfigurations)
                    {
                        setupInfo.AppendLine($"; {curEula.UniqueEulaName}: [DVD_ROOT]{System.IO.Path.DirectorySeparatorChar}" +
                                             $"{InstallSession.DsMasterSetupInput.DsUserInputGlobal.MasterSetupFolderOnDvd}{System.IO.Path.DirectorySeparatorChar}" +
                                             $"{InstallSession?.DsReleaseDvd?.DsReleaseDvDConfig?.ResourcesFolder}" +
                                             $"{System.IO.Path.DirectorySeparatorChar}{curEula.LoadFileName}");
                    }
                }

                // The header goes in before any key, because every later write targets the same
                // file.
                IniFile.IniWriteHeader(cfgFile, setupInfo);

                // First Version of INI file
                var resultCode = IniFile.IniWriteValue(cfgFile, true, "general", "FileFormatVersion", IniFileFormatMajorVersion + "." + IniFileFormatMinorVersion);
                // Each write is checked at once. The first failure logs the key, returns false and
                // leaves a partly written file, without incrementing the error count. The version
                // is written as "major.minor", so 1 and 2 give "1.2".
                if (!resultCode)
                {
                    Logger.Instance.LogErrorMessage("Could not write the configuration file for unattended mode <" + cfgFile + "> key: \"FileFormatVersion\".");
                    return false;
                }

                var targetDir = InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64;

                resultCode = IniFile.IniWriteValue(cfgFile, true, "general", "TargetDirectory", targetDir);
                if (!resultCode)
                {
                    Logger.Instance.LogErrorMessage("Could not write the configuration file for unattended mode <" + cfgFile + "> key: \"TargetDirectory\".");
                    return false;
                }

                var dvdId = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId;

                // dependend on the DVD
                resultCode = IniFile.IniWriteValue(cfgFile, true, "general", "DVDId", dvdId);
                if (!resultCode)
                {
                    Logger.Instance.LogErrorMessage("Could not write the configuration file for unattended mode <" + cfgFile + "> section: \"DVDId\".");
                    return false;
                }

                // selected ProductSets
                foreach (var productSetDefinition in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
                {
                    // A set counts as selected when its first instance is Closed or IsInstalled.
                    // bool.ToString writes "True" or "False", which a case-insensitive "True"
                    // comparison reads back correctly.
                    var value = (SelectionStateEnum.Closed == productSetDefinition.DsProductSetInstances[0].SelectionState ||
                                 SelectionStateEnum.IsInstalled == productSetDefinition.DsProductSetInstances[0].SelectionState);
                    resultCode = IniFile.IniWriteValue(cfgFile, true, "productset_selection", productSetDefinition.UniqueProductSetName, value.ToString());
                    if (!resultCode)
                    {
                        Logger.Instance.LogErrorMessage("Could not write the configuration file for unattended mode <" + cfgFile + "> section: \"productset_selection\".");
                        return false;
                    }
                }

                // accepted_eulas
                if (InstallSession?.DsReleaseDvd?.DsReleaseDvDConfig?.DsEulaConfigurations != null &&
                    InstallSession?.DsReleaseDvd?.DsReleaseDvDConfig?.DsEulaConfigurations.Count > 0)
                {
                    foreach (var curEula in InstallSession?.DsReleaseDvd?.DsReleaseDvDConfig?.DsEulaConfigurations)
                    {
                        // Acceptance is saved only when the EULA is both accepted and flagged
                        // SaveAsAccepted. The version key is written for every EULA, which
                        // satisfies the reader's rule that each acceptance key has a "_Version"
                        // key.
                        var resultedAcceptance = curEula.EulaAccepted && curEula.SaveAsAccepted;

                        resultCode = IniFile.IniWriteValue(cfgFile, true, "accepted_eulas", curEula.UniqueEulaName, resultedAcceptance.ToString());
                        if (!resultCode)
                        {
                            Logger.Instance.LogErrorMessage("Could not write the configuration file for unattended mode <" + cfgFile + "> section: \"accepted_eulas\" " + curEula.UniqueEulaName + ".");
                            return false;
                        }

                        var eulaVersionKey = curEula.UniqueEulaName + "_Version";
                        resultCode = IniFile.IniWriteValue(cfgFile, true, "accepted_eulas", eulaVersionKey, curEula.EulaVersion);
                        if (!resultCode)
                        {
                            Logger.Instance.LogErrorMessage("Could not write the configuration file for unattended mode <" + cfgFile + "> section: \"accepted_eulas\" " + curEula.EulaVersion + ".");
                            return false;
                        }
                    }
                }

                // Ini file entry "RunInstallationManager"
                var runSessionManager = false;
                // RunInstallationManager is true only when the user asked for it and
                // SelectedProductSetsInstancesSessionManagerIncluded is not empty.
                if (InstallSession.DsMasterSetupInput.DsUserInputGlobal.RunInstallManager &&
                    InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.SelectedProductSetsInstancesSessionManagerIncluded.Count > 0)
                {
                    runSessionManager = true;
                }

                resultCode = IniFile.IniWriteValue(cfgFile, true, "general", "RunInstallationManager", runSessionManager.ToString());
                if (!resultCode)
                {
                    Logger.Instance.LogErrorMessage("Could not write ini data \"RunInstallationManager\" to the configuration file for unattended mode <" + cfgFile + ">.");
                    return false;
                }

                // Ini file entry "ShutDownAfterSetupFinished"
                var isShutDownAfterFinish = InstallSession.DsMasterSetupInput.DsUserInputGlobal.ShutDownAfterSetupFinished;
                resultCode = IniFile.IniWriteValue(cfgFile, true, "general", "ShutDownAfterSetupFinished", isShutDownAfterFinish.ToString());
                if (!resultCode)
                {
                    Logger.Instance.LogErrorMessage("Could not write ini data \"RunInstallationManager\" to the configuration file for unattended mode <" + cfgFile + ">.");
                    return false;
                }
            }
            catch (MsEntityValidationException valex)
            {
                // The more specific MsEntityValidationException is caught before Exception. Both
                // increment DsErrorState and turn the failure into a false result instead of
                // throwing.
                DsErrorState.IncrementErrorCount();
                Logger.Instance.LogErrorMessage("Could not validate entity: <" + valex.Message + ">");
                wasSuccessful = false;
            }
            catch (Exception ex)
            {
                DsErrorState.IncrementErrorCount();
                Logger.Instance.LogErrorMessage("Could not create configuration ini file. Reason: <" + ex.Message + ">.");
                wasSuccessful = false;
            }

            // File successfully created
            if (wasSuccessful)
            {
                // Only a fully written file reaches this point. Its content is copied into the log
                // through LogTxtFileContent, followed by the EULA acceptance states.
                var debugMessage = "Created the configuration file for unattended mode: <" + cfgFile + ">";
                Logger.Instance.LogTraceMessage(debugMessage);
                Logger.Instance.LogInfoMessage("--- Start content of saved configuration ini file <" + cfgFile + "> ---");
                var log = new LogTxtFileContent();
                log.LogFileContent(cfgFile);
                Logger.Instance.LogInfoMessage("--- End content of saved configuration ini file <" + cfgFile + "> ---");

                // Log a short description of the EULA acceptance states
                InstallSession?.DsReleaseDvd?.DsReleaseDvDConfig?.WriteEulaAcceptanceStatesToLog();
            }

            return wasSuccessful;
        }
    }
}
