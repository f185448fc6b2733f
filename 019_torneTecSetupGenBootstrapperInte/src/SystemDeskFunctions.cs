/*
 * Provides bootstrapper helpers for the SystemDesk feature: cleaning up and preparing per-version
 * data folders and registry keys, backing up and restoring the Windows Update RebootRequired
 * registry key, granting firewall access to a program, and copying registry trees. The constructor
 * reads the machine registry once and caches which of a fixed set of SystemDesk versions are
 * present, so later checks see that snapshot. Folder cleanup turns IO and security failures into
 * SystemDeskFunctionsException, while failures while removing the registry key are only logged.
 * SaveRebootRequiredKey and RestoreRebootRequiredKey share one .reg file in the Temp folder, so
 * the save must run before the restore.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceProcess;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.Bootstrapper.DataStores;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Diagnostics;
using NetFwTypeLib;
using System.Runtime.InteropServices;



namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    ///  Implements local function for the SystemDesk feature to be used in the bootstrapper.
    /// </summary>
    public class SystemDeskFunctions
    {
        /// <summary>
        /// Versions found under the machine SystemDesk registry key at construction; filled only by
        /// RetrieveListOfInstalledSDVersions and read by IsDifferentSDInstalled.
        /// </summary>
        private List<string> installedSystemDeskVersions;
        /// <summary>
        /// Versions accepted for the offline simulator; the constructor puts only "2.1" in it.
        /// </summary>
        private List<string> supportedOfflineSimulatorVersions;

        /// <summary>
        /// Disables the file system redirection for the calling thread.
        /// </summary>
        /// <param name="oldValue">Receives the value needed to restore the redirection.</param>
        /// <returns><c>true</c> on success.</returns>
        [DllImport("kernel32", EntryPoint = "Wow64DisableWow64FsRedirection", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool Wow64DisableWow64FsRedirection(ref IntPtr oldValue);

        /// <summary>
        /// Restores the file system redirection for the calling thread.
        /// </summary>
        /// <param name="oldValue">The value returned by <see cref="Wow64DisableWow64FsRedirection"/>.</param>
        /// <returns><c>true</c> on success.</returns>
        [DllImport("kernel32", EntryPoint = "Wow64RevertWow64FsRedirection", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr oldValue);

        /// <summary>
        /// Backs up the RebootRequired key under Windows Update by exporting it with reg.exe to
        /// RebootRequiredTemp.reg in the Temp folder, then deletes the key. Each step has its own
        /// try block that swallows every exception, so the delete is still attempted when the
        /// export fails and the method never throws.
        /// </summary>
        void SaveRebootRequiredKey()
        {
            try
            {
                // Receives the redirection state from Wow64DisableWow64FsRedirection and is handed
                // back to the revert call.
                IntPtr oldValue = IntPtr.Zero;
                ProcessStartInfo regKeyExport = new ProcessStartInfo();
                // Builds the path from the System special folder, e.g.
                // C:\Windows\System32\reg.exe, instead of relying on the search path.
                regKeyExport.FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "reg.exe");
                // Arguments take the form EXPORT "HKLM\...\RebootRequired"
                // "<Temp>\RebootRequiredTemp.reg"; the quotes keep the space in "Auto Update" and
                // any spaces in the Temp path inside one argument.
                regKeyExport.Arguments = "EXPORT \"HKLM\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\WindowsUpdate\\Auto Update\\RebootRequired\" \"" + Path.Combine(Environment.GetEnvironmentVariable("Temp"), "RebootRequiredTemp.reg") + "\"";
                // UseShellExecute must be false for CreateNoWindow to take effect, so reg.exe runs
                // without a console window.
                regKeyExport.UseShellExecute = false;
                regKeyExport.CreateNoWindow = true;
                // Redirection is turned off around the process start so that a 32-bit process
                // launches the native System32 reg.exe and not the redirected one; the setting
                // applies to the calling thread only.
                Wow64DisableWow64FsRedirection(ref oldValue);
                Process process = Process.Start(regKeyExport);
                // Waits for reg.exe to finish so the export file is complete before the key is
                // deleted below.
                process.WaitForExit();
                process.Close();
                Wow64RevertWow64FsRedirection(oldValue);
            }
            catch (Exception)
            {
            }
            try
            {
                // Opens HKLM through the X64RegOps helper; it and the subkey below are disposed by
                // their using blocks.
                using (torneTec.SetupGen.Helpers.X64RegOps.X64RegistryKey root = new Helpers.X64RegOps.X64RegistryKey(torneTec.SetupGen.Helpers.X64RegOps.RegistryInterop.HKEY_LOCAL_MACHINE))
                {
                    UIntPtr handle = UIntPtr.Zero;
                    // Only a return of zero counts as success; any other value skips the delete
                    // without an error.
                    if (root.Open(@"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update", out handle) == 0)
                    {
                        // Wraps the handle returned by Open so it is released when the using block
                        // ends.
                        using (torneTec.SetupGen.Helpers.X64RegOps.X64RegistryKey key = new Helpers.X64RegOps.X64RegistryKey(handle))
                        {
                            key.DisableReflection();
                            // Removes the RebootRequired subkey, whose content the export above
                            // wrote to the Temp file when it succeeded.
                            key.RegDeleteKeyEx(@"RebootRequired");
                            key.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reverses SaveRebootRequiredKey: imports RebootRequiredTemp.reg from the Temp folder with
        /// reg.exe, with WOW64 redirection off while starting it, then deletes the file. All
        /// exceptions are swallowed, so a missing file or a failed import goes unreported.
        /// </summary>
        void RestoreRebootRequiredKey()
        {
            try
            {
                IntPtr oldValue = IntPtr.Zero;
                ProcessStartInfo regKeyExport = new ProcessStartInfo();
                regKeyExport.FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "reg.exe");
                // IMPORT takes only the file path because the .reg file itself names the key to
                // recreate.
                regKeyExport.Arguments = "IMPORT \"" + Path.Combine(Environment.GetEnvironmentVariable("Temp"), "RebootRequiredTemp.reg") + "\"";
                regKeyExport.UseShellExecute = false;
                regKeyExport.CreateNoWindow = true;
                Wow64DisableWow64FsRedirection(ref oldValue);
                Process process = Process.Start(regKeyExport);
                process.WaitForExit();
                process.Close();
                Wow64RevertWow64FsRedirection(oldValue);
                // Deleted only after the import has finished; if anything above throws, the file
                // stays in Temp.
                File.Delete(Path.Combine(Environment.GetEnvironmentVariable("Temp"), "RebootRequiredTemp.reg"));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Arguments pointing a setup at an .ini configuration file, built once during type
        /// initialization from the SearchPath property, so a later change to that property is not
        /// seen. SearchPath is joined to the folder name by plain concatenation and must end with a
        /// separator: "D:\Setup\" gives "D:\Setup\&lt;folder&gt;\SDInstance_install.ini".
        /// </summary>
        private static string sqlInstallArgumentsSystemDesk31 =
                "/ConfigurationFile=\"" +
                Path.Combine(PropertyStore.GlobalProperties.GetProperty("SearchPath") + "Microsoft SQL Server 2008 R2", "SDInstance_install.ini") +
                "\"";

        /// <summary>
        /// Same construction as the install arguments, pointing at SDInstance_repair.ini.
        /// </summary>
        private static string sqlRepairArgumentsSystemDesk31 =
                "/ConfigurationFile=\"" +
                Path.Combine(PropertyStore.GlobalProperties.GetProperty("SearchPath") + "Microsoft SQL Server 2008 R2", "SDInstance_repair.ini") +
                "\"";

        /// <summary>
        /// Same construction as the install arguments, pointing at SDInstance_uninstall.ini.
        /// </summary>
        private static string sqlUninstallArgumentsSystemDesk31 =
                "/ConfigurationFile=\"" +
                Path.Combine(PropertyStore.GlobalProperties.GetProperty("SearchPath") + "Microsoft SQL Server 2008 R2", "SDInstance_uninstall.ini") +
                "\"";

        /// <summary>
        /// Path of the Session Manager key, relative to LocalMachine.
        /// </summary>
        private static string registryKeySessionManager = @"SYSTEM\CurrentControlSet\Control\Session Manager";

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemDeskFunctions"/> class.
        /// </summary>
        public SystemDeskFunctions()
        {
            // The list is created before the registry scan because the scan adds to it directly;
            // the result is a snapshot taken at construction.
            installedSystemDeskVersions = new List<string>();
            RetrieveListOfInstalledSDVersions();

            supportedOfflineSimulatorVersions = new List<string>();
            supportedOfflineSimulatorVersions.Add("2.1");
        }

        /// <summary>
        /// Clears the runtime directories and registry settings of a SystemDesk release.
        /// </summary>
        /// <param name="systemDeskVersion">The SystemDesk version.</param>
        public void ClearSystemDeskSettings(string systemDeskVersion)
        {
            IsDifferentSDInstalled(systemDeskVersion);
            RegistryKey myKey = null;
            RegistryKey subKey = null;
            RegistryKey softDsKey = null;

            try
            {
                Logger.Instance.LogTraceMessage("Cleaning SystemDesk runtime directories.");
                // First clears the per-user roaming data folder of this version, e.g.
                // ...\SystemDesk\2.1 under ApplicationData.
                DirectoryInfo runtimeDir = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "torneTec", "SystemDesk", systemDeskVersion));
                if (runtimeDir.Exists)
                {
                    runtimeDir.Delete(true);
                    Logger.Instance.LogTraceMessage("Deleted {0}", runtimeDir.FullName);
                    // The parent is removed only when no other version folder remains, e.g.
                    // deleting 2.1 keeps the parent while a 2.0 folder exists. GetDirectories does
                    // not count files, and Delete(true) removes any files still in the parent.
                    if (runtimeDir.Parent.GetDirectories().Length == 0)
                    {
                        runtimeDir.Parent.Delete(true);
                        Logger.Instance.LogTraceMessage("Deleted {0}", runtimeDir.Parent.FullName);
                    }
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Directory {0} does not exist.", runtimeDir.FullName);
                }
                

                // Same cleanup for the version folder in the Temp directory, read from the "temp"
                // environment variable.
                runtimeDir = new DirectoryInfo(Path.Combine(Environment.GetEnvironmentVariable("temp"), "torneTec\\SystemDesk", systemDeskVersion));
                if (runtimeDir.Exists)
                {
                    runtimeDir.Delete(true);
                    Logger.Instance.LogTraceMessage("Deleted {0}", runtimeDir.FullName);
                    if (runtimeDir.Parent.GetDirectories().Length == 0)
                    {
                        runtimeDir.Parent.Delete(true);
                        Logger.Instance.LogTraceMessage("Deleted {0}", runtimeDir.Parent.FullName);
                    }
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Directory {0} does not exist.", runtimeDir.FullName);
                }

                runtimeDir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\torneTec\SystemDesk.exe_StrongName_onfswsym3m1vucyglm0ls0c1djj11duf\" + systemDeskVersion + ".0.0");
                if (runtimeDir.Exists)
                {
                    runtimeDir.Delete(true);
                    Logger.Instance.LogTraceMessage("Deleted {0}", runtimeDir.FullName);
                    if (runtimeDir.Parent.GetDirectories().Length == 0)
                    {
                        runtimeDir.Parent.Delete(true);
                        Logger.Instance.LogTraceMessage("Deleted {0}", runtimeDir.Parent.FullName);
                    }
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Directory {0} does not exist.", runtimeDir.FullName);
                }
            }
            catch (IOException ioex)
            {
                // IO and security failures are rewrapped with only their message; other exception
                // types, such as UnauthorizedAccessException, pass through unchanged and skip the
                // registry step.
                throw (new torneTec.SetupGen.Bootstrapper.InternalBSFunctions.SystemDeskFunctionsException(ioex.Message));
            }
            catch (System.Security.SecurityException secEx)
            {
                throw (new torneTec.SetupGen.Bootstrapper.InternalBSFunctions.SystemDeskFunctionsException(secEx.Message));
            }


            // Resets the handles so the catch block below only closes keys opened in this second
            // step.
            subKey = null;
            softDsKey = null;
            myKey = null;

            try
            {
                myKey = Registry.LocalMachine;
                // Opened read-only; if the key does not exist this returns null and the next line
                // throws, which the catch below logs.
                subKey = myKey.OpenSubKey(@"SOFTWARE\torneTec\SystemDesk");
                // The SystemDesk key is removed only when it is completely empty, with no subkeys
                // and no values; any remaining version subkey keeps it.
                if (subKey.GetSubKeyNames().Length == 0)
                {
                    string[] valueNames = subKey.GetValueNames();
                    // Closed before the parent is opened writable and the key is deleted.
                    subKey.Close();
                    if (valueNames.Length == 0)
                    {
                        // The second argument opens the parent writable, which DeleteSubKey
                        // requires.
                        softDsKey = myKey.OpenSubKey(@"SOFTWARE\torneTec", true);
                        softDsKey.DeleteSubKey("SystemDesk");
                        softDsKey.Close();
                    }
                }
                else
                {
                    subKey.Close();
                }
            }
            catch (Exception ex)
            {
                // Failures here are logged and not rethrown, so a key that cannot be removed does
                // not fail the cleanup.
                Logger.Instance.LogTraceMessage("Error while deleting SystemDesk registrykey: {0}", ex.Message);
                if (softDsKey != null)
                {
                    softDsKey.Close();
                }
                if (subKey != null)
                {
                    subKey.Close();
                }
                if (myKey != null)
                {
                    myKey.Close();
                }
            }
        }

        /// <summary>
        /// Configures the System Desk standard.
        /// </summary>
        /// <param name="installMode">if set to <c>true</c> [install mode].</param>
        /// <param name="systemdeskVersion">The systemdesk version.</param>
        public void ConfigureSystemDeskStandard(bool installMode, string systemdeskVersion)
        {
            RegistryKey localMachine = Registry.LocalMachine;
            RegistryKey systemDeskClassesKey = Registry.ClassesRoot;
            // In install mode the machine-wide data folder of the version is created and opened
            // for modification by everyone; otherwise its Automation subfolder and, if empty, the
            // SystemDesk registry key are removed.
            if (installMode)
            {
                try
                {
                    string progDataRuntimeDir = PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR");

                    DirectoryInfo sdRuntimeDir = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", "SystemDesk", systemdeskVersion));

                    if (!sdRuntimeDir.Exists)
                    {
                        sdRuntimeDir.Create();
                        // Refresh updates the cached state of the DirectoryInfo after Create.
                        sdRuntimeDir.Refresh();
                    }

                    // Applied on every install run, also when the folder already existed.
                    Filesystem.SetFolderPermissionsEveryoneModify(sdRuntimeDir.FullName);
                }
                catch (IOException ioex)
                {
                    throw (new torneTec.SetupGen.Bootstrapper.InternalBSFunctions.SystemDeskFunctionsException(ioex.Message));
                }
                catch (System.Security.SecurityException secEx)
                {
                    throw (new torneTec.SetupGen.Bootstrapper.InternalBSFunctions.SystemDeskFunctionsException(secEx.Message));
                }
            }
            else
            {
                RegistryKey deleteKey = null;
                RegistryKey softDsKey = null;

                try
                {
                    // Only the Automation subfolder is deleted; the version folder itself and its
                    // other content stay.
                    DirectoryInfo automationDir = new DirectoryInfo(Path.Combine(new String[] {Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", "SystemDesk", systemdeskVersion, "Automation"}));
                    if (automationDir.Exists)
                    {
                        automationDir.Delete(true);
                        automationDir.Refresh();
                    }
                }
                catch (IOException ioex)
                {
                    throw (new torneTec.SetupGen.Bootstrapper.InternalBSFunctions.SystemDeskFunctionsException(ioex.Message));
                }
                catch (System.Security.SecurityException secEx)
                {
                    throw (new torneTec.SetupGen.Bootstrapper.InternalBSFunctions.SystemDeskFunctionsException(secEx.Message));
                }

                // Reset so the catch below only closes keys opened in the registry step.
                deleteKey = null;
                softDsKey = null;
                localMachine = null;

                try
                {
                    localMachine = Registry.LocalMachine;
                    deleteKey = localMachine.OpenSubKey(@"SOFTWARE\torneTec\SystemDesk");
                    // Same rule as in ClearSystemDeskSettings: a missing key makes this throw,
                    // which the catch logs, and the key is deleted only when it has no subkeys and
                    // no values.
                    if (deleteKey.GetSubKeyNames().Length == 0)
                    {
                        string[] valueNames = deleteKey.GetValueNames();
                        deleteKey.Close();
                        if (valueNames.Length == 0)
                        {
                            softDsKey = localMachine.OpenSubKey(@"SOFTWARE\torneTec", true);
                            softDsKey.DeleteSubKey("SystemDesk");
                            softDsKey.Close();
                        }
                    }
                    else
                    {
                        deleteKey.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Logged only; uninstall continues even when the key cannot be removed.
                    Logger.Instance.LogTraceMessage("Error while deleting SystemDesk registrykey: {0}", ex.Message);
                    if (softDsKey != null)
                    {
                        softDsKey.Close();
                    }
                    if (deleteKey != null)
                    {
                        deleteKey.Close();
                    }
                    if (localMachine != null)
                    {
                        localMachine.Close();
                    }
                }
            }
        }

        #region callbackfunction used by SystemDesk

        /// <summary>
        /// Gets the firewall manager.
        /// </summary>
        /// <returns></returns>
        static INetFwMgr GetFirewallManager()
        {
            // Creates the COM object with this CLSID; the as-cast yields null when the object does
            // not implement INetFwMgr.
            Type objectType = Type.GetTypeFromCLSID(new Guid("{304CE942-6E39-40D8-943A-B913C40C9CD4}"));
            return Activator.CreateInstance(objectType) as INetFwMgr;
        }

        /// <summary>
        /// Authorizes the program.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="path">The path.</param>
        /// <param name="scope">The scope.</param>
        /// <param name="ipver">The ipver.</param>
        /// <returns></returns>
        static bool AuthorizeProgram(string title, string path, NET_FW_SCOPE_ scope, NET_FW_IP_VERSION_ ipver)
        {
            // Create an instance of an authorized application.
            try
            {
                // Creates the authorized-application COM object from its ProgID; all properties
                // below are set on it before it is added to any profile.
                Type type = Type.GetTypeFromProgID("HNetCfg.FwAuthorizedApplication");
                INetFwAuthorizedApplication auth = Activator.CreateInstance(type) as INetFwAuthorizedApplication;

                // Set the process image file name.
                auth.Name = title;
                auth.ProcessImageFileName = path;
                // Scope and IpVersion come straight from the caller, so the entry covers exactly
                // the addresses and IP versions given.
                auth.Scope = scope;
                auth.IpVersion = ipver;

                // Ensure that the application is enabled.
                auth.Enabled = true;

                // Get firewallmanager
                INetFwMgr fwMgr = GetFirewallManager();

                // Add the application to the authorized application collection; add application to all profiles.
                fwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(auth);
                // The same entry is also added to the domain and standard profiles, so the program
                // is allowed whichever of them is active.
                fwMgr.LocalPolicy.GetProfileByType(NET_FW_PROFILE_TYPE_.NET_FW_PROFILE_DOMAIN).AuthorizedApplications.Add(auth);
                fwMgr.LocalPolicy.GetProfileByType(NET_FW_PROFILE_TYPE_.NET_FW_PROFILE_STANDARD).AuthorizedApplications.Add(auth);
            }
            catch (Exception ex)
            {
                // Any COM or cast failure ends here and returns false; entries already added to a
                // profile before the failure stay in place.
                Logger.Instance.LogTraceMessage(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Determines whether [is different SD installed] [the specified version to compare].
        /// </summary>
        /// <param name="versionToCompare">The version to compare.</param>
        /// <returns></returns>
        private bool IsDifferentSDInstalled(string versionToCompare)
        {
            // Returns true as soon as any cached installed version differs from the given one, by
            // case-sensitive string comparison. Example: installed {"1.1", "2.1"} with "2.1" gives
            // true through "1.1"; installed {"2.1"} with "2.1" gives false, as does an empty list.
            if (installedSystemDeskVersions.Count > 0)
            {
                foreach (string versionString in installedSystemDeskVersions)
                {
                    if (!(versionToCompare.Equals(versionString)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Search for installed SystemDesk releases and stores these inside a List.
        /// </summary>
        private void RetrieveListOfInstalledSDVersions()
        {
            // Check SystemDesk 1.0 is installed
            RegistryKey softDs42Key = Registry.LocalMachine.OpenSubKey(@"Software\\torneTec\\SystemDesk");
            // Only four fixed subkeys are probed, 1.0, 1.1, 2.0 and 2.1, and added in that order;
            // other versions are not detected. If the parent key is missing the list stays empty.
            if (softDs42Key != null)
            {
                RegistryKey sDesk10022Key = softDs42Key.OpenSubKey("1.0");
                if (sDesk10022Key != null)
                {
                    installedSystemDeskVersions.Add("1.0");
                    sDesk10022Key.Close();
                }
                RegistryKey sDesk11022Key = softDs42Key.OpenSubKey("1.1");
                if (sDesk11022Key != null)
                {
                    installedSystemDeskVersions.Add("1.1");
                    sDesk11022Key.Close();
                }
                RegistryKey sDesk20022Key = softDs42Key.OpenSubKey("2.0");
                if (sDesk20022Key != null)
                {
                    installedSystemDeskVersions.Add("2.0");
                    sDesk20022Key.Close();
                }
                // Check SystemDesk 2.1 is installed
                RegistryKey sDesk21022Key = softDs42Key.OpenSubKey("2.1");
                if (sDesk21022Key != null)
                {
                    installedSystemDeskVersions.Add("2.1");
                    sDesk21022Key.Close();
                }
            }
        }

        /// <summary>
        /// Copies subkey keyNameToCopy of parentKey to a new or existing subkey newKeyName, with
        /// all values and nested keys. Returns true or throws SystemDeskFunctionsException, never
        /// false.
        /// </summary>
        private bool CopyKey(RegistryKey parentKey,
                               string keyNameToCopy,
                               string newKeyName)
        {
            //Create new key
            try
            {
                // Created before the source is opened, so a missing source still leaves the
                // destination key behind; OpenSubKey then returns null and the copy throws, which
                // is wrapped below.
                RegistryKey destinationKey = parentKey.CreateSubKey(newKeyName);
                //Open the sourceKey we are copying from
                RegistryKey sourceKey = parentKey.OpenSubKey(keyNameToCopy);

                RecurseCopyKey(sourceKey, destinationKey);
            }
            catch (Exception exCopy)
            {
                // Wraps any failure, keeping only the message.
                throw (new torneTec.SetupGen.Bootstrapper.InternalBSFunctions.SystemDeskFunctionsException(exCopy.Message));
            }
            return true;
        }

        /// <summary>
        /// Depth-first copy: all values of a key are written before its subkeys are visited, and
        /// each subkey is created in the destination and copied by a recursive call.
        /// </summary>
        private void RecurseCopyKey(RegistryKey sourceKey, RegistryKey destinationKey)
        {
            //copy all the values
            foreach (string valueName in sourceKey.GetValueNames())
            {
                object objValue = sourceKey.GetValue(valueName);
                // The value kind is read separately and passed to SetValue so the destination
                // keeps the source type instead of one inferred from the returned object.
                RegistryValueKind valKind = sourceKey.GetValueKind(valueName);
                destinationKey.SetValue(valueName, objValue, valKind);
            }

            //For Each subKey
            //Create a new subKey on destinationKey
            //Call myself
            foreach (string sourceSubKeyName in sourceKey.GetSubKeyNames())
            {
                RegistryKey sourceSubKey = sourceKey.OpenSubKey(sourceSubKeyName);
                // CreateSubKey opens the destination subkey if it already exists, so copying onto
                // an existing tree merges values into it.
                RegistryKey destSubKey = destinationKey.CreateSubKey(sourceSubKeyName);
                RecurseCopyKey(sourceSubKey, destSubKey);
            }
        }

        #endregion
    }
}
