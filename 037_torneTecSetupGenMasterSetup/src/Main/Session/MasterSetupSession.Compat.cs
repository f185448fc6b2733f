/*
 * Works out per-setup compatibility flags for the setups on the release DVD, turns them into lock
 * and warning texts for each product set, and runs a test install sequence. SetCompatibilityFlags
 * runs MarkIsInActiveInformation on a background task and polls until it finishes. It then sets
 * precondition, timestamp and install-path flags on each setup in
 * InstallSession.DsReleaseDvd.DsProductSetupsOnDvd, a dictionary keyed by main product code.
 * Finally SetUiProdSetMessages reads those flags per product set. TestInstall prepares the
 * BootStrapper, serializes the session, runs the BootStrapper, serializes again and reports
 * progress through events and console lines.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Base.Enums;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Base.Properties;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.Interfaces;
using torneTec.SetupGen.MasterSetup.Helper.Registry;
using torneTec.SetupGen.MasterSetup.SessionManagerAdapter;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
    public partial class MasterSetupSession
    {
        /// <summary>
        /// Returns false after logging and counting an error if any step throws; true only when the
        /// inactive-installation check, the per-setup flags and the UI messages all completed.
        /// </summary>
        internal virtual bool SetCompatibilityFlags()
        {
            try
            {
                // wait for session data (prerequisites, etc.) to be loaded
                var waitForLoadSessionData = Task.Run(() =>
                {
                    MarkIsInActiveInformation();
                });

                // TaskStatus values from RanToCompletion upward are the end states
                // (RanToCompletion, Canceled, Faulted), so polling stops once the task ends in any
                // way. A fault is not rethrown here. Each pass waits one second, so a task that is
                // still running keeps this loop going in steps of at least a second.
                while (waitForLoadSessionData.Status < TaskStatus.RanToCompletion)
                {
                    Logger.Instance.LogTraceMessage("Loading Session data");
                    Task.Delay(1000).Wait();
                }
                foreach (var s in InstallSession.DsReleaseDvd.DsProductSetupsOnDvd)
                {
                    Logger.Instance.LogTraceMessage(String.Format("--- Key: {0}, name: {1}", s.Key, s.Value.SetupInfoXml.DisplayName));
                    // Runs on every setup, including ones not on the media, before their flags are
                    // logged or used below.
                    s.Value.SetPreconditionFlags();
                    Logger.Instance.LogTraceMessage(String.Format("Check IsInactiveInstallation: {0}", s.Key));
                    Logger.Instance.LogTraceMessage("IsInactiveInstallation: {0}", s.Value.IsInactiveInstallation);
                    Logger.Instance.LogTraceMessage(String.Format("Check IsDifferentCreationTimestampInstalled SetupInfoXml.MainProductCode: <{0}>", s.Value.SetupInfoXml.MainProductCode));
                    // The timestamp and install-path checks run only for setups present on the
                    // media; other setups keep whatever values these two flags already had.
                    if (s.Value.IsOnMediaDvd)
                    {
                        s.Value.IsDifferentCreationTimestampInstalled = CheckDifferentCreationTimeStamps(s.Value);
                        s.Value.UseUnchangedInstallPath = CheckUnchangedInstallPath(s.Value);
                    }
                }
                // Must come after the loop because it reads IsDifferentCreationTimestampInstalled
                // and other flags set above. It throws KeyNotFoundException when a product set
                // references a main product code missing from the dictionary.
                SetUiProdSetMessages();
            }
            catch (KeyNotFoundException ex)
            {
                // A KeyNotFoundException is caught before the general handler so the extra hint
                // about inconsistent DVD data is logged for the missing-product-code case.
                Logger.Instance.LogErrorMessage("Could not apply compatibility flags! Reason: " + ex.Message);
                Logger.Instance.LogErrorMessage("Trace: " + ex.StackTrace);
                Logger.Instance.LogErrorMessage("Maybe inconsistent data in <DsReleaseDvd.MsiSetups> on DVDInfo.xml and existing msi setups on dvd.");
                DsErrorState.IncrementErrorCount();
                return false;
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Could not apply compatibility flags! Reason: " + ex.Message);
                Logger.Instance.LogErrorMessage("Trace: " + ex.StackTrace);
                DsErrorState.IncrementErrorCount();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets IsInactiveInstallation on each setup by asking a connector created in a separate
        /// AppDomain. Failures are logged as warnings only, so the caller cannot tell a failed
        /// query from a successful one.
        /// </summary>
        internal void MarkIsInActiveInformation()
        {
            var logMessageFromAppDomain = "Init";
            // The child domain uses the current application's base directory as its
            // ApplicationBase.
            var appDomainSetup = new AppDomainSetup() { ApplicationBase = AppContext.BaseDirectory };
            var appDomain = AppDomain.CreateDomain("MasterSetupChildDomain", null, appDomainSetup);
            var assemblyname = typeof(InstallationSetConnector).Assembly.FullName;
            try
            {
                // CreateInstanceAndUnwrap creates the connector inside the child domain and
                // returns a reference typed as IInstallationSetConnector, so the calls below run
                // in that domain.
                var installationSetConnector = (IInstallationSetConnector)appDomain.CreateInstanceAndUnwrap(assemblyname, typeof(InstallationSetConnector).FullName);
                installationSetConnector.ResolveAssemblies();
                logMessageFromAppDomain = installationSetConnector.LogMessage;
                foreach (var s in InstallSession.DsReleaseDvd.DsProductSetupsOnDvd)
                {
                    // Cleared first so that, if the query throws, the setup being queried is left
                    // as false; setups after it in the loop are not reached and keep their earlier
                    // value.
                    s.Value.IsInactiveInstallation = false;
                    s.Value.IsInactiveInstallation = installationSetConnector.IsInActiveInstallationSet(s.Key);
                    logMessageFromAppDomain = installationSetConnector.LogMessage;
                    Logger.Instance.LogTraceMessage(String.Format("logMessageFromAppDomain: {0} - {1}: {2}", s.Key, s.Value.SetupInfoXml.DisplayName, logMessageFromAppDomain));
                }
                logMessageFromAppDomain = installationSetConnector.LogMessage;
            }
            catch (Exception ex)
            {
                // Any failure, including one while loading the connector, is only a warning and
                // the method carries on to unload the domain.
                Logger.Instance.LogWarningMessage("Could not initialize SessionManagerAdapter! Reason: " + ex.Message);
                if (ex.InnerException != null)
                {
                    Logger.Instance.LogWarningMessage("Reason: " + ex.InnerException.Message);
                }
                Logger.Instance.LogWarningMessage("Maybe torneTec Installation Manager is not installed but will be installed by BootStrapper.");
            }

            try
            {
                // Placed outside the first try so the child domain is unloaded on both the success
                // and failure paths; an unload error is ignored.
                AppDomain.Unload(appDomain);
            }
            catch (Exception)
            { }
            // Logs the connector message captured last, or "Init" if the connector was never
            // reached.
            Logger.Instance.LogTraceMessage("logMessageFromAppDomain: " + logMessageFromAppDomain);
        }

        /// <summary>
        /// Compare Creation Timestamps: If they differ we need to show a warning.
        /// </summary>
        /// <returns>True when warning is necessary.</returns>
        private bool CheckDifferentCreationTimeStamps(DsProduct prod)
        {
            // Stays false unless at least one installed instance has a non-empty timestamp that
            // differs.
            var retValue = false;
            Logger.Instance.LogTraceMessage("CreationTimestamp from MSI file on media is: <" + prod.FirstMsiFile.CreationTimestamp + ">");

            char[] suffixCharacters;
            // Multi-instance products are looked up under 15 codes, with last hex digit 1 to F;
            // single-instance products are looked up only under the main product code itself.
            if (prod.IsMultiinstance)
            {
                suffixCharacters = new char[] { '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };
            }
            else
            {
                suffixCharacters = new char[] { '0' };
            }

            foreach (var sfxChar in suffixCharacters)
            {
                // Replace swaps a "0}" ending for the suffix: a code ending in "0}" with suffix
                // 'A' becomes one ending in "A}". With suffix '0' the code is unchanged. If the
                // formatted code does not end in "0}", every pass checks the same code. An
                // unparsable result throws, which SetCompatibilityFlags catches.
                var guid = new Guid(prod.SetupInfoXml.MainProductCode.FormatGuid().Replace("0}", sfxChar + "}"));
                var arpMainEntry = new ArpMainEntry(guid.FormatGuid());
                // Instances without an ARP registry key are skipped and never count as different.
                if (arpMainEntry.RegKeyExists)
                {
                    if (!string.IsNullOrEmpty(arpMainEntry.CreationTimestamp))
                    {
                        Logger.Instance.LogTraceMessage("CreationTimestamp from ARP is: <" + arpMainEntry.CreationTimestamp + ">");
                        // Exact string equality. The loop does not stop at the first mismatch, so
                        // every differing instance is logged.
                        if (!prod.FirstMsiFile.CreationTimestamp.Equals(arpMainEntry.CreationTimestamp))
                        {
                            Logger.Instance.LogWarningMessage("Setup: <" + arpMainEntry.RegistryKeyName + "> installed at <" + arpMainEntry.InstallLocation + "> with CreationTimestamp: <" + arpMainEntry.CreationTimestamp + "> differs from current msi file: <" + prod.FirstMsiFile.MsiFileName + "> with CreationTimestamp <" + prod.FirstMsiFile.CreationTimestamp + "> of this Release DVD.");
                            retValue = true;
                        }
                    }
                    else
                    {
                        // A missing or empty ARP timestamp is not treated as a difference.
                        Logger.Instance.LogTraceMessage("Setup: " + arpMainEntry.RegistryKeyName + " (installed at <" + arpMainEntry.InstallLocation + ">) has no CreationTimestamp value (maybe older version).");
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// Set ui messages from product sets.
        /// </summary>
        public void SetUiProdSetMessages()
        {
            // Each product set's messages are rebuilt from scratch from the current setup flags.
            foreach (var prodSet in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
            {
                // Remove all lock and warn messages from previous (other) dvds.
                prodSet.UiProdSetLockMessage = string.Empty;
                prodSet.UiProdSetLockMessageDetails = string.Empty;
                prodSet.UiProdSetWarnMessage = string.Empty;
                prodSet.UiProdSetWarnMessageDetails = string.Empty;
                // Cleared along with the messages and set again only when a referenced setup is
                // missing from the media.
                prodSet.NotOnMedia = false;

                // Only the features of the first product set instance are checked.
                foreach (var entity in prodSet.DsProductSetInstances[0].DsProductFeatures)
                {
                    var mainProductCode = entity.MainProductCode;
                    Logger.Instance.LogTraceMessage(string.Format("MainProductCode: <{0}>", mainProductCode));
                    // Throwing here stops the whole method. Sets processed earlier keep their new
                    // messages, and later sets keep their old ones.
                    if (!InstallSession.DsReleaseDvd.DsProductSetupsOnDvd.ContainsKey(mainProductCode))
                    {
                        throw new KeyNotFoundException(string.Format("MAINPRODUCTCODE not found in DsProductSetupsOnDvd (SetupInfo or msi): {0}", mainProductCode));
                    }

                    // An OS-incompatible setup takes precedence: the media, timestamp, OS-warning
                    // and 8.3 checks below are skipped for that feature.
                    if (!InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[mainProductCode].IsOsCompatible)
                    {
                        if (!prodSet.UiProdSetLockMessage.Contains(Resources.SetUiProdSetMessages_Unsupported_operating_system_or_service_pack_))
                        {
                            // Assigned rather than merged, so the lock message becomes only the OS
                            // text even if other lock texts were added earlier. The Contains check
                            // stops the details from growing when several features fail the same
                            // way.
                            prodSet.UiProdSetLockMessage = Resources.SetUiProdSetMessages_Unsupported_operating_system_or_service_pack_;
                            prodSet.UiProdSetLockMessageDetails = MergeProductSetMessageDetails(prodSet.UiProdSetLockMessageDetails, "[b]" + Resources.SetUiProdSetMessages_Unsupported_operating_system_or_service_pack_ + "[/b]" + Environment.NewLine + string.Format(Resources.SetUiProdSetMessages_Unsupported_operating_system_or_service_pack_Details, productString)); ;
                        }
                    }
                    else
                    {
                        // match for product set instance
                        if (!InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[mainProductCode].IsOnMediaDvd)
                        {
                            Logger.Instance.LogTraceMessage("A Setup that is required for " + productString + ": " + prodSet.UiName + " does not exist: " + InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[mainProductCode].SetupInfoXml.DisplayName);
                            if (!prodSet.UiProdSetLockMessage.Contains(Resources.SetUiProdSetMessages_Setup_cannot_be_found_on_media_))
                            {
                                // Merged so any earlier lock text is kept. The Contains check adds
                                // it at most once per product set even if several required setups
                                // are missing.
                                prodSet.UiProdSetLockMessage = MergeProductSetMessage(prodSet.UiProdSetLockMessage, Resources.SetUiProdSetMessages_Setup_cannot_be_found_on_media_);
                                prodSet.NotOnMedia = true;
                                prodSet.UiProdSetLockMessageDetails = MergeProductSetMessageDetails(prodSet.UiProdSetLockMessageDetails, "[b]" + Resources.SetUiProdSetMessages_Setup_cannot_be_found_on_media_ + "[/b]" + Environment.NewLine + string.Format(Resources.SetUiProdSetMessages_Setup_cannot_be_found_on_media_Details, productsString, productString)); ;
                            }
                        }

                        // Only version-based setups whose installed timestamp differs lock the
                        // set. Duplicates are detected by the formatted text, which includes
                        // productString.
                        if (InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[mainProductCode].SetupInfoXml.SetupKind == SetupKindEnum.VersionBased
                            && InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[mainProductCode].IsDifferentCreationTimestampInstalled
                            && !prodSet.UiProdSetLockMessage.Contains(string.Format(Resources.SetUiProdSetMessages_Different_CreationTimestamp, productString)))
                        {
                            prodSet.UiProdSetLockMessage = MergeProductSetMessage(prodSet.UiProdSetLockMessage, string.Format(Resources.SetUiProdSetMessages_Different_CreationTimestamp, productString));
                            prodSet.UiProdSetLockMessageDetails = MergeProductSetMessageDetails(prodSet.UiProdSetLockMessageDetails, "[b]" + string.Format(Resources.SetUiProdSetMessages_Different_CreationTimestamp, InstallSession.DsReleaseDvd.DsReleaseDvDConfig.ItemNameSingular) + "[/b]" + Environment.NewLine + string.Format(Resources.SetUiProdSetMessages_Different_CreationTimestamp_Details, productString));
                        }

                        // OS warnings go into the warn message, not the lock message, so they do
                        // not share dedup checks with the lock texts.
                        if (InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[mainProductCode].OsWarn
                            && !prodSet.UiProdSetWarnMessage.Contains(Resources.SetUiProdSetMessages_Operating_system_or_service_pack_officially_not_supported))
                        {
                            prodSet.UiProdSetWarnMessage = MergeProductSetMessage(prodSet.UiProdSetWarnMessage, Resources.SetUiProdSetMessages_Operating_system_or_service_pack_officially_not_supported);
                            prodSet.UiProdSetWarnMessageDetails = MergeProductSetMessageDetails(prodSet.UiProdSetWarnMessageDetails, "[b]" + Resources.SetUiProdSetMessages_Operating_system_or_service_pack_officially_not_supported + "[/b]" + Environment.NewLine + string.Format(Resources.SetUiProdSetMessages_Operating_system_or_service_pack_officially_not_supported_Details, productString));
                        }

                        Logger.Instance.LogInfoMessage(String.Format("DsTargetSystemInformations.Instance.SystemPartition8Dot3NamingEnabled: {0}", DsTargetSystemInformations.Instance.SystemPartition8Dot3NamingEnabled));
                        bool is8Dot3Enabled;
                        // A feature with its own install location uses that location's flag;
                        // otherwise the target partition's flag is used. In both cases
                        // is8Dot3Enabled is true when the chosen flag is false.
                        if (!string.IsNullOrEmpty(entity.InstallLocation))
                        {
                            is8Dot3Enabled = !entity.InstallLocation8Dot3NamingEnabled;
                            Logger.Instance.LogInfoMessage(String.Format("cProdFeature.InstallLocation8Dot3NamingEnabled: {0}", entity.InstallLocation8Dot3NamingEnabled));
                        }
                        else
                        {
                            is8Dot3Enabled = !DsTargetSystemInformations.Instance.TargetPartition8Dot3NamingEnabled;
                            Logger.Instance.LogInfoMessage(String.Format("DsTargetSystemInformations.Instance.TargetPartition8Dot3NamingEnabled: {0}", DsTargetSystemInformations.Instance.TargetPartition8Dot3NamingEnabled));
                        }

                        // Warns only when the setup requires 8.3 naming and the chosen flag is
                        // false. For example, if InstallLocation8Dot3NamingEnabled is false,
                        // is8Dot3Enabled becomes true and the warning is added once.
                        if (InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[mainProductCode].Is8Dot3NamingRequired
                            && is8Dot3Enabled
                            && !prodSet.UiProdSetWarnMessage.Contains(Resources.SetUiProdSetMessages__8_3_name_creation_disabled_for_system_or_target_drive_))
                        {
                            prodSet.UiProdSetWarnMessage = MergeProductSetMessage(prodSet.UiProdSetWarnMessage, Resources.SetUiProdSetMessages__8_3_name_creation_disabled_for_system_or_target_drive_);
                            prodSet.UiProdSetWarnMessageDetails = MergeProductSetMessageDetails(prodSet.UiProdSetWarnMessageDetails, "[b]" + Resources.SetUiProdSetMessages__8_3_name_creation_disabled_for_system_or_target_drive_ + "[/b]" + Environment.NewLine + Resources.SetUiProdSetMessages__8_3_name_creation_disabled_for_system_or_target_drive_Details);
                        }
                    }
                }

                Logger.Instance.LogTraceMessage("UniqueProductSetName: " + prodSet.UniqueProductSetName + ", LockMessage: " + prodSet.UiProdSetLockMessage + ", WarnMessage: " + prodSet.UiProdSetWarnMessage);
            }
        }

        /// <summary>
        /// Separates detail blocks with a blank line. Merging "A" with "B" gives "A", two newlines,
        /// "B". An empty or null existing text returns just the additional text.
        /// </summary>
        private string MergeProductSetMessageDetails(string existingMessage, string additionalMessage)
        {
            if (!string.IsNullOrEmpty(existingMessage))
            {
                existingMessage = existingMessage + Environment.NewLine + Environment.NewLine;
            }

            return existingMessage + additionalMessage;
        }

        /// <summary>
        /// Same merge as the details helper but with a single newline, giving one message per line.
        /// </summary>
        private string MergeProductSetMessage(string existingMessage, string additionalMessage)
        {
            if (!string.IsNullOrEmpty(existingMessage))
            {
                existingMessage = existingMessage + Environment.NewLine;
            }

            return existingMessage + additionalMessage;
        }

        /// <summary>
        /// Always sets the session state to Cancel. The per-DVD abort flag is raised only for a
        /// ready session, and only if the flag is still below WantsToAbort, so a higher abort state
        /// is never lowered.
        /// </summary>
        public void CancelInstall()
        {
            Logger.Instance.LogInfoMessage("CancelInstall was called.");
            SessionState = InstallStateEnum.Cancel;

            // The null check comes first, and && short-circuits, so InstallSession is not
            // dereferenced when it is null.
            if (InstallSession != null
                && AbortedFlags.GetAbortedFlag(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId) < AbortState.WantsToAbort
                && InstallSession.Ready)
            {
                AbortedFlags.SetAbortedFlag(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, AbortState.WantsToAbort);
            }
        }

        /// <summary>
        /// Returns false on the first failed preparation or serialization step, or on any
        /// exception, after raising the ended event with Failure or Error. Otherwise it raises
        /// Success and returns true.
        /// </summary>
        public bool TestInstall(InstallStateEnum state)
        {
            SequenceStartedByUser = true;
            Logger.Instance.LogTraceMessage(Resources.MasterSetupSession_DoInstall_Preparing_installations___);
            Logger.Instance.LogTraceMessage(string.Format("MsInstallState is: {0}", state));
            Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, Resources.MasterSetupSession_DoInstall_Preparing_installations___));
            // Step text is sent as three '#'-separated fields.
            RaiseInstallationStepChangedBase(new ValueEventArgs("1#" + Resources.torneTec_Setup_2 + "#" + Resources.MasterSetupSession_DoInstall_Preparing_installations___));
            RaiseInstallationSequenceDisableAbort(new ValueEventArgs(true));

            try
            {
                // get MasterSetup session state
                Instance.SessionState = state;
                #region do InstallModify related actions

                // if installing (new) or modify (modify), prepare the BootStrapper first
                if (state == InstallStateEnum.Install || InstallStateEnum.Modify == state)
                {
                    // Only install and modify runs prepare the BootStrapper; other states go
                    // straight to serialization.
                    if (!PrepareBootStrapperInstallModify())
                    {
                        Logger.Instance.LogErrorMessage("Error preparing BootStrapper.");
                        RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Failure));
                        return false;
                    }
                }
                #endregion

                // Serialize DsInstallSession when state is not repair or check-extract.
                if (InstallStateEnum.Repair != state
                    && InstallStateEnum.CheckExtract != state
                    && !MsCmdLineStates.Configonly
                    && !SerializeInstallSession())
                {
                    // Serialization is skipped, not attempted, for repair, check-extract and
                    // config-only runs, because the && chain stops before SerializeInstallSession.
                    Logger.Instance.LogErrorMessage("Could not serialize the InstallSession! torneTec Setup cancels.");
                    RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Failure));
                    return false;
                }

                RaiseInstallationStepChangedBase(new ValueEventArgs("1#" + Resources.torneTec_Setup_2 + "#" + Resources.Running_preinstallations));
                Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, Resources.Running_preinstallations));

                string sBtMsg = Resources.Statustext_Running_installations;

                RaiseInstallationStepChangedBase(new ValueEventArgs("1#" + Resources.torneTec_Setup_2 + "#" + sBtMsg));
                Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, sBtMsg));
                // Its result is not checked; whether the sequence counts as cancelled is read from
                // SessionState afterwards.
                TestPerformBootStrapper();

                #region Serialize install session again
                // not when state is repair or check-extract, or config-only was set.
                if (InstallStateEnum.Repair != state
                    && InstallStateEnum.CheckExtract != state
                    && !MsCmdLineStates.Configonly)
                {
                    // The selection state is refreshed before the second serialization so the
                    // stored session reflects the result of the BootStrapper run.
                    RefreshSelectionStateAfterInstall();
                    if (!SerializeInstallSession())
                    {
                        Logger.Instance.LogErrorMessage("Could not serialize install session! torneTec Setup cancels.");
                        // This failure ends with Error and increments the error count, whereas the
                        // first serialization failure ends with Failure.
                        RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Error));
                        DsErrorState.IncrementErrorCount();
                        return false;
                    }
                }
                #endregion

                // Do not continue if any setup could not be installed/uninstalled.
                if (SessionState == InstallStateEnum.Cancel)
                {
                    // Cancel installation
                    RaiseInstallationSequenceAborted();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends the sequence with Error and counts one
                // error.
                Logger.Instance.LogErrorMessage("Error calling installations! Reason: " + ex.Message);
                Logger.Instance.LogErrorMessage("{0}", ex.StackTrace);
                DsErrorState.IncrementErrorCount();
                RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Error));
                return false;
            }

            // Reached on every path without an early return, including after
            // RaiseInstallationSequenceAborted when SessionState was Cancel, so the Success event
            // is raised in that case too.
            Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, Resources.Installation_ended));
            RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Success));
            return true;
        }
    }
}
