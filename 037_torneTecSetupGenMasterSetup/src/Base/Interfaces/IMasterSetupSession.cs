using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;

namespace torneTec.SetupGen.MasterSetup.Base.Interfaces
{
    /// <summary>
    /// Members are used from the start of a setup run until its end; IsInitialized reports whether
    /// the state properties are meaningful yet.
    /// </summary>
    public interface IMasterSetupSession
    {
        /// <summary>
        /// Gets or sets the User and Install Session.
        /// </summary>
        /// <value>
        /// The session.
        /// </value>
        IDsInstallSession InstallSession { get; set; }

        /// <summary>
        /// Gets or sets LogFileTempMasterSetup.
        /// </summary>        
        string LogFileTempMasterSetup { get; set; }

        /// <summary>
        /// Gets LocalInstalledApplicationFullName.
        /// </summary>
        string LocalInstalledApplicationFullName { get; }

        /// <summary>
        /// Gets InstallSessionDataFile.
        /// </summary>
        string InstallSessionDataFile { get; }

        /// <summary>
        /// Gets MSdataDir.
        /// </summary>
        string MsDataDir { get; }
        
        /// <summary>
        /// mark that the initial startup has been performed and the
        /// members die properties below reflect meaningful information
        /// </summary>
        bool IsInitialized { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [run post install].
        /// </summary>
        /// <value>
        /// <c>true</c> if [run post install]; otherwise, <c>false</c>.
        /// </value>
        bool RunPostInstall { get; set; }

        /// <summary>
        /// Gets or sets the state of the session.
        /// </summary>
        /// <value>
        /// The state of the session.
        /// </value>
        InstallStateEnum SessionState { get; set; }

        /// <summary>
        /// peform the ms actions that are needed to allow for the opening of a session
        /// </summary>
        /// <returns>int with ms exit code</returns>
        int StartUp();

        /// <summary>
        /// perform the installation typically run by the master setup exe
        /// </summary>
        /// <returns></returns>
        bool MasterSetupMain();

        /// <summary>
        /// perform the installation or uninstallation in the maintenance mode for the row setup
        /// </summary>
        /// <returns></returns>
        bool MasterSetupMaintenanceRun();

        /// <summary>
        /// performs the installation
        /// </summary>
        /// <param name="state">Target install state</param>
        /// <returns></returns>
        bool DoInstall(InstallStateEnum state);

        /// <summary>
        /// is master setup running exclusively...being the current instance
        /// of the row setup
        /// </summary>
        bool IsExclusive { get;  }

        /// <summary>
        /// Gets a value indicating whether this <see cref="IMasterSetupSession"/> can uninstall the master setup after the finish.
        /// </summary>
        bool CanUninstallMasterSetupAtFinish { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IMasterSetupSession"/> can uninstall bootstrapperincomplete.
        /// </summary>
        bool UninstallBootStrapperIncomplete { get; set; }


        /// <summary>
        /// Gets a value indicating whether this instance can reboot machine at finish.
        /// </summary>
        bool CanShutDownMachineAtFinish { get; }
        
        /// <summary>
        /// check if sequence was start be user or started automatically
        /// </summary>
        bool SequenceStartedByUser { get; }

        /// <summary>
        /// initiates the uninstallation of master setup
        /// </summary>
        /// <returns></returns>
        bool UninstallMasterSetup();

        /// <summary>
        /// method performs all necessary steps to get the DVD-Root
        /// </summary>
        /// <returns>True if a valid DVD-Root was found</returns>
        bool GetDvdRoot();

        /// <summary>
        /// Triggers the raise InstallSessionLoaded.
        /// </summary>
        void TriggerRaiseInstallSessionLoaded();

     
        /// <summary>
        /// Triggers the raise InstallSessionLoadedCancelled.
        /// </summary>
        void TriggerRaiseInstallSessionLoadedCancelled();

        /// <summary>
        /// Selects session products by attribute data.
        /// </summary>
        /// <param name="sessionState">State of the session.</param>
        void SelectProductsByUnattendedData(InstallStateEnum sessionState);

        /// <summary>
        /// Removes the release ARP keys.
        /// </summary>
        /// <returns>true if more ARP keys exist. </returns>
        bool RemoveReleaseArp();

        /// <summary>
        /// if this is not the first setup instance
        /// evaluate if the system has pending reboot
        /// and return the reboot evaluation result
        /// </summary>
        /// <returns>true if reboot is pending</returns>
        bool EvaluatePendingRestart();
    }
}
