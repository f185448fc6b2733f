/*
 * Builds the per-process bootstrapper session list and the initial per-product user input for a
 * master setup run. Both session builders clear InstallSession.DsBootStrapperSessions and then
 * walk product sets, their instances and their features, grouping features into one
 * DsBootStrapperSession per pair of MainProductCode and InstanceId. The repair variant derives
 * each session's install action from feature selection. The install/modify/uninstall variant
 * instead rewrites each feature's selection state in place. InitUserInputFirstRun must first run
 * with updateChangedPath false, because only that pass creates the DsUserInputProducts entries
 * that the per-product target-directory pass looks up.
 */
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Base.Interfaces;
using torneTec.SetupGen.MasterSetup.Core;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.FileSystem;
using torneTec.SetupGen.MasterSetup.SessionManagerAdapter;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
    public partial class MasterSetupSession : MsEvents, IMasterSetupSession
    {
        /// <summary>
        /// Returns false if the session list is null or any step throws; on an exception the list
        /// stays cleared or only partly rebuilt. On success, each session holds one feature per
        /// FeaturePath, and its BsInstallAction is InitialInstall if at least one of its features
        /// is selected, otherwise None.
        /// </summary>
        internal bool CreateBootStrapperSessionsRepair()
        {
            try
            {
                // This check returns before Clear, so a null list is left null and nothing is
                // built.
                if (null == InstallSession.DsBootStrapperSessions)
                {
                    Logger.Instance.LogErrorMessage("InstallSession.DsBootStrapperSessions is null");
                    return false;
                }

                this.InstallSession.DsBootStrapperSessions.Clear(); // turn over, since repairs can only be performed within an instance (bootstrapper process) and not aggregated as in the other session types
                // Sessions are created in the order product sets, instances and features are first
                // met, so this nesting order decides the order of DsBootStrapperSessions.
                foreach (var curProdSet in this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
                {
                    Logger.Instance.LogTraceMessage("=========== Start PS ================");
                    Logger.Instance.LogTraceMessage("curProdSet.UiName <" + curProdSet.UiName + ">");
                    foreach (DsProductSetInstance curInstance in curProdSet.DsProductSetInstances)
                    {
                        Logger.Instance.LogTraceMessage("------------ Start Instance --------------");
                        Logger.Instance.LogTraceMessage($"curInstance.InstanceId <{curInstance.InstanceId}> curInstance.SelectionState: {curInstance.SelectionState}");
                        // A product set's warning is logged once per instance, and only for
                        // instances that are explicitly or automatically selected; it has no
                        // effect on the sessions built.
                        if (!String.IsNullOrWhiteSpace(curProdSet.UiProdSetWarnMessage))
                        {
                            if (curInstance.SelectionState == SelectionStateEnum.IsSelected
                                || curInstance.SelectionState == SelectionStateEnum.AutoSelected) // wanted to use SelectionStatInstance, but doesn't work correctly
                            {
                                Logger.Instance.LogWarningMessage("UIName: <" + curInstance.UiName + "> Warn Message: " + curProdSet.UiProdSetWarnMessage);
                            }
                        }

                        foreach (DsProductFeature curProdFeature in curInstance.DsProductFeatures)
                        {
                            Logger.Instance.LogTraceMessage("------------ Start Feature --------------");
                            Logger.Instance.LogTraceMessage($"Before: {nameof(curProdFeature)}.{nameof(curProdFeature.FeaturePath)}: <{curProdFeature.FeaturePath}> {nameof(curProdFeature)}.{nameof(curProdFeature.SelectionStatePf)}: {curProdFeature.SelectionStatePf}");
                            // A session is identified by product code together with instance ID,
                            // so the same product in two instances yields two separate sessions.
                            var curBsInstallSession = this.InstallSession.DsBootStrapperSessions.FirstOrDefault(curBsSession =>
                                (curBsSession.MainProductCode.Equals(curProdFeature.MainProductCode)) &&
                                (curBsSession.InstanceId.Equals(curInstance.InstanceId))
                                );

                            if (null != curBsInstallSession)
                            {
                                // first occurrence
                                if (!curBsInstallSession.SetupFeatures.ContainsKey(curProdFeature.FeaturePath))
                                {
                                    curBsInstallSession.SetupFeatures[curProdFeature.FeaturePath] = curProdFeature;
                                }

                                // Once a session reaches InitialInstall it stays there, because
                                // the else branch only downgrades sessions that are not yet
                                // InitialInstall. Example: features A unselected, B selected, C
                                // unselected give None, then InitialInstall, then still
                                // InitialInstall. A selected feature also replaces any earlier
                                // unselected feature stored under the same path.
                                if (SelectionStateEnum.IsSelected == curProdFeature.SelectionStatePf)
                                {
                                    curBsInstallSession.SetupFeatures[curProdFeature.FeaturePath] = curProdFeature; // overwrite possibility in later iteratoins
                                    curBsInstallSession.BsInstallAction = BsInstallActionEnum.InitialInstall;
                                }
                                else if (curBsInstallSession.BsInstallAction != BsInstallActionEnum.InitialInstall)
                                {
                                    curBsInstallSession.BsInstallAction = BsInstallActionEnum.None;
                                }
                            }
                            else
                            {
                                // If this lookup or the member accesses below fail, the exception
                                // reaches the catch and the method returns false with the list
                                // partly rebuilt.
                                var curSetup = this.InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curProdFeature.MainProductCode];
                                var msiSetup =
                                    this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups.FirstOrDefault(s =>
                                        s.MainProductCode.Equals(curProdFeature.MainProductCode));

                                // When no MSI setup config matches the product code, SortOrder
                                // falls back to 0.
                                var bsSessionToAdd = new DsBootStrapperSession()
                                {
                                    MainProductCode = curProdFeature.MainProductCode
                                    , InstanceId = curInstance.InstanceId
                                    , NotOnMedia = !curSetup.IsOnMediaDvd
                                    , IsGrSetup = curSetup.SetupInfoXml.SetupKind == SetupKindEnum.GraphicalMFInstaller
                                    , IsUpgradable = curSetup.SetupInfoXml.SetupKind == SetupKindEnum.MsiSetup
                                    , MsiProductCode = curSetup.MsiProductCode
                                    , MsiProductVersion = curSetup.MsiProductVersion
                                    , MediaLocationMsi = curSetup.DvdProductPath
                                    , CpForcetargetDir = curSetup.CpForceTargetDir
                                    , SortOrder = msiSetup?.SortOrder ?? 0
                                };

                                bsSessionToAdd.SetupFeatures[curProdFeature.FeaturePath] = curProdFeature;
                                // The new session's action comes from its first feature alone;
                                // later features for the same session adjust it through the branch
                                // above.
                                bsSessionToAdd.BsInstallAction = SelectionStateEnum.IsSelected == curProdFeature.SelectionStatePf ? BsInstallActionEnum.InitialInstall : BsInstallActionEnum.None;

                                // InstanceGuid is the product code with "0}" replaced by the
                                // instance ID plus "}" in its formatted text. Example: a formatted
                                // code ending "...0000}" with InstanceId 3 becomes "...0003}". If
                                // the text contains no "0}", the GUID is unchanged. If the result
                                // no longer parses, the Guid constructor throws and the method
                                // returns false.
                                Guid msiGuid = bsSessionToAdd.MainProductCode;
                                bsSessionToAdd.InstanceGuid =
                                    new Guid(msiGuid.FormatGuid()
                                                 .Replace("0}", bsSessionToAdd.InstanceId + "}"));

                                this.InstallSession.DsBootStrapperSessions.Add(bsSessionToAdd);

                            }
                            Logger.Instance.LogTraceMessage($"After: {nameof(curProdFeature)}.{nameof(curProdFeature.FeaturePath)}: <{curProdFeature.FeaturePath}> {nameof(curProdFeature)}.{nameof(curProdFeature.SelectionStatePf)}: {curProdFeature.SelectionStatePf}");
                            Logger.Instance.LogTraceMessage("------------ End Feature --------------");
                        }

                        Logger.Instance.LogTraceMessage("------------ End Instance --------------");
                    }
                    Logger.Instance.LogTraceMessage("=========== End PS =================");
                }
                Logger.Instance.LogTraceMessage($"{nameof(this.InstallSession.DsBootStrapperSessions)}.Count: {this.InstallSession.DsBootStrapperSessions.Count}");
            }
            catch (Exception e)
            {
                // Only the message is logged here; the install variant below also logs the stack
                // trace.
                Logger.Instance.LogErrorMessage(e.Message);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Builds the same sessions as the repair variant but sets no BsInstallAction. Instead,
        /// each feature's SelectionStatePf is rewritten in place, through MergeSelectionState or a
        /// forced unselect, and the feature object itself is stored in the session. Because the
        /// feature objects are shared, the state changes made here remain visible to any other code
        /// holding them.
        /// </summary>
        public bool CreateBootStrapperSessionsInstallModifyUninstall()
        {
            try
            {
                if (null == InstallSession.DsBootStrapperSessions)
                {
                    Logger.Instance.LogErrorMessage("InstallSession.DsBootStrapperSessions is null");
                    return false;
                }
                this.InstallSession.DsBootStrapperSessions.Clear();  // turn over, since bootstrappers can only distinguish bootstrapper processes and not master setup processes

                foreach (var curProdSet in this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
                {
                    Logger.Instance.LogTraceMessage("=========== Start PS ================");
                    Logger.Instance.LogTraceMessage("curProdSet.UiName <" + curProdSet.UiName + ">");
                    foreach (DsProductSetInstance curInstance in curProdSet.DsProductSetInstances)
                    {
                        Logger.Instance.LogTraceMessage("------------ Start Instance --------------");
                        Logger.Instance.LogTraceMessage($"curInstance.InstanceId <{curInstance.InstanceId}> curInstance.SelectionState: {curInstance.SelectionState}");
                        if (!String.IsNullOrWhiteSpace(curProdSet.UiProdSetWarnMessage))
                        {
                            if (curInstance.SelectionState == SelectionStateEnum.IsSelected
                                || curInstance.SelectionState == SelectionStateEnum.AutoSelected) // wanted to use SelectionStatInstance, but doesn't work correctly
                            {
                                Logger.Instance.LogWarningMessage("UIName: <" + curInstance.UiName + "> Warn Message: " + curProdSet.UiProdSetWarnMessage);
                            }
                        }
                        foreach (DsProductFeature curProdFeature in curInstance.DsProductFeatures)
                        {
                            Logger.Instance.LogTraceMessage("------------ Start Feature --------------");
                            Logger.Instance.LogTraceMessage($"Before: {nameof(curProdFeature)}.{nameof(curProdFeature.FeaturePath)}: <{curProdFeature.FeaturePath}> {nameof(curProdFeature)}.{nameof(curProdFeature.SelectionStatePf)}: {curProdFeature.SelectionStatePf}");

                            // Sessions are grouped by product code and instance ID, exactly as in
                            // the repair variant.
                            var curBsInstallSession = this.InstallSession.DsBootStrapperSessions.FirstOrDefault(curBsSession =>
                                (curBsSession.MainProductCode.Equals(curProdFeature.MainProductCode)) &&
                                (curBsSession.InstanceId.Equals(curInstance.InstanceId))
                                );
                            if (curBsInstallSession != null)
                            {
                                if (!curBsInstallSession.SetupFeatures.ContainsKey(curProdFeature.FeaturePath))
                                {
                                    // During an uninstall, features flagged UnselectOnUninstallAll
                                    // are forced to unselected before any merge. The same rule is
                                    // applied in all three branches, for a new path, a repeated
                                    // path and a new session.
                                    if (SessionState == InstallStateEnum.Uninstall && curProdFeature.UnselectOnUninstallAll)
                                    {
                                        Logger.Instance.LogTraceMessage("explicit unselect because orphan installation case 1.1");
                                        curProdFeature.SelectionStatePf = SelectionStateEnum.IsUnselected;
                                    }
                                    else
                                    {
                                        // For a path the session has not seen yet, the feature's
                                        // own state is merged with itself.
                                        curProdFeature.SelectionStatePf = this.MergeSelectionState(curProdFeature.SelectionStatePf, curProdFeature);
                                    }
                                    curBsInstallSession.SetupFeatures[curProdFeature.FeaturePath] = curProdFeature;
                                }
                                else
                                {
                                    if (SessionState == InstallStateEnum.Uninstall && curProdFeature.UnselectOnUninstallAll)
                                    {
                                        Logger.Instance.LogTraceMessage("explicit unselect because orphan installation case 1.2");
                                        curProdFeature.SelectionStatePf = SelectionStateEnum.IsUnselected;

                                    }
                                    else
                                    {
                                        // For a repeated path, the state stored from the earlier
                                        // feature is merged with this feature. The merged result
                                        // is written onto the current feature.
                                        curProdFeature.SelectionStatePf = this.MergeSelectionState(curBsInstallSession.SetupFeatures[curProdFeature.FeaturePath].SelectionStatePf, curProdFeature); ;
                                    }
                                    // The current feature object replaces the stored one, so the
                                    // last feature for a path wins but carries the merged state of
                                    // the earlier ones.
                                    curBsInstallSession.SetupFeatures[curProdFeature.FeaturePath] = curProdFeature;
                                }
                            }
                            else
                            {
                                var curSetup = this.InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curProdFeature.MainProductCode];
                                var msiSetup =
                                    this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups.FirstOrDefault(s =>
                                        s.MainProductCode.Equals(curProdFeature.MainProductCode));

                                // Unlike the repair variant, MediaLocationMsi is not set here;
                                // SortOrder again defaults to 0 when no MSI config matches.
                                var bsSessionToAdd = new DsBootStrapperSession()
                                {
                                    MainProductCode = curProdFeature.MainProductCode
                                    , InstanceId = curInstance.InstanceId
                                    , NotOnMedia = !curSetup.IsOnMediaDvd
                                    , IsGrSetup = curSetup.SetupInfoXml.SetupKind == SetupKindEnum.GraphicalMFInstaller
                                    , IsUpgradable = curSetup.SetupInfoXml.SetupKind == SetupKindEnum.MsiSetup
                                    , MsiProductCode = curSetup.MsiProductCode
                                    , MsiProductVersion = curSetup.MsiProductVersion
                                    , CpForcetargetDir = curSetup.CpForceTargetDir
                                    , SortOrder = msiSetup?.SortOrder ?? 0
                                };

                                // This is the same forced unselect as in the two cases above. It
                                // is applied before the feature is stored in the new session.
                                if (SessionState == InstallStateEnum.Uninstall && curProdFeature.UnselectOnUninstallAll)
                                {
                                    Logger.Instance.LogTraceMessage("explicit unselect because orphan installation case 1.3");
                                    curProdFeature.SelectionStatePf = SelectionStateEnum.IsUnselected;

                                }
                                else
                                {
                                    curProdFeature.SelectionStatePf = this.MergeSelectionState(curProdFeature.SelectionStatePf, curProdFeature); ;
                                }

                                bsSessionToAdd.SetupFeatures[curProdFeature.FeaturePath] = curProdFeature;
                                Guid msiGuid = bsSessionToAdd.MainProductCode;
                                bsSessionToAdd.InstanceGuid =
                                    new Guid(msiGuid.FormatGuid()
                                                 .Replace("0}", bsSessionToAdd.InstanceId + "}"));
                                this.InstallSession.DsBootStrapperSessions.Add(bsSessionToAdd);
                                Logger.Instance.LogTraceMessage($"{nameof(curProdFeature)}.{nameof(curProdFeature.ReferenceCount)}: <{curProdFeature.ReferenceCount}>, {nameof(bsSessionToAdd)}.{nameof(bsSessionToAdd.SetupFeatures)}[{nameof(curProdFeature)}.{nameof(curProdFeature.FeaturePath)}].{nameof(curProdFeature.FeaturePath)}: <{bsSessionToAdd.SetupFeatures[curProdFeature.FeaturePath].FeaturePath}>");
                                Logger.Instance.LogTraceMessage($"{nameof(bsSessionToAdd)}.{nameof(bsSessionToAdd.InstanceGuid)}: <{bsSessionToAdd.InstanceGuid}>, {nameof(bsSessionToAdd)}.{nameof(bsSessionToAdd.InstanceId)}: <{bsSessionToAdd.InstanceId}>");
                            }
                            Logger.Instance.LogTraceMessage($"After: {nameof(curProdFeature)}.{nameof(curProdFeature.FeaturePath)}: <{curProdFeature.FeaturePath}> {nameof(curProdFeature)}.{nameof(curProdFeature.SelectionStatePf)}: {curProdFeature.SelectionStatePf}");
                            Logger.Instance.LogTraceMessage("------------ End Feature --------------");
                        }


                        Logger.Instance.LogTraceMessage("------------ End Instance --------------");
                    }
                    Logger.Instance.LogTraceMessage("=========== End PS =================");
                }
                Logger.Instance.LogTraceMessage($"{nameof(this.InstallSession.DsBootStrapperSessions)}.Count: {this.InstallSession.DsBootStrapperSessions.Count}");
            }
            catch (Exception e)
            {
                // Both message and stack trace are logged, then false is returned with the session
                // list possibly partly rebuilt.
                Logger.Instance.LogErrorMessage(e.Message);
                Logger.Instance.LogErrorMessage(e.StackTrace);
                return false;
            }

            return true;
        }

        //Initialize User Input with defaults of edited/changed setup.xml files in DVD
        internal bool PrepareInitialUserInput()
        {
            // Converts any exception from the first-run initialization into a false result and a
            // raised global error count, so callers only see the boolean.
            var isSuccess = true;
            try
            {
                this.InitUserInputFirstRun(); // We cannot derive, why it is required after DVD selection.
            }
            catch (Exception e)
            {
                // The error count is raised here, and InitUserInputFirstRun itself does not touch
                // it, so a failure is counted once per call of this wrapper.
                isSuccess = false;
                DsErrorState.IncrementErrorCount();
                Logger.Instance.LogErrorMessage("Error while initializing default input data. Reason: " + e.Message);
                Logger.Instance.LogErrorMessage("Stack trace: " + e.StackTrace);
            }

            return isSuccess;
        }

        /// <summary>
        /// With updateChangedPath false, this sets the DVD ID, creates one user input entry per MSI
        /// setup and chooses the global x64/x86 target directories. In both modes it then
        /// recomputes each DVD product's DSTARGETDIR and _BS_DVDID bootstrapper properties from the
        /// current global directories.
        /// </summary>
        internal void InitUserInputFirstRun(bool updateChangedPath = false)
        {
            //1) Get init data
            try
            {
                // With updateChangedPath true, this whole block is skipped. Global directories the
                // user changed are kept, and only the per-product paths below are recomputed.
                if (false == updateChangedPath)
                {
                    this.InstallSession.DsMasterSetupInput.DvdId = this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId;

                    // Entries are added without checking for existing ones, so each first-run pass
                    // appends another entry per MSI setup.
                    foreach (var curMsiSetupConfig in this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups)
                    {
                        var userInputTmp = new DsUserInputProduct() { MainProductCode = curMsiSetupConfig.MainProductCode };
                        this.InstallSession.DsUserInputProducts.Add(userInputTmp);
                    }
                    this.InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64 = DsTargetSystemInformations.Instance.ProgramFilesFolderPath64;
                    this.InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86 = DsTargetSystemInformations.Instance.ProgramFilesFolderPathX86;
                    this.InstallSession.DsMasterSetupInput.DsUserInputGlobal.DvdRootPath = DsBasicInformation.InitialDvdRoot;

                    // Only the x64 directory gets the DVD's default subfolder, with its casing
                    // corrected against the file system; the x86 directory stays the plain x86
                    // Program Files path.
                    if (!String.IsNullOrEmpty(this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DefaultTargetSubFolder))
                    {
                        this.InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64 = FoldersCaseSensitive.GetPathCaseSensitive(Path.Combine(DsTargetSystemInformations.Instance.ProgramFilesFolderPath64, this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DefaultTargetSubFolder));
                    }

                    // check if any major setup/ installation is already present on the target machine. if yes, enforce the corresponding path (no GUI section for this path will be possible afterwards), which got installed with this active installation
                    if ((AllMsArpEntries.Count(a => a.Value.RegKeyExists) > 0) && IsTargetDirUnchangeable())
                    {
                        // The first entry in the dictionary whose registry key exists is used for
                        // the location, so the chosen location depends on that entry.
                        var activeSetupEntryMsArp = AllMsArpEntries.First(a => a.Value.RegKeyExists).Value;
                        string activeInstallLocation = activeSetupEntryMsArp.InstallLocation;
                        // Both directories are overwritten only when the existing install location
                        // differs from both. If it equals either one, neither directory is
                        // changed.
                        if (activeInstallLocation != this.InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64
                            && activeInstallLocation != this.InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86)
                        {
                            this.InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64 =
                                activeInstallLocation;
                            this.InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86 =
                                activeInstallLocation;
                        }
                    }
                }

                // Every product on the DVD must have a user input entry created by a first-run
                // pass. A missing entry throws IndexOutOfRangeException, which aborts the
                // remaining products.
                foreach (var curProd in this.InstallSession.DsReleaseDvd.DsProductSetupsOnDvd)
                {
                    var indexInputProd =
                        this.InstallSession.DsUserInputProducts.FindIndex(x =>
                            x.MainProductCode.Equals(curProd.Value.SetupInfoXml.MainProductCode));

                    if (indexInputProd < 0)
                    {
                        throw new IndexOutOfRangeException(
                            $"User Input data not found in InstallSession.DsUserInputProducts for: {curProd.Value.SetupInfoXml.MainProductCode} of DsReleaseDvd.DsProductSetupsOnDvd");
                    }

                    string targetDirPathTemp;
                    // The x64 base is used only when the setup's platform is exactly "x64" and the
                    // OS is 64-bit; every other case falls back to the x86 base. A non-empty
                    // DefaultTargetBaseDir in the setup overrides the global base. Example: base
                    // "C:\Program Files\Sub" with DefaultTargetDir "Prod" gives "C:\Program
                    // Files\Sub\Prod". If DefaultTargetDir is rooted, Path.Combine returns it
                    // unchanged.
                    if (curProd.Value.SetupInfoXml.MsiPlatform.Equals("x64") && DsTargetSystemInformations.Instance.OsBitSize == 64)
                    {
                        targetDirPathTemp = Path.Combine(string.IsNullOrEmpty(curProd.Value.SetupInfoXml.DefaultTargetBaseDir) ? this.InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64 : curProd.Value.SetupInfoXml.DefaultTargetBaseDir, curProd.Value.SetupInfoXml.DefaultTargetDir);
                    }
                    else // default fallback
                    {
                        targetDirPathTemp = Path.Combine(string.IsNullOrEmpty(curProd.Value.SetupInfoXml.DefaultTargetBaseDir) ? this.InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86 : curProd.Value.SetupInfoXml.DefaultTargetBaseDir, curProd.Value.SetupInfoXml.DefaultTargetDir);
                    }

                    // Case correction is skipped for an empty result, which is then stored as it
                    // is.
                    if (!string.IsNullOrEmpty(targetDirPathTemp))
                    {
                        targetDirPathTemp = FoldersCaseSensitive.GetPathCaseSensitive(targetDirPathTemp);
                    }
                    // Indexer assignment overwrites these two properties, so repeated passes
                    // replace them rather than adding duplicates.
                    this.InstallSession.DsUserInputProducts[indexInputProd].DsBootStrapperProperties["_BS_DVDID"] = this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId;
                    this.InstallSession.DsUserInputProducts[indexInputProd].DsBootStrapperProperties["DSTARGETDIR"] = targetDirPathTemp;
                }
            }
            catch (Exception e)
            {
                // Only the stack trace is logged before rethrowing, and the rethrow keeps the
                // original trace. PrepareInitialUserInput logs the message when it is the caller.
                Logger.Instance.LogErrorMessage("Stack trace: " + e.StackTrace);
                throw;
            }
        }

    }
}
