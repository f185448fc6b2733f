/*
 * Runs one build job as a Python script. The constructor reads <job>.json for its start and sync
 * entries and its display name. Execute writes <job>.py and runs it through Python.ExecuteAsync
 * with the VivadoVersion set by Build. It blocks until the script ends and returns the trimmed
 * stderr and stdout as the message. SEQ stops at the first non-empty message and PAR reports the
 * first one. Kill ends the whole process tree of the process received through SetProcess.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Management;

namespace FpgaBuildServer
{
    public class BuildAction : Action
    {
        private string JobName;
        private string StartFunction;
        private string SyncFunction;

        private string prettyName;
        public string PrettyName
        {
            get { return prettyName; }
            set { prettyName = value; }
        }

        /// <summary>
        /// 0 before Execute, 0.5 while the script runs, 1 after it ends; there are no finer steps.
        /// </summary>
        private double SimpleProgress;
        private string Directory;
        public string ShortDirectory
        {
            get
            {
                string[] components = Directory.Split(new char[] { '\\', '/' });
                return components[components.Length - 1];
            }
        }

        private string vivadoVersion;
        public string VivadoVersion
        {
            get { return vivadoVersion; }
            set { vivadoVersion = value; }
        }

        public BuildAction(string directory, string jobName)
        {
            Directory = directory;
            JobName = jobName;
            SimpleProgress = 0.0;

            // read matadata from job description
            Dictionary<string, object> desc =
                services.Json.Read(Directory + "/" + JobName + ".json", false)
                as Dictionary<string, object>;
            StartFunction = desc["start"] as string;
            SyncFunction = desc["sync"] as string;

            PrettyName = desc["pretty_name"] as string;
        }

        private void LogLine(string msg)
        {
            Logging.WriteLine("[" + ShortDirectory + "] " + msg);
        }

        /// <summary>
        /// Handed to Python.ExecuteAsync as a callback; the process stored here is the one Kill
        /// later ends.
        /// </summary>
        public object SetProcess(Process p)
        {
            BuildProcess = p;
            return null;
        }

        public override string Execute()
        {
            SimpleProgress = 0.5;

            LogLine("Starting " + JobName + " using Vivado " + VivadoVersion);
            Task<ProcessResult> t = Python.ExecuteAsync(GenerateScript(), Directory, VivadoVersion, SetProcess);
            // Blocks the calling thread until the script ends, so jobs in a SEQ run one at a time
            // and PAR needs a thread per child.
            t.Wait();

            SimpleProgress = 1.0;

            // Stderr comes before stdout, so a stack trace from the script's handler leads the
            // message; output that is only whitespace trims to an empty message.
            Message = (t.Result.Stderr + t.Result.Stdout).Trim();
            
            LogLine("Finished " + JobName);
            if (Message.Length > 0)
            {
                LogLine(Message);
            }
            return Message;
        }

        /// <summary>
        /// Kills the child processes before the parent, walking the tree recursively (WMI, or /proc on Linux),
        /// so no build tool is left running; PID 0 is skipped.
        /// </summary>
        private void KillProcessAndChildren(int pid)
        {
            if (pid == 0)
            {
                return;
            }
            if (Python.IsLinux())
            {
                // WMI is not implemented under Mono; there the children are found through /proc.
                foreach (int child in LinuxChildProcessIds(pid))
                {
                    KillProcessAndChildren(child);
                }
            }
            else
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_Process Where ParentProcessID=" + pid);
                ManagementObjectCollection moc = searcher.Get();
                foreach (ManagementObject mo in moc)
                {
                    KillProcessAndChildren(Convert.ToInt32(mo["ProcessID"]));
                }
                searcher.Dispose();
            }
            try
            {
                LogLine("Killing PID " + pid);
                Process proc = Process.GetProcessById(pid);
                proc.Kill();
            }
            catch (Exception)
            {
                // process already exited
            }
        }

        /// <summary>
        /// Ids of the processes whose parent is pid, read from the fourth field of /proc/&lt;id&gt;/stat.
        /// </summary>
        private static List<int> LinuxChildProcessIds(int pid)
        {
            List<int> children = new List<int>();
            foreach (string dir in System.IO.Directory.GetDirectories("/proc"))
            {
                int id;
                // Only numeric entries are processes; entries such as self are skipped.
                if (!int.TryParse(System.IO.Path.GetFileName(dir), out id)) { continue; }
                try
                {
                    string stat = System.IO.File.ReadAllText(dir + "/stat");
                    // The last ')' closes the command name even if the name holds spaces, and
                    // skipping ") " after it leaves "state ppid ...". For "123 (make) S 45 ..."
                    // this gives "S 45 ...", whose field 1 is 45, so 123 is a child of 45.
                    if (stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] == pid.ToString()) { children.Add(id); }
                }
                catch (Exception)
                {
                    // process already exited
                }
            }
            return children;
        }

        /// <summary>
        /// Does nothing before a process is known; an Id that can no longer be read is ignored.
        /// </summary>
        public override void Kill()
        {
            if (BuildProcess != null)
            {
                try
                {
                    int pid = BuildProcess.Id;
                    KillProcessAndChildren(pid);
                }
                catch(Exception)
                {
                    // process already exited?
                }
            }
        }

        public override double getProgress()
        {
            return SimpleProgress;
        }

        public override Action[] getSubActions()
        {
            return null;
        }

        public override double getWeight()
        {
            return 1;
        }

        /// <summary>
        /// Rewrites &lt;job&gt;.py on every run. The try body calls execute_job with 'start' and
        /// then 'sync', each only when that entry in the job description is non-empty. SystemExit
        /// is logged and re-raised so its exit code survives. Any other exception writes a stack
        /// trace to stderr, which becomes this action's message, and to the log, then exits with 1.
        /// </summary>
        private string GenerateScript()
        {
            string pyPath = Directory + "/" + JobName + ".py";
            System.IO.StreamWriter s = new System.IO.StreamWriter(new System.IO.FileStream(pyPath,
                System.IO.FileMode.Create,
                System.IO.FileAccess.Write,
                System.IO.FileShare.ReadWrite));


            s.Write("#!/usr/bin/env python\n");
            s.Write("import rtifpga\n");
            s.Write("import sys\n");
            s.Write("import json\n\n");

            s.Write("try:\n\n");

            // The tab characters indent these lines inside the Python try block.
            s.Write("	# function calls\n");
            if (StartFunction.Length > 0)
            {
                s.Write("	rtifpga.wrappers.execute_job('" + JobName + ".json', 'start')\n\n");
            }
            if (SyncFunction.Length > 0)
            {
                s.Write("	rtifpga.wrappers.execute_job('" + JobName + ".json', 'sync')\n\n");
            }

            s.Write("# return value conversion and output\n");
            s.Write("except SystemExit as ex:\n");
            s.Write("	rtifpga.common.log('Execution aborted. Exit Code ' + str(ex.code))\n");
            s.Write("	raise\n");
            s.Write("except:\n");
            s.Write("	rtifpga.write_stack_trace(0, sys.stderr)\n");
            s.Write("	rtifpga.write_stack_trace(0, rtifpga.logfile)\n");
            s.Write("	sys.exit(1)\n");

            s.Close();

            return pyPath;
        }

        private Process BuildProcess;
    }
}
