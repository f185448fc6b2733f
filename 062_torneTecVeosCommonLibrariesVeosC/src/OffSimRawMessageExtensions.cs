using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
    /// <summary>
    /// Lets a message submit itself: <c>new SomeMessage(...).Submit()</c> hands it to the
    /// <see cref="OffSimMessageForwarder"/>.
    /// </summary>
    public static class OffSimRawMessageExtensions
    {
        /// <summary>
        /// Submits the message through the forwarder; returns what the forwarder returns (the
        /// message id, or an empty string when no handler is subscribed).
        /// </summary>
        public static string Submit(this IOffSimRawMessage message, OffSimMessageType messageType = OffSimMessageType.SendBlocking)
        {
            return OffSimMessageForwarder.Submit(message, messageType);
        }
    }
}
