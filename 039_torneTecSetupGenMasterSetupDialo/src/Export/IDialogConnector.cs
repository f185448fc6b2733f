using System;
using System.Collections.Generic;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Base.Enums;
using torneTec.SetupGen.MasterSetup.DialogConfiguration;
using System.Collections;
using System.Linq;

namespace torneTec.SetupGen.MasterSetup.DialogConfiguration.Export
{
    /// <summary>
    /// Contract between the dialog pages and the installation engine. Pages read configuration
    /// through it and push user choices back through it.
    /// </summary>
    public interface IDialogConnector
    {
        #region events

        /// <summary>
        /// The payload is carried in ValueEventArgs.
        /// </summary>
        event EventHandler<ValueEventArgs> InstallationFinished;

        event EventHandler<ValueEventArgs> InstallationStepDescriptionChanged;

        event EventHandler InstallationWaitForShutdown;

        event EventHandler ContentChanged;

        event EventHandler SessionLoaded;

        event EventHandler SessionLoadedCancelled;

        event EventHandler CommandLineParsedSuccess;

        /// <summary>
        /// Raised with a value through ValueEventArgs, so handlers can switch aborting on or off.
        /// </summary>
        event EventHandler<ValueEventArgs> DisableAbort;

        event EventHandler UserWantsReboot;
        #endregion

        #region properties

        /// <summary>
        /// Must be populated before UpdateNavigationConfiguration is called.
        /// </summary>
        List<DialogNavigationElement> NavigationConfiguration { get; }

        /// <summary>
        /// 'NavigationConfiguration (Frames) must be configured before
        /// </summary>
        void UpdateNavigationConfiguration(bool resetEulaNavigation = false);

        /// <summary>
        /// product set manager title
        /// </summary>
        string ReleaseLabel { get; }

        string ReleaseMappingName { get; }

        string SelectionPageTitle { get; }

        string ItemNameSingular { get; }

        string ItemNamePlural { get; }

        string DvdId { get; }

        /// <summary>
        /// required for updates
        /// </summary>
        List<string> BackupFolders { get; }

        string ReleaseUrl { get; }

        FinishStateEnum FinishState { get; set; }

        /// <summary>
        /// Current run mode
        /// </summary>
        InstallStateEnum RunMode { get; set; }

        string LogPath { get; }

        bool PreRelease { get; set; }

        bool DvdSessionManagerIncluded { get; }

        bool UpdateSetup { get; }

        #region RunSessionManagerDefault

        bool RunSessionManagerDefault { get; set; }

        string Summary { get; }

        List<string> SetupsToBeActivated { get; }

        #endregion

        #region installation path

        /// <summary>
        /// The value validated by IsValidGlobalInstallPath before it is handed to the engine.
        /// </summary>
        string GlobalInstallationPath { get; set; }

        string InstallationPathComment { get; }

        string ReleaseReferencePathComment { get; }

        #endregion

        #region licence

        IEnumerable<DsProductSet> ProductSets { get; }

        List<string> ReferencedReleases { get; }

        #endregion

        #region help

        Uri ConfigurationImagePath { get; }

        Uri HelpImagePath { get; }

        Uri HelpPdfPath { get; }

        string SupportRequestUrl { get; }

        string ProductSupportCenterUrl { get; }

        string KnowledgeBaseUrl { get; }

        string UpdatesPatchesUrl { get; }

        string VersionCompatibilityInformationUrl { get; }

        string TrainingUrl { get; }

        List<string> InstanceableProductSets { get; }

        #endregion

        #region productSetDependency

        IEnumerable<DsProductSetInstance> GetProductSetDependency(string shortName);

        /// <summary>
        /// Returns the parent product set through the out parameter when a dependency exists.
        /// </summary>
        bool HasProductSetDependency(string shortName, out DsProductSet parentDetails);

        bool HasProductSetDependencyInstall(string name);

		#endregion

        DsProductSetInstance GetProductSetInstanceDetailsByUiIdent(string uiIdent);

        DsProductSetCollection GetProductSetDetailsSearchResult(string search);

        #endregion

        #region methods

        /// <summary>
        /// starts/resumes the installation by validating start conditions
        /// (e.g. maintenance mode needs intact master setup installation)
        /// </summary>
        void Start();

        /// <summary>
        /// Must run before CheckStartupPreconditions, so the checks see the current input.
        /// </summary>
        bool SaveDataToCore();

        void InstallationAbort();

        /// <summary>
        /// Hands a newly chosen target folder to the engine, and the returned flag reports success.
        /// </summary>
        bool PromoteNewTargetDirToCore(string path);

        bool RefreshProductSetMessages();

        bool ShutdownAfterInstallation { get; set; }

        bool StartInstallationManager { get; set; }

        bool ShowInstallationManagerCheckBox { get; }

        bool OverrideInstallationManagerCheckBoxDefault { get; }

        bool UseRecordedDataProductSetSelection { get; set; }

        bool UseRecordedDataRunIm { get; set; }

        bool RunPostInstall { get; set; }

        /// <summary>
        /// When true, the dialogs must not allow the target folder to be edited.
        /// </summary>
        bool UnchangeableTargetDir { get; }

        /// <summary>
        /// Check if the maintenance preconditions passed. This check is
        /// copied from 'Start' method.
        /// </summary>
        /// <returns>true if the preconditions passed, false otherwise</returns>
        bool CheckMaintenancePreconditions();

        /// <summary>
        /// Chek if the start up criteria are met based on the input, and based on
        /// the data given from the unattended XML file. This should be called after
        /// SaveDataToCore.
        /// </summary>
        /// <returns>True if all criteria are met, false otherwise </returns>
        bool CheckStartupPreconditions();

        /// <summary>
        /// Without a path, the engine's current installation path is assumed.
        /// </summary>
        List<DiskSpaceItem> GetDiskSpace(string installPath = null);

        bool ShowEmptyReferenceHint { get; set; }

        bool ShowAlways { get; }

        bool InstallationStarted { get; }

        bool InstallationAborted { get; }

        bool StartUpCanceled { get; set; }

        bool RebootSystemOnAppExit { get; }

        bool WelcomeDialogLeft { get; set; }

        List<DsEulaConfiguration> DsEulaConfigurationsDvdConfig { get; }

        DsReleaseDvdConfig DsReleaseDvdConfig { get; }

        bool PathDialogLeft { get; set; }

        /// <summary>
        /// Reverts a target folder that failed validation, and the returned flag reports whether a
        /// reset happened.
        /// </summary>
        bool ResetInvalidTargetDir();

        /// <summary>
        /// Select products by unattended data.
        /// </summary>
        void SelectProductsByUnattendedData();

        /// <summary>
        /// Resolving the issue because the selected product sets may locking the
        /// referenced release path.
        ///
        /// Basically use this methodto check if there is some files/folders that
        /// we would like to access or create at an already locked references folder.
        /// </summary>
        /// <param name="objProductSets">the product set to be installed</param>
        /// <returns> The path that blocked by the selected product sets</returns>
        Dictionary<string, List<string>> FindBlockedPathsBySelection(IEnumerable<DsProductSet> objProductSets);

        /// <summary>
        /// Unselect all selected product sets
        /// </summary>
        void UnselectAll();

        /// <summary>
        /// Base on the dependency matrices to check if there is a newer version
        /// </summary>
        /// <returns>Empty string, or a string with a human readable list of newer versions found</returns>
        string FindNewerVersions();

        /// <summary>
        /// Base on the dependency matrices to check if there is a same version
        /// </summary>
        /// <returns>Empty string, or a string with a human readable list of same versions found</returns>
        string FindEqualVersions();

        /// <summary>
        /// Check if any of the required release path is locked by the product set.
        /// </summary>
        /// <returns></returns>
        List<string> FindSetupLocks();

        /// <summary> Find the older version of the GR that currently installing </summary>
        /// <returns> True if there are older version of the GR version </returns>
        string FindOlderGrVersion();

        /// <summary>
        /// Looks up a EULA by its unique name. ResetEulaEulaAcceptedSates clears all recorded
        /// acceptances.
        /// </summary>
        bool ReadEulaAcceptedStateFromEntities(string uniqueEulaName);

        void ResetEulaEulaAcceptedSates();
        #endregion
    }
}
