namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages
{
    /// <summary>
    /// Base of the messages of the TL view translation: a message of the shared message handler
    /// with the severity its kind gives (ErrMessage, WarnMessage, InfoMessage).
    /// </summary>
    public class BaseMessage : torneTec.Common.MessageHandler.BaseMessage
    {
        public BaseMessage(torneTec.Common.MessageHandler.Severity severity)
            : base(severity)
        {
        }
    }
}
