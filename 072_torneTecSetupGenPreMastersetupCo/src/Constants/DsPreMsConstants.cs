namespace torneTec.SetupGen.PreMastersetup.Core.Constants
{
    /// <summary>
    /// Names shared by the pre-master setup and the master setup.
    /// </summary>
    public static class DsPreMsConstants
    {
        /// <summary>Only one torneTec Setup may run at a time.</summary>
        public const string MutexNamePreMasterSetup = "torneTecPreMasterSetupMutex";

        /// <summary>The master setup lies beside Setup.exe in the setup image.</summary>
        public const string MasterSetupExeName = "torneTec.MasterSetup.exe";

        /// <summary>Log folder below %TEMP%, shared with the master setup.</summary>
        public const string SetupLogFolderName = "torneTecMainSetup";

        /// <summary>The pre-master setup's log file in the log folder.</summary>
        public const string PreMasterSetupLogName = "torneTec_PreMainSetup.log";

        /// <summary>Name of the RunOnce value that starts torneTec Setup again after a restart.</summary>
        public const string RunOnceValueName = "torneTecSetup";
    }
}
