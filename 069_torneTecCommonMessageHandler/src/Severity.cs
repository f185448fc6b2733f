namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// Severity of a message, from no severity up to a crisis. The parts spell the same grade in
    /// several ways (Information, Info, INFORM, SEV_INFORMATION ...); those spellings are aliases of
    /// one value, so a message keeps its grade whichever spelling its class uses.
    /// </summary>
    public enum Severity
    {
        None = 0,
        Debug = 1,
        Trace = 2,
        Information = 3,
        Info = Information,
        INFORM = Information,
        SEV_INFORMATION = Information,
        Message = Information,
        Hint = 4,
        Question = 5,
        Yes = Question,
        Warning = 6,
        WARNING = Warning,
        Error = 7,
        ERROR = Error,
        eError = Error,
        SEV_ERROR = Error,
        Fatal = 8,
        FATAL_ERROR = Fatal,
        Critical = Fatal,
        CRISIS = 9,
    }
}
