/*
 * A process-wide logger built on a private NLog LogFactory. Fields hold the state: the file and
 * console targets and one level per output. Every change rebuilds a fresh LoggingConfiguration
 * through Apply, so the active rules follow the fields. Each public method that changes state does
 * so under a lock. The Log methods format the message and write it through the current logger.
 * When InitWithLayout gets a config file, that file's targets and rules are used until the next
 * call that runs Apply.
 */
using System;
using System.Text;

using NLog;
using NLog.Config;
using NLog.Targets;

namespace torneTec.SetupGen.Logging
{
    /// <summary>
    /// The process-wide setup logger. Until InitWithLayout or SetNewLoggingFile gives it an output,
    /// messages go nowhere and LogFile is null.
    /// </summary>
    public sealed class Logger
    {
        /// <summary>
        /// Targets are looked up by these names in a loaded NLog config file, so the file must use
        /// these names for its file and console outputs to be found.
        /// </summary>
        private const string FileTargetName = "LogToFile";
        private const string ConsoleTargetName = "Console";
        private const string DefaultFileLayout = "${longdate} ${level:uppercase=true:padding=-5:fixedLength=true} ${callsite}:${literal:text=\t} ${message}";
        private const string DefaultConsoleLayout = "${date:format=HH\\:mm\\:ss} ${level:uppercase=true:padding=-5:fixedLength=true} : ${message}";

        /// <summary>
        /// Created during static initialization and shared for the life of the process.
        /// </summary>
        private static readonly Logger instance = new Logger();

        private readonly object sync = new object();
        private readonly LogFactory factory = new LogFactory();
        private NLog.Logger log;
        private FileTarget fileTarget;
        private ConsoleTarget consoleTarget;
        /// <summary>
        /// The levels are kept across InitWithLayout calls and apply to whichever targets exist.
        /// </summary>
        private LoggingLevel fileLevel = LoggingLevel.Trace;
        private LoggingLevel consoleLevel = LoggingLevel.Information;

        private Logger()
        {
            // An empty configuration with no targets, so messages are dropped until one of the
            // setup methods runs.
            factory.Configuration = new LoggingConfiguration(factory);
            log = factory.GetLogger("torneTec.SetupGen");
        }

        /// <summary>
        /// The one logger of the process.
        /// </summary>
        public static Logger Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The file the log goes to, or null when there is no file output.
        /// </summary>
        public string LogFile { get; private set; }

        /// <summary>
        /// Sets up the outputs named by modes. The file output writes logFile with fileLayout and
        /// encoding; the console output uses consoleLayout. A configFile, when given, is an NLog
        /// configuration that is loaded instead.
        /// </summary>
        public void InitWithLayout(Modes modes, string logFile, string loggerName, string configFile,
            Encoding encoding, string fileLayout, string consoleLayout)
        {
            lock (sync)
            {
                // Apply is not called on this path, so the rules come from the file. A later
                // SetLogLevel, SetConsoleStdErr or SetNewLoggingFile runs Apply, which replaces
                // the file's configuration with rules built for the targets found here.
                if (!string.IsNullOrEmpty(configFile))
                {
                    factory.Configuration = new XmlLoggingConfiguration(configFile, factory);
                    log = factory.GetLogger(string.IsNullOrEmpty(loggerName) ? "torneTec.SetupGen" : loggerName);
                    fileTarget = factory.Configuration.FindTargetByName<FileTarget>(FileTargetName);
                    consoleTarget = factory.Configuration.FindTargetByName<ConsoleTarget>(ConsoleTargetName);
                    // LogFile reports the logFile argument only when the config file defines the
                    // named file target. The target's own file name is not read.
                    LogFile = fileTarget != null ? logFile : null;
                    return;
                }

                fileTarget = null;
                consoleTarget = null;
                LogFile = null;
                // Needs both the File flag and a non-empty name. Otherwise there is no file output
                // and LogFile stays null.
                if ((modes & Modes.File) == Modes.File && !string.IsNullOrEmpty(logFile))
                {
                    // With KeepFileOpen false, NLog opens and closes the file for each write.
                    fileTarget = new FileTarget(FileTargetName)
                    {
                        FileName = logFile,
                        Layout = fileLayout ?? DefaultFileLayout,
                        Encoding = encoding ?? Encoding.UTF8,
                        KeepFileOpen = false
                    };
                    LogFile = logFile;
                }
                if ((modes & Modes.Console) == Modes.Console)
                {
                    consoleTarget = new ConsoleTarget(ConsoleTargetName)
                    {
                        Layout = consoleLayout ?? DefaultConsoleLayout
                    };
                }
                log = factory.GetLogger(string.IsNullOrEmpty(loggerName) ? "torneTec.SetupGen" : loggerName);
                Apply();
            }
        }

        /// <summary>
        /// Sets the lowest level written by the outputs named by modes.
        /// </summary>
        public void SetLogLevel(Modes modes, LoggingLevel level)
        {
            lock (sync)
            {
                if ((modes & Modes.File) == Modes.File)
                {
                    fileLevel = level;
                }
                if ((modes & Modes.Console) == Modes.Console)
                {
                    consoleLevel = level;
                }
                // Rebuilds the configuration even when no level actually changed.
                Apply();
            }
        }

        /// <summary>
        /// Sends the console output to stderr (true) or stdout (false) when modes include the console.
        /// </summary>
        public void SetConsoleStdErr(Modes modes, bool useStdErr)
        {
            lock (sync)
            {
                // Without a console target the call does nothing. It does not create a target.
                if ((modes & Modes.Console) == Modes.Console && consoleTarget != null)
                {
                    consoleTarget.StdErr = useStdErr;
                    Apply();
                }
            }
        }

        /// <summary>
        /// Moves the file output to a new file; later messages go there.
        /// </summary>
        public void SetNewLoggingFile(string logFile)
        {
            lock (sync)
            {
                if (fileTarget == null)
                {
                    // Creates a file target on demand, so this call adds file output even when
                    // InitWithLayout never asked for it.
                    fileTarget = new FileTarget(FileTargetName) { Layout = DefaultFileLayout, Encoding = Encoding.UTF8, KeepFileOpen = false };
                }
                fileTarget.FileName = logFile;
                LogFile = logFile;
                Apply();
            }
        }

        public void LogTraceMessage(string message, params object[] args)
        {
            Write(LogLevel.Trace, message, args);
        }

        public void LogInfoMessage(string message, params object[] args)
        {
            Write(LogLevel.Info, message, args);
        }

        public void LogWarningMessage(string message, params object[] args)
        {
            Write(LogLevel.Warn, message, args);
        }

        public void LogErrorMessage(string message, params object[] args)
        {
            Write(LogLevel.Error, message, args);
        }

        public void LogFatalMessage(string message, params object[] args)
        {
            Write(LogLevel.Fatal, message, args);
        }

        /// <summary>
        /// Logs an exception as an error: its message, then its full stack trace.
        /// </summary>
        public void LogErrorException(Exception ex)
        {
            if (ex == null)
            {
                return;
            }
            // Writes two separate error entries, first the message and then the trace. The message
            // is passed as an argument, so braces in it are not read as placeholders.
            Write(LogLevel.Error, "Exception: \"{0}\".", new object[] { ex.Message });
            Write(LogLevel.Error, "{0}", new object[] { GetFullStackTrace(ex) });
        }

        /// <summary>
        /// The type, message and stack trace of an exception and of each inner exception, outermost first.
        /// </summary>
        public string GetFullStackTrace(Exception ex)
        {
            StringBuilder text = new StringBuilder();
            int depth = 0;
            // Example: an exception with one inner exception gives its type and message, its
            // trace, the separator line, then the inner exception's type, message and trace.
            for (Exception current = ex; current != null; current = current.InnerException)
            {
                if (depth > 0)
                {
                    text.AppendLine("--- Inner exception ---");
                }
                text.AppendLine(current.GetType().FullName + ": " + current.Message);
                if (current.StackTrace != null)
                {
                    text.AppendLine(current.StackTrace);
                }
                depth++;
            }
            // TrimEnd drops the final line break added by AppendLine.
            return text.ToString().TrimEnd();
        }

        private void Write(LogLevel level, string message, object[] args)
        {
            // A null message is dropped without output.
            if (message == null)
            {
                return;
            }
            string text = message;
            // Formatting happens only when arguments are given, so braces in a plain message are
            // written as they are.
            if (args != null && args.Length > 0)
            {
                try
                {
                    text = string.Format(message, args);
                }
                catch (FormatException)
                {
                    // Example: "Value {1}" with the single argument 42 fails to format and is
                    // written as "Value {1} 42".
                    text = message + " " + string.Join(", ", args);
                }
            }
            // Passing typeof(Logger) as the wrapper type lets NLog skip this class's frames, so
            // ${callsite} shows the calling code.
            log.Log(typeof(Logger), new LogEventInfo(level, log.Name, text));
        }

        private void Apply()
        {
            LoggingConfiguration config = new LoggingConfiguration(factory);
            // A level of Off leaves the target out. Any other level L becomes a rule from L up to
            // Fatal.
            if (fileTarget != null && fileLevel != LoggingLevel.Off)
            {
                config.AddTarget(fileTarget);
                config.AddRule(ToNLog(fileLevel), LogLevel.Fatal, fileTarget);
            }
            if (consoleTarget != null && consoleLevel != LoggingLevel.Off)
            {
                config.AddTarget(consoleTarget);
                config.AddRule(ToNLog(consoleLevel), LogLevel.Fatal, consoleTarget);
            }
            // Setting Configuration replaces the whole configuration, including one loaded from a
            // file.
            factory.Configuration = config;
        }

        private static LogLevel ToNLog(LoggingLevel level)
        {
            switch (level)
            {
                case LoggingLevel.Trace: return LogLevel.Trace;
                case LoggingLevel.Debug: return LogLevel.Debug;
                case LoggingLevel.Information: return LogLevel.Info;
                case LoggingLevel.Warning: return LogLevel.Warn;
                case LoggingLevel.Error: return LogLevel.Error;
                // Catches every other value, such as Off, and maps it to Fatal. Apply never passes
                // Off here.
                default: return LogLevel.Fatal;
            }
        }
    }
}
