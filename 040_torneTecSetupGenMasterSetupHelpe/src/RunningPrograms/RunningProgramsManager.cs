using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using torneTec.SetupGen.Logging;
using System;
using System.IO;
using System.Xml.Linq;

namespace torneTec.SetupGen.MasterSetup.Helper.RunningPrograms
{
    /// <summary>
    /// The lists start empty. ReadListOfExecutables appends to them, so reading a config twice adds
    /// duplicate names.
    /// </summary>
    public class RunningProgramsManager
    {
        #region singelton

        private static RunningProgramsManager instance = null;

        public static RunningProgramsManager Instance
        {
            get
            {
                // The instance is created on first access, and SetWhiteList runs from the
                // constructor.
                return instance ?? (instance = new RunningProgramsManager());
            }
        }

        #endregion

        /// <summary>
        /// Lists with processes of running applications
        /// </summary>
        public List<string> ExecutablesWithoutGui { get; private set; }

        /// <summary>
        /// Lists with processes of running applications
        /// </summary>
        public List<string> ExecutablesWithGui { get; private set; }

        /// <summary>
        /// Lists of applications that can be ignored (remain running)
        /// </summary>
        public List<string> ExecutablesOfWhiteList { get; private set; }

        /// <summary>
        /// Returns true, if an application of concern is still running
        /// </summary>
        public bool ConflictingProgramsRunning
        {
            get
            {
                return ConflictingPrograms.Count != 0;
            }
        }

        /// <summary>
        /// List of process names that are still running (GUI and GUI less)
        /// </summary>
        internal List<string> ConflictingPrograms
        {
            get
            {
                // Each property takes a separate process snapshot. A name appears once per running
                // instance, so two copies of one program count twice.
                List<string> conflictingPrograms = new List<string>();
                conflictingPrograms.AddRange(ConflictingGuiPrograms);
                conflictingPrograms.AddRange(ConflictingGuiLessPrograms);
                return conflictingPrograms;
            }
        }

        /// <summary>
        /// List of process names of GUI based programs that are still running
        /// </summary>
        public List<string> ConflictingGuiPrograms
        {
            get
            {
                List<string> conflictingGuiPrograms = new List<string>();

                // ProcessName has no ".exe" extension, which is why configured names are stored
                // without it.
                foreach (Process proc in Process.GetProcesses())
                {
                    // Under Mono the name is read when first asked for, and a process that has ended by then has none.
                    try { _ = proc.ProcessName; } catch (InvalidOperationException) { continue; }
                    if (ExecutablesWithGui.Contains(proc.ProcessName, StringComparer.OrdinalIgnoreCase)
                        && !ExecutablesOfWhiteList.Contains(proc.ProcessName, StringComparer.OrdinalIgnoreCase))
                    {
                        conflictingGuiPrograms.Add(proc.ProcessName);
                    }
                }

                return conflictingGuiPrograms;
            }
        }

        /// <summary>
        /// List of process names of GUI less programs that are still running
        /// </summary>
        public List<string> ConflictingGuiLessPrograms
        {
            get
            {
                List<string> conflictingGuiLessPrograms = new List<string>();

                foreach (Process proc in Process.GetProcesses())
                {
                    // Under Mono the name is read when first asked for, and a process that has ended by then has none.
                    try { _ = proc.ProcessName; } catch (InvalidOperationException) { continue; }
                    if (ExecutablesWithoutGui.Contains(proc.ProcessName, StringComparer.OrdinalIgnoreCase)
                        && !ExecutablesOfWhiteList.Contains(proc.ProcessName, StringComparer.OrdinalIgnoreCase))
                    {
                        conflictingGuiLessPrograms.Add(proc.ProcessName);
                    }
                }

                return conflictingGuiLessPrograms;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private RunningProgramsManager()
        {
            ExecutablesOfWhiteList = new List<string>();
            ExecutablesWithGui = new List<string>();
            ExecutablesWithoutGui = new List<string>();

            SetWhiteList();
        }

        /// <summary>
        /// Reads the underlying data from an XML file
        /// </summary>
        /// <param name="configFile">INAME of the underlying XML file</param>
        public void ReadListOfExecutables(string configFile)
        {
            try
            {
                if(!File.Exists(configFile))
                {
                    throw new FileNotFoundException("File not found: <" + configFile + ">");
                }

                // Only direct Executable children of the root element are read.
                XElement doc = XElement.Load(configFile);

                foreach (var item in doc.Elements("Executable"))
                {
                    // Name and Kind are required, because a missing one throws
                    // NullReferenceException, which is logged and rethrown. The ".exe" replacement
                    // is case-sensitive, so "Tool.exe" becomes "Tool" but "Tool.EXE" stays as it
                    // is.
                    var name = item.Attribute("Name").Value.Replace(".exe", string.Empty);
                    // A Kind other than exactly "GUI" or "GUIless" is ignored.
                    if (item.Attribute("Kind").Value == "GUI")
                    {
                        ExecutablesWithGui.Add(name);
                    }
                    else if (item.Attribute("Kind").Value == "GUIless")
                    {
                        ExecutablesWithoutGui.Add(name);
                    }
                }
            }
            catch (FileNotFoundException fnfEx)
            {
                Logger.Instance.LogErrorMessage("File not found. Reason: {0}", fnfEx.Message);
                throw;
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Could not execute method. Reason: {0}", ex.Message);
                Logger.Instance.LogErrorMessage(Logger.Instance.GetFullStackTrace(ex));
                Logger.Instance.LogErrorMessage("Check content and encoding");
                throw;
            }
        }

        /// <summary>
        /// The whitelist is replaced, not extended. Names in it are never reported as conflicting
        /// and never terminated.
        /// </summary>
        internal void SetWhiteList()
        {
            ExecutablesOfWhiteList = new List<string>();
            ExecutablesOfWhiteList.Add("torneTec.MasterSetup");
        }

        /// <summary>
        /// Kill all processes in list.
        /// </summary>
        /// <param name="programs">Collection of processes to terminate</param>
        /// <returns>Returns true if all processes were successfully terminated</returns>
        private bool KillRunningPrograms(IEnumerable<string> programs)
        {
            bool resultValue = true;

            foreach (var processName in programs)
            {
                if (ExecutablesOfWhiteList == null 
                 || !ExecutablesOfWhiteList.Contains(processName, StringComparer.OrdinalIgnoreCase))
                {
                    Process[] procs = Process.GetProcessesByName(processName);
                    foreach (var proc in procs)
                    {
                        try
                        {
                            Logger.Instance.LogWarningMessage(string.Format("Terminating GUI less process: {0} (ID: {1})", proc.ProcessName, proc.Id));
                            // Kill does not wait for the process to exit, so it may still be
                            // running when this method returns.
                            proc.Kill();
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.LogWarningMessage("Could not terminate GUI less process. Reason: {0}", ex.Message);
                            Logger.Instance.LogWarningMessage("The process must be terminated before running torneTec Setup.");
                            // One failure makes the result false, but the remaining processes are
                            // still tried.
                            resultValue = false;
                        }
                    }
                }
            }

            return resultValue;
        }

        /// <summary>
        /// Kills all currently executed GUI less programs of concern
        /// </summary>
        public bool KillConflictingGuilessPrograms()
        {
            // Only GUI-less programs are terminated here. GUI programs are only reported through
            // ConflictingGuiPrograms.
            return KillRunningPrograms(ExecutablesWithoutGui);
        }
    }
}
