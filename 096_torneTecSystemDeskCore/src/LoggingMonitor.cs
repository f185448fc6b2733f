using System;
using System.Diagnostics;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// A monitor over one block of work, opened in a using statement: it logs when the block
    /// ends.
    /// </summary>
    public interface ILoggingMonitor : IDisposable
    {
        /// <summary>What the monitored block does.</summary>
        string Description { get; }
    }

    /// <summary>
    /// Base of the logging monitors; GetInstance opens one of the given kind for a block.
    /// </summary>
    public abstract class LoggingMonitor : ILoggingMonitor
    {
        private bool disposed;

        public string Description { get; private set; }

        /// <summary>Whether the monitor logs; a disabled monitor does nothing.</summary>
        public bool IsEnabled { get; private set; }

        /// <summary>Opens a monitor of kind T for the block described.</summary>
        public static ILoggingMonitor GetInstance<T>(string description, bool enabled = true) where T : LoggingMonitor, new()
        {
            T monitor = new T();
            monitor.Description = description;
            monitor.IsEnabled = enabled;
            if (enabled)
            {
                monitor.Start();
            }
            return monitor;
        }

        protected abstract void Start();

        protected abstract void Stop();

        public void Dispose()
        {
            if (!this.disposed)
            {
                this.disposed = true;
                if (this.IsEnabled)
                {
                    this.Stop();
                }
            }
        }
    }

    /// <summary>
    /// Measures how long the block takes and writes it to the trace.
    /// </summary>
    public sealed class PerformanceLoggingMonitor : LoggingMonitor
    {
        private readonly Stopwatch stopwatch = new Stopwatch();

        protected override void Start()
        {
            this.stopwatch.Start();
        }

        protected override void Stop()
        {
            this.stopwatch.Stop();
            Trace.WriteLine(string.Format("{0}: {1} ms", this.Description, this.stopwatch.ElapsedMilliseconds));
        }
    }
}
