using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core
{
    public static partial class MessageForwarder
    {
        /// <summary>
        /// Hands a message on under the given parent message (the current context for null) and
        /// displays it; returns the button chosen.
        /// </summary>
        public static DialogResultCode SubmitDisplay(BaseMessage message, IMessage parent)
        {
            if (parent == null)
            {
                return SubmitDisplay(message);
            }
            SetContext(parent);
            try
            {
                return SubmitDisplay(message);
            }
            finally
            {
                RemoveContext();
            }
        }

        /// <summary>
        /// Hands a message on and displays it; the button chosen goes into <paramref name="result"/>.
        /// Returns the submitted message.
        /// </summary>
        public static IMessage SubmitDisplay(BaseMessage message, ref DialogResultCode result)
        {
            IMessage submitted = Submit(message);
            result = DisplayMessage(submitted);
            return submitted;
        }
    }
}
