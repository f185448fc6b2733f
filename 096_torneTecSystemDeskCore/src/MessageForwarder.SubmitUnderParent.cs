using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core
{
    public static partial class MessageForwarder
    {
        /// <summary>
        /// Hands a message on as a child of the parent message given (under the current context for null),
        /// whatever context is set. Returns the submitted message, or null for no message.
        /// </summary>
        public static IMessage Submit(BaseMessage message, IMessage parent)
        {
            if (message == null)
            {
                return null;
            }
            return Handler.SubmitMessage(message, parent ?? CurrentContext);
        }

        /// <summary>
        /// Hands a message on under the parent message given and displays it; returns the button chosen.
        /// </summary>
        public static DialogResultCode SubmitDisplay(BaseMessage message, IMessage parent)
        {
            return DisplayMessage(Submit(message, parent));
        }
    }
}
