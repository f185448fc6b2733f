namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// How the tool was started from its command line.
    /// </summary>
    public static class CommandLineManager
    {
        /// <summary>
        /// True when the tool runs without user interface (batch run): no dialogs are shown.
        /// </summary>
        public static bool BatchMode { get; set; }
    }
}
