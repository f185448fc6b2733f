using System.Threading;

namespace torneTec.PlatformManagement.Foundation
{
    /// <summary>
    /// The performance timers of platform management: paused while a modal dialog waits for the
    /// user, so that the user's time is not measured. Pauses nest; the timers run again when
    /// every pause has been resumed.
    /// </summary>
    public static class DSPerformanceTimer
    {
        private static int pauses;

        /// <summary>Whether the timers are paused.</summary>
        public static bool Paused => pauses > 0;

        public static void PauseAllTimers()
        {
            Interlocked.Increment(ref pauses);
        }

        public static void ResumeAllTimers()
        {
            if (Interlocked.Decrement(ref pauses) < 0)
            {
                Interlocked.Exchange(ref pauses, 0);
            }
        }
    }
}
