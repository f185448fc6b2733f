using System.Collections.Generic;
using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// Hands each line to every logger of the list. The list is kept, not copied, so a logger added
    /// to it later gets the lines from then on.
    /// </summary>
    public class PreMsLogger : IPreMsLogger
    {
        private readonly List<ILogger> loggers;

        public PreMsLogger(List<ILogger> loggers)
        {
            this.loggers = loggers;
        }

        public void Trace(string message) => Write(LogLevel.Trace, message);
        public void Debug(string message) => Write(LogLevel.Debug, message);
        public void Info(string message) => Write(LogLevel.Info, message);
        public void Warn(string message) => Write(LogLevel.Warn, message);
        public void Error(string message) => Write(LogLevel.Error, message);

        private void Write(LogLevel level, string message)
        {
            foreach (var logger in loggers.ToArray())
            {
                logger.Log(level, message);
            }
        }
    }
}
