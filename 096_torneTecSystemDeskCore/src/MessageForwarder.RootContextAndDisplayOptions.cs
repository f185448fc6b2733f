using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core
{
    public static partial class MessageForwarder
    {
        /// <summary>
        /// Whether a message dialog opens with its details shown.
        /// </summary>
        public static bool ShowDetails { get; set; }

        /// <summary>
        /// Hands a message on at the top level, outside every context set, and returns it (the
        /// root of the messages a caller then submits under it).
        /// </summary>
        public static IMessage SetRootContext(BaseMessage message)
        {
            if (message == null)
            {
                return null;
            }
            return Handler.SubmitMessage(message, null);
        }

        /// <summary>
        /// Displays a submitted message with its children as details under the caption given
        /// (the tool's default caption for null); returns the button chosen.
        /// </summary>
        public static DialogResultCode DisplayMessage(IMessage message, string caption)
        {
            return Handler.DisplayMessages(message, message, caption);
        }
    }
}
