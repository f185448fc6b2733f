using MH = torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// How the tool shows one of its own messages (<see cref="RawMessage"/>). Most names tell how
    /// the text is laid out in the tool's standard message dialog; each value is the message
    /// handler's dialog format it is shown with, so a cast carries it over: the standard dialog,
    /// an OK box, a yes/no question, a message box, or no dialog at all (only logged).
    /// </summary>
    public enum DialogFormat
    {
        // Only logged, never shown as a dialog.
        None = MH.DialogFormat.None,
        NoDialog = None,
        DoNotDisplay = None,
        BuildTimeOnly = None,
        OptionalInLog = None,

        // Dialogs with an OK button.
        ButtonOk = MH.DialogFormat.Ok,
        Ok = ButtonOk,
        OkError = MH.DialogFormat.MessageBoxIconError,
        MessageBox = MH.DialogFormat.MessageBox,

        // Questions.
        ButtonYes = MH.DialogFormat.YesNo,
        AskOnce = ButtonYes,

        // The standard message dialog, whatever the layout of its text.
        Standard = MH.DialogFormat.DefaultDialog,
        Default = Standard,
        Dialog = Standard,
        Dialog_String = Standard,
        DialogMessage = Standard,
        DialogMessageWithOwnerLink = Standard,
        DialogWarning = Standard,
        Normal = Standard,
        Message = Standard,
        MessageOnly = Standard,
        MessageAndDetails = Standard,
        MessageLinkList = Standard,
        M = Standard,
        Html = Standard,
        XHTML = Standard,
        PlainHtml = Standard,
        XMLDataAdapted = Standard,
        BoxMessageDefaultReference = Standard,
        Box = Standard,
        Direct = Standard,
        Plain = Standard,
        NameValue = Standard,
        NameAndBody = Standard,
        Generic = Standard,
        UseMessageTextOnly = Standard,
        AlwaysOnlyTake = Standard,
        CodeAndText = Standard,
        CaptionAndMessageText = Standard,
        DontSetDialogProperty = Standard,
        Text = Standard,
        TextOnly = Standard,
        TextAndDetails = Standard,
        TextBoxOnly = Standard,
        ShortText = Standard,
        ShortTextWithCheckbox = Standard,
        English = Standard,
        RawMessageFormat = Standard,
        EqualsAsNewline = Standard,
        Sofware = Standard,
        OnlyCloseButton = Standard,
        NoAdditionalInformation = Standard,
        MsgFormat = Standard,
        Format = Standard,
        Format2 = Standard,
        FormatMessage = Standard,
        DetailedMessageFormat = Standard,
        ExpandedNoExample = Standard,
        Information = Standard,
        Red = Standard,
        Both = Standard,
        DetailedMessageAndLog = MH.DialogFormat.TipAndLog,
        ApplicationLog = MH.DialogFormat.ShowToolLog,
        Local = Standard,
        MessageWindow = Standard,
        MultiLine = Standard,

        // The AUTOSAR export's names (052).
        YesNo = ButtonYes,
        YesNoCancel = MH.DialogFormat.YesNoCancel,
        ThreeButtons = YesNoCancel,
        One = ButtonOk,
        SingleLine = Standard,
    }
}
