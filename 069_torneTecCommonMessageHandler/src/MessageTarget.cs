namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// Where a message submitted by number goes: Log writes it to the log only, never as a dialog.
    /// </summary>
    public enum MessageTarget
    {
        Log,
    }

    /// <summary>
    /// Severity of a message submitted by number: Anything carries no grade.
    /// </summary>
    public enum SeverityType
    {
        Anything,
    }

    /// <summary>
    /// Stage a log entry marks: Augmentation adds detail to what was logged before.
    /// </summary>
    public enum Milestone
    {
        Augmentation,
    }

    /// <summary>
    /// How prominently collected messages asked to be shown, most prominent first: a dialog of its
    /// own, the message browser, or the log only.
    /// </summary>
    public enum DialogFormatIdentifier
    {
        Dialog,
        MessageBrowser,
        LogOnly,
    }
}
