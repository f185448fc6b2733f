/*
 * Keeps a queue of build directories found under the top-level directory. A timer runs
 * ScanDirectories every two seconds, looking two levels down at <batch>/<build>. The ready set
 * keeps exactly the directories that have a readable execution_plan.json, no progress.json and no
 * lock. AccquireBuild moves a random ready directory into the locked set, and ReleaseBuild drops
 * the lock. Both sets are touched only under UpdateMutex, and the scan uses TryEnter so an
 * overlapping tick is skipped instead of waiting.
 */
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System;


namespace FpgaBuildServer
{
    public class BuildMonitor : IDisposable
    {
        private string TopLevelDirectory;
        private readonly object UpdateMutex = new Object();
        //// these array represent the staging process
        // 1.  newly discovered build job
        // 2.  build job locked for servicing
        private HashSet<string> LockedBuilds;
        // 3.  build job detected and ready to process
        private HashSet<string> ReadyForBuild;

        private System.Threading.Timer UpdateTimer;

        public BuildMonitor(string topLevelDir)
        {
            TopLevelDirectory = topLevelDir;
            ReadyForBuild = new HashSet<string>();
            LockedBuilds = new HashSet<string>();
            Rng = new Random();

            UpdateTimer = new Timer((object ignore) => { ScanDirectories(); });
            UpdateTimer.Change(0, 2000);
        }

        /// <summary>
        /// Picks a random element by counting down while walking the set. Next(n) gives 0 to n-1,
        /// so with three entries and i = 2 the third is returned. On an empty set Next(0) gives 0,
        /// the loop does not run and null comes back. Callers hold UpdateMutex.
        /// </summary>
        private string RandomBuild()
        {
            int i = Rng.Next(ReadyForBuild.Count);
            foreach (string s in ReadyForBuild)
            {
                if (i == 0) { return s; }
                i--;
            }
            return null;
        }

        // change from 3 to 2
        public string AccquireBuild()
        {
            // Because the choice is random, jobs are not taken in the order they were found; null
            // is returned when nothing is ready.
            lock (UpdateMutex)
            {
                string result = RandomBuild();
                if (result != null)
                {
                    ReadyForBuild.Remove(result);
                    LockedBuilds.Add(result);
                }
                return result;
            }
        }
        // release from 2 to end
        public void ReleaseBuild(string buildDir)
        {
            // After release the directory returns to the queue only if it qualifies again, which
            // the progress.json written by its build prevents.
            lock (UpdateMutex)
            {
                LockedBuilds.Remove(buildDir);
            }
        }

        // checks if a directory is ready for build (and not in progress)
        static bool IsReady(string directory)
        {
            // only accept build if not already pending or in progress
            if (!File.Exists(directory + "/progress.json") && File.Exists(directory + "/execution_plan.json"))
            {
                // only accept build is json file is valid and not in use
                FileStream f = null;
                // Opening with FileShare.ReadWrite and closing again checks that the plan can be
                // read now; the finally closes the stream even after return true, and file errors
                // are logged and count as not ready.
                try
                {
                    f = new FileStream(directory + "/execution_plan.json", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    return true;
                }
                catch (FileNotFoundException)
                {
                    // race condition while checking conditions
                    Logging.WriteLine("Encountered inconsistent filesystem state [FileNotFoundException]");
                }
                catch (IOException)
                {
                    // race condition while checking conditions
                    Logging.WriteLine("Encountered inconsistent filesystem state [IOException]");
                }
                finally
                {
                    if (f != null)
                    {
                        f.Close();
                        f.Dispose();
                    }
                }
            }
            return false;
        }

        public void ScanDirectories()
        {
            if (!System.Threading.Monitor.TryEnter(UpdateMutex)) { return; }
            try
            {
                // discover new builds
                HashSet<string> found_new = new HashSet<string>();
                foreach (string batch_dir in Directory.GetDirectories(TopLevelDirectory))
                {
                    foreach (string build_dir in Directory.GetDirectories(batch_dir))
                    {
                        // only accept builds not locked for processing
                        if (IsReady(build_dir) && !LockedBuilds.Contains(build_dir))
                        {
                            // Locked directories are skipped, so a running job never re-enters the
                            // queue.
                            found_new.Add(build_dir);
                        }
                    }
                }
                foreach (string path in found_new)
                {
                    if (!ReadyForBuild.Contains(path) && !LockedBuilds.Contains(path))
                    {
                        Logging.WriteLine("Adding directory " + path + " to build queue.");
                        ReadyForBuild.Add(path);
                    }
                }
                // Ready entries that no longer qualify, for example because progress.json appeared
                // or the plan was deleted, leave the queue, so after the scan the ready set equals
                // the qualifying set.
                foreach (string path in new List<string>(ReadyForBuild))
                {
                    if (!found_new.Contains(path))
                    {
                        Logging.WriteLine("Removing directory " + path + " from build queue.");
                        // The loop walks a copy, so removing from the set is safe.
                        ReadyForBuild.Remove(path);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(UpdateMutex);
            }
        }


        private Random Rng;
        #region IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            UpdateTimer.Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
