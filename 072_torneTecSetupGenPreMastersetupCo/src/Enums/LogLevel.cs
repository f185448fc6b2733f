namespace torneTec.SetupGen.PreMastersetup.Core.Enums
{
    /// <summary>
    /// Level of a log line.
    /// </summary>
    public enum LogLevel
    {
        Trace,
        Debug,
        Info,
        Warn,
        Error
    }
}
