using System;
using System.Collections.Generic;
using System.Diagnostics;

using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// Ends running programs that would hold files an installation replaces.
    /// </summary>
    public static class RunningPrograms
    {
        /// <summary>
        /// Kills every process whose name (without ".exe") is in the list and waits for it to end.
        /// </summary>
        public static void KillProceses(IList<string> processNames)
        {
            foreach (string name in processNames)
            {
                string processName = name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) ? name.Substring(0, name.Length - 4) : name;
                foreach (Process process in Process.GetProcessesByName(processName))
                {
                    try
                    {
                        Logger.Instance.LogInfoMessage("Killing process \"{0}\" ({1}).", process.ProcessName, process.Id);
                        process.Kill();
                        process.WaitForExit(10000);
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogWarningMessage("Could not kill process \"{0}\". Reason: {1}", processName, ex.Message);
                    }
                }
            }
        }
    }
}
