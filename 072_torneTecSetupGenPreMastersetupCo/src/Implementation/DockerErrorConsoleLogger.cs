using System;
using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// Writes the lines to the error console, where a container host (docker logs) reads them.
    /// </summary>
    public class DockerErrorConsoleLogger : ILogger
    {
        public void Log(LogLevel level, string message)
        {
            Console.Error.WriteLine(level.ToString().ToUpperInvariant() + ": " + message);
        }
    }
}
