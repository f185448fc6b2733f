namespace torneTec.SetupGen.MasterSetup.Core
{
    /// <summary>
    /// Process-wide values of the running master setup session that the entities read: the DVD
    /// root, the converted ARP name of the release, the global target folders and the log folder.
    /// The session sets them when it loads the DVD and the user input.
    /// </summary>
    public static class DsBasicInformation
    {
        /// <summary>Root folder of the release DVD (holds Products\ and DVDInfo.xml).</summary>
        public static string InitialDvdRoot { get; set; } = string.Empty;

        /// <summary>DVDARPName of the release with line breaks turned into spaces.</summary>
        public static string DvdArpNameConverted { get; set; } = string.Empty;

        public static string GlobalTargetDirX86 { get; set; } = string.Empty;

        public static string GlobalTargetDirX64 { get; set; } = string.Empty;

        /// <summary>Log folder of the current session.</summary>
        public static string CurrentLogPath { get; set; } = string.Empty;
    }
}
