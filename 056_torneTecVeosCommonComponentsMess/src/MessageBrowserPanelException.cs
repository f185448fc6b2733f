namespace torneTec.Veos.Common.Components.MessageBrowserPanel
{
    using System;
    using System.Runtime.Serialization;
    using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;

    /// <summary>
    /// Raised when the message browser panel is used before it is initialized or initialized twice.
    /// </summary>
    [Serializable]
    public class MessageBrowserPanelException : SimulatorBaseException
    {
        public MessageBrowserPanelException(string message) : base(message)
        {
        }

        protected MessageBrowserPanelException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
