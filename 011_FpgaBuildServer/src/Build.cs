/*
 * Runs one build job directory. The constructor turns execution_plan.json into an action tree and
 * reads the job version and a tool version from version.json, pushing that tool version into every
 * build job of the tree. StartExecution runs the tree on a background thread. Meanwhile a timer
 * rewrites progress.json every two seconds, watches for a __canceled__ marker file and stops
 * itself once the thread has ended with a result. getMessage stays null until the run ends, which
 * is how the server tells running builds from finished ones.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Globalization;
using System.Threading;

using JSON = FpgaBuildServer.services.Json;

namespace FpgaBuildServer
{
    public class Build : IDisposable
    {
        private Action RootAction;
        private string directory;
        /// <summary>
        /// Last path segment, split on either separator: "jobs/b1/build7" gives "build7", and a
        /// trailing separator gives an empty string.
        /// </summary>
        public string ShortDirectory
        {
            get
            {
                string[] components = Directory.Split(new char[] { '\\', '/' });
                return components[components.Length - 1];
            }
        }

        private VersionNumber version;
        public VersionNumber Version
        {
            get { return version; }
            set { version = value; }
        }

        public string Directory
        {
            get { return directory; }
            set { directory = value; }
        }

        /// <summary>
        /// Returns null when progress.json already exists, since a build writes that file while it
        /// runs, or when reading the job files throws an IOException; other failures from the
        /// constructor propagate.
        /// </summary>
        public static Build Create(string directory)
        {
            if (System.IO.File.Exists(directory + "/progress.json"))
            {
                // avoid duplicate build
                return null;
            }
            try
            {
                return new Build(directory);
            }
            catch (System.IO.IOException)
            {
                return null;
            }
        }
        public Build(string directory)
        {
            Directory = directory;
            // load job description for build (ExecutionPlan)
            object[] plan = JSON.Read(Directory + "/execution_plan.json", false) as object[];
            RootAction = Action.Create(Directory, plan);

            // read version
            JSON.Read(Directory + "/version.json", false);
            Dictionary<string, object> ExecutionVersionData = JSON.Read(Directory + "/version.json", false) as Dictionary<string, object>;
            // A missing build_version key throws out of the constructor.
            Version = new VersionNumber(ExecutionVersionData["build_version"] as string);

            // override automatic Vivado version lookup (for old behavior)
            string vivado_ver = ExecutionVersionData["xsg_version"] as string;
            // Every build job found in the tree gets this value as VivadoVersion, including each
            // SWITCH case whether or not it runs.
            foreach (BuildAction ba in getBuildActions(RootAction))
            {
                ba.VivadoVersion = vivado_ver;
            }
        }



        /// <summary>
        /// Collects build jobs depth first in plan order; leaves that are not build jobs, such as
        /// EXIT, report no sub-actions and add nothing.
        /// </summary>
        private static BuildAction[] getBuildActions(Action a)
        {
            if (a is BuildAction)
            {
                return new BuildAction[] { a as BuildAction };
            }
            else
            {
                Action[] subs = a.getSubActions();
                if (subs == null) { return new BuildAction[0]; }

                List<BuildAction> result = new List<BuildAction>();
                foreach (Action sub in subs)
                {
                    result.AddRange(getBuildActions(sub));
                }
                return result.ToArray();
            }
        }

        public BuildAction[] getBuildActions()
        {
            return getBuildActions(RootAction);
        }



        private string BuildResultMessage;
        /// <summary>
        /// Always returns a non-null string: the tree's message with null turned into empty,
        /// "THREAD CANCELED" when the thread was interrupted by a cancel, or "THREAD ERROR" after
        /// logging any other exception.
        /// </summary>
        public String Execute()
        {
            try
            {
                BuildResultMessage = RootAction.Execute() ?? "";
                return BuildResultMessage;
            }
            catch (System.Threading.ThreadInterruptedException)
            {
                LogLine("Terminating build job");
                return "THREAD CANCELED";
            }
            catch (Exception ex)
            {
                LogLine("Build Server thread encountered an unhandled exception:");
                Logging.WriteLine(ex.ToString());
            }

            return "THREAD ERROR";
        }

        private System.Threading.Thread BuildThread;
        private System.Threading.Timer ProgressTimer;
        public void StartExecution()
        {
            if (IsRunning())
            {
                throw new Exception("Build already running");
            }

            // start regualar progress updates to log
            ProgressTimer = new System.Threading.Timer((stateInfo) => {
                ProgressTimerCallback();
            });
            // First tick after two seconds, then every two seconds.
            ProgressTimer.Change(2000, 2000);

            // start build in background thread
            BuildThread = new System.Threading.Thread(() => { BuildResultMessage = Execute(); });
            BuildThread.Start();
        }

        private void ProgressTimerCallback()
        {
            // check for termination
            if (!IsRunning() && BuildResultMessage != null)
            {
                // The timer is stopped once the thread has ended with a result, but this tick
                // still writes the final progress below.
                ProgressTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            }

            // check build abort
            if (IsRunning() && IsCanceled())
            {
                // Kills the running processes first, then interrupts the build thread so its
                // blocking wait throws ThreadInterruptedException, which Execute reports as
                // "THREAD CANCELED".
                LogLine("Build job canceled by user");
                RootAction.Kill();
                BuildThread.Interrupt();
            }

            LogProgress();
        }

        public bool IsRunning()
        {
            if (BuildThread == null)
            {
                return false;
            }
            return BuildThread.IsAlive;
        }

        public bool IsCanceled()
        {
            return System.IO.File.Exists(Directory + "/__canceled__");
        }
        public String getMessage()
        {
            // during execution return null, then message
            return BuildResultMessage;
        }

        public double getProgress()
        {
            return RootAction.getProgress();
        }

        /// <summary>
        /// Writes progress.json in three parts. Actions lists the distinct pretty names. Progress
        /// holds each job's value plus __total__ for the whole tree, as invariant-culture strings
        /// such as "0.5". Messages holds each job's message plus the tree's. Jobs sharing a pretty
        /// name share one entry, the later job in plan order overwriting the earlier. The file's
        /// existence also keeps Create and the build monitor from taking this directory again.
        /// </summary>
        public void LogProgress()
        {
            // build up data dictionary with all BuildActions
            Dictionary<string, object> ProgressFile = new Dictionary<string, object>();
            string path = Directory + "/progress.json";
            BuildAction[] buildActions = getBuildActions();
            ProgressFile["Actions"] = buildActions.Select((BuildAction a) => { return a.PrettyName; }).Distinct().ToArray();
            Dictionary<string, string> progress = new Dictionary<string, string>();
            progress["__total__"] =         getProgress()          .ToString(CultureInfo.InvariantCulture);  // total progress over all actions
            foreach (BuildAction action in buildActions)
            {
                progress[action.PrettyName] = action.getProgress().ToString(CultureInfo.InvariantCulture);  // progress of BuildActions
            }
            ProgressFile["Progress"] = progress;
            // build up messages dictionary with all BuildActions
            Dictionary<string, string> messages = new Dictionary<string, string>();
            messages["__total__"] = RootAction.getMessage();
            foreach (BuildAction action in buildActions)
            {
                messages[action.PrettyName] = action.getMessage();
            }
            ProgressFile["Messages"] = messages;

            // log to file
            try
            {
                // A failed write is dropped; the next timer tick writes the whole file again.
                JSON.Write(path, ProgressFile);
            }
            catch (Exception)
            {
                // well, writin did not work - maybe next time...
            }
        }

        private void LogLine(string msg)
        {
            Logging.WriteLine("[" + ShortDirectory + "] " + msg);
        }

        #region IDisposable Support
        /// <summary>
        /// Only the progress timer is released; the build thread is not stopped here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (ProgressTimer != null)
            {
                ProgressTimer.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
