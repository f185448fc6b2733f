/*
 * Loads the configuration INI file for an unattended or configuration-driven run into the current
 * session. ReadMasterSetupUnattendedIniFile runs a fixed series of checks: existence, encoding,
 * logging of the content, format version, DVDId, target paths, end-of-setup options, product-set
 * selection and EULAs. Most checks report problems by throwing UnattendedIniException, and only
 * that entry method catches exceptions and turns them into an error count plus a false result. In
 * unattended mode recoverable problems become such exceptions, while interactively they are shown
 * in a dialog and the run continues. PreSelectedProductSets is shared state:
 * FindErrorsInProductSetSelection fills it and the EULA checks read it afterwards.
 */
using torneTec.SetupGen.MasterSetup.Core.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

using torneTec.SetupGen.MasterSetup.Base.Enums;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Base.Interfaces;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Helper.Dialog;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.Exceptions;
using torneTec.SetupGen.MasterSetup.Helper.FileSystem;
using torneTec.SetupGen.MasterSetup.Helper.IniFile;
using torneTec.SetupGen.MasterSetup.Helper.LogFiles;
using torneTec.SetupGen.MasterSetup.Helper.Path;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
    public partial class MasterSetupSession : MsEvents, IMasterSetupSession
    {
        /// <summary>
        /// Initical values for unattended setup using the configuration file.
        /// </summary>
        /// <remarks>
        /// MasterSetup will still work if reading the file failed. In this case reading is aborted and the error state is set.
        /// </remarks>
        internal bool ReadMasterSetupUnattendedIniFile(string cfgFile)
        {
            // Every exception raised below, including those thrown by the helper methods, ends in
            // one of the catch blocks, so this method only signals failure through its return
            // value and DsErrorState.
            try
            {
                // Check for file existence because the INI parser will not throw an exception in such a case
                if (!File.Exists(cfgFile))
                {
                    // FileNotFoundException is not an ArgumentException, so a missing file reaches
                    // the general catch block and returns false in both unattended and interactive
                    // mode.
                    throw new FileNotFoundException($"torneTec Setup configuration INI-file not found: <{cfgFile}>");
                }

                // determine encoding of configuration file
                var encCfgFile = Encodings.GetEncoding(cfgFile);

                // Any detected encoding that does not compare equal to Encoding.UTF8 stops the
                // read before any value is taken from the file.
                if (!Equals(encCfgFile, Encoding.UTF8))
                {
                    string message = string.Format("Wrong encoding of configuration file <{0}>: \"{1}\". Recommended encoding is \"UTF-8 BOM\"", cfgFile, encCfgFile);

                    // setMessage: true makes the UnattendedIniException handler also add the
                    // formatted text to DsErrorState, not only to the log.
                    throw new UnattendedIniException(message, setMessage: true);
                }

                // start output of the content of the ini file to the log file
                Logger.Instance.LogInfoMessage("--- start content of loaded configuration ini file <" + cfgFile + "> ---");

                // write content of ini file to log file
                var logfile = new LogTxtFileContent();
                // The raw file content is written between the start and end marker lines so the
                // log shows exactly what was loaded.
                logfile.LogFileContent(cfgFile);

                // end output of the content of the ini file to the log file
                Logger.Instance.LogInfoMessage("--- end content of loaded configuration ini file <" + cfgFile + "> ---");

                // Check file format compatibility
                if (!CheckIniFileVersionCompatibility(cfgFile, out string iniFileVersionValidationMessage))
                {
                    // The out message from the version check becomes the exception text, for
                    // example the missing-version or incompatible-major-version resource text.
                    throw new UnattendedIniException(iniFileVersionValidationMessage, setMessage: true);
                }

                // Log if DVDId in configuration file differs
                CheckDvdId(cfgFile);

                // Read target paths
                SetTargetPaths(cfgFile);

                // Target paths and end-of-setup options are applied before the selection checks,
                // so they remain set even when the selection below is rejected or ignored.
                SetEndOfSetupOptions(cfgFile);

                // Read selection for all existing productsets of this setup
                var iniFileProductSetSelection = IniFile.GetKeyNames(cfgFile, "productset_selection").ToList();

                // Check selection count
                if (iniFileProductSetSelection.Count != InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions.Count)
                {
                    // The number of keys in [productset_selection] must equal the number of
                    // product-set definitions of this release; for example, 5 definitions and 4
                    // keys is a mismatch. Unattended mode treats this as fatal, while interactive
                    // mode warns and returns true without reading the selection or the EULA
                    // section.
                    if (MsCmdLineStates.Unattended)
                    {
                        string msg = string.Format(Base.Properties.Resources.Invalid_number_of_Product_Sets_in_configuration_file, productsString, cfgFile);

                        throw new UnattendedIniException(msg, setMessage: true);
                    }

                    string confirmationMessage = string.Format(Base.Properties.Resources.MasterSetupSession_ReadMasterSetupUnattendedIniFile_IngoreSelection, productsString, cfgFile, productString);

                    ShowRecoverableErrorMessage(confirmationMessage, InstallSession.InstallSessionFinalLogDir);

                    return true;
                }

                // This must run before CheckEulaSectionValid because it adds config-file
                // selections to PreSelectedProductSets, which the EULA checks then read.
                var result = FindErrorsInProductSetSelection(cfgFile);

                // The non-short-circuit | makes the EULA check run even when the selection step
                // already returned true.
                return result | CheckEulaSectionValid(cfgFile);
            }
            catch (ArgumentException ex)
            {
                // ArgumentException and its subclasses are the only failures that interactive mode
                // treats as recoverable: it warns, applies defaults and returns true.
                if (MsCmdLineStates.Unattended)
                {
                    DsErrorState.IncrementErrorCount();
                    Logger.Instance.LogErrorMessage(Base.Properties.Resources.Could_not_read_the_unattended_configuration_file__ + " <" + cfgFile + ">. Reason: <" + ex.Message + ">");
                    return false;
                }

                string msg = string.Format(Base.Properties.Resources.Error_reading_configuration_file___0____Applying_default_values, cfgFile);

                Logger.Instance.LogWarningMessage(msg);
                Logger.Instance.LogWarningMessage("Reason: " + ex.Message);

                ShowRecoverableErrorMessage(msg);

                return true;
            }
            catch (MsEntityValidationException entityEx)
            {
                // Entity validation failures count as errors but add no message to DsErrorState.
                DsErrorState.IncrementErrorCount();
                Logger.Instance.LogErrorMessage("Could not validate entity: <" + entityEx.Message + ">");
                return false;
            }
            catch (UnattendedIniException unattdedEx)
            {
                DsErrorState.IncrementErrorCount();
                var message = string.Format(Base.Properties.Resources.Could_not_validate_the_unattended_configuration_file_Error__, cfgFile, unattdedEx.Message);

                // SetMessage is false for exceptions raised by HandleRecoverableError, so those
                // texts reach only the log.
                if (unattdedEx.SetMessage)
                {
                    DsErrorState.AddMessage(message);
                }

                Logger.Instance.LogErrorMessage(message);
                return false;
            }
            catch (Exception exception)
            {
                // This catch-all also handles the FileNotFoundException thrown above.
                DsErrorState.IncrementErrorCount();
                Logger.Instance.LogErrorMessage(Base.Properties.Resources.Could_not_read_the_unattended_configuration_file__ + " <" + cfgFile + ">. Reason: <" + exception.Message + ">");
                return false;
            }
        }

        /// <summary>
        /// Walks every key of [productset_selection] and applies it to the session's product-set
        /// definitions, recording config-file selections in PreSelectedProductSets. finalResult is
        /// never reassigned, so the method returns false unless a recoverable problem is reported
        /// through HandleRecoverableError, which returns true interactively and throws in
        /// unattended mode.
        /// </summary>
        internal bool FindErrorsInProductSetSelection(string cfgFile)
        {
            bool finalResult = false;
            bool anythingSelected = false;
            List<string> invalidPs = new List<string>();
            List<string> unknownPs = new List<string>();
            List<string> overwrittenPs = new List<string>();

            // The key names are read again here, independently of the count check in the caller.
            var iniFileProductSetSelection = IniFile.GetKeyNames(cfgFile, "productset_selection").ToList();

            foreach (string psName in iniFileProductSetSelection)
            {
                // Only a case-insensitive "TRUE" means select; any other value, such as "1", "yes"
                // or an empty value, is handled as a request to deselect.
                string valueAsString = IniFile.IniReadValue(cfgFile, "productset_selection", psName);

                // Convert .Ini value to bool value, ignoring case.
                bool desiredValue = valueAsString.Equals("TRUE", System.StringComparison.OrdinalIgnoreCase);

                // check if ini PS can be found in PS from session
                var productSet = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions.FirstOrDefault(d => d.UniqueProductSetName.Equals(psName));

                // Names are matched with ordinal, case-sensitive string equality against
                // UniqueProductSetName, so "PsA" and "psa" are different product sets.
                if (productSet == null)
                {
                    // non existing selected product set will be discarded
                    unknownPs.Add(psName);

                    Logger.Instance.LogWarningMessage("Unknown product set found: '" + psName + "'");

                    // Unattended mode aborts at the first unknown name, so unknownPs can only be
                    // non-empty in interactive mode.
                    if (MsCmdLineStates.Unattended)
                    {
                        string msg = string.Format(Base.Properties.Resources.Unknown_Product_Set_found_in_configuration_file, productString, psName, cfgFile);
                        throw new UnattendedIniException(msg, setMessage: true);
                    }
                    else
                    {
                        var msg2 = string.Format(Base.Properties.Resources.Invalid_Product_Set_found_in_configuration_file, productString, psName, cfgFile);
                        Logger.Instance.LogWarningMessage(msg2);
                    }
                    continue;
                }

                // This line and the lock checks below inspect only the first product-set instance,
                // so each matched definition needs at least one instance.
                Logger.Instance.LogTraceMessage($"{productSet.UniqueProductSetName} (unique name): {productSet.DsProductSetInstances[0].SelectionState}");

                // interpret desired production set selection
                if (desiredValue)
                {
                    if (productSet.IsLocked)
                    {
                        // A locked set can still be selected unless its first instance is in state
                        // Install, or in state Update during a repair run. Refused sets are
                        // collected for reporting and do not count toward anythingSelected.
                        if (productSet.DsProductSetInstances[0].SelectionState == SelectionStateEnum.Install || (MsCmdLineStates.Repair && productSet.DsProductSetInstances[0].SelectionState == SelectionStateEnum.Update))
                        {
                            invalidPs.Add("'" + productSet.UiName + "', reason: " + productSet.UiProdSetLockMessage);

                            Logger.Instance.LogWarningMessage("Could not select " + this.productString + ": '" + productSet.UiName + "'!");
                            Logger.Instance.LogWarningMessage("'" + productSet.UiName + "', reason: " + productSet.UiProdSetLockMessage);
                            Logger.Instance.LogWarningMessage("'" + productSet.UiName + "', reason details: " + productSet.UiProdSetLockMessageDetails);
                            continue;
                        }
                    }

                    // An existing pre-selection reason, for example from a dependency, is kept;
                    // only new entries are marked as ConfigFile.
                    if (!PreSelectedProductSets.ContainsKey(psName))
                    {
                        PreSelectedProductSets[psName] = PreSelectionReason.ConfigFile;
                    }

                    // anythingSelected becomes true only for selections that were actually
                    // accepted, so a file whose TRUE entries are all locked and refused ends up in
                    // the no-selection branch below.
                    anythingSelected = true;
                }
                else //false
                {
                    // check if a bound product set is locked and still selected, do not allow a to be deselected when "normally" installing. Maintenance should still be possible
                    if (productSet.IsLocked && productSet.DsProductSetInstances[0].SelectionState == SelectionStateEnum.Update
                        && MsCmdLineStates.Unattended && MsCmdLineStates.Modify)
                    {
                        // A deselection is refused only when all four conditions hold: the set is
                        // locked, its first instance is in state Update, and the run is both
                        // unattended and a modify run.
                        invalidPs.Add("'" + productSet.UiName + "', reason: " + productSet.UiProdSetLockMessage);

                        Logger.Instance.LogErrorMessage("Could not deselect " + this.productString + ": '" + productSet.UiName + "'!");
                        Logger.Instance.LogErrorMessage("'" + productSet.UiName + "', reason: " + productSet.UiProdSetLockMessage);
                        Logger.Instance.LogErrorMessage("'" + productSet.UiName + "', reason details: " + productSet.UiProdSetLockMessageDetails);
                    }
                    else
                    {
                        // Product Set would be selected without configuration file
                        // Or, preselected as dependency from another product set
                        if (PreSelectedProductSets.ContainsKey(productSet.UniqueProductSetName))
                        {
                            // Deselecting a set that is already pre-selected is recorded as a
                            // conflict, but its entry is not removed from PreSelectedProductSets
                            // here.
                            overwrittenPs.Add(productSet.UiName);
                        }
                    }
                }
            }

            // The categories are reported in the order overwritten, unknown, invalid, and each
            // branch returns, so only the first non-empty category produces a message.
            if (overwrittenPs.Any())
            {
                var missingPS = new StringBuilder();
                foreach (var pl in overwrittenPs)
                {
                    // A null UI name is written as an empty line rather than being skipped.
                    missingPS.AppendLine(pl ?? "");
                }

                string additionalMessage = string.Format(Base.Properties.Resources.Config_Update_Selection_Mismatch, productsString, cfgFile, missingPS, productString);

                // Interactively this shows the message with the final log directory as link and
                // returns true; unattended, it throws without adding the message to DsErrorState.
                return HandleRecoverableError(additionalMessage, InstallSession.InstallSessionFinalLogDir);
            }

            if (unknownPs.Any())
            {
                var unknownPsStrSb = new StringBuilder();
                foreach (var pl in unknownPs) { unknownPsStrSb.AppendLine(pl ?? ""); }

                string reasonString = string.Format(Base.Properties.Resources.MasterSetupSession_ReadMasterSetupUnattendedIniFile_, productsString, cfgFile, unknownPsStrSb, productString);

                return HandleRecoverableError(reasonString, InstallSession.InstallSessionFinalLogDir);
            }

            if (invalidPs.Any())
            {
                var psIgnoreStrSb = new StringBuilder();

                foreach (string pl in invalidPs) { psIgnoreStrSb.AppendLine(pl); }

                string message = "The following " + productsString + " "
                    + string.Format("of the configuration file for unattended mode: <{0}> could not be selected:\n{1}\n\n", cfgFile, psIgnoreStrSb)
                    + "Ignoring the " + productString + " selection. " + Base.Properties.Resources.Msg_See_log_file_for_details_;

                return HandleRecoverableError(message, InstallSession.InstallSessionFinalLogDir);
            }

            // This is reached only when no earlier category returned. Unattended mode fails, while
            // interactive mode shows a notice and returns false so that the default selection
            // stays in place.
            if (!anythingSelected) // if no productset chosen, select defaults
            {
                if (MsCmdLineStates.Unattended)
                {
                    string msg = string.Format(Base.Properties.Resources.No_selected_Product_Set_found_in_configuration_file_, productString, cfgFile, productsString);
                    throw new UnattendedIniException(msg, setMessage: true);
                }

                string info = string.Format(Base.Properties.Resources.No_selected_Product_Set_found_in_configuration_file_Applying_default_values, productString, cfgFile, productsString);

                ShowRecoverableErrorMessage(info);
            }
            return finalResult;
        }

        /// <summary>
        /// Central switch for recoverable problems: it shows a dialog and returns true
        /// interactively, and throws an UnattendedIniException with setMessage false in unattended
        /// mode, so the caller's handler logs the text without adding it to DsErrorState.
        /// </summary>
        private bool HandleRecoverableError(string msg, string linkToLogFile = null)
        {
            if (!MsCmdLineStates.Unattended)
            {
                ShowRecoverableErrorMessage(msg, linkToLogFile);
                return true;
            }
            else
            {
                throw new UnattendedIniException(msg, setMessage: false);
            }
        }

        /// <summary>
        /// The warning is always logged. A dialog appears only when a WPF Application exists, and
        /// Dispatcher.Invoke runs it synchronously on the UI thread, so this call waits until the
        /// delegate has finished.
        /// </summary>
        private void ShowRecoverableErrorMessage(string msg, string link = null)
        {
            Logger.Instance.LogWarningMessage(msg);
            if (Application.Current != null)
            {
                if (link == null)
                {
                    Application.Current.Dispatcher.Invoke(() => DsModernDialog.ShowMessage(msg, Base.Properties.Resources.torneTec_Setup, MessageBoxButton.OK, isWindowAligningEnabled: false));
                }
                else
                {
                    // The overload with a link is used whenever a log directory is passed; it does
                    // not receive the isWindowAligningEnabled argument.
                    Application.Current.Dispatcher.Invoke(() => DsModernDialog.ShowMessage(msg, link, Base.Properties.Resources.torneTec_Setup, MessageBoxButton.OK));
                }
            }
        }

        /// <summary>
        /// Validates the EULA part of the file in three steps. If the EULA data cannot be read,
        /// that is always fatal. Missing acceptance of a required EULA is fatal in unattended mode
        /// and only logged interactively. An EULA version mismatch goes through
        /// HandleRecoverableError without a log link. The method returns true when no step throws.
        /// </summary>
        private bool CheckEulaSectionValid(string cfgFile)
        {
            var mapEulaVersions = new Dictionary<string, string>();
            var mapModulIds = new Dictionary<string, string>();

            // The two maps start empty and are filled by the read step; the version comparison
            // below uses them.
            bool readEulaInformationFromIni = ReadEulaInformationFromIniFile(cfgFile, ref mapModulIds, ref mapEulaVersions, out string reasonString);

            if (!readEulaInformationFromIni)
            {
                throw new UnattendedIniException(reasonString, setMessage: true);
            }

            // all EULAs for mandatory Product Sets must be accepted in the configuration file
            bool eulaAccepted = CheckRequiredEulaAcceptedInIniFile(PreSelectedProductSets, out string eulaAcceptedMessage);

            // Interactively an unaccepted required EULA only writes an info line and does not
            // change the return value.
            if (!eulaAccepted)
            {
                if (MsCmdLineStates.Unattended)
                {
                    throw new UnattendedIniException(eulaAcceptedMessage, setMessage: true);
                }

                Logger.Instance.LogInfoMessage(eulaAcceptedMessage + "\ntorneTec Setup uses the default EULA values.");
            }

            // EULAs versions must match
            bool checkEuls = CheckAcceptedEulaVersionsInIniFile(PreSelectedProductSets, mapEulaVersions, mapModulIds, out string checkAcceptedEulaVersionsInIniFileMessage);

            // A version mismatch returns true interactively after the dialog, which is the same
            // value as success, so callers cannot tell the two apart.
            if (!checkEuls)
            {
                string message = $"Could not validate the configuration file for unattended mode: <{cfgFile}>.\nReason:\n\n{checkAcceptedEulaVersionsInIniFileMessage}\ntorneTec Setup uses the default EULA values.";

                {
                    return HandleRecoverableError(message);
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the two end-of-setup switches from [general]. Each switch is true only for a
        /// case-insensitive "TRUE", so a missing or misspelled value turns it off.
        /// </summary>
        internal void SetEndOfSetupOptions(string cfgFile)
        {
            string runInstallationMngr = IniFile.IniReadValue(cfgFile, "general", "RunInstallationManager");
            InstallSession.DsMasterSetupInput.DsUserInputGlobal.RunInstallManager = runInstallationMngr.Equals("TRUE", System.StringComparison.OrdinalIgnoreCase);

            string shutDownAfterSetupFinished = IniFile.IniReadValue(cfgFile, "general", "ShutDownAfterSetupFinished");
            // The flag is reset first so that a value left over in the session cannot survive a
            // file that does not request a shutdown; only a requested shutdown is logged.
            InstallSession.DsMasterSetupInput.DsUserInputGlobal.ShutDownAfterSetupFinished = false;
            if (shutDownAfterSetupFinished.Equals("TRUE", System.StringComparison.OrdinalIgnoreCase))
            {
                Logger.Instance.LogInfoMessage("Recorded data found: ShutDownAfterSetupFinished={0}", shutDownAfterSetupFinished);
                InstallSession.DsMasterSetupInput.DsUserInputGlobal.ShutDownAfterSetupFinished = true;
            }
        }

        /// <summary>
        /// Sets the global x64 and x86 target directories from TargetDirectory. This happens only
        /// in configuration-only runs or when the session state is Install; maintenance runs keep
        /// the session's paths.
        /// </summary>
        internal void SetTargetPaths(string cfgFile)
        {
            if (MsCmdLineStates.Configonly || Instance.SessionState == InstallStateEnum.Install)
            {
                // When every setup has an unchangeable target directory, the file value is not
                // even read.
                if (IsTargetDirUnchangeable())
                {
                    Logger.Instance.LogWarningMessage("Ignoring TargetDirectory from configuration file because all Setups have unchangeable target directories!");

                    return;
                }

                string target = IniFile.IniReadValue(cfgFile, "general", "TargetDirectory");
                target = FoldersCaseSensitive.GetPathCaseSensitive(target);

                // Example: the target "C:\Program Files\App", with "C:\Program Files" as the
                // 64-bit folder and "C:\Program Files (x86)" as the x86 folder, gives the x86
                // directory "C:\Program Files (x86)\App". Escape makes the backslashes in the
                // folder path match literally, and IgnoreCase tolerates differences in letter
                // case.
                if (PathParse.IsPartOfPath(DsTargetSystemInformations.Instance.ProgramFilesFolderPath64, target))
                {
                    InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64 = target;
                    InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86 =
                        System.Text.RegularExpressions.Regex.Replace(target, System.Text.RegularExpressions.Regex.Escape(DsTargetSystemInformations.Instance.ProgramFilesFolderPath64),
                            DsTargetSystemInformations.Instance.ProgramFilesFolderPathX86, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                }
                else if (PathParse.IsPartOfPath(DsTargetSystemInformations.Instance.ProgramFilesFolderPathX86, target))
                {
                    // This is the mirror case: a target under the x86 Program Files folder gets
                    // its 64-bit counterpart by replacing that folder with the 64-bit one.
                    InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64 =
                        System.Text.RegularExpressions.Regex.Replace(target, System.Text.RegularExpressions.Regex.Escape(DsTargetSystemInformations.Instance.ProgramFilesFolderPathX86),
                            DsTargetSystemInformations.Instance.ProgramFilesFolderPath64, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86 = target;
                }
                else
                {
                    // A target outside both Program Files folders is used unchanged for both
                    // architectures.
                    InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64 = target;
                    InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86 = target;
                }
            }
            else
            {
                Logger.Instance.LogInfoMessage("Ignoring TargetDirectory from configuration file in Maintenance mode. Using session data instead.");
            }
        }

        /// <summary>
        /// A DVDId that cannot be read is fatal. A DVDId that differs from the release's own value
        /// is only logged, so a file created by another setup is still accepted.
        /// </summary>
        private void CheckDvdId(string cfgFile)
        {
            string dvdIdIniRead;
            try
            {
                dvdIdIniRead = IniFile.IniReadValue(cfgFile, "general", "DVDId");
            }
            catch (Exception ex)
            {
                throw new UnattendedIniException("Could not read DVDId from configuration file <" + cfgFile + ">. Reason: " + ex.Message, setMessage: true);
            }

            // The comparison is an ordinal string comparison, so a difference only in letter case
            // also counts as a different DVDId.
            if (InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId != dvdIdIniRead)
            {
                Logger.Instance.LogInfoMessage("The Configuration file was created with a setup with different DVDId <" + cfgFile + ">");
            }
        }

        /// <summary>
        /// Accepts the file only when FileFormatVersion has exactly two dot-separated parts and the
        /// first part equals IniFileFormatMajorVersion. The minor part is not compared. On success
        /// the out message is empty, and on every failure it carries the reason.
        /// </summary>
        private bool CheckIniFileVersionCompatibility(string cfgFile, out string iniFileVersionValidationMessage)
        {
            // Get file version
            string fileVersion = string.Empty;
            // A read exception is swallowed on purpose, so it ends in the same "no version
            // information" result as an empty value.
            try
            {
                // no encoding because we read a numeric formatted value
                fileVersion = IniFile.IniReadValue(cfgFile, "general", "FileFormatVersion");
            }
            catch (Exception)
            {
            }
            if (string.IsNullOrEmpty(fileVersion))
            {
                iniFileVersionValidationMessage = Base.Properties.Resources.MasterSetupSession_CheckIniFileVersionCompatibility_The_file_has_no_version_information;
                return false;
            }
            Logger.Instance.LogInfoMessage("Ini file version: " + fileVersion);

            // Check file format file version
            string[] fileVersionSplited = fileVersion.Split('.');
            // For example, "2.5" splits into two parts and passes on to the major check, while "2"
            // or "2.5.1" is rejected as invalid version information.
            if (fileVersionSplited.Length != 2)
            {
                iniFileVersionValidationMessage = string.Format(Base.Properties.Resources.MasterSetupSession_CheckIniFileVersionCompatibility_The_file_has_no_valid_version_information, fileVersion);
                return false;
            }
            // Only the text before the dot is compared, so "2.0" and "2.9" are treated the same.
            if (!fileVersionSplited[0].Equals(IniFileFormatMajorVersion))
            {
                iniFileVersionValidationMessage = string.Format(Base.Properties.Resources.MasterSetupSession_CheckIniFileVersionCompatibility_Incompatible_MajorVersion, fileVersion, IniFileFormatMajorVersion);
                return false;
            }

            iniFileVersionValidationMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Checks the accepted flag on the session's EULA configurations, not in the INI text. The
        /// list starts with a built-in entry that requires "torneTec_EULA", so that EULA is checked
        /// whatever is selected; selected names without a definition are skipped.
        /// </summary>
        internal bool CheckRequiredEulaAcceptedInIniFile(Dictionary<string, PreSelectionReason> selection, out string eulaAcceptedValidationMessage)
        {
            bool result = true;
            var eulaErrors = new StringBuilder();
            var releaseDvdDefinedEulas = new List<DsProductSet>()
            {
                new DsProductSet()
                {
                    UniqueProductSetName = Base.Properties.Resources.torneTec_Setup_2,
                    Eulas = new List<string>() { "torneTec_EULA" }
                }
            };

            // Only the keys of the selection dictionary are used; the pre-selection reason does
            // not matter here.
            foreach (var curPsIniSelection in selection)
            {
                var cachedCurPS = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions.FirstOrDefault(ps => ps.UniqueProductSetName == curPsIniSelection.Key);

                // product sets can legitimately not exist
                if (cachedCurPS != null)
                    releaseDvdDefinedEulas.Add(cachedCurPS);
            }

            // all required EULAs from the release DVD have to be present
            foreach (var cachedCurPS in releaseDvdDefinedEulas)
            {
                string eulasNotAccepted = string.Empty;

                // A required EULA name that has no entry in DsEulaConfigurations is silently
                // ignored rather than reported as not accepted.
                foreach (string curEulaReq in cachedCurPS.Eulas)
                {
                    // check if the required EULAs for this product set are accepted in the ini file
                    foreach (var cachedEula in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsEulaConfigurations)
                    {
                        if (cachedEula.UniqueEulaName.Equals(curEulaReq))
                        {
                            if (!cachedEula.EulaAccepted)
                            {
                                result = false;
                                // Every unaccepted name is appended as " name,", for example " A,
                                // B," for two EULAs.
                                eulasNotAccepted = eulasNotAccepted + " " + cachedEula.UniqueEulaName + ",";
                            }
                        }
                    }
                }

                if (!string.IsNullOrEmpty(eulasNotAccepted))
                {
                    // Continuing the example: TrimEnd(',') gives " A, B", Trim gives "A, B", and
                    // the line becomes "PS1: A, B.".
                    eulasNotAccepted = eulasNotAccepted.TrimEnd(',');
                    eulasNotAccepted = eulasNotAccepted.Trim();
                    eulaErrors.AppendLine(cachedCurPS.UniqueProductSetName + ": " + eulasNotAccepted + ".");
                }
            }

            string message1 = string.Empty;
            if (!result)
            {
                message1 = string.Format(Base.Properties.Resources.EULAs_for_selected__items_not_accepted_in_ini_file, productsString);
            }

            // On success the message is just a newline; the resource header is added only when at
            // least one EULA was not accepted.
            eulaAcceptedValidationMessage = message1 + "\n" + eulaErrors?.ToString();

            return result;
        }
    }
}
