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
        /// <summary>
        /// Steps of a long-running action move the overall progress by this much ...
        /// </summary>
        public const int LongRunningStep = 10;

        /// <summary>
        /// ... but never past this limit, the highest value sent to the master setup.
        /// </summary>
        public const int MaxLongRunningActionLimit = 990;

        /// <summary>
        /// Moves the overall progress one long-running step on, up to MaxLongRunningActionLimit, and
        /// returns the new value.
        /// </summary>
        public static int IncrementLongRunningStepUntilMaxLogRunningActionLimit
        {
            get
            {
                CurrentOverAllProgress = System.Math.Min(CurrentOverAllProgress + LongRunningStep, System.Math.Max(CurrentOverAllProgress, MaxLongRunningActionLimit));
                return CurrentOverAllProgress;
            }
        }
    }
}
