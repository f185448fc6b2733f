namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    /// How a simulator message is shown. Values below torneTec.Common.MessageHandler's
    /// DefaultDialog (10) are only logged; the message browser casts them into that enum.
    /// Spellings the parts use for the same format are aliases of one value.
    /// </summary>
    public enum DialogFormat
    {
        None = 0,
        NONE = None,
        NoDialog = None,
        InPlatformModel = 2,
        PrintError = 3,
        MSG = 10,
        IDS = MSG,
        VeosSimple = MSG,
        VeosGeneralDialog = 11,
        MessageBox = 13,
        MessageBoxCompact = MessageBox,
        WARN = 14,
        MSGERR = 15,
        Format3 = 17,
        Extended = Format3,
        ExtendedWithBrowser = 18,
        MessageBoxWithHelp = 19,
        // Names the newer components use: a plain message, and one only written to the log.
        Standard = MSG,
        Debug = NoDialog,
    }
}
