using System.Collections.Generic;
using System.Globalization;

namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// A message that has been handed on (submitted): its data, its place in the message tree
    /// (children submitted under it) and the button its dialog answers with by default.
    /// </summary>
    public interface IMessage
    {
        /// <summary>
        /// Number of the message, unique within the process, in the order of submission.
        /// </summary>
        int Id { get; }

        IMessageData Data { get; }

        IMessage Parent { get; }

        IList<IMessage> Children { get; }

        /// <summary>
        /// Button a display of this message answers with when nobody presses one; set from the
        /// dialog format when submitted, and may be changed before display.
        /// </summary>
        DialogResultCode DefaultButton { get; set; }

        /// <summary>
        /// The text of the message in the given language with its parameters filled in.
        /// </summary>
        string GetMessageText(CultureInfo culture);
    }

    /// <summary>
    /// What a submitted message carries: module, code, severity, dialog format and parameters.
    /// </summary>
    public interface IMessageData
    {
        string ModuleName { get; }

        IMessageCodeInfo MessageCode { get; }

        Severity Severity { get; }

        DialogFormat DialogFormat { get; }

        IList<IParameterListItem> Parameters { get; }
    }

    /// <summary>
    /// Code of a submitted message, with the id that makes it unique across modules.
    /// </summary>
    public interface IMessageCodeInfo
    {
        int Code { get; }

        IUniqueMessageId UniqueMessageId { get; }
    }

    /// <summary>
    /// Module numbers and code that together name one message of one module.
    /// </summary>
    public interface IUniqueMessageId
    {
        int MainModuleNumber { get; }

        int SubModuleNumber { get; }

        int MessageCode { get; }
    }
}
