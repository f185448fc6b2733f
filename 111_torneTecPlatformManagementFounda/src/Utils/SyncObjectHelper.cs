using System;
using System.Diagnostics;
using System.Threading;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// Waits for the synchronization object the platform management service sets once it serves
    /// (a named event of the machine).
    /// </summary>
    public static class SyncObjectHelper
    {
        /// <summary>The name of the event the service sets when it is ready.</summary>
        public const string SyncObjectName = @"Global\torneTec.PlatformManagement.Service.Ready";

        /// <summary>
        /// Waits up to <paramref name="milliseconds"/> for the event to be set; true when it was.
        /// Until the service has created the event it is looked for again every 100 ms.
        /// </summary>
        public static bool WaitForSetSyncObject(int milliseconds, out bool timerExpired, out bool eventSignaled)
        {
            var watch = Stopwatch.StartNew();
            eventSignaled = false;
            while (true)
            {
                int left = Math.Max(0, milliseconds - (int)watch.ElapsedMilliseconds);
                EventWaitHandle syncObject = null;
                try
                {
                    EventWaitHandle.TryOpenExisting(SyncObjectName, out syncObject);
                }
                catch (Exception ex) when (ex is NotSupportedException || ex is UnauthorizedAccessException || ex is PlatformNotSupportedException)
                {
                    syncObject = null;
                }

                if (syncObject != null)
                {
                    using (syncObject)
                    {
                        eventSignaled = syncObject.WaitOne(left);
                    }

                    break;
                }

                if (left == 0)
                {
                    break;
                }

                Thread.Sleep(Math.Min(100, left));
            }

            timerExpired = !eventSignaled;
            return eventSignaled;
        }
    }
}
