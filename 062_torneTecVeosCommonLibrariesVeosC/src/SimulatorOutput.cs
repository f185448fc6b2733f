using System;
using System.Globalization;
using System.IO;
using torneTec.Veos.Common.Libraries.VeosCore.Messages;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
    /// <summary>
    /// Used to forward the VEOS simulation output SOCKET stream to the GUI, where it's then
    /// printed to the text output window, and/or to an optional debug log file.
    /// </summary>
    public static class SimulatorOutput
    {
        private const string Separator =
            "--------------------------------------------------------------------------------";

        private static StreamWriter logfileWriter = null;
        private static string logfileName;

        /// <summary>
        /// Gets or sets an external delegate to forward the simulation window output text
        /// to the simulation GUI.
        /// </summary>
        public static Action<string> OutputText { get; set; }

        /// <summary>
        /// Gets a value indicating whether the simulator debug log file is currently open for writing.
        /// </summary>
        public static bool IsLogFileOpen
        {
            get
            {
                lock (typeof(SimulatorOutput))
                {
                    return logfileWriter != null;
                }
            }
        }

        /// <summary>
        /// Opens the simulator debug log file for writing with a file mode switch.
        /// </summary>
        public static void StartLogging(string filename, FileMode fileMode)
        {
            lock (typeof(SimulatorOutput))
            {
                if (logfileWriter != null)
                {
                    StopLogging();
                }

                String path = Path.GetDirectoryName(filename);

                if ((!string.IsNullOrEmpty(path)) && (!Directory.Exists(path)))
                {
                    Directory.CreateDirectory(path);
                }

                FileStream fs = new FileStream(filename, fileMode, FileAccess.Write, FileShare.None);
                logfileWriter = new StreamWriter(fs);
                logfileName = filename;

                logfileWriter.WriteLine(Separator);
                logfileWriter.Write("--- START OF LOGFILE, Date:");
                logfileWriter.WriteLine(DateTime.Now.ToString(new CultureInfo("en-US")));
                logfileWriter.WriteLine(Separator);
            }
        }

        /// <summary>
        /// Opens the simulator debug log file for writing.
        /// </summary>
        /// <param name="filename">
        /// Name of the file to be written.
        /// </param>
        public static void StartLogging(string filename)
        {
            lock (typeof(SimulatorOutput))
            {
                StartLogging(filename, FileMode.Create);
            }
        }

        /// <summary>
        /// Closes the simulator debug log file for writing.
        /// </summary>
        public static void StopLogging()
        {
            lock (typeof(SimulatorOutput))
            {
                if (logfileWriter != null)
                {
                    logfileWriter.WriteLine(Separator);
                    logfileWriter.WriteLine("--- END OF LOGFILE");
                    logfileWriter.WriteLine(Separator);
                    
                    logfileWriter.Flush();
                    logfileWriter.Close();

                    var logfile = new FileInfo(logfileName);

                    // submit the full path of the logfile
                    IOffSimMessageParameter messageParameter = new OffSimMessageParameter("url", logfile.FullName);
                    OffSimMessageForwarder.Submit(new LogFileInfo(messageParameter), OffSimMessageType.SIMULATION);
                }

                logfileWriter = null;
            }
        }

        /// <summary>
        /// Writes the text and forwards it to any IOutputListener implementation.
        /// </summary>
        /// <param name="moduleName">
        /// Name of the simulator module invoking this output.
        /// Used to separate the module's output messages from other
        /// simulation component messages in the debug log file.
        /// May be empty or null in order to get a standard output line
        /// or to write multi-line plain text without cluttering the log file.
        /// </param>
        /// <param name="text">
        /// The output text.
        /// </param>
        /// <param name="mode">
        /// The desired output mode, acting as a filter.
        /// </param>
        public static void Write(string moduleName, string text, OutputMode mode)
        {
            lock (typeof(SimulatorOutput))
            {
                switch (mode)
                {
                    case OutputMode.Normal:
                        if (OutputText != null)
                        {
                            OutputText(text);
                        }

                        Write(moduleName, text, OutputMode.Debug);

                        break;
                    case OutputMode.Debug:
                        if (logfileWriter != null)
                        {
                            logfileWriter.Write(DetermineOutText(moduleName, text));
                        }

                        break;
                    case OutputMode.OnlyDebugBuild:
                        #if DEBUG
                            Write(moduleName, text, OutputMode.Debug);
                        #endif

                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the text and forwards it to any IOutputListener implementation.
        /// </summary>
        /// <param name="moduleName">
        /// Name of the simulator module invoking this output.
        /// Used to separate the module's output messages from other
        /// simulation component messages in the debug log file.
        /// May be empty or null in order to get a standard output line
        /// or to write multi-line plain text without cluttering the log file.
        /// </param>
        /// <param name="text">
        /// The output text.
        /// </param>
        public static void Write(string moduleName, string text)
        {
            lock (typeof(SimulatorOutput))
            {
                Write(moduleName, text, OutputMode.Normal);
            }
        }

        /// <summary>
        /// Writes the text and forwards it to any IOutputListener implementation.
        /// </summary>
        /// <param name="text">
        /// The output text.
        /// </param>
        /// <param name="mode">
        /// The desired output mode, acting as a filter.
        /// </param>
        public static void Write(string text, OutputMode mode)
        {
            lock (typeof(SimulatorOutput))
            {
                Write(null, text, mode);
            }
        }

        /// <summary>
        /// Writes the text and forwards it to any IOutputListener implementation.
        /// </summary>
        /// <param name="text">
        /// The output text.
        /// </param>
        public static void Write(string text)
        {
            lock (typeof(SimulatorOutput))
            {
                Write(null, text, OutputMode.Normal);
            }
        }

        /// <summary>
        /// Writes the text with a line feed added and forwards it to any IOutputListener implementation.
        /// </summary>
        /// <param name="moduleName">
        /// Name of the simulator module invoking this output.
        /// Used to separate the module's output messages from other
        /// simulation component messages in the debug log file.
        /// May be empty or null in order to get a standard output line
        /// or to write multi-line plain text without cluttering the log file.
        /// </param>
        /// <param name="text">
        /// The output text.
        /// </param>
        /// <param name="mode">
        /// The desired output mode, acting as a filter.
        /// </param>
        public static void WriteLine(string moduleName, string text, OutputMode mode)
        {
            lock (typeof(SimulatorOutput))
            {
                Write(moduleName, text + Environment.NewLine, mode);
            }
        }

        /// <summary>
        /// Writes the text with a line feed added and forwards it to any IOutputListener implementation.
        /// </summary>
        /// <param name="moduleName">
        /// Name of the simulator module invoking this output.
        /// Used to separate the module's output messages from other
        /// simulation component messages in the debug log file.
        /// May be empty or null in order to get a standard output line
        /// or to write multi-line plain text without cluttering the log file.
        /// </param>
        /// <param name="text">
        /// The output text.
        /// </param>
        public static void WriteLine(string moduleName, string text)
        {
            lock (typeof(SimulatorOutput))
            {
                WriteLine(moduleName, text, OutputMode.Normal);
            }
        }

        /// <summary>
        /// Writes the text with a line feed added and forwards it to any IOutputListener implementation.
        /// </summary>
        /// <param name="text">
        /// The output text.
        /// </param>
        /// <param name="mode">
        /// The desired output mode, acting as a filter.
        /// </param>
        public static void WriteLine(string text, OutputMode mode)
        {
            lock (typeof(SimulatorOutput))
            {
                WriteLine(null, text, mode);
            }
        }

        /// <summary>
        /// Writes the text with a line feed added and forwards it to any IOutputListener implementation.
        /// </summary>
        /// <param name="text">
        /// The output text.
        /// </param>
        public static void WriteLine(string text)
        {
            lock (typeof(SimulatorOutput))
            {
                WriteLine(null, text, OutputMode.Normal);
            }
        }

        /// <summary>
        /// Writes a line feed and forwards it to any IOutputListener implementation.
        /// </summary>
        /// <param name="mode">
        /// The desired output mode, acting as a filter.
        /// </param>
        public static void WriteLine(OutputMode mode)
        {
            lock (typeof(SimulatorOutput))
            {
                WriteLine(null, string.Empty, mode);
            }
        }

        /// <summary>
        /// Writes a line feed and forwards it to any IOutputListener implementation.
        /// </summary>
        public static void WriteLine()
        {
            lock (typeof(SimulatorOutput))
            {
                WriteLine(null, string.Empty, OutputMode.Normal);
            }
        }

        /// <summary>
        /// Determines what text to write, depending of the module the output came from, if any.
        /// </summary>
        /// <param name="moduleName">
        /// Name of the simulator module invoking this output, or
        /// an empty string if the text is sent to the simulator log file
        /// in a generic way, e.g. as a status message.
        /// </param>
        /// <param name="text">
        /// The output text.
        /// </param>
        /// <returns>
        /// The text formatted to be written.
        /// </returns>
        private static string DetermineOutText(string moduleName, string text)
        {
            if (moduleName != null)
            {
                if (moduleName.Length > 15)
                {
                    moduleName = moduleName.Remove(15);
                }

                text = (moduleName + ":").PadRight(17, ' ') + text;
            }

            return text;
        }
    }
}
