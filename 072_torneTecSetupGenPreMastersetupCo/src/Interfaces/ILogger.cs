using torneTec.SetupGen.PreMastersetup.Core.Enums;

namespace torneTec.SetupGen.PreMastersetup.Core.Interfaces
{
    /// <summary>
    /// One target of the log lines (file, console).
    /// </summary>
    public interface ILogger
    {
        void Log(LogLevel level, string message);
    }
}
