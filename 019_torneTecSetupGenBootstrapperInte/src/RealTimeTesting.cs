/*
 * Removes and writes the Real-Time Testing parts of an installation: the Start Menu folder for one
 * version, the per-version registry entries and a Python search-path file, and it undoes the last
 * two. The three static methods work independently and share only the version string. That string
 * names the Start Menu folder and the key
 * Software\torneTec\RealTimeTesting\Installations\<version>. The Python install path is always
 * read from the 64-bit HKLM view under PythonCore\3.12 or 3.11, while the product keys use the 64-
 * or 32-bit view chosen by is64bit. ConfigureRtt takes DSTARGETDIR and CLEANMAINPRODUCTCODE from
 * PropertyStore.
 */
using System;
using System.IO;
using System.Threading;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;
using Microsoft.Win32;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public class RealTimeTesting
    {
        /// <summary>
        /// Deletes the maintenance shortcut and Start Menu folder for one version, then tries to
        /// remove the shared parent folder. Only a missing All Users Programs folder or a bad path
        /// throws. Every later failure is logged or ignored, and a missing version folder is only
        /// logged.
        /// </summary>
        public static void RemoveMaintenanceShortcut(string version)
        {
            string crtVersion = version;

            string realTimeTestingFolder = "torneTec Real-Time Testing";
            
            string rttStartMenuFolder = "torneTec Real-Time Testing " + crtVersion;

            // First remove maintenance shortcut
            // For all users remove String "C:\\Documents and Settings\\All Users\\Start Menu\\Programs\\torneTec RealTimeTesting\\";
            string delFolder = string.Empty;

            delFolder = ShortcutHelpers.GetAllUsersProgramFolder();
            // An empty result stops the method with a plain Exception before any path is built.
            if (string.IsNullOrEmpty(delFolder))
            {
                throw new Exception("Cannot determine ALLUSERS program start menu folder.");
            }

            DirectoryInfo di = null;

            try
            {
                // With version "21" the target is <AllUsersPrograms>\torneTec Real-Time
                // Testing\torneTec Real-Time Testing 21.
                delFolder = Path.Combine(delFolder, realTimeTestingFolder);
                delFolder = Path.Combine(delFolder, rttStartMenuFolder);
                di = new DirectoryInfo(delFolder);
            }
            catch (Exception ex)
            {           
                // Path errors, such as invalid characters in version, reach the caller as a plain
                // Exception that carries only the original message.
                throw new Exception(ex.Message);
            }

            if (di != null &&  di.Exists)
            {
                // The shortcut lies inside the version folder and is removed before the recursive
                // folder delete. Any failure here is ignored, and the folder delete below is still
                // tried.
                string setupFile = delFolder + "\\torneTec Maintenance Setup (Real-Time Testing " + crtVersion + ").lnk";

                try
                {
                    if (System.IO.File.Exists(setupFile))
                    {
                        System.IO.File.Delete(setupFile);
                    }
                }
                catch
                {
                }

                try
                {
                    Logger.Instance.LogTraceMessage("Delete folder: {0}", delFolder);
                    // The recursive delete removes whatever is left in the version folder; an
                    // error here is only logged.
                    di.Delete(true);
                    Logger.Instance.LogTraceMessage("Real-Time Testing " + crtVersion + " Start Menu folder deleted.");
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogTraceMessage("Error: {0}", ex.Message);
                }

                // Pauses two seconds between removing the version folder and trying to remove its
                // parent.
                Thread.Sleep(2000);

                try
                {
                    delFolder = ShortcutHelpers.GetAllUsersProgramFolder();

                    delFolder = Path.Combine(delFolder, realTimeTestingFolder);

                    Logger.Instance.LogTraceMessage("Delete folder: {0}", delFolder);
                    di = new DirectoryInfo(delFolder);
                    // A non-recursive delete succeeds only when the parent is empty. If another
                    // version's folder is still there, Delete throws and the message is only
                    // logged, so the shared folder stays.
                    di.Delete(false);
                    Logger.Instance.LogTraceMessage("Real-Time Testing Start Menu folder deleted.");
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogTraceMessage("Error: {0}", ex.Message);
                }
            }
            else
            {
                Logger.Instance.LogTraceMessage("Start Menu folder {0} does not exist.", delFolder);
            }
        }

        /// <summary>
        /// Configure RTT.
        /// </summary>
        /// <param name="version">Two character version</param>
        public static void ConfigureRtt(string version, bool is64bit, bool isPython312)
        {
            // Both locals start as the HKLM root and are replaced before use; the finally blocks
            // close whichever key each one holds at the end.
            Microsoft.Win32.RegistryKey RKDeleg = Microsoft.Win32.Registry.LocalMachine; // RegistryKey : IDisposable
            Microsoft.Win32.RegistryKey rkey = Microsoft.Win32.Registry.LocalMachine; // RegistryKey : IDisposable

            try
            {
                string pythonpath = string.Empty;
                if (isPython312)
                {
                    Logger.Instance.LogTraceMessage("Configure Python 3.12.");
                    // The Python location is read from the 64-bit registry view whatever is64bit
                    // says.
                    RKDeleg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                    RKDeleg = RKDeleg.OpenSubKey("SOFTWARE\\Python\\PythonCore\\3.12\\InstallPath");
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Configure Python 3.11.");
                    RKDeleg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                    RKDeleg = RKDeleg.OpenSubKey("SOFTWARE\\Python\\PythonCore\\3.11\\InstallPath");
                }
                // GetValue("") reads the key's default value. If the InstallPath key is absent,
                // OpenSubKey returns null and this line throws, so the empty catch skips the whole
                // Python step without failing the method.
                pythonpath = RKDeleg.GetValue("").ToString();
                RKDeleg.Close();
                // A path that is not on disk is treated like a missing one, so nothing is
                // configured for Python.
                if (!System.IO.Directory.Exists(pythonpath))
                {
                    pythonpath = string.Empty;
                }

                if (!string.IsNullOrEmpty(pythonpath))
                {
                    // Example: install path C:\Python312 gives C:\Python312\Lib\site-packages. The
                    // helper gets this folder, the file name realtimetesting.pth and
                    // <DSTARGETDIR>\Main\Python. CleanupRtt later deletes that file name from the
                    // same folder.
                    pythonpath = pythonpath + Path.DirectorySeparatorChar + "Lib" + Path.DirectorySeparatorChar + "site-packages";
                    GlobalResourcesSetups.ConfigurePythonSearchPath(
                        pythonpath, 
                        "realtimetesting.pth", 
                        Path.Combine(PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR"), "Main", "Python"),
                        true);
                }
            }
            catch
            {
            }
            finally
            { 
                if (RKDeleg != null)
                {
                    RKDeleg.Close();
                }
            }

            //HKEY_LOCAL_MACHINE\Software\torneTec\RealTimeTesting\Installations\$(Version) 
            rkey = Microsoft.Win32.Registry.LocalMachine;
            try
            {
                // is64bit selects the registry view for the product keys, so the 32-bit and 64-bit
                // views hold separate Installations entries.
                if (is64bit)
                {
                    RKDeleg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                }
                else
                {
                    RKDeleg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
                }
                // The key is opened writable first and created only when missing, so running this
                // again on an existing install overwrites the values in place.
                rkey = RKDeleg.OpenSubKey(@"Software\torneTec\RealTimeTesting\Installations\" + version, true);
                if (rkey == null)
                {
                    rkey = RKDeleg.CreateSubKey(@"Software\torneTec\RealTimeTesting\Installations\" + version);
                }
                // GUID holds CLEANMAINPRODUCTCODE and InstallationPath holds <DSTARGETDIR>\Main. A
                // null property value makes SetValue throw, which ends in the catch below.
                rkey.SetValue("GUID", PropertyStore.GlobalProperties.GetProperty("CLEANMAINPRODUCTCODE"));
                rkey.SetValue("InstallationPath", PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR") + Path.DirectorySeparatorChar + "Main");
                rkey.Close();

                //HKEY_LOCAL_MACHINE\Software\torneTec\RealTimeTesting\Installations\$(Version)\Settings
                rkey = RKDeleg.OpenSubKey(@"Software\torneTec\RealTimeTesting\Installations\" + version + @"\Settings", true);
                if (rkey == null)
                {
                    rkey = RKDeleg.CreateSubKey(@"Software\torneTec\RealTimeTesting\Installations\" + version + @"\Settings");
                }
                // These are the default Settings: the logging switches are "0" and the mini-dump
                // switches "1". All are stored as REG_SZ strings rather than numbers.
                rkey.SetValue("RTTDataStreamLogging", "0", Microsoft.Win32.RegistryValueKind.String);
                rkey.SetValue("RTTDataStreamMiniDump", "1", Microsoft.Win32.RegistryValueKind.String);
                rkey.SetValue("RTTServerLogging", "0", Microsoft.Win32.RegistryValueKind.String);
                rkey.SetValue("RTTServerMiniDump", "1", Microsoft.Win32.RegistryValueKind.String);
                rkey.SetValue("RTTAPLogging", "0", Microsoft.Win32.RegistryValueKind.String);
                rkey.Close();
                
                // Returning inside try still runs the finally block.
                return;
            }
            catch (Exception ex)
            {
                // Any registry failure in this block reaches the caller as a plain Exception with
                // only the original message. Failures in the Python step are ignored instead.
                throw new Exception(ex.Message);
            }
            finally
            {
                if (RKDeleg != null)
                {
                    RKDeleg.Close();
                }
                if (rkey != null)
                {
                    rkey.Close();
                }
            }
        }

        /// <summary>
        /// Undoes ConfigureRtt. It deletes realtimetesting.pth from the chosen Python's
        /// site-packages, then deletes the Installations\&lt;version&gt; key, and deletes the whole
        /// RealTimeTesting key once no version remains. Python lookup failures are ignored;
        /// registry failures are rethrown as a plain Exception.
        /// </summary>
        public static void CleanupRtt(string version, bool is64bit, bool isPython312)
        {
            Microsoft.Win32.RegistryKey RKDeleg = Microsoft.Win32.Registry.LocalMachine; // RegistryKey : IDisposable


            string pythonpath = string.Empty;
            try
            {
                if (isPython312)
                {
                    RKDeleg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                    RKDeleg = RKDeleg.OpenSubKey("SOFTWARE\\Python\\PythonCore\\3.12\\InstallPath");
                }
                else
                {
                    RKDeleg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                    RKDeleg = RKDeleg.OpenSubKey("SOFTWARE\\Python\\PythonCore\\3.11\\InstallPath");
                }
                // A missing Python key makes this line throw; pythonpath then stays empty and the
                // file step below does nothing.
                pythonpath = RKDeleg.GetValue("").ToString();
                RKDeleg.Close();
            }
            catch
            {
            }

            try
            {
                if (!System.IO.Directory.Exists(pythonpath))
                {
                    pythonpath = string.Empty;
                }

                if (!string.IsNullOrEmpty(pythonpath))
                {
                    pythonpath = Path.Combine(pythonpath, "Lib", "site-packages");
                    // File.Delete does nothing when the file is absent, and the empty catch
                    // swallows any other error.
                    File.Delete(pythonpath + Path.DirectorySeparatorChar + "realtimetesting.pth");
                }
            }
            catch
            {
            }
            

            //HKEY_LOCAL_MACHINE\Software\torneTec\RealTimeTesting\Installations\$(Version) 
            Microsoft.Win32.RegistryKey rkey = Microsoft.Win32.Registry.LocalMachine;

            RKDeleg = Microsoft.Win32.Registry.LocalMachine;
            if (is64bit)
            {
                RKDeleg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
            }
            else
            {
                RKDeleg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
            }
            try
            { 
                // DeleteSubKeyTree throws when the version key does not exist, so cleaning up a
                // version that was never configured ends in the rethrow below.
                RKDeleg.DeleteSubKeyTree(@"Software\torneTec\RealTimeTesting\Installations\" + version);                
                rkey = RKDeleg.OpenSubKey(@"Software\torneTec\RealTimeTesting\Installations");
                string[] result = rkey.GetSubKeyNames();
                rkey.Close();
                // Example: removing version 21 while 22 is still registered keeps the tree.
                // Removing the last version deletes Software\torneTec\RealTimeTesting entirely.
                if (result == null || result.Length == 0)
                {
                    RKDeleg.DeleteSubKeyTree(@"Software\torneTec\RealTimeTesting");
                }

                return;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (RKDeleg != null)
                {
                    RKDeleg.Close();
                }
                if (rkey != null)
                {
                    rkey.Close();
                }
            }
        }
    }
}
