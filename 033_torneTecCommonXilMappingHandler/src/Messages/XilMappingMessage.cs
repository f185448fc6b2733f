/*
 * Holds one mapping message as a read-only record: only code in this assembly can create it, the
 * constructor sets each value once, and the get-only properties expose them through
 * IXilMappingMessage.
 */
using torneTec.Common.XilMappingHandlerInterfaces;

namespace torneTec.Common.XilMappingHandler.Messages
{
    public class XilMappingMessage : IXilMappingMessage
    {
        #region Constructor
        internal XilMappingMessage(MessageIds messageId, string originator, string modelFile, string messageText, Severity severity)
        {
            MessageId = messageId;
            MessageText = messageText;
            // A null or empty originator or model file becomes "<not set>", so these two
            // properties never read empty; the message text is stored exactly as given, even when
            // null.
            Originator = string.IsNullOrEmpty(originator) ? "<not set>" : originator;
            ModelFile = string.IsNullOrEmpty(modelFile) ? "<not set>" : modelFile;
            Severity = severity;
        }
        #endregion
        #region IXilMappingMessage Members

        public MessageIds MessageId
        {
            get;
        }

        public string MessageText
        {
            get;
        }

        public string Originator
        {
            get;
        }

        public string ModelFile
        {
            get;
        }

        public Severity Severity
        {
            get;
        }

        #endregion
    }
}
