using System;
using System.Globalization;
using System.IO;
using System.Text;
using torneTec.SetupGen.PreMastersetup.Core.Constants;
using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// Appends every line to %TEMP%\torneTecMainSetup\torneTec_PreMainSetup.log, the file the master
    /// setup later copies beside its own log.
    /// </summary>
    public class PlainTextLogger : ILogger
    {
        private static readonly object FileLock = new object();

        public PlainTextLogger()
        {
            var logFolder = Path.Combine(Path.GetTempPath(), DsPreMsConstants.SetupLogFolderName);
            Directory.CreateDirectory(logFolder);
            LogFile = Path.Combine(logFolder, DsPreMsConstants.PreMasterSetupLogName);
        }

        /// <summary>Full path of the log file.</summary>
        public string LogFile { get; }

        public void Log(LogLevel level, string message)
        {
            var line = DateTime.Now.ToString(CultureInfo.InvariantCulture) + " "
                       + level.ToString().ToUpperInvariant() + " torneTec.PreMastersetup: " + message;

            // The redistributable install logs from a background task, so writes are serialized.
            lock (FileLock)
            {
                File.AppendAllText(LogFile, line + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
