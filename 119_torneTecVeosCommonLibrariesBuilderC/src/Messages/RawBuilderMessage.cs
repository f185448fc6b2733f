using System;
using torneTec.Veos.Common.Libraries.BuilderTypes.Messages;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.BuilderCore.Messages
{
    /// <summary>
    /// Base of the messages the builder and its tools (parsers, code generators) report; they are
    /// handed to the simulator's message forwarder.
    /// </summary>
    public partial class RawBuilderMessage : OffSimRawMessage, ISubmittedMessage
    {
        public RawBuilderMessage(Severity severity) : base(severity)
        {
        }

        /// <summary>
        /// Submits this message; returns the message, whose MessageText holds its text.
        /// </summary>
        public RawBuilderMessage Submit()
        {
            MarkContextOnError(this);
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
            EndContext();
            OffSimMessageForwarder.RemoveContext();
        }
    }

    /// <summary>
    /// Encodes message parameters the message browser shows as links.
    /// </summary>
    public class MessageParameter : OffSimMessageParameter, IOffSimParameterListItem
    {
        object IOffSimParameterListItem.Value => Name;

        string IOffSimParameterListItem.LinkInfo => LinkType;

        public MessageParameter(string linkType, string name) : base(linkType, name)
        {
        }

        /// <summary>
        /// A parameter naming a file, linked as "&lt;url&gt;path&lt;/url&gt;".
        /// </summary>
        public static MessageParameter EncodeFileInformation(string filePath)
        {
            return new MessageParameter("url", filePath);
        }

        /// <summary>
        /// A parameter naming a folder, linked like a file.
        /// </summary>
        public static MessageParameter EncodeFolderInformation(string folderPath)
        {
            return new MessageParameter("url", folderPath);
        }

        /// <summary>
        /// A parameter naming a model object; its GUID is the link.
        /// </summary>
        public static MessageParameter EncodeObjectInformation(string name, Guid id)
        {
            return new MessageParameter(id.ToString(), name);
        }

        /// <summary>
        /// A plain value with the link information it came with.
        /// </summary>
        public static MessageParameter EncodeValueInformation(object value, string linkInfo = null)
        {
            return new MessageParameter(linkInfo ?? string.Empty, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
