/*
 * Manages the setup log files across a run, using static state that its methods share. InitLogfile
 * points the Logger at a log file, by default in the temp folder, and records its directory, while
 * AddLogfilePath chooses a time-stamped additional log file and writes the location text into it.
 * MoveLogFiles copies or appends every *.log file of one directory into another, noting how many
 * lines the target main and pre-main logs had beforehand, then deletes the sources and switches
 * the Logger. AddLogfiles then uses those counts to copy only the newly added lines to the
 * additional location.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Helper.Errors;

namespace torneTec.SetupGen.MasterSetup.Helper.LogFiles
{
    using Path = System.IO.Path;

    public static class DsLogFile
    {
        /// <summary>
        /// Resolves to &lt;temp&gt;\torneTecMainSetup\torneTec_MainSetup.log, the same path
        /// FallBackLogger builds; InitLogfile uses it when given no file.
        /// </summary>
        public static string DefaultTempLogFile { get; } =
            Path.Combine(Path.GetTempPath(), SetupLogFolderName, MasterSetupLogName);

        public const string SetupLogFolderName = "torneTecMainSetup";
        public const string MasterSetupLogName = "torneTec_MainSetup.log";
        public const string PreMasterSetupLogName = "torneTec_PreMainSetup.log";

        /// <summary>
        /// Line counts of the existing target logs, taken in CopyAppendLogfiles just before
        /// appending; AddLogfiles skips that many lines. When the target file did not exist yet
        /// they keep their earlier value, 0 at start, so the whole file is copied.
        /// </summary>
        public static int preMasterSetupLogLineCount { get; private set; } = 0;
        public static int masterSetupLogLineCount { get; private set; } = 0;

        /// <summary>
        /// Empty until AddLogfilePath sets it; while it is empty, AddLogfiles does nothing.
        /// </summary>
        internal static string AdditionalLogFileToUse { get; set; } = String.Empty;
        /// <summary>
        /// InitLogfile sets this to the log file's folder and MoveLogFiles to the target folder;
        /// AddLogfiles reads the logs from here.
        /// </summary>
        internal static string CurrentLogDirToUse { get; set; } = String.Empty;

        /// <summary>
        /// AddLogfilePath sets this, and both additional log file names use it.
        /// </summary>
        internal static string TimeStampForLogfileName { get; set; } = String.Empty;

        public static void MoveLogFiles(string sourceDir, string targetDir)
        {
            if (String.IsNullOrEmpty(sourceDir))
            {
                Logger.Instance.LogWarningMessage("Logging sourceDir is empty.");
                return;
            }
            if (String.IsNullOrEmpty(targetDir))
            {
                Logger.Instance.LogWarningMessage("Logging targetDir is empty.");
                return;
            }
            // The comparison ignores case, so C:\Logs and c:\logs count as the same folder.
            if (sourceDir.Equals(targetDir, StringComparison.OrdinalIgnoreCase))
            {
                Logger.Instance.LogTraceMessage("Skip moving log files. Reason: Logging sourceDir and logging targetDir are equal.");
                return;
            }
            Logger.Instance.LogTraceMessage("Moving standard log files to: <{0}>", targetDir);

            var sourceDirInfo = new DirectoryInfo(sourceDir);
            // A missing source returns before the target folder is created or the Logger is
            // switched.
            if (Directory.Exists(sourceDir) == false)
            {
                Logger.Instance.LogWarningMessage("Logging sourceDir does not exist.");
                return;
            }
            try
            {
                var targetLogDir = new DirectoryInfo(targetDir);
                if (!Directory.Exists(targetDir))
                {
                    targetLogDir.Create();
                    targetLogDir.Refresh();
                }
                // All files are copied before any is deleted, so a failing copy jumps to the catch
                // with every source still in place and CurrentLogDirToUse unchanged.
                foreach (var fileInfo in sourceDirInfo.GetFiles("*.log"))
                {
                    CopyAppendLogfiles(fileInfo, targetDir);
                }
                CurrentLogDirToUse = targetDir;
                foreach (var fileInfo in sourceDirInfo.GetFiles("*.log"))
                {
                    fileInfo.Delete();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Could not handle the logfile! Reason: {0}", ex.Message);
                DsErrorState.IncrementErrorCount();
            }
            sourceDirInfo.Refresh();
            // Runs after the catch as well, so the Logger writes to torneTec_MainSetup.log in
            // targetDir even when moving failed.
            Logger.Instance.SetNewLoggingFile(Path.Combine(targetDir, MasterSetupLogName));
        }

        public static void AddLogfiles()
        {
            try
            {
                if (String.IsNullOrEmpty(AdditionalLogFileToUse))
                {
                    return;
                }
                var additionalFileInfo = new FileInfo(AdditionalLogFileToUse);
                var currentLogDir = new DirectoryInfo(CurrentLogDirToUse);
                // Without the current log folder there is nothing to copy; any exception below is
                // swallowed as well.
                if (!Directory.Exists(CurrentLogDirToUse))
                {
                    return;
                }
                if (!String.IsNullOrEmpty(additionalFileInfo.DirectoryName))
                {
                    var additionalLogDir = new DirectoryInfo(additionalFileInfo.DirectoryName);
                    if (!Directory.Exists(additionalFileInfo.DirectoryName))
                    {
                        additionalLogDir.Create();
                        additionalLogDir.Refresh();
                    }
                    foreach (var fileInfo in currentLogDir.GetFiles("*.log"))
                    {
                        // The main log goes to AdditionalLogFileToUse, replacing the location text
                        // that AddLogfilePath wrote there, and the pre-main log gets its own
                        // torneTec_PreMastersetup_<timestamp>.log beside it. Other .log files are
                        // not copied.
                        if (fileInfo.Name.Equals(MasterSetupLogName, StringComparison.OrdinalIgnoreCase))
                        {
                            LogFileDiff.WriteLogfileDifferenceToNewLogfile(fileInfo.FullName,
                                                                AdditionalLogFileToUse, masterSetupLogLineCount);
                        }
                        else if (fileInfo.Name.Equals(PreMasterSetupLogName, StringComparison.OrdinalIgnoreCase))
                        {
                            var preMasterSetupLogFilePath = Path.Combine(additionalFileInfo.DirectoryName, "torneTec_PreMastersetup_" +
                                                TimeStampForLogfileName + ".log");

                            LogFileDiff.WriteLogfileDifferenceToNewLogfile(fileInfo.FullName,
                                                                preMasterSetupLogFilePath, preMasterSetupLogLineCount);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Copies sourceFile to targetDir, or if a file of that name already exists, appends it
        /// below a separator banner with the current time. Errors are passed on to the caller.
        /// </summary>
        internal static void CopyAppendLogfiles(FileInfo sourceFile, string targetDir)
        {
            try
            {
                if (String.IsNullOrEmpty(targetDir))
                {
                    return;
                }
                if (sourceFile == null)
                {
                    return;
                }
                var targetFile = new FileInfo(Path.Combine(targetDir, sourceFile.Name));
                // A new target is copied whole, with overwriting allowed, and the line counts are
                // left as they are.
                if (!targetFile.Exists)
                {
                    sourceFile.CopyTo(targetFile.FullName, true);
                }
                else // append as file already exists
                {
                    // Clears attributes such as read-only so the file can be opened for appending.
                    targetFile.Attributes = FileAttributes.Normal;
                    if (targetFile.Name
                        .Equals(DsLogFile.PreMasterSetupLogName, StringComparison.OrdinalIgnoreCase))
                    {
                        // Counting happens before the banner and content are appended; for
                        // example, 120 existing lines make AddLogfiles skip 120 and copy from the
                        // banner on.
                        preMasterSetupLogLineCount = File.ReadLines(targetFile.FullName).Count();
                    }
                    if (targetFile.Name
                        .Equals(DsLogFile.MasterSetupLogName, StringComparison.OrdinalIgnoreCase))
                    {
                        masterSetupLogLineCount = File.ReadLines(targetFile.FullName).Count();
                    }
                    // The appended text is written in the encoding that Helpers.Text.GetEncoding
                    // reports for the source, while the reader decodes by byte order mark.
                    var fileEncoding = Helpers.Text.GetEncoding(sourceFile.FullName);
                    using (var logFileReader = new StreamReader(File.OpenRead(sourceFile.FullName), true))
                    {
                        var content = logFileReader.ReadToEnd();
                        using (var streamWriter = new StreamWriter(targetFile.FullName, true, fileEncoding))
                        {
                            string infoTimeLine =
                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            streamWriter.WriteLine(
                                "=============================================================");
                            streamWriter.WriteLine(
                                "========================== new log ==========================");
                            streamWriter.WriteLine(
                                "================ Time: " + infoTimeLine +
                                " ================");
                            streamWriter.WriteLine(
                                "=============================================================");
                            // WriteLine adds a line break after the content, so the next appended
                            // banner starts on its own line.
                            streamWriter.WriteLine(content);
                            streamWriter.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void InitLogfile(string logDefaultFile = null)
        {
            if (String.IsNullOrEmpty(logDefaultFile))
            {
                logDefaultFile = DefaultTempLogFile;
            }
            // File lines carry a six-digit sequence counter, the long date, the level padded to
            // five characters, the calling class and method, a tab and the message; console lines
            // carry only the time, level and message.
            var layout =
                "${counter:sequence=LogToFile:padding=6:fixedLength=true} ${longdate} ${level:uppercase=true:padding=-5:fixedLength=true} ${callsite:className=true:fileName=false" +
                ":includeSourcePath=false:methodName=true:cleanNamesOfAnonymousDelegates=false}:${literal:text=\t} ${message}";
            var layoutConsole =
                "${date:format=HH\\:mm\\:ss} ${level:uppercase=true:padding=-5:fixedLength=true} : ${message}";

            Logger.Instance.InitWithLayout(Modes.Both, logDefaultFile, "torneTec_Setup", null,
                Encoding.UTF8, layout, layoutConsole);
            // The file receives trace messages and above, the console only information and above.
            Logger.Instance.SetLogLevel(Modes.File, LoggingLevel.Trace);
            Logger.Instance.SetLogLevel(Modes.Console, LoggingLevel.Information);

            Logger.Instance.SetConsoleStdErr(Modes.File, true);
            var currentLogFile = new FileInfo(logDefaultFile);
            CurrentLogDirToUse = currentLogFile.DirectoryName;

            // DirectoryName is null for a root path, and then no folder is created.
            if(CurrentLogDirToUse != null)
            { 
                if (!System.IO.Directory.Exists(CurrentLogDirToUse))
                {
                    System.IO.Directory.CreateDirectory(CurrentLogDirToUse);
                }
            }
            Logger.Instance.LogTraceMessage("Logger initialized.");
            // These messages need the Logger configured above, so they come last.
            Helpers.Logging.Log.LogExecutableVersionAndPath();
            Helpers.Logging.Log.LogEnvars();
        }

        public static void AddLogfilePath(string actualLogFilePath, string additionalLogfilePath, string executionTime)
        {
            if (String.IsNullOrEmpty(actualLogFilePath))
            {
                throw (new ArgumentException("Actual logfile path is null or empty"));
            }
            if (String.IsNullOrEmpty(additionalLogfilePath))
            {
                throw (new ArgumentException("Additional logfile path is null or empty"));
            }
            Logger.Instance.LogTraceMessage("Creating additional log folder: " + additionalLogfilePath);

            if (String.IsNullOrEmpty(executionTime))
            {
                throw (new ArgumentException("Execution time is null or empty"));
            }
            TimeStampForLogfileName = executionTime;

            try
            {
                // Example: executionTime "T1" gives torneTec_MasterSetup_T1.log inside
                // additionalLogfilePath.
                AdditionalLogFileToUse = Path.Combine(additionalLogfilePath, "torneTec_MasterSetup_" +
                                                                               TimeStampForLogfileName + ".log");
                if (!Directory.Exists(additionalLogfilePath))
                {
                    Directory.CreateDirectory(additionalLogfilePath);
                }

                var additionalLogFileInfoContent = String.Format(Properties.Resources.Logfile_location_text,
                                                        actualLogFilePath);
                // FileMode.Create overwrites an earlier file of the same name with this location
                // text.
                using (var streamWriter =
                    new StreamWriter(File.Open(AdditionalLogFileToUse, FileMode.Create), Encoding.UTF8))
                {
                    streamWriter.WriteLine(additionalLogFileInfoContent);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Additional logging directory could not be created. Reason: " + ex.Message);
                // The error is logged, and the same exception is rethrown to the caller.
                throw;
            }
        }
    }
}
