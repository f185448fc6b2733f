namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// Severity of a message, from no severity up to a crisis. The parts spell the same grade in
    /// several ways (Information, Info, INFORM, SEV_INFORMATION ...); those spellings are aliases of
    /// one value, so a message keeps its grade whichever spelling its class uses. The numbers
    /// rise with the grade from Information (1) to CRISIS (5); Question, Hint, Debug and Trace follow.
    /// </summary>
    public enum Severity
    {
        None = 0,
        Debug = 8,
        Trace = 9,
        Information = 1,
        Info = Information,
        INFORM = Information,
        SEV_INFORMATION = Information,
        Message = Information,
        Normal = Information,
        Hint = 7,
        Question = 6,
        Yes = Question,
        Warning = 2,
        WARNING = Warning,
        Error = 3,
        ERROR = Error,
        eError = Error,
        SEV_ERROR = Error,
        Fatal = 4,
        FATAL_ERROR = Fatal,
        Critical = Fatal,
        CRISIS = 5,
    }
}
