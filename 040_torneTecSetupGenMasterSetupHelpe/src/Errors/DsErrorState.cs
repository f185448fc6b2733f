/*
 * Keeps error and warning counts and a running message text in static state that every caller
 * shares. The counts only grow through the increment methods, while the text grows line by line
 * until it is cleared.
 */
using System.Text;

namespace torneTec.SetupGen.MasterSetup.Helper.Errors
{
    /// <summary>
    /// Class collects error and warning messages showen in the UI bar.
    /// </summary>
    public static class DsErrorState
    {
        static DsErrorState()
        {
            SbMessage = new StringBuilder();
            WarnCount = 0;
            ErrorCount = 0;
        }
        public static long ErrorCount { get; internal set; }
        public static long WarnCount { get; internal set; }

        public static void IncrementErrorCount()
        {
            ErrorCount++;
        }
        public static void IncrementWarnCount()
        {
            WarnCount++;
        }
        public static void AddMessage(string msg)
        {
            SbMessage.AppendLine(msg);
        }
        public static void ClearMessage()
        {
            SbMessage.Clear();
        }
        /// <summary>
        /// Builds a new string from the buffer on each read, and each added message ends in a line
        /// break.
        /// </summary>
        public static string Message { get { return SbMessage.ToString(); } }

        internal static StringBuilder SbMessage { get; set; }
    }
}
