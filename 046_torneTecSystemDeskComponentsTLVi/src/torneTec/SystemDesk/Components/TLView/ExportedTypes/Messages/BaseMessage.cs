namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages
{
    /// <summary>
    /// Base of the messages of the TL view translation: a message of the shared message handler
    /// from module TLView, with its code and its values in placeholder order.
    /// </summary>
    public class BaseMessage : torneTec.Common.MessageHandler.BaseMessage
    {
        public const string TlViewModuleName = "TLView";

        public BaseMessage(torneTec.Common.MessageHandler.Severity severity)
            : base(severity)
        {
            ModuleName = TlViewModuleName;
        }

        protected BaseMessage(torneTec.Common.MessageHandler.Severity severity, int messageCode, object[] values)
            : this(severity)
        {
            MessageCode = messageCode;
            foreach (object value in values)
            {
                AddParameter(value);
            }
        }
    }
}
