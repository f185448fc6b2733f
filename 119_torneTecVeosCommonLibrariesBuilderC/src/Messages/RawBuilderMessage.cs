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
        /// Submits this message; returns the message, whose MessageText holds its text.
        /// </summary>
        public RawBuilderMessage Submit()
        {
            OffSimMessageForwarder.Submit(this);
            return this;
        }

        /// <summary>
        /// The text of the message: its code, then its parameters.
        /// </summary>
        public string MessageText
        {
            get { return ToString() + ": " + string.Join(", ", System.Linq.Enumerable.Select(Parameters, p => p.Value)); }
        }

        /// <summary>
        /// Adds a parameter naming a file, shown as a link to it.
        /// </summary>
        protected void AddParameterFileLink(string filePath)
        {
            AddParameter(filePath, "url");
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
