namespace torneTec.SystemDesk.Core
{
    using torneTec.Common.MessageHandler;

    public static partial class MessageForwarder
    {
        /// <summary>Submits the message below <paramref name="parent"/> (the current context when null).</summary>
        public static IMessage Submit(BaseMessage message, IMessage parent)
        {
            if (parent == null)
            {
                return Submit(message);
            }
            SetContext(parent);
            try
            {
                return Submit(message);
            }
            finally
            {
                RemoveContext();
            }
        }

        /// <summary>Submits and shows the message below <paramref name="parent"/> (the current context when null).</summary>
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
    }
}
