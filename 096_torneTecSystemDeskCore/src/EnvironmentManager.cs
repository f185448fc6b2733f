using System;
using System.IO;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// Where the tool and the open project live, and settings of the tool's user interface.
    /// </summary>
    public static partial class EnvironmentManager
    {
        private static string applicationRoot;
        private static string workingDirectory;

        static EnvironmentManager()
        {
            ShowPropertiesContextMenuItem = true;
        }

        /// <summary>
        /// Folder of the tool's installation; the folder of the running program unless set.
        /// </summary>
        public static string ApplicationRoot
        {
            get { return applicationRoot ?? AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); }
            set { applicationRoot = value; }
        }

        /// <summary>
        /// Folder of the open project; null while no project is open.
        /// </summary>
        public static string ProjectRoot { get; set; }

        /// <summary>
        /// Working folder of the tool; the current directory unless set.
        /// </summary>
        public static string WorkingDirectory
        {
            get { return workingDirectory ?? Directory.GetCurrentDirectory(); }
            set { workingDirectory = value; }
        }

        /// <summary>
        /// Whether message dialogs offer the "Properties" item in their context menu (true unless
        /// switched off for one display).
        /// </summary>
        public static bool ShowPropertiesContextMenuItem { get; set; }

        /// <summary>
        /// Folder for the tool's temporary files (the user's temp folder).
        /// </summary>
        public static string ApplicationLocalTempPath
        {
            get { return Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar); }
        }

        /// <summary>
        /// Revision text of the project database the tool has open (shown in the about box).
        /// </summary>
        public static string ApplicationDataBaseRevisionInfo { get; set; }
    }
}
