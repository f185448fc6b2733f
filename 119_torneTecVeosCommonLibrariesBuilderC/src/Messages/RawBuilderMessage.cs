using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.BuilderCore.Messages
{
    /// <summary>
    /// Base of the messages the builder and its tools (parsers, code generators) report; they are
    /// handed to the simulator's message forwarder.
    /// </summary>
    public class RawBuilderMessage : OffSimRawMessage
    {
        public RawBuilderMessage(Severity severity) : base(severity)
        {
        }

        /// <summary>
        /// Submits this message; returns the forwarder's answer (the message id, or an empty
        /// string when nobody listens).
        /// </summary>
        public string Submit()
        {
            return OffSimMessageForwarder.Submit(this);
        }

        /// <summary>
        /// Ends the message context the builder opened.
        /// </summary>
        public static void RemoveContext()
        {
            OffSimMessageForwarder.RemoveContext();
        }
    }

    /// <summary>
    /// Encodes message parameters the message browser shows as links.
    /// </summary>
    public static class MessageParameter
    {
        /// <summary>
        /// A parameter naming a file, linked as "&lt;url&gt;path&lt;/url&gt;".
        /// </summary>
        public static OffSimMessageParameter EncodeFileInformation(string filePath)
        {
            return new OffSimMessageParameter("url", filePath);
        }
    }
}
