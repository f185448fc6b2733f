using System;
using System.Diagnostics;
using System.Management;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers.Processes
{
    /// <summary>
    /// The process that started this one (e.g. Setup.exe for the master setup).
    /// </summary>
    public static class DsParentProcess
    {
        private static Process currentParentProcess;
        private static bool searched;

        /// <summary>
        /// The parent process, or null when it has ended or cannot be found.
        /// </summary>
        public static Process CurrentParentProcess
        {
            get
            {
                if (!searched)
                {
                    searched = true;
                    currentParentProcess = FindParent(Process.GetCurrentProcess().Id);
                }
                return currentParentProcess;
            }
        }

        public static void LogParentProcessInfos()
        {
            Process parent = CurrentParentProcess;
            Logger.Instance.LogInfoMessage(parent == null ? "Parent process: unknown" : "Parent process: " + parent.ProcessName + " (" + parent.Id + ")");
        }

        private static Process FindParent(int pid)
        {
            try
            {
                // /proc/<pid>/stat holds the parent id as its fourth field (Linux, Mono).
                string statFile = "/proc/" + pid + "/stat";
                if (System.IO.File.Exists(statFile))
                {
                    string stat = System.IO.File.ReadAllText(statFile);
                    string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                    return Process.GetProcessById(int.Parse(fields[1]));
                }
                using (var searcher = new ManagementObjectSearcher("SELECT ParentProcessId FROM Win32_Process WHERE ProcessId=" + pid))
                {
                    foreach (ManagementObject process in searcher.Get())
                    {
                        return Process.GetProcessById(Convert.ToInt32(process["ParentProcessId"]));
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
