using torneTec.Veos.Common.Libraries.BuilderCore.Messages;
using torneTec.Veos.Common.Libraries.BuilderCore.Output;
using torneTec.Veos.Common.Libraries.BuilderTypes.Output;
using torneTec.Veos.Common.Libraries.BuilderTypes.Preferences;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.BuilderCore
{
    /// <summary>
    /// The builder core's preferences and its view of the messages other components submit.
    /// </summary>
    public sealed partial class BuilderCore
    {
        /// <summary>
        /// The builder core of this process.
        /// </summary>
        public static BuilderCore Default
        {
            get { return FindInstance(); }
        }

        public BuilderPreferences Preferences { get; } = new BuilderPreferences();

        /// <summary>
        /// Handler of the simulator's message forwarder: marks the open message contexts on errors
        /// from other components and copies each message into the active log when the builder
        /// intercepts submitted messages.
        /// </summary>
        public string InterceptExternalMessage(IOffSimRawMessage message, OffSimMessageType messageType)
        {
            if (message == null || messageType == OffSimMessageType.ContextSet || messageType == OffSimMessageType.ContextRemove)
            {
                return string.Empty;
            }

            if (!(message is RawBuilderMessage))
            {
                RawBuilderMessage.MarkContextOnError(message);
            }

            if (LogManager.InterceptSubmittedMessages)
            {
                LogManager.WriteToActiveLog(message.ToString());
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// The logging settings of the build process and of code generation.
    /// </summary>
    public sealed class BuilderPreferences
    {
        public ILoggingSettings BuildProcessLogging { get; } = new LoggingSettings();

        public ILoggingSettings CodeGenerationLogging { get; } = new LoggingSettings();
    }

    /// <summary>
    /// Plain logging settings: no file until asked for.
    /// </summary>
    public sealed class LoggingSettings : ILoggingSettings
    {
        public bool CreateLogFile { get; set; }

        public string LogFilePath { get; set; }

        public VerbosityLevel DisplayDetailLevel { get; set; } = VerbosityLevel.Normal;

        public VerbosityLevel LogFileDetailLevel { get; set; } = VerbosityLevel.Normal;
    }
}
