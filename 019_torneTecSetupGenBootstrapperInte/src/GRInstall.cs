/*
 * Installs a bundled 64-bit Python 3.12 setup kept in a Python3.12 folder next to the running
 * assembly, or reports whether that setup would update an existing install. InstallPython312 reads
 * the 64-bit HKLM PythonCore 3.12 keys for the install directory and version and compares that
 * version with the setup executable's file version. It runs the setup quietly when Python is
 * missing or older, then confirms the result through the registry. After that it installs wheels
 * from the same folder with pip, runs the pywin32 postinstall script and reloads the machine Path
 * into the current process. UpdatePython312 repeats the detection without changing anything, and
 * the two methods share no state.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Microsoft.Win32;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    /// Holds only static methods and no fields, so each call rereads the file system and the
    /// registry.
    /// </summary>
    public class GRInstall
    {
        /// <summary>
        /// Returns 0 on success and 1 when the setup reports 1603 or a package step fails. It
        /// throws instead when the setup file's version cannot be read or when Python is still not
        /// registered after the setup step.
        /// </summary>
        public static int InstallPython312()
        {
            int result = 0;
            string subdir = "Python3.12";
            // Wildcard pattern passed to Directory.GetFiles, so any 3.12 patch build of the amd64
            // installer placed in the folder matches.
            string pythonExe = "python-3.12*-amd64.exe";
            FileInfo pyFi = null;
            string dateFormat = "yyyy-MM-dd_HH-mm-ss";
            // One timestamp suffix is shared by every log file of a run, so the setup log and both
            // pip logs from the same call carry the same suffix.
            string timeForLog = "_" + DateTime.Now.ToString(dateFormat);
            string loggingDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", "BA4E9291-AA75-4E75-86CC-41AD3575F7B5");
            // Source folder for the setup executable, the wheel files and both requirement files.
            string dlldir = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), subdir);

            Logger.Instance.LogTraceMessage("Installing Python 3.12 and extensions");
            Logger.Instance.LogTraceMessage("Sourcedir: " + dlldir);
            // A failure to create the folder is only logged. The setup and pip are still given log
            // paths inside it.
            if (!Directory.Exists(loggingDir))
            {
                try
                {
                    Directory.CreateDirectory(loggingDir);
                    Logger.Instance.LogTraceMessage("Logging directory created: " + loggingDir);
                }
                catch (Exception Ex)
                {
                    Logger.Instance.LogTraceMessage("Could not create logging directory: " + Ex.Message);
                }
            }

            //Check Python installation
            string PythonPath = null;
            RegistryKey PythonIPRegKey = Registry.LocalMachine;
            object pythonPathVal = null;
            // Set when no usable existing directory was found; the install condition below then
            // forces a fresh install into the default path.
            bool targetPathIfNotInstalled = false;
            try
            {
                // The 64-bit view is opened explicitly so a 32-bit process reads the same
                // PythonCore keys that the amd64 installer writes.
                PythonIPRegKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                // A missing subkey makes OpenSubKey return null, so the GetValue call throws and
                // control goes to the catch that picks the default directory.
                PythonIPRegKey = PythonIPRegKey.OpenSubKey(@"SOFTWARE\Python\PythonCore\3.12\InstallPath");
                pythonPathVal = PythonIPRegKey.GetValue("");
                // Trailing separators are trimmed, so a stored value such as C:\Python312\ becomes
                // C:\Python312 before Directory.Exists and Path.Combine use it.
                PythonPath = pythonPathVal.ToString().TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
                Logger.Instance.LogTraceMessage("Python 3.12 installation directory: \"{0}\"", PythonPath);
                PythonIPRegKey.Close();
                if (!System.IO.Directory.Exists(PythonPath))
                {
                    Logger.Instance.LogTraceMessage("Python 3.12 installation directory not found. Use default value for targetdir.");
                    // ProgramW6432 names the 64-bit Program Files folder even in a 32-bit process,
                    // so the default target is Python312 under it.
                    PythonPath = System.IO.Path.Combine(torneTec.SetupGen.Helpers.Filesystem.EndWithPathSeperator(System.Environment.GetEnvironmentVariable("ProgramW6432")), "Python312");
                    targetPathIfNotInstalled = true;
                }
            }
            catch
            {
                Logger.Instance.LogTraceMessage("No Python 3.12 installation found. Use default value for targetdir.");
                PythonPath = System.IO.Path.Combine(torneTec.SetupGen.Helpers.Filesystem.EndWithPathSeperator(System.Environment.GetEnvironmentVariable("ProgramW6432")), "Python312");
                targetPathIfNotInstalled = true;
            }

            string str = string.Empty;
            string productVersionStr = string.Empty;
            str = "";
            System.Version setupVer = null;
            System.Version cPythonVer = null;
            try
            {
                // An empty match list makes the [0] index throw, which is swallowed here and
                // leaves pyFi null. With several matches, the first entry GetFiles returns is
                // used.
                pyFi = new FileInfo(Directory.GetFiles(dlldir, pythonExe)[0]);
            }
            catch
            {
                //pyFi will be null here
            }
            //Get version from setup file
            try
            {
                // With pyFi null this throws a NullReferenceException, so a missing setup file
                // ends the method here with a rethrown message naming the searched pattern.
                FileVersionInfo version = FileVersionInfo.GetVersionInfo(pyFi.FullName);
                Logger.Instance.LogTraceMessage("Setup version: {0}.{1}.{2}.{3}", version.FileMajorPart, version.FileMinorPart, version.FileBuildPart, version.FilePrivatePart);
                // Only major, minor and build are kept; the private part is logged but not
                // compared.
                setupVer = new System.Version(version.FileMajorPart, version.FileMinorPart, version.FileBuildPart);
            }
            catch (Exception Ex)
            {
                string ErrorStr = string.Format("Can't get product version from setup file \"{0}\". Exception: \"{1}\".", (pyFi != null) ? pyFi.FullName : Path.Combine(dlldir, pythonExe), Ex.Message);
                Logger.Instance.LogErrorMessage(ErrorStr);
                throw new Exception(ErrorStr);
            }

            //Get installed Python version
            try
            {
                PythonIPRegKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                // The exe value under InstalledFeatures serves as the installed version string.
                PythonIPRegKey = PythonIPRegKey.OpenSubKey(@"SOFTWARE\Python\PythonCore\3.12\InstalledFeatures");
                if (PythonIPRegKey != null)
                { 
                    pythonPathVal = PythonIPRegKey.GetValue("exe");
                    if (pythonPathVal != null)
                    {
                        // A string that System.Version cannot parse throws into the catch below,
                        // which only logs it. cPythonVer then stays null and the setup runs.
                        cPythonVer = new System.Version(pythonPathVal.ToString());
                        Logger.Instance.LogTraceMessage("Installed Python version: {0}", pythonPathVal.ToString());
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("No Python exe installation found.");
                    }
                    PythonIPRegKey.Close();
                }
                else
                {
                    Logger.Instance.LogTraceMessage("No Python installation found.");
                }
            }
            catch (Exception Ex)
            {
                string ErrorStr = string.Format("Can't get installed Python version from registry: {0}", Ex.Message);
                Logger.Instance.LogTraceMessage(ErrorStr);
            }

            // The null test comes first, so CompareTo never runs on a null version, and setupVer
            // is never null here because a failed read threw above. For example, installed 3.12.1
            // against setup 3.12.4 compares below zero and installs, while 3.12.4 against 3.12.4
            // skips the setup.
            if (((cPythonVer == null) || (targetPathIfNotInstalled == true)) || (cPythonVer.CompareTo(setupVer) < 0))
            {
                // Quiet all-users install that prepends Python to the machine Path, targets the
                // chosen directory and writes its own log with the run's timestamp.
                str = "/quiet InstallAllUsers=1 PrependPath=1 TargetDir=\"" + PythonPath + "\" /log \"" + System.IO.Path.Combine(loggingDir, "Python312" + timeForLog + ".log") + "\"";

                int exitcode = torneTec.SetupGen.Helpers.Execute.ExecuteCommandEx(pyFi, str, true, out productVersionStr);
                // 3010 and 1603 are the Windows Installer codes for success needing a reboot and
                // fatal failure. Any other nonzero code leaves result at 0, and the registry check
                // below decides whether the method continues.
                if (exitcode == 3010)
                {
                    Logger.Instance.LogInfoMessage("Installation succeeded. Setup indicates that a reboot is necessary.");
                }
                else if (exitcode == 1603)
                {
                    Logger.Instance.LogErrorMessage("Error installing Python 3.12!");
                    result = 1;
                }
                else if (exitcode == 0)
                {
                    Logger.Instance.LogTraceMessage("Python 3.12 installed");
                }
            }
            else
            {
                Logger.Instance.LogTraceMessage("Same or newer Python 3.12 version is already installed.");
            }

            // Whether or not the setup ran, the InstallPath key is read again and the directory
            // must exist. Any failure, including the inner throw, lands in the catch, which
            // replaces it with one generic exception.
            try
            {
                //Check if Python is now succesfully installed!
                PythonIPRegKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                PythonIPRegKey = PythonIPRegKey.OpenSubKey(@"SOFTWARE\Python\PythonCore\3.12\InstallPath");
                pythonPathVal = PythonIPRegKey.GetValue("");
                PythonPath = pythonPathVal.ToString().TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
                Logger.Instance.LogTraceMessage("Python 3.12 installation directory: \"{0}\"", PythonPath);
                PythonIPRegKey.Close();
                if (!System.IO.Directory.Exists(PythonPath))
                {
                    Logger.Instance.LogTraceMessage("Python 3.12 installation directory not found! Python 3.12 still not Installed!");
                    throw new Exception("Python 3.12 installation directory not found! Python 3.12 still not Installed!");
                }
            }
            catch
            {
                Logger.Instance.LogTraceMessage("Python 3.12 installation still not found!");
                throw new Exception("Python 3.12 installation still not found!");
            }

            //Installing Python packages for the PythonInterface:
            try
            {                
                // PythonPath now holds the registry value confirmed above, not the default.
                if (System.IO.Directory.Exists(PythonPath))
                {                    
                    productVersionStr = "";                    
                    FileInfo fiPython = new System.IO.FileInfo(Path.Combine(PythonPath, "python.exe"));
                    // When python.exe is absent, every package step is skipped and result is left
                    // unchanged.
                    if (fiPython.Exists)
                    { 
                        //Install base packages
                        str = "-m pip install --no-index --no-deps --find-links \"" + dlldir + "\" -r \"" + Path.Combine(dlldir, "DSBaseRequirements.txt") + "\" --log \"" + System.IO.Path.Combine(loggingDir, "BasePythonPackages" + timeForLog + ".log") + "\"";
                        // The pip exit code is not checked, so a failed package install is visible
                        // only in its log.
                        torneTec.SetupGen.Helpers.Execute.ExecuteCommandEx(fiPython, str, true, out productVersionStr);

                        //Install additional packages
                        str = "-m pip install --no-index --no-deps --find-links \"" + dlldir + "\" -r \"" + Path.Combine(dlldir, "DorvoRoRequirements.txt") + "\" --log \"" + System.IO.Path.Combine(loggingDir, "AdditionalPythonPackages" + timeForLog + ".log") + "\"";
                        torneTec.SetupGen.Helpers.Execute.ExecuteCommandEx(fiPython, str, true, out productVersionStr);

                        //Execute postinstall script for pywin32
                        string PostinstallScript = Path.Combine(PythonPath, @"Scripts\pywin32_postinstall.py");
                        // pywin32_postinstall.py exists only after pip has installed pywin32. When
                        // it is missing, this throws into the catch below, which logs the error
                        // and sets result to 1.
                        if (!System.IO.File.Exists(PostinstallScript))
                        {
                            throw new System.IO.FileNotFoundException("Could not find \"" + PostinstallScript + "\"");
                        }
                        // The script path is quoted because the install directory can contain
                        // spaces, such as the Program Files default.
                        str = "\"" + PostinstallScript + "\" -install -quiet";
                        torneTec.SetupGen.Helpers.Execute.ExecuteCommandEx(fiPython, str, true, out productVersionStr);
                    }
                }
                else
                {
                    Logger.Instance.LogWarningMessage("Python 3.12 installation not found!");
                    result = 1;
                }
            }             
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Error while installing Python extensions: {0}", ex.Message);
                Logger.Instance.LogErrorMessage(ex.StackTrace);
                // Every failure in the package block, including the missing postinstall script, is
                // turned into result 1 rather than thrown.
                result = 1;
            }

            RegistryKey regKeyEnv = null;

            try
            {
                // The setup's PrependPath change is written to the machine environment in the
                // registry, and a running process does not pick it up. Copying that value into
                // this process's Path lets child processes started afterwards find the new Python.
                regKeyEnv = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager\Environment");
                if (regKeyEnv != null)
                {
                    string pathNew = regKeyEnv.GetValue("Path").ToString();
                    Environment.SetEnvironmentVariable("Path", pathNew, EnvironmentVariableTarget.Process);
                }
            }
            catch
            {
            }
            finally
            {
                if (regKeyEnv != null)
                {
                    regKeyEnv.Close();
                }
            }

            return result;

        }
        /// <summary>
        /// Returns true only when a 3.12 install is registered with an existing directory and a
        /// version older than the bundled setup. No setup, a missing install or a failed lookup all
        /// give false.
        /// </summary>
        public static bool UpdatePython312()
        {
            bool result = false;
            FileInfo pyFi = null;
            string subdir = "Python3.12";
            string pythonExe = "python-3.12*-amd64.exe";
            string dlldir = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), subdir);

            //Check Python installation
            RegistryKey PythonIPRegKey = Registry.LocalMachine;
            object pythonPathVal = null;
            bool targetPathIfNotInstalled = false;
            string PythonPath = null;
            System.Version setupVer = null;
            System.Version cPythonVer = null;
            try
            {
                PythonIPRegKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                PythonIPRegKey = PythonIPRegKey.OpenSubKey(@"SOFTWARE\Python\PythonCore\3.12\InstallPath");
                pythonPathVal = PythonIPRegKey.GetValue("");
                PythonPath = pythonPathVal.ToString().TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
                Logger.Instance.LogTraceMessage("Python 3.12 installation directory: \"{0}\"", PythonPath);
                PythonIPRegKey.Close();
                if (!System.IO.Directory.Exists(PythonPath))
                {
                    Logger.Instance.LogTraceMessage("Python 3.12 installation directory not found. Use default value for targetdir.");
                    PythonPath = System.IO.Path.Combine(torneTec.SetupGen.Helpers.Filesystem.EndWithPathSeperator(System.Environment.GetEnvironmentVariable("ProgramW6432")), "Python312");
                    targetPathIfNotInstalled = true;
                }
            }
            catch
            {
                Logger.Instance.LogTraceMessage("No Python 3.12 installation found. Use default value for targetdir.");
                PythonPath = System.IO.Path.Combine(torneTec.SetupGen.Helpers.Filesystem.EndWithPathSeperator(System.Environment.GetEnvironmentVariable("ProgramW6432")), "Python312");
                targetPathIfNotInstalled = true;
            }

            try
            {
                pyFi = new FileInfo(Directory.GetFiles(dlldir, pythonExe)[0]);
            }
            catch
            {
                // Without a setup file there is nothing to update with, so the installed version
                // is never read.
                return false;
            }

            //Get version from setup file
            try
            {
                FileVersionInfo version = FileVersionInfo.GetVersionInfo(pyFi.FullName);
                Logger.Instance.LogTraceMessage("Setup version: {0}.{1}.{2}.{3}", version.FileMajorPart, version.FileMinorPart, version.FileBuildPart, version.FilePrivatePart);
                setupVer = new System.Version(version.FileMajorPart, version.FileMinorPart, version.FileBuildPart);
            }
            catch (Exception Ex)
            {
                string ErrorStr = string.Format("Can't get product version from setup file \"{0}\". Exception: \"{1}\".", pyFi.FullName, Ex.Message);
                // Unlike InstallPython312 this does not throw, so setupVer can stay null.
                // Version.CompareTo(null) returns a positive value, so the check below then yields
                // false.
                Logger.Instance.LogErrorMessage(ErrorStr);
            }

            //Get installed Python version
            try
            {
                PythonIPRegKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                PythonIPRegKey = PythonIPRegKey.OpenSubKey(@"SOFTWARE\Python\PythonCore\3.12\InstalledFeatures");
                if (PythonIPRegKey != null)
                {
                    pythonPathVal = PythonIPRegKey.GetValue("exe");
                    if (pythonPathVal != null)
                    {
                        cPythonVer = new System.Version(pythonPathVal.ToString());
                        Logger.Instance.LogTraceMessage("Installed Python version: {0}", pythonPathVal.ToString());
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("No Python exe installation found.");
                    }
                    PythonIPRegKey.Close();
                }
                else
                {
                    Logger.Instance.LogTraceMessage("No Python installation found.");
                }
            }
            catch (Exception Ex)
            {
                string ErrorStr = string.Format("Can't get installed Python version from registry: {0}", Ex.Message);
                Logger.Instance.LogTraceMessage(ErrorStr);
            }

            // A missing install or the default-path fallback yields false, because this method
            // only detects updates. For example, installed 3.12.2 against setup 3.12.4 yields
            // true, while equal or newer versions yield false.
            if ((cPythonVer != null) && (targetPathIfNotInstalled == false) &&(cPythonVer.CompareTo(setupVer) < 0))
            {
                result = true;                
            }

            return result;

        }
    }
}
