namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    /// How a simulator message is shown. The message browser casts a format into
    /// torneTec.Common.MessageHandler's DialogFormat, so each one carries the number of the format
    /// that means the same there (named beside it): None, ShowInErrorList and ShowToolLog are only
    /// logged, the others are dialogs closed with OK. Spellings the parts use for the same format
    /// are aliases of one value.
    /// </summary>
    public enum DialogFormat
    {
        None = 0,
        NONE = None,
        NoDialog = None,
        InPlatformModel = 22, // ShowInErrorList
        PrintError = 23, // ShowToolLog
        MSG = 2, // DefaultDialog
        IDS = MSG,
        VeosSimple = MSG,
        VeosGeneralDialog = MSG,
        MessageBox = 4, // MessageBox
        MessageBoxCompact = MessageBox,
        WARN = MessageBox,
        MessageBoxWithHelp = MessageBox,
        MSGERR = 6, // MessageBoxIconError
        Format3 = 8, // ExtendedReport
        Extended = Format3,
        ExtendedWithBrowser = Format3,
        // Names the newer components use: a plain message, and one only written to the log.
        Standard = MSG,
        Debug = NoDialog,
    }
}
