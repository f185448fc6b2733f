/*
 * Gates messages from the component behind one static flag that every caller shares. ApplySettings
 * sets the flag from the options, and Submit and RemoveContext pass calls to
 * OffSimMessageForwarder only while it is true. Messages are forwarded until settings are first
 * applied.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Messages
{
    using Libraries.VeosCore;
    using Libraries.VeosTypes;

    internal static class MessageForwarderAdapter
    {
        private static readonly object Syncroot = new object();
        private static bool forwardMessages = true;

        public static void ApplySettings(IPersistenceOptions options)
        {
            lock (Syncroot)
            {
                // Null options turn forwarding off, as does SuppressMessages being true.
                forwardMessages = options != null && !options.SuppressMessages;
            }
        }

        public static string Submit(IOffSimRawMessage message, OffSimMessageType messageType = OffSimMessageType.None)
        {
            lock (Syncroot)
            {
                // The forward call runs inside the lock, so the flag cannot change during a
                // submit. When messages are suppressed, an empty string is returned in place of
                // the forwarder's result.
                if (forwardMessages)
                {
                    return OffSimMessageForwarder.Submit(message, messageType);
                }
            }

            return string.Empty;
        }

        public static void RemoveContext()
        {
            lock (Syncroot)
            {
                if (forwardMessages)
                {
                    OffSimMessageForwarder.RemoveContext();
                }
            }
        }

        public static string SetRootContext(IOffSimRawMessage message)
        {
            return Submit(message, OffSimMessageType.Root);
        }
    }
}
