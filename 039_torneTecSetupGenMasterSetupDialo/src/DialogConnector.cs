/*
 * Connects the WPF setup dialogs to the master setup session as one shared instance reached
 * through Obj. It subscribes to session events and raises its own matching events, moving them
 * onto the WPF dispatcher thread when needed. It serves release settings from the DVD
 * configuration and app settings, caching most of them after the first successful read. It keeps a
 * cached, sorted clone of the product set definitions that the pages edit, and derives from it the
 * navigation list, required EULAs, summary text and disk space figures. SaveDataToCore validates
 * and copies the edited instance states back onto the core definitions, and Start then runs the
 * install, test install or failure path on a worker task.
 */
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Base.Enums;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.DialogConfiguration.DataTypeAttributes;
using torneTec.SetupGen.MasterSetup.DialogConfiguration.Export;
using torneTec.SetupGen.MasterSetup.DialogConfiguration.Properties;
using torneTec.SetupGen.MasterSetup.Helper.Dialog;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.Extensions;
using torneTec.SetupGen.MasterSetup.Helper.FileSystem;
using torneTec.SetupGen.MasterSetup.Helper.Path;
using torneTec.SetupGen.MasterSetup.Helper.Registry;
using torneTec.SetupGen.MasterSetup.Helper.Validation;
using torneTec.SetupGen.MasterSetup.Main.Session;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace torneTec.SetupGen.MasterSetup.DialogConfiguration
{
    /// <summary>
    /// ValidationBase supplies the _modelErrors dictionary, HasErrors and OnErrorsChanged used by
    /// the two Validate overloads at the end of this class, so the per-property error state lives
    /// there rather than here.
    /// </summary>
    public class DialogConnector : ValidationBase, IDialogConnector
    {

        #region members

        /// <summary>
        /// Holds the shared instance. Both the Obj setter and every constructor call overwrite it,
        /// so creating a new DialogConnector silently replaces the one that Obj returns.
        /// </summary>
        private static DialogConnector _obj;
        /// <summary>
        /// Guards only the lazy creation in the Obj getter; the setter and the constructor assign
        /// _obj without taking this lock.
        /// </summary>
        private static readonly object SingletonLock = new object();
        /// <summary>
        /// Starts at the enum's default value; the FinishState setter only ever moves it to a
        /// numerically larger value.
        /// </summary>
        private FinishStateEnum _finishState;

        /// <summary>
        /// Unknown is the "not yet known" marker: the RunMode getter keeps polling the session
        /// while the field still holds it.
        /// </summary>
        private InstallStateEnum _runMode = InstallStateEnum.Unknown;

        /// <summary>
        /// Backing value for PreRelease. The getter overwrites it from the DVD configuration
        /// whenever the session is ready and returns false otherwise.
        /// </summary>
        private bool preRelease = true;

        /// <summary>
        /// Backing value for RunSessionManagerDefault, refreshed from the DVD configuration on each
        /// read while the session is ready.
        /// </summary>
        private bool runSessionManagerDefault = true;

        /// <summary>
        /// Cache for ReleaseLabel. Null means not read yet; it stays null while no install session
        /// exists, so a later read tries again.
        /// </summary>
        private string releaseLabel;

        /// <summary>
        /// Cache for ReleaseMappingName, filled from the DVD release name on the first read that
        /// finds a session.
        /// </summary>
        private string releaseMappingName;

        /// <summary>
        /// Cache for SelectionPageTitle, which also becomes the navigation title of the Products
        /// page.
        /// </summary>
        private string selectionPageTitle;

        /// <summary>
        /// Cache for ItemNameSingular, used in summary headlines and, lowercased, in
        /// ReleaseReferencePathComment.
        /// </summary>
        private string itemNameSingular;

        /// <summary>
        /// Cache for ItemNamePlural, used in summary headlines, log text and
        /// ReleaseReferencePathComment.
        /// </summary>
        private string itemNamePlural;

        /// <summary>
        /// Cache for DvdId. BackupFolders also tests it for null to decide whether to return an
        /// empty list.
        /// </summary>
        private string dvdId;

        /// <summary>
        /// Cache for ReleaseUrl; unlike the other release strings it is only filled once the
        /// session is both present and Ready.
        /// </summary>
        private string releaseUrl;

        /// <summary>
        /// The user's chosen target directory. It is null until GlobalInstallationPath is first
        /// read or set; the read seeds it from GlobalTargetDirX64. SaveInstallPathToCore uses this
        /// field directly.
        /// </summary>
        private string globalInstallationPath;

        /// <summary>
        /// Relative Uri built from the ConfigurationImagePath app setting; it stays null if
        /// building the Uri fails, so the next read retries.
        /// </summary>
        private Uri configurationImagePath;

        /// <summary>
        /// Relative Uri built from the HelpImagePath app setting, cached on the first successful
        /// build.
        /// </summary>
        private Uri helpImagePath;

        /// <summary>
        /// Relative Uri made from the DVD resources folder joined with the configured help file
        /// name, cached on the first success.
        /// </summary>
        internal Uri helpPdfPath;

        /// <summary>
        /// Cached app-setting value. A missing key yields null, which leaves the cache empty so the
        /// setting is looked up again next time.
        /// </summary>
        private string supportRequestUrl;

        private string productSupportCenterUrl;

        private string knowledgeBaseUrl;

        private string updatesPatchesUrl;

        private string versionCompatibilityInformationUrl;

        private string trainingUrl;

        /// <summary>
        /// Names of multi-instance product sets, computed once from ProductSets and never cleared,
        /// even when _productSets is reset.
        /// </summary>
        private List<string> _instanceableProductSets;

        /// <summary>
        /// Static cache of the cloned product sets that every page edits. GetProductSets builds it
        /// once; only CheckMaintenancePreconditions clears it so that it is rebuilt.
        /// </summary>
        private static List<DsProductSet> _productSets;

        /// <summary>
        /// Last summary text produced by GetSummary. It is compared to detect changes and is
        /// written to the log by Start.
        /// </summary>
        private string _summary;

        #endregion

        #region constructor

        /// <summary>
        /// Returns the shared instance, creating it on first access. Note that the constructor
        /// itself also assigns _obj.
        /// </summary>
        public static IDialogConnector Obj
        {
            get
            {
                lock (SingletonLock)
                {
                    return _obj ?? (_obj = new DialogConnector());
                }
            }
            set
            {
                // The cast means assigning any IDialogConnector that is not a DialogConnector
                // throws InvalidCastException.
                _obj = (DialogConnector) value;
            }
        }

        public bool ShowAlways { get; set; }

        public bool ShowEmptyReferenceHint { get; set; }

        /// <summary>
        /// Set by RaiseSessionLoadedCancelled; the RunMode getter checks it to stop waiting for a
        /// session that will never load.
        /// </summary>
        public bool StartUpCanceled { get; set; }

        /// <summary>
        /// Set only by InstallationAbort, after the cancel request has been passed to the session.
        /// </summary>
        public bool InstallationAborted { get; set; }

        /// <summary>
        /// Set to true by RaiseInstallationUserWantsReboot after the UserWantsReboot handlers have
        /// run.
        /// </summary>
        public bool RebootSystemOnAppExit { get; set; } = false;

        public bool WelcomeDialogLeft { get; set; }

        public bool PathDialogLeft { get; set; }

        /// <summary>
        /// GUIDs collected by UnselectAll in uninstall mode and passed to GetOrphanInstallPaths, so
        /// that features already marked for removal are left out of the orphan list.
        /// </summary>
        private List<Guid> IgnoredOrphanGuids { get; set; } = new List<Guid>();

        /// <summary>
        /// Each construction adds another set of handlers to the session singleton's events. Those
        /// handlers forward session notifications through the Raise methods below.
        /// </summary>
        public DialogConnector()
        {
            RebootSystemOnAppExit = false;
            // register events which comes from master setup session
            MasterSetupSession.Instance.InstallSequenceEndedBase += InstallationSequenceEndedEventHandler;
            MasterSetupSession.Instance.InstallStepChangedBase += InstallationStepChangedEventHandler;
            MasterSetupSession.Instance.InstallationSequenceDisableAbort += InstallationSequenceDisableAbortEventHandler;
            MasterSetupSession.Instance.InstallationSequenceAborted += InstallationWaitForShutdownEventHandler;
            MasterSetupSession.Instance.InstallationUserWantsReboot += InstallationUserWantsRebootEventHandler;
            MasterSetupSession.Instance.InstallSessionLoaded += InstallationSessionLoadedEventHandler;
            MasterSetupSession.Instance.InstallSessionLoadedCancelled += InstallationSessionLoadedCancelledEventHandler;
            MasterSetupSession.Instance.InstallSessionCommandLineParsedSuccess += InstallSessionCommandLineParsedSuccessEventHandler;

            // Created empty so that consumers see a non-null dictionary before
            // UpdateNavigationConfiguration first rebuilds it.
            DialogSequenceTitle = new Dictionary<string, string>();
            // Makes this instance the one returned by Obj, even when it was created directly
            // rather than through the Obj getter.
            _obj = this;
        }

        #endregion

        #region IDialogConnector members

        /// <summary>
        /// Event which is raised if installation sequence should be ended
        /// Should be triggered by session
        /// </summary>
        public event EventHandler<ValueEventArgs> InstallationFinished;

        /// <summary>
        /// Copies the delegate into a local so the null check and the call use the same handler
        /// list. Without a WPF application, or when already on the dispatcher thread, handlers run
        /// inline.
        /// </summary>
        public void RaiseInstallationFinished(FinishStateEnum installationState)
        {
            EventHandler<ValueEventArgs> onFinish = InstallationFinished;

            if (Application.Current == null || Application.Current.Dispatcher.Thread.Equals(Thread.CurrentThread))
            {
                onFinish?.Invoke(this, new ValueEventArgs(installationState));
            }
            else
            {
                // Dispatcher.Invoke is synchronous, so a session thread raising this waits until
                // every UI handler has returned. The same pattern is repeated in the other Raise
                // methods.
                Application.Current.Dispatcher.Invoke(() => onFinish?.Invoke(this, new ValueEventArgs(installationState)));
            }
        }

        /// <summary>
        /// Event which should be raised if installation step description changed (details changed)
        /// </summary>
        public event EventHandler<ValueEventArgs> InstallationStepDescriptionChanged;

        /// <summary>
        /// Forwards the session's progress state unchanged inside a ValueEventArgs, using the same
        /// thread rule as RaiseInstallationFinished.
        /// </summary>
        public void RaiseInstallationStepDescriptionChanged(Helper.ProgressHelper.ProgressState curProgress)
        {
            EventHandler<ValueEventArgs> onStepDescriptionChanged = InstallationStepDescriptionChanged;
            if (Application.Current == null || Application.Current.Dispatcher.Thread.Equals(Thread.CurrentThread))
            {
                onStepDescriptionChanged?.Invoke(this, new ValueEventArgs(curProgress));
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() => onStepDescriptionChanged?.Invoke(this, new ValueEventArgs(curProgress)));
            }
        }

        /// <summary>
        /// Event which would be raised on installation is finished (or aborted)
        /// </summary>
        public event EventHandler InstallationWaitForShutdown;

        /// <summary>
        /// Raised when the session reports that the installation sequence was aborted; handlers are
        /// marshalled the same way as above.
        /// </summary>
        public void RaiseInstallationWaitForShutdown()
        {
            EventHandler onWaitForShutdown = InstallationWaitForShutdown;
            if (Application.Current == null || Application.Current.Dispatcher.Thread.Equals(Thread.CurrentThread))
            {
                onWaitForShutdown?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() => onWaitForShutdown?.Invoke(this, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Proxies the session's global user input. Without a session the getter reports false and
        /// the setter does nothing.
        /// </summary>
        public virtual bool ShutdownAfterInstallation
        {
            get
            {
                return MssInstallSession != null ? MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.ShutDownAfterSetupFinished : false;
            }
            set
            {
                if (MssInstallSession != null)
                {
                    MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.ShutDownAfterSetupFinished = value;
                }
            }
        }

        /// <summary>
        /// Same proxy pattern for the flag that starts the installation manager after setup, with
        /// the same null-session behaviour.
        /// </summary>
        public virtual bool StartInstallationManager
        {
            get
            {
                return MssInstallSession != null ? MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.RunInstallManager : false;
            }
            set
            {
                if (MssInstallSession != null)
                {
                    MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.RunInstallManager = value;
                }
            }
        }

        /// <summary>
        /// Inorder to show/hide SessionManager CheckBox in the Summary Page.
        /// </summary>
        public virtual bool ShowInstallationManagerCheckBox
        {
            // Returns false without a session or when the DVD ships no session manager. Sets whose
            // SessionManagerIncluded is explicitly false are skipped, while null counts as
            // included. It returns true at the first instance with a pending action, or with
            // PreviousAbort when the abort flag for this DVD is set.
            get
            {
                if (MssInstallSession == null) return false;

                if (!DvdSessionManagerIncluded) return false;

                // A nonzero abort flag for the DVD id means an earlier run was aborted; the cast
                // to uint lets any nonzero enum value count.
                bool isPrevInstallAborted = (uint) AbortedFlags.GetAbortedFlag(MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId) != 0;

                foreach (DsProductSet set in ProductSets)
                {
                    // Only an explicit false skips a set; HasValue false falls through and the set
                    // is examined.
                    if (set.SessionManagerIncluded.HasValue && !set.SessionManagerIncluded.Value) continue;

                    foreach (DsProductSetInstance setInstance in set.DsProductSetInstances)
                    {
                        if (isPrevInstallAborted && setInstance.UiActionState == InstallationActionStateEnum.PreviousAbort) return true;

                        if (setInstance.UiActionState == InstallationActionStateEnum.Add
                            || setInstance.UiActionState == InstallationActionStateEnum.Postpone
                            || setInstance.UiActionState == InstallationActionStateEnum.Modify
                            || setInstance.UiActionState == InstallationActionStateEnum.Repair
                            || setInstance.UiActionState == InstallationActionStateEnum.Remove)
                            return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Default value for checkbox
        /// </summary> 
        public virtual bool OverrideInstallationManagerCheckBoxDefault
        {
            // Unattended runs take the answer from the recorded selection: true when no selected
            // instance asked for the run-session-manager default. Otherwise it is false as soon as
            // a set that does not opt out has an instance with Add, Postpone, Modify or Repair,
            // and true if none does. Remove is not counted here, unlike the checkbox visibility
            // above.
            get
            {
                if (MssInstallSession == null)
                    return false;

                if (MsCmdLineStates.Unattended)
                    return MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.SelectedProductSetsInstancesRunSessionManagerDefault.Count == 0;

                foreach (DsProductSet tmpSet in ProductSets)
                {
                    if (tmpSet.RunSessionManagerDefault.HasValue && !tmpSet.RunSessionManagerDefault.Value) continue;

                    foreach (DsProductSetInstance setInstance in tmpSet.DsProductSetInstances)
                    {
                        if (setInstance.UiActionState == InstallationActionStateEnum.Add
                            || setInstance.UiActionState == InstallationActionStateEnum.Postpone
                            || setInstance.UiActionState == InstallationActionStateEnum.Modify
                            || setInstance.UiActionState == InstallationActionStateEnum.Repair) return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Pass-through to the session flag telling it whether to apply recorded product set
        /// selections.
        /// </summary>
        public virtual bool UseRecordedDataProductSetSelection
        {
            get
            {
                return MasterSetupSession.Instance.UseRecordedDataProductSetSelection;
            }
            set
            {
                MasterSetupSession.Instance.UseRecordedDataProductSetSelection = value;
            }
        }

        /// <summary>
        /// Pass-through to the session flag telling it whether to use the recorded
        /// run-installation-manager choice.
        /// </summary>
        public virtual bool UseRecordedDataRunIm
        {
            get
            {
                return MasterSetupSession.Instance.UseRecordedDataRunIm;
            }
            set
            {
                MasterSetupSession.Instance.UseRecordedDataRunIm = value;
            }
        }

        /// <summary>
        /// Maps page paths to titles. UpdateNavigationConfiguration rebuilds it and then walks its
        /// entries to create the navigation elements, so a page name that occurs twice collapses to
        /// a single entry.
        /// </summary>
        public Dictionary<string, string> DialogSequenceTitle { get; internal set; }

        /// <summary>
        /// Unlike the guarded properties, this dereferences MssInstallSession without a null check.
        /// </summary>
        public virtual string DvdRootLocation => MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.DvdRootPath;

        #region global members

        /// <summary>
        /// Only logs when the session is missing or not Ready; it neither throws nor stops setup,
        /// and returns whatever the session holds, which may be null.
        /// </summary>
        private IDsInstallSession MssInstallSession
        {
            get
            {
                if (MasterSetupSession.Instance.InstallSession == null ||
                    !MasterSetupSession.Instance.InstallSession.Ready)
                {
                    Logger.Instance.LogErrorMessage("Could not initiate MasterSetupSession.Instance.InstallSession. Closing setup.");
                }

                return MasterSetupSession.Instance.InstallSession;
            }
        }

        /// <summary>
        /// Forwarded to the session; Start sets it to true only when a real install or test install
        /// task is launched.
        /// </summary>
        public bool RunPostInstall
        {
            get
            {
                return MasterSetupSession.Instance.RunPostInstall;
            }
            set
            {
                MasterSetupSession.Instance.RunPostInstall = value;
            }
        }

        public virtual bool UnchangeableTargetDir => MasterSetupSession.Instance.IsTargetDirUnchangeable();

        /// <summary>
        /// Set by Start before SaveDataToCore runs, so it is true even when saving fails and the
        /// failure path runs instead.
        /// </summary>
        public bool InstallationStarted { get; private set; }

        #endregion

        #region RunMode

        /// <summary>
        /// Easy access to recognized run mode.
        /// </summary>
        [Required]
        public InstallStateEnum RunMode
        {
            // Busy-waits with no delay until the session is Ready and reports a state other than
            // Unknown, blocking whichever thread reads RunMode. The only other way out is
            // StartUpCanceled, which RaiseSessionLoadedCancelled sets from another thread.
            get
            {
                while (_runMode == InstallStateEnum.Unknown)
                {
                    if (MasterSetupSession.Instance != null &&
                        MasterSetupSession.Instance.InstallSession != null &&
                        MasterSetupSession.Instance.InstallSession.Ready)
                    {
                        _runMode = MasterSetupSession.Instance.SessionState;
                        Logger.Instance.LogTraceMessage("Successfully allocating DialogConnector.RunMode: {0}", _runMode);
                    }
                    //Don't loop if failed earlier
                    if (StartUpCanceled)
                    {
                        // Resets the field explicitly, then returns Unknown to the caller.
                        _runMode = InstallStateEnum.Unknown;
                        Logger.Instance.LogTraceMessage("Could not allocate DialogConnector.RunMode because previous failure.");
                        return _runMode;
                    }
                }
                return _runMode;
            }
            set
            {
                // Assigning the current value is ignored, so ContentChanged is raised only for
                // real changes.
                if (_runMode == value) return;

                _runMode = value;
                Logger.Instance.LogTraceMessage("Change DialogConnector.RunMode to: {0} (user selection)", _runMode);
                RaiseContentChanged();
            }
        }

        #endregion

        #region FinishState

        /// <summary>
        /// Monotonic: a value numerically less than or equal to the current one is dropped. For
        /// example, once a state stored as 3 is set, a later 2 or 3 neither changes it nor raises
        /// ContentChanged.
        /// </summary>
        public FinishStateEnum FinishState
        {
            get { return _finishState; }
            set
            {
                if (value <= _finishState) return;

                _finishState = value;
                Logger.Instance.LogTraceMessage("Change DialogConnector.FinishState to: {0}", _finishState);
                RaiseContentChanged();
            }
        }

        #endregion

        /// <summary>
        /// Dereferences the session without a null check and returns its final log directory.
        /// </summary>
        public virtual string LogPath
        {
            get { return MssInstallSession.InstallSessionFinalLogDir; }
        }

        /// <summary>
        /// Indicates the type of master setup (pre-release)
        /// Write access
        /// </summary>
        public virtual bool PreRelease
        {
            // Returns false until the session is Ready; after that it always reflects the DVD
            // configuration, whatever the setter stored.
            get
            {
                if (MasterSetupSession.Instance.InstallSession == null || !MasterSetupSession.Instance.InstallSession.Ready) return false;

                preRelease = MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.IsPreRelease;
                return preRelease;
            }
            set { preRelease = value; }
        }

        /// <summary>
        /// Direct access to the DVD configuration object; it throws if the session is null.
        /// </summary>
        public virtual DsReleaseDvdConfig DsReleaseDvdConfig
        {
            get { return MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig; }
        }

        /// <summary>
        /// Indicates if session manager is included on this DVD
        /// </summary>
        public virtual bool DvdSessionManagerIncluded
        {
            // Guarded like PreRelease, and used by ShowInstallationManagerCheckBox as its first
            // gate.
            get
            {
                if (MasterSetupSession.Instance.InstallSession == null || !MasterSetupSession.Instance.InstallSession.Ready) return false;

                return MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.SessionManagerIncluded;
            }
        }

        /// <summary>
        /// True when the DVD is configured as an update setup; GetSummary combines it with
        /// FindOlderGrVersion to decide whether it is an update.
        /// </summary>
        public virtual bool UpdateSetup => MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.UpdateSetup;

        /// <summary>
        /// Null until UpdateRequiredEulas first runs; afterwards it holds the subset of DVD EULA
        /// configurations that the current selection needs.
        /// </summary>
        public List<DsEulaConfiguration> EulaConfigurationsToShow { get; private set; }


        /// <summary>
        /// Collects EULA ids only in Install, Modify or Repair mode; every other mode yields an
        /// empty list. An id is added once per qualifying instance, but Contains makes the repeats
        /// harmless. The result keeps the DVD configuration order. Example: a set with EULAs A and
        /// B and instances in Add and Remove states adds A and B once, giving the configurations
        /// for A and B in DVD order.
        /// </summary>
        internal void UpdateRequiredEulas()
        {
            List<string> requiredEulaIds = new List<string>();

            if (RunMode == InstallStateEnum.Install ||
                RunMode == InstallStateEnum.Modify ||
                RunMode == InstallStateEnum.Repair)
                foreach (DsProductSet productSet in ProductSets.Where(p => p.Eulas != null && p.Eulas.Any()))
                    foreach (DsProductSetInstance instance in productSet.DsProductSetInstances)
                        if (MsCmdLineStates.Configonly)
                        {
                            // Config-only runs also require EULAs for Repair, Modify and unchanged
                            // NoChange instances, because the whole selection is written out.
                            if (instance.UiActionState == InstallationActionStateEnum.Add ||
                                instance.UiActionState == InstallationActionStateEnum.Postpone ||
                                instance.UiActionState == InstallationActionStateEnum.Repair ||
                                instance.UiActionState == InstallationActionStateEnum.Modify ||
                                instance.UiActionState == InstallationActionStateEnum.NoChange)
                                requiredEulaIds.AddRange(productSet.Eulas);
                        }
                        else
                        {
                            // In normal runs Modify needs a EULA only when the instance was not
                            // unchanged by default. This keeps already installed, untouched sets
                            // from asking for acceptance again.
                            if (instance.UiActionState == InstallationActionStateEnum.Add ||
                                instance.UiActionState == InstallationActionStateEnum.Postpone ||
                                (instance.UiActionState == InstallationActionStateEnum.Modify &&
                                 instance.UiActionDefaultState != InstallationActionStateEnum.NoChange)
                               )
                                requiredEulaIds.AddRange(productSet.Eulas);
                        }

            var requiredEulaConfigurations = DsEulaConfigurationsDvdConfig.Where(dsEulaConfiguration =>
                requiredEulaIds.Contains(dsEulaConfiguration.UniqueEulaName)).ToList();

            EulaConfigurationsToShow = requiredEulaConfigurations;
        }

        /// <summary>
        /// Guarded like PreRelease: false until the session is Ready, then read from the DVD
        /// configuration on every access.
        /// </summary>
        public virtual bool RunSessionManagerDefault
        {
            get
            {
                if (MasterSetupSession.Instance.InstallSession == null || !MasterSetupSession.Instance.InstallSession.Ready) return false;

                runSessionManagerDefault = MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.RunSessionManagerDefault;
                return runSessionManagerDefault;
            }
            set { runSessionManagerDefault = value; }
        }

        /// <summary>
        /// Every read rebuilds the summary, and it may raise ContentChanged when the text differs
        /// from the last one.
        /// </summary>
        public string Summary => GetSummary();

        /// <summary>
        /// Recomputed on every read; see GetInstallationSetsToBeActivated for how setups are
        /// matched.
        /// </summary>
        public virtual List<string> SetupsToBeActivated => GetInstallationSetsToBeActivated();

        /// <summary>
        /// Event which would be raised on navigation illogical or configuration changed
        /// </summary>
        public event EventHandler ContentChanged;

        /// <summary>
        /// Unlike the other Raise methods, this does nothing at all when there is no WPF
        /// application, instead of invoking the handlers inline.
        /// </summary>
        public void RaiseContentChanged()
        {
            EventHandler onContentChanged = ContentChanged;
            if (Application.Current != null)
            {
                if (Application.Current.Dispatcher.Thread.Equals(Thread.CurrentThread))
                {
                    onContentChanged?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    Application.Current.Dispatcher.Invoke(() => onContentChanged?.Invoke(this, EventArgs.Empty));
                }
            }
        }

        /// <summary>
        /// Event which should be raised if session is loaded
        /// </summary>
        public event EventHandler SessionLoaded;

        /// <summary>
        /// Called from InstallationSessionLoadedEventHandler once the session is Ready and RunMode
        /// has been taken from it.
        /// </summary>
        public void RaiseSessionLoaded()
        {
            EventHandler onSessionLoaded = SessionLoaded;
            if (Application.Current == null || Application.Current.Dispatcher.Thread.Equals(Thread.CurrentThread))
            {
                onSessionLoaded?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() => onSessionLoaded?.Invoke(this, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Event which would be raised if session is loaded but loading was cancelled, i.e. by error or by user request
        /// </summary>
        public event EventHandler SessionLoadedCancelled;

        /// <summary>
        /// StartUpCanceled is set before the handlers run, so a RunMode getter that is spinning on
        /// another thread can exit.
        /// </summary>
        public void RaiseSessionLoadedCancelled()
        {
            EventHandler onSessionLoadedCancelled = SessionLoadedCancelled;
            StartUpCanceled = true;
            if (Application.Current == null || Application.Current.Dispatcher.Thread.Equals(Thread.CurrentThread))
            {
                onSessionLoadedCancelled?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() => onSessionLoadedCancelled?.Invoke(this, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Event which would be raised if session was loaded and command line options are valid
        /// </summary>
        public event EventHandler CommandLineParsedSuccess;

        /// <summary>
        /// Relays the session's "command line parsed" notification with the usual dispatcher rule.
        /// </summary>
        public void RaiseCommandLineParsedSuccess()
        {
            EventHandler onCommandLineParsedSuccess = CommandLineParsedSuccess;
            if (Application.Current == null || Application.Current.Dispatcher.Thread.Equals(Thread.CurrentThread))
            {
                onCommandLineParsedSuccess?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() => onCommandLineParsedSuccess?.Invoke(this, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Raised on disabled abort is requested
        /// </summary>
        public event EventHandler<ValueEventArgs> DisableAbort;

        /// <summary>
        /// The bool is boxed into ValueEventArgs; the DisableAbort handlers unpack it to enable or
        /// disable the abort control.
        /// </summary>
        public void RaiseDisableAbort(bool disable)
        {
            EventHandler<ValueEventArgs> onDisableAbortChanged = DisableAbort;
            if (Application.Current == null || Application.Current.Dispatcher.Thread.Equals(Thread.CurrentThread))
            {
                onDisableAbortChanged?.Invoke(this, new ValueEventArgs(disable));
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() => onDisableAbortChanged?.Invoke(this, new ValueEventArgs(disable)));
            }
        }

        public event EventHandler UserWantsReboot;

        /// <summary>
        /// The flag is set only after the handlers return, so a handler that reads
        /// RebootSystemOnAppExit still sees the earlier value.
        /// </summary>
        private void RaiseInstallationUserWantsReboot()
        {
            EventHandler onUserWantsReboot = UserWantsReboot;
            if (Application.Current == null || Application.Current.Dispatcher.Thread.Equals(Thread.CurrentThread))
            {
                onUserWantsReboot?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() => onUserWantsReboot?.Invoke(this, EventArgs.Empty));
            }
            RebootSystemOnAppExit = true;
        }

        /// <summary>
        /// Replaced as a whole by UpdateNavigationConfiguration, so readers never see a list that
        /// is only partly built.
        /// </summary>
        public List<DialogNavigationElement> NavigationConfiguration { get; private set; }

        /// <summary>
        /// Builds a semicolon-separated page list for the run mode, turns it into titles, and then
        /// expands the EULA marker into one page per EULA to show. Pass resetEulaNavigation to
        /// leave out the custom EULA pages. Aborted mode produces an empty list, and any exception
        /// replaces the list with a single error page.
        /// </summary>
        public void UpdateNavigationConfiguration(bool resetEulaNavigation = false)
        {
            List<DialogNavigationElement> templist = new List<DialogNavigationElement>();

            #region EulaPage
            try
            {
                string eulaNavName = string.Empty;
                if (this.RunMode == InstallStateEnum.Install ||
                    this.RunMode == InstallStateEnum.Modify ||
                    this.RunMode == InstallStateEnum.Repair)
                {
                    if (resetEulaNavigation)
                    {
                        eulaNavName = string.Empty;
                    }
                    else if (DsEulaConfigurationsDvdConfig.Count > 0)
                    {
                        // The trailing semicolon lets the marker be placed directly before
                        // "Summary". Example: Install, not config-only, with EULAs gives
                        // Welcome;Eula;Information;Path;Products;CUSTOM_EULA_SEQUENCE;Summary;Install;Finish.
                        eulaNavName = "CUSTOM_EULA_SEQUENCE;";
                    }
                }

                // The dictionary is replaced rather than cleared, so a caller still holding the
                // previous instance keeps the old titles.
                DialogSequenceTitle = new Dictionary<string, string>();
                if (this.RunMode != InstallStateEnum.Aborted)
                {
                    string navigationListStr = string.Empty;

                    switch (this.RunMode)
                    {
                        case InstallStateEnum.Install:
                            if (MsCmdLineStates.Configonly)
                                navigationListStr = "Welcome;Eula;Information;Path;Products;" + eulaNavName + "Summary";
                            else
                                navigationListStr = "Welcome;Eula;Information;Path;Products;"
                                                    + eulaNavName + "Summary;Install;Finish";
                            break;
                        case InstallStateEnum.Modify:
                            if (MsCmdLineStates.Configonly)
                                navigationListStr = "Welcome;Eula;Products;" + eulaNavName + "Summary";
                            else
                                navigationListStr = "Welcome;Products;" + eulaNavName + "Summary;Install;Finish";
                            break;
                        case InstallStateEnum.Repair:
                            if (MsCmdLineStates.Configonly)
                                navigationListStr = "Welcome;Eula;Products;" + eulaNavName + "Summary";
                            else
                                navigationListStr = "Welcome;Products;Summary;Install;Finish";
                            break;
                        case InstallStateEnum.Uninstall:
                            navigationListStr = "Welcome;Summary;Install;Finish";
                            break;
                        case InstallStateEnum.Failed:
                            navigationListStr = "Welcome;Summary;Install;Finish";
                            break;
                        case InstallStateEnum.Maintenance:
                            navigationListStr = "Welcome;Summary;Install;Finish";
                            break;
                        // Unknown leaves the list string empty, which leads to the error page
                        // below rather than to an empty navigation list.
                        case InstallStateEnum.Unknown:
                            break;
                        case InstallStateEnum.Aborted:
                            break;
                    }

                    if (!string.IsNullOrEmpty(navigationListStr))
                    {
                        foreach (string dlg in navigationListStr.Split(';'))
                        {
                            if (!string.IsNullOrEmpty(dlg.Trim()))
                            {
                                switch (dlg)
                                {
                                    case "Welcome":
                                        // Page keys follow the pattern \Content\Rls\<name>.xaml;
                                        // the title comes from localized resources.
                                        DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = Resources.NavigationConfiguration_Welcome;
                                        break;
                                    case "Eula":
                                        DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = Resources.NavigationConfiguration_Eula;
                                        break;
                                    case "Information":
                                        DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = Resources.NavigationConfiguration_Information;
                                        break;
                                    case "Path":
                                        DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = Resources.NavigationConfiguration_Path;
                                        break;
                                    case "Products":
                                        // The Products page takes its title from the release
                                        // configuration, which is an empty string when no session
                                        // exists.
                                        DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = this.SelectionPageTitle;
                                        break;
                                    case "CUSTOM_EULA_SEQUENCE":
                                        // The marker is kept as a key here and expanded into
                                        // concrete EULA pages in the loop below.
                                        DialogSequenceTitle["CUSTOM_EULA_SEQUENCE"] = "CUSTOM_EULA_SEQUENCE";
                                        break;
                                    case "Summary":
                                        DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = Resources.NavigationConfiguration_Summary;
                                        break;
                                    case "Install":
                                        DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = Resources.NavigationConfiguration_Install;
                                        // The Install page title is first set generically and then
                                        // replaced for Modify, Repair or Uninstall, so the last
                                        // assignment wins.
                                        if (this.RunMode == InstallStateEnum.Modify)
                                            DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = Resources.NavigationConfiguration_Modify;
                                        else if (this.RunMode == InstallStateEnum.Repair)
                                            DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = Resources.NavigationConfiguration_Repair;
                                        else if (this.RunMode == InstallStateEnum.Uninstall)
                                            DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = Resources.NavigationConfiguration_Uninstall;
                                        break;
                                    case "Finish":
                                        DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = Resources.NavigationConfiguration_Finish;
                                        break;
                                    default:
                                        // An unmatched token still gets a page, titled "404"
                                        // followed by the token name.
                                        DialogSequenceTitle[@"\Content\Rls\" + dlg + ".xaml"] = "404" + dlg;
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        DialogSequenceTitle[@"\Content\Error404.xaml"] = "Error";
                        templist.Add(new DialogNavigationElement(templist)
                        {
                            Checked = Visibility.Hidden,
                            Name = "Error",
                            Path = @"\Content\Error404.xaml"
                        });
                    }
                }
                // Must run before the expansion loop so that EulaConfigurationsToShow matches the
                // current selection and run mode.
                this.UpdateRequiredEulas();
                foreach (KeyValuePair<string, string> dlg in DialogSequenceTitle)
                {
                    if (dlg.Key.Equals("CUSTOM_EULA_SEQUENCE"))
                    {
                        // The marker can produce no pages at all: it is added whenever the DVD
                        // defines any EULA, but only EULAs required by the selection are expanded.
                        foreach (var eula in EulaConfigurationsToShow)
                        {
                            // Each custom EULA page shares Eula2.xaml; the text after '#' carries
                            // the EULA's dialog title.
                            templist.Add(new DialogNavigationElement(templist)
                            {
                                Checked = Visibility.Hidden,
                                Name = eula.NavigationName,
                                Path = @"\Content\Rls\Eula2.xaml#" + eula.DlgTitle
                            });
                        }
                    }
                    else
                    {
                        templist.Add(new DialogNavigationElement(templist)
                        {
                            Checked = Visibility.Hidden,
                            Name = dlg.Value,
                            Path = dlg.Key
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // DialogSequenceTitle is not reset here; it keeps whatever was built before the
                // failure, plus the error key.
                Logger.Instance.LogErrorMessage("Could not create navigation configuration. Reason\n:" + ex.Message);
                templist = new List<DialogNavigationElement>();
                DialogSequenceTitle[@"\Content\Error404.xaml"] = "Error";
                templist.Add(new DialogNavigationElement(templist)
                {
                    Checked = Visibility.Hidden,
                    Name = "Error",
                    Path = @"\Content\Error404.xaml"
                });
            }
            #endregion

            NavigationConfiguration = templist;
        }

        /// <summary>
        /// Caches the first value read. With no session it returns an empty string without caching,
        /// and any exception while reading also yields an empty string. The next five string
        /// properties use the same pattern.
        /// </summary>
        public virtual string ReleaseLabel
        {
            get
            {
                try
                {
                    if (releaseLabel == null)
                    {
                        if (MasterSetupSession.Instance.InstallSession == null) return string.Empty;

                        releaseLabel = MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDUIName;
                    }
                    return releaseLabel;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        public virtual string ReleaseMappingName
        {
            get
            {
                try
                {
                    if (releaseMappingName == null)
                    {
                        if (MasterSetupSession.Instance.InstallSession == null) return string.Empty;

                        releaseMappingName = MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdReleaseName;
                    }
                    return releaseMappingName;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        public virtual string SelectionPageTitle
        {
            get
            {
                try
                {
                    if (selectionPageTitle == null)
                    {
                        if (MasterSetupSession.Instance.InstallSession == null) return string.Empty;

                        selectionPageTitle = MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.TitleSelectionPage;
                    }
                    return selectionPageTitle;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        public virtual string ItemNameSingular
        {
            get
            {
                try
                {
                    if (itemNameSingular == null)
                    {
                        if (MasterSetupSession.Instance.InstallSession == null) return string.Empty;

                        itemNameSingular = MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.ItemNameSingular;
                    }
                    return itemNameSingular;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        public virtual string ItemNamePlural
        {
            get
            {
                try
                {
                    if (itemNamePlural == null)
                    {
                        if (MasterSetupSession.Instance.InstallSession == null) return string.Empty;

                        itemNamePlural = MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.ItemNamePlural;
                    }
                    return itemNamePlural;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        public virtual string DvdId
        {
            get
            {
                try
                {
                    if (dvdId == null)
                    {
                        if (MasterSetupSession.Instance.InstallSession == null)
                            return string.Empty;

                        dvdId = MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId;
                    }
                    return dvdId;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns an empty list only when the DvdId cache is empty and no session exists;
        /// otherwise it returns the session's own list, and a failure returns an empty list.
        /// </summary>
        public List<string> BackupFolders
        {
            get
            {
                try
                {
                    if (dvdId == null && MasterSetupSession.Instance.InstallSession == null)
                        return new List<string>();

                    return MasterSetupSession.Instance.BackupFolders;
                }
                catch (Exception)
                {
                    return new List<string>();
                }
            }
        }

        public virtual string ReleaseUrl
        {
            get
            {
                try
                {
                    if (releaseUrl == null)
                    {
                        // Also requires Ready, so an unready session gives an empty string and
                        // leaves the cache for a later read.
                        if (MasterSetupSession.Instance.InstallSession == null || !MasterSetupSession.Instance.InstallSession.Ready)
                            return string.Empty;

                        releaseUrl = MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdReleaseUrl;
                    }
                    return releaseUrl;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// The validation attributes are applied by Validate through Validator.TryValidateProperty,
        /// which finds them by property name.
        /// </summary>
        [Required]
        [IsValidGlobalInstallPath]
        public virtual string GlobalInstallationPath
        {
            get
            {
                // The first read seeds the path from the 64-bit target directory on every system;
                // SaveInstallPathToCore later derives both 64-bit and x86 values from it.
                return globalInstallationPath ?? (globalInstallationPath = MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64);
            }
            set
            {
                globalInstallationPath = value;
            }
        }

        public string InstallationPathComment
        {
            get { return Resources.InstallationPathComment; }
        }

        /// <summary>
        /// Fills the resource format with the plural item name as {0} and the singular as {1}, both
        /// lowercased.
        /// </summary>
        public string ReleaseReferencePathComment
        {
            get
            {
                return string.Format(Resources.ReferencedReleasesComment,
                    ItemNamePlural.ToLower(),
                    ItemNameSingular.ToLower());
            }
        }

        /// <summary>
        /// Each read goes through GetProductSets, which returns the cached list after the first
        /// call.
        /// </summary>
        [IsValidActionRequired]
        public virtual IEnumerable<DsProductSet> ProductSets => GetProductSets();

        /// <summary>
        /// Collects the distinct referenced releases of every product in instances with a pending
        /// action. PreviousAbort instances are included only when this DVD has an abort flag. The
        /// list is rebuilt on each read, and GetSummary reads it once per product set call.
        /// </summary>
        public virtual List<string> ReferencedReleases
        {
            get
            {
                List<string> referencedReleases;
                if ((uint) AbortedFlags.GetAbortedFlag(MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId) < 1)
                {
                    referencedReleases = ProductSets
                            .SelectMany(ee => ee.DsProductSetInstances.Where(ff =>
                                ff.UiActionState == InstallationActionStateEnum.Add ||
                                ff.UiActionState == InstallationActionStateEnum.Modify ||
                                ff.UiActionState == InstallationActionStateEnum.Remove ||
                                ff.UiActionState == InstallationActionStateEnum.Repair))
                            .SelectMany(ee => ee.Products)
                            .SelectMany(ee => ee.ReferencedReleases)
                            .Distinct()
                            .ToList();
                }
                else
                {
                    referencedReleases = ProductSets
                            .SelectMany(ee => ee.DsProductSetInstances.Where(ff =>
                                ff.UiActionState == InstallationActionStateEnum.Add ||
                                ff.UiActionState == InstallationActionStateEnum.Modify ||
                                ff.UiActionState == InstallationActionStateEnum.Remove ||
                                ff.UiActionState == InstallationActionStateEnum.PreviousAbort ||
                                ff.UiActionState == InstallationActionStateEnum.Repair))
                            .SelectMany(ee => ee.Products)
                            .SelectMany(ee => ee.ReferencedReleases)
                            .Distinct()
                            .ToList();
                }
                // List<string>.Sort uses the default string comparer, which compares by the
                // current culture.
                referencedReleases.Sort();

                return referencedReleases;
            }
        }

        /// <summary>
        /// A missing app setting makes the Uri constructor throw on null; the catch returns null
        /// and leaves the cache empty.
        /// </summary>
        public virtual Uri ConfigurationImagePath
        {
            get
            {
                try
                {
                    if (configurationImagePath == null)
                    {
                        configurationImagePath = new Uri(ConfigurationManager.AppSettings[@"ConfigurationImagePath"], UriKind.Relative);
                    }
                    return configurationImagePath;
                }
                catch
                {
                    return null;
                }

            }
        }

        public Uri HelpImagePath
        {
            get
            {
                try
                {
                    return helpImagePath ?? (helpImagePath = new Uri(ConfigurationManager.AppSettings["HelpImagePath"], UriKind.Relative));
                }
                catch
                {
                    return null;
                }
            }
        }

        public virtual Uri HelpPdfPath
        {
            get
            {
                try
                {
                    // Any failure, such as no session or a null folder or file name, is caught and
                    // returns null without caching.
                    return helpPdfPath ?? (helpPdfPath = new Uri(Path.Combine(MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.ResourcesFolder,
                                   MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.HelpFile), UriKind.Relative));
                }
                catch
                {
                    return null;
                }
            }
        }

        public string SupportRequestUrl
        {
            get
            {
                try
                {
                    // ConfigurationManager.AppSettings returns null for a missing key, so the
                    // cache stays empty and the lookup repeats. The same holds for the other URL
                    // properties.
                    return supportRequestUrl ?? (supportRequestUrl = ConfigurationManager.AppSettings["SupportRequestUrl"]);
                }
                catch
                {
                    return null;
                }
            }
        }

        public string ProductSupportCenterUrl
        {
            get
            {
                try
                {
                    return productSupportCenterUrl ?? (productSupportCenterUrl = ConfigurationManager.AppSettings["ProductSupportCenterUrl"]);
                }
                catch
                {
                    return null;
                }
            }
        }

        public string KnowledgeBaseUrl
        {
            get
            {
                try
                {
                    return knowledgeBaseUrl ?? (knowledgeBaseUrl = ConfigurationManager.AppSettings["KnowledgeBaseUrl"]);
                }
                catch
                {
                    return null;
                }
            }
        }

        public string UpdatesPatchesUrl
        {
            get
            {
                try
                {
                    return updatesPatchesUrl ?? (updatesPatchesUrl = ConfigurationManager.AppSettings["UpdatesPatchesUrl"]);
                }
                catch
                {
                    return null;
                }
            }
        }

        public string VersionCompatibilityInformationUrl
        {
            get
            {
                try
                {
                    return versionCompatibilityInformationUrl ?? (versionCompatibilityInformationUrl = ConfigurationManager.AppSettings["VersionCompatibilityInformationUrl"]);
                }
                catch
                {
                    return null;
                }
            }
        }

        public string TrainingUrl
        {
            get
            {
                try
                {
                    return trainingUrl ?? (trainingUrl = ConfigurationManager.AppSettings["TrainingUrl"]);
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Includes only sets whose MultiInstance is explicitly true; null counts as not
        /// instanceable.
        /// </summary>
        public List<string> InstanceableProductSets
        {
            get
            {
                return _instanceableProductSets ??
                       (_instanceableProductSets = ProductSets.Where(e => e.MultiInstance.HasValue && e.MultiInstance.Value)
                           .Select(e => e.UiName)
                           .ToList());
            }
        }

        /// <summary>
        /// The null-conditional checks stop at InstallSession, so a session without DsReleaseDvd
        /// still throws. When the EULA list is missing, each call returns a fresh empty list, so
        /// changes made to it are not kept.
        /// </summary>
        public List<DsEulaConfiguration> DsEulaConfigurationsDvdConfig
        {
            get
            {
                if (MasterSetupSession.Instance?.InstallSession?.DsReleaseDvd.DsReleaseDvDConfig.DsEulaConfigurations == null)
                    return new List<DsEulaConfiguration>();

                return MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsEulaConfigurations;
            }
        }

        #endregion

        #region helper functions

        /// <summary>
        /// Caching product sets for subsequent calls
        /// </summary>
        private IEnumerable<DsProductSet> GetProductSets()
        {
            // The result lives in a static field, so every instance shares the same clones.
            // RunMode is read during cloning and may block until the session is Ready.
            if (_productSets != null)
                return _productSets;

            _productSets = new List<DsProductSet>();

            // Each definition is cloned with the DVD id and run mode. The pages edit these copies,
            // and SaveDataToCore later copies their states back to the definitions by name and
            // instance index.
            foreach (DsProductSet set in MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions
                .Select(ps => ps.Clone(MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, RunMode)))
            {
                _productSets.Add(set);
            }
            // Sorting uses DsProductSet's own comparison; the summary, navigation and lookups then
            // follow this order.
            _productSets.Sort();

            if (RunMode == InstallStateEnum.Install)
            {
                // A fresh install treats every unchanged instance as to be added, so a new
                // installation starts with everything selected.
                foreach (DsProductSetInstance inst in _productSets.SelectMany(s => s.DsProductSetInstances.Where(i => i.UiActionState == InstallationActionStateEnum.NoChange)))
                {
                    inst.UiActionState = InstallationActionStateEnum.Add;
                }
            }

            return _productSets;
        }


        /// <summary>
        /// Returns every product set dependency in product set instance list.
        /// </summary>
        /// <param name="shortName">Unique product set name without cluster count (suffix count RT).</param>
        /// <returns></returns>
        public IEnumerable<DsProductSetInstance> GetProductSetDependency(string shortName)
        {
            // Returns all instances of every set that the named set lists as a dependency; an
            // unknown name, or one with no dependencies, yields an empty list.
            List<DsProductSetInstance> dependencies = new List<DsProductSetInstance>();

            DsProductSet dependency = ProductSets.FirstOrDefault(e => e.UniqueProductSetName == shortName);
            if (dependency != null)
            {
                IEnumerable<DsProductSet> dependencyDetails = ProductSets.Where(e => dependency.ProductSetDependencies.Contains(e.UniqueProductSetName));
                dependencies.AddRange(dependencyDetails.SelectMany(e => e.DsProductSetInstances));
            }

            return dependencies;
        }

        /// <summary>
        /// Specify if a given product set has a dependency. If it is true, parent details will be output
        /// </summary>
        public bool HasProductSetDependency(string shortName, out DsProductSet parentDetails)
        {
            // Returns the first listed dependency that resolves to a known set, skipping names
            // that do not resolve; without one, parentDetails is null.
            foreach (DsProductSet set in ProductSets)
            {
                if (set.UniqueProductSetName != shortName) continue;

                foreach (string strDependency in set.ProductSetDependencies)
                {
                    DsProductSet dependency = ProductSets.FirstOrDefault(e => e.UniqueProductSetName == strDependency);
                    if (dependency == null) continue;

                    parentDetails = dependency;
                    return true;
                }
            }

            parentDetails = null;
            return false;
        }

        /// <summary>
        /// Indicate if a product set has a dependency which is requested to install
        /// </summary>
        public bool HasProductSetDependencyInstall(string name)
        {
            // Works in the reverse direction from the methods above: true when some set with at
            // least one instance being added lists the given name among its dependencies.
            foreach (DsProductSet set in ProductSets)
            {
                if (set.DsProductSetInstances.Any(e => e.UiActionState == InstallationActionStateEnum.Add) &&
                    set.ProductSetDependencies.Contains(name)) return true;
            }

            return false;
        }

        public DsProductSetInstance GetProductSetInstanceDetailsByUiIdent(string uiIdent)
        {
            foreach (DsProductSet set in ProductSets)
            {
                // Matches when the argument contains the instance's UiIdent, not by equality, so
                // the first instance in sorted order whose identifier is a substring wins.
                DsProductSetInstance instance = set.DsProductSetInstances.FirstOrDefault(e => uiIdent.Contains(e.UiIdent));

                if (instance != null) return instance;
            }
            return null;
        }

        /// <summary>
        /// Get the set collection which match the search request.
        /// </summary>
        /// <param name="search"></param>
        public DsProductSetCollection GetProductSetDetailsSearchResult(string search)
        {
            // An empty or null search returns an empty collection rather than every set.
            List<DsProductSet> prodSets = new List<DsProductSet>();

            if (!string.IsNullOrEmpty(search))
            {
                foreach (DsProductSet set in ProductSets)
                {
                    if (set.HasSearchTerm(search))
                    {
                        // In Repair mode a matching set is kept only if at least one instance was
                        // unchanged by default; a set with no instances is skipped, because All is
                        // true on an empty sequence.
                        if (RunMode == InstallStateEnum.Repair && set.DsProductSetInstances.All(e => e.UiActionDefaultState != InstallationActionStateEnum.NoChange))
                        {
                            continue;
                        }

                        prodSets.Add(set);
                    }
                }
            }

            return new DsProductSetCollection(prodSets);
        }

        /// <summary>
        /// Builds the summary as marked-up text: [b] starts a headline, [x] a set name, [i] an item
        /// line, [p]...[/p] wraps instance numbers, and [n] ends a set block. Each action state
        /// goes into its own section. Reading it clears and may set ShowEmptyReferenceHint, and a
        /// changed result raises ContentChanged.
        /// </summary>
        private string GetSummary()
        {
            ShowEmptyReferenceHint = false;
            StringBuilder addString = new StringBuilder();
            string updateString = string.Empty;
            StringBuilder installAsDependentString = new StringBuilder();
            StringBuilder modifyString = new StringBuilder();
            StringBuilder removeString = new StringBuilder();
            StringBuilder ignoreString = new StringBuilder();
            StringBuilder repairString = new StringBuilder();
            StringBuilder orphanString = new StringBuilder();
            StringBuilder addRemoveString = new StringBuilder();
            StringBuilder referenceString = new StringBuilder();
            StringBuilder summaryString = new StringBuilder();

            bool isUpdate = false;

            // Counts as an update only for a fresh install from an update DVD when an older
            // version is installed; this moves referenced-release additions into the install
            // section.
            if (this.RunMode == InstallStateEnum.Install && this.UpdateSetup)
            {
                string olderVersion = this.FindOlderGrVersion();

                if (!string.IsNullOrEmpty(olderVersion))
                {
                    isUpdate = true;
                }
            }
            foreach (DsProductSet set in ProductSets)
            {
                if (this.RunMode != InstallStateEnum.Uninstall)
                {
                    // non uninstall mode
                    // Add new
                    addString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.Add, ReferencedReleases));
                    updateString += GetSummaryOfProductSet(set, InstallationActionStateEnum.Postpone, ReferencedReleases);
                    if (RunMode == InstallStateEnum.Install ||
                        RunMode == InstallStateEnum.Modify)
                    {
                        // Config-only Install and Modify runs also list unchanged instances as
                        // additions, because the whole selection is written out.
                        if (MsCmdLineStates.Configonly)
                        {
                            // is needed for tooling
                            addString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.NoChange, ReferencedReleases));
                        }
                    }
                    // Modify entries go under the dependent-installation headline, which is
                    // formatted without an item name.
                    installAsDependentString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.Modify, ReferencedReleases));
                    if (isUpdate)
                    {
                        addString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.Add, ReferencedReleases, true));
                        if (RunMode == InstallStateEnum.Install && MsCmdLineStates.Configonly)
                        {
                            addString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.NoChange, ReferencedReleases, true));
                        }
                    }
                    else
                    {
                        // Outside an update, Add entries that carry referenced releases appear
                        // under the "reference increased" headline instead of the install list.
                        addRemoveString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.Add, ReferencedReleases, true));
                        if (RunMode == InstallStateEnum.Install && MsCmdLineStates.Configonly)
                        {
                            addRemoveString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.NoChange, ReferencedReleases, true));
                        }
                    }
                    addRemoveString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.Modify, ReferencedReleases, true));

                    // Delete
                    removeString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.Remove, ReferencedReleases));
                    referenceString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.Remove, ReferencedReleases, true));

                    // With more than one set and no abort flag, PreviousAbort instances are listed
                    // as ignored and Repair instances as repaired. With the flag set,
                    // PreviousAbort instances are listed, with all entries shown, as to be
                    // repaired.
                    if (ProductSets.Count() > 1)
                    {
                        if ((uint) AbortedFlags.GetAbortedFlag(MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId) < 1)
                        {
                            ignoreString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.PreviousAbort, ReferencedReleases));
                            repairString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.Repair, ReferencedReleases));
                        }
                        else
                        {
                            repairString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.PreviousAbort, ReferencedReleases, false, true));
                        }
                    }
                    else
                    {
                        // no multi selection
                        switch (RunMode)
                        {
                            case InstallStateEnum.Install:
                                addString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.PreviousAbort, ReferencedReleases, /*getReferencedTags*/ false, /*showAll*/ true));
                                break;
                            case InstallStateEnum.Repair:
                            {
                                repairString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.PreviousAbort, ReferencedReleases, false, true));
                                if ((uint) AbortedFlags.GetAbortedFlag(MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId) < 1)
                                    repairString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.Repair, ReferencedReleases));
                                else
                                    repairString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.PreviousAbort, ReferencedReleases, true, true));

                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Uninstall mode
                    // Delete
                    modifyString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.NoChange, ReferencedReleases));
                    referenceString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.NoChange, ReferencedReleases, true));
                    modifyString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.Remove, ReferencedReleases));
                    referenceString.Append(GetSummaryOfProductSet(set, InstallationActionStateEnum.Remove, ReferencedReleases, true));
                }
            }

            // create orphan string only in uninstall mode
            if (this.RunMode == InstallStateEnum.Uninstall)
            {
                orphanString = GetAllOrphanSetups();
            }

            // This headline has no placeholder, so passing the singular item name to the formatter
            // leaves the text unchanged. The orphan list is filled only in uninstall mode.
            summaryString.Append(this.CreateSummaryEntry("Installations to Remove because not required by any", orphanString.ToString(), this.ItemNameSingular));
            summaryString.Append(this.CreateSummaryEntry(Resources.summary_headline_product_sets_to_install, addString.ToString(), this.ItemNamePlural));
            summaryString.Append(this.CreateSummaryEntry(Resources.summary_headline_product_sets_to_update, updateString, this.ItemNamePlural));
            summaryString.Append(this.CreateSummaryEntry(Resources.summary_headline_dependent_installation, installAsDependentString.ToString()));
            summaryString.Append(this.CreateSummaryEntry(Resources.summary_headline_product_sets_the_reference_increased, addRemoveString.ToString(), this.ItemNamePlural));
            // This headline and the one after the repair section use the same resource:
            // removeString is filled only outside uninstall mode and modifyString only inside it,
            // so at most one of them appears.
            summaryString.Append(this.CreateSummaryEntry(Resources.summary_headline_product_sets_to_remove, removeString.ToString(), this.ItemNamePlural));
            summaryString.Append(this.CreateSummaryEntry(Resources.summary_headline_product_sets_to_ignore, ignoreString.ToString(), this.ItemNamePlural));
            summaryString.Append(this.CreateSummaryEntry(Resources.summary_headline_product_sets_to_repair, repairString.ToString(), this.ItemNamePlural));
            summaryString.Append(this.CreateSummaryEntry(Resources.summary_headline_product_sets_to_remove, modifyString.ToString(), this.ItemNamePlural));
            summaryString.Append(this.CreateSummaryEntry(Resources.summary_headline_product_sets_the_reference_decreased, referenceString.ToString(), this.ItemNamePlural));

            if (!string.IsNullOrEmpty(addRemoveString.ToString()) || !string.IsNullOrEmpty(referenceString.ToString()))
            {
                // The hint is shown when there are reference changes to report but no referenced
                // releases were found.
                if (this.ReferencedReleases.Count == 0)
                {
                    ShowEmptyReferenceHint = true;
                }
            }

            // Disk space is appended only for install-like modes. Each required volume becomes one
            // tab-separated line: volume, required, and available in parentheses.
            if (RunMode != InstallStateEnum.Repair && RunMode != InstallStateEnum.Uninstall)
            {
                summaryString.Append("[b]" + Resources.headline_space_on_drive + "\n");
                foreach (DiskSpaceItem spaceItem in GetDiskSpace().Where(e => e.IsRequired))
                {
                    summaryString.Append(spaceItem.Volume + "\t" + spaceItem.Required + "\t(" + spaceItem.Available + " " + Resources.summary_space_on_drive + ")\n");
                }
            }

            // ContentChanged is raised only on an actual text change, so a handler that reads
            // Summary again gets the same text and causes no second raise.
            if (summaryString.ToString() != _summary)
            {
                _summary = summaryString.ToString();
                this.RaiseContentChanged();
            }

            return _summary;
        }

        /// <summary>
        /// set.GetSummary returns a display name and a map of install paths to instance numbers; an
        /// empty name means the set has nothing in this state. Example: name "A" with path D:\X and
        /// instances 1 and 2 gives "[x]A\n[i]Installation Path: D:\X[p]1, 2[/p]\n[n]\n".
        /// </summary>
        private string GetSummaryOfProductSet(DsProductSet set, InstallationActionStateEnum isInstalled, List<string> referencedReleases, bool getReferencedTags = false, bool showAll = false)
        {
            string summaryString = string.Empty;
            (string setDisplayName, Dictionary<string, List<int>> installationPathsOfSetList) = set.GetSummary(isInstalled, referencedReleases, getReferencedTags, showAll);

            if ((string.IsNullOrEmpty(setDisplayName)))
            {
                return summaryString;
            }

            summaryString += "[x]" + setDisplayName + "\n";
            if (installationPathsOfSetList == null || !installationPathsOfSetList.Any())
            {
                summaryString += "[i]No item defined.\n";
            }
            else
            {
                foreach (KeyValuePair<string, List<int>> installationPathOfSetKeyValue in installationPathsOfSetList)
                {
                    summaryString += "[i]Installation Path: " + installationPathOfSetKeyValue.Key + "[p]" + string.Join(", ", installationPathOfSetKeyValue.Value) + "[/p]\n";
                }
            }
            summaryString += "[n]\n";

            return summaryString;
        }

        /// <summary>
        /// An empty headline or body drops the whole section. When an item name is given, the
        /// headline is used as a format string, so "{0} to install" with "Products" becomes
        /// "[b]Products to install".
        /// </summary>
        private string CreateSummaryEntry(string headlineText, string displayText, string itemName = null)
        {
            if (string.IsNullOrEmpty(headlineText) || string.IsNullOrEmpty(displayText))
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(itemName))
            {
                return "[b]" + headlineText + "\n" + displayText + "\n\n";
            }

            return "[b]" + string.Format(headlineText, itemName) + "\n" + displayText + "\n\n";
        }

        /// <summary>
        /// Each set adds one string, which may be empty. Distinct collapses repeats, including
        /// repeated empty strings, before the strings are joined with newlines; if every string is
        /// empty the result is empty and the orphan section is left out.
        /// </summary>
        private StringBuilder GetAllOrphanSetups()
        {
            List<string> orphanString = new List<string>();
            foreach (DsProductSet set in ProductSets)
            {
                orphanString.Add(set.GetOrphanInstallPaths(this.IgnoredOrphanGuids));
            }

            List<string> uniquePathsList = orphanString.Distinct().ToList();
            string appendLines = string.Join("\n", uniquePathsList.ToArray());
            return new StringBuilder(appendLines);
        }

        // Gets the list of setup names that are inactive (No installation entries in the registry)
        private List<string> GetInstallationSetsToBeActivated()
        {
            // Setups with a pending action are matched by main product code against inactive
            // setups on the DVD; the display name of each match is returned once, because the
            // codes are dictionary keys.
            List<string> inactiveSetupNameList = new List<string>();

            if (this.MssInstallSession.DsReleaseDvd.DsProductSetupsOnDvd == null)
            {
                return inactiveSetupNameList;
            }

            Dictionary<Guid, DsProduct> masterCodes = new Dictionary<Guid, DsProduct>();
            Dictionary<Guid, DsProductFeature> currentProductCodes = new Dictionary<Guid, DsProductFeature>();

            // Get Inactive setup's Ms Code
            foreach (KeyValuePair<Guid, DsProduct> entry in this.MssInstallSession.DsReleaseDvd.DsProductSetupsOnDvd)
            {
                if (entry.Value.IsInactiveInstallation)
                {
                    masterCodes[entry.Key] = entry.Value;
                }
            }

            // Get all management codes that are getting installed outside the group 
            foreach (DsProductSet set in this.ProductSets)
            {
                foreach (DsProductSetInstance item in set.DsProductSetInstances)
                {
                    bool uiActionStateCheck = item.UiActionState == InstallationActionStateEnum.Add
                        || item.UiActionState == InstallationActionStateEnum.Postpone
                        || item.UiActionState == InstallationActionStateEnum.Remove
                        || item.UiActionState == InstallationActionStateEnum.Modify
                        || item.UiActionState == InstallationActionStateEnum.Repair;

                    if (uiActionStateCheck)
                    {
                        foreach (DsProductFeature feature in item.DsProductFeatures)
                        {
                            // A later feature with the same code overwrites the earlier one; only
                            // the key is used in the comparison.
                            currentProductCodes[feature.MainProductCode] = feature;
                        }
                    }
                }
            }

            // Compare master codes with current installation product codes
            foreach (KeyValuePair<Guid, DsProduct> entry in masterCodes)
            {
                if (currentProductCodes.ContainsKey(entry.Key))
                {
                    inactiveSetupNameList.Add(entry.Value.SetupInfoXml.DisplayName);
                }
            }

            return inactiveSetupNameList;
        }

        /// <summary>
        /// Saves selected installation path to core in case of gui setup.
        /// </summary>
        public void SaveInstallPathToCore()
        {
            // Relies on globalInstallationPath having been read or set before, because the field
            // is used directly. Bit sizes other than 32 and 64 write nothing.
            int targetOsBitSize = DsTargetSystemInformations.Instance.OsBitSize;
            switch (targetOsBitSize)
            {
                // This method is only required when running the setup in 32-Bit, because here we want to make sure that the
                // products are installed to the 32-Bit path. The installation destination is read here from the DsRelease.
                case 32:
                    // On a 32-bit system only the x86 target directory is set; the 64-bit one
                    // keeps its earlier value.
                    MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86 = globalInstallationPath;
                    break;
                // When running the setup in 64-Bit, then we need to make sure that the products are installed to the correct installation path.
                // The products are installed in the path which is written in the DsRelease, and when the user selects a 64-Bit path,
                // then the installation happens in wrong installation path since the installer takes the 64-Bit installation path as 32-Bit path.
                //
                // This case is for installing the products into 'C:\Program Files\torneTec' in 64-Bit system,.
                case 64:
                    // When 64bit path is selected in the GUI, we need to pass only the 64-Bit path to the msiexec. The 64-Bit product will
                    // be installed in the correct path, and the 32-Bit products will be installed in the path 'C:\Program Files (x86)\torneTec',
                    // since the installer will automatically converts the 64-Bit path into 32-Bit path internally
                    if (PathParse.IsPartOfPath(DsTargetSystemInformations.Instance.ProgramFilesFolderPath64, globalInstallationPath))
                    {
                        MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64 = globalInstallationPath;
                        // This swaps the 64-bit Program Files prefix for the x86 one without
                        // regard to case. Regex.Escape is needed because the path holds
                        // backslashes and parentheses. For example, "C:\Program Files\torneTec\X"
                        // becomes the x86 folder followed by "\X".
                        MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86 = System.Text.RegularExpressions.Regex.Replace(
                            input: globalInstallationPath,
                            pattern: System.Text.RegularExpressions.Regex.Escape(DsTargetSystemInformations.Instance.ProgramFilesFolderPath64),
                            replacement: DsTargetSystemInformations.Instance.ProgramFilesFolderPathX86,
                            options: System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    }
                    // This case is for installing the products into 'C:\Program Files (x86)\torneTec' in 64-Bit system,
                    else if (PathParse.IsPartOfPath(DsTargetSystemInformations.Instance.ProgramFilesFolderPathX86, globalInstallationPath))
                    {
                        // When 32bit path is selected in the GUI, we need to pass both 32-Bit and 64-Bit paths to the msiexec. This is because,
                        // the installer will always install the product in the path ('torneTec (x86)') written in the DsRelease.
                        // So we need to pass the correct installation path for 32-Bit product also. Passing 'C:\Program (x86)\torneTec' as 64-Bit
                        // path will also be fine as the installer will automatically, converts the 64-Bit path into 32-Bit path internally.
                        //
                        // ProgramFilesFolderPathX86 = C:\Program Files (x86)\torneTec
                        // ProgramFilesFolderPath64 = C:\Program Files\torneTec
                        MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64 = System.Text.RegularExpressions.Regex.Replace(
                            input: globalInstallationPath,
                            pattern: System.Text.RegularExpressions.Regex.Escape(DsTargetSystemInformations.Instance.ProgramFilesFolderPathX86),
                            replacement: DsTargetSystemInformations.Instance.ProgramFilesFolderPath64,
                            options: System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86 = globalInstallationPath;
                    }
                    else // if any other path choosen, then it would be used as-is for both 32-Bit and 64-Bit
                    {
                        MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64 = globalInstallationPath;
                        MssInstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86 = globalInstallationPath;
                    }
                    break;
            }
        }

        /// <summary>
        /// Save values from mapping and selection tables to ms product set. Write acces global user input to core.
        /// </summary>
        /// <returns>Return true if all values are valid and can be saved to imagemanager core</returns>
        public bool SaveDataToCore()
        {
            // Unattended runs first check the configured path step by step, then every run does a
            // full validation and copies the edited selection onto the core definitions. False
            // means nothing was written; true also covers a set failure while a WPF application
            // exists.
            Logger.Instance.LogTraceMessage("Save Data To Core");

            if (MsCmdLineStates.Unattended)
            {
                // Writes the transformed path back through the setter, so the checks below and the
                // later saves all use it.
                GlobalInstallationPath = PathTransform.GetTransformedPath(GlobalInstallationPath);

                if (PathTransform.GetIsReparsePoint(GlobalInstallationPath))
                {
                    // Reparse-point and attribute failures raise the error count, while the
                    // write-access and other-installation failures record a message instead.
                    DsErrorState.IncrementErrorCount();
                    Logger.Instance.LogErrorMessage("The main installation path (TargetDirectory) in configuration file is invalid: <{0}>", GlobalInstallationPath);
                    return false;
                }

                if (!Validate(GlobalInstallationPath, nameof(GlobalInstallationPath)))
                {
                    DsErrorState.IncrementErrorCount();
                    Logger.Instance.LogErrorMessage("The main installation path (TargetDirectory) in configuration file is invalid: <{0}>", GlobalInstallationPath);
                    return false;
                }

                if (!ReadWriteAccess.CheckWriteAccess(GlobalInstallationPath))
                {
                    string errorMsg = "No write access to global installation path: <" + GlobalInstallationPath + ">";
                    Logger.Instance.LogErrorMessage(errorMsg);
                    DsErrorState.AddMessage(errorMsg);
                    return false;
                }

                if (OtherInstallations.FindDSInstallationInPath(GlobalInstallationPath))
                {
                    string errorMsg = "Path is part of another torneTec installation: <" + GlobalInstallationPath + ">";
                    Logger.Instance.LogErrorMessage(errorMsg);
                    DsErrorState.AddMessage(errorMsg);
                    return false;
                }
            }

            // The parameterless Validate also checks disk space and every string property, so a
            // shortage on any required volume blocks the save.
            if (Validate())
            {
                // The session's state is overwritten with the run mode chosen in the dialogs
                // before any selection is copied.
                MasterSetupSession.Instance.SessionState = RunMode;

                if (!MsCmdLineStates.Configonly)
                {
                    SaveInstallPathToCore();
                }

                if (MsCmdLineStates.Unattended && RunMode != InstallStateEnum.Uninstall)
                {
                    // In unattended runs the path is saved a second time through
                    // PromoteNewTargetDirToCore, which also updates 8.3 naming data and set
                    // messages; for unattended config-only runs this is the only path save.
                    PromoteNewTargetDirToCore(GlobalInstallationPath);
                }

                foreach (DsProductSet curSet in ProductSets)
                {
                    try
                    {
                        // Definitions are matched by unique name and their instances by index, so
                        // the clone and the definition must have the same instance count and
                        // order; an index error ends up in the catch below.
                        foreach (DsProductSet coreSet in MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions.Where(coreSet =>
                            curSet.UniqueProductSetName == coreSet.UniqueProductSetName))
                        {
                            for (int i = 0; i < curSet.DsProductSetInstances.Count; i++)
                            {
                                if (RunMode == InstallStateEnum.Uninstall)
                                {
                                    // Uninstall marks every cloned instance as Remove before
                                    // copying, whatever the page showed.
                                    curSet.DsProductSetInstances[i].UiActionState = InstallationActionStateEnum.Remove;
                                }

                                Logger.Instance.LogInfoMessage("--------------------------------");
                                Logger.Instance.LogInfoMessage("Update selection for ProductSet: <{0}>", curSet.UniqueProductSetName);
                                // The flags tell the core instance whether this is a config-only,
                                // Modify or Repair run, so it can interpret the UI state
                                // correctly.
                                coreSet.DsProductSetInstances[i].SetSelectionState(
                                    curSet.DsProductSetInstances[i],
                                    MsCmdLineStates.Configonly,
                                    RunMode == InstallStateEnum.Modify,
                                    RunMode == InstallStateEnum.Repair);
                                Logger.Instance.LogInfoMessage("--------------------------------");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogErrorException(ex);
                        DsErrorState.IncrementErrorCount();
                        // Cancel is the default result, so in a GUI run without a WPF application
                        // nothing shuts down and the method returns false below.
                        MessageBoxResult result = MessageBoxResult.Cancel;

                        if (!MsCmdLineStates.Unattended)
                        {
                            if (Application.Current != null)
                            {
                                result = Application.Current.Dispatcher.Invoke(() =>
                                {
                                    return DsModernDialog.ShowMessage(Properties.Resources.
                                        DialogConnector_SaveDataToCore_Failed_to_start_installations__See_log_files_for_details_, DsBasicInformation.CurrentLogPath,
                                        Properties.Resources.Title_Setup, MessageBoxButton.OK);
                                });
                            }
                        }
                        else
                        {
                            result = MessageBoxResult.OK;
                        }

                        // Only OK shuts the application down, with exit code 2. In unattended mode
                        // OK is forced, so a failed selection update ends the run. When
                        // Application.Current is null no shutdown can happen, so the method
                        // returns false.
                        if (result == MessageBoxResult.OK)
                        {
                            Application.Current?.Shutdown(2);
                        }

                        if (Application.Current == null)
                        {
                            return false;
                        }
                    }
                }

                // This returns true even when a set failed in the catch block above, provided a
                // WPF application exists.
                return true;
            }
            else
            {
                // A GUI run only warns so that the user can correct the input; an unattended run
                // counts an error.
                if (!MsCmdLineStates.Unattended)
                {
                    Logger.Instance.LogWarningMessage("Could not validate. Do not write data to entities!");
                }
                else
                {
                    Logger.Instance.LogErrorMessage("Could not validate. Cancel installation.");
                    DsErrorState.IncrementErrorCount();
                }
            }

            return false;
        }

        /// <summary>
        /// Logs the last computed summary, which is null if Summary was never read. The install
        /// runs on a task; only unattended runs wait for it, while the GUI follows progress through
        /// the forwarded events.
        /// </summary>
        public virtual void Start()
        {
            if (!MsCmdLineStates.Unattended)
            {
                Logger.Instance.LogInfoMessage("--- start summary ---");
                Logger.Instance.LogInfoMessage(Environment.NewLine + _summary);
                Logger.Instance.LogInfoMessage("--- end summary ---");
            }
            InstallationStarted = true;

            if (SaveDataToCore())
            {
                if (!MsCmdLineStates.Configonly)
                {
                    // Goes through the shared Obj instance rather than this; they differ only if
                    // the instance was replaced.
                    DialogConnector.Obj.RunPostInstall = true;
                    if (MsCmdLineStates.Test)
                    {
                        // The Test command-line state selects the session's test install path
                        // instead of the real one.
                        Task task = Task.Factory.StartNew(() => MasterSetupSession.Instance.TestInstall(RunMode));

                        if (MsCmdLineStates.Unattended)
                        {
                            task.Wait();
                        }
                    }
                    else
                    {
                        Task task = Task.Factory.StartNew(() => MasterSetupSession.Instance.DoInstall(RunMode));

                        if (MsCmdLineStates.Unattended)
                        {
                            task.Wait();
                        }
                    }
                }
                else
                {
                    DialogConnector.Obj.RunPostInstall = false;
                }
            }
            else
            {
                // When the save fails, the session's failure path runs instead of an install, and
                // post-install is switched off.
                Task<bool> task = Task.Factory.StartNew(() => MasterSetupSession.Instance.DoFailure());

                if (MsCmdLineStates.Unattended)
                {
                    task.Wait();
                }

                DialogConnector.Obj.RunPostInstall = false;
            }
        }

        /// <summary>
        /// The session is asked to cancel first, and the flag is set after that call returns.
        /// </summary>
        public virtual void InstallationAbort()
        {
            MasterSetupSession.Instance.CancelInstall();
            InstallationAborted = true;
        }

        /// <summary>
        /// The order is: update 8.3 naming data for the path's partition, refresh lock and warning
        /// messages, then save the path. The return value reports whether any set message changed.
        /// The path argument feeds only the 8.3 update, while the save uses the stored field.
        /// </summary>
        public virtual bool PromoteNewTargetDirToCore(string path)
        {
            DsTargetSystemInformations.Instance.UpdateTargetPartition8Dot3NamingEnabled(path);
            var setChanged = RefreshProductSetMessages();
            SaveInstallPathToCore();
            return setChanged;
        }

        /// <summary>
        /// Runs the same four checks as the unattended save, in the same order. The first one that
        /// fails falls back to the 64-bit Program Files path and returns true; if all pass, the
        /// transformed path is stored and false is returned.
        /// </summary>
        public virtual bool ResetInvalidTargetDir()
        {
            bool invalid = false;
            string tmpPath = PathTransform.GetTransformedPath(GlobalInstallationPath);

            if (PathTransform.GetIsReparsePoint(tmpPath))
            {
                Logger.Instance.LogWarningMessage("The main installation path (TargetDirectory) in configuration file is invalid: <" + GlobalInstallationPath + ">");
                GlobalInstallationPath = DsTargetSystemInformations.Instance.ProgramFilesFolderPath64;
                Logger.Instance.LogWarningMessage("Value of installation path (TargetDirectory) will be set to default value: <" + GlobalInstallationPath + ">");
                invalid = true;
            }
            else if (!Validate(tmpPath, nameof(GlobalInstallationPath)))
            {
                Logger.Instance.LogWarningMessage("The main installation path (TargetDirectory) in configuration file is invalid: <" + tmpPath + ">");
                GlobalInstallationPath = DsTargetSystemInformations.Instance.ProgramFilesFolderPath64;
                Logger.Instance.LogWarningMessage("Value of installation path (TargetDirectory) will be set to default value: <" + GlobalInstallationPath + ">");
                invalid = true;
            }
            else if (!ReadWriteAccess.CheckWriteAccess(tmpPath))
            {
                Logger.Instance.LogWarningMessage("No write access to global installation path: <" + tmpPath + ">");
                GlobalInstallationPath = DsTargetSystemInformations.Instance.ProgramFilesFolderPath64;
                Logger.Instance.LogWarningMessage("Value of main installation path (TargetDirectory) will be set to default value: <" + GlobalInstallationPath + ">");
                invalid = true;
            }
            else if (OtherInstallations.FindDSInstallationInPath(tmpPath))
            {
                Logger.Instance.LogWarningMessage("Path is part of another torneTec Installation: <" + tmpPath + ">");
                GlobalInstallationPath = DsTargetSystemInformations.Instance.ProgramFilesFolderPath64;
                Logger.Instance.LogWarningMessage("Value of main installation path (TargetDirectory) will be set to default value: <" + GlobalInstallationPath + ">");
                invalid = true;
            }
            else
            {
                GlobalInstallationPath = tmpPath;
            }

            return invalid;
        }


        /// <summary>
        /// Does nothing without a load file. After the session applies the recorded data, the
        /// clones are refreshed from the core definitions, except in uninstall mode.
        /// </summary>
        public void SelectProductsByUnattendedData()
        {
            if (!string.IsNullOrEmpty(MsCmdLineStates.LoadFileName))
            {
                MasterSetupSession.Instance.SelectProductsByUnattendedData(this.RunMode);
                if (this.RunMode != InstallStateEnum.Uninstall)
                {
                    ReloadProductSetSelectionStates();
                }
            }
        }


        public Dictionary<string, List<string>> FindBlockedPathsBySelection(IEnumerable<DsProductSet> objProductSets)
        {
            return MasterSetupSession.Instance.FindBlockedPathsBySelection(objProductSets);
        }

        /// <summary>
        /// Always clears the ignored-orphan list. Only in uninstall mode does it then turn every
        /// unchanged instance into Remove and record each feature's transformed code once, so those
        /// features are left out of the orphan section.
        /// </summary>
        public void UnselectAll()
        {
            IgnoredOrphanGuids = new List<Guid>();

            if (RunMode == InstallStateEnum.Uninstall)
            {
                Logger.Instance.LogTraceMessage("Unselect all " + ItemNamePlural.ToLower() + " because InstallStateEnum.Uninstall");

                foreach (DsProductSet set in ProductSets)
                {
                    for (int i = 0; i < set.DsProductSetInstances.Count; i++)
                    {
                        if (set.DsProductSetInstances[i].UiActionState == InstallationActionStateEnum.NoChange)
                        {
                            set.DsProductSetInstances[i].UiActionState = InstallationActionStateEnum.Remove;

                            foreach (DsProductFeature feature in set.DsProductSetInstances[i].DsProductFeatures)
                            {
                                feature.UnselectOnUninstallAll = false;

                                if (!IgnoredOrphanGuids.Contains(feature.TransformedMpc))
                                {
                                    IgnoredOrphanGuids.Add(feature.TransformedMpc);
                                }
                            }
                        }
                    }
                }
            }
        }

        public List<string> FindSetupLocks()
        {
            List<string> foundSetupLocks = MasterSetupSession.Instance.FindSetupLocksInstalled();
            // Joins the found lock names with commas for the trace log; an empty result logs just
            // the prefix.
            string log = "Found setup locks: " + string.Join(", ", foundSetupLocks.ToArray());
            Logger.Instance.LogTraceMessage(log);
            return foundSetupLocks;
        }

        public string FindNewerVersions()
        {
            // Each MSI main product code is formatted with braces and in upper case, such as
            // {XXXXXXXX-...}, before being passed to the session lookup.
            var msiVersions = MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups.Select(msi => MasterSetupSession.Instance.FindNewerVersion(msi.MainProductCodeS.ToString("B").ToUpper())).ToList();
            // A null lookup result also passes this non-empty test, but RemoveAll removes it
            // before joining, so the returned text lists only the actual version messages.
            if (msiVersions.Any(x => x != string.Empty))
            {
                msiVersions.RemoveAll(string.IsNullOrEmpty);
                Logger.Instance.LogErrorMessage("At least one product is already installed in a newer version - cancelling installation.");
                return string.Join(Environment.NewLine, msiVersions);
            }
            return string.Empty;
        }

        public string FindEqualVersions()
        {
            var msiVersions = MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups.Select(msi => MasterSetupSession.Instance.FindEqualVersion(msi.MainProductCodeS.ToString("B").ToUpper())).ToList();
            // Returns a result only when every setup reports an equal version. With no MSI setups,
            // All is true, so it logs and returns an empty string.
            if (msiVersions.All(x => x != string.Empty))
            {
                Logger.Instance.LogErrorMessage("All products are already installed in the same version - cancelling installation.");
                return string.Join(Environment.NewLine, msiVersions);
            }
            return string.Empty;
        }

        public string FindOlderGrVersion()
        {
            // Returns the session's result unchanged; a non-empty value also makes GetSummary
            // treat an update DVD as an update.
            string olderGrVersion = MasterSetupSession.Instance.FindOlderGrVersionInstalled();
            if (!string.IsNullOrEmpty(olderGrVersion))
            {
                string log = "An older version of this setup is already installed: " + olderGrVersion;
                Logger.Instance.LogTraceMessage(log);
            }
            return olderGrVersion;
        }

        /// <summary>
        /// Looks up the configuration through the shared Obj instance and uses the first exact,
        /// case-sensitive name match; an unknown name counts as not accepted.
        /// </summary>
        public bool ReadEulaAcceptedStateFromEntities(string uniqueEulaName)
        {
            bool eulaAccepted = false;
            foreach (DsEulaConfiguration dsEulaConfiguration in Obj.DsEulaConfigurationsDvdConfig)
            {
                if (dsEulaConfiguration.UniqueEulaName.Equals(uniqueEulaName))
                {
                    eulaAccepted = dsEulaConfiguration.EulaAccepted;
                    break;
                }
            }
            return eulaAccepted;
        }

        /// <summary>
        /// Works on the live DVD configuration list; when that list is missing, the fresh empty
        /// list makes this do nothing.
        /// </summary>
        public void ResetEulaEulaAcceptedSates()
        {
            foreach (DsEulaConfiguration dsEulaConfiguration in Obj.DsEulaConfigurationsDvdConfig)
            {
                dsEulaConfiguration.EulaAccepted = false;
            }
        }

        #region xml read and write functions

        /// <summary>
        /// Does the reverse of the copy in SaveDataToCore: the selection and action state of each
        /// core instance are copied onto the cloned set with the same name, pairing instances by
        /// index.
        /// </summary>
        private void ReloadProductSetSelectionStates()
        {
            foreach (DsProductSet coreSet in MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
            {
                foreach (DsProductSet curDcPs in ProductSets.Where(curDcPs => curDcPs.UniqueProductSetName == coreSet.UniqueProductSetName))
                {
                    for (int i = 0; i < curDcPs.DsProductSetInstances.Count; i++)
                    {
                        curDcPs.DsProductSetInstances[i].SelectionState = coreSet.DsProductSetInstances[i].SelectionState;
                        curDcPs.DsProductSetInstances[i].UiActionState = coreSet.DsProductSetInstances[i].UiActionState;
                    }
                }
            }
        }

        /// <summary>
        /// The session first recomputes messages on the core definitions; they are then copied onto
        /// the clones wherever the main text differs. Details are copied only together with a
        /// changed main message. First throws if a clone has no definition with the same name.
        /// </summary>
        public virtual bool RefreshProductSetMessages()
        {
            MasterSetupSession.Instance.SetUiProdSetMessages();

            bool setChanged = false;
            foreach (DsProductSet set in ProductSets)
            {
                DsProductSet coreSet = MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions.First(e => e.UniqueProductSetName == set.UniqueProductSetName);

                if (set.UiProdSetLockMessage != coreSet.UiProdSetLockMessage)
                {
                    setChanged = true;
                    set.UiProdSetLockMessage = coreSet.UiProdSetLockMessage;
                    set.UiProdSetLockMessageDetails = coreSet.UiProdSetLockMessageDetails;
                }

                if (set.UiProdSetWarnMessage != coreSet.UiProdSetWarnMessage)
                {
                    setChanged = true;
                    set.UiProdSetWarnMessage = coreSet.UiProdSetWarnMessage;
                    set.UiProdSetWarnMessageDetails = coreSet.UiProdSetWarnMessageDetails;
                }
            }

            return setChanged;
        }

        /// <summary>
        /// Builds required entries for the system volume and, if different, the target volume, then
        /// non-required entries for every ready local drive, and sorts them. An entry whose
        /// construction throws is logged and left out.
        /// </summary>
        public virtual List<DiskSpaceItem> GetDiskSpace(string installPath = null)
        {
            List<DiskSpaceItem> list = new List<DiskSpaceItem>();
            string systemVolumeName = DsTargetSystemInformations.Instance.DefaultTargetPartition;
            // Reads the path through the shared Obj when none is given. GetPathRoot turns D:\Apps
            // into D:\; a relative path gives an empty root, which skips both required entries.
            string targetVolumeName = Path.GetPathRoot(string.IsNullOrEmpty(installPath) ? Obj.GlobalInstallationPath : installPath);
            DiskSpaceItem item;

            if (!string.IsNullOrEmpty(targetVolumeName))
            {
                // The volume roots are compared without regard to case, so c:\ and C:\ count as
                // the same system volume.
                bool isSystemVol = targetVolumeName.Equals(systemVolumeName, StringComparison.CurrentCultureIgnoreCase);
                float systemVolMb = 0;

                if (RunMode == InstallStateEnum.Install)
                {
                    if (!string.IsNullOrEmpty(MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.GlobalDiskCostSystemMb))
                    {
                        // float.Parse uses the current culture and is not inside a try, so a
                        // malformed disk cost stops GetDiskSpace with an exception.
                        systemVolMb = float.Parse(MssInstallSession.DsReleaseDvd.DsReleaseDvDConfig.GlobalDiskCostSystemMb);
                    }
                }

                // required
                try
                {
                    // The extra system-volume cost from the DVD configuration is charged only to
                    // this entry and only for a fresh install.
                    item = new DiskSpaceItem(systemVolumeName, ProductSets, isSystemVol, systemVolMb)
                    {
                        IsRequired = true
                    };

                    list.Add(item);
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogWarningMessage(ex.Message);
                }
                // required - install drive
                if (!isSystemVol)
                {
                    try
                    {
                        item = new DiskSpaceItem(targetVolumeName, ProductSets, false, 0)
                        {
                            IsRequired = true
                        };
                        list.Add(item);
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogWarningMessage(ex.Message);
                    }
                }
            }

            // is removable, is ram, is cdrom
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // Drives that are not ready, and optical, network and removable drives, are
                // skipped.
                if (drive.IsReady && drive.DriveType != DriveType.CDRom && drive.DriveType != DriveType.Network && drive.DriveType != DriveType.Removable)
                {
                    try
                    {
                        // A null system-volume flag marks the entry as informational; AddUnique is
                        // the list extension used for these entries.
                        list.AddUnique(new DiskSpaceItem(drive.RootDirectory.Name, ProductSets, null, 0)
                        {
                            IsRequired = false
                        });
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogWarningMessage(ex.Message);
                    }
                }
            }
            list.Sort();

            return list;
        }
        #endregion

        #region event handler

        private void InstallationUserWantsRebootEventHandler(object sender, ValueEventArgs e)
        {
            RaiseInstallationUserWantsReboot();
        }

        private void InstallationSequenceDisableAbortEventHandler(object sender, ValueEventArgs e)
        {
            // The session is expected to send a bool; any other payload makes the cast throw.
            RaiseDisableAbort((bool) e.Value);
        }

        private void InstallationStepChangedEventHandler(object sender, ValueEventArgs e)
        {
            RaiseInstallationStepDescriptionChanged((Helper.ProgressHelper.ProgressState) e.Value);
        }

        private void InstallationWaitForShutdownEventHandler(object sender, ValueEventArgs e)
        {
            RaiseInstallationWaitForShutdown();
        }

        /// <summary>
        /// Raises installation finished event
        /// </summary>
        public void InstallationSequenceEndedEventHandler(object sender, ValueEventArgs e)
        {
            // The payload is cast to FinishStateEnum before being forwarded; a payload of another
            // type makes the cast throw.
            RaiseInstallationFinished((FinishStateEnum) e.Value);
        }

        /// <summary>
        /// Ignores the event until the session is Ready. The RunMode setter may already raise
        /// ContentChanged, and it is raised again after SessionLoaded.
        /// </summary>
        public void InstallationSessionLoadedEventHandler(object sender, ValueEventArgs e)
        {
            if (MasterSetupSession.Instance.InstallSession != null &&
                MasterSetupSession.Instance.InstallSession.Ready)
            {
                RunMode = MasterSetupSession.Instance.SessionState;
                RaiseSessionLoaded();
                RaiseContentChanged();
            }
        }

        public void InstallationSessionLoadedCancelledEventHandler(object sender, ValueEventArgs e)
        {
            RaiseSessionLoadedCancelled();
        }

        public void InstallSessionCommandLineParsedSuccessEventHandler(object sender, ValueEventArgs e)
        {
            RaiseCommandLineParsedSuccess();
        }


        #endregion

        #region ValidationBase members

        /// <summary>
        /// Validate specific properties of this object instance and its GlobalProductset
        /// </summary>
        protected bool Validate(string value = null, string propertyName = "")
        {
            // With a value, only that property is checked; without one, disk space and then every
            // string-valued interface property are checked. In both cases the result comes from
            // HasErrors, so an earlier error on another property also makes a single-property
            // check return false.
            Logger.Instance.LogTraceMessage("Start global validation.");

            if (value != null)
            {
                Validate(value, this, propertyName);
            }
            else
            {
                List<DiskSpaceItem> diskSpace = GetDiskSpace();
                // Only required volumes can block validation, but the log line lists every volume
                // in the list.
                if ((from el in diskSpace where el.IsRequired select el).Any(i => i.Error))
                {
                    StringBuilder freespaceStr = new StringBuilder();
                    foreach (DiskSpaceItem item in diskSpace)
                    {
                        freespaceStr.Append("<Volume: " + item.Volume + " required: " + item.Required + ", free: " + item.Available + ".> ");
                    }

                    if (MsCmdLineStates.Unattended)
                    {
                        Logger.Instance.LogErrorMessage("Could not validate - not enough disk space: {0}", freespaceStr.ToString());
                        DsErrorState.IncrementErrorCount();
                    }
                    else
                    {
                        Logger.Instance.LogWarningMessage("Could not validate - by not enough disk space: {0}", freespaceStr.ToString());
                    }

                    return false;
                }

                // Validate all values
                PropertyInfo[] properties = typeof(IDialogConnector).GetProperties();
                // Type.GetProperties on an interface returns only the members declared on that
                // interface. Reading each value runs its getter, so Summary is rebuilt here and
                // RunMode may block.
                foreach (PropertyInfo info in properties)
                {
                    // Non-string properties and null strings are skipped, so only string values go
                    // through attribute validation.
                    string tmpValue = info.GetValue(this) as string;

                    if (tmpValue != null)
                    {
                        Validate(tmpValue, this, info.Name);
                    }
                }
            }
            if (HasErrors)
            {
                Logger.Instance.LogWarningMessage("Could not validate.");
                return false;
            }

            Logger.Instance.LogTraceMessage("Validation successful.");
            return true;
        }

        /// <summary>
        /// The property's previous error is removed first, so a passing check clears it. Only a
        /// failure raises ErrorsChanged and stores a single error, the first message, while all
        /// messages go to the log.
        /// </summary>
        protected bool Validate(string value, object instance = null, [CallerMemberName] string propertyName = "")
        {
            _modelErrors.TryRemove(propertyName, out List<ValidationResult> dummy);

            List<ValidationResult> results = new List<ValidationResult>();
            var isValid = true;

            if (instance == null)
            {
                instance = this;
            }

            // The instance must implement IDialogConnector; anything else makes this cast throw.
            var con = (IDialogConnector) instance;

            // TryValidateProperty finds the attributes through MemberName on the instance's type,
            // so propertyName must name a real property or the call throws.
            ValidationContext context = new ValidationContext(con)
            {
                MemberName = propertyName
            };

            if (!Validator.TryValidateProperty(value, context, results) && results.Count > 0)
            {
                StringBuilder errList = new StringBuilder();
                foreach (var result in results)
                {
                    errList.AppendLine(result.ErrorMessage);
                }
                Logger.Instance.LogWarningMessage("Could not validate: {0}, reason: {1}", propertyName, errList);
                // Adding and updating both store a new single-item list, so the stored error is
                // replaced rather than appended to.
                _modelErrors.AddOrUpdate(propertyName,
                    new List<ValidationResult>
                    {
                        new ValidationResult(results[0].ErrorMessage)
                    }, (key, existingVal) =>
                    {
                        return new List<ValidationResult>
                        {
                            new ValidationResult(results[0].ErrorMessage)
                        };
                    });
                OnErrorsChanged(propertyName);
                isValid = false;
            }

            return isValid;
        }
        #endregion

        #region DvdRootLocation

        /// <summary>
        /// Returns false when the session's DVD root check fails or the user cancels it. On success
        /// the product set cache is cleared, but the cached list of instanceable sets is kept.
        /// </summary>
        public virtual bool CheckMaintenancePreconditions()
        {
            if (!MasterSetupSession.Instance.GetDvdRoot())
            {
                Logger.Instance.LogTraceMessage("User canceled DVD root dialog or check was canceled by a preceding error. Cancelling torneTec Setup.");
                return false;
            }

            // Since we changed here the session from maintenance to install mode we need to re-create the product set list.
            _productSets = null;

            return true;
        }

        /// <summary>
        /// A cancelled running-programs check shuts the WPF application down with exit code 0, if
        /// one exists, and returns false.
        /// </summary>
        public virtual bool CheckStartupPreconditions()
        {
            if (!MasterSetupSession.Instance.CheckRunningPrograms())
            {
                Logger.Instance.LogTraceMessage("User canceled check running programs dialog. Cancelling torneTec Setup.");
                if (Application.Current != null)
                {
                    Application.Current.Shutdown(0);
                }

                return false;
            }
            return true;
        }
        #endregion

        #endregion
    }
}
