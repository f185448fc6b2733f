using MH = torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// Severity of the tool's own messages (<see cref="RawMessage"/>). Each value is the
    /// message handler's severity of the same grade, so a cast carries it over unchanged.
    /// </summary>
    public enum Severity
    {
        Information = MH.Severity.Information,
        Info = Information,
        Warning = MH.Severity.Warning,
        Error = MH.Severity.Error,
        ERROR = Error,
        eError = Error,
        SD_Error = Error,
        Failure = Error,
        None = MH.Severity.None,
        Question = MH.Severity.Question,
        Exception = Error,
        ErrState = Error,
        SevereError = MH.Severity.Fatal,
    }
}
