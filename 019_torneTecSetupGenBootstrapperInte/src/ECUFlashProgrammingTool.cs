using System;
using System.IO;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    /// Writes to HKEY_CLASSES_ROOT, which needs elevation for machine-wide registration.
    /// </summary>
    public class ECUFlashProgrammingTool
    {
        public static void CreateFileAssociations(string targetDir)
        {
            Associate(".dfp", "DsFlashProject.File", "torneTec Flash Project", Path.Combine(targetDir, "FlashProjectFiles.ico"), Path.Combine(targetDir, "dSFlashToolw.exe"), "\"--project=%1\"");
            // .hex, .mot, .s19 and .srec share one ProgID, so they show the same description and
            // icon and open the same way.
            Associate(".hex", "EcuDataImage.File", "ECU Data Image", Path.Combine(targetDir, "ECUImageFiles.ico"), Path.Combine(targetDir, "dSFlashToolw.exe"), "\"%1\"");
            Associate(".mot", "EcuDataImage.File", "ECU Data Image", Path.Combine(targetDir, "ECUImageFiles.ico"), Path.Combine(targetDir, "dSFlashToolw.exe"), "\"%1\"");
            Associate(".s19", "EcuDataImage.File", "ECU Data Image", Path.Combine(targetDir, "ECUImageFiles.ico"), Path.Combine(targetDir, "dSFlashToolw.exe"), "\"%1\"");
            Associate(".srec", "EcuDataImage.File", "ECU Data Image", Path.Combine(targetDir, "ECUImageFiles.ico"), Path.Combine(targetDir, "dSFlashToolw.exe"), "\"%1\"");
        }

        /// <summary>
        /// Associates a file extension with an application, showing a description and an icon in windows explorer
        /// </summary>
        /// <param name="extension">File extension (eg: .dfp)</param>
        /// <param name="progID">Unique program indentifier. Can be null to remove an association</param>
        /// <param name="description">Localized description to display in windows explorer</param>
        /// <param name="iconFile">file for icon.</param>
        /// <param name="application">Application to execute when the file is opened</param>
        /// <param name="commandLine">Commandline for the Command-> Open for the extension</param>
        public static void Associate(string extension, string progID, string description, string iconFile, string application, string commandLine)
        {
            try
            {
                // The extension's default value is set even when progID is null or empty, which
                // unlinks the extension from any ProgID.
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(extension).SetValue("", progID);
                if (progID != null && progID.Length > 0)
                {
                    using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(progID))
                    {
                        if (description != null)
                            key.SetValue("", description);
                        if (iconFile != null)
                            key.CreateSubKey("DefaultIcon").SetValue("", iconFile);
                        if (application != null)
                            key.CreateSubKey(@"Shell\Open\Command").SetValue("", "\"" + application + "\" " + commandLine);
                    }
                }
            }
            catch (Exception exc)
            {
                // Failures are only traced and never thrown, so one failed association does not
                // stop the remaining ones.
                Logger.Instance.LogTraceMessage("Could not create file association for \"{0}\": {1}", extension, exc.Message);
            }
        }
    }
}
