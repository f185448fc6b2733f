/*
 * Locates InstallationManager.exe in the torneTec folder under the common program files. It then
 * either starts the program directly or registers a RunOnce command that starts it, and both paths
 * log a warning when the file is absent.
 */
using torneTec.SetupGen.Logging;
using System;
using System.Diagnostics;
using System.IO;
using torneTec.SetupGen.Helpers.RunOnce;

namespace torneTec.SetupGen.MasterSetup.Helper.InstallationManager
{
    using Path = System.IO.Path;

	public static class InstallationManager
	{
		internal static string GetInstallationManagerPath()
		{
            var imPath = Path.Combine(GetInstallationManagerFolder(), "bin", "InstallationManager.exe");
			Logger.Instance.LogTraceMessage("Local Installation Manager: <"+imPath+">");
            return imPath;
		}

        public static string GetInstallationManagerFolder()
        {
            // CommonProgramW6432 points to the 64-bit common files folder even from a 32-bit
            // process; without it, the special folder of the current process is used.
            var commonProgramW6432 = Environment.GetEnvironmentVariable("CommonProgramW6432") ??
                                 Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
            return Path.Combine(commonProgramW6432, "torneTec", "InstallationManager");
        }

        public static void StartInstallationManagerGui()
        {
            var imPath = GetInstallationManagerPath();
            if (File.Exists(imPath))
            {
                Process.Start(imPath);
            }
            else
            {
                Logger.Instance.LogWarningMessage("Could not start torneTec Installation Manager. Reason: Not installed.");
            }
        }

        public static void CreateInstallationManagerRunOnceKey()
        {
            const String PreCommand = "cmd /c \"start ";
            var imPath = GetInstallationManagerPath();
            if (File.Exists(imPath))
            {
                // Builds cmd /c "start "InstallationManager.exe" "<imPath>"": start takes the
                // first quoted argument as the window title, so the second one is the program that
                // runs.
                var runOncecommand = PreCommand + "\"InstallationManager.exe\" \"" + imPath + "\"\"";
                const String subKey = "torneTec_MS2_StartIMGui";
                // RunOnce.MakeOneRunceEntry receives this fixed entry name together with the
                // command.
                RunOnce.MakeOneRunceEntry(subKey, runOncecommand);
            }
            else
            {
                Logger.Instance.LogWarningMessage("Could not start torneTec Installation Manager. Reason: Not installed.");
            }
        }

	}
}
