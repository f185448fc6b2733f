namespace torneTec.PlatformManagement.Controls.Monitoring
{
    /// <summary>The commands of the platforms' monitoring context menu that providers register for.</summary>
    public enum MonitoringMenuCommands
    {
        /// <summary>Update the firmware of the platform.</summary>
        CmdFirmwareUpdate = 30,
    }
}
