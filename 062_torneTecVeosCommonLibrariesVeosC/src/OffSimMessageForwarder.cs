using System;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
    /// <summary>
    /// This static class forwards OffSim messages.
    /// </summary>
    public static class OffSimMessageForwarder
    {
        #region Events

        /// <summary>
        /// Event raised when SubmitMessage is raised.
        /// </summary>
        public static event SubmitMessageEventHandler SubmitMessageEvent;
        #endregion

        #region Methods

        /// <summary>
        /// Submits the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="messageType">Type of the message.</param>
        /// <returns>Returns a GUID. If not defined string.Empty will be returned.</returns>
        public static string Submit(IOffSimRawMessage message, OffSimMessageType messageType = OffSimMessageType.SendBlocking)
        {
            // Stays empty when no handler is subscribed.
            var retVal = string.Empty;

            // OffSimRawMessage instances are cloned, so handlers never share the caller's object.
            if (SubmitMessageEvent != null && message is OffSimRawMessage)
            {
                // With several handlers subscribed, only the last handler's return value is kept.
                retVal = SubmitMessageEvent((IOffSimRawMessage)(message as OffSimRawMessage).Clone(), messageType);
            }
            else if (SubmitMessageEvent != null)
            {
                // Other messages, including null from RemoveContext, are passed through as they
                // are.
                retVal = SubmitMessageEvent(message, messageType);
            }

            return retVal;
        }

        /// <summary>
        /// Sets message as global context.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void SetRootContext(IOffSimRawMessage message)
        {
            Submit(message, OffSimMessageType.ContextSet);
        }

        /// <summary>
        /// Removes global context.
        /// </summary>
        public static void RemoveContext()
        {
            // A null message with ContextRemove marks the end of the global context.
            Submit(null, OffSimMessageType.ContextRemove);
        }

        /// <summary>
        /// Creates a string in this manner: <url>path</url>
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        public static string EncodeParameterLinkInfo(string path)
        {
            // Wraps the path in url tags without escaping it.
            return "<url>" + path + "</url>";
        }
        #endregion
    }
}
