/*
 * Top-level service. The constructor reads the JSON configuration, opens the optional log file and
 * logs the Python and tool installations it finds. It then checks the build directory, extends
 * PATH, reads the concurrent job limit, and starts a BuildMonitor and a two-second Update timer.
 * Update retires builds whose message is set, releasing their lock in the monitor. While fewer
 * than BuildLimit builds run, it takes at most one ready directory per tick and starts a Build for
 * it if the job version is compatible. Configuration errors throw from the constructor, which ends
 * the program.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Diagnostics;
using System.Globalization;

using JSON=FpgaBuildServer.services.Json;



namespace FpgaBuildServer
{

    public class Server
    {
        private static VersionNumber version = getProductVersionNumber();
        private static VersionNumber getProductVersionNumber()
        {
            // The first three parts of the file version become major, minor and patch; parsing
            // stops at the first failure and keeps what was already read, so "1.x.3" gives 1.0.0.
            string[] version_number = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion.Split('.');
            int major = 0;
            int minor = 0;
            int patch = 0;
            try
            {
                major = int.Parse(version_number[0], CultureInfo.InvariantCulture);
                minor = int.Parse(version_number[1], CultureInfo.InvariantCulture);
                patch = int.Parse(version_number[2], CultureInfo.InvariantCulture);
            }
            catch
            {
                // keep intialized "0" values
            }
            return new VersionNumber(major, minor, patch);
        }
        public static VersionNumber Version
        {
            get { return version; }
            set { version = value; }
        }

        private string TopLevelDirectory;

        public BuildMonitor TopLevelMonitor
        {
            get { return topLevelMonitor; }
            set { topLevelMonitor = value; }
        }

        public System.Threading.Timer UpdateTimer
        {
            get { return updateTimer; }
            set { updateTimer = value; }
        }

        private List<Build> ActiveBuilds;

        private BuildMonitor topLevelMonitor;
        private System.Threading.Timer updateTimer;
        private readonly object UpdateMutex = new Object();

        private int buildLimit = 4;
        public int BuildLimit
        {
            get { return buildLimit; }
            set { buildLimit = value; }
        }

        public Server(string configFile)
        {
            Dictionary<string, object> configuration;
            // read config file
            try
            {
                configuration = JSON.Read(configFile, true) as Dictionary<string, object>;
            }
            catch (Exception)
            {
                Logging.WriteLine("Error parsing configuration file.");
                Logging.WriteLine("Please make sure that backslashes are escaped, i.e. \"E:\\a\\b\" => \"E:\\\\a\\\\b\"");
                throw new System.IO.InvalidDataException();
            }
            // set up log file if requested
            if (configuration.ContainsKey("LogFile"))
            {
                string logFileName = configuration["LogFile"] as string;
                if (logFileName != null)
                {
                    try
                    {
                        // Opened for appending, so earlier log content is kept.
                        Logging.Stream = new System.IO.StreamWriter(logFileName, true);
                    }
                    catch (Exception ex)
                    {
                        Logging.WriteLine("Error opening log file '" + logFileName + "' for writing");
                        Logging.WriteLine("Reason: " + ex.Message);
                    }
                }
            }

            Logging.WriteLine("torneTec FPGA Build Server " + Version.GetString());

            // find Python interpreter
            if (Python.InterpreterPath() != null)
            {
                Logging.WriteLine("Found Python " + Python.Version);
            }
            
            // find Vivado installations
            List<Vivado> viv_versions = Vivado.GetAll();
            foreach (Vivado d in viv_versions)
            {
                Logging.WriteLine("Found Vivado " + d.Version);
            }
            // A missing tool installation is only logged; the server still starts.
            if (viv_versions.Count < 1)
            {
                Logging.WriteLine("ERROR: Could not find Vivado installation");
            }

            bool valid_top_el_dir = true;
            // get top level directory and check if it exists
            TopLevelDirectory = (configuration["BuildDirectory"] as string);
            // BuildDirectory is required; an empty or nonexistent directory ends start-up with
            // InvalidDataException after the hint below.
            if (TopLevelDirectory.Length == 0)
            {
                Logging.WriteLine("\nError: No build directory configured.");
                valid_top_el_dir = false;
            }
            else if (!System.IO.Directory.Exists(TopLevelDirectory))
            {
                Logging.WriteLine("\nError: Invalid build directory \"" + TopLevelDirectory + "\"");
                valid_top_el_dir = false;
            }
            if (!valid_top_el_dir)
            {
                Logging.WriteLine("Please set the parameter \"BuildDirectory\" in FpgaBuildServerConfig.json to the desired directory.");
                Logging.WriteLine("This should match the \"FPGA build directory\" as specified in the model's FPGA setup block.");
                throw new System.IO.InvalidDataException();
            }


            // add directory to path variable (workaround to make tclapp findable)
            string path = Environment.GetEnvironmentVariable("PATH");
            // The current directory and its bin subdirectory are appended with ';', the Windows
            // PATH separator, and child processes inherit the extended PATH.
            Environment.SetEnvironmentVariable("PATH", path + ";" + System.IO.Directory.GetCurrentDirectory() + ";" + System.IO.Directory.GetCurrentDirectory() + @"\bin");

            // get build limit (number of concurrent jobs) from configuration (if present)
            if (configuration.ContainsKey("ConcurrentJobs"))
            {
                // JSON numbers arrive as double, and anything else gives null. Values below 1 are
                // rejected and the default of 4 is kept; fractions are truncated, so 2.7 allows 2
                // jobs.
                double? limit = configuration["ConcurrentJobs"] as double?;
                if (limit.HasValue && !(limit < 1))
                {
                    BuildLimit = (int)limit.Value;
                    Logging.WriteLine("Using configured limit for concurrent jobs (" + BuildLimit + ")");
                }
                else
                {
                    Logging.WriteLine("Error in configuration file " + configFile);
                    Logging.WriteLine("Parameter 'ConcurrentJobs' must be a number >= 1");
                }
            }
            else
            {
                Logging.WriteLine("Using default limit for concurrent jobs (" + BuildLimit + ")");
            }


            TopLevelMonitor = new BuildMonitor(TopLevelDirectory);
            ActiveBuilds = new List<Build>();

            UpdateTimer = new System.Threading.Timer((object ignore) => { Update(); });
            UpdateTimer.Change(0, 2000);

            Logging.WriteLine("Server ready and looking for jobs in " + TopLevelDirectory);
        }

        /// <summary>
        /// Major must match and the job's minor must not exceed the server's; patch is ignored.
        /// With a server at 2.3.x, job 2.1.0 is accepted but 2.4.0 and 3.0.0 are not.
        /// </summary>
        private bool JobIsCompatible(VersionNumber jobVersion)
        {
            if (jobVersion.Major != Version.Major)  { return false; }
            if (jobVersion.Minor >  Version.Minor)  { return false; }
            return true;
        }
        private void AccquireBuild(string buildDir)
        {
            Build b = null;
            try
            {
                b = new Build(buildDir);

                if (!JobIsCompatible(b.Version))
                {
                    Logging.WriteLine("Cannot accept job in '" + buildDir + "': wrong job version.");
                    Logging.WriteLine("Expected version   : torneTec FPGA build server " + Version.GetString());
                    Logging.WriteLine("Job was created for: torneTec FPGA build server " + b.Version.GetString());
                    // Returning here leaves b set, so finally disposes it; the directory stays
                    // locked in the monitor and is not offered again.
                    return;
                }

                Logging.WriteLine("Accquired build job " + buildDir);
                // The list owns the build from here on, and Update disposes it once it finishes.
                ActiveBuilds.Add(b);
                b.StartExecution();

                b = null; // don't dispose
            }
            catch (Exception ex)
            {
                // A malformed job is logged and left locked; an exception here would end the server.
                Logging.WriteLine("Cannot accept job in '" + buildDir + "': " + ex.Message);
            }
            finally
            {
                if (b != null)
                {
                    b.Dispose();
                }
            }
        }

        public void Update()
        {
            // TryEnter skips a tick that overlaps one still running instead of queueing it.
            if (!System.Threading.Monitor.TryEnter(UpdateMutex)) { return; }
            try
            {
                // remove finished builds
                var idle = from x in ActiveBuilds where (x.getMessage() != null) select x;
                // A build counts as finished once getMessage is non-null, which Build ensures
                // after Execute returns. The field gets a fresh list of the remaining builds,
                // while idle still reads the old list.
                ActiveBuilds = new List<Build>(from x in ActiveBuilds where (x.getMessage() == null) select x);

                foreach (Build b in idle)
                {
                    Logging.WriteLine("Released build job " + b.Directory);
                    TopLevelMonitor.ReleaseBuild(b.Directory);
                    b.getProgress();
                    // The last progress is written before its timer is disposed with the build.
                    b.LogProgress();
                    b.Dispose();
                }

                // accquire new builds
                if (ActiveBuilds.Count >= BuildLimit) { return; }
                // At most one job starts per tick, so with a limit of 4 and a full queue the limit
                // is reached after four ticks, about eight seconds.
                string buildDir = TopLevelMonitor.AccquireBuild();
                if (buildDir == null) { return; }
                AccquireBuild(buildDir);
            }
            finally
            {
                System.Threading.Monitor.Exit(UpdateMutex);
            }
        }
    }
}
