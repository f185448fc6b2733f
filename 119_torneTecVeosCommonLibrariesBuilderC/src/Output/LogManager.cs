using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Output;
using torneTec.Veos.Common.Libraries.BuilderTypes.Preferences;

namespace torneTec.Veos.Common.Libraries.BuilderCore.Output
{
    /// <summary>
    /// The builder's log files: the build log and the code generation log follow the builder
    /// core's preferences; one log at a time is active and receives the intercepted messages.
    /// </summary>
    public static class LogManager
    {
        private static readonly object SyncRoot = new object();
        private static readonly List<LogWriter> Writers = new List<LogWriter>();
        private static ILogWriter buildLog;
        private static ILogWriter codeGenerationLog;
        private static ILogWriter activeInstance;

        /// <summary>
        /// Whether messages submitted through the simulator's forwarder are copied into the active log.
        /// </summary>
        public static bool InterceptSubmittedMessages { get; set; }

        public static ILogWriter BuildLog
        {
            get
            {
                lock (SyncRoot)
                {
                    return buildLog ?? (buildLog = CreateNewLogWriter(BuilderCore.Default.Preferences.BuildProcessLogging, false));
                }
            }
        }

        public static ILogWriter CodeGenerationLog
        {
            get
            {
                lock (SyncRoot)
                {
                    return codeGenerationLog ?? (codeGenerationLog = CreateNewLogWriter(BuilderCore.Default.Preferences.CodeGenerationLogging, false));
                }
            }
        }

        /// <summary>
        /// A log writing to the file its settings name, when they ask for a file; with append it
        /// adds to an existing file, else its first line starts the file anew.
        /// </summary>
        public static ILogWriter CreateNewLogWriter(ILoggingSettings settings, bool append)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            var writer = new LogWriter(settings, append);
            lock (SyncRoot)
            {
                Writers.Add(writer);
            }

            return writer;
        }

        public static void ActivateInstance(ILogWriter logWriter)
        {
            lock (SyncRoot)
            {
                activeInstance = logWriter;
            }
        }

        /// <summary>
        /// Stops every log; the build and code generation logs start new files when next used.
        /// </summary>
        public static void StopAllLoggers()
        {
            lock (SyncRoot)
            {
                foreach (var writer in Writers)
                {
                    writer.Stop();
                }

                Writers.Clear();
                buildLog = null;
                codeGenerationLog = null;
                activeInstance = null;
            }
        }

        internal static void WriteToActiveLog(string line)
        {
            ILogWriter writer;
            lock (SyncRoot)
            {
                writer = activeInstance;
            }

            writer?.WriteLine(line);
        }

        private sealed class LogWriter : ILogWriter
        {
            private readonly ILoggingSettings settings;
            private bool started;
            private bool stopped;

            public LogWriter(ILoggingSettings settings, bool append)
            {
                this.settings = settings;
                started = append;
            }

            public void WriteLine(string line)
            {
                if (stopped || !settings.CreateLogFile || string.IsNullOrEmpty(settings.LogFilePath))
                {
                    return;
                }

                lock (this)
                {
                    string text = DateTime.Now.ToString("HH:mm:ss.fff") + " " + line + Environment.NewLine;
                    if (started)
                    {
                        File.AppendAllText(settings.LogFilePath, text);
                    }
                    else
                    {
                        File.WriteAllText(settings.LogFilePath, text);
                        started = true;
                    }
                }
            }

            public void Stop()
            {
                stopped = true;
            }
        }
    }
}
