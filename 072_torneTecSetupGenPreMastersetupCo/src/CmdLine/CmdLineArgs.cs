namespace torneTec.SetupGen.PreMastersetup.Core.CmdLine
{
    /// <summary>
    /// The switches of torneTec Setup. Every switch is matched exactly, as the master setup does.
    /// </summary>
    public static class CmdLineArgs
    {
        public const string HelpParam = "--help";
        public const string NoGuiParam = "--nogui";
        public const string InstallParam = "--install";
        public const string ModifyParam = "--modify";
        public const string RepairParam = "--repair";
        public const string UnInstallParam = "--uninstall";
        public const string CmdIgnorePendingReboot = "--ignorependingreboot";
    }
}
