/*
 * Drives cascaded bootstrapper setups, Visual C++ runtime redistributables and the removal of
 * older device drivers during a setup run, with shared state held as global properties in
 * PropertyStore. handleCascadedBootstrapperSetups reads one package's install state, finds its
 * product GUID and whether the media copy is newer, and reads a per-package reference count from
 * the ARP registry entry. It then installs directly, repairs through RepairModifyCascadedSetup or
 * uninstalls through UninstallCascadedSetup. Cascaded bootstrappers are started through
 * BootStrapperCascaded.ExecuteBootstrapperSetup, given one string that joins the executable path
 * and its arguments with a semicolon. Repair markers per search path are kept through
 * RepairOptimization, so later calls for the same cascaded setup can skip it or only adjust the
 * count.
 */
using System;

using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Communication;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Helpers.Repair;
using System.IO;
using System.Diagnostics;
using System.Xml.XPath;

using Microsoft.Win32;


namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public static partial class GlobalResourcesSetups
    {
        /// <summary>
        /// Repairs, updates or reinstalls the cascaded setup found in grFolderName under SearchPath
        /// for product guid, and keeps the ARP reference count for packageDbName in step. Which
        /// case runs depends on whether the installed Bootstrapper.exe exists, on update, and on
        /// the RepairOptimization marker stored for the search path.
        /// </summary>
        public static void RepairModifyCascadedSetup(string packageDbName, string grFolderName, string guid, bool modify, bool update)
        {
            Logger.Instance.LogTraceMessage("RepairModifyCascadedSetup: \"{0}\" GUID:\"{1}\"", grFolderName, guid);

            // Appended straight after the executable path, so the leading semicolon separates path
            // from arguments in the single string; the result looks like "<exe>;--repair <guid>
            // \"--msisearchpath=<search>\"".
            string paramPrefix = ";--repair ";

            BootStrapperCascaded bootstrapper = new BootStrapperCascaded();

            // bootstrapper in progress file system
            string searchPath = Path.Combine(PropertyStore.GlobalProperties.GetProperty("SearchPath"), grFolderName);

            // bootstrapper in system file system
            string csfBootStrapperPath = Path.Combine(PropertyStore.GlobalProperties.GetProperty("CommonFilesFolder"), "torneTec", "Setup", guid, "Bootstrapper");
            // This is the installed copy under
            // CommonFilesFolder\torneTec\Setup\<guid>\Bootstrapper; its presence is what this
            // method treats as "installed", and UninstallCascadedSetup checks the same location.
            csfBootStrapperPath = Path.Combine(csfBootStrapperPath, "Bootstrapper.exe");

            if (File.Exists(csfBootStrapperPath))
            {
                if (!update)
                {
                    // NotFound means no marker has been written for this search path yet. The
                    // installed bootstrapper is run in repair mode with the media folder as MSI
                    // source, and the path is then marked Repaired.
                    if (RepairOptimization.GetRegValue(searchPath) == ActionLevel.NotFound)
                    {
                        Logger.Instance.LogTraceMessage("Installation found. Will be repaired.");

                        bootstrapper.ExecuteBootstrapperSetup(csfBootStrapperPath + paramPrefix + guid + " \"--msisearchpath=" + searchPath + "\"");

                        RepairOptimization.AddRegValue(searchPath, ActionLevel.Repaired);
                    }
                    else
                    {
                        // AlreadyRepaired is written only by the reinstall branch below. A later
                        // package sharing the same cascaded setup therefore just raises its own
                        // reference count instead of running the setup again. An exception from
                        // ArpMainEntry is swallowed, leaving the count unchanged.
                        if (RepairOptimization.GetRegValue(searchPath) == ActionLevel.AlreadyRepaired)
                        {
                            try
                            {
                                ArpMainEntry arpMainEntry = new ArpMainEntry(guid);

                                arpMainEntry.IncrementFeatureRefCountRegistry(packageDbName);
                            }
                            catch
                            {
                                // no reg key -> no arp entry -> skip
                            }
                        }
                        else
                        {
                            // Any other marker, such as Repaired, means this search path was
                            // already handled. Nothing runs and the reference count is not
                            // touched.
                            Logger.Instance.LogTraceMessage("Skipped. Has been already repaired.");
                            return;
                        }
                    }  
                }
                else
                {
                    // An update runs the media copy in install mode rather than the installed
                    // copy, so the newer bootstrapper is used. The path is then marked Repaired,
                    // so a later non-update call for it takes the skip branch.
                    Logger.Instance.LogTraceMessage("Update requiered.");

                    // Bootstrapper update is executed from the progress file system
                    csfBootStrapperPath = Path.Combine(searchPath, "Bootstrapper", "Bootstrapper.exe");

                    bootstrapper.ExecuteBootstrapperSetup(csfBootStrapperPath + ";--install " + "\"--msisearchpath=" + searchPath + "\"");

                    RepairOptimization.AddRegValue(searchPath, ActionLevel.Repaired);
                }
            }
            else
            {
                // With no installed bootstrapper, the media copy is installed, this package is
                // counted once, and the path is marked AlreadyRepaired so later callers for it
                // only add to the count. Because the marker is written after the increment in the
                // same try, a failing ArpMainEntry also leaves the marker unwritten.
                Logger.Instance.LogTraceMessage("No installation found. Will be reinstalled.");

                // Bootstrapper install?
                csfBootStrapperPath = Path.Combine(searchPath, "Bootstrapper", "Bootstrapper.exe");

                bootstrapper.ExecuteBootstrapperSetup(csfBootStrapperPath + ";--install " + "\"--msisearchpath=" + searchPath + "\"");

                try
                {
                    ArpMainEntry arpMainEntry = new ArpMainEntry(guid);

                    arpMainEntry.IncrementFeatureRefCountRegistry(packageDbName);

                    RepairOptimization.AddRegValue(searchPath, ActionLevel.AlreadyRepaired);
                }
                catch
                {
                    // No installation so no registry entry?
                }
            }

            return;
        }

        /// <summary>
        /// Uninstalls the cascaded setup for guid by running its installed Bootstrapper.exe with
        /// --uninstall and the GUID. When that file does not exist, nothing is run; name is used
        /// only in the log line.
        /// </summary>
        public static void UninstallCascadedSetup(string name, string guid)
        {
            Logger.Instance.LogTraceMessage("UninstallCascadedSetup: \"{0}\" GUID:\"{1}\"", name, guid);

            string paramPrefix = ";--uninstall ";

            BootStrapperCascaded bootstrapper = new BootStrapperCascaded();

            // Builds the same CommonFilesFolder\torneTec\Setup\<guid>\Bootstrapper folder that
            // RepairModifyCascadedSetup checks, using nested two-argument Combine calls.
            string bootStrapperPath = Path.Combine(Path.Combine(Path.Combine(Path.Combine(
                PropertyStore.GlobalProperties.GetProperty("CommonFilesFolder"), "torneTec"),
                "Setup"), guid), "Bootstrapper");

            bootStrapperPath = Path.Combine(bootStrapperPath, "Bootstrapper.exe");

            if (File.Exists(bootStrapperPath))
            {
                Logger.Instance.LogTraceMessage("Installation found. Will be uninstalled.");

                bootstrapper.ExecuteBootstrapperSetup(bootStrapperPath + paramPrefix + guid);
            }
            return;
        }

        /// <summary>
        /// Removes four older driver packages from the folder that matches the OS bit size: exactly
        /// "32" picks Drivers\x86, and any other value picks Drivers\x86_64. Every INF is tried
        /// regardless of earlier results. Each UnInstallOldDriver call that returns true sets
        /// _BsActionRebootNeeded to "1"; the flag is never reset here, so a single true result
        /// leaves it set.
        /// </summary>
        private static void UnistallOldHWAccess()
        {
            InternalMSIHelper helper = new InternalMSIHelper();

            if (PropertyStore.GlobalProperties.GetProperty("OSBitSize").Equals("32"))
            {
                if (helper.UnInstallOldDriver("Drivers\\x86\\FTDI\\DSFTDIBUS.inf", false))
                {
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }

                if (helper.UnInstallOldDriver("Drivers\\x86\\FTDI\\DSFTDIPORT.inf", false))
                {
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }

                if (helper.UnInstallOldDriver("Drivers\\x86\\meDriver\\meDriver.inf", false))
                {
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }

                // PEAK
                if (helper.UnInstallOldDriver("Drivers\\x86\\PEAK\\MELVATIA-CAN1.inf", false))
                {
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }
            }
            else
            {
                // x86_64
                if (helper.UnInstallOldDriver("Drivers\\x86_64\\FTDI\\DSFTDIBUS.inf", false))
                {
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }

                if (helper.UnInstallOldDriver("Drivers\\x86_64\\FTDI\\DSFTDIPORT.inf", false))
                {
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }

                if (helper.UnInstallOldDriver("Drivers\\x86_64\\meDriver\\meDriver.inf", false))
                {
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }

                // PEAK
                if (helper.UnInstallOldDriver("Drivers\\x86_64\\PEAK\\MELVATIA-CAN1.inf", false))
                {
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as UnistallOldHWAccess for a single driver INF, passing true
        /// instead of false as the second argument. A true result sets the reboot flag.
        /// </summary>
        private static void UnistallOldPHSHWAccess()
        {
            InternalMSIHelper helper = new InternalMSIHelper();

            if (PropertyStore.GlobalProperties.GetProperty("OSBitSize").Equals("32"))
            {
                if (helper.UnInstallOldDriver("Drivers\\x86\\DSPDRV\\torneTec.inf", true))
                {
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }
            }
            else
            {
                // x86_64
                if (helper.UnInstallOldDriver("Drivers\\x86_64\\DSPDRV\\torneTec.inf", true))
                {
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }
            }
        }

        /// <summary>
        /// Processes one cascaded package. installState is compared as a string: "0" does nothing,
        /// "1" installs, "2" repairs and "3" uninstalls; any other value runs only the lookups.
        /// directoryName is the folder under SearchPath holding the Bootstrapper subfolder,
        /// SetupInfo.xml and the MSI. nameInLogFile appears in log and progress texts and also
        /// names the GUID property.
        /// </summary>
        private static void handleCascadedBootstrapperSetups(string packageDbName, string directoryName, string installState, string nameInLogFile)
        {
            string installerPackageGuid = string.Empty;
            bool update = false;
            // Spaces become underscores, so a name "Foo Bar" gives the property "_BIFoo_BarGUID".
            // Install and repair runs store the GUID under it, and the uninstall branch reads it
            // back because that branch does not open SetupInfo.xml.
            string propGUID = "_BI" + nameInLogFile.Replace(' ', '_') + "GUID";

            string searchPath = Path.Combine(PropertyStore.GlobalProperties.GetProperty("SearchPath"), directoryName);
            string searchPathBsExe = Path.Combine(Path.Combine(searchPath, "Bootstrapper"), "Bootstrapper.exe");

            if (!installState.Equals("0"))
            {
                // Only states other than "3" read the media; the uninstall state takes its GUID
                // from the stored property instead.
                if (!installState.Equals("3"))
                {
                    try
                    {
                        string searchXmlPath = Path.Combine(searchPath, "SetupInfo.xml");
                        Logger.Instance.LogTraceMessage("{0} path: {1}", nameInLogFile, searchPath);

                        // Bootstrapper setup?
                        if (File.Exists(searchXmlPath))
                        {
                            Logger.Instance.LogTraceMessage("Found.");

                            XPathDocument xPathDocument = new XPathDocument(searchXmlPath);
                            // The product GUID is the MainProductCode attribute on the root
                            // SetupInfo element. If the XML file is absent, installerPackageGuid
                            // stays empty and the ARP lookups below run with an empty GUID.
                            installerPackageGuid = xPathDocument.CreateNavigator().SelectSingleNode("/SetupInfo").GetAttribute("MainProductCode", "");

                            // Save this GUID for the uninstall process
                            PropertyStore.GlobalProperties.AddProperty(propGUID, installerPackageGuid);
                        }

                        // Takes the first .msi file the folder listing returns. A folder without
                        // one makes [0] throw, which the catch below turns into a log line, with
                        // update left false.
                        FileInfo msiFileInfo = new FileInfo(Directory.GetFiles(searchPath, "*.msi")[0]);

                        // Compare with installed version
                        string msiVersion = InternalMSIHelper.GetMsiProductVersionProperty(msiFileInfo.FullName);

                        Logger.Instance.LogTraceMessage("MSI file version: {0}", msiVersion);

                        string msiProductCode = MSIHelper.GetMsiProductCodeProperty(msiFileInfo.FullName);

                        Logger.Instance.LogTraceMessage("MSI file GUID: {0}", msiProductCode);

                        // Looks up the installed version by the MSI's own product code, not by the
                        // SetupInfo GUID used for the ARP entry.
                        string installedVersion = InternalMSIHelper.GetInstalledProductVersion(msiProductCode);

                        if ((installedVersion != null) && (!installedVersion.Equals(string.Empty)))
                        {
                            Logger.Instance.LogTraceMessage("Installed MSI file version: {0}", installedVersion);

                            // update is set only when the MSI is strictly newer. For example,
                            // media 2.1.0 against installed 2.0.5 sets it. Equal or older media
                            // leaves it false, and an unparsable version string throws into the
                            // catch with update still false.
                            if (new Version(msiVersion).CompareTo(new Version(installedVersion)) > 0)
                            {
                                Logger.Instance.LogTraceMessage("Older version installed. Update required.");
                                update = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures here are only logged, and processing continues with whatever
                        // GUID was read so far.
                        Logger.Instance.LogTraceMessage("Error: {0}", ex.Message);
                    }
                }
                else
                {
                    // uninstall
                    Logger.Instance.LogTraceMessage("Uninstall. Get GUID from property.");
                    installerPackageGuid = PropertyStore.GlobalProperties.GetProperty(propGUID);
                }

                Logger.Instance.LogTraceMessage("{0} Product GUID: {1}", nameInLogFile, installerPackageGuid);

                // refCount is how many packages the ARP entry records for this cascaded setup. It
                // stays 0 when the entry cannot be opened or read, and in that case arpMainEntry
                // may remain null.
                int refCount = 0;
                ArpMainEntry arpMainEntry = null;
                try
                {
                    arpMainEntry = new ArpMainEntry(installerPackageGuid);
                    refCount = arpMainEntry.GetFeatureRefCountFromRegistry(packageDbName);
                }
                catch
                {
                }

                BootStrapperCascaded bootstrapper = new BootStrapperCascaded();

                
                if (installState.Equals("1"))
                {
                    PipeCommunication.Instance.SendMessage("0#Installing " + nameInLogFile + " ...", false, false);

                    // In a run flagged as repair, even state "1" goes through
                    // RepairModifyCascadedSetup, which itself chooses between repair, update and
                    // reinstall.
                    if ((PropertyStore.GlobalProperties.GetProperty("_BsRepair") != null) && PropertyStore.GlobalProperties.GetProperty("_BsRepair").Equals("1"))
                    {
                        RepairModifyCascadedSetup(packageDbName, directoryName, installerPackageGuid, false, update);
                    }
                    else
                    {
                        // The setup is run only when no package counts on it yet or the media is
                        // newer. Otherwise it is already present for another package, so only
                        // IncrementFeatureRefCountRegistry is called. For example, with refCount 2
                        // and no update, nothing is executed.
                        if ((refCount < 1) || (update))
                        {
                            bootstrapper.ExecuteBootstrapperSetup(searchPathBsExe + ";--install " + "\"--msisearchpath=" + searchPath + "\"");

                            try
                            {
                                arpMainEntry = new ArpMainEntry(installerPackageGuid);

                                arpMainEntry.IncrementFeatureRefCountRegistry(packageDbName);
                            }
                            catch
                            { 
                                // No installation so no registry entry?
                            }
                        }
                        else
                        {
                            arpMainEntry.IncrementFeatureRefCountRegistry(packageDbName);
                        }
                    }

                    // Progress is reported after the work, using the shared progressStep.
                    SendProgressMessage("Installing " + nameInLogFile + " ...", progressStep);
                }

                if (installState.Equals("2"))
                {
                    PipeCommunication.Instance.SendMessage("0#Repairing " + nameInLogFile + " ...", false, false);

                    // In modify mode, a newer media version is installed at once, and the search
                    // path is marked Repaired for any following RepairModifyCascadedSetup call.
                    if ((((PropertyStore.GlobalProperties.GetProperty("_BsModify") != null) && (PropertyStore.GlobalProperties.GetProperty("_BsModify").Equals("1")))) &&
                        update
                        )
                    {
                        bootstrapper.ExecuteBootstrapperSetup(searchPathBsExe + ";--install " + "\"--msisearchpath=" + searchPath + "\"");

                        RepairOptimization.AddRegValue(searchPath, ActionLevel.Repaired);
                    }
                    // This check is independent of the modify check above, so both can run in the
                    // same call.
                    if ((PropertyStore.GlobalProperties.GetProperty("_BsRepair") != null) && PropertyStore.GlobalProperties.GetProperty("_BsRepair").Equals("1"))
                    {
                        RepairModifyCascadedSetup(packageDbName, directoryName, installerPackageGuid, false, update);
                    }

                    SendProgressMessage("Repairing " + nameInLogFile + " ...", progressStep);
                }

                if (installState.Equals("3"))
                {
                    PipeCommunication.Instance.SendMessage("0#Uninstalling " + nameInLogFile + " ...", false, false);
                    
                    // The cascaded setup is removed only when at most one package counts on it
                    // (refCount 0 or 1). With more users, only this package's count is taken back.
                    // For example, refCount 3 leads to a decrement, and the setup stays installed.
                    if (refCount <= 1)
                    {
                        UninstallCascadedSetup(nameInLogFile, installerPackageGuid);
                    }
                    else
                    {
                        arpMainEntry.DecrementFeatureRefCountRegistry(packageDbName);
                    }

                    SendProgressMessage("Uninstalling " + nameInLogFile + " ...", progressStep);
                }

                // Re-reads the reference count after the action, ignoring failures in the same way
                // as the first read.
                try
                {
                    arpMainEntry = new ArpMainEntry(installerPackageGuid);
                    refCount = arpMainEntry.GetFeatureRefCountFromRegistry(packageDbName);
                }
                catch
                {
                }

            }
        }

        private static bool smallerGACVersion(string assemblyName, string assemblyVersion, string fileName, Version compareVersion)
        {
            bool assemblyUpdate = false;

            string gacPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Windows),
                "Microsoft.NET",
                "assembly",
                "GAC_MSIL",
                assemblyName);

            if (Directory.Exists(gacPath))
            {
                Logger.Instance.LogTraceMessage("GAC directory found.");

                DirectoryInfo gacDirectoryInfo = new DirectoryInfo(gacPath);

                // assemblyVersion and, below, fileName are used as search patterns. If wildcards
                // match several entries, only the first one returned is examined.
                DirectoryInfo[] gacDirs = gacDirectoryInfo.GetDirectories(assemblyVersion);

                if (gacDirs.Length > 0)
                {
                    FileInfo[] gacFiles = gacDirs[0].GetFiles(fileName);

                    if (gacFiles.Length > 0)
                    {
                        Logger.Instance.LogTraceMessage("GAC sub directory found.");

                        FileVersionInfo gacFileInfo = FileVersionInfo.GetVersionInfo(gacFiles[0].FullName);

                        // The GAC side is built from all four file-version parts, so the
                        // comparison covers major, minor, build and private parts.
                        if (compareVersion.CompareTo(new Version(
                            gacFileInfo.FileMajorPart, gacFileInfo.FileMinorPart,
                            gacFileInfo.FileBuildPart, gacFileInfo.FilePrivatePart)
                            ) > 0)
                        {
                            assemblyUpdate = true;
                        }
                    }
                }
            }

            return assemblyUpdate;
        }

        /// <summary>
        /// Picks a version suffix for three specific package names based on RELEASEVERSION. The
        /// release's position in Releases selects the entry at the same index in the package's
        /// array, so these arrays must stay aligned with Releases. It returns the empty string when
        /// the release is not listed or the package is not one of the three.
        /// </summary>
        private static string VersionExtension(string PackageDbName)
        {
            var returnVal = string.Empty;

            string currentRelease = PropertyStore.GlobalProperties.GetProperty("RELEASEVERSION");

            // For example, if RELEASEVERSION equals Releases[2], then curRelIndex is 2 and
            // HelpDeskVersions[2] is returned for Setup_HelpDeskCore.
            int curRelIndex = -1;   // Invalid index to check if release was found.

            for (int i = 0; i < Releases.Length; i++)
            {
                if (Releases[i].Equals(currentRelease))
                {
                    curRelIndex = i;
                    break;
                }
            }
            
            if (curRelIndex == -1)
            {
                return returnVal;
            }
            
            // The package name must match exactly, including case and spaces.
            if (PackageDbName.Equals("Setup_Firmware Archives"))
            {
                // The override replaces the table entry whenever the property is non-null, even
                // when it is empty; only null falls back to FirmwareArchivesVersions.
                if (PropertyStore.GlobalProperties.GetProperty("CP_OVERWRITE_FA_EXT") != null)
                {
                    returnVal = PropertyStore.GlobalProperties.GetProperty("CP_OVERWRITE_FA_EXT");
                }
                else
                {
                    returnVal = FirmwareArchivesVersions[curRelIndex];
                }
            }
            else if (PackageDbName.Equals("Setup_HelpDeskCore"))
            {
                // This package has no override property, so the table entry is always used once
                // the release is found.
                returnVal = HelpDeskVersions[curRelIndex];
            }
            else if (PackageDbName.Equals("Setup_Real-Time Testing"))
            {
                // Works like the firmware override: any non-null CP_OVERWRITE_RTT_EXT wins over
                // RTTVersions.
                if (PropertyStore.GlobalProperties.GetProperty("CP_OVERWRITE_RTT_EXT") != null)
                {
                    returnVal = PropertyStore.GlobalProperties.GetProperty("CP_OVERWRITE_RTT_EXT");
                }
                else
                {
                    returnVal = RTTVersions[curRelIndex];
                }
            }
            
            return returnVal;
        }

        /// <summary>
        /// Installs the Visual C++ 2010 runtime for x86 and, on a 64-bit OS, also for x64.
        /// ExecutabelName holds both installer file names separated by a semicolon, x86 first, for
        /// example "a.exe;b.exe", and both are looked up under SearchPath\DirectoryName. Each
        /// installer runs silently only when its file version is newer than the version read from
        /// its VCRedist registry key.
        /// </summary>
        private static void InstallVCRedist2010(string ExecutabelName, string DirectoryName)
        {
            int ActualMajor = 0;
            int ActualMinor = 0;
            int ActualBuild = 0;
            int ActualRBuild = 0;

            // tmp[1] is read only when OSBitSize is "64", so a single file name is enough on a
            // 32-bit system.
            string[] tmp = ExecutabelName.Split(';');

            string installerBasePath = Path.Combine(PropertyStore.GlobalProperties.GetProperty("SearchPath"), DirectoryName);
            RegistryKey key = null;
            
            // Check x86
            string exePath = Path.Combine(installerBasePath, tmp[0]);
            FileVersionInfo exeFileInfo = FileVersionInfo.GetVersionInfo(exePath);
            Version IncomingVersion = new Version(exeFileInfo.FileMajorPart, exeFileInfo.FileMinorPart, exeFileInfo.FileBuildPart, exeFileInfo.FilePrivatePart);
            Version InstalledVersion = new Version("0.0.0.0");

            Logger.Instance.LogTraceMessage("Checking MSVCRedist 2010 x86.");
            Logger.Instance.LogTraceMessage("MSVCRedist 2010 x86 file version: " + IncomingVersion.ToString());

            try
            {
                key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\10.0\VC\VCRedist\x86");

                if (key != null)
                {
                    ActualMajor = (int)key.GetValue("MajorVersion");
                    ActualMinor = (int)key.GetValue("MinorVersion");
                    ActualBuild = (int)key.GetValue("Bld");
                    ActualRBuild = (int)key.GetValue("Rbld");

                    InstalledVersion = new Version(ActualMajor, ActualMinor, ActualBuild, ActualRBuild);

                    Logger.Instance.LogTraceMessage("MSVCRedist 2010 x86 installed version: " + InstalledVersion.ToString());
                }
                else
                {
                    Logger.Instance.LogTraceMessage("MSVCRedist 2010 x86 is not installed");
                }
            }
            catch
            {

            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }

            // The comparison is strictly greater, so an equal installed version is left alone. For
            // example, file 10.0.40219.325 against installed 10.0.40219.1 runs the installer.
            if (IncomingVersion.CompareTo(InstalledVersion) > 0)
            {
                Logger.Instance.LogTraceMessage("Executing MSVCRedist 2010 x86 setup");

                // now the executable is called Execute
                string sFlags = "/quiet /norestart";

                Logger.Instance.LogTraceMessage(string.Format("Installing MSVCRedist {0}.{1}", IncomingVersion.Major, IncomingVersion.Minor));

                string output = "";
                FileInfo exeFileInfoForExecute = new FileInfo(exePath);

                PipeCommunication.Instance.SendMessage("0#Installing MSVCRedist 2010 x86 ...", false, false);
                Execute.ExecuteCommandEx(exeFileInfoForExecute, sFlags, true, out output);
                // Each architecture reports half a progress step. A 64-bit system therefore
                // reports one full step across both installers, while a 32-bit system reports only
                // half.
                SendProgressMessage("Installing MSVCRedist 2010 x86 ...", progressStep / 2);
            }
            else
            {
                Logger.Instance.LogTraceMessage("Already installed. Nothing to do.");
            }

            // Check x64
            if (PropertyStore.GlobalProperties.GetProperty("OSBitSize").Equals("64"))
            {
                Logger.Instance.LogTraceMessage("Checking MSVCRedist 2010 x64.");

                InstalledVersion = new Version("0.0.0.0");
                key = null;

                ActualMajor = 0;
                ActualMinor = 0;
                ActualBuild = 0;
                ActualRBuild = 0;

                exePath = Path.Combine(installerBasePath, tmp[1]);
                exeFileInfo = FileVersionInfo.GetVersionInfo(exePath);
                IncomingVersion = new Version(exeFileInfo.FileMajorPart, exeFileInfo.FileMinorPart, exeFileInfo.FileBuildPart, exeFileInfo.FilePrivatePart);

                Logger.Instance.LogTraceMessage("MSVCRedist 2010 x64 file version: " + IncomingVersion.ToString());

                try
                {
                    key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\10.0\VC\VCRedist\x64");
                    if (key != null)
                    {
                        ActualMajor = (int)key.GetValue("MajorVersion");
                        ActualMinor = (int)key.GetValue("MinorVersion");
                        ActualBuild = (int)key.GetValue("Bld");
                        ActualRBuild = (int)key.GetValue("Rbld");

                        InstalledVersion = new Version(ActualMajor, ActualMinor, ActualBuild, ActualRBuild);

                        Logger.Instance.LogTraceMessage(string.Format("MSVCRedist 2010 x64 installed version: {0}.{1}.{2}.{3}", ActualMajor, ActualMinor, ActualBuild, ActualRBuild));
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("MSVCRedist 2010 x64 is not installed");
                    }
                }
                catch
                {

                }
                finally
                {
                    if (key != null)
                    {
                        key.Close();
                    }
                }

                if (IncomingVersion.CompareTo(InstalledVersion) > 0)
                {
                    Logger.Instance.LogTraceMessage("Executing MSVCRedist 2010 x64 setup");

                    // now the executable is called Execute
                    string sFlags = "/quiet /norestart";
                    
                    Logger.Instance.LogTraceMessage(string.Format("Installing MSVCRedist X64 {0}.{1}", IncomingVersion.Major, IncomingVersion.Minor));

                    string output = "";
                    FileInfo exeFileInfoForExecute = new FileInfo(exePath);

                    PipeCommunication.Instance.SendMessage("0#Installing MSVCRedist 2010 x64 ...", false, false);
                    Execute.ExecuteCommandEx(exeFileInfoForExecute, sFlags, true, out output);
                    SendProgressMessage("Installing MSVCRedist 2010 x64 ...", progressStep / 2);
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Already installed. Nothing to do.");
                }
            }
        }

        /// <summary>
        /// Handles the installation of VC redistributable package version 14.  The installation of this 
        /// package is a bit more complex because it can be one of multiple releases that comply with 14.x 
        /// releases.  This method paramters allow the specified target inspection folder contents to be 
        /// further identified in order to inspect the system for the appropriate contents to determine 
        /// if the provided release should be installed on the target system.
        /// </summary>
        private static void InstallVCRedist14(string executableName, string directoryName, string logVersion, string regVersion)
        {
            int ActualMajor = 0;
            int ActualMinor = 0;
            int ActualBuild = 0;
            int ActualRBuild = 0;

            // executableName uses the same "x86;x64" form as in InstallVCRedist2010. regVersion
            // selects the registry subkeys, while logVersion only labels log and progress texts.
            string[] tmp = executableName.Split(';');

            string installerBasePath = Path.Combine(PropertyStore.GlobalProperties.GetProperty("SearchPath"), directoryName);
            RegistryKey key = null;

            // Obtain the version information which drives the assumption of the file's current 
            // version for comparison with installed FileVersionInfo.
            string exePath = Path.Combine(installerBasePath, tmp[0]);
            FileVersionInfo exeFileInfo = FileVersionInfo.GetVersionInfo(exePath);
            Version IncomingVersion = new Version(exeFileInfo.FileMajorPart, exeFileInfo.FileMinorPart, exeFileInfo.FileBuildPart, exeFileInfo.FilePrivatePart);
            Version InstalledVersion = new Version("0.0.0.0");

            // Conduct the check for installation of the MS VC Redistributable x86 release provided.
            Logger.Instance.LogTraceMessage("Checking MSVCRedist " + logVersion + " x86.");
            Logger.Instance.LogTraceMessage("MSVCRedist " + logVersion + " x86 file version: " + IncomingVersion.ToString());

            // Unless resolved by this method the installed version will be 0.0.0.0 which is used for evaluations
            // during the install.  This check is preserved for backward compatibility.
            try
            {
                key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\" + regVersion + @"\VC\Runtimes\x86");

                if (key != null)
                {
                    ActualMajor = (int)key.GetValue("Major");
                    ActualMinor = (int)key.GetValue("Minor");
                    ActualBuild = (int)key.GetValue("Bld");
                    ActualRBuild = (int)key.GetValue("Rbld");

                    InstalledVersion = new Version(ActualMajor, ActualMinor, ActualBuild, ActualRBuild);

                    Logger.Instance.LogTraceMessage(string.Format("MSVCRedist {0} x86 installed version: {1}.{2}.{3}.{4}",
                        logVersion, ActualMajor, ActualMinor, ActualBuild, ActualRBuild));
                }
                else
                {
                    Logger.Instance.LogTraceMessage("First registrykey not found.");
                }
            }
            catch
            {

            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }

            // The servicing key is consulted only when the first source yielded nothing, i.e. the
            // version is still exactly 0.0.0.0.
            if (InstalledVersion.CompareTo(new Version("0.0.0.0")) == 0)
            {
                try
                {
                    // The 32-bit registry view is opened explicitly here, and the 64-bit view for
                    // x64, so each architecture reads its own view whatever the bitness of this
                    // process.
                    key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                    key = key.OpenSubKey(@"SOFTWARE\Microsoft\DevDiv\vc\Servicing\" + regVersion + @"\RuntimeMinimum");

                    if (key != null)
                    {
                        // Parsed from the stored string. A value that Version cannot parse throws
                        // into the empty catch, leaving 0.0.0.0.
                        InstalledVersion = new Version((key.GetValue("Version")).ToString());
                        Logger.Instance.LogTraceMessage("MSVCRedist " + logVersion + " x86 installed version: " + InstalledVersion.ToString());

                        // Drops the revision so that a three-part registry value compares equal
                        // when major, minor and build match. Version treats a missing revision as
                        // lower than any given one, so 14.29.30133.0 against 14.29.30133 would
                        // count as newer and reinstall; trimmed to 14.29.30133, the comparison
                        // gives 0.
                        IncomingVersion = new Version(IncomingVersion.Major, IncomingVersion.Minor, IncomingVersion.Build);
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("Second registrykey not found.");
                        Logger.Instance.LogTraceMessage("MSVCRedist " + logVersion + " x86 is not installed");
                    }
                }
                catch
                {

                }
                finally
                {
                    if (key != null)
                    {
                        key.Close();
                    }
                }
            }


            // The install runs only when the incoming version is strictly newer, using whichever
            // installed version the two registry sources produced.
            if (IncomingVersion.CompareTo(InstalledVersion) > 0)
            {
                Logger.Instance.LogTraceMessage("Executing MSVCRedist " + logVersion + " x86 setup");
                
                // now the executable is called Execute
                string sFlags = "/quiet /norestart";

                Logger.Instance.LogTraceMessage(string.Format("Installing MSVCRedist  {0}.{1}", IncomingVersion.Major, IncomingVersion.Minor));

                string output = "";
                FileInfo exeFileInfoForExecute = new FileInfo(exePath);

                PipeCommunication.Instance.SendMessage("0#Installing MSVCRedist " + logVersion + " x86 ...", false, false);
                Execute.ExecuteCommandEx(exeFileInfoForExecute, sFlags, true, out output);
                // Reports half a progress step, as in the 2010 method, so the x86 and x64
                // installers together make one step.
                SendProgressMessage("Installing MSVCRedist " + logVersion + " x86 ...", progressStep / 2);
            }
            else
            {
                Logger.Instance.LogTraceMessage("Already installed. Nothing to do.");
            }

            // Check x64
            if (PropertyStore.GlobalProperties.GetProperty("OSBitSize").Equals("64"))
            {
                Logger.Instance.LogTraceMessage("Checking MSVCRedist " + logVersion + " x64.");

                InstalledVersion = new Version("0.0.0.0");
                key = null;

                ActualMajor = 0;
                ActualMinor = 0;
                ActualBuild = 0;
                ActualRBuild = 0;

                // The x64 installer is the second name in executableName, and its version is read
                // fresh, without the trimming that may have been applied on the x86 side.
                exePath = Path.Combine(installerBasePath, tmp[1]);
                exeFileInfo = FileVersionInfo.GetVersionInfo(exePath);
                IncomingVersion = new Version(exeFileInfo.FileMajorPart, exeFileInfo.FileMinorPart, exeFileInfo.FileBuildPart, exeFileInfo.FilePrivatePart);

                Logger.Instance.LogTraceMessage("MSVCRedist " + logVersion + " x64 file version: " + IncomingVersion.ToString());

                try
                {
                    // The same first source as for x86, read from the Runtimes\x64 subkey.
                    key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\" + regVersion + @"\VC\Runtimes\x64");
                    if (key != null)
                    {
                        ActualMajor = (int)key.GetValue("Major");
                        ActualMinor = (int)key.GetValue("Minor");
                        ActualBuild = (int)key.GetValue("Bld");
                        ActualRBuild = (int)key.GetValue("Rbld");

                        InstalledVersion = new Version(ActualMajor, ActualMinor, ActualBuild, ActualRBuild);

                        Logger.Instance.LogTraceMessage(string.Format("MSVCRedist {0} x64 installed version: {1}.{2}.{3}.{4}",
                        logVersion, ActualMajor, ActualMinor, ActualBuild, ActualRBuild));

                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("First registrykey not found.");
                    }
                }
                catch
                {

                }
                finally
                {
                    if (key != null)
                    {
                        key.Close();
                    }
                }

                // The fallback again applies only when the first x64 source left 0.0.0.0.
                if (InstalledVersion.CompareTo(new Version("0.0.0.0")) == 0)
                {
                    try
                    {
                        key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                        key = key.OpenSubKey(@"SOFTWARE\Microsoft\DevDiv\vc\Servicing\" + regVersion + @"\RuntimeMinimum");

                        if (key != null)
                        {
                            InstalledVersion = new Version((key.GetValue("Version")).ToString());
                            Logger.Instance.LogTraceMessage("MSVCRedist " + logVersion + " x64 installed version: " + InstalledVersion.ToString());

                            // The same revision trimming as for x86, applied only when the
                            // servicing key supplied the installed version.
                            IncomingVersion = new Version(IncomingVersion.Major, IncomingVersion.Minor, IncomingVersion.Build);
                        }
                        else
                        {
                            Logger.Instance.LogTraceMessage("Second registrykey not found.");
                            Logger.Instance.LogTraceMessage("MSVCRedist " + logVersion + " x64 is not installed");
                        }
                    }
                    catch
                    {

                    }
                    finally
                    {
                        if (key != null)
                        {
                            key.Close();
                        }
                    }
                }

                if (IncomingVersion.CompareTo(InstalledVersion) > 0)
                {
                    Logger.Instance.LogTraceMessage("Executing MSVCRedist " + logVersion + " x64 setup");

                    // now the executable is called Execute
                    string sFlags = "/quiet /norestart";

                    Logger.Instance.LogTraceMessage(string.Format("Installing MSVCRedist {0} {1}.{2}", logVersion, IncomingVersion.Major, IncomingVersion.Minor));

                    string output = "";
                    FileInfo exeFileInfoForExecute = new FileInfo(exePath);

                    PipeCommunication.Instance.SendMessage("0#Installing MSVCRedist " + logVersion + " x64 ...", false, false);
                    Execute.ExecuteCommandEx(exeFileInfoForExecute, sFlags, true, out output);
                    SendProgressMessage("Installing MSVCRedist " + logVersion + " x64 ...", progressStep / 2);
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Already installed. Nothing to do.");
                }

            }
        }
    }
}
