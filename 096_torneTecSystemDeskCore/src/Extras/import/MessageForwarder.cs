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
    }
}
