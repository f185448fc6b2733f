using System;

namespace torneTec.Common.MessageHandler.Exceptions
{
    /// <summary>
    /// Thrown when a client cannot connect to the message service, for example when the log file
    /// the host names cannot be opened.
    /// </summary>
    [Serializable]
    public class MessageServiceConnectException : Exception
    {
        public MessageServiceConnectException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
