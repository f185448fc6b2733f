/*
 * Installs .NET runtimes and CMake from installer files found under the SearchPath property, and
 * reports each step over the pipe. InstallDotNetCore and InstallDotNet list the installers in a
 * named subdirectory, compare installer file versions with the framework folders under
 * dotnet\shared, and run the installers silently, turning return codes into log entries and a
 * pending-reboot flag. InstallCMake reads the MSI's version and upgrade code, asks Windows
 * Installer which related products are installed, and then installs or repairs according to the
 * resource list's action. Completed steps call SendProgressMessage, which advances a static
 * counter shared by the class.
 */
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Communication;
using torneTec.SetupGen.Helpers.Progress;
using torneTec.SetupGen.Helpers.SystemInfo;
using torneTec.SetupGen.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.RegularExpressions;
using VersionNumber = System.Version;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public static partial class GlobalResourcesSetups
    {
        /// <summary>
        /// Upper bound for currentProgress. Once the running total reaches it, SendProgressMessage
        /// stops adding the step to the reported value.
        /// </summary>
        private static int maxProgress = 400;
        /// <summary>
        /// Running total of the increments passed to SendProgressMessage. It is static, so it keeps
        /// growing across every install call made in the process.
        /// </summary>
        private static int currentProgress = 0;
        /// <summary>
        /// Increment passed to SendProgressMessage by each install or repair routine in this file.
        /// With maxProgress at 400, forty steps reach the cap.
        /// </summary>
        private static int progressStep = 10;
        /// <summary>
        /// Each of the following string arrays holds ten entries, the same count as Releases, so
        /// one index picks one entry from each array.
        /// </summary>
        public static string[] Releases = { "2022-B", "2023-A", "2023-B", "2024-A", "2024-B", "2025-A", "2025-B", "2026-A", "2026-B", "2027-A" };
        public static string[] FirmwareArchivesVersions = { "_22.2", "_23.1", "_23.2", "_24.1", "_24.3", "_25.1", "_25.2", "_26.1", "_26.2", "_27.1" };
        public static string[] HelpDeskVersions = { "_22B", "_23A", "_23B", "_24A", "_24B", "_25A", "_25B", "_26A", "_26B", "_27A" };
        public static string[] RTTVersions = { "_22B", "_23A", "_23B", "_24A", "_24B", "_25A", "_25B", "_26A", "_26B", "_27A" };
        public static string[] RTTToolsVersions = { "6.0", "23.1", "23.2", "24.1", "24.2", "25.1", "25.2", "26.1", "26.2", "27.1" };

        /// <summary>
        /// Installer file names per index. Some positions hold empty strings rather than a file
        /// name.
        /// </summary>
        public static string[] CFDCompilerName = { "", "", "", "CFDCompiler_24.1.msi", "CFDCompiler_24.1.msi", "CFDCompiler_24.1.msi", "CFDCompiler_24.1.msi", "CFDCompiler_26.1.msi", "CFDCompiler_26.1.msi", "CFDCompiler_26.1.msi" };
        public static string[] GCCName = { "", "", "", "GCC_13_x64.msi", "GCC_13_x64.msi", "GCC_13_x64.msi", "GCC_14_x64.msi", "GCC_14_x64.msi", "GCC_14_x64.msi", "GCC_14_x64.msi" };
        public static string[] VEOSCompilerName = { "", "", "", "VEOSCompiler_24.1.msi", "VEOSCompiler_24.1.msi", "VEOSCompiler_24.1.msi", "VEOSCompiler_24.1.msi", "VEOSCompiler_24.1.msi", "VEOSCompiler_24.1.msi", "VEOSCompiler_24.1.msi" };

        /// <summary>
        /// Checks that the OS qualifies before doing anything. Then, for each file in the
        /// directory, it installs that file unless its version is already present in all three
        /// shared framework folders. ExecutabelName is not read here.
        /// </summary>
        private static void InstallDotNetCore(string ExecutabelName, string DirectoryName)
        {
            bool install = false;
            OsInformation os = new OsInformation();
            // Server systems qualify either by this exact OS string or by a version at or above
            // 10.0.14393.0. Client systems only qualify by the version check in the else branch.
            if (OsInfo.IsServerOs())
            {
                if (OsInfo.GetOSString().Equals("Windows Server 2012 R2 (x64)"))
                    install = true;
                else
                {
                    // The version comparison is component-wise, so 10.0.17763.0 compares as >=
                    // 10.0.14393.0 and sets install. 6.3.9600.0 fails the check unless the server
                    // string matched first.
                    VersionNumber OSVersion = new VersionNumber(os.Version);
                    if (OSVersion.CompareTo(new VersionNumber("10.0.14393.0")) >= 0)
                        install = true;
                }
            }
            else
            {
                VersionNumber OSVersion = new VersionNumber(os.Version);
                if (OSVersion.CompareTo(new VersionNumber("10.0.14393.0")) >= 0)
                    install = true;
            }
            if (install)
            {
                // inform user
                PipeCommunication.Instance.SendMessage("0#Installing .Net Core ...", false, false);
                // find installer
                string directoryPath = Path.Combine(PropertyStore.GlobalProperties.GetProperty("SearchPath"), DirectoryName);
                // Every file in the directory is treated as an installer, whatever its extension.
                // Directory.GetFiles throws if the directory does not exist, and nothing here
                // catches that.
                string[] intallFiles = Directory.GetFiles(directoryPath);
                string installArgs = "/install /quiet /norestart";
                Logger.Instance.LogTraceMessage("Installing DotNetCore");
                string output = "";
                // iterate over all matching installers
                foreach (string installFileName in intallFiles)
                {
                    // check installation
                    string dotNetCorePath = FindDotNetCorePath();
                    FileVersionInfo info = FileVersionInfo.GetVersionInfo(installFileName);
                    // Builds major.minor.build from the installer's file version info, e.g. 8.0.5.
                    // The installer runs only when one or more of the three framework folders
                    // lacks a subfolder with exactly that name.
                    if (!CheckDotNetCoreVersion(info.FileMajorPart.ToString() + "." + info.FileMinorPart.ToString() + "." + info.FileBuildPart.ToString(), dotNetCorePath))
                    {
                        Logger.Instance.LogTraceMessage("Installing DotNetCore: " + installFileName);
                        int installResult = Execute.ExecuteCommandEx(new FileInfo(installFileName), installArgs, true, out output);
                        // 0 and 3010 both count as success. 3010 additionally records a pending
                        // reboot through RebootRequired.
                        if (installResult == 0 || installResult == 3010)
                        {
                            string resultDescription = "Installed.";
                            if (installResult == 3010)
                            {
                                installResult = 0;
                                RebootRequired.SetIsPrevRebootRequired();
                                resultDescription = "Installed, restart required.";
                            }
                            Logger.Instance.LogTraceMessage(resultDescription);
                        }
                        else if (installResult == 1638)
                        {
                            installResult = 0;
                            string errorMessage = "Another version is already installed.";
                            Logger.Instance.LogTraceMessage(errorMessage);
                        }
                        else if (installResult != 0)
                        {
                            Logger.Instance.LogErrorMessage("Error while installing " + installFileName + " Errorcode: " + installResult.ToString());
                        }
                    }
                }
                // Progress advances once after the loop, whether each installer succeeded, failed
                // or was skipped.
                SendProgressMessage("Installing .Net Core ...", progressStep);
            }
            else
                Logger.Instance.LogTraceMessage("Os not compatible with DotNetCore! Skip installation.");
        }
        /// <summary>
        /// Returns the dotnet\shared folder, or an empty string. The 64-bit Program Files location
        /// is preferred. Otherwise PATH is scanned for dotnet.exe, and the first entry that
        /// contains it decides the result: its shared subfolder if that exists, or empty if not.
        /// </summary>
        private static string FindDotNetCorePath()
        {
            string dotNetPath = Path.Combine(PropertyStore.GlobalProperties.GetProperty("ProgramFiles64Folder"), "dotnet", "shared");

            if (!Directory.Exists(dotNetPath))
            {
                dotNetPath = string.Empty;
                // The argument holds no %VAR% tokens, so the expansion returns "dotnet.exe"
                // unchanged and GetDirectoryName yields an empty string for it.
                string dotNetExe = Environment.ExpandEnvironmentVariables("dotnet.exe");
                // The PATH scan happens only when dotnet.exe is absent from the current directory.
                // If it is present there, the method returns an empty path.
                if (!File.Exists(dotNetExe) && Path.GetDirectoryName(dotNetExe) == string.Empty)
                {
                    // A missing PATH variable becomes an empty string, whose single empty entry
                    // the IsNullOrEmpty test below skips.
                    foreach (string testPath in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(';'))
                    {
                        string path = testPath.Trim();

                        if (!string.IsNullOrEmpty(path) &&
                            File.Exists(Path.Combine(path, dotNetExe)))
                        {
                            dotNetPath = Path.GetFullPath(path);
                            dotNetPath = Path.Combine(dotNetPath, "shared");
                            if (Directory.Exists(dotNetPath))
                                break;
                            else
                            {
                                // The scan stops at the first PATH entry holding dotnet.exe even
                                // if that entry has no shared folder. Later PATH entries are not
                                // tried.
                                dotNetPath = string.Empty;
                                break;
                            }
                        }
                    }
                }
            }

            Logger.Instance.LogTraceMessage("DotNetCore Path: " + dotNetPath);
            return dotNetPath;
        }

        /// <summary>
        /// Returns true only when a folder named exactly by version exists under each of the three
        /// framework folders. Each missing folder is logged, and any one missing makes the caller
        /// run the installer. With an empty dotNetCorePath, the combined paths are relative to the
        /// current directory.
        /// </summary>
        private static bool CheckDotNetCoreVersion(string version, string dotNetCorePath)
        {
            bool install = true;
            Logger.Instance.LogTraceMessage("Check DotNetCore: " + version);
            Logger.Instance.LogTraceMessage("DotNetCore path: " + dotNetCorePath);
            if (!Directory.Exists(Path.Combine(dotNetCorePath, "Microsoft.AspNetCore.App", version)))
            {
                Logger.Instance.LogTraceMessage("Microsoft.AspNetCore.App not found.");
                install = false;
            }
            if (!Directory.Exists(Path.Combine(dotNetCorePath, "Microsoft.NETCore.App", version)))
            {
                Logger.Instance.LogTraceMessage("Microsoft.NETCore.App not found.");
                install = false;
            }
            if (!Directory.Exists(Path.Combine(dotNetCorePath, "Microsoft.WindowsDesktop.App", version)))
            {
                Logger.Instance.LogTraceMessage("Microsoft.WindowsDesktop.App not found.");
                install = false;
            }
            if (install)
                Logger.Instance.LogTraceMessage("Already installed.");
            return install;
        }

        /// <summary>
        /// Unlike InstallDotNetCore, no OS check is made. The first installer's version decides
        /// whether all installers in the directory run. dotnetVersion is used for log and progress
        /// text and is passed on for logging only. ExecutabelName is not read.
        /// </summary>
        private static void InstallDotNet(string ExecutabelName, string DirectoryName, string dotnetVersion)
        {
            // inform user
            PipeCommunication.Instance.SendMessage("0#Installing .Net " + dotnetVersion + " ...", false, false);
            // find installer
            string directoryPath = Path.Combine(PropertyStore.GlobalProperties.GetProperty("SearchPath"), DirectoryName);
            string[] intallFiles = Directory.GetFiles(directoryPath);
            // These arguments differ from the "/install /quiet /norestart" passed to the
            // installers in InstallDotNetCore.
            string installArgs = "/q /norestart";
            Logger.Instance.LogTraceMessage("Installing .Net " + dotnetVersion);
            string output = "";
            // An empty directory returns here without sending a progress message, so the counter
            // does not advance for this call.
            if (intallFiles.Length == 0)
            {
                return;
            }
            // check installation
            if (NeedToInstallDotNetVersion(intallFiles[0], dotnetVersion))
            {
                // iterate over all matching installers
                foreach (string installFileName in intallFiles)
                {
                    Logger.Instance.LogTraceMessage("Installing .Net " + dotnetVersion + ": " + installFileName);
                    int installResult = Execute.ExecuteCommandEx(new FileInfo(installFileName), installArgs, true, out output);
                    if (installResult == 0 || installResult == 3010) // SUCCESS_REBOOT_REQUIRED
                    {
                        string resultDescription = "Installed.";
                        if (installResult == 3010) // SUCCESS_REBOOT_REQUIRED
                        {
                            installResult = 0;
                            RebootRequired.SetIsPrevRebootRequired();
                            resultDescription = "Installed, restart required.";
                        }
                        Logger.Instance.LogTraceMessage(resultDescription);
                    }
                    else if (installResult == 1638)
                    {
                        // Reset to 0, and the code's own log text names this case. The loop then
                        // continues with the next installer.
                        installResult = 0; // we ignore this error
                        string errorMessage = "Another version is already installed.";
                        Logger.Instance.LogTraceMessage(errorMessage);
                    }
                    else if (installResult != 0)
                    {
                        Logger.Instance.LogErrorMessage("Error while installing " + installFileName + " Errorcode: " + installResult.ToString());
                    }
                }
            }
            // Sent after any path that got past the empty-directory check, including when the
            // check decided no install was needed.
            SendProgressMessage("Installing .Net " + dotnetVersion + " ...", progressStep);
        }

        /// <summary>
        /// Returns true when the installer's file version is newer than what is installed for the
        /// same major version in one or more of the three shared frameworks, or when anything
        /// cannot be determined. Any exception, e.g. an unreadable file or a folder name Version
        /// cannot parse, is logged and forces true.
        /// </summary>
        private static bool NeedToInstallDotNetVersion(string dotNetExe, string dotnetVersion)
        {
            bool needToInstall = false;
            bool needToInstallDesk = false;
            try
            {
                FileVersionInfo currentVersion = FileVersionInfo.GetVersionInfo(dotNetExe);
                // Only major, minor and build are kept, so an installer with file version
                // 8.0.5.1234 is compared as 8.0.5.
                VersionNumber dotNetVersion = new VersionNumber(currentVersion.FileMajorPart, currentVersion.FileMinorPart, currentVersion.FileBuildPart);

                // Installed folders are matched by a string prefix of this major number.
                string majorVer = currentVersion.FileMajorPart.ToString();

                Logger.Instance.LogTraceMessage("File version of .Net " + dotnetVersion + " installer: " + dotNetVersion.ToString());

                // check "Microsoft.NETCore.App"
                string pathRt = Path.Combine(PropertyStore.GlobalProperties.GetProperty("ProgramFiles64Folder"), "dotnet", "shared", "Microsoft.NETCore.App");
                string pathRtDesk = Path.Combine(PropertyStore.GlobalProperties.GetProperty("ProgramFiles64Folder"), "dotnet", "shared", "Microsoft.WindowsDesktop.App");
                string pathAspNet = Path.Combine(PropertyStore.GlobalProperties.GetProperty("ProgramFiles64Folder"), "dotnet", "shared", "Microsoft.AspNetCore.App");

                // If any one of the three framework roots is missing, the whole .NET installation
                // counts as absent and the installer runs.
                if (Directory.Exists(pathRt) && Directory.Exists(pathRtDesk) && Directory.Exists(pathAspNet))
                {
                    Logger.Instance.LogTraceMessage(".Net installation found:");
                    string[] versions = Directory.GetDirectories(pathRt);
                    if (versions != null && versions.Length > 0)
                    {
                        bool latestFound = false;
                        // Folders are visited in the order GetDirectories returns them. The first
                        // same-major folder whose version is >= the installer version clears the
                        // flag and stops the loop. Example: installer 8.0.5 with folders 8.0.1 and
                        // 8.0.7: 8.0.1 sets true, then 8.0.7 sets false and breaks, so the result
                        // is false.
                        foreach (var version in versions)
                        {
                            if (new DirectoryInfo(version).Name.StartsWith(majorVer))
                            {
                                VersionNumber installedVersion = new VersionNumber(CleanupVersionNumber(new DirectoryInfo(version).Name));
                                Logger.Instance.LogTraceMessage("Installed Microsoft.NETCore.App version: " + installedVersion.ToString());
                                latestFound = true;
                                if (dotNetVersion.CompareTo(installedVersion) > 0)
                                    needToInstall = true;
                                else
                                {
                                    needToInstall = false;
                                    break;
                                }
                            }
                        }
                        // No folder with the same major number means this runtime family is
                        // missing, so installing is required.
                        if (!latestFound)
                            needToInstall = true;
                    }

                    versions = Directory.GetDirectories(pathRtDesk);
                    if (versions != null && versions.Length > 0)
                    {
                        bool latestFound = false;
                        foreach (var version in versions)
                        {
                            if (new DirectoryInfo(version).Name.StartsWith(majorVer))
                            {
                                VersionNumber installedVersion = new VersionNumber(CleanupVersionNumber(new DirectoryInfo(version).Name));
                                Logger.Instance.LogTraceMessage("Installed Microsoft.WindowsDesktop.App version: " + installedVersion.ToString());
                                latestFound = true;
                                if (dotNetVersion.CompareTo(installedVersion) > 0)
                                    needToInstallDesk = true;
                                else
                                {
                                    needToInstallDesk = false;
                                    break;
                                }
                            }
                        }
                        if (!latestFound)
                            needToInstallDesk = true;

                        // The desktop result is ORed in rather than assigned, so a true from the
                        // NETCore check is never cleared here.
                        needToInstall |= needToInstallDesk;
                    }

                    // needToInstallDesk is reused for the ASP.NET check and recomputed from
                    // scratch by the loop or the latestFound test, then ORed into the overall
                    // result the same way.
                    versions = Directory.GetDirectories(pathAspNet);
                    if (versions != null && versions.Length > 0)
                    {
                        bool latestFound = false;
                        foreach (var version in versions)
                        {
                            if (new DirectoryInfo(version).Name.StartsWith(majorVer))
                            {
                                VersionNumber installedVersion = new VersionNumber(CleanupVersionNumber(new DirectoryInfo(version).Name));
                                Logger.Instance.LogTraceMessage("Installed Microsoft.AspNetCore.App version: " + installedVersion.ToString());
                                latestFound = true;
                                if (dotNetVersion.CompareTo(installedVersion) > 0)
                                    needToInstallDesk = true;
                                else
                                {
                                    needToInstallDesk = false;
                                    break;
                                }
                            }
                        }
                        if (!latestFound)
                            needToInstallDesk = true;
                        needToInstall |= needToInstallDesk;
                    }
                }
                else
                {
                    Logger.Instance.LogTraceMessage(".Net " + dotnetVersion + " is not installed.");
                    needToInstall = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage(ex.Message);
                Logger.Instance.LogErrorMessage("Error while checking installed .Net " + dotnetVersion + " version");
                needToInstall = true;
            }
            if (needToInstall)
                Logger.Instance.LogTraceMessage("Need to execute .Net " + dotnetVersion + " installer.");
            else
                Logger.Instance.LogTraceMessage("Newer or same .Net " + dotnetVersion + " version already installed.");

            return needToInstall;
        }

        private static string CleanupVersionNumber(string version)
        {

            string ver = @"^(?<Major>\d+)\.(?<Minor>\d+)(?<x1>[^.]*)(\.(?<Maint>\d+))?(?<x2>[^.]*)(\.(?<Build>\d+))?(?<x3>[^.]*)$";
            // ExplicitCapture makes only the named groups capture, so the unnamed parentheses
            // around the optional parts do not create extra groups.
            Match m = Regex.Match(version, ver, RegexOptions.ExplicitCapture);
            if (m.Success)
            {
                string major = m.Groups["Major"].Value;
                string minor = m.Groups["Minor"].Value;
                string maint = m.Groups["Maint"].Value;
                string build = m.Groups["Build"].Value;

                if (build == "0")
                    build = "";
                string _ver;
                if (build != "")
                    _ver = $"{major}.{minor}.{maint}.{build}";
                else if (maint != "")
                    _ver = $"{major}.{minor}.{maint}";
                else
                    _ver = $"{major}.{minor}";

                return _ver;
            }
            // "0.0" still parses as a Version, so an unreadable folder name compares as older than
            // any real installer version.
            return "0.0";
        }

        /// <summary>
        /// Does nothing during uninstall. Otherwise it looks up the action for this resource: "1"
        /// installs when nothing older or equal is installed, and "2" with _BsRepair set to "1"
        /// repairs an equal version or installs over an older one. Other actions only run the
        /// lookups. The dictionary indexer throws if PackageDbName has no entry.
        /// </summary>
        private static void InstallCMake(GlobalResourceInfo self, string baseDir, Dictionary<string, string> globalResourceInstallList)
        {
            // install?
            if ((PropertyStore.GlobalProperties.GetProperty("_BsUninstall") == null) || (!PropertyStore.GlobalProperties.GetProperty("_BsUninstall").Equals("1")))
            {
                // get action from key
                string action = globalResourceInstallList[self.PackageDbName];

                // search dependency files
                string directoryPath = Path.Combine(PropertyStore.GlobalProperties.GetProperty("SearchPath"), self.DirectoryName);

                string dependencyFileName = string.Empty;
                // Upgrade code passed to MSIHelper.MyInstallMsiFile. The upgrade code used to
                // search installed products is read from the MSI file itself.
                string myUpgradeCode = "13330F0A-C2DB-48D9-A8E7-18A1464ECF30";
                try
                {
                    // Takes the first file matching ExecutabelName as a search pattern. No match
                    // or a missing directory throws, which is caught, logged, and leaves the name
                    // empty so the rest is skipped.
                    dependencyFileName = Directory.GetFiles(directoryPath, self.ExecutabelName)[0];
                }
                catch
                {
                    Logger.Instance.LogErrorMessage("Error creating CMake FileInfo!");
                }

                if ((dependencyFileName != null) && (!dependencyFileName.Equals(string.Empty)))
                {
                    // decide what to do
                    FileInfo cmakeInfo = new FileInfo(dependencyFileName);
                    string cmakeMsiFileProductCode;
                    string cmakeMsiFileUpgradeCode;
                    MsiVersion cmakeMsiFileProductVersion;
                    string cmakeMsiProductToInstallInstalled = null;
                    MsiVersion cmakeMsiProductToInstallInstalledVersion;
                    // Failure to read the MSI's properties aborts the method with
                    // MSIHelperException rather than continuing without a version.
                    try
                    {
                        cmakeMsiFileProductCode = MSIHelper.GetMsiProductCodeProperty(cmakeInfo.FullName);
                        cmakeMsiFileUpgradeCode = GetMsiUpgradeCodeProperty(cmakeInfo.FullName);
                        string msiProductVersionString = MSIHelper.GetMsiProductVersionProperty(cmakeInfo.FullName);
                        cmakeMsiFileProductVersion = new MsiVersion(msiProductVersionString);
                        Logger.Instance.LogTraceMessage("MSI file product version: {0}", msiProductVersionString);
                    }
                    catch (Exception ex)
                    {

                        string msg = string.Format("Can't get product code and/or version from MSI file \"{0}\". Exception: \"{1}\".", cmakeInfo.FullName, ex.Message);
                        Logger.Instance.LogErrorMessage(msg);
                        throw new MSIHelperException(msg);
                    }

                    // check msi for installed version
                    try
                    {
                        // Windows Installer is created through its COM ProgID and late binding.
                        // RelatedProducts lists installed product codes that share the upgrade
                        // code.
                        Type installerType = Type.GetTypeFromProgID("WindowsInstaller.Installer");
                        WindowsInstaller.Installer installer = Activator.CreateInstance(installerType) as WindowsInstaller.Installer;

                        Logger.Instance.LogTraceMessage("Searching installed MSI files for UpgradeCode: {0}", cmakeMsiFileUpgradeCode);
                        // When several related products are installed, each one's version
                        // overwrites the last, so the comparison uses the version of the final
                        // product enumerated.
                        foreach (string tmpProductCode in installer.RelatedProducts[cmakeMsiFileUpgradeCode])
                        {
                            cmakeMsiProductToInstallInstalled = installer.ProductInfo[tmpProductCode, "VersionString"];
                            Logger.Instance.LogTraceMessage("Installed MSI ProcuctCode: {0} - Version: {1}", tmpProductCode, cmakeMsiProductToInstallInstalled);
                        }

                        // get product version of installed product
                        if (cmakeMsiProductToInstallInstalled != null)
                        {
                            cmakeMsiProductToInstallInstalledVersion = new MsiVersion(cmakeMsiProductToInstallInstalled);
                            Logger.Instance.LogTraceMessage("Used product version: {0}", cmakeMsiProductToInstallInstalled);
                        }
                        else
                            cmakeMsiProductToInstallInstalledVersion = new MsiVersion();
                    }
                    catch (Exception ex)
                    {
                        string msg = "Can't get installed version of product \"" + cmakeMsiFileProductCode + "\". Exception: \"" + ex.Message + "\".";
                        Logger.Instance.LogErrorMessage(msg);
                        throw new MSIHelperException(msg);
                    }

                    if (action.Equals("1"))
                    {
                        Logger.Instance.LogTraceMessage("Installing CMake");
                        if (cmakeMsiFileProductVersion != null)
                        {
                            // Installs only when the installed version is lower than the MSI's. An
                            // equal or newer installed version only logs. ADD_CMAKE_TO_PATH=System
                            // is passed as an MSI property.
                            if ((cmakeMsiProductToInstallInstalledVersion == null) || (cmakeMsiProductToInstallInstalledVersion.CompareTo(cmakeMsiFileProductVersion) < 0))
                            {
                                // inform user
                                PipeCommunication.Instance.SendMessage("0#Installing " + self.NameInLogFile + " ...", false, false);

                                int tmpRetVal = MSIHelper.MyInstallMsiFile(cmakeInfo, myUpgradeCode, false, "ADD_CMAKE_TO_PATH=System");
                                if (tmpRetVal == 1 || tmpRetVal == 2)  // means reboot required
                                {
                                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1"); // will be evaluated after all setups
                                }
                                // adjust progress
                                SendProgressMessage("Installing " + self.NameInLogFile + " ...", progressStep);

                                Logger.Instance.LogTraceMessage("CMake installed.");
                            }
                            else
                                Logger.Instance.LogTraceMessage("Newer or same CMake version already installed.");
                        }
                        else
                            Logger.Instance.LogTraceMessage("No CMake installation file.");
                    }
                    else if (action.Equals("2") && (!string.IsNullOrEmpty(PropertyStore.GlobalProperties.GetProperty("_BsRepair"))) && (PropertyStore.GlobalProperties.GetProperty("_BsRepair").Equals("1")))
                    {
                        Logger.Instance.LogTraceMessage("Repairing CMake");
                        if (cmakeMsiFileProductVersion != null)
                        {
                            // Repair runs only when the installed version equals the MSI's version
                            // exactly. Other versions cannot be repaired from this file.
                            if ((cmakeMsiProductToInstallInstalledVersion != null) && (cmakeMsiProductToInstallInstalledVersion.CompareTo(cmakeMsiFileProductVersion) == 0))
                            {
                                bool MaintenanceMode = false;
                                bool RebootRequired;

                                // inform user
                                PipeCommunication.Instance.SendMessage("0#Repairing " + self.NameInLogFile + " ...", false, false);

                                // Either out flag being set, reboot required or maintenance mode,
                                // leads to the same _BsActionRebootNeeded property below.
                                MSIHelper.RepairMsiFile(dependencyFileName, out RebootRequired, out MaintenanceMode, "ADD_CMAKE_TO_PATH=System");

                                // adjust progress
                                SendProgressMessage("Repairing " + self.NameInLogFile + " ...", progressStep);

                                if (RebootRequired || MaintenanceMode)
                                {
                                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1"); // will be evaluated after all setups
                                }

                                Logger.Instance.LogTraceMessage("CMake repaired.");
                            }
                            // An older installed version is upgraded by a normal install instead.
                            // This check runs after the repair block, independent of it.
                            if ((cmakeMsiProductToInstallInstalledVersion == null) || (cmakeMsiProductToInstallInstalledVersion.CompareTo(cmakeMsiFileProductVersion) < 0))
                            {
                                // inform user
                                PipeCommunication.Instance.SendMessage("0#Installing " + self.NameInLogFile + " ...", false, false);

                                int tmpRetVal = MSIHelper.MyInstallMsiFile(cmakeInfo, myUpgradeCode, false, "ADD_CMAKE_TO_PATH=System");
                                if (tmpRetVal == 1 || tmpRetVal == 2)  // means reboot required
                                {
                                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1"); // will be evaluated after all setups
                                }
                                // adjust progress
                                SendProgressMessage("Installing " + self.NameInLogFile + " ...", progressStep);

                                Logger.Instance.LogTraceMessage("CMake installed.");
                            }
                            else
                                Logger.Instance.LogTraceMessage("Wrong CMake install file version. No repair.");
                        }
                        else
                            Logger.Instance.LogTraceMessage("MSI file product version is NULL.");
                    }
                }
            }
        }

        /// <summary>
        /// The value sent is Progress.CurrentOverAllProgress plus the increment, formatted as
        /// "value#message". currentProgress only serves as a cap. Example: at 395 a step of 10
        /// gives 405, which is clamped to 400 and zeroes the increment, so the overall progress is
        /// sent unchanged.
        /// </summary>
        private static void SendProgressMessage(string message, int progessIncrement)
        {
            currentProgress += progessIncrement;
            if (currentProgress > maxProgress)
            {
                currentProgress = maxProgress;
                progessIncrement = 0;
            }

            int currentProgressInPercent = Progress.CurrentOverAllProgress + progessIncrement;

            PipeCommunication.Instance.SendMessage(string.Format("{0}{1}{2}", currentProgressInPercent, "#", message), false, false);
        }

        /// <summary>
        /// Reads the UpgradeCode row from the MSI's Property table and returns its value, or an
        /// empty string if the row is missing. COM errors from opening the file or running the
        /// query propagate to the caller.
        /// </summary>
        public static string GetMsiUpgradeCodeProperty(string msiFile)
        {
            // have to use late binding here because type is already installed
            Type installerType = Type.GetTypeFromProgID("WindowsInstaller.Installer");
            WindowsInstaller.Installer installer = Activator.CreateInstance(installerType) as WindowsInstaller.Installer;

            string upgradeCode = string.Empty;
            // Open mode 0 opens the database read-only, so the MSI file is not modified.
            WindowsInstaller.Database db = installer.OpenDatabase(msiFile, 0);
            string sqlProperty = "SELECT * FROM Property WHERE Property='UpgradeCode'";
            string logMsg = string.Format("SQL Query: {0}", sqlProperty);
            Logger.Instance.LogTraceMessage(logMsg);
            WindowsInstaller.View view = db.OpenView(sqlProperty);
            view.Execute(null);
            WindowsInstaller.Record rec = view.Fetch();
            if (rec != null)
            {
                // Field 2 is the Value column of the Property table. Field 1 would be the property
                // name.
                upgradeCode = rec.get_StringData(2);
                logMsg = string.Format("Query returned {0}", upgradeCode);
                Logger.Instance.LogTraceMessage(logMsg);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(rec);
            }
            else
            {
                logMsg = string.Format("Property UpgradeCode does not exist in msi file {0}", msiFile);
                Logger.Instance.LogErrorMessage(logMsg);
            }
            // The view is closed and the record, view and database COM objects are released
            // explicitly, rather than waiting for garbage collection to release them.
            view.Close();
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(view);
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(db);

            return upgradeCode;
        }
    }

    public class GlobalResourcesSetupsException : Exception
    {
        public GlobalResourcesSetupsException() : base() { }
        public GlobalResourcesSetupsException(string message) : base(message) { }
    }

}
