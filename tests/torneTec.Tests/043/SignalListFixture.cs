using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace torneTec.Tests.P043
{
    /// <summary>
    /// The part reports through static trace listeners and a static current file name, so its tests
    /// run one after the other.
    /// </summary>
    [CollectionDefinition("P043", DisableParallelization = true)]
    public class P043Collection
    {
    }

    /// <summary>
    /// Collects the errors the part reports while a test runs, and writes test input files.
    /// </summary>
    internal sealed class ReportedErrors : TraceListener
    {
        public List<string> Messages { get; } = new List<string>();

        public ReportedErrors() => Trace.Listeners.Add(this);

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message) => Messages.Add(message);

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args) => Messages.Add(args == null ? format : string.Format(format, args));

        public override void Write(string message)
        {
        }

        public override void WriteLine(string message)
        {
        }

        protected override void Dispose(bool disposing)
        {
            Trace.Listeners.Remove(this);
            base.Dispose(disposing);
        }

        /// <summary>
        /// The example's sample signal list, examples/043/bench.json, found above the test output folder.
        /// </summary>
        public static string SampleFile
        {
            get
            {
                for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
                {
                    string path = Path.Combine(dir.FullName, "examples", "043", "bench.json");
                    if (File.Exists(path))
                    {
                        return path;
                    }
                }

                throw new FileNotFoundException("examples/043/bench.json");
            }
        }

        public static string WriteFile(string extension, string content)
        {
            string path = Path.Combine(Path.GetTempPath(), "p043-" + Guid.NewGuid().ToString("N") + extension);
            File.WriteAllText(path, content);
            return path;
        }
    }
}
