//
// Storage area for any query that needs access to product specific data structures
//

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;

using System.IO.Compression;

using WindowsInstaller;
using static torneTec.SetupGen.Bootstrapper.DataStores.PropertyStore;
using torneTec.SetupGen.Bootstrapper;
using Microsoft.Win32;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.Helpers.Progress;
using torneTec.SetupGen.Helpers.Communication;
using torneTec.SetupGen.Helpers.Arp;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    /// Helper class that provides functionality to internal BS Actions
    /// </summary>
    public class InternalMSIHelper
    {
        #region private members

        private static int numRunOnceValuesCreated = 0;

        #endregion

        #region public methods

        #region constructor

        /// <summary>
        /// The constructor sets nothing up. Instances hold no state of their own: every method
        /// works through the shared GlobalProperties store, the logger and the Helpers.MSIHelper
        /// routines, so separate instances see and change the same properties.
        /// </summary>
        public InternalMSIHelper()
        {
            
        }

        #endregion

            /// <summary>
        /// Start installing a single MSI file with no files beside it.
        /// The new packages are copied next to the old ones
        /// The old packages are then removed
        /// The new packages are installed by the package API
        /// </summary>
        /// <param name="msiFileName">Full filepath of the msi package</param>
        /// <param name="destinationDirName">The msi packages will be copied to this directory</param>
        public void InstallSingleMSIFile(string msiFileName, string destinationDirName, bool forceRepair, IList<string> killProcesses = null)
        {
            try
            {
                // This overload passes no additional files and a rebootOnModify of false, and
                // forwards killProcesses unchanged. Any failure, including an
                // InternalMSIHelperException thrown by the target overload, is thrown again as a
                // new InternalMSIHelperException that carries only the message text.
                InstallSingleMSIFile(msiFileName, null, destinationDirName, forceRepair, false, killProcesses);
            }
            catch (Exception ex)
            {
                throw new InternalMSIHelperException(ex.Message);
            }
        }

        /// <summary>
        /// Start installing a single MSI file with no files beside it.
        /// The new packages are copied next to the old ones
        /// The old packages are then removed
        /// The new packages are installed by the package API
        /// </summary>
        /// <param name="msiFileName">Full filepath of the msi package</param>
        /// <param name="destinationDirName">The msi packages will be copied to this directory</param>
        public void InstallSingleMSIFile(string msiFileName, string destinationDirName, bool forceRepair, bool rebootOnModify)
        {
            try
            {
                // This overload passes no additional files, and killProcesses takes its default of
                // null. As in the other overload, only the message text of a failure is kept in
                // the InternalMSIHelperException thrown here.
                InstallSingleMSIFile(msiFileName, null, destinationDirName, forceRepair, rebootOnModify);
            }
            catch (Exception ex)
            {
                throw new InternalMSIHelperException(ex.Message);
            }
        }

        /// <summary>
        /// Start installing a single package with no files beside it.
        /// The new packages are copied next to the old ones
        /// The old packages are then removed
        /// The new packages are installed by the package API
        /// </summary>
        /// <param name="msiFileName">Full filepath of the msi package</param>
        /// <param name="destinationDirName">The msi packages will be copied to this directory</param>
        /// <param name="additionalFilesToCopy">Further files that belong to the package that shall be copied next to it</param>
        /// <param name="rebootOnModify">Enforces a reboot when modifying (might not be really necessary)</param>
        public void InstallSingleMSIFile(string msiFileName, string[] additionalFilesToCopy, string destinationDirName, bool forceRepair, bool rebootOnModify = false, IList<string> killProcesses = null)
        {
            try
            {
                // The helper's result code becomes global reboot flags. A result of 1 asks for a
                // normal reboot. A result of 2 asks for both a normal and an admin reboot. Any
                // other value, such as 0, leaves the flags as they were. This method only sets the
                // flags to "1" and never resets them, so a reboot request from an earlier action
                // stays in place.
                int retVal = Helpers.MSIHelper.InstallSingleMSIFile(msiFileName, additionalFilesToCopy, destinationDirName, forceRepair, rebootOnModify, killProcesses);

                if (retVal == 1)
                {
                    GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }

                if (retVal == 2)
                {
                    GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                    GlobalProperties.AddProperty("_BsActionAdminRebootNeeded", "1");
                }
            }
            catch (Exception ex)
            {
                throw new InternalMSIHelperException(ex.Message);
            }
        }

        /// <summary>
        /// Prepares the update of a package: copies a newer package to the destination folder(s),
        /// uninstalls an older installed version and starts a repair or modify if requested.
        /// </summary>
        /// <param name="msiFileName">Full filename of the MSI file to deploy</param>
        /// <param name="destinationDirName">Folder where to copy the MSI file. May be empty, if no copying is required. May be null, when unknown.</param>
        /// <returns>Result of the started bootstrapper, 0 if nothing was started, 1 otherwise.</returns>
        /// <exception cref="InternalMSIHelperException">Thrown in error case</exception>
        public int PrepareUpdateBsMsi(string msiFileName, string destinationDirName)
        {
            // The result stays 1 unless the step-5 block at the end runs. In that block it becomes
            // the exit value of the repair or modify bootstrapper, or 0 when neither applies. An
            // update that only copies or uninstalls therefore also returns 1.
            int retVal = 1;

            // check input
            if (string.IsNullOrEmpty(msiFileName))
            {
                string message = string.Format("Parameter msiFilename must not be empty.");
                Logger.Instance.LogErrorMessage(message);

                throw new InternalMSIHelperException(message);
            }

            // Set BootStrapper property _BsUpgradeInstall to 0 (default)
            GlobalProperties.AddProperty("_BsUpgradeInstall", "0");

            // check if msiFileName exists
            FileInfo fiMsiFile;
            try
            {
                // The FileInfo constructor fails only on a malformed path, for example one with
                // invalid characters or one that is too long. It does not fail on a missing file,
                // which is why existence is checked on its own just below.
                fiMsiFile = new FileInfo(msiFileName);
            }
            catch (Exception ex)
            {
                string message = "Could not get FileInfo for MSI file \"" + msiFileName + "\". Exception: \"" + ex.Message + "\".";
                Logger.Instance.LogErrorMessage(message);

                throw new InternalMSIHelperException(message);
            }
            if (fiMsiFile == null || !fiMsiFile.Exists)
            {
                string message = "File \"" + msiFileName + "\" does not exist.";
                Logger.Instance.LogErrorMessage(message);

                throw new InternalMSIHelperException(message);
            }

            // 1. get productcode and version from msiFileName (this is the new product!)
            string msiFileProductcode;
            Helpers.MsiVersion msiFileProductVersion;
            try
            {
                // Steps 2 to 5 all compare against the product code and ProductVersion read here
                // from the new package. An unreadable package or a version string that MsiVersion
                // cannot parse stops the whole update before anything is uninstalled or copied.
                msiFileProductcode = Helpers.MSIHelper.GetMsiProductCodeProperty(fiMsiFile.FullName);
                Logger.Instance.LogTraceMessage("msiFileProductcode of source file <{0}> is: {1}", fiMsiFile.FullName, msiFileProductcode);

                // The version is read through this class's static wrapper, while the product code
                // is read from Helpers.MSIHelper directly. Both values come from the same helper
                // class.
                string msiFileProductVersionString = GetMsiProductVersionProperty(fiMsiFile.FullName);
                Logger.Instance.LogTraceMessage("msiFileProductVersionString of source file <{0}> is: {1}", fiMsiFile.FullName, msiFileProductVersionString);

                msiFileProductVersion = new Helpers.MsiVersion(msiFileProductVersionString);
            }
            catch (Exception ex)
            {
                string strMessage = "Could not get product code and/or version from MSI file \"" + fiMsiFile.FullName + "\". Exception: \"" + ex.Message + "\".";
                Logger.Instance.LogErrorMessage(strMessage);

                throw new InternalMSIHelperException(strMessage);
            }
            // 2. search file with same productcode in destination, compare versions
            bool bHigherVersion = false;
            // fiDestinationFile stays null when no destination directory is given. Step 2.1 relies
            // on this and skips the 64-bit check.
            FileInfo fiDestinationFile = null;
            // A null or empty destinationDirName disables all copying. bHigherVersion stays false,
            // and step 2.1 is skipped as well.
            if (string.IsNullOrEmpty(destinationDirName))
            {
                Logger.Instance.LogTraceMessage("No destination directory. No need to copy.");
            }
            else
            {
                // check if destination exists
                string destinationFile = Helpers.Filesystem.EndWithPathSeperator(destinationDirName) + fiMsiFile.Name;
                // The destination file keeps the source file name. For example, the destination
                // "C:\Common\torneTec\Pkg" and the source "D:\Setup\Pkg.msi" give
                // "C:\Common\torneTec\Pkg\Pkg.msi".
                try
                {
                    fiDestinationFile = new FileInfo(destinationFile);
                }
                catch (Exception ex)
                {
                    string message = "Could not get FileInfo for destination file \"" + destinationFile + "\". Exception: \"" + ex.Message + "\".";
                    Logger.Instance.LogErrorMessage(message);

                    throw new InternalMSIHelperException(message);
                }

                // A package that is not yet in the destination counts as a higher version, so step
                // 4 copies it even though there is nothing to compare against.
                if (!fiDestinationFile.Exists)
                {
                    string message = "Destination file \"" + destinationFile + "\" does not exist.";
                    Logger.Instance.LogInfoMessage(message);

                    bHigherVersion = true;
                }
                else
                {
                    string fiDestinationFileProductcode;
                    Helpers.MsiVersion fiDestinationFileProductVersion;
                    try
                    {
                        fiDestinationFileProductcode = Helpers.MSIHelper.GetMsiProductCodeProperty(fiDestinationFile.FullName);
                        Logger.Instance.LogTraceMessage("destinationFileProductcode file <{0}> is: {1}", fiDestinationFile.FullName, fiDestinationFileProductcode);

                        string destinationFileProductVersionString = GetMsiProductVersionProperty(fiDestinationFile.FullName);
                        Logger.Instance.LogTraceMessage("destinationFileProductVersionString of <{0}> is: {1}", fiDestinationFile.FullName, destinationFileProductVersionString);

                        fiDestinationFileProductVersion = new Helpers.MsiVersion(destinationFileProductVersionString);
                    }
                    catch (Exception ex)
                    {
                        string strMessage = string.Format("Can't get product code and/or version from destination file \"{0}\". Exception: \"{1}\".", fiDestinationFile.FullName, ex.Message);
                        Logger.Instance.LogErrorMessage(strMessage);

                        throw new InternalMSIHelperException(strMessage);
                    }

                    // Product codes are compared without regard to case by upper-casing both. A
                    // file of the same name but for another product stops the update rather than
                    // being overwritten.
                    if (msiFileProductcode.ToUpper() != fiDestinationFileProductcode.ToUpper())
                    {
                        string strMessage = string.Format("Source and destination product code are different! Source: \"{0}\", destination: \"{1}\".", msiFileProductcode, fiDestinationFileProductcode);
                        Logger.Instance.LogErrorMessage(strMessage);

                        throw new InternalMSIHelperException(strMessage);
                    }

                    // Only a strictly greater source version asks for a copy. An equal or lower
                    // version leaves the destination file as it is.
                    if (msiFileProductVersion > fiDestinationFileProductVersion)
                    {
                        Logger.Instance.LogTraceMessage("Source version greater than destination file version. Copy requested.");
                        bHigherVersion = true;
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("Source version not greater than destination file version. No copy required.");
                    }
                }
            }

            // 2.1 In 64bit case there may have hit in 32bit folder, but not in 64bit folder (or vice versa). Search both folders for product code.
            bool bHigherVersionInFolder = false;
            // fiDestination64File is set only when a mirrored 64-bit path can be built. When it
            // ends up non-null and the file there exists, it is the file step 4 copies over.
            FileInfo fiDestination64File = null;
            if (!string.IsNullOrEmpty(destinationDirName))
            {
                // The two common-files paths come from global properties, and both get a trailing
                // separator. This makes the prefix test and the substring below work on whole
                // folder names.
                string commonFilesFolder = Helpers.Filesystem.EndWithPathSeperator(GlobalProperties.GetProperty("CommonFilesFolder"));
                string commonFiles64Folder = Helpers.Filesystem.EndWithPathSeperator(GlobalProperties.GetProperty("CommonFiles64Folder"));
                Logger.Instance.LogTraceMessage("commonFilesFolder  :   \"{0}\".", commonFilesFolder);
                Logger.Instance.LogTraceMessage("commonFiles64Folder: \"{0}\".", commonFiles64Folder);

                if (!string.IsNullOrEmpty(commonFiles64Folder))
                {
                    Logger.Instance.LogTraceMessage("commonFiles64Folder is set. Checking if we need to copy to there too.");

                    // Only a destination under the 32-bit CommonFilesFolder is mirrored. The
                    // StartsWith test is case-sensitive, so a destination whose casing differs
                    // from the property's value is not mirrored.
                    if (fiDestinationFile != null && Helpers.Filesystem.EndWithPathSeperator(fiDestinationFile.FullName).StartsWith(commonFilesFolder))
                    {
                        // The part of the destination below the 32-bit folder is placed under the
                        // 64-bit folder. For example, CommonFilesFolder "C:\Program Files
                        // (x86)\Common Files\" with the destination folder "C:\Program Files
                        // (x86)\Common Files\torneTec\Setup\P1" gives the suffix
                        // "torneTec\Setup\P1". The mirrored file is then "C:\Program Files\Common
                        // Files\torneTec\Setup\P1\Pkg.msi".
                        string suffix = fiDestinationFile.DirectoryName.Substring(commonFilesFolder.Length);
                        string localDestinationFile64 = commonFiles64Folder + Helpers.Filesystem.EndWithPathSeperator(suffix) + fiMsiFile.Name;

                        Logger.Instance.LogTraceMessage("targetDir starts with commonFilesFolder, suffix: \"{0}\"", suffix);

                        // check if destination exists
                        try
                        {
                            // Unlike the main destination, a bad 64-bit path is only logged.
                            // fiDestination64File is reset to null and the update goes on.
                            fiDestination64File = new FileInfo(localDestinationFile64);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.LogErrorMessage("Can't get FileInfo for destination file64 \"{0}\". Exception: \"{1}\".", localDestinationFile64, ex.Message);
                            fiDestination64File = null;
                        }

                        // A missing 64-bit copy is not created. The 64-bit folder is only
                        // refreshed when an older copy of the same product is already there.
                        if (fiDestination64File == null || !fiDestination64File.Exists)
                        {
                            Logger.Instance.LogTraceMessage("Destination file64 \"{0}\" does not exist. No copy required.", localDestinationFile64);
                        }
                        else
                        {
                            string fiDestination64FileProductcode;
                            Helpers.MsiVersion fiDestination64FileProductVersion;
                            try
                            {
                                fiDestination64FileProductcode = Helpers.MSIHelper.GetMsiProductCodeProperty(fiDestination64File.FullName);
                                Logger.Instance.LogTraceMessage("destinationFile64Productcode of <{0}> is: {1}", fiDestination64File.FullName, fiDestination64FileProductcode);

                                string destination64FileProductVersionString = GetMsiProductVersionProperty(fiDestination64File.FullName);
                                Logger.Instance.LogTraceMessage("destinationFile64ProductVersionString of <{0}> is: {1}", fiDestination64File.FullName, destination64FileProductVersionString);

                                fiDestination64FileProductVersion = new Helpers.MsiVersion(destination64FileProductVersionString);
                            }
                            catch (Exception ex)
                            {
                                string strMessage = string.Format("Can't get product code and/or version from destination file64 \"{0}\". Exception: \"{1}\".", fiDestination64File.FullName, ex.Message);
                                Logger.Instance.LogErrorMessage(strMessage);

                                throw new InternalMSIHelperException(strMessage);
                            }

                            // The 64-bit copy must belong to the same product, compared without
                            // regard to case. A mismatch stops the update, just as it does for the
                            // main destination.
                            if (msiFileProductcode.ToUpper() != fiDestination64FileProductcode.ToUpper())
                            {
                                string strMessage = string.Format("Source and destination product code are different! Source: \"{0}\", destination64: \"{1}\".", msiFileProductcode, fiDestination64FileProductcode);
                                Logger.Instance.LogErrorMessage(strMessage);

                                throw new InternalMSIHelperException(strMessage);
                            }

                            // As with the main destination, only a strictly greater source version
                            // marks the 64-bit copy for replacement.
                            if (msiFileProductVersion > fiDestination64FileProductVersion)
                            {
                                Logger.Instance.LogTraceMessage("Source version greater than destination file64 version. Copy requested.");
                                bHigherVersionInFolder = true;
                            }
                            else
                            {
                                Logger.Instance.LogTraceMessage("Source version not greater than destination file64 version. No copy required.");
                            }
                        }
                    }
                }
            }

            // 3. check product code installed
            string installedVersion;
            Helpers.MsiVersion installedProductVersion;
            try
            {
                // A null result is taken to mean the product is not installed.
                // installedProductVersion then becomes a default MsiVersion, and step 4 is skipped
                // because it also tests installedVersion for null.
                installedVersion = GetInstalledProductVersion(msiFileProductcode);
                if (installedVersion != null)
                {
                    installedProductVersion = new Helpers.MsiVersion(installedVersion);
                }
                else
                {
                    installedProductVersion = new Helpers.MsiVersion();
                }
            }
            catch (Exception ex)
            {
                string strMessage = string.Format("Can't get installed version of product \"{0}\". Exception: \"{1}\".", msiFileProductcode, ex.Message);
                Logger.Instance.LogErrorMessage(strMessage);

                throw new InternalMSIHelperException(strMessage);
            }
            // 4. if installed version is lower, uninstall it
            string mainProductCode = GlobalProperties.GetProperty("MAINPRODUCTCODE");

            // The old installation is removed only when the product is installed and the new
            // package's version is strictly greater. Equal or lower versions go on to the repair
            // and modify logic in step 5.
            if (installedVersion != null && msiFileProductVersion > installedProductVersion)
            {
                // The placeholder replaces the variable itself, so the log line below and the
                // uninstall calls further down receive it too.
                if (string.IsNullOrEmpty(msiFileProductcode))
                {
                    msiFileProductcode = "NOT FOUND";
                }
                Logger.Instance.LogTraceMessage("Product \"{0}\" already installed in version \"{1}\" and the new version \"{2}\" is higer. First uninstalling existing version.", msiFileProductcode, installedProductVersion.ToString(), msiFileProductVersion.ToString());
                bool needUninstall = false;
                ArpMainEntry entry;
                try
                {
                    // The ARP entry is looked up by MAINPRODUCTCODE, not by the package's product
                    // code. If the constructor throws, that counts as "no entry" and the code
                    // falls back to a plain MSI uninstall.
                    entry = new ArpMainEntry(mainProductCode);
                }
                catch (Exception)
                {
                    entry = null;
                }
                // A registry entry means the product was installed through its own bootstrapper.
                // In that case the uninstall goes through that bootstrapper, after the reference
                // data is saved into global properties so it outlives the uninstall.
                if (entry != null && entry.RegKeyExists)
                {
                    needUninstall = true;
                    Logger.Instance.LogTraceMessage("Instance \"{0}\" exists.", entry.RegistryKeyName);

                    // Only the first feature reference count is saved, because the loop breaks
                    // after one pair. An empty result sets neither property.
                    foreach (KeyValuePair<string, int> pair in entry.GetAllFeatureRefCountsFromRegistry())
                    {
                        GlobalProperties.AddProperty("_BsKeepInstallRefCounterKey", pair.Key);
                        GlobalProperties.AddProperty("_BsKeepInstallRefCounter", pair.Value.ToString());
                        break;
                    }
                    // The referenced releases are joined with semicolons and the trailing one is
                    // cut off. For example, "R1" and "R2" give "R1;R2". With no releases, the
                    // ReferencedReleases property is not set.
                    string listValuesWithSemiColon = string.Empty;
                    List<string> allReferencedReleases = entry.GetReferencedRelasesFromRegistry();
                    if (allReferencedReleases != null && allReferencedReleases.Count > 0)
                    {
                        foreach (string releaseName in entry.GetReferencedRelasesFromRegistry())
                        {
                            listValuesWithSemiColon += releaseName + ";";
                        }
                        if (listValuesWithSemiColon != null && listValuesWithSemiColon.Length > 0)
                        {
                            listValuesWithSemiColon = listValuesWithSemiColon.Substring(0, listValuesWithSemiColon.Length - 1);
                            GlobalProperties.AddProperty("ReferencedReleases", listValuesWithSemiColon);
                        }
                    }
                }

                // needUninstall is true only when entry is non-null and its registry key exists.
                // This is why entry can be used without a null check in the fallback branch.
                if (needUninstall)
                {
                    string bsCommand = string.Empty;
                    BootStrapperCascaded bsCascaded = new BootStrapperCascaded();
                    string fullCommonsFilesPath = Helpers.Filesystem.EndWithPathSeperator(GlobalProperties.GetProperty("CommonFilesFolder"));
                    // The installed bootstrapper is expected under
                    // CommonFilesFolder\torneTec\Setup\<MAINPRODUCTCODE>\Bootstrapper. Step 5
                    // builds the same folder by string concatenation.
                    string workingDirectoryForUnInstall = Path.Combine(fullCommonsFilesPath, "torneTec", "Setup", mainProductCode, "Bootstrapper");
                    string bootstrapperPath = Path.Combine(workingDirectoryForUnInstall, "Bootstrapper.exe");
                    string data1Path = Path.Combine(workingDirectoryForUnInstall, "Bootstrapper.data");

                    // The cascaded uninstall runs only when the folder, Bootstrapper.exe and
                    // Bootstrapper.data all exist. If any of them is missing, the product is
                    // removed directly by its MSI product code.
                    if (Directory.Exists(workingDirectoryForUnInstall) && File.Exists(bootstrapperPath) && File.Exists(data1Path))
                    {
                        string grSetupFile = Path.Combine(workingDirectoryForUnInstall, "GRSetups.xml");
                        // A missing GRSetups.xml is restored from the MsiSearchPath folder before
                        // the old bootstrapper is started. If no source file is there, nothing is
                        // copied. Copy errors are logged but do not stop the uninstall.
                        if (!File.Exists(grSetupFile))
                        {
                            Logger.Instance.LogWarningMessage("GRSetups.xml does not exist!");

                            Logger.Instance.LogTraceMessage("Copy GRSetups.xml to: {0}", workingDirectoryForUnInstall);

                            string msiExtractedFolderPath = Path.Combine(GlobalProperties.GetProperty("MsiSearchPath"), "GRSetups.xml");
                            string patchedGrSetups = Path.Combine(workingDirectoryForUnInstall, "GRSetups.xml");
                            try
                            {
                                if (File.Exists(msiExtractedFolderPath))
                                {
                                    if (File.Exists(patchedGrSetups))
                                    {
                                        // The attributes are reset before the copy because
                                        // File.Copy with overwrite fails on a read-only target.
                                        // They are reset again afterwards so the copied file is
                                        // not left read-only either.
                                        File.SetAttributes(patchedGrSetups, FileAttributes.Normal);
                                    }
                                    File.Copy(msiExtractedFolderPath, patchedGrSetups, true);
                                    File.SetAttributes(patchedGrSetups, FileAttributes.Normal);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Instance.LogErrorMessage("Error while copying GRSetups.xml: {0}", ex.Message);
                                Logger.Instance.LogErrorMessage("Error while copying GRSetups.xml: {0}", ex.StackTrace);
                            }
                        }



                        // The executable path and its arguments are joined with a semicolon, the
                        // same form used for the repair and modify commands in step 5.
                        bsCommand = bootstrapperPath + "; --deletefolder --uninstall " + mainProductCode;

                        Logger.Instance.LogTraceMessage("bsCommand: <{0}>", bsCommand);

                        // The exit value of the cascaded uninstall is not checked. The update goes
                        // on and marks itself as an upgrade install whatever the result.
                        bsCascaded.ExecuteBootstrapperSetup(bsCommand);
                    }
                    else
                    {
                        Logger.Instance.LogWarningMessage("Bootstrapper.exe or Bootstrapper.data not found!");
                        Logger.Instance.LogWarningMessage("Uninstalling product msi file!");
                        // In this fallback the MSI is removed and the ARP registry entry is
                        // deleted by hand, since no bootstrapper is there to clean it up.
                        MyUninstallMsiFile(msiFileProductcode);
                        entry.RemoveArpEntryFromRegistry();
                    }

                    // "_BsUpgradeInstall" becomes "1", replacing the "0" set at the start, only
                    // when an ARP entry was found. A plain MSI uninstall leaves it at "0".
                    GlobalProperties.AddProperty("_BsUpgradeInstall", "1");


                }
                else
                {
                    // With no ARP entry, the old version is removed by the package's product code
                    // alone, and no bootstrapper runs.
                    MyUninstallMsiFile(msiFileProductcode);
                }

                Logger.Instance.LogTraceMessage("Old version of Product \"{0}\" uninstalled.", msiFileProductcode);
            }

            // The new package is copied only after any old version has been uninstalled.
            if (bHigherVersion)
            {
                FileInfo fiNewFile;
                try
                {
                    // Both an exception and a null result from the copy are turned into an
                    // InternalMSIHelperException with the source and destination in the message.
                    fiNewFile = CopyMSIFile(fiMsiFile, destinationDirName);
                }
                catch (Exception ex)
                {
                    string strMessage = string.Format("Error copying MSI file \"{0}\" to directory \"{1}\". Exception: \"{2}\".", fiMsiFile.FullName, destinationDirName, ex.Message);
                    Logger.Instance.LogErrorMessage(strMessage);

                    throw new InternalMSIHelperException(strMessage);
                }

                if (fiNewFile == null)
                {
                    string strMessage = string.Format("Error copying MSI file \"{0}\" to directory \"{1}\".", fiMsiFile.FullName, destinationDirName);
                    Logger.Instance.LogErrorMessage(strMessage);

                    throw new InternalMSIHelperException(strMessage);
                }
            }

            if (bHigherVersionInFolder)
            {
                // fiDestination64File is non-null here, because bHigherVersionInFolder is set only
                // after that file was found and read. The copy goes into the directory that holds
                // it.
                string localDestinationDir64 = fiDestination64File.Directory.FullName;
                FileInfo fiNewFile;
                try
                {
                    fiNewFile = CopyMSIFile(fiMsiFile, localDestinationDir64);
                }
                catch (Exception ex)
                {
                    string strMessage = string.Format("Error copying MSI file64 \"{0}\" to directory \"{1}\". Exception: \"{2}\".", fiMsiFile.FullName, localDestinationDir64, ex.Message);
                    Logger.Instance.LogErrorMessage(strMessage);

                    throw new InternalMSIHelperException(strMessage);
                }

                if (fiNewFile == null)
                {
                    string strMessage = string.Format("Error copying MSI file \"{0}\" to directory \"{1}\".", fiMsiFile.FullName, localDestinationDir64);
                    Logger.Instance.LogErrorMessage(strMessage);

                    throw new InternalMSIHelperException(strMessage);
                }
            }

            // 5. start repair (if forced) or modify (if installed == new version) or nothing
            string canModify = GlobalProperties.GetProperty("CP_CanModify");
            var forceRepair = GlobalProperties.GetProperty("_BSFORCEREPAIR");
            var bootstrapperRequest = GlobalProperties.GetProperty("_BsCascadedBootStrapper");

            // Step 5 runs only when the new version is not greater than the installed one and
            // "_BsCascadedBootStrapper" is "1". In every other case the method returns the initial
            // 1.
            if (msiFileProductVersion <= installedProductVersion && bootstrapperRequest == "1")
            {
                // A forced repair takes priority over a modify. It also runs when the installed
                // version is higher than the package's.
                if (!string.IsNullOrEmpty(forceRepair) && forceRepair == "1")
                {
                    string bsCommandStr = string.Empty;
                    BootStrapperCascaded bsCommandRepair = new BootStrapperCascaded();
                    string fullCommonsFilesPath = Helpers.Filesystem.EndWithPathSeperator(GlobalProperties.GetProperty("CommonFilesFolder"));

                    // The repair starts the installed bootstrapper for MAINPRODUCTCODE. The result
                    // of this call becomes the return value of the method.
                    bsCommandStr = fullCommonsFilesPath + "torneTec\\Setup\\" + mainProductCode + "\\Bootstrapper\\Bootstrapper.exe"
                        + ";--repair " + mainProductCode;

                    Logger.Instance.LogTraceMessage("bsCommand: <{0}>", bsCommandStr);

                    retVal = bsCommandRepair.ExecuteBootstrapperSetup(bsCommandStr);
                }
                else if (!string.IsNullOrEmpty(canModify) && canModify == "1" && msiFileProductVersion.Equals(installedProductVersion))
                {
                    string bsCommandStr = string.Empty;
                    // Trailing backslashes are trimmed because the path is wrapped in quotes. A
                    // backslash just before the closing quote would escape it under the usual
                    // Windows command-line parsing. For example, "D:\Setup\" becomes
                    // "--msisearchpath=D:\Setup".
                    string oldPath = GlobalProperties.GetProperty("MsiSearchPath");
                    char[] charsToTrim = { '\\' };
                    oldPath = oldPath.TrimEnd(charsToTrim);

                    string fullCommonsFilesPath = Helpers.Filesystem.EndWithPathSeperator(GlobalProperties.GetProperty("CommonFilesFolder"));

                    bsCommandStr = fullCommonsFilesPath + "torneTec\\Setup\\" + mainProductCode + "\\Bootstrapper\\Bootstrapper.exe"
                        + ";--modify " + mainProductCode
                        + " \"--msisearchpath=" + oldPath + "\"";

                    Logger.Instance.LogTraceMessage("bsCommand: <{0}>", bsCommandStr);

                    BootStrapperCascaded bsCmd = new BootStrapperCascaded();

                    retVal = bsCmd.ExecuteBootstrapperSetup(bsCommandStr);
                }
                else
                {
                    // The versions are equal or lower, but neither a forced repair nor an allowed
                    // modify applies. Nothing is started and 0 is returned.
                    retVal = 0;
                }
            }


            Logger.Instance.LogTraceMessage("Return value is: {0}", retVal.ToString());

            return retVal;
        }

        /// <summary>
        /// Uninstalls an existing driver. Go into "path" and uninstalls DPInst relative to it.
        /// path is a folder like: ...\components\unsupported\ni\drivers\pxi4463_5470\win7x64
        /// </summary>
        /// <param name="pathToDriver">Path of the inf file with filename, relative to TORNETEC_ROOT</param>
        /// <param name="reboot">Boolean var whether to reboot or not.</param>
        public bool UnInstallOldDriver(string pathToDriver, bool reboot)
        {
            // The method returns true only when DPInst ran without throwing and the caller asked
            // for a reboot. Missing files, an empty path or an unset TORNETEC_ROOT all give false
            // without an exception.
            bool returnvalue = false;

            if (string.IsNullOrEmpty(pathToDriver))
            {
                Logger.Instance.LogErrorMessage("Path must not be empty!");
            }
            else
            {
                // Driver paths are relative to the TORNETEC_ROOT environment variable. When it is
                // unset or empty, no driver is looked for.
                string TORNETEC_ROOT = Environment.GetEnvironmentVariable("TORNETEC_ROOT");
                if (!string.IsNullOrEmpty(TORNETEC_ROOT))
                {
                    string infFileFullPath = Helpers.Filesystem.EndWithPathSeperator(TORNETEC_ROOT) + pathToDriver;

                    // "...\program files\tornetec\RTI_MPC3\components\unsupported\ni\drivers\pxi4463_5470\win7x64\PXI4463.inf"
                    Logger.Instance.LogTraceMessage("Searching inf file in: \"{0}\"", infFileFullPath);

                    if (File.Exists(infFileFullPath))
                    {
                        FileInfo fiInf = new FileInfo(infFileFullPath);

                        DirectoryInfo folder = fiInf.Directory;
                        // DPInst.exe is expected one folder above the inf file's folder. For
                        // example, an inf in "...\pxi4463_5470\win7x64" leads to
                        // "...\pxi4463_5470\DPInst.exe".
                        folder = folder.Parent; // "...\program files\tornetec\RTI_MPC3\components\unsupported\ni\drivers\pxi4463_5470"

                        folder.Refresh();

                        Logger.Instance.LogTraceMessage("Searching DPInst.exe file in: \"{0}\"", folder.FullName);
                        string dpInstFile = Helpers.Filesystem.EndWithPathSeperator(folder.FullName) + "DPInst.exe";//"...\program files\tornetec\RTI_MPC3\components\unsupported\ni\drivers\pxi4463_5470\DPInst.exe

                        Logger.Instance.LogTraceMessage("Executing: \"{0}\"", dpInstFile);

                        if (File.Exists(dpInstFile))
                        {
                            FileInfo fiDPInst = new FileInfo(dpInstFile);
                            // The inf path is quoted so that folder names with spaces reach DPInst
                            // as one argument.
                            string args = "/U \"" + infFileFullPath + "\" /D /SW";
                            string strOutput = string.Empty;
                            try
                            {
                                // The pipe messages use the form "<progress>#<text>". The first
                                // sends 0 before DPInst starts, and the second sends the helper's
                                // long-running-step value once it has finished.
                                PipeCommunication.Instance.SendMessage("0#Removing old device driver ...", false, false);

                                Helpers.Execute.ExecuteCommandEx(fiDPInst, args, true, out strOutput);

                                PipeCommunication.Instance.SendMessage(Helpers.Progress.Progress.IncrementLongRunningStepUntilMaxLogRunningActionLimit.ToString() + "#" + "Removing old device driver ...", false, false);

                                if (reboot)
                                {
                                    returnvalue = true;
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Instance.LogErrorMessage("Failed to execute \"{0}\": {1}", args, ex.Message);
                                // The failure is logged and rethrown with a bare throw, which
                                // keeps the original stack. A failed execution therefore never
                                // returns false from here.
                                throw;
                            }
                        }
                        else
                        {
                            Logger.Instance.LogErrorMessage("Cannot execute DPInst.exe: Program not found.");
                        }
                    }
                    else
                    {
                        Logger.Instance.LogInfoMessage("Cannot execute DPInst.exe: Inf file not found.");
                    }
                }
                else
                {
                    Logger.Instance.LogTraceMessage("No active torneTec Set - TORNETEC_ROOT does not exist. No driver to be uninstalled.");
                }
            }

            return returnvalue;
        }

        /// <summary>
        /// Calls Repair on a MSI file
        /// Basically a conveniance function
        /// </summary>
        /// <param name="filename">Full file path of the msi file</param>
        /// <returns>The result of the repair</returns>
        public int RepairMsiFile(string filename)
        {
            bool bRebootNeeded = false;
            bool bAdminRebootNeeded = false;
            int retVal = 0;

            try
            {
                // Unlike the install path, the two reboot flags come back separately. An admin
                // reboot alone sets only "_BsActionAdminRebootNeeded" and not the normal reboot
                // flag.
                retVal = Helpers.MSIHelper.RepairMsiFile(filename, out bRebootNeeded, out bAdminRebootNeeded);
            }
            catch (Exception ex)
            {
                // If the helper throws, no reboot flag is set, and only the message text reaches
                // the caller.
                throw new InternalMSIHelperException(ex.Message);
            }

            if (bRebootNeeded)
            {
                GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
            }
            if (bAdminRebootNeeded)
            {
                GlobalProperties.AddProperty("_BsActionAdminRebootNeeded", "1");
            }

            return retVal;
        }

        #endregion

        #region Pachtes from Package Helpers

        /// <summary>
        /// Gets the ProductVersion property of an MSI file
        /// </summary>
        /// <param name="msiFile">Full filepath of the msi file</param>
        /// <returns>The value of the Property</returns>
        public static string GetMsiProductVersionProperty(string msiFile)
        {
            // PrepareUpdateBsMsi reads the version of the source file and of both destination
            // files through this method.
            return Helpers.MSIHelper.GetMsiProductVersionProperty(msiFile);
        }

        /// <summary>
        /// Wraps the helper install and maps its result the same way InstallSingleMSIFile does: 1
        /// sets the normal reboot flag, and 2 sets both the normal and the admin reboot flags.
        /// </summary>
        private static void MyInstallMsiFile(FileInfo fimsi, string prodcode, bool retryAfterReboot)
        {
            int retVal = 0;
            try
            {
               retVal = Helpers.MSIHelper.MyInstallMsiFile(fimsi, prodcode, retryAfterReboot);
            }
            catch (Exception ex)
            {
                throw new InternalMSIHelperException(ex.Message);
            }
            if (retVal == 1)
            {
                GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
            }
            if (retVal == 2)
            {
                GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                GlobalProperties.AddProperty("_BsActionAdminRebootNeeded", "1");
            }
        }

        /// <summary>
        /// copyMSIFile copies the package to a folder.
        /// </summary>
        /// <param name="msiFile">FileInfo object to the package.</param>
        /// <param name="destinationDirName">destination folder.</param>
        private static FileInfo CopyMSIFile(FileInfo msiFile, string destinationDirName)
        {
            // The caller must handle a null result as well as an exception. PrepareUpdateBsMsi
            // treats both as a failed copy.
            return Helpers.MSIHelper.CopyMSIFile(msiFile, destinationDirName);
        }

        /// <summary>
        /// Uninstalls an MSI packages
        /// </summary>
        /// <param name="productCode">The productcode of the msi file to uninstall</param>
        public static void MyUninstallMsiFile(string productCode)
        {
            // Only a result of 1 asks for a reboot here. No other return value of the uninstall
            // changes any flag.
            if (Helpers.MSIHelper.MyUninstallMsiFile(productCode) == 1)
            {
                GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
            }
        }

        /// <summary>
        /// Gets an installed product version
        /// </summary>
        /// <param name="productCode">The product code of the product</param>
        /// <returns></returns>
        public static string GetInstalledProductVersion(string productCode)
        {
            // PrepareUpdateBsMsi reads a null result from this method as "product not installed".
            return Helpers.MSIHelper.GetInstalledProductVersion(productCode);
        }

        #endregion
    }

    /// <summary>
    /// Exceptionclass for InternalMSIHelper class
    /// </summary>
    public class InternalMSIHelperException : Exception
    {
        #region ctors, init
        public InternalMSIHelperException()
        {
        }

        /// <summary>
        /// Every error thrown by InternalMSIHelper goes through this constructor, so only the
        /// message text of the underlying failure is carried.
        /// </summary>
        public InternalMSIHelperException(string msg) : base(msg)
        {
        }
        #endregion
    }
}
