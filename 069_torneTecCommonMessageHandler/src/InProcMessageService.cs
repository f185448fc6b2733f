using System;
using System.Collections.Generic;
using System.IO;

namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// The in-process message service that every handler of the process hands its messages to.
    /// Until a host connects (<see cref="MessageClient.MessageHandlerAdvanced.InitializeInProc"/>),
    /// each message is written to the console; once a host has connected with a log file, messages
    /// go to that log while the host's logging is on.
    /// </summary>
    internal static class InProcMessageService
    {
        private static readonly object sync = new object();
        private static readonly List<string> resourcePaths = new List<string>();

        /// <summary>
        /// Folders searched for the language resources of the modules.
        /// </summary>
        public static IList<string> ResourcePaths
        {
            get { lock (sync) { return resourcePaths.ToArray(); } }
        }

        /// <summary>
        /// Log file of the connected host; null while no host is connected.
        /// </summary>
        public static string LogFilePath { get; private set; }

        /// <summary>
        /// Whether the connected host wants messages written to its log.
        /// </summary>
        public static bool Logging { get; set; }

        public static void AddResourcePath(string path)
        {
            lock (sync)
            {
                if (!string.IsNullOrEmpty(path) && !resourcePaths.Contains(path))
                {
                    resourcePaths.Add(path);
                }
            }
        }

        public static void Connect(string logFilePath, IEnumerable<string> paths)
        {
            if (paths != null)
            {
                foreach (string path in paths)
                {
                    AddResourcePath(path);
                }
            }
            LogFilePath = logFilePath;
        }

        public static void Disconnect()
        {
            LogFilePath = null;
            Logging = false;
        }

        /// <summary>
        /// Hands a submitted message on: one line in the host's log, or on the console when no
        /// host is connected.
        /// </summary>
        public static void Deliver(SubmittedMessage message)
        {
            string line = MessageFormatter.LogLine(message, DateTime.Now);
            if (LogFilePath == null)
            {
                WriteConsole(line);
            }
            else if (Logging)
            {
                WriteLog(line);
            }
        }

        /// <summary>
        /// Writes text to the host's log, or to the console when no host is connected.
        /// </summary>
        public static void WriteLog(string text)
        {
            string path = LogFilePath;
            if (path == null)
            {
                WriteConsole(text);
                return;
            }
            lock (sync)
            {
                File.AppendAllText(path, text + Environment.NewLine);
            }
        }

        private static void WriteConsole(string text)
        {
            lock (sync)
            {
                Console.Out.WriteLine(text);
            }
        }
    }
}
