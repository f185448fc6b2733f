using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core
{
    public static partial class MessageForwarder
    {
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
