namespace torneTec.Veos.Common.Libraries.BuilderTypes.Output
{
    /// <summary>
    /// How much a log shows.
    /// </summary>
    public enum VerbosityLevel
    {
        Off = 0,
        Normal,
        Verbose,
    }

    /// <summary>
    /// A log the builder writes lines to.
    /// </summary>
    public interface ILogWriter
    {
        void WriteLine(string line);

        void Stop();
    }
}

namespace torneTec.Veos.Common.Libraries.BuilderTypes.Preferences
{
    using torneTec.Veos.Common.Libraries.BuilderTypes.Output;

    /// <summary>
    /// Whether and where a log file is written, and how much it and the display show.
    /// </summary>
    public interface ILoggingSettings
    {
        bool CreateLogFile { get; set; }

        string LogFilePath { get; set; }

        VerbosityLevel DisplayDetailLevel { get; set; }

        VerbosityLevel LogFileDetailLevel { get; set; }
    }
}

namespace torneTec.Veos.Common.Libraries.BuilderTypes.Messages
{
    /// <summary>
    /// A message that was submitted, with its text.
    /// </summary>
    public interface ISubmittedMessage
    {
        string MessageText { get; }
    }
}
