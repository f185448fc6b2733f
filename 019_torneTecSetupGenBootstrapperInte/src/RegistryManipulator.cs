/*
 * Writes and removes shared torneTec entries under HKLM: the license map, the HelpDesk location
 * map and splash setting, and the installation-root record, each keyed by the product code. The
 * static constructor reads MAINPRODUCTCODE once and strips the surrounding braces, so the property
 * must be set before the class is first used. RemoveHelpDeskMap reads CLEANMAINPRODUCTCODE
 * instead; the other methods use the cached code. Create methods throw
 * RegistryManipulatorException when a top key cannot be created. Remove methods delete this
 * product's entry, then remove parent keys only when no other product's entry remains.
 */
using System;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;
using Microsoft.Win32;
using System.IO;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    /// Creates and removes the shared torneTec registry entries keyed by the main product code.
    /// </summary>
    public static class RegistryManipulator
    {
        #region Fields

        /// <summary>
        /// Product code with its leading and trailing braces removed; it names the subkeys and
        /// values written below.
        /// </summary>
        private static string mainProductCode;

        #endregion
        #region Readonly Fields

        readonly private static char[] TrimCharacters;

        #endregion
        #region Constructors

        /// <summary>
        /// Runs on first use of the class. Example: MAINPRODUCTCODE "{1234}" becomes "1234"; Trim
        /// touches only the ends. A null property makes Trim throw here, which surfaces as a
        /// TypeInitializationException.
        /// </summary>
        static RegistryManipulator()
        {
            mainProductCode = PropertyStore.GlobalProperties.GetProperty("MAINPRODUCTCODE");
            TrimCharacters = new char[] { '{', '}' };
            mainProductCode = PropertyStore.GlobalProperties.GetProperty("MAINPRODUCTCODE");
            mainProductCode = mainProductCode.Trim(TrimCharacters);
        }
        #endregion
        #region Constants

        /// <summary>
        /// All these paths are relative to HKEY_LOCAL_MACHINE.
        /// </summary>
        private const string LicMap = @"Software\torneTec\LicenseMap";
        private const string InstSetRegKey = @"Software\torneTec\InstallationInformation\InstallationInstances";
        private const string HelpDesk = @"Software\torneTec\HelpDesk";
        private const string Helpdesklocation = @"Software\torneTec\HelpDesk\LocationMap";
        private const string TornetecKey = @"Software\torneTec";

        #endregion      

        #region Methods

        /// <summary>
        /// LicenseMap\&lt;code&gt; gets a value named &lt;code&gt; holding
        /// CommonApplicationData\torneTec\&lt;code&gt;.
        /// </summary>
        public static void CreateLocalLicenseStorage()
        {
            {
                // CreateSubKey opens the key writable and creates it if absent, so repeated calls
                // just overwrite the same value.
                RegistryKey regkey = Registry.LocalMachine.CreateSubKey(LicMap);

                if (regkey != null)
                {
                    RegistryKey subkey = regkey.CreateSubKey(mainProductCode);
                    if (subkey != null)
                    {
                        string productcode = mainProductCode;
                        productcode = productcode.Trim(TrimCharacters);
                        string appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", productcode);
                        subkey.SetValue(mainProductCode, appDataPath);
                        subkey.Close();
                        Logger.Instance.LogTraceMessage("LicenseMap registry key created.");
                    }
                    else
                    {
                        regkey.Close();
                        // regkey is closed before the throw.
                        throw new RegistryManipulatorException(string.Format("Cannot create registry key with MainproductCode Guid."));
                    }
                    regkey.Close();
                }
                else
                {
                    throw new RegistryManipulatorException("Error creating LicenseMap key.");
                }
            }
        }

        public static void CreateLocalHelpDeskStorage()
        {
            RegistryKey regkey = Registry.LocalMachine.CreateSubKey(HelpDesk);
            if (regkey != null)
            {
                // The string "3000" is passed with DWord kind and is stored as the number 3000.
                regkey.SetValue("SplashDuration", "3000", RegistryValueKind.DWord);

                RegistryKey subkey = regkey.CreateSubKey("LocationMap");
                if (subkey != null)
                {
                    // The location stored for this product is <DSDOKUTARGET>\Online, under a value
                    // named by the product code.
                    string dsDokumentation = Path.Combine(PropertyStore.GlobalProperties.GetProperty("DSDOKUTARGET"), "Online");
                    subkey.SetValue(mainProductCode, dsDokumentation);
                    subkey.Close();
                    Logger.Instance.LogTraceMessage("HelpDesk Location map entry created.");
                }
                else
                {
                    throw new RegistryManipulatorException(
                        string.Format("Cannot create registry key Software\\torneTec\\HelpDesk\\LocationMap."));
                }
                regkey.Close();
            }
            else
            {
                throw new RegistryManipulatorException(
                    string.Format("Cannot create registry key Software\\torneTec\\HelpDesk."));
            }
        }

        public static void CreateInstallationSetRegistryInfo()
        {
            //HKLM\Software\torneTec\InstallationInformation\InstallationInstances\<MFD>\InstallationRoot = <DSTARGETDIR>

            Logger.Instance.LogTraceMessage("Entering CreateInstallationSetRegistryInfo");           
            string keyName = InstSetRegKey;
            RegistryKey regkey = Registry.LocalMachine.CreateSubKey(keyName);
            if (regkey != null)
            {
                // A null subkey is skipped silently here, whereas the other create methods throw.
                RegistryKey subkey = regkey.CreateSubKey(mainProductCode);
                if (subkey != null)
                {
                    subkey.SetValue("InstallationRoot", PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR"));
                    subkey.Close();
                }
                regkey.Close();
            }
            else
            {
                throw new RegistryManipulatorException("Cannot create Registry key " + keyName);
            }            
        }

        public static void RemoveInstallationSetRegistryInfo()
        {
            //HKLM\Software\torneTec\InstallationInformation\InstallationInstances\<MFD>\InstallationRoot = <DSTARGETDIR>

            Logger.Instance.LogTraceMessage("Entering RemoveInstallationSetRegistryInfo");
            string keyName = InstSetRegKey;

            bool bMainKeyCount = false;   //True if InstSetRegKey has no more entries.
            bool bParentKeyCount = false;   //True if parent key has at most one value entry and no subkeys.
            RegistryKey baseRegKey = null;
            RegistryKey regkey = null;

            try
            {
                baseRegKey = Registry.LocalMachine;
                regkey = baseRegKey.OpenSubKey(keyName, true);
            }
            catch (System.Exception)
            {
                Logger.Instance.LogWarningMessage("Could not open base key.");
            }

            if (regkey != null)
            {
                //Subkey HKLM\Software\torneTec\InstallationInformation\InstallationInstances\<MFD> 
                try
                {
                    // DeleteSubKey throws when the product's key is missing or still has subkeys.
                    // That is only logged, and the count check below still runs.
                    regkey.DeleteSubKey(mainProductCode);
                }
                catch
                {
                    Logger.Instance.LogWarningMessage("Could not delete InstallationSetRegistry.");                    
                }

                // The InstallationInstances key itself is removed only when no other product's
                // instance remains in it.
                if (regkey.SubKeyCount < 1)
                {                    
                    bMainKeyCount = true;
                }
                regkey.Close();
            }

            //now try to delete "Software\\torneTec\\InstallationInformation" subkeys in a step, and parent key in second
            try
            {
                if (bMainKeyCount)
                {
                    regkey = baseRegKey.OpenSubKey(@"Software\torneTec\InstallationInformation", true);
                    if (regkey != null)
                    { 
                        regkey.DeleteSubKey("InstallationInstances");
                        // The parent is removed only if it has no other subkeys and at most one
                        // value. For example, a single leftover value is deleted with the key,
                        // while two values keep it.
                        if (regkey.ValueCount < 2 && regkey.SubKeyCount < 1)
                        {
                            bParentKeyCount = true;
                        }
                        regkey.Close();
                    }
                }
                if (bParentKeyCount)
                {
                    // Any failure in this pruning is logged as a warning and is not passed on.
                    baseRegKey.DeleteSubKeyTree(@"Software\torneTec\InstallationInformation");
                }
            }
            catch
            {
                Logger.Instance.LogWarningMessage("Could not delete InstallationSetRegistry parent key.");
            }            
        }

        public static void RemoveLicenseMap()
        {
            RegistryKey baseregkey = Microsoft.Win32.Registry.LocalMachine;
            RegistryKey regkey = baseregkey.OpenSubKey(LicMap, true);

            bool delTornetecKey = false;
            if (regkey != null)
            {
                // The product key is opened only to test that it exists, and is closed again
                // before it is deleted.
                RegistryKey subkey = regkey.OpenSubKey(mainProductCode);
                if (subkey != null)
                {
                    subkey.Close();
                    regkey.DeleteSubKey(mainProductCode);
                }

                // LicenseMap itself is removed only once no product subkey is left in it. A
                // missing LicenseMap key makes the method do nothing.
                if (regkey.SubKeyCount < 1)
                {
                    delTornetecKey = true;
                }
                regkey.Close();
            }

            if (delTornetecKey)
            {
                // CreateSubKey opens the torneTec key, creating it if absent, so the key stays
                // present after this method.
                regkey = baseregkey.CreateSubKey(TornetecKey);
                if (regkey != null)
                {
                    regkey.DeleteSubKey("LicenseMap");
                    regkey.Close();
                }
                else
                {
                    Logger.Instance.LogTraceMessage("LocenseMap is null.");
                }
            }
        }

        public static void RemoveHelpDeskMap()
        {
            // The value name comes from CLEANMAINPRODUCTCODE rather than the cached
            // mainProductCode. This removes what CreateLocalHelpDeskStorage wrote only when both
            // name the same code.
            string mfd = PropertyStore.GlobalProperties.GetProperty("CLEANMAINPRODUCTCODE");
            bool delHelpDeskKey = false;

            try
            {
                RegistryKey baseregkey = Microsoft.Win32.Registry.LocalMachine;
                RegistryKey regkey = baseregkey.OpenSubKey(Helpdesklocation, true);

                if (regkey != null)
                {
                    Logger.Instance.LogTraceMessage("Deleting registry value for helpdesk locationmap.");
                    if (!string.IsNullOrEmpty(mfd))
                    {
                        // DeleteValue throws when the value is missing. The outer catch then logs
                        // the message and skips every later step, including the folder cleanup.
                        regkey.DeleteValue(mfd);
                    }
                    regkey.Close();

                    // Reopened read-only to count the values left after the delete.
                    regkey = baseregkey.OpenSubKey(Helpdesklocation);
                    if (regkey != null)
                    {
                        Logger.Instance.LogTraceMessage("HelpDesk Location map registry entry has {0} values.", regkey.ValueCount);
                        if (regkey.ValueCount < 1)
                        {
                            delHelpDeskKey = true;
                        }
                        regkey.Close();
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("HelpDesk Location map registry entry is null");
                    }
                }

                string helpdeskshell = Path.Combine(PropertyStore.GlobalProperties.GetProperty("DSDOKUTARGET"), "torneTecHelpDesk.exe");
                string startmenu = string.Empty;
                FileInfo fi = new FileInfo(helpdeskshell);
                // While torneTecHelpDesk.exe exists in DSDOKUTARGET, the location map key and the
                // Start Menu folders are left in place.
                if (!fi.Exists)
                {
                    if (delHelpDeskKey)
                    {
                        // Deletes only the LocationMap key, and only once it has no values; the
                        // HelpDesk key and its SplashDuration value remain.
                        baseregkey.DeleteSubKeyTree(Helpdesklocation);
                    }

                    //Delete HelpDesk Common Folder
                    //Delete HelpDesk Start Menu folder with version folder, if the Common Folder is empty.
                    string appDir = "torneTec Release " + PropertyStore.GlobalProperties.GetProperty("RELEASEVERSION");

                    startmenu = string.Empty;

                    string allUserStartMneuFolder = ShortcutHelpers.GetAllUsersProgramFolder();
                    if (string.IsNullOrEmpty(allUserStartMneuFolder))
                    {
                        // The method's own catch takes this exception and only logs it, so callers
                        // never see it.
                        throw new RegistryManipulatorException("Cannot determine All Users Start Menu Programs folder.");
                    }

                    string helpDeskCommonFolder = Path.Combine(allUserStartMneuFolder, "torneTec HelpDesk");
                   
                    // Example: RELEASEVERSION "21" gives <AllUsersPrograms>\torneTec
                    // HelpDesk\torneTec Release 21.
                    startmenu = Path.Combine(helpDeskCommonFolder, appDir);
                    Logger.Instance.LogTraceMessage("HelpDesk Start Menu folder: {0}", startmenu);
                    DirectoryInfo di = new DirectoryInfo(startmenu);
                    if (di.Exists)
                    {
                        di.Delete(true);
                        Logger.Instance.LogTraceMessage("Deleted HelpDesk start menu folder.");
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("HelpDesk directory does not exist.");
                    }

                    DirectoryInfo commonFolder = new DirectoryInfo(helpDeskCommonFolder);

                    if (commonFolder.Exists)
                    {
                        // The common folder is deleted only when no subfolders remain. Files
                        // directly inside it do not keep it, because the delete is recursive.
                        DirectoryInfo[] folderList = commonFolder.GetDirectories();
                        if (folderList == null)
                        {
                            commonFolder.Delete(true);
                            Logger.Instance.LogTraceMessage("Common HelpDesk Folder deleted.");
                        }
                        else
                        {
                            if (folderList.Length < 1)
                            {
                                commonFolder.Delete(true);
                                Logger.Instance.LogTraceMessage("Common HelpDesk Folder deleted.");
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.Instance.LogTraceMessage(ex.Message);
            }
        }
        #endregion

    }

    /// <summary>
    /// Thrown by the create methods when a registry key cannot be created.
    /// </summary>
    public class RegistryManipulatorException : Exception
    {
        public RegistryManipulatorException()
        {

        }

        public RegistryManipulatorException(string message)
            : base(message)
        {

        }
    }
}
