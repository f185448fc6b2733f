using System;

namespace torneTec.SystemDesk.Core.Special
{
    /// <summary>
    /// Tells whether an unhandled exception has reached the tool: from then on its state may be
    /// inconsistent, so nothing is committed automatically.
    /// </summary>
    public static class UnhandledExceptionFilter
    {
        static UnhandledExceptionFilter()
        {
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => Activated = true;
        }

        public static bool Activated { get; private set; }
    }
}
