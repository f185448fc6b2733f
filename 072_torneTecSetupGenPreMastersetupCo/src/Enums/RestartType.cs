namespace torneTec.SetupGen.PreMastersetup.Core.Enums
{
    /// <summary>
    /// Why torneTec Setup asks for a restart of the computer.
    /// </summary>
    public enum RestartType
    {
        /// <summary>A restart is pending and torneTec Setup can start itself again afterwards.</summary>
        PendingRestartAfterInstallation,

        /// <summary>A restart is pending, but this process has no administrator rights, so it cannot schedule itself.</summary>
        AdminRestartNeeded,

        /// <summary>A restart is still pending although torneTec Setup was started again after a restart.</summary>
        PendingRestartAfterAdminReboot
    }
}
