// Stand-in for the XIL API server's model access port (an outside test bench): a simulated platform
// whose tasks and variables come from the configured files, whose target time runs while the
// simulation runs, and whose captures sample the variables' values at their task's period.
// Configuration files hold lines "task <name> <period in s>" and "variable <name> <initial value>".
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.Common.XILAPIAccess.Common.Exception;
using torneTec.Common.XILAPIAccess.Exception;
using torneTec.Common.XILAPIAccess.Messages.Messages;

namespace XilApiServer
{
    public class SimulatedMaPort
    {
        public const long TargetTimeFrequency = 1000000;
        private const int MaxSamples = 100000;

        private readonly string directory;
        private readonly object sync = new object();
        private readonly Stopwatch hostClock = Stopwatch.StartNew();
        private readonly Dictionary<string, double> taskPeriods = new Dictionary<string, double>();
        private readonly Dictionary<string, List<KeyValuePair<long, double>>> variables = new Dictionary<string, List<KeyValuePair<long, double>>>();
        private readonly Dictionary<string, Capture> captures = new Dictionary<string, Capture>();
        private ServerApiInfo created;
        private long stoppedTargetTime;
        private long runningSinceHostTime;

        public SimulatedMaPort(string directory)
        {
            this.directory = directory;
        }

        public MAPortState State { get; private set; } = MAPortState.SimulationDisconnected;

        public void Create(ServerApiInfo info)
        {
            lock (sync) { created = info; }
        }

        public ImplementationAvailableResponse CanBeUsed(MAPortImplementationInfo info)
        {
            var folder = FullPath(info.ManifestFolder);
            var id = info.MAPortIdentifier;
            if (!Directory.Exists(folder))
            {
                return new ImplementationAvailableResponse { Available = false, Message = "Manifest folder not found: " + folder };
            }
            foreach (var file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f))
            {
                var manifest = XDocument.Load(file).Root;
                if ((string)manifest.Attribute("VendorName") == id.VendorName && (string)manifest.Attribute("ProductName") == id.ProductName
                    && (string)manifest.Attribute("ProductVersion") == id.ProductVersion)
                {
                    return new ImplementationAvailableResponse { Available = true, Message = Path.GetFileName(file) };
                }
            }
            return new ImplementationAvailableResponse { Available = false, Message = $"No manifest of {id.VendorName} {id.ProductName} {id.ProductVersion} in {folder}" };
        }

        public void Configure(ConfigureRequest request)
        {
            lock (sync)
            {
                if (created == null) throw new APIException("The MAPort has not been created.", ErrorCode.InvalidState);
                if (State == MAPortState.SimulationRunning && !request.ForceConfiguration)
                    throw new APIException("The simulation is running; configure with force to stop it.", ErrorCode.InvalidState);
                var configuration = request.MaPortConfiguration;
                var mainFile = FullPath(configuration.FullPath);
                var files = new[] { mainFile }.Concat(configuration.Files.Select(f => Path.Combine(Path.GetDirectoryName(mainFile), f))).ToList();
                var missing = files.FirstOrDefault(f => !File.Exists(f));
                if (missing != null) throw new APIException("Configuration file not found: " + missing, ErrorCode.FileNotFound);
                ClearConfiguration();
                foreach (var line in files.SelectMany(File.ReadAllLines))
                {
                    var fields = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (fields.Length == 3 && fields[0] == "task") taskPeriods[fields[1]] = Number(fields[2]);
                    if (fields.Length == 3 && fields[0] == "variable")
                        variables[fields[1]] = new List<KeyValuePair<long, double>> { new KeyValuePair<long, double>(0, Number(fields[2])) };
                }
                State = MAPortState.SimulationStopped;
            }
        }

        public TaskInfos GetTasks()
        {
            lock (sync)
            {
                var result = new TaskInfos();
                result.Tasks.AddRange(taskPeriods.Select(t => new TaskInfo { Name = t.Key, Period = t.Value }));
                return result;
            }
        }

        public VariableInfosResponse GetVariableInfos()
        {
            lock (sync)
            {
                var result = new VariableInfosResponse();
                result.Variables.AddRange(variables.Keys.Select(name => new VariableInfo { Name = name }));
                return result;
            }
        }

        public void StartSimulation()
        {
            lock (sync)
            {
                RequireConfigured();
                if (State == MAPortState.SimulationRunning) throw new APIException("The simulation is already running.", ErrorCode.InvalidState);
                runningSinceHostTime = HostTime();
                State = MAPortState.SimulationRunning;
            }
        }

        public void StopSimulation()
        {
            lock (sync)
            {
                if (State != MAPortState.SimulationRunning) throw new APIException("The simulation is not running.", ErrorCode.InvalidState);
                stoppedTargetTime = TargetTime();
                State = MAPortState.SimulationStopped;
                foreach (var capture in captures.Values.Where(c => c.StopTime == null)) capture.StopTime = stoppedTargetTime;
            }
        }

        public void Disconnect()
        {
            lock (sync)
            {
                ClearConfiguration();
                State = MAPortState.SimulationDisconnected;
            }
        }

        public GetTargetTimeExResponse GetTargetTimeEx()
        {
            lock (sync)
            {
                var pre = HostTime();
                var target = TargetTime();
                return new GetTargetTimeExResponse { PreTime = pre, TargetTime = target, PostTime = HostTime() };
            }
        }

        public double Read(string name)
        {
            lock (sync) { return History(name).Last().Value; }
        }

        /// <summary>Writes the value at the current target time and returns the value it replaced.</summary>
        public double Write(WriteValueRequest request)
        {
            lock (sync)
            {
                var history = History(request.VariableName);
                var previous = history.Last().Value;
                history.Add(new KeyValuePair<long, double>(TargetTime(), request.Value));
                return previous;
            }
        }

        public void StartCapture(StartCaptureRequest request)
        {
            lock (sync)
            {
                if (State != MAPortState.SimulationRunning) throw new APIException("A capture needs a running simulation.", ErrorCode.InvalidState);
                if (!taskPeriods.TryGetValue(request.TaskName, out var period)) throw new APIException("Unknown task: " + request.TaskName, ErrorCode.TaskNotFound);
                foreach (var name in request.VariableNames) History(name);
                captures[request.CaptureName] = new Capture
                {
                    PeriodTicks = Math.Max(1, (long)Math.Round(period * TargetTimeFrequency)),
                    Variables = request.VariableNames.ToList(),
                    StartTime = TargetTime()
                };
            }
        }

        public StopCaptureResponse StopCapture(string name)
        {
            lock (sync)
            {
                var capture = FindCapture(name);
                capture.StopTime = capture.StopTime ?? TargetTime();
                return new StopCaptureResponse { SampleCount = SampleTimes(capture).Count };
            }
        }

        public CaptureResult FetchCapture(string name)
        {
            lock (sync)
            {
                var capture = FindCapture(name);
                var times = SampleTimes(capture);
                var result = new CaptureResult();
                result.Timestamps.AddRange(times.Select(t => (double)t / TargetTimeFrequency));
                foreach (var variable in capture.Variables)
                {
                    var history = variables[variable];
                    var signal = new CaptureSignal { VariableName = variable };
                    signal.Values.AddRange(times.Select(t => history.Last(entry => entry.Key <= t).Value));
                    result.Signals.Add(signal);
                }
                return result;
            }
        }

        private List<long> SampleTimes(Capture capture)
        {
            var end = capture.StopTime ?? TargetTime();
            var count = Math.Min(MaxSamples, (end - capture.StartTime) / capture.PeriodTicks + 1);
            var times = new List<long>();
            for (long i = 0; i < count; i++) times.Add(capture.StartTime + i * capture.PeriodTicks);
            return times;
        }

        private Capture FindCapture(string name)
        {
            if (!captures.TryGetValue(name, out var capture)) throw new APIException("Unknown capture: " + name, ErrorCode.CaptureNotFound);
            return capture;
        }

        private List<KeyValuePair<long, double>> History(string name)
        {
            RequireConfigured();
            if (!variables.TryGetValue(name, out var history)) throw new APIException("Unknown variable: " + name, ErrorCode.VariableNotFound);
            return history;
        }

        private void RequireConfigured()
        {
            if (State == MAPortState.SimulationDisconnected) throw new APIException("The MAPort is not configured.", ErrorCode.NotConfigured);
        }

        private void ClearConfiguration()
        {
            taskPeriods.Clear();
            variables.Clear();
            captures.Clear();
            stoppedTargetTime = 0;
        }

        private long TargetTime()
        {
            return State == MAPortState.SimulationRunning ? stoppedTargetTime + HostTime() - runningSinceHostTime : stoppedTargetTime;
        }

        private long HostTime()
        {
            return (long)(hostClock.ElapsedTicks * (double)TargetTimeFrequency / Stopwatch.Frequency);
        }

        private string FullPath(string path)
        {
            return Path.GetFullPath(Path.Combine(directory, path));
        }

        private static double Number(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        private class Capture
        {
            public long PeriodTicks;
            public List<string> Variables;
            public long StartTime;
            public long? StopTime;
        }
    }
}
