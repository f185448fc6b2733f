using System;

namespace torneTec.SetupGen.Logging
{
    /// <summary>
    /// The outputs of the logger. Both is file and console together.
    /// </summary>
    [Flags]
    public enum Modes
    {
        None = 0,
        File = 1,
        Console = 2,
        Both = File | Console
    }

    /// <summary>
    /// Lowest level that an output writes.
    /// </summary>
    public enum LoggingLevel
    {
        Trace,
        Debug,
        Information,
        Warning,
        Error,
        Fatal,
        Off
    }
}
