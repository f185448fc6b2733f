namespace torneTec.SetupGen.PreMastersetup.Core.Globals
{
    /// <summary>
    /// Process-wide settings.
    /// </summary>
    public static class Global
    {
        /// <summary>When true, torneTec Setup never restarts the computer.</summary>
        public static bool UnitTestMode { get; set; }
    }
}
