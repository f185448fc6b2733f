using System.IO;

namespace torneTec.SetupGen.Helpers.Logging
{
    /// <summary>
    /// All the constants that are needed for the logging.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The constants for the console target configuration.
        /// </summary>
        public const string LogToConsoleConfigTargetName = "Console";
        /// <summary>
        /// the configured layout.
        /// </summary>
        public const string LogToConsoleConfigLayout = "${date:format=HH\\:mm\\:ss} ${level:uppercase=true:padding=-5:fixedLength=true}"
                                                      + " ${callsite}: ${message}";

        /// <summary>
        /// The constants for the file target configuration.
        /// </summary>
        public const string LogToFileConfigTargetName = "LogToFile";

        /// <summary>
        /// The constants for the file target configuration for the 
        /// log file.
        /// </summary>
        public static string LogToFileConfigFileName
        {
            // The path is built on every access from the current user's temp folder, so it can
            // differ between users.
            get
            {
                return Path.Combine(
                Path.GetTempPath(), "torneTecInstaller", "torneTecInstaller.log");
            }
        }

        /// <summary>
        /// the configured layout.
        /// </summary>
        public const string LogToFileConfigLayout = "${counter:sequence=LogToFile:padding=5:fixedLength=true}" +
                                                   " ${longdate} ${level:uppercase=true:padding=-5:fixedLength=true}" +
                                                   " ${callsite}:${literal:text=\t} ${message}";

        /// <summary>
        /// the configured encoding.
        /// </summary>
        public const string LogToFileConfigEncoding = "utf-8";

        /// <summary>
        /// This key path is relative to the hive chosen by the caller. LogInfoForRegistry uses it
        /// under HKEY_LOCAL_MACHINE.
        /// </summary>
        public const string InstallToolPathExtensionRegKeyName = @"SOFTWARE\torneTec\Tools\Install";  
    }
}
