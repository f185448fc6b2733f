namespace torneTec.SetupGen.Helpers.Progress
{
    /// <summary>
    /// The overall progress (per mille) and the setup name reported to the master setup.
    /// </summary>
    public static class Progress
    {
        public static int CurrentOverAllProgress { get; set; }

        /// <summary>
        /// When not blank, replaces the setup name of every progress message.
        /// </summary>
        public static string ProgressSetupName { get; set; }
    }
}
