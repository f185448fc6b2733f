namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// Button the user chose when a message was displayed; None when no dialog was shown.
    /// </summary>
    public enum DialogResultCode
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        CANCEL = Cancel,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7,
    }
}
