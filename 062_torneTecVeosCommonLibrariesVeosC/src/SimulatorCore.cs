using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using torneTec.Veos.Common.Libraries.VeosCore.IO;
using torneTec.Veos.Common.Libraries.VeosCore.Messages;
using torneTec.Veos.Common.Libraries.VeosCore.Properties;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
    /// <summary>
    /// Provides generic simulator path, version etc. information.
    /// </summary>
    public static class SimulatorCore
    {
        private const string tsmFolderName = "TargetModules";
        private const string bswFolderName = "BasicSw";

        private static string applicationBuildVersion = string.Empty;
        private static string applicationRoot = null;
        private static string applicationVersion = string.Empty;
        private static string bswRoot = null;
        private static bool bswRootInitialized = false;
        private static string allUsersApplicationData = string.Empty;
        private static string userApplicationData = string.Empty;

        private static bool applicationBuildVersionInitialized = false;
        private static float simulatorApplicationVersion = 0.0f;
        private static string tsmRoot = null;
        private static bool tsmRootInitialized = false;

        private static string targetModulesRoot = string.Empty;
        private static TargetModulesDirectoryAccess targetModulesDA;

        /// <summary>
        /// Gets the simulator application version, consisting of the major and minor
        /// file version parts of the calling assembly.
        /// </summary>
        public static string ApplicationVersion
        {
            get
            {
                if (!applicationBuildVersionInitialized)
                {
                    SetApplicationBuildVersionFromAssembly();
                }

                return applicationVersion;
            }
        }

        /// <summary>
        /// Gets current VEOS version as float value.
        /// </summary>
        public static float SimulatorApplicationVersion
        {
            get
            {
                if (!applicationBuildVersionInitialized)
                {
                    SetApplicationBuildVersionFromAssembly();
                }

                return simulatorApplicationVersion;
            }
        }

        /// <summary>
        /// Gets or sets the fully qualified directory path to all target modules in the simulator installation.
        /// </summary>
        public static string TsmRoot
        {
            get
            {
                if (!tsmRootInitialized)
                {
                    InitTsmRoot();
                }

                return tsmRoot;
            }

            set
            {
                if (value != tsmRoot)
                {
                    tsmRoot = value;

                    tsmRootInitialized = true;
                }
            }
        }

        public static string TargetModulesRoot
        {
            get
            {
                return targetModulesRoot;
            }
        }

        /// <summary>
        /// Gets or sets the fully qualified directory path to the global Basic Software root directory in the simulator installation.
        /// </summary>
        public static string BswRoot
        {
            get
            {
                if (!bswRootInitialized)
                {
                    InitBswRoot();
                }

                return bswRoot;
            }

            set
            {
                if (value != bswRoot)
                {
                    bswRoot = value;

                    bswRootInitialized = true;
                }
            }
        }

        /// <summary>
        /// Returns the absolute path of the VEOS Config folder located in
        /// application directory for all users, if such a directory exists.
        /// </summary>
        public static string AllUsersApplicationData
        {
            get
            {
                if (allUsersApplicationData.Equals(string.Empty))
                {
                    allUsersApplicationData = DetermineConfigPath(Application.CommonAppDataPath);
                }

                return allUsersApplicationData;
            }
        }

        /// <summary>
        /// Returns the absolute path of the VEOS Config folder located in
        /// application directory of the current user, if such a directory exists.
        /// </summary>
        public static string UserApplicationData
        {
            get
            {
                if (userApplicationData.Equals(string.Empty))
                {
                    userApplicationData = DetermineConfigPath(Application.UserAppDataPath);
                }

                return userApplicationData;
            }
        }

        /// <summary>
        /// The label used for the standard compiler. Indicates that no other compiler label was given for a CPU definition.
        /// </summary>
        public static string DefaultCompilerLabel
        {
            get
            {
                return Resources.CompilerDefaultName;
            }
        }

        /// <summary>
        /// Gets the absolute base directory path of the VEOS core.
        /// </summary>
        public static string ApplicationRoot
        {
            get
            {
                if (string.IsNullOrEmpty(applicationRoot))
                {
                    string commonAppDataPath = Application.ExecutablePath;

                    FileInfo commonAutomationData = new FileInfo(commonAppDataPath);

                    applicationRoot = commonAutomationData.Directory.Parent.FullName;
                }

                return applicationRoot;
            }
        }

        /// <summary>
        /// Creates the access class to the TSM directories and files in the active installation *and* out of VEOS project archives.
        /// </summary>
        /// <returns>
        /// This <see cref="T:SystemBuilderTargetAccessor"/> can create the file descriptors for all target model files.
        /// </returns>
        public static SystemBuilderTargetAccessor CreateSystemBuilderAccessor()
        {
            // This uses the TsmRoot property, so the TSM root is resolved if it has not been read
            // or set yet.
            return new SystemBuilderTargetAccessor(TsmRoot);
        }

        /// <summary>
        /// Generates a code generation comment string.
        /// </summary>
        /// <returns>
        /// Code generation comment string.
        /// </returns>
        public static string CreateCodeGeneratorString()
        {
            if (!applicationBuildVersionInitialized)
            {
                SetApplicationBuildVersionFromAssembly();
            }

            string comment = "Generated by the torneTec VEOS " + applicationBuildVersion + "." + Environment.NewLine;
            comment += "Generated on: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return comment;
        }

        private static string DetermineConfigPath(string applicationDataPath)
        {
            // Each lazy property caches its value, and a null or empty field means the value still
            // has to be worked out.
            applicationDataPath.TrimEnd(@"\".ToCharArray());
            DirectoryInfo dataPath = new DirectoryInfo(applicationDataPath);

            DirectoryInfo versionResolutionDir = null;
            DirectoryInfo applicationResolutionDir = null;
            DirectoryInfo companyResolutionDir = null;

            // Each non-empty product or company value is assumed to have added one folder level
            // under the data path, so one parent is removed per value.
            if ((Application.ProductVersion != null) && (Application.ProductVersion.Trim() != string.Empty))
            {
                // Remove the product version folder component from the path.
                versionResolutionDir = dataPath;
                dataPath = dataPath.Parent;
            }

            if ((Application.ProductName != null) && (Application.ProductName.Trim() != string.Empty))
            {
                // Remove the product name folder component from the path.
                applicationResolutionDir = dataPath;
                dataPath = dataPath.Parent;
            }

            if ((Application.CompanyName != null) && (Application.CompanyName.Trim() != string.Empty))
            {
                // Remove the company name folder component from the path.
                companyResolutionDir = dataPath;
                dataPath = dataPath.Parent;
            }

            // Get rid of empty folders
            try
            {
                // Only directories that exist and are empty are deleted, innermost first, so a
                // folder emptied by the earlier deletion can also be removed.
                if ((versionResolutionDir != null) && versionResolutionDir.Exists && (versionResolutionDir.GetFileSystemInfos().Length == 0))
                {
                    versionResolutionDir.Delete();
                }

                if ((applicationResolutionDir != null) && applicationResolutionDir.Exists && (applicationResolutionDir.GetFileSystemInfos().Length == 0))
                {
                    applicationResolutionDir.Delete();
                }

                if ((companyResolutionDir != null) && companyResolutionDir.Exists && (companyResolutionDir.GetFileSystemInfos().Length == 0))
                {
                    companyResolutionDir.Delete();
                }
            }
            catch (IOException)
            {
                // ignore any nested exceptions
            }

            // The result is built from the trimmed base folder plus fixed components, whether or
            // not that folder exists.
            return Path.Combine(dataPath.FullName, @"torneTec", Resources.PathCommon, Resources.PathConfig);
        }

        private static void InitTsmRoot()
        {
            // The flag is set before the lookups and reset only if every fallback fails, so a
            // failed search is tried again on the next read.
            tsmRootInitialized = true;
            tsmRoot = Path.Combine(ApplicationRoot, tsmFolderName);
            // The directory access object is created for the first candidate path, before it is
            // known whether that folder exists.
            targetModulesDA = TargetModulesDirectoryAccess.GetInstance(tsmRoot);
            if (!Directory.Exists(tsmRoot))
            {
                // Fall back to directories relative to the calling assembly.
                FileInfo me = new FileInfo(Assembly.GetCallingAssembly().Location);

                // Go one directory up if present (installation scenario)
                if (me.Directory.Parent != null)
                {
                    // First fallback: a TargetModules folder one level above the calling
                    // assembly's folder.
                    tsmRoot = Path.Combine(me.Directory.Parent.FullName, tsmFolderName);

                    if (!Directory.Exists(tsmRoot))
                    {
                        // Go one more directory up (trunk scenario)
                        if (me.Directory.Parent.Parent != null)
                        {
                            // Second fallback: two levels above the calling assembly's folder.
                            tsmRoot = Path.Combine(me.Directory.Parent.Parent.FullName, tsmFolderName);
                        }

                        // If it doesn't exist yet, bad luck...
                        if (!Directory.Exists(tsmRoot))
                        {
                            FileInfo root = new FileInfo(tsmRoot);
                            IOffSimMessageParameter messageParameter = new OffSimMessageParameter("url", root.FullName);

                            OffSimMessageForwarder.Submit(
                                new TsmRootNotFound(messageParameter), OffSimMessageType.SIMULATION);

                            // Clearing the flag and the path makes TsmRoot return null and retry
                            // the search on its next read.
                            tsmRootInitialized = false;
                            tsmRoot = null;
                        }
                    }
                }
            }
        }

        private static void InitBswRoot()
        {
            // Reading TsmRoot may start the TSM root search. If it gives null, the installation
            // root is used instead.
            if (TsmRoot != null)
            {
                bswRoot = Path.Combine(TsmRoot, bswFolderName);
            }
            else
            {
                bswRoot = Path.Combine(ApplicationRoot, tsmFolderName, bswFolderName);
            }

            bswRootInitialized = true;

            if (!Directory.Exists(bswRoot))
            {
                FileInfo root = new FileInfo(bswRoot);
                IOffSimMessageParameter messageParameter = new OffSimMessageParameter("url", root.FullName);

                OffSimMessageForwarder.Submit(new BswRootNotFound(messageParameter), OffSimMessageType.SIMULATION);

                // As with the TSM root, a missing folder gives null and is looked up again on the
                // next read.
                bswRootInitialized = false;
                bswRoot = null;
            }
        }

        private static void SetApplicationBuildVersionFromAssembly()
        {
            if (applicationBuildVersion.Equals(string.Empty))
            {
                // The version is taken from the assembly that calls this method, which may not be
                // the executable.
                string location = Assembly.GetCallingAssembly().Location;

                // evaluate build version from .exe or .dll assembly
                FileVersionInfo versionInfo =
                    FileVersionInfo.GetVersionInfo(location);

                // Without a file version, the build string stays empty, so later calls check the
                // assembly again. The flag is still set.
                if (versionInfo.FileVersion != null)
                {
                    applicationBuildVersion = versionInfo.FileVersion;

                    // set simulator application version
                    applicationVersion = string.Format(
                        CultureInfo.InvariantCulture,
                        "{0}.{1}",
                        versionInfo.FileMajorPart,
                        versionInfo.FileMinorPart);

                    // set simulator application version as float
                    float.TryParse(
                        applicationVersion, 
                        NumberStyles.Any,
                        CultureInfo.InvariantCulture,
                        out simulatorApplicationVersion);
                }
            }

            applicationBuildVersionInitialized = true;
        }
    }
}
