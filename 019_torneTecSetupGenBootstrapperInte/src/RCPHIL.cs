/*
 * Records a product installation in a shared registry tree and prepares its environment. The
 * constructor resolves the install root from DSTARGETDIR and a per-product configuration folder
 * under the common application data folder, and the script, registry and cleanup methods use these
 * two paths. SetEnvironment and SetASMEnvironment write batch and MATLAB startup files that export
 * the paths. MasterSetupReg and RemoveMasterSetupReg maintain versions, sets and product codes
 * under HKLM\Software\torneTec\torneTec Master Setup. DeactivateTornetecSet reads that tree and
 * deactivates another active installation through an installation-manager API loaded by
 * reflection. CleanUpUninstall removes the RCPHIL files written by SetEnvironment and empties the
 * install root on a best-effort basis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SetupGen.Bootstrapper;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;
using Single = System.Single;
using System.IO;
using System.Text;
using Microsoft.Win32;


namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
	/// <summary>
	/// Holds the two resolved directories as instance state, so an instance must be built after
	/// DSTARGETDIR and CLEANMAINPRODUCTCODE are present in the global property store; the methods
	/// do not read those two properties again.
	/// </summary>
	public class RCPHIL
	{
		/// <summary>
		/// Buffer size in characters handed to SHGetFolderPath, matching the classic Windows path
		/// limit.
		/// </summary>
		private const int MAXPATH = 260; 
		private const int CSIDL_COMMON_DESKTOPDIRECTORY = 25;

		/// <summary>
		/// Install root taken from DSTARGETDIR; generated files, registry values and uninstall
		/// cleanup are all placed relative to it.
		/// </summary>
		private string directorydSPACERoot;
		/// <summary>
		/// Configuration path written into the generated scripts and the registry values.
		/// </summary>
		private string directorydSPACEConfig;
        private string directoryproductConfig;

        // DLL-Importe
        // CommonDesktopDirectory
        [System.Runtime.InteropServices.DllImport("shfolder.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SHGetFolderPath(
                      IntPtr hwndOwner,   // Handle to an owner window
                      int folder,		// ID for special folder to retrieve
                      IntPtr token,		// User access token
                      int flags, 		// Flags controlling which path is returned
                      System.Text.StringBuilder lpszPath);	// String buffer for folder path

        // Konstruktor
        public RCPHIL()
        {
            // If GetProperty returns null here, later Path.Combine calls on the root throw inside
            // each method's own error handling.
            directorydSPACERoot = DataStores.PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR");
            // The configuration folder lives under the all-users application data folder, one
            // subfolder per product code. For example, with C:\ProgramData and code {ABC} this
            // gives C:\ProgramData\torneTec\{ABC}.
            directoryproductConfig = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", DataStores.PropertyStore.GlobalProperties.GetProperty("CLEANMAINPRODUCTCODE"));
            // Both configuration fields hold the same folder; only directorydSPACEConfig is read
            // by the other methods.
            directorydSPACEConfig = directoryproductConfig;

            // A failure here is only logged, because DeactivateTornetecSet copes with its own
            // errors and the remaining steps do not need SessionManager.
            try
            {
                // Directory of SessionManager & MdtaAccess is needed for DeactivateTornetecSet
                SessionManager.Initialization.AssemblyResolve.AddSessionManagerDirectory();
            }
            catch (Exception ex)
            {
                // Message, inner message and stack trace are logged as separate warnings, so the
                // cause stays visible while construction still succeeds.
                Logger.Instance.LogWarningMessage("SessionManager not initialized! Reason: " + ex.Message);
                if (ex.InnerException != null)
                {
                    Logger.Instance.LogWarningMessage(ex.InnerException.Message);
                }
                Logger.Instance.LogWarningMessage(ex.StackTrace);
            }
        }
        // All Users desktop.
        private string AllUsersDesktop
        {
            get
            {
                // The buffer holds MAXPATH characters. The return code of SHGetFolderPath is not
                // read, so the property returns whatever the buffer holds afterwards, which is an
                // empty string if nothing was written.
                System.Text.StringBuilder strPath = new System.Text.StringBuilder(MAXPATH);
                SHGetFolderPath(IntPtr.Zero, CSIDL_COMMON_DESKTOPDIRECTORY, IntPtr.Zero, 0, strPath);
                return strPath.ToString();
            }
        }

        // Setzt die User-Envoriment-Variablen.
        public void SetEnvironment()
        {
            // Either step below sets this on failure. Both steps always run, and a single combined
            // exception is thrown only after both have been tried.
            bool fehler = false;
            string directoryBuilder = "";
            string directorydSPACERootTranslated = "";
            try
            {
                Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
                // FileSystemObject gives the folder's path as the file system reports it. If the
                // folder is missing or the COM call fails, the raw DSTARGETDIR value is used
                // instead. Only the exported TORNETEC_ROOT values use this translated path; file
                // locations use the raw root.
                directorydSPACERootTranslated = fso.GetFolder(directorydSPACERoot).Path;
            }
            catch
            {
                directorydSPACERootTranslated = directorydSPACERoot;
            }

            try
            {
                directoryBuilder = System.IO.Path.Combine(directorydSPACERoot, "Exe");
                // The batch file is written only next to an existing torneTec_vars.bat, so
                // installations without the build tools get no rcphil_env.bat. It is overwritten
                // each time and uses the system ANSI code page.
                if( System.IO.File.Exists( System.IO.Path.Combine( directoryBuilder, "torneTec_vars.bat")))
                {
                    using( System.IO.StreamWriter outputFile = new System.IO.StreamWriter( System.IO.Path.Combine( directoryBuilder, "rcphil_env.bat"), false, System.Text.Encoding.Default))
                    {
                        outputFile.WriteLine("set TORNETEC_ROOT=" + directorydSPACERootTranslated);
                        outputFile.WriteLine("set TORNETEC_CONFIG=" + directorydSPACEConfig);
                        
                        // TMS320C2X path (allowed path to compiler install directory or to compiler bin folder)
                        String tic2x_compiler_path = DataStores.PropertyStore.GlobalProperties.GetProperty("TMS320C2XCOMPILERPATH");
                        // A missing or empty property writes no C2X_ROOT line at all.
                        if ((tic2x_compiler_path != null) && (!tic2x_compiler_path.Equals("")))
                        {
                            // Check and correct the compiler path for case of a Code Composer Studio provided compiler
                            if (System.IO.File.Exists(Filesystem.EndWithPathSeperator(tic2x_compiler_path) + "tic3x4x\\c3x4x\\cgtools\\bin\\cl30.exe"))
                            {
                                Logger.Instance.LogTraceMessage("The path \"{0}\" points to the Code Composer Studio. Extending it with \"{1}\".", tic2x_compiler_path, "tic3x4x\\c3x4x\\cgtools");
                                // When cl30.exe exists below tic3x4x\c3x4x\cgtools\bin, the
                                // exported root is moved down to that cgtools folder, one level
                                // above bin.
                                tic2x_compiler_path = Filesystem.EndWithPathSeperator(tic2x_compiler_path) + "tic3x4x\\c3x4x\\cgtools";
                            }
                            outputFile.WriteLine("set C2X_ROOT="+ tic2x_compiler_path);
                        }

                        // TMS320C3X path (allowed path to compiler install directory or to compiler bin folder)
                        String tic3x_compiler_path = DataStores.PropertyStore.GlobalProperties.GetProperty("TMS320C3XCOMPILERPATH");
                        // Handled like the first compiler. An empty or missing value writes no
                        // TI_ROOT line, and when the check file is present the exported path is
                        // extended with tic2xx\c2000\cgtools.
                        if ((tic3x_compiler_path != null) && (!tic3x_compiler_path.Equals("")))
                        {
                            // Check and correct the compiler path for case of a Code Composer Studio provided compiler
                            if (System.IO.File.Exists(Filesystem.EndWithPathSeperator(tic3x_compiler_path) + "c2000\\cgtools\\tic2xx\\c2000\\cgtools\\bin\\dspcl.exe"))
                            {
                                Logger.Instance.LogTraceMessage("The path \"{0}\" points to the Code Composer Studio. Extending it with \"{1}\".", tic3x_compiler_path, "tic2xx\\c2000\\cgtools");
                                tic3x_compiler_path = Filesystem.EndWithPathSeperator(tic3x_compiler_path) + "tic2xx\\c2000\\cgtools";
                            }
                            outputFile.WriteLine("set TI_ROOT=" + tic3x_compiler_path);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message is logged. The flag makes the method throw later, after the
                // MATLAB step has also been tried.
                Logger.Instance.LogErrorMessage(e.Message);
                fehler = true;
            }


            try
            {
                directoryBuilder = System.IO.Path.Combine(directorydSPACERoot, "MATLAB");
                // The MATLAB startup file is written only when the install has a MATLAB folder.
                // The RCPHIL\Config subfolder below it is created on demand.
                if (Directory.Exists(directoryBuilder))
                {
                    directoryBuilder = System.IO.Path.Combine(directoryBuilder, "RCPHIL", "Config");
                    if (!Directory.Exists(directoryBuilder))
                    {
                        Directory.CreateDirectory(directoryBuilder);
                    }
                    // Values are embedded between single quotes in MATLAB setenv calls. For
                    // example, a root of C:\Tools gives setenv('TORNETEC_ROOT', 'C:\Tools');
                    using (System.IO.StreamWriter outputFile = new System.IO.StreamWriter(System.IO.Path.Combine(directoryBuilder, "rcphil_env_prestartup.m"), false, System.Text.Encoding.Default))
                    {
                        outputFile.WriteLine("setenv('TORNETEC_ROOT', '" + directorydSPACERootTranslated + "');");
                        outputFile.WriteLine("setenv('TORNETEC_CONFIG', '" + directorydSPACEConfig + "');");
                    }
                }

            }
            catch (Exception e)
            {
                Logger.Instance.LogErrorMessage(e.Message);
                fehler = true;
            }

            if (fehler)
            {
                // The exception carries only the method name; the details are in the log entries
                // written above.
                throw new Exception("SetEnvironment");
            }
        }

        /// <summary>
        /// Writes asm_prestartup.m like the MATLAB part of SetEnvironment, but under the ASM
        /// variable names, with the untranslated DSTARGETDIR value, and with no batch file. A
        /// missing MATLAB folder is not an error, and the method then does nothing.
        /// </summary>
        public void SetASMEnvironment()
        {
            bool fehler = false;
            string directoryBuilder = "";
            try
            {
                directoryBuilder = System.IO.Path.Combine(directorydSPACERoot, "MATLAB");
                if (Directory.Exists(directoryBuilder))
                {
                    directoryBuilder = System.IO.Path.Combine(directoryBuilder, "ASM", "Config");
                    if (!Directory.Exists(directoryBuilder))
                    {
                        Directory.CreateDirectory(directoryBuilder);
                    }
                    using (System.IO.StreamWriter outputFile = new System.IO.StreamWriter(System.IO.Path.Combine(directoryBuilder, "asm_prestartup.m"), false, System.Text.Encoding.Default))
                    {
                        outputFile.WriteLine("setenv('TORNETEC_ASM_ROOT', '" + directorydSPACERoot + "');");
                        outputFile.WriteLine("setenv('TORNETEC_ASM_CONFIG', '" + directorydSPACEConfig + "');");
                    }
                }

            }
            catch (Exception e)
            {
                Logger.Instance.LogErrorMessage(e.Message);
                fehler = true;
            }

            if (fehler)
            {
                throw new Exception("SetASMEnvironment");
            }
        }


        // Deactivate other sets...
        public void DeactivateTornetecSet()
        {
            // Registry read failures are logged at trace level and rethrown to the caller.
            // Failures inside the installation-manager call are caught further down and only
            // logged as warnings.
            try
            {
                // Get active version path
                RegistryKey key = Registry.LocalMachine;
                string activeTornetecRoot = "";

                // Registry Key
                object activeVersion = null;
                // Reads the chain that MasterSetupReg writes: ActiveVersion names a version key,
                // that key's ActiveSet names a set key, and the set's torneTecPath is the root of
                // the active installation.
                key = Registry.LocalMachine.OpenSubKey("Software\\torneTec\\torneTec Master Setup", false);

                // Registry everything there?
                if (key != null)
                {
                    activeVersion = key.GetValue("ActiveVersion");
                    if (activeVersion != null)
                    {
                        // Each key is closed before the next, deeper key is opened, so only one
                        // handle is held at a time. A missing value at any level leaves
                        // activeTornetecRoot empty, and the Directory.Exists check below then
                        // skips deactivation.
                        key.Close();
                        key = Registry.LocalMachine.OpenSubKey("Software\\torneTec\\torneTec Master Setup\\" + activeVersion.ToString(), false);
                        if (key != null)
                        {
                            object activeSet = key.GetValue("ActiveSet");
                            if (activeSet != null)
                            {
                                key.Close();
                                key = Registry.LocalMachine.OpenSubKey("Software\\torneTec\\torneTec Master Setup\\" + activeVersion.ToString() + "\\" + activeSet.ToString(), false);
                                if (key != null)
                                {
                                    object tornetecPath = key.GetValue("torneTecPath");
                                    if (tornetecPath != null)
                                    {
                                        activeTornetecRoot = tornetecPath.ToString();
                                        Logger.Instance.LogTraceMessage("ActiveVersion: " + activeVersion.ToString());
                                        Logger.Instance.LogTraceMessage("ActiveSet: " + activeSet.ToString());
                                        Logger.Instance.LogTraceMessage("torneTecRoot: " + activeTornetecRoot);
                                    }

                                }
                            }
                        }
                    }
                    
                }

                // Deactivate active set, if we won't override it with the current installation
                var release = DataStores.PropertyStore.GlobalProperties.GetProperty("RELEASEVERSION") + "_X64";
                // activeTornetecRoot is never null here, so the real tests are these: a version
                // was found, it differs from RELEASEVERSION plus _X64, and the recorded folder
                // exists. An empty root fails Directory.Exists. For example, ActiveVersion 5.1_X64
                // with RELEASEVERSION 5.2 gives 5.2_X64, which differs, so the set at the recorded
                // path is deactivated.
                if (activeTornetecRoot != null && activeVersion != null && activeVersion.ToString() != release && Directory.Exists(activeTornetecRoot))
                {
                    try
                    {
                        // If the API assembly cannot be loaded, or GetConfigurationChange returns
                        // null, the load or the member access below throws. The inner catch then
                        // logs it as a warning and the method carries on.
                        var configurationChange = GetConfigurationChange();
                        dynamic installations = configurationChange.Installations;
                        if (installations != null)
                        {
                            foreach (var inst in installations)
                            {
                                Logger.Instance.LogTraceMessage(string.Format("Installation found at: {0}", inst.RootPath));
                                // Installations are matched by Equals on the paths exactly as
                                // returned. Neither path is normalised, so every installation
                                // whose RootPath compares equal is deactivated.
                                if (inst.RootPath.Equals(activeTornetecRoot))
                                {
                                    Logger.Instance.LogTraceMessage(string.Format("Deactivate active torneTec set at: {0}", inst.RootPath));
                                    inst.Deactivate();
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Instance.LogWarningMessage("Problem while deactivating active torneTec set! Reason: " + e.Message);
                        if (e.InnerException != null)
                        {
                            Logger.Instance.LogWarningMessage(e.InnerException.Message);
                        }
                        Logger.Instance.LogWarningMessage(e.StackTrace);
                    }
                }
                
            }
            catch (Exception e)
            {
                Logger.Instance.LogTraceMessage(e.Message);
                throw (e);
            }
        }

        // Registriert die Produktion in der Registry
        public void MasterSetupReg(string programFolder, string release)
        {
            try
            {
                string set = string.Empty;
                string uiValue = DataStores.PropertyStore.GlobalProperties.GetProperty("UIINSTANCE");
                // The set number comes from UIINSTANCE. An empty or missing value means Set1.
                // Otherwise the first two characters are dropped and every closing parenthesis is
                // removed, so a value such as _(3) yields 3 and Set3. A value shorter than two
                // characters makes Remove throw, and that exception is rethrown below.
                if (string.IsNullOrEmpty(uiValue))
                {
                    set = "1";
                }
                else
                {
                    set = uiValue.Remove(0, 2);
                    set = set.Replace(")", string.Empty);
                }
                RegistryKey key = Registry.LocalMachine;
                string platform = DataStores.PropertyStore.GlobalProperties.GetProperty("MsiPlatform");
                
                // Schlüssel erstellen für Registrierungsdatenbank
                key = Registry.LocalMachine.CreateSubKey("Software\\torneTec\\torneTec Master Setup", true);
                // If MsiPlatform comes back null, this call throws and nothing further is written.
                if (platform.Equals("x86", StringComparison.OrdinalIgnoreCase))
                {
                    key.SetValue("ActiveVersion", release);
                }
                else
                {
                    // Every platform other than x86 gets the "_X64" suffix. DeactivateTornetecSet
                    // builds the same suffix from RELEASEVERSION to tell whether the active
                    // version is the one now being installed.
                    key.SetValue("ActiveVersion", release + "_X64");
                }
                
                key.Close();

                if (platform.Equals("x86", StringComparison.OrdinalIgnoreCase))
                {
                    key = Registry.LocalMachine.CreateSubKey("Software\\torneTec\\torneTec Master Setup\\" + release, true);
                }
                else
                {
                    key = Registry.LocalMachine.CreateSubKey("Software\\torneTec\\torneTec Master Setup\\" + release + "_X64", true);
                }

                // The version key names the set that is active, and the set key itself is created
                // here, so the lookup chain ActiveVersion, ActiveSet, torneTecPath resolves once
                // this method has run.
                key.SetValue("ActiveSet", "Set" + set);
                key.CreateSubKey("Set" + set);
                key.Close();

                if (platform.Equals("x86", StringComparison.OrdinalIgnoreCase))
                {
                    // The set key gets a description and an identifier naming the release and the
                    // root. The X64 variants add X64 to both texts.
                    key = Registry.LocalMachine.CreateSubKey("Software\\torneTec\\torneTec Master Setup\\" + release + "\\Set" + set, true);
                    key.SetValue("Description", "Installation from torneTec Release " + release + " at " + directorydSPACERoot);
                    key.SetValue("Identifier", "torneTec Release " + release + " (Set" + set + ")");
                }
                else
                {
                    key = Registry.LocalMachine.CreateSubKey("Software\\torneTec\\torneTec Master Setup\\" + release + "_X64\\Set" + set, true);
                    key.SetValue("Description", "Installation from torneTec Release X64 " + release + " at " + directorydSPACERoot);
                    key.SetValue("Identifier", "torneTec Release X64 " + release + " (Set" + set + ")");
                }

                // These set-level values mirror the product being installed, so with several
                // products in one set they describe the one registered last. RemoveMasterSetupReg
                // rewrites them from a remaining product.
                key.SetValue("ConfigPath", directorydSPACEConfig);
                key.SetValue("torneTecPath", directorydSPACERoot);
                key.SetValue("GUID", DataStores.PropertyStore.GlobalProperties.GetProperty("MAINPRODUCTCODE"));

                // Only a platform of exactly x64, in any case, gets the 64Bit flag, although every
                // non-x86 platform gets the _X64 key suffix above.
                if (platform.Equals("x64", StringComparison.OrdinalIgnoreCase))
                {
                    key.SetValue("64Bit", "1");
                }

                if (!string.IsNullOrEmpty(programFolder))
                {
                    key.SetValue("ProgramFolder", 
                        System.IO.Path.Combine(torneTec.SetupGen.Helpers.ShortcutHelpers.GetAllUsersProgramFolder(), programFolder));
                }
                if (!string.IsNullOrEmpty(DataStores.PropertyStore.GlobalProperties.GetProperty("M3D_LIBRARY")))
                {
                    key.SetValue("MD3DLib", DataStores.PropertyStore.GlobalProperties.GetProperty("M3D_LIBRARY"));
                }
                // Each product code gets its own subkey under the set. FindSetName finds a
                // product's set through this subkey, and RemoveMasterSetupReg copies its values
                // back to the set.
                RegistryKey firstProduct = key.CreateSubKey(DataStores.PropertyStore.GlobalProperties.GetProperty("MAINPRODUCTCODE"), true);
                if (firstProduct != null)
                {
                    firstProduct.SetValue("torneTecPath", directorydSPACERoot);
                    firstProduct.SetValue("ConfigPath", directorydSPACEConfig);
                    // Unlike on the set key, ProgramFolder is written here even when programFolder
                    // is empty. Path.Combine then returns just the all-users program folder.
                    firstProduct.SetValue("ProgramFolder", System.IO.Path.Combine( torneTec.SetupGen.Helpers.ShortcutHelpers.GetAllUsersProgramFolder(), programFolder));
                }
                firstProduct.Close();
                key.Close();
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception type and stack trace are
                // dropped.
                throw new Exception(e.Message);
            }
        }

        // Entfernt die Produktion in der Registry
        public void RemoveMasterSetupReg( string release )
        {
            try
            {
                string regMasterSetup = "SOFTWARE\\torneTec\\torneTec Master Setup";
                string platform = DataStores.PropertyStore.GlobalProperties.GetProperty("MsiPlatform");
                // The version key name follows MasterSetupReg: the release alone on x86, and the
                // release plus _X64 otherwise. For example, 5.2 on x64 gives 5.2_X64.
                string regVersionName = release + ("x86".Equals(platform, StringComparison.OrdinalIgnoreCase) ? string.Empty : "_X64");
                string regVersion = regMasterSetup + "\\" + regVersionName;
                // Falls back to Set1 when no set under this version holds the product code.
                string setName = FindSetName(regVersion, DataStores.PropertyStore.GlobalProperties.GetProperty("MAINPRODUCTCODE"));
                Logger.Instance.LogTraceMessage("Remove Setup from Master Setup registrykey: \"{0}\"", regVersion + "\\" + setName + "\\" + DataStores.PropertyStore.GlobalProperties.GetProperty("MAINPRODUCTCODE"));
                // Removal looks at the version key for this platform and at the set that holds
                // this product code. If the key is missing, DeleteSubKeyTree throws and the
                // whole removal is rethrown as a failure.
                Registry.LocalMachine.DeleteSubKeyTree(regVersion + "\\" + setName + "\\" + DataStores.PropertyStore.GlobalProperties.GetProperty("MAINPRODUCTCODE"));
                RegistryKey regVersionSubKey = Registry.LocalMachine.OpenSubKey(regVersion, true);

                RegistryKey regSubkey = regVersionSubKey.OpenSubKey(setName, true);

                string[] productCodes = null;

                if (regSubkey != null)
                {
                    // Names of the product subkeys still left in the set after this product's
                    // subtree was deleted.
                    productCodes = regSubkey.GetSubKeyNames();
                    regSubkey.Close();
                }

                // When no product code is left in the set, the active markers and the whole
                // version key are removed. ActiveSet is deleted before the version key, and
                // ActiveVersion on the root key is deleted only while it still names this
                // release.
                if (productCodes == null || productCodes.Length == 0)
                {
                    // DeleteValue throws when ActiveSet is absent, which turns the whole removal
                    // into a failure.
                    regVersionSubKey.DeleteValue("ActiveSet");
                    regVersionSubKey.Close();

                    //Version
                    RegistryKey versionkey = Registry.LocalMachine.OpenSubKey(regMasterSetup, true);
                    object activeVersion = versionkey.GetValue("ActiveVersion");
                    if (activeVersion != null && activeVersion.ToString() == regVersionName)
                    {
                        versionkey.DeleteValue("ActiveVersion");
                    }
                    versionkey.Close();

                    // Deletes torneTec Master Setup Version Key (X.YY_ZZZZZ)
                    Registry.LocalMachine.DeleteSubKeyTree(regVersion);
                }
                else
                {
                    regSubkey = regVersionSubKey.OpenSubKey(setName, true);
                    // The first remaining product, in GetSubKeyNames order, supplies the set-level
                    // values. For example, with products A and B left, A's ConfigPath,
                    // torneTecPath and ProgramFolder and the code A are copied to the set. If a
                    // product subkey lacks one of these values, ToString is called on null and
                    // throws.
                    RegistryKey regkey = regSubkey.OpenSubKey(productCodes[0]);

                    regSubkey.SetValue("ConfigPath", regkey.GetValue("ConfigPath").ToString());
                    regSubkey.SetValue("torneTecPath", regkey.GetValue("torneTecPath").ToString());
                    regSubkey.SetValue("ProgramFolder", regkey.GetValue("ProgramFolder").ToString());
                    regSubkey.SetValue("GUID", productCodes[0]);
                    regkey.Close();
                    regSubkey.Close();
                }
                regVersionSubKey.Close();
            }
            catch (Exception e)
            {
                // Rethrown with the message only, as in MasterSetupReg.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Scans the set subkeys of a version key in GetSubKeyNames order and returns the first one
        /// that has a child named after the product code. For example, it returns Set2 when only
        /// Set2 contains the code. A missing version key or no match yields Set1, the same default
        /// MasterSetupReg uses for an empty UIINSTANCE.
        /// </summary>
        private static string FindSetName(string regVersion, string productCode)
        {
            using (RegistryKey versionKey = Registry.LocalMachine.OpenSubKey(regVersion, false))
            {
                if (versionKey != null)
                {
                    foreach (string name in versionKey.GetSubKeyNames())
                    {
                        using (RegistryKey productKey = versionKey.OpenSubKey(name + "\\" + productCode, false))
                        {
                            if (productKey != null)
                            {
                                return name;
                            }
                        }
                    }
                }
            }
            return "Set1";
        }

        /// <summary>
        /// Each removal sits in its own try block, so a failure in one step does not stop the
        /// others, and no step reports errors. DeleteEmptyDir runs last so that folders emptied by
        /// the earlier deletions can be removed too.
        /// </summary>
        public void CleanUpUninstall()
        {
            try
            {
                // DeleteSubKeyTree throws when the key does not exist; that case is swallowed like
                // any other failure.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\torneTec\MotionDesk");
            }
            catch
            {
                // keine Ausgabe notwendig falls nicht funktioniert
            }

            try
            {
                string setupDirectory = System.IO.Path.Combine(directorydSPACERoot, "Setup");
                if (Directory.Exists(setupDirectory))
                {
                    Directory.Delete(setupDirectory, true);
                }
            }
            catch
            {
                // keine Ausgabe notwendig falls nicht funktioniert
            }

            try
            {
                string rcphilEnvBatFilePath = System.IO.Path.Combine(directorydSPACERoot, "Exe", "rcphil_env.bat");
                if( File.Exists(rcphilEnvBatFilePath) )
                {
                    File.Delete(rcphilEnvBatFilePath);
                }
            }
            catch
            {
                // keine Ausgabe notwendig falls nicht funktioniert
            }

            try
            {
                string rcphilEnvMFilePath = System.IO.Path.Combine(directorydSPACERoot, "MATLAB", "RCPHIL", "Config", "rcphil_env_prestartup.m");
                if (File.Exists(rcphilEnvMFilePath))
                {
                    File.Delete(rcphilEnvMFilePath);
                }
            }
            catch
            {
                // keine Ausgabe notwendig falls nicht funktioniert
            }

            try
            {
                DeleteEmptyDir(directorydSPACERoot);
            }
            catch
            {
                // keine Ausgabe notwendig falls nicht funktioniert
            }
        }

        // Ersetzt einen Textteil in einer Datei
        private static void ReplaceInFile(string filePath, string searchText, string replaceText)
        {
            // Reads the whole file into memory, replaces every occurrence of searchText, and
            // rewrites the file. Writing uses StreamWriter's default UTF-8 encoding, whatever the
            // original encoding was. An empty searchText makes String.Replace throw, and that
            // exception is rethrown with its message only.
            try
            {
                StreamReader reader = new StreamReader(filePath);
                string content = reader.ReadToEnd();
                reader.Close();

                content = content.Replace(searchText, replaceText);

                StreamWriter writer = new StreamWriter(filePath);
                writer.Write(content);
                writer.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the installation-manager API from below CommonFiles64Folder. It returns, as
        /// dynamic, the result of the static non-public RecreateInstance method.
        /// DeactivateTornetecSet then reaches Installations and Deactivate through late binding.
        /// </summary>
        private static dynamic GetConfigurationChange()
        {
            Type configurationChangeType;
            System.Reflection.Assembly configurationChangeAssembly;

            configurationChangeAssembly = System.Reflection.Assembly.LoadFrom( System.IO.Path.Combine(DataStores.PropertyStore.GlobalProperties.GetProperty("CommonFiles64Folder"), "torneTec/InstallationManager/bin/torneTec.InstallationManager.API.dll"));
            Type t = configurationChangeAssembly.GetType("torneTec.InstallationManager.API.Internal.ApiAccess");
            Type t2 = configurationChangeAssembly.GetType("torneTec.InstallationManager.API.Internal.IApiAccess");
            // ApiAccess is created through its non-public constructor. Its ForceAccess property,
            // looked up on IApiAccess, is set to true before RecreateInstance is invoked.
            dynamic instance = t?.Assembly.CreateInstance(t?.FullName, false, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, null, null, null);
            t2?.GetProperty("ForceAccess")?.SetValue(instance, true);

            // If the ConfigurationChange type is not found, the null-conditional call makes the
            // method return null.
            configurationChangeType = configurationChangeAssembly.GetType("torneTec.InstallationManager.API.ConfigurationChange");
            return configurationChangeType?.InvokeMember("RecreateInstance", System.Reflection.BindingFlags.Static 
                | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.InvokeMethod, null, null, null);
        }

        //----------------------------------------------------------------------
        // Gibt Property zurück oder leerer String wenn Property nicht in
        // Dictionary vorhanden
        //----------------------------------------------------------------------
        private string GetProperty( string property )
        {
            // A null from the store and any exception both come back as an empty string, so the
            // result is never null.
            string output = string.Empty;
            try
            {
                output = DataStores.PropertyStore.GlobalProperties.GetProperty(property);
                if (string.IsNullOrEmpty(output))
                {
                    output = string.Empty;
                }
            }
            catch
            {
            }
            return output;
        }

        /// <summary>
        /// Removes dir and every subfolder that ends up empty, working depth-first so that children
        /// go before their parent. Delete(false) refuses a folder that still holds files or
        /// folders, and that failure is swallowed. Each recursive call has its own catch, so one
        /// failing subfolder does not stop its siblings. For example, with an empty A and a B that
        /// holds a file under the root, A is deleted while B and the root stay.
        /// </summary>
        private void DeleteEmptyDir( string dir )
        {
            try 
            {
                DirectoryInfo dirInfo = new DirectoryInfo(dir);

                DirectoryInfo[] subDirs = dirInfo.GetDirectories();
                
                if( !(subDirs == null || subDirs.Length == 0) )
                {
                    foreach (DirectoryInfo subDirInfo in subDirs)
                    {
                        DeleteEmptyDir(subDirInfo.FullName);
                    }
                }
                dirInfo.Delete(false);
            }
            catch 
            {
                // do nothing if delete not succesful. 
                // Take best effort.
            }
        } // DeleteEmptyDir

    }
}
