namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    /// Severity of a simulator message. The values are those of torneTec.Common.MessageHandler's
    /// Severity, into which the message browser casts them; the parts spell one grade in several
    /// ways, and those spellings are aliases of one value.
    /// </summary>
    public enum Severity
    {
        None = 0,
        Debug = 8,
        Trace = 9,
        Information = 1,
        Info = Information,
        INFORM = Information,
        SeverityInformation = Information,
        Status = Information,
        Warning = 2,
        WARNING = Warning,
        SeverityWarning = Warning,
        Error = 3,
        ERROR = Error,
        SeverityError = Error,
        CriticalError = 4,
        Critical = CriticalError,
        FATAL_ERROR = CriticalError,
        CRISIS = 5,
        ContextDominated = 10,
    }
}
