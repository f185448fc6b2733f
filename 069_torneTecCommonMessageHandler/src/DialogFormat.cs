namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// How a message is shown when it is displayed: not at all (only logged), or as a dialog with
    /// the buttons the name gives. Spellings the parts use for the same dialog are aliases of one
    /// value. <see cref="DialogFormats.DefaultButton"/> tells the button a dialog answers with when
    /// nobody is there to press one.
    /// </summary>
    public enum DialogFormat
    {
        // Only logged, never shown as a dialog.
        None = 0,
        NoDialog = None,
        eNoDialog = None,
        DoNotShow = None,
        TraceOnly = 21,
        Tracing = TraceOnly,
        ShowInErrorList = 22,
        ShowToolLog = 23,
        TipAndLog = 24,

        // Dialogs closed with OK.
        DefaultDialog = 2,
        Standard = DefaultDialog,
        Dialog = DefaultDialog,
        Message = DefaultDialog,
        Normal = DefaultDialog,
        eDialogOnly = DefaultDialog,
        IdsFormat = DefaultDialog,
        DIALOG_CONTINUE = DefaultDialog,
        WithText = DefaultDialog,
        NoAdditionalText = DefaultDialog,
        RichText = DefaultDialog,
        StandardAndNoReply = 3,
        AbortOkDontShowAgain = StandardAndNoReply,
        Ok = 1,
        OK = Ok,
        ONLY_OK = Ok,
        OKOnly = Ok,
        OkOnly = Ok,
        MessageBox = 4,
        ShowStdMessageBox = MessageBox,
        MessageBoxInformation = 5,
        MessageBoxIconError = 6,
        ErrorOk = MessageBoxIconError,
        DIALOG_ERROR = MessageBoxIconError,
        Exception = 7,
        ExceptionDialog = Exception,
        ExtendedReport = 8,
        SingleSelectDialog = 9,
        SingleSelectDialogNoDetails = 10,
        Modal = 11,
        ApplicationModal = Modal,
        Blocking = Modal,
        SystemModal = 12,

        // Dialogs asking yes or no.
        YesNo = 13,
        Yes_No = YesNo,
        YesNo_Yes = YesNo,
        YesNoDialogBox = YesNo,
        WarningYesNo = 14,
        MessageBoxYNIconWarning = WarningYesNo,
        MessageBoxYNIconQuestion = 15,
        MessageBoxYesIconQuestion = MessageBoxYNIconQuestion,
        YesNo_No = 16,
        YesNoCancel = 17,

        // Dialogs that can be cancelled.
        OKCancel = 18,
        OkCancelDialogBox = OKCancel,
        Cancel = 19,
        RetryCancel = 20,
        StandardRetryCancel = RetryCancel,
    }

    /// <summary>
    /// What a dialog format means for the one who displays a message.
    /// </summary>
    internal static class DialogFormats
    {
        /// <summary>
        /// Whether a message of this format is shown as a dialog, rather than only logged.
        /// </summary>
        internal static bool ShowsDialog(DialogFormat format)
        {
            switch (format)
            {
                case DialogFormat.None:
                case DialogFormat.TraceOnly:
                case DialogFormat.ShowInErrorList:
                case DialogFormat.ShowToolLog:
                case DialogFormat.TipAndLog:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// The button a dialog of this format answers with when it is taken as it stands: OK for
        /// plain dialogs, Yes for questions (No for YesNo_No), Retry for retry dialogs, Cancel for
        /// the cancel dialog, and None when no dialog is shown.
        /// </summary>
        internal static DialogResultCode DefaultButton(DialogFormat format)
        {
            switch (format)
            {
                case DialogFormat.YesNo:
                case DialogFormat.WarningYesNo:
                case DialogFormat.MessageBoxYNIconQuestion:
                case DialogFormat.YesNoCancel:
                    return DialogResultCode.Yes;
                case DialogFormat.YesNo_No:
                    return DialogResultCode.No;
                case DialogFormat.Cancel:
                    return DialogResultCode.Cancel;
                case DialogFormat.RetryCancel:
                    return DialogResultCode.Retry;
                default:
                    return ShowsDialog(format) ? DialogResultCode.OK : DialogResultCode.None;
            }
        }
    }
}
